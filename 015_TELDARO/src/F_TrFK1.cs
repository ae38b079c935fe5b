/*
 * Shows, for the record whose GUID is passed in, the rows returned by the st_TransFK stored
 * procedure for a chosen month and year. They appear in a read-only grid with record navigation
 * and CSV export. On load, the header labels are filled from stwKartoteka, the month and year
 * boxes are preset from stwParametry or the current date, and LoadData runs; the Pokaż button runs
 * it again. Window settings are applied when the form is shown and saved when it is closed, keyed
 * by the form's name.
 */
using lanroVio;
using Microsoft.Data.SqlClient;
using System.Data;

namespace TELDARO;

public partial class F_TrFK1 : Form
{
    private readonly FormSettingStore frmSettings;
    private SqlDataAdapter da;
    private BindingSource bs = new();
    private DataTable dt = new();
    /// <summary>
    /// Record key from the caller, used in both the label query and the procedure call.
    /// </summary>
    readonly Guid _UIDk = Guid.Empty;

    public F_TrFK1(Guid UIDk)
    {
        // Ten kod jest wymagany przez projektanta.
        _UIDk = UIDk;
        InitializeComponent();

        frmSettings = new FormSettingStore(this.Name);

        dgMain.DataSource = bs;
        // Columns come from the designer and are matched by DataPropertyName, so autogeneration is
        // off to keep extra result columns out of the grid.
        dgMain.AutoGenerateColumns = false;
        lanroVio.CommonInfo.DataGridDoubleBuffered(dgMain, true);

        dgcLP.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
    }

    public void LoadData()
    { 
        // Fresh objects on each call make the rebind below drop the previous result; if parsing
        // fails, the method returns before rebinding, so the grid keeps its previous rows.
        bs = new BindingSource();
        dt = new DataTable();

        // Empty or out-of-range text fails parsing; for example, month "300" does not fit a byte
        // and stops the load with a message.
        if (!byte.TryParse(tbMiesiacN.Text, out byte miesiac) || !short.TryParse(tbRokN.Text, out short rok))
        {
            System.Windows.Forms.MessageBox.Show("Nieprawidłowy miesiąc lub rok.", "Błąd", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
            return;
        }
        try
        {
            // With context 1 and month 3 the text reads EXEC st_TransFK 1,<rok>,3,4,'','<UIDk>';
            // the fourth and fifth arguments are fixed.
            SqlCommand cmd = new(string.Format("EXEC st_TransFK {0},{1},{2},4,'','{3}'", (short)CommonInfo.CurrentIDContext, rok, miesiac, _UIDk), CommonInfo.Conn);
            da = new SqlDataAdapter(cmd);
            // AddWithKey also brings the result's primary key information into dt.
            da.MissingSchemaAction = System.Data.MissingSchemaAction.AddWithKey;

            da.Fill(dt);
            bs.DataSource = dt;
        }
        catch (SqlException sqlexc)
        {
            // Only SqlException is caught here; after the message the still-empty table is bound
            // below.
            System.Windows.Forms.MessageBox.Show(sqlexc.Message, "Błąd", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
        }

        dgMain.DataSource = bs;
        bindingNavi.BindingSource = bs;
    }

    private void btnExit_Click(object sender, EventArgs e)
    {
        Close();
    }

    private void tbExportCSV_Click(object sender, EventArgs e)
    {
        // Exports the grid as shown, using the shared helper and the configured separator.
        lanroVio.CommonInfo.ExtractDatagridToCSV(dgMain, lanroVio.CommonInfo.CSVSeparator, false, true, false, false);
    }
    private void F_TrFK1_Load(object sender, EventArgs e)
    {
        byte miesiac = Convert.ToByte(DateTime.Now.Month);
        short rok = Convert.ToInt16(DateTime.Now.Year);
        System.Data.DataTable dt1 = CommonInfo.OpenSQLDataTable(string.Format("select Rodzaj,NrKolejny,Numer,Nazwa from stwKartoteka WHERE UID='{0}'", _UIDk), false, null);
        if (dt1.Rows.Count > 0)
        {
            // The labels change only when the record is found; otherwise the designer texts stay.
            lblInfo.Text = (string)dt1.Rows[0]["Rodzaj"] + " - " + Convert.ToString(dt1.Rows[0]["NrKolejny"]) + "     "+ (string)dt1.Rows[0]["Numer"];
            lblInfo1.Text = (string)dt1.Rows[0]["Nazwa"];
        }

        dt1 = CommonInfo.OpenSQLDataTable(string.Format("select MiesiacDoFK,RokDoFK from stwParametry WHERE JK={0}", (short)CommonInfo.CurrentIDContext), false, null);
        // A stored month and year replace the current date only when a month is present.
        if (dt1.Rows.Count > 0 && dt1.Rows[0]["MiesiacDoFK"] != DBNull.Value)
        {
            miesiac = (byte)dt1.Rows[0]["MiesiacDoFK"];
            rok = (short)dt1.Rows[0]["RokDoFK"];
        }

        tbMiesiacN.Text = Convert.ToString(miesiac);
        tbRokN.Text = Convert.ToString(rok);

        // LoadData reads the boxes filled just above, so they must be set first.
        LoadData();

    }

    private void F_TrFK1_FormClosed(object sender, FormClosedEventArgs e)
    {
        frmSettings.SaveSettings(this);
    }

    private void F_TrFK1_Shown(object sender, EventArgs e)
    {
        frmSettings.ApplySettings(this);
    }

    private void F_TrFK1_KeyDown(object sender, KeyEventArgs e)
    {
        e.Handled = false;
        AcceleratorKey key = new AcceleratorKey(e.KeyData);
        // Any key found in the accelerator table is marked handled, but only Exit acts here.
        if (Parametry.accelHash.ContainsKey(key))
        {
            switch ((Accelerators)Parametry.accelHash[e.KeyData])
            {
                case Accelerators.Exit:
                    Close();
                    break;
                case Accelerators.Insert:
                    break;
                case Accelerators.Edit:
                    break;
                case Accelerators.Save:
                    break;
                case Accelerators.Cancel:
                    break;
                case Accelerators.Delete:
                    break;
                case Accelerators.Print:
                    break;
                case Accelerators.Refresh:
                    break;
                case Accelerators.Filter:
                    break;
            }
            e.Handled = true;
        }
    }

    private void btnOK_Click(object sender, EventArgs e)
    {
        LoadData();
    }
}
