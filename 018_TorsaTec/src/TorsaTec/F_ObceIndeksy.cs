/*
 * Lists rows of tslObceIndeksy joined with tblKartOp and tblKlienci in a read-only grid, filtered
 * by active flag and optionally by one IDOdbiorcy. It lets the user add, edit, delete, filter,
 * export and toggle those rows. LoadData is the hub: each call swaps in a new bs and dt, rebuilds
 * da, and rebinds the grid and navigator. Every action that changes data ends by calling it. Adds
 * and edits go through the F_ObceIndeksy_Add dialog, deletions through da's DELETE command in
 * SaveData, and activity toggles through direct UPDATE statements. frmSettings is created in Load,
 * which runs before Shown, FilterIt and FormClosed use it.
 */
using lanroVio;
using sellaVex;
using Microsoft.Data.SqlClient;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace TorsaTec
{
  public class F_ObceIndeksy : Form
  {
    /// <summary>
    /// Replaced by a new instance on every LoadData, so anything set on it, such as Filter or
    /// Position, lasts only until the next reload.
    /// </summary>
    private BindingSource bs = new BindingSource();
    private DataTable dt = new DataTable();
    private FormSettingStore frmSettings;
    /// <summary>
    /// Rebuilt in each LoadData with the select query and a DELETE command only; SaveData relies on
    /// it to push the rows that DeleteIt removed.
    /// </summary>
    private SqlDataAdapter da;
    /// <summary>
    /// Key of the row handed to the add/edit dialog; -1 tells the dialog to create a new row.
    /// </summary>
    private int _ID;
    private IContainer components;
    private BindingNavigator bindingNavi;
    private ToolStripLabel bindingNavigatorCount;
    private ToolStripButton bindingNaviMoveFirst;
    private ToolStripSeparator sep1;
    private ToolStripButton bindingNaviMovePrevious;
    private ToolStripTextBox bindingNaviPosition;
    private ToolStripSeparator sep2;
    private ToolStripButton bindingNaviMoveNext;
    private ToolStripButton bindingNavigatorMoveLastItem;
    private ToolStripSeparator sep3;
    private ToolStripButton btnAdd;
    private ToolStripButton btnEdit;
    private ToolStripButton btnDelete;
    private ToolStripSeparator sep4;
    private ToolStripButton btnFilter;
    private ToolStripButton btnExportToCSV;
    private ToolStripSeparator sep5;
    private ToolStripButton btnExit;
    private ToolStripSeparator sep6;
    private DataGridView dgMain;
    private ToolStripButton btnFindCustomer;
    private ToolStripTextBox tbIDOdbiorcy;
    private ToolStripLabel lblPokazZamowienia;
    private ToolStripComboBox cbAktywne;
    private ContextMenuStrip cmsOpcje;
    private ToolStripMenuItem cmsMenu_ZmienStatusWycofania;
    private ToolStripButton btnRefresh;
    private ToolStripSplitButton btnSaveColumnOrder;
    private ToolStripMenuItem btnSaveColumnOrder_Save;
    private ToolStripMenuItem btnSaveColumnOrder_Reset;
    private DataGridViewTextBoxColumn dgcIDPlatnika;
    private DataGridViewTextBoxColumn dgcIDOdbiorcy;
    private DataGridViewTextBoxColumn dgcAkronim;
    private DataGridViewTextBoxColumn dgcNazwa_Firmy;
    private DataGridViewTextBoxColumn dgcWK;
    private DataGridViewTextBoxColumn dgcNaszIndeks;
    private DataGridViewTextBoxColumn dgcObcyIndeks;
    private DataGridViewTextBoxColumn dgcNazwa;
    private DataGridViewTextBoxColumn dgcObcyIndeksNazwa;
    private DataGridViewTextBoxColumn dgcJM;
    private DataGridViewTextBoxColumn dgcObcyPrzelicznikJM;
    private DataGridViewTextBoxColumn dgcObcyMianownikJM;
    private DataGridViewTextBoxColumn dgcObcyIndeksJM;
    private DataGridViewCheckBoxColumn dgcEANOp;
    private DataGridViewCheckBoxColumn dgcAktualny;

    public F_ObceIndeksy()
    {
      this.InitializeComponent();
      // Index 0 means "Tak", active rows only. The SelectedIndexChanged handler returns early
      // because the combo is not focused yet, so no load happens here; the first load comes from
      // Shown.
      this.cbAktywne.SelectedIndex = 0;
      this.dgMain.DataSource = (object) this.bs;
      this.dgMain.AutoGenerateColumns = false;
      CommonInfo.DataGridDoubleBuffered((DataGridView) this.dgMain, true);
      ((DataGridViewColumn) this.dgcJM).HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
      ((DataGridViewColumn) this.dgcObcyIndeksJM).HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
      ((DataGridViewColumn) this.dgcObcyPrzelicznikJM).HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
      ((DataGridViewColumn) this.dgcObcyMianownikJM).HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
      ((DataGridViewColumn) this.dgcAktualny).HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
      // Owner drawing lets cbAktywne_DrawItem paint the "Nie" entry in LavenderBlush, the same
      // colour dgMain_RowPostPaint gives inactive rows.
      this.cbAktywne.ComboBox.DrawMode = DrawMode.OwnerDrawFixed;
      this.cbAktywne.ComboBox.DrawItem += new DrawItemEventHandler(this.cbAktywne_DrawItem);
      // The split button is right-aligned on the toolbar, so its menu opens to the left to stay on
      // screen.
      this.btnSaveColumnOrder.DropDownDirection = ToolStripDropDownDirection.BelowLeft;
    }

    /// <summary>
    /// Lets a caller preset the recipient filter and load at once. The value goes through the text
    /// box, so LoadData reads it the same way as typed input.
    /// </summary>
    public void SetIDOdbiorcy(int IDOdbiorcy)
    {
      this.tbIDOdbiorcy.Text = IDOdbiorcy.ToString();
      this.LoadData(-1);
    }

    private void AddEdit(bool addNew)
    {
      this._ID = -1;
      int IDOdbiorcy;
      // A blank or non-numeric box gives -1, which means no recipient is preset in the dialog.
      if (!int.TryParse(this.tbIDOdbiorcy.Text, out IDOdbiorcy))
        IDOdbiorcy = -1;
      if (!addNew)
      {
        // Editing with no current row, for example on an empty grid, silently does nothing.
        if (!(this.bs.Current is DataRowView current))
          return;
        this._ID = (int) current["ID"];
      }
      using (F_ObceIndeksy_Add fObceIndeksyAdd = new F_ObceIndeksy_Add(this._ID, false))
      {
        if (IDOdbiorcy != -1)
          fObceIndeksyAdd.SetIDOdbiorcy(IDOdbiorcy);
        if (fObceIndeksyAdd.ShowDialog() != DialogResult.OK)
          return;
        // Reloads and moves to the dialog's CurrID, so a new or edited row is selected afterwards.
        // A cancelled dialog leaves the grid as it was.
        this.LoadData(fObceIndeksyAdd.CurrID);
      }
    }

    private void DeleteIt()
    {
      if (this.bs.Current == null || !MsgBox.YesNo("Czy na pewno chcesz usunąć tą pozycję?", "Uwaga!!!"))
        return;
      // Marks the row as Deleted in dt. It only reaches the database through da.Update in
      // SaveData.
      this.bs.RemoveCurrent();
      this.SaveData();
    }

    private void FilterIt()
    {
      string str = "Nr";
      F_FilterBuilderForm filterBuilderForm = new F_FilterBuilderForm((FilterDefinition[]) FilterDefinition.Builder().AddNumber("WK", "WK").AddString("NaszIndeks", "Nasz indeks").AddString("ObcyIndeks", "Indeks klienta").AddString("Nazwa", "Nasza nazwa").AddString("ObcyIndeksNazwa", "Nazwa wg klienta").AddNumber("IDPlatnika", "ID Płatnika").AddNumber("IDOdbiorcy", "ID Odbiorcy").AddString("Akronim", "Akronim klienta").AddString("Nazwa_Firmy", "Nazwa klienta"));
      filterBuilderForm.DefaultField = str;
      filterBuilderForm.Location = new Point(this.Location.X + 20, this.Location.Y + 20);
      int num = (int) ((Form) filterBuilderForm).ShowDialog();
      // Only a default field different from "Nr" (compared ignoring case) is stored under
      // "DefFilterFld".
      if (!str.Equals(filterBuilderForm.DefaultField, StringComparison.CurrentCultureIgnoreCase))
        this.frmSettings.SetSettingValue("DefFilterFld", filterBuilderForm.DefaultField);
      // The filter is applied on bs rather than in SQL, so a refresh, which replaces bs, drops it.
      this.bs.Filter = filterBuilderForm.GetFiter();
      filterBuilderForm.Dispose();
    }

    private void RefreshIt() => this.LoadData(-1);

    public void LoadData(int ID)
    {
      // Hiding the grid during the rebind avoids repainting it row by row. Application.DoEvents
      // lets the progress form paint before the blocking Fill.
      this.dgMain.Visible = false;
      F_ProgressForm fProgressForm = new F_ProgressForm();
      fProgressForm.HideProgressBar = true;
      fProgressForm.InfoMsg = "Ładowanie danych";
      fProgressForm.StepMsg = "Proszę czekać";
      ((Form) fProgressForm).Show();
      Application.DoEvents();
      this.bs = new BindingSource();
      this.dt = new DataTable();
      try
      {
        // The active filter maps SelectedIndex 0 to "WHERE OB.Aktualny = 1", 1 to "= 0", and 2 to
        // no WHERE at all. ISNULL shows a recipient's own ID as IDPlatnika when it has no payer.
        string cmdText = "select ob.id, ob.IDODbiorcy, ISNULL(KL.IDPlatnika, OB.IDOdbiorcy) AS IDPlatnika, KL.Akronim, KL.Nazwa_Firmy, ob.WK, OB.NaszIndeks, OB.ObcyIndeks, KO.Nazwa, OB.ObcyIndeksNazwa, KO.JM, OB.ObcyPrzelicznikJM, OB.ObcyMianownikJM, OB.ObcyIndeksJM, ob.EANOpak, ob.Aktualny from tslObceIndeksy ob\r\n                                INNER JOIN tblKartOp KO ON KO.WK=OB.WK AND KO.Indeks = ob.NaszIndeks\r\n                                INNER JOIN tblKlienci KL ON KL.IDOdbiorcy = ob.IDOdbiorcy " + (this.cbAktywne.SelectedIndex == 2 ? string.Empty : string.Format(" WHERE OB.Aktualny = {0}", (object) (this.cbAktywne.SelectedIndex == 0 ? 1 : 0)));
        if (this.tbIDOdbiorcy.Text.Length != 0)
        {
          // KeyPress admits only digits, and ParseOrDefault<int> is given 0 as its default; for
          // "123" the clause is " AND OB.IDOdbiorcy = 123".
          cmdText += $" AND OB.IDOdbiorcy = {this.tbIDOdbiorcy.Text.ParseOrDefault<int>(0)}";
        }
        SqlCommand selectCommand = new SqlCommand(cmdText, CommonInfo.Conn);
        this.da = new SqlDataAdapter(selectCommand);
        this.da.MissingSchemaAction = MissingSchemaAction.AddWithKey;
        SqlCommand sqlCommand = new SqlCommand("DELETE FROM tslObceIndeksy WHERE ID=@ID", CommonInfo.Conn);
        // nameof(ID) is "ID", so the parameter is @ID and its SourceColumn is the row's ID column.
        string str = nameof (ID);
        sqlCommand.Parameters.Add(new SqlParameter("@" + str, SqlDbType.Int));
        sqlCommand.Parameters[("@" + str)].SourceVersion = DataRowVersion.Current;
        sqlCommand.Parameters[("@" + str)].SourceColumn = str;
        this.da.DeleteCommand = sqlCommand;
        this.da.Fill(this.dt);
        this.bs.DataSource = (object) this.dt;
      }
      catch (SqlException ex)
      {
        // After a failed Fill, bs has no DataSource, so the grid binds to nothing. Count is 0 and
        // focus goes to the ID box.
        int num = (int) MessageBox.Show(((Exception) ex).Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Hand);
      }
      this.dgMain.DataSource = (object) this.bs;
      this.bindingNavi.BindingSource = this.bs;
      // Callers pass -1 to keep the first row. bs.Find returns -1 when the ID is not among the
      // loaded rows, for example when it is filtered out, so Position is left alone.
      if (ID > 0)
      {
        int index = this.bs.Find("ID", (object) ID);
        if (index >= 0)
          this.bs.Position = index;
      }
      ((Form) fProgressForm).Close();
      this.dgMain.Visible = true;
      if (this.bs.Count > 0)
        this.dgMain.Focus();
      else
        this.tbIDOdbiorcy.Focus();
    }

    public void SaveData()
    {
      // Validate commits any pending control edit. When it fails, nothing is sent, but the reload
      // below still runs.
      if (this.Validate())
      {
        try
        {
          this.bs.EndEdit();
          int num = this.da.Update(this.dt);
        }
        catch (SqlException ex)
        {
          CommonInfo.SQLErrorHandlerMsg(ex);
        }
      }
      // Reloading after a failed Update shows the database state again, so a row whose delete was
      // rejected reappears.
      this.LoadData(-1);
    }

    private void btnAdd_Click(object sender, EventArgs e) => this.AddEdit(true);

    private void btnEdit_Click(object sender, EventArgs e) => this.AddEdit(false);

    private void btnDelete_Click(object sender, EventArgs e) => this.DeleteIt();

    private void btnFilter_Click(object sender, EventArgs e) => this.FilterIt();

    private void btnExportToCSV_Click(object sender, EventArgs e)
    {
      CommonInfo.ExtractDatagridToCSV(this.dgMain, ";", false, true, false, false);
    }

    private void btnExit_Click(object sender, EventArgs e) => ((Form) this).Close();

    private void btnRefresh_Click(object sender, EventArgs e) => this.RefreshIt();

    private void btnSaveColumnOrder_Click(object sender, EventArgs e)
    {
      // An empty string means there was nothing to store, so the setting is left unchanged.
      string str = CommonInfo.DataGridSaveColumnOrder(this.dgMain);
      if (str.Length <= 0)
        return;
      // Stored per module, login and form Name under "ColumnOrder"; F_ObceIndeksy_Shown reads it
      // back with the same key.
      FormSettingStore.SetUsersVarsText(CommonInfo.ModuleName, CommonInfo.LoginName, "ColumnOrder", this.Name, CommonInfo.ConnectionString, str);
    }

    private void btnSaveColumnOrder_Reset_Click(object sender, EventArgs e)
    {
      // An empty value is what Shown treats as "no saved order", so the next open uses the
      // designer layout.
      FormSettingStore.SetUsersVarsText(CommonInfo.ModuleName, CommonInfo.LoginName, "ColumnOrder", this.Name, CommonInfo.ConnectionString, string.Empty);
      CommonInfo.DataGridSetColumnOrder(this.dgMain, string.Empty);
    }

    private void btnFindCustomer_Click(object sender, EventArgs e)
    {
      using F_SearchForm fSearchForm = new F_SearchForm();
      fSearchForm.KeyField = "IDOdbiorcy";
      fSearchForm.KeyFieldVisble = true;
      // Fields4Filter, Fields4FilterType and FieldsNames are read by index. The three arrays must
      // stay the same length and aligned: "N" marks a numeric field, "S" a string one.
      fSearchForm.Fields4Filter = new string[6]
      {
        "ID Odbiorcy",
        "Akronim",
        "Nazwa firmy",
        "Ulica",
        "Miasto",
        "NIP"
      };
      fSearchForm.Fields4FilterType = new string[6]
      {
        "N",
        "S",
        "S",
        "S",
        "S",
        "S"
      };
      fSearchForm.FieldsNames = new string[6]
      {
        "IDOdbiorcy",
        "Akronim",
        "Nazwa_firmy",
        "Ulica",
        "Miasto",
        "NIP"
      };
      fSearchForm.DefaultField = "Nazwa firmy";
      fSearchForm.KeyFieldColDescr = new string[3]
      {
        "IDOdbiorcy",
        "Akronim",
        "Miasto"
      };
      // Restricts the search to customers with Rodzaj='F' that are their own payer, meaning
      // IDPlatnika is null or equal to IDOdbiorcy.
      fSearchForm.SearchQuery = "SELECT <DisplayFields> FROM tblKlienci WHERE Rodzaj='F' AND ISNULL(IDPLatnika,IDOdbiorcy) = IDOdbiorcy AND <SearchFields>";
      fSearchForm.ConnectionString = CommonInfo.ConnectionString;
      if (fSearchForm.ShowDialog() != DialogResult.OK)
        return;
      // A null KeyValue clears the box, so the reload below shows all recipients.
      this.tbIDOdbiorcy.Text=fSearchForm.KeyValue == null ? string.Empty : Convert.ToString(fSearchForm.KeyValue);
      this.tbIDOdbiorcy.Focus();
      this.LoadData(-1);
    }

    private void F_ObceIndeksy_Load(object sender, EventArgs e)
    {
      // Must exist before Shown, FilterIt and FormClosed touch it; Load runs first.
      this.frmSettings = new FormSettingStore(this.Name);
    }

    private void F_ObceIndeksy_FormClosed(object sender, FormClosedEventArgs e)
    {
      this.frmSettings.SaveSettings((Form) this);
    }

    private void F_ObceIndeksy_Shown(object sender, EventArgs e)
    {
      // Window settings and the saved column order are applied before the first LoadData, so the
      // grid opens already arranged.
      this.frmSettings.ApplySettings((Form) this);
      string usersVarsText = FormSettingStore.GetUsersVarsText(CommonInfo.ModuleName, CommonInfo.LoginName, "ColumnOrder", this.Name, CommonInfo.ConnectionString, string.Empty, -1);
      if (usersVarsText != string.Empty)
        CommonInfo.DataGridSetColumnOrder(this.dgMain, usersVarsText);
      this.LoadData(-1);
      this.tbIDOdbiorcy.Focus();
    }

    private void F_ObceIndeksy_KeyDown(object sender, KeyEventArgs e)
    {
      e.Handled = false;
      // KeyPreview is on, so these keys reach the form before the focused control. Keys not in
      // accelHash keep Handled false and pass through.
      if (!Parametry.accelHash.ContainsKey((object) new AcceleratorKey(e.KeyData)))
        return;
      switch ((Accelerators) Parametry.accelHash[(object) e.KeyData])
      {
        case Accelerators.Exit:
          ((Form) this).Close();
          break;
        case Accelerators.Insert:
          this.AddEdit(true);
          break;
        case Accelerators.Edit:
          this.AddEdit(false);
          break;
        case Accelerators.Filter:
          this.FilterIt();
          break;
        case Accelerators.Delete:
          this.DeleteIt();
          break;
        case Accelerators.Refresh:
          this.RefreshIt();
          break;
      }
      // Any key found in accelHash is marked handled, including accelerators with no case above.
      e.Handled = true;
    }

    private void tbIDOdbiorcy_KeyPress(object sender, KeyPressEventArgs e)
    {
      // Control characters stay allowed so Backspace and Enter still work; every other non-digit
      // is swallowed.
      e.Handled = !char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar);
    }

    private void tbIDOdbiorcy_KeyDown(object sender, KeyEventArgs e)
    {
      if (e.KeyCode != Keys.Return)
        return;
      this.LoadData(-1);
    }

    private void cbAktywne_SelectedIndexChanged(object sender, EventArgs e)
    {
      // Only a user change reacts. Programmatic changes, such as the one in the constructor, are
      // ignored while the combo is unfocused.
      if (!this.cbAktywne.Focused)
        return;
      if (this.cbAktywne.SelectedIndex == 0)
      {
        DataGridViewCellStyle datagridViewCellStyle = new DataGridViewCellStyle();
        datagridViewCellStyle.BackColor = Color.WhiteSmoke;
        // With "Tak" every row is active, so the WhiteSmoke alternating colour from the designer
        // is restored. Other choices drop it.
        this.dgMain.AlternatingRowsDefaultCellStyle = datagridViewCellStyle;
      }
      else
        this.dgMain.AlternatingRowsDefaultCellStyle = (DataGridViewCellStyle) null;
      this.LoadData(-1);
    }

    private void cbAktywne_DrawItem(object sender, DrawItemEventArgs e)
    {
      // Index is negative when there is no item to draw, for example the empty edit area.
      if (e.Index < 0)
        return;
      if (e.Index == 1)
        ((Control) sender).BackColor = Color.LavenderBlush;
      else
        ((Control) sender).BackColor = Color.White;
      using (SolidBrush backBrush = new SolidBrush(((Control) sender).BackColor))
      using (SolidBrush foreBrush = new SolidBrush(((Control) sender).ForeColor))
      {
        e.Graphics.FillRectangle((Brush) backBrush, e.Bounds);
        e.Graphics.DrawString(this.cbAktywne.ComboBox.Items[e.Index].ToString(), ((Control) sender).Font, (Brush) foreBrush, (float) e.Bounds.X, (float) e.Bounds.Y);
      }
    }

    private void dgMain_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
    {
      // Under "Tak" every row has Aktualny set, so no check is needed. Under "Nie" or "Wszystkie",
      // rows with Aktualny false get LavenderBlush.
      if (this.cbAktywne.SelectedIndex == 0 || (bool) ((DataRowView) this.dgMain.Rows[e.RowIndex].DataBoundItem)["Aktualny"])
        return;
      this.dgMain.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.LavenderBlush;
    }

    private void cmsMenu_ZmienStatusWycofania_Click(object sender, EventArgs e)
    {
      // Several selected rows need confirmation. With none selected, the current row is selected
      // so the loop below still has one row to toggle.
      if (this.dgMain.SelectedRows.Count > 1)
      {
        if (MessageBox.Show("Zaznaczyłeś wiele pozycji, czy dla wszystkich zmienić status aktywności?", "Uwaga", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
          return;
      }
      else if (this.dgMain.SelectedRows.Count == 0 && this.dgMain.CurrentRow != null && this.dgMain.CurrentRow.Index >= 0)
        this.dgMain.Rows[this.dgMain.CurrentRow.Index].Selected = true;
      for (int index = 0; index < this.dgMain.SelectedRows.Count; ++index)
        CommonInfo.ExecuteNonQuerySQL($"UPDATE tslObceIndeksy SET Aktualny=~Aktualny WHERE ID={(int) ((DataRowView) this.dgMain.SelectedRows[index].DataBoundItem)["ID"]}");
      this.LoadData(-1);
    }

    protected override void Dispose(bool disposing)
    {
      if (disposing && this.components != null)
        this.components.Dispose();
      base.Dispose(disposing);
    }

    /// <summary>
    /// The navigator's AddNewItem and DeleteItem are null, so btnAdd and btnDelete run AddEdit and
    /// DeleteIt instead of editing the list directly. Columns bind by DataPropertyName to the
    /// aliases in LoadData's query.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = (IContainer) new System.ComponentModel.Container();
      ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof (F_ObceIndeksy));
      DataGridViewCellStyle gridViewCellStyle1 = new DataGridViewCellStyle();
      DataGridViewCellStyle gridViewCellStyle2 = new DataGridViewCellStyle();
      DataGridViewCellStyle gridViewCellStyle3 = new DataGridViewCellStyle();
      DataGridViewCellStyle gridViewCellStyle4 = new DataGridViewCellStyle();
      DataGridViewCellStyle gridViewCellStyle5 = new DataGridViewCellStyle();
      DataGridViewCellStyle gridViewCellStyle6 = new DataGridViewCellStyle();
      DataGridViewCellStyle gridViewCellStyle7 = new DataGridViewCellStyle();
      DataGridViewCellStyle gridViewCellStyle8 = new DataGridViewCellStyle();
      this.bindingNavi = new BindingNavigator(this.components);
      this.bindingNavigatorCount = new ToolStripLabel();
      this.bindingNaviMoveFirst = new ToolStripButton();
      this.sep1 = new ToolStripSeparator();
      this.bindingNaviMovePrevious = new ToolStripButton();
      this.bindingNaviPosition = new ToolStripTextBox();
      this.sep2 = new ToolStripSeparator();
      this.bindingNaviMoveNext = new ToolStripButton();
      this.bindingNavigatorMoveLastItem = new ToolStripButton();
      this.sep3 = new ToolStripSeparator();
      this.btnAdd = new ToolStripButton();
      this.btnEdit = new ToolStripButton();
      this.btnDelete = new ToolStripButton();
      this.sep4 = new ToolStripSeparator();
      this.btnFilter = new ToolStripButton();
      this.btnExportToCSV = new ToolStripButton();
      this.sep5 = new ToolStripSeparator();
      this.btnExit = new ToolStripButton();
      this.sep6 = new ToolStripSeparator();
      this.lblPokazZamowienia = new ToolStripLabel();
      this.cbAktywne = new ToolStripComboBox();
      this.btnFindCustomer = new ToolStripButton();
      this.tbIDOdbiorcy = new ToolStripTextBox();
      this.btnRefresh = new ToolStripButton();
      this.btnSaveColumnOrder = new ToolStripSplitButton();
      this.btnSaveColumnOrder_Save = new ToolStripMenuItem();
      this.btnSaveColumnOrder_Reset = new ToolStripMenuItem();
      this.dgMain = new DataGridView();
      this.cmsOpcje = new ContextMenuStrip(this.components);
      this.cmsMenu_ZmienStatusWycofania = new ToolStripMenuItem();
      this.dgcIDPlatnika = new DataGridViewTextBoxColumn();
      this.dgcIDOdbiorcy = new DataGridViewTextBoxColumn();
      this.dgcAkronim = new DataGridViewTextBoxColumn();
      this.dgcNazwa_Firmy = new DataGridViewTextBoxColumn();
      this.dgcWK = new DataGridViewTextBoxColumn();
      this.dgcNaszIndeks = new DataGridViewTextBoxColumn();
      this.dgcObcyIndeks = new DataGridViewTextBoxColumn();
      this.dgcNazwa = new DataGridViewTextBoxColumn();
      this.dgcObcyIndeksNazwa = new DataGridViewTextBoxColumn();
      this.dgcJM = new DataGridViewTextBoxColumn();
      this.dgcObcyPrzelicznikJM = new DataGridViewTextBoxColumn();
      this.dgcObcyMianownikJM = new DataGridViewTextBoxColumn();
      this.dgcObcyIndeksJM = new DataGridViewTextBoxColumn();
      this.dgcEANOp = new DataGridViewCheckBoxColumn();
      this.dgcAktualny = new DataGridViewCheckBoxColumn();
      ((System.ComponentModel.ISupportInitialize) this.bindingNavi).BeginInit();
      this.bindingNavi.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize) this.dgMain).BeginInit();
      this.cmsOpcje.SuspendLayout();
      this.SuspendLayout();
      this.bindingNavi.AddNewItem = (ToolStripItem) null;
      this.bindingNavi.CountItem = (ToolStripItem) this.bindingNavigatorCount;
      this.bindingNavi.CountItemFormat = "z {0}";
      this.bindingNavi.DeleteItem = (ToolStripItem) null;
      this.bindingNavi.Items.AddRange(new ToolStripItem[24]
      {
        (ToolStripItem) this.bindingNaviMoveFirst,
        (ToolStripItem) this.sep1,
        (ToolStripItem) this.bindingNaviMovePrevious,
        (ToolStripItem) this.bindingNaviPosition,
        (ToolStripItem) this.bindingNavigatorCount,
        (ToolStripItem) this.sep2,
        (ToolStripItem) this.bindingNaviMoveNext,
        (ToolStripItem) this.bindingNavigatorMoveLastItem,
        (ToolStripItem) this.sep3,
        (ToolStripItem) this.btnAdd,
        (ToolStripItem) this.btnEdit,
        (ToolStripItem) this.btnDelete,
        (ToolStripItem) this.sep4,
        (ToolStripItem) this.btnFilter,
        (ToolStripItem) this.btnExportToCSV,
        (ToolStripItem) this.sep5,
        (ToolStripItem) this.btnExit,
        (ToolStripItem) this.sep6,
        (ToolStripItem) this.lblPokazZamowienia,
        (ToolStripItem) this.cbAktywne,
        (ToolStripItem) this.btnFindCustomer,
        (ToolStripItem) this.tbIDOdbiorcy,
        (ToolStripItem) this.btnRefresh,
        (ToolStripItem) this.btnSaveColumnOrder
      });
      this.bindingNavi.Location = new Point(0, 0);
      this.bindingNavi.MoveFirstItem = (ToolStripItem) this.bindingNaviMoveFirst;
      this.bindingNavi.MoveLastItem = (ToolStripItem) this.bindingNavigatorMoveLastItem;
      this.bindingNavi.MoveNextItem = (ToolStripItem) this.bindingNaviMoveNext;
      this.bindingNavi.MovePreviousItem = (ToolStripItem) this.bindingNaviMovePrevious;
      this.bindingNavi.Name = "bindingNavi";
      this.bindingNavi.PositionItem = (ToolStripItem) this.bindingNaviPosition;
      this.bindingNavi.Size = new Size(1348, 25);
      this.bindingNavi.TabIndex = 7;
      this.bindingNavi.Text = "Nawigacja";
      this.bindingNavigatorCount.Name = "bindingNavigatorCount";
      this.bindingNavigatorCount.Size = new Size(33, 22);
      this.bindingNavigatorCount.Text = "z {0}";
      this.bindingNavigatorCount.ToolTipText = "Całkowita liczba rekordów";
      this.bindingNaviMoveFirst.DisplayStyle = ToolStripItemDisplayStyle.Image;
      this.bindingNaviMoveFirst.Image = (Image) componentResourceManager.GetObject("bindingNaviMoveFirst.Image");
      this.bindingNaviMoveFirst.Name = "bindingNaviMoveFirst";
      this.bindingNaviMoveFirst.RightToLeftAutoMirrorImage = true;
      this.bindingNaviMoveFirst.Size = new Size(23, 22);
      this.bindingNaviMoveFirst.Text = "Pierwszy rekord";
      this.sep1.Name = "sep1";
      this.sep1.Size = new Size(6, 25);
      this.bindingNaviMovePrevious.DisplayStyle = ToolStripItemDisplayStyle.Image;
      this.bindingNaviMovePrevious.Image = (Image) componentResourceManager.GetObject("bindingNaviMovePrevious.Image");
      this.bindingNaviMovePrevious.Name = "bindingNaviMovePrevious";
      this.bindingNaviMovePrevious.RightToLeftAutoMirrorImage = true;
      this.bindingNaviMovePrevious.Size = new Size(23, 22);
      this.bindingNaviMovePrevious.Text = "Poprzedni rekord";
      this.bindingNaviPosition.AccessibleName = "Position";
      this.bindingNaviPosition.AutoSize = false;
      this.bindingNaviPosition.Font = new Font("Segoe UI", 9f);
      this.bindingNaviPosition.Name = "bindingNaviPosition";
      this.bindingNaviPosition.Size = new Size(67, 23);
      this.bindingNaviPosition.Text = "0";
      this.bindingNaviPosition.ToolTipText = "Bieżąca pozycja";
      this.sep2.Name = "sep2";
      this.sep2.Size = new Size(6, 25);
      this.bindingNaviMoveNext.DisplayStyle = ToolStripItemDisplayStyle.Image;
      this.bindingNaviMoveNext.Image = (Image) componentResourceManager.GetObject("bindingNaviMoveNext.Image");
      this.bindingNaviMoveNext.Name = "bindingNaviMoveNext";
      this.bindingNaviMoveNext.RightToLeftAutoMirrorImage = true;
      this.bindingNaviMoveNext.Size = new Size(23, 22);
      this.bindingNaviMoveNext.Text = "Następny rekord";
      this.bindingNaviMoveNext.ToolTipText = "Następny rekord";
      this.bindingNavigatorMoveLastItem.DisplayStyle = ToolStripItemDisplayStyle.Image;
      this.bindingNavigatorMoveLastItem.Image = (Image) componentResourceManager.GetObject("bindingNavigatorMoveLastItem.Image");
      this.bindingNavigatorMoveLastItem.Name = "bindingNavigatorMoveLastItem";
      this.bindingNavigatorMoveLastItem.RightToLeftAutoMirrorImage = true;
      this.bindingNavigatorMoveLastItem.Size = new Size(23, 22);
      this.bindingNavigatorMoveLastItem.Text = "Ostatni rekord";
      this.sep3.Name = "sep3";
      this.sep3.Size = new Size(6, 25);
      this.btnAdd.DisplayStyle = ToolStripItemDisplayStyle.Image;
      this.btnAdd.Image = (Image) componentResourceManager.GetObject("btnAdd.Image");
      this.btnAdd.Name = "btnAdd";
      this.btnAdd.RightToLeftAutoMirrorImage = true;
      this.btnAdd.Size = new Size(23, 22);
      this.btnAdd.Text = "Dodaj nowy";
      this.btnAdd.ToolTipText = "Dodaj nowy";
      this.btnAdd.Click += new EventHandler(this.btnAdd_Click);
      this.btnEdit.DisplayStyle = ToolStripItemDisplayStyle.Image;
      this.btnEdit.Image = (Image) componentResourceManager.GetObject("btnEdit.Image");
      this.btnEdit.ImageTransparentColor = Color.Magenta;
      this.btnEdit.Name = "btnEdit";
      this.btnEdit.Size = new Size(23, 22);
      this.btnEdit.Text = "Edycja pozycji";
      this.btnEdit.Click += new EventHandler(this.btnEdit_Click);
      this.btnDelete.DisplayStyle = ToolStripItemDisplayStyle.Image;
      this.btnDelete.Image = (Image) componentResourceManager.GetObject("btnDelete.Image");
      this.btnDelete.Name = "btnDelete";
      this.btnDelete.RightToLeftAutoMirrorImage = true;
      this.btnDelete.Size = new Size(23, 22);
      this.btnDelete.Text = "Usuń";
      this.btnDelete.Click += new EventHandler(this.btnDelete_Click);
      this.sep4.Name = "sep4";
      this.sep4.Size = new Size(6, 25);
      this.btnFilter.DisplayStyle = ToolStripItemDisplayStyle.Image;
      this.btnFilter.Image = (Image) componentResourceManager.GetObject("btnFilter.Image");
      this.btnFilter.ImageTransparentColor = Color.Magenta;
      this.btnFilter.Name = "btnFilter";
      this.btnFilter.Size = new Size(23, 22);
      this.btnFilter.Text = "Filtruj dane";
      this.btnFilter.Click += new EventHandler(this.btnFilter_Click);
      this.btnExportToCSV.DisplayStyle = ToolStripItemDisplayStyle.Image;
      this.btnExportToCSV.Image = (Image) componentResourceManager.GetObject("btnExportToCSV.Image");
      this.btnExportToCSV.ImageTransparentColor = Color.Magenta;
      this.btnExportToCSV.Name = "btnExportToCSV";
      this.btnExportToCSV.Size = new Size(23, 22);
      this.btnExportToCSV.Text = "Eksportuj dane do CSV";
      this.btnExportToCSV.Click += new EventHandler(this.btnExportToCSV_Click);
      this.sep5.Name = "sep5";
      this.sep5.Size = new Size(6, 25);
      this.btnExit.DisplayStyle = ToolStripItemDisplayStyle.Image;
      this.btnExit.Image = (Image) componentResourceManager.GetObject("btnExit.Image");
      this.btnExit.ImageTransparentColor = Color.Magenta;
      this.btnExit.Name = "btnExit";
      this.btnExit.Size = new Size(23, 22);
      this.btnExit.Text = "Zamknij okno";
      this.btnExit.Click += new EventHandler(this.btnExit_Click);
      this.sep6.Name = "sep6";
      this.sep6.Size = new Size(6, 25);
      this.lblPokazZamowienia.Name = "lblPokazZamowienia";
      this.lblPokazZamowienia.Size = new Size(58, 22);
      this.lblPokazZamowienia.Text = "Aktywne:";
      this.cbAktywne.AutoSize = false;
      this.cbAktywne.DropDownStyle = ComboBoxStyle.DropDownList;
      this.cbAktywne.Items.AddRange(new object[3]
      {
        (object) "Tak",
        (object) "Nie",
        (object) "Wszystkie"
      });
      this.cbAktywne.Name = "cbAktywne";
      this.cbAktywne.Size = new Size(98, 25);
      this.cbAktywne.SelectedIndexChanged += new EventHandler(this.cbAktywne_SelectedIndexChanged);
      this.btnFindCustomer.Image = (Image) componentResourceManager.GetObject("btnFindCustomer.Image");
      this.btnFindCustomer.ImageTransparentColor = Color.Magenta;
      this.btnFindCustomer.Name = "btnFindCustomer";
      this.btnFindCustomer.Size = new Size(88, 22);
      this.btnFindCustomer.Text = "ID Płatnika";
      this.btnFindCustomer.TextImageRelation = TextImageRelation.TextBeforeImage;
      this.btnFindCustomer.Click += new EventHandler(this.btnFindCustomer_Click);
      this.tbIDOdbiorcy.AutoSize = false;
      this.tbIDOdbiorcy.BorderStyle = BorderStyle.FixedSingle;
      this.tbIDOdbiorcy.Font = new Font("Segoe UI", 9f);
      this.tbIDOdbiorcy.Name = "tbIDOdbiorcy";
      this.tbIDOdbiorcy.Size = new Size(93, 23);
      this.tbIDOdbiorcy.TextBoxTextAlign = HorizontalAlignment.Right;
      this.tbIDOdbiorcy.KeyDown += new KeyEventHandler(this.tbIDOdbiorcy_KeyDown);
      this.tbIDOdbiorcy.KeyPress += new KeyPressEventHandler(this.tbIDOdbiorcy_KeyPress);
      this.btnRefresh.Alignment = ToolStripItemAlignment.Right;
      this.btnRefresh.DisplayStyle = ToolStripItemDisplayStyle.Image;
      this.btnRefresh.Image = (Image) componentResourceManager.GetObject("btnRefresh.Image");
      this.btnRefresh.ImageTransparentColor = Color.Magenta;
      this.btnRefresh.Name = "btnRefresh";
      this.btnRefresh.Size = new Size(23, 22);
      this.btnRefresh.Text = "Odśwież";
      this.btnRefresh.ToolTipText = "F6 - Odśwież";
      this.btnRefresh.Click += new EventHandler(this.btnRefresh_Click);
      this.btnSaveColumnOrder.Alignment = ToolStripItemAlignment.Right;
      this.btnSaveColumnOrder.DisplayStyle = ToolStripItemDisplayStyle.Image;
      this.btnSaveColumnOrder.DropDownItems.AddRange(new ToolStripItem[2]
      {
        (ToolStripItem) this.btnSaveColumnOrder_Save,
        (ToolStripItem) this.btnSaveColumnOrder_Reset
      });
      this.btnSaveColumnOrder.Image = (Image) componentResourceManager.GetObject("btnSaveColumnOrder.Image");
      this.btnSaveColumnOrder.ImageTransparentColor = Color.Magenta;
      this.btnSaveColumnOrder.Name = "btnSaveColumnOrder";
      this.btnSaveColumnOrder.Size = new Size(32, 22);
      this.btnSaveColumnOrder.Text = "Zapisz kolejność i szerokość kolumn";
      this.btnSaveColumnOrder.ToolTipText = "Zapamiętaj szerokość i kolejność";
      this.btnSaveColumnOrder_Save.Name = "btnSaveColumnOrder_Save";
      this.btnSaveColumnOrder_Save.Size = new Size(267, 22);
      this.btnSaveColumnOrder_Save.Text = "Zapamiętaj kolejność i szerokość";
      this.btnSaveColumnOrder_Save.Click += new EventHandler(this.btnSaveColumnOrder_Click);
      this.btnSaveColumnOrder_Reset.Name = "btnSaveColumnOrder_Reset";
      this.btnSaveColumnOrder_Reset.Size = new Size(267, 22);
      this.btnSaveColumnOrder_Reset.Text = "Resetuj kolejność";
      this.btnSaveColumnOrder_Reset.Click += new EventHandler(this.btnSaveColumnOrder_Reset_Click);
      this.dgMain.AllowUserToAddRows = false;
      this.dgMain.AllowUserToDeleteRows = false;
      this.dgMain.AllowUserToOrderColumns = true;
      gridViewCellStyle1.BackColor = Color.WhiteSmoke;
      this.dgMain.AlternatingRowsDefaultCellStyle = gridViewCellStyle1;
      this.dgMain.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
      this.dgMain.Columns.AddRange((DataGridViewColumn) this.dgcIDPlatnika, (DataGridViewColumn) this.dgcIDOdbiorcy, (DataGridViewColumn) this.dgcAkronim, (DataGridViewColumn) this.dgcNazwa_Firmy, (DataGridViewColumn) this.dgcWK, (DataGridViewColumn) this.dgcNaszIndeks, (DataGridViewColumn) this.dgcObcyIndeks, (DataGridViewColumn) this.dgcNazwa, (DataGridViewColumn) this.dgcObcyIndeksNazwa, (DataGridViewColumn) this.dgcJM, (DataGridViewColumn) this.dgcObcyPrzelicznikJM, (DataGridViewColumn) this.dgcObcyMianownikJM, (DataGridViewColumn) this.dgcObcyIndeksJM, (DataGridViewColumn) this.dgcEANOp, (DataGridViewColumn) this.dgcAktualny);
      this.dgMain.ContextMenuStrip = this.cmsOpcje;
      this.dgMain.Dock = DockStyle.Fill;
      this.dgMain.Location = new Point(0, 25);
      this.dgMain.Margin = new Padding(4);
      this.dgMain.Name = "dgMain";
      this.dgMain.ReadOnly = true;
      this.dgMain.Size = new Size(1348, 609);
      this.dgMain.TabIndex = 8;
      this.dgMain.RowPostPaint += new DataGridViewRowPostPaintEventHandler(this.dgMain_RowPostPaint);
      this.cmsOpcje.Items.AddRange(new ToolStripItem[1]
      {
        (ToolStripItem) this.cmsMenu_ZmienStatusWycofania
      });
      this.cmsOpcje.Name = "cmsOpcje";
      this.cmsOpcje.Size = new Size(216, 26);
      this.cmsMenu_ZmienStatusWycofania.Name = "cmsMenu_ZmienStatusWycofania";
      this.cmsMenu_ZmienStatusWycofania.Size = new Size(215, 22);
      this.cmsMenu_ZmienStatusWycofania.Text = "Zmień status aktywności";
      this.cmsMenu_ZmienStatusWycofania.Click += new EventHandler(this.cmsMenu_ZmienStatusWycofania_Click);
      this.dgcIDPlatnika.DataPropertyName = "IDPlatnika";
      gridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleCenter;
      this.dgcIDPlatnika.DefaultCellStyle = gridViewCellStyle2;
      this.dgcIDPlatnika.FillWeight = 90f;
      this.dgcIDPlatnika.HeaderText = "ID Płatnika";
      this.dgcIDPlatnika.MinimumWidth = 40;
      this.dgcIDPlatnika.Name = "dgcIDPlatnika";
      this.dgcIDPlatnika.ReadOnly = true;
      this.dgcIDPlatnika.Width = 80;
      this.dgcIDOdbiorcy.DataPropertyName = "IDOdbiorcy";
      gridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleCenter;
      this.dgcIDOdbiorcy.DefaultCellStyle = gridViewCellStyle3;
      this.dgcIDOdbiorcy.HeaderText = "ID Odbiorcy";
      this.dgcIDOdbiorcy.MinimumWidth = 40;
      this.dgcIDOdbiorcy.Name = "dgcIDOdbiorcy";
      this.dgcIDOdbiorcy.ReadOnly = true;
      this.dgcIDOdbiorcy.Width = 80;
      this.dgcAkronim.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
      this.dgcAkronim.DataPropertyName = "Akronim";
      this.dgcAkronim.FillWeight = 50f;
      this.dgcAkronim.HeaderText = "Akronim";
      this.dgcAkronim.MinimumWidth = 50;
      this.dgcAkronim.Name = "dgcAkronim";
      this.dgcAkronim.ReadOnly = true;
      this.dgcAkronim.Width = 120;
      this.dgcNazwa_Firmy.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
      this.dgcNazwa_Firmy.DataPropertyName = "Nazwa_Firmy";
      this.dgcNazwa_Firmy.FillWeight = 200f;
      this.dgcNazwa_Firmy.HeaderText = "Nazwa firmy";
      this.dgcNazwa_Firmy.MinimumWidth = 100;
      this.dgcNazwa_Firmy.Name = "dgcNazwa_Firmy";
      this.dgcNazwa_Firmy.ReadOnly = true;
      this.dgcNazwa_Firmy.Width = 250;
      this.dgcWK.DataPropertyName = "WK";
      gridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleRight;
      this.dgcWK.DefaultCellStyle = gridViewCellStyle4;
      this.dgcWK.FillWeight = 40f;
      this.dgcWK.HeaderText = "WK";
      this.dgcWK.Name = "dgcWK";
      this.dgcWK.ReadOnly = true;
      this.dgcWK.Width = 40;
      this.dgcNaszIndeks.DataPropertyName = "NaszIndeks";
      this.dgcNaszIndeks.FillWeight = 120f;
      this.dgcNaszIndeks.HeaderText = "Nasz indeks";
      this.dgcNaszIndeks.Name = "dgcNaszIndeks";
      this.dgcNaszIndeks.ReadOnly = true;
      this.dgcNaszIndeks.Width = 120;
      this.dgcObcyIndeks.DataPropertyName = "ObcyIndeks";
      this.dgcObcyIndeks.FillWeight = 120f;
      this.dgcObcyIndeks.HeaderText = "Indeks klienta";
      this.dgcObcyIndeks.Name = "dgcObcyIndeks";
      this.dgcObcyIndeks.ReadOnly = true;
      this.dgcObcyIndeks.Width = 120;
      this.dgcNazwa.DataPropertyName = "Nazwa";
      this.dgcNazwa.FillWeight = 140f;
      this.dgcNazwa.HeaderText = "Nasza nazwa";
      this.dgcNazwa.MinimumWidth = 50;
      this.dgcNazwa.Name = "dgcNazwa";
      this.dgcNazwa.ReadOnly = true;
      this.dgcNazwa.Width = 180;
      this.dgcObcyIndeksNazwa.DataPropertyName = "ObcyIndeksNazwa";
      this.dgcObcyIndeksNazwa.FillWeight = 140f;
      this.dgcObcyIndeksNazwa.HeaderText = "Nazwa wg klienta";
      this.dgcObcyIndeksNazwa.MinimumWidth = 50;
      this.dgcObcyIndeksNazwa.Name = "dgcObcyIndeksNazwa";
      this.dgcObcyIndeksNazwa.ReadOnly = true;
      this.dgcObcyIndeksNazwa.Width = 180;
      this.dgcJM.DataPropertyName = "JM";
      gridViewCellStyle5.Alignment = DataGridViewContentAlignment.MiddleRight;
      this.dgcJM.DefaultCellStyle = gridViewCellStyle5;
      this.dgcJM.FillWeight = 80f;
      this.dgcJM.HeaderText = "Nasza JM";
      this.dgcJM.Name = "dgcJM";
      this.dgcJM.ReadOnly = true;
      this.dgcJM.Width = 80;
      this.dgcObcyPrzelicznikJM.DataPropertyName = "ObcyPrzelicznikJM";
      gridViewCellStyle6.Alignment = DataGridViewContentAlignment.MiddleCenter;
      gridViewCellStyle6.Format = "N3";
      this.dgcObcyPrzelicznikJM.DefaultCellStyle = gridViewCellStyle6;
      this.dgcObcyPrzelicznikJM.FillWeight = 80f;
      this.dgcObcyPrzelicznikJM.HeaderText = "Przelicznik";
      this.dgcObcyPrzelicznikJM.Name = "dgcObcyPrzelicznikJM";
      this.dgcObcyPrzelicznikJM.ReadOnly = true;
      this.dgcObcyPrzelicznikJM.Width = 80;
      this.dgcObcyMianownikJM.DataPropertyName = "ObcyMianownikJM";
      gridViewCellStyle7.Alignment = DataGridViewContentAlignment.MiddleCenter;
      gridViewCellStyle7.Format = "N3";
      this.dgcObcyMianownikJM.DefaultCellStyle = gridViewCellStyle7;
      this.dgcObcyMianownikJM.FillWeight = 80f;
      this.dgcObcyMianownikJM.HeaderText = "Na ilość";
      this.dgcObcyMianownikJM.Name = "dgcObcyMianownikJM";
      this.dgcObcyMianownikJM.ReadOnly = true;
      this.dgcObcyMianownikJM.Width = 80;
      this.dgcObcyIndeksJM.DataPropertyName = "ObcyIndeksJM";
      gridViewCellStyle8.Alignment = DataGridViewContentAlignment.MiddleRight;
      this.dgcObcyIndeksJM.DefaultCellStyle = gridViewCellStyle8;
      this.dgcObcyIndeksJM.FillWeight = 60f;
      this.dgcObcyIndeksJM.HeaderText = "JM klienta";
      this.dgcObcyIndeksJM.Name = "dgcObcyIndeksJM";
      this.dgcObcyIndeksJM.ReadOnly = true;
      this.dgcObcyIndeksJM.Width = 60;
      this.dgcEANOp.DataPropertyName = "EANOpak";
      this.dgcEANOp.FalseValue = (object) "0";
      this.dgcEANOp.FillWeight = 60f;
      this.dgcEANOp.HeaderText = "EAN opak. ";
      this.dgcEANOp.Name = "dgcEANOp";
      this.dgcEANOp.ReadOnly = true;
      this.dgcEANOp.Resizable = DataGridViewTriState.True;
      this.dgcEANOp.SortMode = DataGridViewColumnSortMode.Automatic;
      this.dgcEANOp.TrueValue = (object) "1";
      this.dgcEANOp.Width = 60;
      this.dgcAktualny.DataPropertyName = "Aktualny";
      this.dgcAktualny.FillWeight = 60f;
      this.dgcAktualny.HeaderText = "Aktualny";
      this.dgcAktualny.Name = "dgcAktualny";
      this.dgcAktualny.ReadOnly = true;
      this.dgcAktualny.Width = 60;
      this.AutoScaleDimensions = new SizeF(7f, 17f);
      this.AutoScaleMode = AutoScaleMode.Font;
      this.ClientSize = new Size(1348, 634);
      this.Controls.Add((Control) this.dgMain);
      this.Controls.Add((Control) this.bindingNavi);
      this.Icon = (Icon) componentResourceManager.GetObject("$this.Icon");
      this.KeyPreview = true;
      this.Margin = new Padding(4);
      this.Name = nameof (F_ObceIndeksy);
      this.Text = "Indeksy obce (wg klienta)";
      this.FormClosed += new FormClosedEventHandler(this.F_ObceIndeksy_FormClosed);
      this.Load += new EventHandler(this.F_ObceIndeksy_Load);
      this.Shown += new EventHandler(this.F_ObceIndeksy_Shown);
      this.KeyDown += new KeyEventHandler(this.F_ObceIndeksy_KeyDown);
      ((System.ComponentModel.ISupportInitialize) this.bindingNavi).EndInit();
      this.bindingNavi.ResumeLayout(false);
      this.bindingNavi.PerformLayout();
      ((System.ComponentModel.ISupportInitialize) this.dgMain).EndInit();
      this.cmsOpcje.ResumeLayout(false);
      this.ResumeLayout(false);
      this.PerformLayout();
    }
  }
}
