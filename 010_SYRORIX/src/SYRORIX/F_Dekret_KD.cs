/*
 * Copies postings from one set of accounts to another for the accounting document whose Guid is
 * passed to the constructor. When the form is shown, OpenData reads that document's batch,
 * reporting period, fiscal-year symbol and unit into fields and labels, and the last-used inputs
 * are restored from FormSettingStore. Save, from the button or an accelerator key, validates the
 * two account boxes, turns the radio buttons into numeric codes and runs fk_KopiowanieDekretow
 * with the fields OpenData filled. FormClosed writes the inputs back to the settings store, so
 * they persist whether the user saved or cancelled.
 */
using lanroVio;
using Microsoft.Data.SqlClient;
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

#nullable disable
namespace SYRORIX
{
  public partial class F_Dekret_KD : Form
  {
    private readonly FormSettingStore frmSettings;
    private string _OkrSpr;
    private string _RokObr;
    /// <summary>
    /// Stays 0 when the document has no batch; OpenData then looks up unit 0 and _OkrSpr stays
    /// null.
    /// </summary>
    private short _JK;
    private Guid _UIDp = Guid.Empty;
    private readonly Guid _UIDd;
    private int _Co;
    private int _Znak;

    public F_Dekret_KD(Guid UIDd)
    {
      this.InitializeComponent();
      this._UIDd = UIDd;
      // Created after InitializeComponent because the store is keyed by Name, which is only set to
      // "F_Dekret_KD" there.
      this.frmSettings = new FormSettingStore(this.Name);
    }

    /// <summary>
    /// Doubles single quotes so a value fits inside a '...' SQL literal, e.g. O'Brien becomes
    /// O''Brien; null stays null, which string.Format prints as an empty string.
    /// </summary>
    private static string SqlText(string value) => value == null ? null : value.Replace("'", "''");

