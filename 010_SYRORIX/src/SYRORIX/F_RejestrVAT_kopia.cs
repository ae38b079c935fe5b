/*
 * Lets the user copy the positions of one register, found by the GUID given to the constructor,
 * into another register picked from a combo box. When the form is shown, it reads that register's
 * number into _NrRej and fills the combo box from fksWykazRej. Saving then runs
 * fk_RejestryPoz_Copy with the GUID and the chosen number. The Save button and the Save
 * accelerator both go through SaveData, which refuses an empty choice or the source register
 * itself.
 */
using System.Data;
namespace SYRORIX;

public partial class F_RejestrVAT_kopia : Form
{
    #region Private fields
    int _NrRej;
    readonly Guid _UIDp;
    FormSettingStore frmSettings;
    DataTable dokInfo;
    DataTable dtRej;
    #endregion

    #region Constructor

    /// <summary>
    /// Konstruktor
    /// </summary>
    public F_RejestrVAT_kopia(Guid UIDp)
    {
        InitializeComponent();

        _UIDp = UIDp;

        frmSettings = new FormSettingStore(Name);
    }
    #endregion

    #region Save data
    private void SaveData()
    {
        // A value is needed as well as text, because the selection is cleared after binding and
        // typed text alone leaves SelectedValue unset.
        if (cbRej.Text.Length > 0 && cbRej.SelectedValue != null)
        {
            // Sprawdzenie jeżeli rejestr docelowy jest różny niż rejestr z którego kopiujemy
            if (_NrRej == (int)cbRej.SelectedValue)
            {
                MessageBox.Show("Nie można skopiować na ten sam rejestr ???", "Uwaga",
                    MessageBoxButtons.OK,MessageBoxIcon.Warning);
                return;
            }
            CommonInfo.ExecuteNonQuerySQL(String.Format("EXEC fk_RejestryPoz_Copy '{0}',{1}", 
                _UIDp, (int)cbRej.SelectedValue));
            // The form reports OK and closes only after the procedure call has returned.
            DialogResult = DialogResult.OK;
            Close();
        }
        else
            MessageBox.Show("Musi być podany rejestr na jaki skopiować !!!", "Uwaga",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
    }
    #endregion

    #region Buttons for exit and save
    private void btnSave_Click(object sender, EventArgs e)
    {
        SaveData();
    }

    private void btnExit_Click(object sender, EventArgs e)
    {
        Close();
    }
    #endregion

    #region Keys for exit, help and save
    private void F_RejestrVAT_kopia_KeyDown(object sender, KeyEventArgs e)
    {
        e.Handled = false;
        AcceleratorKey accKey = new(e.KeyData);
        if (Parametry.accelHash.ContainsKey(accKey))
        {
            switch ((Accelerators)Parametry.accelHash[e.KeyData])
            {
                case Accelerators.Exit:
                    {
                        Close();
                        break;
                    }
                case Accelerators.Save:
                    {
                        SaveData();
                        break;
                    }
            }
            // Any key found in the accelerator table is marked handled, even one with no case
            // above; other keys reach the focused control.
            e.Handled = true;
        }
    }
    #endregion

    #region Shown

    private void F_RejestrVAT_kopia_Shown(object sender, EventArgs e)
    {
        dokInfo = CommonInfo.OpenSQLDataTable(String.Format("select NRej from fktRejestr   WHERE UID='{0}'", _UIDp),false);

        // zachowanie numeru rejestru wyjściowego
        if (dokInfo.Rows.Count == 0) // brak znalezionego rejestru
        {
            MessageBox.Show("Brak rejestru do skopiowania ???");
            // Returning here leaves the combo box unbound and _NrRej at its default of 0.
            return;
        }
        _NrRej = (int)dokInfo.Rows[0]["NRej"];

        lblInfo.Text = " Kopiowanie pozycji z rejestru nr:  " + _NrRej.ToString();

        dtRej = CommonInfo.OpenSQLDataTable(@"SELECT NapisR=Convert(varchar(10),NRej)+' - '+Isnull(Nazwa,''), *
                FROM fksWykazRej ORDER BY NRej"
            ,false);

        cbRej.DisplayMember = "NapisR";
        cbRej.ValueMember = "NRej";
        cbRej.DataSource = dtRej;
        // Clearing the selection after binding keeps the first row from being preselected, so the
        // user has to pick a target.
        cbRej.SelectedItem = null;
        try
        {
            cbRej.Focus();
        }
        catch
        {
        }
    }
    #endregion
}
