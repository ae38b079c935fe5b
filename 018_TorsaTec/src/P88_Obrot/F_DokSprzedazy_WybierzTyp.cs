/*
 * Shows a dialog that lists sales document types returned by the SQL function dbo.Fn_TypyDokSprz
 * and lets the user pick one. The constructor stores a default type code and a display mode, and
 * the Load event runs LoadData, which queries with a mode-dependent WHERE clause, binds the grid
 * and navigator to a fresh BindingSource and moves to the default type. Enter, double-click or the
 * Wybierz button closes the form with OK only when a bound row is selected. The caller then reads
 * CurrTypFa, CurrTypNumFa and OdBrutto, which all take their values from the row current in bs.
 */
namespace ElteTec;

using System;
using System.Data;
using System.Windows.Forms;
using lanroVio;
using ElteTec.Properties;
using Microsoft.Data.SqlClient;

public partial class F_DokSprzedazy_WybierzTyp : Form
{
    private BindingSource bs = new BindingSource();
    private DataTable dt = new DataTable();
    private SqlDataAdapter da;
    private string _defTypFa = string.Empty;

    /// <summary>
    /// Mode 1 lists rows with Korekta=0, mode 2 rows with Korekta=1, and mode 3 only types FPR and
    /// FPA; any other value adds no WHERE clause, so every type is listed.
    /// </summary>
    private readonly short coPokazac;

    public F_DokSprzedazy_WybierzTyp(string defTypFa, short Pokazac)
    {
        InitializeComponent();

        this.dgMain.DataSource = this.dt;
        this.dgMain.AutoGenerateColumns = false;
        lanroVio.CommonInfo.DataGridDoubleBuffered(this.dgMain, true);

        //ustawienie naglowka tabeli na srodek
        dgcTyp.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;

        this._defTypFa = defTypFa;
        this.coPokazac = Pokazac;
    }

    /// <summary>
    /// Follows the grid selection through bs.Current, so an active filter is taken into account;
    /// returns an empty string when no row is current, for example when the filter matches nothing.
    /// </summary>
    public string CurrTypFa
    {
        get
        {
            if (bs.Current != null)
            {
                return Convert.ToString(((DataRowView)bs.Current)["Typ"]);
            }
            else
            {
                return string.Empty;
            }
        }
    }

    /// <summary>
    /// The value comes from ISNULL(TypNum, Typ) in the query, so a type with TypNum NULL and Typ
    /// 'FVA' yields 'FVA'.
    /// </summary>
    public string CurrTypNumFa
    {
        get
        {
            if (bs.Current != null)
            {
                return Convert.ToString(((DataRowView)bs.Current)["TypNumFa"]);
            }
            else
            {
                return string.Empty;
            }
        }
    }

    public bool OdBrutto
    {
        get
        {
            if (bs.Current != null)
            {
                return (bool)((DataRowView)bs.Current)["ZawszeOdBrutto"];
            }
            else
            {
                return false;
            }
        }
    }

    public void LoadData()
    {
        // Each call makes a new BindingSource and DataTable, which is why the grid and navigator
        // are rebound further down.
        bs = new BindingSource();
        dt = new DataTable();

        try
        {
            string sWhere = string.Empty;
            switch (this.coPokazac)
            {
                case 1:
                    sWhere = "WHERE Korekta=0";
                    break;

                case 2:
                    sWhere = "WHERE Korekta=1";
                    break;

                case 3:
                    sWhere = "WHERE Typ IN ('FPR', 'FPA')";
                    break;
            }
            SqlCommand polecenie = new SqlCommand(string.Format("select Typ, Nazwa,ISNULL(TypNum, Typ) AS TypNumFa, ZawszeOdBrutto from dbo.Fn_TypyDokSprz() {0} ORDER BY Lp", sWhere),
                lanroVio.CommonInfo.Conn);
            da = new SqlDataAdapter(polecenie);
            // AddWithKey also loads the table's primary key, which the DataTable needs to hold key
            // information.
            da.MissingSchemaAction = MissingSchemaAction.AddWithKey;
            da.Fill(this.dt);
            this.bs.DataSource = this.dt;
        }
        catch (SqlException ex)
        {
            MessageBox.Show(ex.Message.ToString(), "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        // This binding runs even after a SqlException, and then the grid shows an empty table.
        dgMain.DataSource = this.bs;
        bindingNavi.BindingSource = this.bs;

        // An empty default falls back to FVA. Find returns -1 when no row has that Typ, and the
        // position then stays on the first row.
        if (this._defTypFa == string.Empty)
        {
            this._defTypFa = "FVA";
        }

        int itemIdx = this.bs.Find("Typ", this._defTypFa);

        if (itemIdx >= 0)
        {
            this.bs.Position = itemIdx;
        }
    }

    private void FilterIt()
    {
        FilterDefinition[] filterFields = (FilterDefinition[])FilterDefinition.Builder()
            .AddString("Typ", "Typ")
            .AddString("Nazwa", "Nazwa");
        F_FilterBuilderForm filterForm = new F_FilterBuilderForm(filterFields)
        {
            DefaultField = "Nazwa",
            Location = new System.Drawing.Point(Location.X + 20, Location.Y + 20)
        };
        filterForm.ShowDialog();

        // The filter string is applied however the filter form was closed.
        bs.Filter = filterForm.GetFiter();
    }

    private void Wybierz()
    {
        // Callers can treat OK as a guarantee that the properties return values from a real row.
        if (dgMain.CurrentRow != null && dgMain.CurrentRow.DataBoundItem != null)
        {
            DialogResult = DialogResult.OK;
        }
        else
        {
            DialogResult = DialogResult.Cancel;
        }
        Close();
    }

    private void btnFilter_Click(object sender, EventArgs e)
    {
        FilterIt();
    }
    private void btnChoose_Click(object sender, EventArgs e)
    {
        Wybierz();
    }
    private void btnExit_Click(object sender, EventArgs e)
    {
        DialogResult = DialogResult.Cancel;
        Close();
    }
    private void dgMain_DoubleClick(object sender, EventArgs e)
    {
        Wybierz();
    }
    private void F_DokSprzedazy_WybierzTyp_Load(object sender, EventArgs e)
    {
        LoadData();
    }

    private void F_DokSprzedazy_WybierzTyp_KeyDown(object sender, KeyEventArgs e)
    {
        // KeyPreview lets the form see keys before the grid does. Any key found in accelHash is
        // marked handled, including keys whose action matches neither case.
        e.Handled = false;
        AcceleratorKey op = new AcceleratorKey(e.KeyData);
        if (Parametry.accelHash.ContainsKey(op))
        {
            Accelerators akcja = (Accelerators)Parametry.accelHash[e.KeyData];
            switch (akcja)
            {
                case Accelerators.Exit:
                    DialogResult = DialogResult.Cancel;
                    Close();
                    break;
                case Accelerators.Filter:
                    FilterIt();
                    break;
                default:
                    break;
            }
            e.Handled = true;
        }
        else if (e.KeyCode == Keys.Escape)
        {
            DialogResult = DialogResult.Cancel;
            Close();
            e.Handled = true;
        }
        else if (e.KeyCode == Keys.Return)
        {
            Wybierz();
            e.Handled = true;
        }
    }
}
