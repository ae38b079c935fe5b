/*
 * Shows the people on one chosen list for the current context, year and month, and lets the user
 * filter them, export them to CSV or open a print form for one or several of them. On Load,
 * OpenListy fills the list combo for the year and month, then LoadData runs a stored procedure
 * with the chosen list's UID and the checkbox flag. A changed year or month repeats both steps,
 * and a changed list or checkbox repeats only LoadData. Each LoadData swaps in a new
 * BindingSource, so FilterIt and PrintIt act on the latest one. The checkbox state and form layout
 * are kept by FormSettingStore.
 */
using lanroVio;
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using FRPrintingForm;
using static lanroVio.CommonInfo;

namespace TellaTra;

/// <inheritdoc />
public partial class F_PL_ZalvobexWyplat : Form
{
    /// <summary>
    /// Keyed by the form name. It is applied at Shown and saved at FormClosed, and it also holds
    /// the checkbox choice under its own key.
    /// </summary>
    private readonly FormSettingStore frmSetting;
    public F_PL_ZalvobexWyplat()
    {
        InitializeComponent();

        this.dgMain.AutoGenerateColumns = false;

        CommonInfo.DataGridDoubleBuffered(dgMain, true);

        this.tbRok.Text = DateTime.Now.Year.ToString();
        this.tbMiesiac.Text = DateTime.Now.Month.ToString();
        // Each Tag holds the number seen when its box was entered. The Leave handlers compare
        // against it to decide whether to reload.
        this.tbRok.Tag = this.tbRok.TextAsInt();
        this.tbMiesiac.Tag = this.tbMiesiac.TextAsInt();

        frmSetting = new FormSettingStore(this.Name);
        // When the key is missing it defaults to "T", so the box starts checked. The
        // CheckedChanged handler is already wired by InitializeComponent, so a change here stores
        // the value and runs LoadData.
        chbWysylka.Checked = frmSetting.GetSettingValue("TylkoEZalvobex", "T") == "T";
    }

    /// <summary>
    /// These are replaced on every LoadData, and nothing else keeps a reference to the old
    /// instances.
    /// </summary>
    private BindingSource bs;
    private Microsoft.Data.SqlClient.SqlDataAdapter da;
    private DataTable dt = new DataTable();
    /// <summary>
    /// Backs cbLista; rebuilt by every OpenListy.
    /// </summary>
    private DataTable dtListyPlac;

    private void FilterIt()
    {
        // The dialog offers two text fields to filter on. Its result becomes the filter expression
        // of the current BindingSource.
        F_FilterBuilderForm filterForm = new F_FilterBuilderForm(
                     FilterDefinition.Builder()
                         .AddString("Osoba", "Nazwisko i imię")
                         .AddString("EMAIL", "e-Mail")
                     );

        filterForm.DefaultField = "Nazwa";
        // Opens the dialog directly below the navigator strip, in screen coordinates.
        filterForm.Location = new System.Drawing.Point(bindingNavi.PointToScreen(System.Drawing.Point.Empty).X,
                                                       bindingNavi.PointToScreen(System.Drawing.Point.Empty).Y + bindingNavi.Height);
        filterForm.ShowDialog();


        // The filter sits on this BindingSource only, so the next LoadData, which builds a new
        // one, shows all rows again.
        bs.Filter = filterForm.GetFiter();
    }

