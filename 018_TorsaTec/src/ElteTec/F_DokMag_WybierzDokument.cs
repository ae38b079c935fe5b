/*
 * Shows a dialog for picking a warehouse document: a warehouse list, the document codes for that
 * warehouse, then the newest N documents of the chosen code, with the line items of the current
 * document in a lower grid. On load, OpenMagazyny, OpenKodyDok and LoadData run in that order.
 * Each LoadData rebuilds bs and hooks its CurrentChanged to LoadDetailData, so moving between rows
 * refreshes the items. The chosen warehouse and code are saved in FormSettingStore under "Nr_Mag"
 * and "KodDok". After DialogResult.OK the caller reads CurrIDDokMag or ListaIDDokMag.
 */
using System.ComponentModel;
using System.Data;
using Microsoft.Data.SqlClient;
using lanroVio;
using ElteTec.Properties;

namespace ElteTec;

public partial class F_DokMag_WybierzDokument : Form
{
    /// <summary>
    /// Each LoadData replaces this with a new instance, which is why the grid, the navigator and
    /// the CurrentChanged handler are bound again there.
    /// </summary>
    BindingSource bs = new();
    DataTable dt = new();
    BindingSource bsDetail = null!;
    DataTable dtDetail = new();
    SqlDataAdapter da = null!;
    SqlDataAdapter daDetail = null!;
    /// <summary>
    /// Used by OpenKodyDok to match tslKodyDok.Rodzaj.
    /// </summary>
    readonly short _rodzaj = -1;
    short _nrMag;
    /// <summary>
    /// -1 means no customer condition in the document query.
    /// </summary>
    readonly int _IDOdbiorcy = -1;
    /// <summary>
    /// When true, LoadData adds "AND DM.ID_DokSprz IS NULL" to the query.
    /// </summary>
    bool _tylkoWZBezFa;

    DataTable? tslKodyDok = null!;
    DataTable? tslMagazyn = null!;
    readonly FormSettingStore frmSettings;
    private readonly FunkcjaDokum _funkcjaDokum;

    /// <summary>
    /// OpenKodyDok turns Produkcja into "AND Produkcja=1" and Sprzedaz into "AND FnDok=2"; Dowolna
    /// adds no condition.
    /// </summary>
    public enum FunkcjaDokum
    {
        Dowolna = 0,
        Produkcja = 1,
        Sprzedaz = 2
    }

    /// <summary>
    /// The warehouse comes from the saved "Nr_Mag" setting; if it is missing, cannot be parsed or
    /// equals -1, CommonInfo.CurrentIDContext is used instead. For example, a saved "abc" fails
    /// TryParse and falls back to the context.
    /// </summary>
    public F_DokMag_WybierzDokument(short rodzaj, FunkcjaDokum funkcjaDokum, int tylkoIDOdbiorcy)
    {
        InitializeComponent();
        dgMain.DataSource = dt;
        dgMain.AutoGenerateColumns = false;
        CommonInfo.DataGridDoubleBuffered(dgMain, true);
        CommonInfo.DataGridDoubleBuffered(dgDetail, true);
        dgDetail.AutoGenerateColumns = false;
        // Aligns the headers of the numeric columns with their cells, which the designer sets
        // right-aligned, or centred for JM.
        dgcdCena.HeaderCell.Style!.Alignment = DataGridViewContentAlignment.MiddleRight;
        dgcdCenaEw.HeaderCell.Style!.Alignment = DataGridViewContentAlignment.MiddleRight;
        dgcdIloscBrutto.HeaderCell.Style!.Alignment = DataGridViewContentAlignment.MiddleRight;
        dgcdWartoscCenaDok.HeaderCell.Style!.Alignment = DataGridViewContentAlignment.MiddleRight;
        dgcdWartoscEw.HeaderCell.Style!.Alignment = DataGridViewContentAlignment.MiddleRight;
        dgcsLP.HeaderCell.Style!.Alignment = DataGridViewContentAlignment.MiddleRight;

        dgcdJM.HeaderCell.Style!.Alignment = DataGridViewContentAlignment.MiddleCenter;

        _rodzaj = rodzaj;
        _funkcjaDokum = funkcjaDokum;
        _IDOdbiorcy = tylkoIDOdbiorcy;
        frmSettings = new FormSettingStore(Name);
        _nrMag = -1;
        if (!short.TryParse(frmSettings.GetSettingValue("Nr_Mag", "-1"), out _nrMag) || _nrMag == -1)
        {
            _nrMag = (short)CommonInfo.CurrentIDContext;
        }
    }
    /// <summary>
    /// Holds -1 when bs has no current row, for example after a query that returned nothing.
    /// </summary>
    public int CurrIDDokMag => bs.Current != null ? (int)((DataRowView)bs.Current)["ID"] : -1;

