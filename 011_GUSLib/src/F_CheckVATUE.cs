/*
 * Fills the country code and VAT number boxes from the constructor arguments, then queries the
 * checkVat web service, either on its own when the form is shown or from the check button, and
 * shows the returned name, address and status. SprawdzNIP stores the outcome in VATisActive and
 * the service date in dtValideVATDate. Callers read them through VATStatus and ValidationDate
 * after the dialog closes. The service client lives as long as the form and is closed when the
 * form is disposed.
 */
using gnCommonControls;

namespace GUSLib;

public partial class F_CheckVATUE : Form
{
    private readonly VATUEService.checkVatPortTypeClient VATUEservice = new VATUEService.checkVatPortTypeClient();
    private string countryCode = string.Empty;
    private string NIPnumber = string.Empty;
    /// <summary>
    /// -1 means not yet checked or the call failed, 0 means inactive, 1 means active.
    /// </summary>
    private int VATisActive = -1;
    private DateTime dtValideVATDate;

    public F_CheckVATUE(string CountryCode, string VATNumber)
    {
        InitializeComponent();
        // Ties the service channel's lifetime to the form, so it is released even if no check ran.
        this.Disposed += CloseVATUEservice;

        // Usuwamy wszystkie znaki niealfanumeryczne
        System.Text.RegularExpressions.Regex rgx = new System.Text.RegularExpressions.Regex("[^0-9a-zA-Z]+");
        // Example: "PL 123-456-78-90" becomes "PL1234567890", so the letter test below can see the
        // country prefix.
        VATNumber = rgx.Replace(VATNumber, "");

        if (CountryCode == string.Empty)
        {
            // With no country code given, a number of three characters or fewer leaves both boxes
            // empty.
            if (VATNumber.Length > 3)
            {
                // Mogą wystąpić dwa przypadki, pierwsze dwa znaki NIP-u to wielkie litery co oznacza, że jest to kod kraju
                // lub jest to kod pocztowy
                Boolean CodeIsFirst = System.Text.RegularExpressions.Regex.IsMatch(VATNumber.Substring(0, 2), @"^[\p{L}]+$");
                // Example: "DE123456789" splits into "DE" and "123456789", while "1234567890" goes
                // whole into tbNIP.
                if (CodeIsFirst)
                {
                    tbKodKraju.Text = VATNumber.Substring(0, 2);
                    tbNIP.Text = VATNumber.Substring(2);
                }
                else
                    tbNIP.Text = VATNumber;
            }
        }
        else
        {
            // A letter prefix in the number takes priority over the passed CountryCode. The length
            // check keeps Substring from throwing on a shorter number.
            Boolean CodeIsFirst = VATNumber.Length >= 2 && System.Text.RegularExpressions.Regex.IsMatch(VATNumber.Substring(0, 2), @"^[\p{L}]+$");
            if (CodeIsFirst)
            {
                tbKodKraju.Text = VATNumber.Substring(0, 2);
                tbNIP.Text = VATNumber.Substring(2);
            }
            else
            {
                tbKodKraju.Text = CountryCode;
                tbNIP.Text = VATNumber;
            }

        }
    }

    private void CloseVATUEservice(object? sender, EventArgs e)
    {
        System.ServiceModel.ICommunicationObject channel = VATUEservice;
        try
        {
            // Close can throw on a faulted channel; Abort then tears it down without waiting.
            channel.Close();
        }
        catch
        {
            channel.Abort();
        }
    }

    public DateTime ValidationDate
    {
        get { return dtValideVATDate; }
    }

    public int VATStatus
    {
        get { return VATisActive; }
    }

    public void SetLicStatus(string licInfo)
    {
        lblLicencja.Text = licInfo;
    }

    private bool SprawdzNIP()
    {

        // Reset first so that an exception thrown by the call leaves the status at -1.
        this.VATisActive = -1;
        this.btnExit.Enabled = false;
        this.btnCheckIt.Enabled = false;

        this.countryCode = this.tbKodKraju.Text;
        this.NIPnumber = this.tbNIP.Text;
        this.lblStatus.Text = "Łączę się z usługą VIES..";

        try
        {
            bool valid;
            string name;
            string address;

            // countryCode and NIPnumber are passed by ref, so after the call the fields may hold
            // the values the service sent back.
            dtValideVATDate = VATUEservice.checkVat(ref countryCode, ref NIPnumber, out valid, out name, out address);

            if (valid)
            {
                lblStatus.Text = "Sprawdzono";
                // On a modally shown form, setting DialogResult closes it once the current handler
                // returns.
                this.DialogResult = System.Windows.Forms.DialogResult.OK;
                this.lblNazwa.Visible = true;
                this.lblAdres.Visible = true;
                this.lblStatusVAT.Visible = true;

                lblNazwa.Text = name;
                // Joins a multi-line address so it fits the single-line label.
                lblAdres.Text = address.Replace("\n", ", ");
                lblStatusVAT.Text = "Aktywny na dzień " + dtValideVATDate.ToShortDateString();

                VATisActive = 1;
            }
            else
            {
                lblStatus.Text = "Sprawdzono";
                this.DialogResult = System.Windows.Forms.DialogResult.OK;
                this.lblStatusVAT.Visible = true;
                lblStatusVAT.Text = "VAT UE nieaktywny na dzień " + dtValideVATDate.ToShortDateString();
                VATisActive = 0;
            }
        }
        catch (Exception exc)
        {
            System.Windows.Forms.MessageBox.Show("Błąd z systemu VIES: " + exc.Message);
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            VATisActive = -1;
        }

        // DoEvents repaints the labels, then the three-second sleep keeps the result visible; the
        // window does not respond during the sleep.
        System.Windows.Forms.Application.DoEvents();

        System.Threading.Thread.Sleep(3000);
        // True whenever the service answered, whether the number is active or not.
        return VATisActive > -1;
    }

    private void btnCheckIt_Click(object sender, EventArgs e)
    {
        SprawdzNIP();
    }

    private void btnExit_Click(object sender, EventArgs e)
    {
        this.Close();
    }

    private void F_CheckVATUE_Shown(object sender, EventArgs e)
    {
        // W tym miejscu należy wyciągnąć wersję programu wstawiając ja na antytułach formy
        this.Text = this.Text + " v. " + typeof(F_CheckVATUE).Assembly.GetName().Version?.ToString();

        // The automatic check runs only when more than five characters were pre-filled.
        if (this.tbNIP.Text.Length > 5 && SprawdzNIP())
        {
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.Close();
        }
    }

}