    private void SaveData()
    {
      // Raises Validating on every enabled child, so an empty source or destination account box
      // makes this false and shows the warning below.
      if (this.ValidateChildren(ValidationConstraints.Enabled))
      {
        if (this.Validate())
        {
          try
          {
            // Codes: 0 turnover Wn and Ma, 1 turnover Wn, 2 turnover Ma, 3 balance Wn and Ma, 4
            // balance Wn, 5 balance Ma.
            if (this.S1.Checked)
              this._Co = 1;
            else if (this.S2.Checked)
              this._Co = 2;
            else if (this.S3.Checked)
              this._Co = 3;
            else if (this.S4.Checked)
              this._Co = 4;
            else if (this.S5.Checked)
              this._Co = 5;
            else
              this._Co = 0;
            this._Znak = !this.D1.Checked ? 0 : 1;
            // _Co is split into two arguments: a balance flag (1 for codes 3 to 5) and a side (1
            // for Wn codes 1 and 4, 2 for Ma codes 2 and 5, 0 otherwise). For example, "saldo Wn"
            // gives _Co=4, which passes 1,1. An empty content box sends the bare SQL Null;
            // otherwise the trimmed text is sent quoted.
            CommonInfo.ExecuteNonQuerySQL(string.Format("EXEC fk_KopiowanieDekretow {0}, '{1}', '{2}','{3}','{4}','{5}',{6},{7},{8},{9},{10}", (object) this._JK, (object) SqlText(this._RokObr), (object) SqlText(this._OkrSpr), (object) SqlText(this.tbKontoS.Text.Trim()), (object) SqlText(this.tbKontoD.Text.Trim()), (object) this._UIDd, this._Co > 2 ? (object) 1 : (object) 0, this._Co == 1 || this._Co == 4 ? (object) 1 : (this._Co == 2 || this._Co == 5 ? (object) 2 : (object) 0), (object) this._Znak, this.chZatw.Checked ? (object) 1 : (object) 0, this.tbTresc.Text.Trim().Length > 0 ? (object) ("'" + SqlText(this.tbTresc.Text.Trim()) + "'") : (object) "Null"));
            // Reached only if the procedure ran without an SqlException; on that exception the
            // message is shown and the form stays open.
            this.DialogResult = DialogResult.OK;
            this.Close();
          }
          catch (SqlException ex)
          {
            CommonInfo.SQLErrorHandlerMsg(ex);
          }
        }
      }
      else
      {
        MessageBox.Show("Nie wszystkie pola zostały prawidłowo wypełnione", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
      }
    }

    private void OpenData()
    {
      // LEFT JOIN lets the document row come back without a batch; the batch fields are then left
      // unset.
      DataTable dowodTable = CommonInfo.OpenSQLDataTable(string.Format("SELECT UIDp=p.UID,p.JK,p.OkrSpr,p.NrPaczki,p.Opis,  d.NrDow\r\n            FROM  fktDowodyKs d \r\n            LEFT OUTER JOIN fktPaczki p ON d.UID_fktPaczki=p.UID   WHERE d.UID='{0}'", (object) this._UIDd));
      if (dowodTable.Rows.Count > 0)
      {
        if (dowodTable.Rows[0]["UIDp"] != DBNull.Value)
        {
          // When a batch exists, JK, OkrSpr and NrPaczki are cast directly, so they must not be
          // NULL; only Opis is checked.
          this._JK = (short) dowodTable.Rows[0]["JK"];
          this._OkrSpr = (string) dowodTable.Rows[0]["OkrSpr"];
          this._UIDp = (Guid) dowodTable.Rows[0]["UIDp"];
          this.LOkr.Text = this._OkrSpr;
          this.LPaczka.Text = ((int) dowodTable.Rows[0]["NrPaczki"]).ToString();
          if (dowodTable.Rows[0]["Opis"] != DBNull.Value)
            this.LPaczka.Text = this.LPaczka.Text + " - " + (string) dowodTable.Rows[0]["Opis"];
        }
        this.lblNrDow.Text = (string) dowodTable.Rows[0]["NrDow"];
      }
      // Finds the tblOkresySpraw row whose date range contains the start date of the document's
      // period; if none matches, _RokObr stays null and Save sends it as ''.
      DataTable rokObrTable = CommonInfo.OpenSQLDataTable(string.Format("SELECT r.Symbol FROM fksOkresySpraw o INNER JOIN tblOkresySpraw r \r\n                ON o.DataOd BETWEEN r.DataOd AND r.DataDo  WHERE o.Symbol='{0}'", (object) SqlText(this._OkrSpr)));
      if (rokObrTable.Rows.Count > 0)
        this._RokObr = (string) rokObrTable.Rows[0]["Symbol"];
      DataTable jednKalkTable = CommonInfo.OpenSQLDataTable(string.Format("SELECT Nazwa,NumDow=IsNull(NumDow,0),AutRezNum=IsNull(AutRezNum,0) FROM fksJednKalk  WHERE JK={0}", (object) this._JK));
      if (jednKalkTable.Rows.Count <= 0)
        return;
      // Shows the unit as "number - name", e.g. "3 - " followed by Nazwa for JK 3.
      this.LJedn.Text = Convert.ToString(this._JK) + " - " + (string) jednKalkTable.Rows[0]["Nazwa"];
    }

    private void F_Dekret_KD_KeyDown(object sender, KeyEventArgs e)
    {
      e.Handled = false;
      AcceleratorKey acceleratorKey = new AcceleratorKey(e.KeyData);
      // Keys not in the accelerator table return with Handled false, so the focused control still
      // receives them.
      if (!Parametry.accelHash.ContainsKey((object) acceleratorKey))
        return;
      switch ((Accelerators) Parametry.accelHash[(object) e.KeyData])
      {
        case Accelerators.Save:
          this.SaveData();
          break;
        case Accelerators.Exit:
          this.Close();
          break;
      }
      // Set for any mapped accelerator, even one that is neither Save nor Exit.
      e.Handled = true;
    }

    private void btnSave_Click(object sender, EventArgs e) => this.SaveData();

    private void btnExit_Click(object sender, EventArgs e) => this.Close();

    private void F_Dekret_KD_Shown(object sender, EventArgs e)
    {
      // Loads the document first; the saved inputs below then fill the boxes.
      this.OpenData();
      string kontoS = this.frmSettings.GetSettingValue(this, "KontoS", "");
      // Only non-empty saved values overwrite the boxes, and a saved "0" or an unknown Co or Znak
      // leaves the designer defaults S0 and D0 checked.
      if (kontoS.Length > 0)
        this.tbKontoS.Text = kontoS;
      string kontoD = this.frmSettings.GetSettingValue(this, "KontoD", "");
      if (kontoD.Length > 0)
        this.tbKontoD.Text = kontoD;
      string tresc = this.frmSettings.GetSettingValue(this, "Tresc", "");
      if (tresc.Length > 0)
        this.tbTresc.Text = tresc;
      if (this.frmSettings.GetSettingValue(this, "Zatw", "0") == "1")
        this.chZatw.Checked = true;
      string settingValue = this.frmSettings.GetSettingValue(this, "Co", "0");
      if (settingValue == "1")
        this.S1.Checked = true;
      else if (settingValue == "2")
        this.S2.Checked = true;
      else if (settingValue == "3")
        this.S3.Checked = true;
      else if (settingValue == "4")
        this.S4.Checked = true;
      else if (settingValue == "5")
        this.S5.Checked = true;
      if (!(this.frmSettings.GetSettingValue(this, "Znak", "0") == "1"))
        return;
      this.D1.Checked = true;
    }

    private void F_Dekret_KD_FormClosed(object sender, FormClosedEventArgs e)
    {
      // Repeats the mapping from SaveData so the choice is stored even when the form closes
      // without a save.
      if (this.S1.Checked)
        this._Co = 1;
      else if (this.S2.Checked)
        this._Co = 2;
      else if (this.S3.Checked)
        this._Co = 3;
      else if (this.S4.Checked)
        this._Co = 4;
      else if (this.S5.Checked)
        this._Co = 5;
      else
        this._Co = 0;
      this._Znak = !this.D1.Checked ? 0 : 1;
      this.frmSettings.SetSettingValue(this, "KontoS", this.tbKontoS.Text);
      this.frmSettings.SetSettingValue(this, "KontoD", this.tbKontoD.Text);
      this.frmSettings.SetSettingValue(this, "Tresc", this.tbTresc.Text);
      this.frmSettings.SetSettingValue(this, "Zatw", this.chZatw.Checked ? "1" : "0");
      this.frmSettings.SetSettingValue(this, "Co", this._Co.ToString());
      this.frmSettings.SetSettingValue(this, "Znak", this._Znak.ToString());
      this.frmSettings.SaveSettings(this);
    }

    private void tbKontoS_Validated(object sender, EventArgs e)
    {
      // Clears the error icon that Validating set once the box holds text.
      this.errorProv.SetError(this.tbKontoS, string.Empty);
    }

    private void tbKontoS_Validating(object sender, CancelEventArgs e)
    {
      // Cancelling keeps the error icon shown; AutoValidate.EnableAllowFocusChange still lets
      // focus move on.
      e.Cancel = this.tbKontoS.TextLength == 0;
      if (!e.Cancel)
        return;
      this.errorProv.SetError(this.tbKontoS, "Pole musu być wypełnione");
    }

    private void tbKontoD_Validated(object sender, EventArgs e)
    {
      this.errorProv.SetError(this.tbKontoD, string.Empty);
    }

    private void tbKontoD_Validating(object sender, CancelEventArgs e)
    {
      e.Cancel = this.tbKontoD.TextLength == 0;
      if (!e.Cancel)
        return;
      this.errorProv.SetError(this.tbKontoD, "Pole musu być wypełnione");
    }
  }
}