    /// <summary>
    /// IDs of the selected rows in SelectedRows order, or an empty list when none is selected. It
    /// holds more than one ID only when WyborWieluPozycji has turned on MultiSelect.
    /// </summary>
    public List<int> ListaIDDokMag
    {
        get
        {
            List<int> retval = [];
            for (int i = 0; i < dgMain.SelectedRows.Count; i++)
            {
                retval.Add(Convert.ToInt32(((DataRowView)dgMain.SelectedRows[i].DataBoundItem)["ID"]));
            }

            return retval;
        }
    }

    [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
    public bool TylkoWZBezFa { set => _tylkoWZBezFa = value; }

    [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
    public bool WyborWieluPozycji { set => dgMain.MultiSelect = value; }

    /// <summary>
    /// Builds the query text with string.Format. With 20 in nudIleDok, warehouse 3, code 5 and no
    /// customer, it reads "select TOP 20 … WHERE DM.Nr_Mag = 3 AND DM.KodDok=5 ORDER BY
    /// DM.DataWystawienia DESC". With no code selected, KodDok becomes -1. The form is disabled
    /// while the query runs.
    /// </summary>
    public void LoadData()
    {
        Enabled = false;
        string wzBezFa = string.Empty;
        if (_tylkoWZBezFa)
        {
            wzBezFa = "AND DM.ID_DokSprz IS NULL";
        }

        // A fresh table keeps rows from an earlier query from merging into this result. On a
        // SqlException, the empty table is still bound after the message.
        bs = new BindingSource();
        dt = new DataTable();
        try
        {
            string cmdText = @"select TOP {0} DM.ID, DM.NrDokum, DM.DataWystawienia, DM.IDOdbiorcy, KL. Akronim, KL.Nazwa_Firmy, DM.IDWaluty from tblDokMag DM 
                                                INNER JOIN tblKlienci KL ON KL.IDOdbiorcy = DM.IDODbiorcy
                                                WHERE DM.Nr_Mag = {1} AND DM.KodDok={2} {3} {4} ORDER BY DM.DataWystawienia DESC";

            SqlCommand sqlSEL1 = new(string.Format(cmdText, [Convert.ToInt32(nudIleDok.Value), _nrMag, cbKodDok.SelectedItem != null ? Convert.ToInt16(cbKodDok.SelectedValue) : -1, 
                                                                    _IDOdbiorcy == -1 ? string.Empty : $"AND DM.IDODbiorcy={_IDOdbiorcy}", wzBezFa]), CommonInfo.Conn);
#pragma warning disable SA1118 // After a certain number of lines, the substitutions must be moved into a block inside the parameter list.
            da = new SqlDataAdapter(sqlSEL1) { MissingSchemaAction = MissingSchemaAction.AddWithKey };
            da.Fill(dt);
            bs.DataSource = dt;
        }
        catch (SqlException existException)
        {
            MessageBox.Show(existException.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
#pragma warning restore SA1118 // After a certain number of lines, the substitutions must be moved into a block inside the parameter list.
        }

        dgMain.DataSource = bs;
        bindingNavi.BindingSource = bs;
        Enabled = true;
        // The handler goes on after binding, and LoadDetailData is then called directly so the
        // first current row gets its items without waiting for a change.
        bs.CurrentChanged += bs_CurrentChanged;
        LoadDetailData();
    }

    /// <summary>
    /// Loads the items of the current document through sp_DokMagSzcz_Widok with its ID. With no
    /// current row, the label is cleared and the grid is bound to an empty BindingSource.
    /// </summary>
    public void LoadDetailData()
    {
        bsDetail = new BindingSource();
        dtDetail = new DataTable();
        if (bs.Current != null)
        {
            try
            {
                DataRowView currRow = (bs.Current as DataRowView)!;
                lblNrDokum.Text = (currRow["NrDokum"] as string) ?? string.Empty;
                // The price header takes the document's IDWaluty: a value X gives "Cena X", while
                // DBNull leaves "Cena ".
                dgcdCena.HeaderText = "Cena " + (currRow["IDWaluty"] == DBNull.Value ? string.Empty : currRow["IDWaluty"].ToString());
                SqlCommand sqlSEL1 = new($"exec sp_DokMagSzcz_Widok {(int)currRow["ID"]}", CommonInfo.Conn);
                daDetail = new SqlDataAdapter(sqlSEL1) { MissingSchemaAction = MissingSchemaAction.AddWithKey };
                daDetail.Fill(dtDetail);
                bsDetail.DataSource = dtDetail;
            }
            catch (SqlException existException)
            {
                MessageBox.Show(existException.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        else
        {
            lblNrDokum.Text = string.Empty;
        }

        dgDetail.DataSource = bsDetail;
    }

    private void RefreshIt() => LoadData();

    /// <summary>
    /// The filter field names match the dgMain column names. The result becomes bs.Filter, so it
    /// narrows only the rows already loaded; the next LoadData creates a new bs and the filter is
    /// gone.
    /// </summary>
    private void FilterIt()
    {
        F_FilterBuilderForm frm = new(
            (FilterDefinition[])FilterDefinition.Builder().AddString("NrDokum", "Nr dokum")
                .AddDate("DataWystawienia", "Data wyst.")
                .AddNumber("IDOdbiorcy", "ID klienta")
                .AddString("Akronim", "Akronim")
                .AddString("Nazwa_Firmy", "Nazwa klienta")
        )
        {
            DefaultField = "Nazwa klienta",
            Location = new Point(Location.X + 20, Location.Y + 20),
        };

        frm.ShowDialog();
        bs.Filter = frm.GetFiter();
    }

    /// <summary>
    /// OK is returned only when the grid has a current row; otherwise the dialog closes with
    /// Cancel.
    /// </summary>
    private void Wybierz()
    {
        DialogResult = dgMain.CurrentRow == null ? DialogResult.Cancel : DialogResult.OK;
        Close();
    }

    /// <summary>
    /// Lists the codes of the current _nrMag and _rodzaj, then restores the saved "KodDok"; a value
    /// that cannot be parsed as short becomes 0.
    /// </summary>
    private void OpenKodyDok()
    {
        tslKodyDok = new DataTable();

        string funkcjaDokumSQL = string.Empty;
        switch (_funkcjaDokum)
        {
            case FunkcjaDokum.Produkcja:
                funkcjaDokumSQL = "AND Produkcja=1";
                break;
            case FunkcjaDokum.Sprzedaz:
                funkcjaDokumSQL = "AND FnDok=2";
                break;
        }

        tslKodyDok = CommonInfo.OpenSQLDataTable($"select KodDok, Nazwa FROM tslKodyDok WHERE Nr_Mag={_nrMag} AND Rodzaj={_rodzaj} {funkcjaDokumSQL} ORDER BY KodDok");
        cbKodDok.DataSource = tslKodyDok;
        short kodDok = frmSettings.GetSettingValue("KodDok", "-1").ParseOrDefault(	(short)0);
        cbKodDok.SelectedValue = kodDok;
    }

    /// <summary>
    /// A User login sees only the warehouses granted through toolSysAppsAccess for this login and
    /// module with Dostep=1; other login types see all. Apostrophes in both names are doubled
    /// before they go into the SQL text.
    /// </summary>
    private void OpenMagazyny()
    {
        string sqlQuery = "select Nr_Mag, Nazwa from tslMagazyn";
        if (CommonInfo.LoginType == TypesOfLogin.User)
        {
            sqlQuery += $@" WHERE Nr_Mag IN (select SubModID from toolSysAppsAccess SAA
                                                        INNER JOIN toolsysLicencja LIC ON LIC.IDMod = SAA.IDMod
                                                        INNER JOIN toolSysUzytkownicy UZ ON UZ.ID = SAA.IDLog
                                                        WHERE UZ.Login='{CommonInfo.LoginName?.Replace("'", "''")}' AND NazwaMod = '{CommonInfo.ModuleName?.Replace("'", "''")}' AND Dostep=1) ORDER BY Nazwa";
        }
        else
        {
            sqlQuery += " ORDER BY Nazwa";
        }

        // The combo is bound only when the query succeeds, and _nrMag is then preselected.
        if (CommonInfo.OpenSQLDataTable(sqlQuery, out tslMagazyn!))
        {
            cbMagazyn.DisplayMember = "Nazwa";
            cbMagazyn.ValueMember = "Nr_Mag";
            cbMagazyn.DisplayMemberColList = ["Nazwa", "Nr_Mag"];
            cbMagazyn.DataSource = tslMagazyn;
            cbMagazyn.SelectedValue = _nrMag;
        }
    }

    #region Zdarzenia dotyczące komponentów

    private void btnFilter_Click(object sender, EventArgs e) => FilterIt();

    private void btnChoose_Click(object sender, EventArgs e) => Wybierz();

    private void btnExit_Click(object sender, EventArgs e)
    {
        DialogResult = DialogResult.Cancel;
        Close();
    }

    private void dgMain_DoubleClick(object sender, EventArgs e) => Wybierz();

    private void btnRefresh_Click(object sender, EventArgs e) => RefreshIt();

    private void bs_CurrentChanged(object? sender, EventArgs e) => LoadDetailData();

    #endregion Zdarzenia dotyczące komponentów

    /// <summary>
    /// KeyPreview is on, so keys reach the form first. Any key in the accelerator table is marked
    /// handled, even one that is not Exit, Refresh or Filter. Escape cancels; Enter in the grid
    /// chooses, and Enter in nudIleDok reloads with the new count.
    /// </summary>
    private void F_DokMag_WybierzDokument_KeyDown(object sender, KeyEventArgs e)
    {
        e.Handled = false;
        AcceleratorKey pressedKey = new(e.KeyData);
        if (Parametry.accelHash.ContainsKey(pressedKey))
        {
            switch ((Accelerators)Parametry.accelHash[e.KeyData])
            {
                case Accelerators.Exit:
                    DialogResult = DialogResult.Cancel;
                    Close();
                    break;
                case Accelerators.Refresh:
                    RefreshIt();
                    break;
                case Accelerators.Filter:
                    FilterIt();
                    break;
            }

            e.Handled = true;
            return;
        }

        if (e.KeyCode == Keys.Escape)
        {
            DialogResult = DialogResult.Cancel;
            Close();
            e.Handled = true;
            return;
        }

        if (e.KeyCode == Keys.Enter)
        {
            if (dgMain.Focused)
            {
                Wybierz();
                e.Handled = true;
                return;
            }

            if (nudIleDok.Focused)
            {
                LoadData();
                e.Handled = true;
            }
        }
    }

    /// <summary>
    /// The value and display members must be set before OpenKodyDok binds the table. The codes
    /// depend on _nrMag, and LoadData reads the selected code, so it runs last.
    /// </summary>
    private void F_DokMag_WybierzDokument_Load(object sender, EventArgs e)
    {
        cbKodDok.ValueMember = "KodDok";
        cbKodDok.DisplayMember = "Nazwa";
        cbKodDok.DisplayMemberColList = ["Nazwa", "KodDok"];
        OpenMagazyny();
        OpenKodyDok();
        LoadData();
    }

    /// <summary>
    /// Binding and setting SelectedValue from code also raise this event; the Focused check makes
    /// only user changes save the code and reload.
    /// </summary>
    private void cbKodDok_SelectedIndexChanged(object sender, EventArgs e)
    {
        if (cbKodDok.Focused)
        {
            frmSettings.SetSettingValue("KodDok", ((short)cbKodDok.SelectedValue).ToString());
            LoadData();
        }
    }

    /// <summary>
    /// Codes are reloaded for the new warehouse before the documents, because LoadData uses the
    /// code selected in cbKodDok.
    /// </summary>
    private void cbMagazyn_SelectedIndexChanged(object sender, EventArgs e)
    {
        if (cbMagazyn.Focused)
        {
            _nrMag = (short)cbMagazyn.SelectedValue;
            frmSettings.SetSettingValue("Nr_Mag", _nrMag.ToString());
            OpenKodyDok();
            LoadData();
        }
    }
}