    private void PrintIt()
    {
        //Raporty są licencjonowane
        string funcCode = "ZalvobexMassMail";

        // Service logins skip the licence check. Otherwise, an invalid activation opens the
        // activator, and Cancel stops printing; any other result goes on.
        if (CommonInfo.LoginType != TypesOfLogin.Serwis)
        {
            var lic = new LicForFunctions(CommonInfo.ModuleName, CommonInfo.LicenceNo, CommonInfo.LicenceDateExp, funcCode);
            var actSN = lic.GetCurrentActivationNumber(CommonInfo.ConnectionString);

            if (!lic.LicIsValid(actSN))
            {
                using var f = new F_LicFunctionActivator(funcCode);
                if (f.ShowDialog() == DialogResult.Cancel)
                    return;
            }
        }

        //Ładowanie raportu
        if (bs.Current == null) return;

        DataTable licSelPoints = new DataTable();
        // When two or more rows are selected and the user confirms, one row per selection is
        // copied with UIDp, Osoba, EMAIL and PESEL, and a null PESEL becomes an empty string. With
        // one row selected, the table stays empty and the current row is printed.
        if (dgMain.SelectedRows.Count > 1)
        {
            if (MessageBox.Show("Zaznaczono wiele osób do wydruku, czy kontynuować?", 
                "Uwaga", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                return;

            licSelPoints.Columns.Add("UIDp", typeof(Guid));
            licSelPoints.Columns.Add("Osoba", typeof(string));
            licSelPoints.Columns.Add("EMAIL", typeof(string));
            licSelPoints.Columns.Add("PESEL", typeof(string));

            for (int i = 0; i < dgMain.SelectedRows.Count; i++)
            {
                DataRow dataRow = licSelPoints.NewRow();
                dataRow["UIDp"] = ((DataRowView)dgMain.SelectedRows[i].DataBoundItem)["UIDp"];
                dataRow["Osoba"] = ((DataRowView)dgMain.SelectedRows[i].DataBoundItem)["Osoba"];
                dataRow["EMAIL"] = ((DataRowView)dgMain.SelectedRows[i].DataBoundItem)["E_MAIL"];
                dataRow["PESEL"] = (((DataRowView)dgMain.SelectedRows[i].DataBoundItem)["PESEL"] as string) ?? string.Empty;
                licSelPoints.Rows.Add(dataRow);
            }
        }

        // Only one print window is kept: an open one is closed before the new one is made.
        F_PrintFR frmPrint = FindFormOpen<F_PrintFR>();

        if (frmPrint != null)
            frmPrint.Close();

        frmPrint = new F_PrintFR(F_PrintFR.zest.PL_PasekWyplat1);
        
        frmPrint.MdiParent = base.MdiParent;
        // Passes the selected list's UID as text.
        frmPrint.CurrTextID = cbLista.SelectedValue.ToString();

        // Several people go as a table. A single person goes by UIDp plus an e-mail, with null
        // turned into an empty string.
        if (licSelPoints.Rows.Count > 0)
        { 
            frmPrint.ListaPozycji = licSelPoints;
        }
        else
        {
            frmPrint.CurrGUID = (Guid)((DataRowView)bs.Current)["UIDp"];
            frmPrint.MailToAddress = ((DataRowView)bs.Current)["E_MAIL"]as string ?? string.Empty;
        }
        frmPrint.ReportFriendlyName = "Pasek wypłaty";
        frmPrint.Show();

    }
    
    private void OpenListy()
    {
        // Fills the list combo for the current context, month and year, highest number first, each
        // shown as "number - name". When nothing is found, the selection and text are cleared.
        // LoadData then sees no SelectedItem and passes Guid.Empty.
        dtListyPlac = new DataTable();
        dtListyPlac = CommonInfo.OpenSQLDataTable(string.Format("select UID, CAST(NUMER AS VARCHAR(4)) + ' - ' + Nazwa AS Nazwa "
         +"from kdtListy_wykaz WHERE JK={0} AND Miesiac={1} AND Rok = {2} order by Numer desc", (short)CommonInfo.CurrentIDContext, this.tbMiesiac.TextAsInt(), this.tbRok.TextAsInt()));

        this.cbLista.DisplayMember = "Nazwa";
        this.cbLista.ValueMember = "UID";
        this.cbLista.DataSource = dtListyPlac;
        if (dtListyPlac.Rows.Count == 0)
        {
            this.cbLista.SelectedItem = null;
            this.cbLista.Text = string.Empty;
        }

    }

    /// <summary>
    /// Runs the procedure with the context, the selected list UID (Guid.Empty when none) and 1 or 0
    /// for the checkbox. For example, with the box checked the last argument is 1. It rebinds the
    /// grid and navigator and tries to return to the row the user was on. On an SqlException the
    /// message is shown, and the new, empty source is still bound.
    /// </summary>
    public void LoadData()
    {
        Guid cblista = Guid.Empty;
        Guid currUID = Guid.Empty;

        if (cbLista.SelectedItem != null) cblista = (Guid)cbLista.SelectedValue;

        try
        {
            if (bs != null && bs.Current != null)
                currUID = (Guid)((DataRowView)bs.Current)["UID"];

            dt = new DataTable();
            bs = new BindingSource();

            Microsoft.Data.SqlClient.SqlCommand cal
                = new Microsoft.Data.SqlClient.SqlCommand($"exec plr_ZalvobexO {(short)CommonInfo.CurrentIDContext},'{cblista}',Null, '', {(chbWysylka.Checked ? 1 : 0)}", CommonInfo.Conn);
            da = new Microsoft.Data.SqlClient.SqlDataAdapter(cal);

            // AddWithKey also loads the result's key columns into the table schema.
            da.MissingSchemaAction = MissingSchemaAction.AddWithKey;

            da.Fill(dt);

            bs.DataSource = dt;
        }
        catch (Microsoft.Data.SqlClient.SqlException Sqle)
        {
            MessageBox.Show(Sqle.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        dgMain.DataSource = bs;
        bindingNavi.BindingSource = bs;
        dgMain.Focus();

        // Restores the earlier row only if its UID is still in the new result.
        if (currUID != Guid.Empty)
        {
            var idx = bs.Find("UID", currUID);
            if (idx >= 0) bs.Position = idx;
        }
    }

    private void btnFilter_Click(object sender, EventArgs e)
    {
        FilterIt();
    }

    private void btnExportToCSV_Click(object sender, EventArgs e)
    {
        CommonInfo.ExtractDatagridToCSV(this.dgMain);
    }

    private void btnPrint_ButtonClick(object sender, EventArgs e)
    {
        PrintIt();
    }

    private void btnExit_Click(object sender, EventArgs e)
    {
        this.Close();
    }

    private void F_PL_ZalvobexWyplat_Load(object sender, EventArgs e)
    {
        OpenListy();
        LoadData();
    }

    private void F_PL_ZalvobexWyplat_KeyDown(object sender, KeyEventArgs e)
    {
        // The designer sets KeyPreview, so the form sees keys before its controls. Keys found in
        // the shared accelerator table run Exit, Filter or Print and are swallowed; all others
        // pass on.
        e.Handled = false;

        var aktKey = new AcceleratorKey(e.KeyData);

        if (Parametry.accelHash.ContainsKey(aktKey))
        {
            switch ((Accelerators)Parametry.accelHash[e.KeyData])
            {
                case Accelerators.Exit:
                    Close();
                    break;

                case Accelerators.Filter:
                    FilterIt();
                    break;

                case Accelerators.Print:
                    PrintIt();
                    break;
            }
            e.Handled = true;
            e.SuppressKeyPress = true;
        }
    }

    private void F_PL_ZalvobexWyplat_Shown(object sender, EventArgs e)
    {
        // Settings are applied at Shown rather than in the constructor, after the form has been
        // created and laid out.
        frmSetting.ApplySettings(this);
    }
    private void F_PL_ZalvobexWyplat_FormClosed(object sender, FormClosedEventArgs e)
    {
        frmSetting.SaveSettings(this);
    }

    private void tbRok_Enter(object sender, EventArgs e)
    {
        this.tbRok.Tag = this.tbRok.TextAsInt();
    }

    private void tbRok_Leave(object sender, EventArgs e)
    {
        // Reloads only when the number differs from the one stored on Enter, e.g. 2024 changed to
        // 2023.
        if (this.tbRok.TextAsInt() != (int)this.tbRok.Tag)
        {
            this.tbRok.Tag = this.tbRok.TextAsInt();
            this.OpenListy();
            this.LoadData();
        }
    }

    private void tbMiesiac_Enter(object sender, EventArgs e)
    {
        this.tbMiesiac.Tag = this.tbMiesiac.TextAsInt();
    }

    private void tbMiesiac_Leave(object sender, EventArgs e)
    {
        if (this.tbMiesiac.TextAsInt() != (int)this.tbMiesiac.Tag)
        {
            this.tbMiesiac.Tag = this.tbMiesiac.TextAsInt();
            this.OpenListy();
            this.LoadData();
        }
    }

    private void cbLista_SelectedIndexChanged(object sender, EventArgs e)
    {
        // The focus check limits reloads to changes the user makes. The rebinding in OpenListy,
        // which happens while the combo is unfocused, does not reload.
        if (cbLista.Focused == true)
        {
            LoadData();
        }
    }

    private void tbRok_Validating(object sender, System.ComponentModel.CancelEventArgs e)
    {
        // Accepts years 1950 to 2100 inclusive. A cancel keeps the focus in the box and shows the
        // error icon, and Validated clears it.
        e.Cancel = this.tbRok.TextAsInt() < 1950 || this.tbRok.TextAsInt() > 2100;

        if (e.Cancel)
        {
            errorProv.SetError(tbRok, "Nieprawidłowy rok");
        }
    }

    private void tbRok_Validated(object sender, EventArgs e)
    {
        this.errorProv.SetError(tbRok, string.Empty);
    }

    private void tbMiesiac_Validating(object sender, System.ComponentModel.CancelEventArgs e)
    {
        // Accepts months 1 to 12 inclusive, handled in the same way as the year.
        e.Cancel = this.tbMiesiac.TextAsInt() < 1 || this.tbMiesiac.TextAsInt() > 12;

        if (e.Cancel)
        {
            errorProv.SetError(tbMiesiac, "Nieprawidłowy miesiąc");
        }
    }

    private void tbMiesiac_Validated(object sender, EventArgs e)
    {
        this.errorProv.SetError(tbMiesiac, string.Empty);
    }

    private void chbWysylka_CheckedChanged(object sender, EventArgs e)
    {
        // Stores "T" or "N" and reloads at once, so the grid follows the box.
        frmSetting.SetSettingValue("TylkoEZalvobex", chbWysylka.Checked ? "T" : "N");
        LoadData();
    }
}
