/*
 * Shows a dialog that takes a NIP, checks it against the VAT verification web service, and records
 * the outcome as an integer the caller reads through VATStatus. The constructor strips non-digits
 * from the given number and builds the service client. The Shown handler runs the check on its own
 * when exactly ten digits remain. Both that path and the button go through SprawdzNIP, which
 * validates the text box, calls the service and maps the result code. When closeAfter is positive,
 * the dialog pauses that many milliseconds after a check and then closes itself.
 */
using System;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using lanroVio;
using GUSLib.weryfikacjaVAT;
using System.ServiceModel;
using System.Threading;

namespace GUSLib
{

  public partial class F_CheckVATActivity : Form
  {
    [DllImport("wininet.dll", EntryPoint = "InternetSetOption", SetLastError = true)]
    private static extern bool InternetSetOption(IntPtr hInternet, int dwOption, IntPtr lpBuffer, int lpdwBufferLength);

    private readonly WeryfikacjaVATClient WeryfikacjaVATsvc;
    private readonly int _closeAfter;
    private const int INTERNET_OPTION_END_BROWSER_SESSION = 42;

    /// <summary>
    /// -1 means no mapped result; 0, 1 and 2 stand for the codes N, C and Z.
    /// </summary>
    private int VATISActive = -1;

    public F_CheckVATActivity(string numerNIP, int closeAfter)
    {
      InitializeComponent();

      btnCheckVATState.Enabled = true;
      // Keeps only digits, so "123-456-78-90" becomes "1234567890" and passes the ten-character
      // test in the Shown handler.
      var r = new Regex(@"[^\d]");
      tbNIP.Text = r.Replace(numerNIP, "");

      var wsBinding = new BasicHttpBinding
      {
        Name = "BasicHttpBinding_WeryfikacjaVAT"
      };
      var endpointAddress = ServiceSettings.Address("GUSLIB_MFVAT_URL", @"https://sprawdz-status-vat.mf.gov.pl");
      wsBinding.Security.Mode = ServiceSettings.BasicMode(endpointAddress);

      WeryfikacjaVATsvc = new WeryfikacjaVATClient(wsBinding, endpointAddress);
      // Close can throw on a channel in a bad state, so the catch falls back to Abort and the
      // exception does not escape disposal.
      Disposed += (s, e) =>
      {
        try
        {
          if (WeryfikacjaVATsvc.State == CommunicationState.Faulted)
            WeryfikacjaVATsvc.Abort();
          else
            WeryfikacjaVATsvc.Close();
        }
        catch (Exception)
        {
          WeryfikacjaVATsvc.Abort();
        }
      };
      _closeAfter = closeAfter;
      // Starts as Cancel, so a close that sets nothing else reports Cancel to the caller.
      DialogResult = System.Windows.Forms.DialogResult.Cancel;
    }

    public int VATStatus
    {
      get { return VATISActive; }
    }

    public void SetLicStatus(string licInfo)
    {
      lblLicencja.Text = licInfo;
    }

    bool SprawdzNIP()
    {
      // Reset first, so a failed validation, a service error or a code other than N, C or Z leaves
      // -1 and the method returns false.
      VATISActive = -1;
      // ValidateChildren raises tbNIP_Validating; an invalid NIP skips the service call entirely.
      if (this.ValidateChildren())
      {
        tbInfo.Text = "Łączę z systemem MF";
        btnCheckVATState.Enabled = false;

        try
        {
          TWynikWeryfikacjiVAT ed = WeryfikacjaVATsvc.SprawdzNIP(tbNIP.Text);
          tbInfo.Text = string.Format("Wynik weryfikacji Kod: {0}, komunikat: {1}", ed.Kod, ed.Komunikat);
          switch (ed.Kod)
          {
            case TKodWeryfikacjiVAT.N:
              VATISActive = 0;
              break;
            case TKodWeryfikacjiVAT.C:
              VATISActive = 1;
              break;
            case TKodWeryfikacjiVAT.Z:
              VATISActive = 2;
              break;
          }
        }
        catch (Exception ex)
        {
          tbInfo.Text = "Błąd: " + ex.Message;
        }

        btnCheckVATState.Enabled = true;
      }

      // Lets the updated tbInfo text paint before the thread sleeps.
      Application.DoEvents();

      if (_closeAfter > 0)
      {
        // The pause runs even when validation failed and no call was made.
        Thread.Sleep(_closeAfter);
      }
      return VATISActive > -1;
    }

    private void F_CheckVATActivity_Shown(object sender, EventArgs e)
    {
      Text += " v. " + (typeof(F_CheckVATActivity).Assembly.GetName().Version?.ToString());
      if (tbNIP.Text.Length == 10)
      {
        if (SprawdzNIP())
        {
          if (_closeAfter > 0)
          {
            // ReSharper disable once MergeConditionalExpression
            DialogResult = VATISActive > -1 ? System.Windows.Forms.DialogResult.OK : System.Windows.Forms.DialogResult.Cancel;
            Close();
          }
        }
      }

    }

    private void btnCheckVATState_Click(object sender, EventArgs e)
    {
      if (SprawdzNIP())
      {
        if (_closeAfter > 0)
        {
          if (VATISActive > -1)
          {
            DialogResult = System.Windows.Forms.DialogResult.OK;
          }
          else
          {
            DialogResult = System.Windows.Forms.DialogResult.Cancel;
          }
          Close();
        }
      }
      else
      {
        if (_closeAfter > 0)
        {
          // After a failed check with auto-close on, the user either stays to retry or closes with
          // Cancel.
          if (MessageBox.Show("Czy chcesz ponownie sprawdzić?", "Uwaga", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.No)
          {
            DialogResult = System.Windows.Forms.DialogResult.Cancel;
            Close();
          }
        }
      }
    }

    private void btnExit_Click(object sender, EventArgs e)
    {
      // ReSharper disable once MergeConditionalExpression
      DialogResult = VATISActive > -1 ? System.Windows.Forms.DialogResult.OK : System.Windows.Forms.DialogResult.Cancel;
      Close();
    }

    private void F_CheckVATActivity_KeyDown(object sender, KeyEventArgs e)
    {
      e.Handled = false;
      var k = new AcceleratorKey(e.KeyData);
      // Any key found in the shared accelerator table is consumed; only the Exit accelerator
      // closes the form.
      if (Parametry.accelHash.ContainsKey(k))
      {
        if ((Accelerators)Parametry.accelHash[e.KeyData] == Accelerators.Exit)
          Close();
        e.Handled = true;
        return;
      }

      switch (e.KeyCode)
      {
        case Keys.Escape:
          Close();
          e.Handled = true;
          break;
      }
    }

    private void tbNIP_Validating(object sender, System.ComponentModel.CancelEventArgs e)
    {
      e.Cancel = !CommonInfo.IsValidNIP(tbNIP.Text);
      if (e.Cancel)
      {
        // The error mark is cleared in tbNIP_Validated, which runs only after Validating succeeds.
        errorProv.SetError(tbNIP, "Niepoprawny format NIP");
      }
    }

    private void tbNIP_Validated(object sender, EventArgs e)
    {
      errorProv.SetError(tbNIP, string.Empty);
    }
  }
}
