/*
 * Drives the toolbar of the sales-document list: each button reads the rows selected in dgMain and
 * passes them to export, send, clone, cyclic-invoice or print routines. EDI and KSeF XML export
 * write one file per invoice into a folder kept in form settings, log every row in an F_LogWindow
 * and reload the grid when anything succeeded. KSeF sending goes from SendToDBorKSEF to the static
 * WyslijDoKSeF. WyslijDoKSeF logs in first, exports every row into the send buffer, then sends the
 * invoices one at a time or as a batch and writes the KSeF numbers back to tblDokSprz.
 */
using FRPrintingForm;
using gnCommonControls;
using sellaVex;
using lanroVio;
using KSeF.Client.Core.Models.Sessions;
using P88_JPK;
using TorsaTec;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
#nullable disable
namespace ElteTec
{
  public partial class F_DokSprzedazy : Form
  {
    /// <summary>
    /// The license check runs before everything else, so without the EDIConnector function not even
    /// the empty-selection message appears.
    /// </summary>
    private void btnExportEDI_Click(object sender, EventArgs e)
    {
      if (!LicHelpersClass.CheckLic4Function("EDIConnector", false, ""))
        return;
      if (this.dgMain.SelectedRows.Count == 0)
      {
        int num1 = (int) MsgBox.Show("Zaznacz jedną lub więcej faktur do eksportu za pomocą myszy i klawiatury", "Uwaga");
      }
      else
      {
        using (FolderBrowserDialog folderBrowserDialog = new FolderBrowserDialog())
        {
          // This is the last used folder, defaulting to the executable's directory; it is written
          // back only when the user picks a different one.
          string settingValue = this.frmSettings.GetSettingValue("XMLExportFldr", Path.GetDirectoryName(Application.ExecutablePath));
          // A system variable equal to "Nazwa" in any letter case selects Nazwa, and "Nazwa" is
          // also the default passed in; any other text selects Indeks.
          P88Obrot_HelpersClass.EDISupplierItemCodeMap supplierItemCodeMap = FormSettingStore.GetSysVarsText(CommonInfo.ModuleName, "EDI", "SupplierItemCode", CommonInfo.ConnectionString, "Nazwa", -1).Equals("Nazwa", StringComparison.CurrentCultureIgnoreCase) ? P88Obrot_HelpersClass.EDISupplierItemCodeMap.Nazwa : P88Obrot_HelpersClass.EDISupplierItemCodeMap.Indeks;
          // The description mapping follows the same test, but any value other than "Nazwa"
          // selects Opis.
          P88Obrot_HelpersClass.EDIDescrItemCodeMap descrItemCodeMap = FormSettingStore.GetSysVarsText(CommonInfo.ModuleName, "EDI", "SupplierDescrItem", CommonInfo.ConnectionString, "Nazwa", -1).Equals("Nazwa", StringComparison.CurrentCultureIgnoreCase) ? P88Obrot_HelpersClass.EDIDescrItemCodeMap.Nazwa : P88Obrot_HelpersClass.EDIDescrItemCodeMap.Opis;
          // This is false when no warehouse is selected; otherwise it is read from the IndObceNaFa
          // column of the selected warehouse row.
          bool indObceNaFa = this.cbMagazyn.SelectedItem != null && (bool) ((DataRowView) this.cbMagazyn.SelectedItem)["IndObceNaFa"];
          // Both flags are on only when their system variable is exactly 1; the default 0 or any
          // other number leaves them off.
          bool ekspBezNrZam = FormSettingStore.GetSysVarsInt(CommonInfo.ModuleName, "EDI", "EkspBezNrZam", CommonInfo.ConnectionString, 0) == 1;
          bool nipBezKresek = FormSettingStore.GetSysVarsInt(CommonInfo.ModuleName, "EDI", "NIPBezKresek", CommonInfo.ConnectionString, 0) == 1;
          folderBrowserDialog.SelectedPath = settingValue;
          folderBrowserDialog.Description = "Wybierz folder do eksportu faktur EDI";
          int exportedCount = 0;
          if (folderBrowserDialog.ShowDialog() == DialogResult.OK)
          {
            if (folderBrowserDialog.SelectedPath != settingValue)
              this.frmSettings.SetSettingValue("XMLExportFldr", folderBrowserDialog.SelectedPath);
            F_LogWindow f2LogWindow = new F_LogWindow();
            f2LogWindow.SetTitle("Eksport faktur w formacie EDI");
            // The bar gets one step per selected row, and ProgressBarStep runs once per pass
            // whether the row succeeded or failed.
            f2LogWindow.ProgressBarMaxValue(this.dgMain.SelectedRows.Count);
            f2LogWindow.Show();
            P88Obrot_HelpersClass.ErrInfo errInfo = new P88Obrot_HelpersClass.ErrInfo();
            int posNumber = 1;
            foreach (DataGridViewRow selectedRow in (BaseCollection) this.dgMain.SelectedRows)
            {
              f2LogWindow.AddLogPos(posNumber++, "Dodaję fakturę " + (string) ((DataRowView) selectedRow.DataBoundItem)["NrDokum"]);
              // This is read for each row from the paying customer (IDPlatnika), so invoices for
              // different payers in one run can be exported differently.
              bool uzyjNrAwizo = P88Obrot_HelpersClass.GetCustomerParamInt(Convert.ToInt32(((DataRowView) selectedRow.DataBoundItem)["IDPlatnika"]), "EDI", "UzyjNrAwizo", 0) == 1;
              errInfo = P88Obrot_HelpersClass.EDIExportInvoice(Convert.ToInt32(((DataRowView) selectedRow.DataBoundItem)["ID"]), supplierItemCodeMap, descrItemCodeMap, indObceNaFa, ekspBezNrZam, nipBezKresek, uzyjNrAwizo, folderBrowserDialog.SelectedPath);
              // ErrNo 0 is plain success, and 10000 or more also counts as success with its ErrMsg
              // logged. Example: ErrNo 10002 marks the row OK, logs the text and sets EDI=1, while
              // ErrNo 5 logs an error and leaves the row unflagged.
              if (errInfo.ErrNo == 0 || errInfo.ErrNo >= 10000)
              {
                f2LogWindow.PosStateOK();
                if (errInfo.ErrNo >= 10000)
                  f2LogWindow.PosStateMessage(errInfo.ErrMsg);
                // Each document is flagged right after its own file succeeds, so a later failure
                // in the loop leaves earlier flags in place.
                CommonInfo.ExecuteNonQuerySQL($"UPDATE tblDokSprz SET EDI=1 WHERE ID={Convert.ToInt32(((DataRowView) selectedRow.DataBoundItem)["ID"])}");
                ++exportedCount;
              }
              else
                f2LogWindow.PosStateError(errInfo.ErrMsg);
              f2LogWindow.ProgressBarStep();
            }
            f2LogWindow.PosEndProcess();
            // The reload runs only when at least one row was exported, and it takes the first
            // selected row's ID, read before reloading.
            if (exportedCount > 0)
              this.LoadData(Convert.ToInt32(((DataRowView) this.dgMain.SelectedRows[0].DataBoundItem)["ID"]), true);
          }
        }
      }
    }

    /// <summary>
    /// Writes each selected invoice as KSeF XML into a user-chosen folder; the third argument is
    /// false here. When exactly one invoice is written with status 0, it offers XSD validation.
    /// </summary>
    private void EksportKSEF()
    {
      if (this.dgMain.SelectedRows.Count == 0)
      {
        int num1 = (int) MsgBox.Show("Zaznacz jedną lub więcej faktur do eksportu za pomocą myszy i klawiatury", "Uwaga");
      }
      else
      {
        using (FolderBrowserDialog folderBrowserDialog = new FolderBrowserDialog())
        {
          string settingValue = this.frmSettings.GetSettingValue("XMLKSeFExportFldr", Path.GetDirectoryName(Application.ExecutablePath));
          folderBrowserDialog.SelectedPath = settingValue;
          folderBrowserDialog.Description = "Wybierz folder do eksportu faktur KSeF";
          int exportedCount = 0;
          if (folderBrowserDialog.ShowDialog() == DialogResult.OK)
          {
            if (folderBrowserDialog.SelectedPath != settingValue)
              this.frmSettings.SetSettingValue("XMLKSeFExportFldr", folderBrowserDialog.SelectedPath);
            // From here on, settingValue holds the chosen export folder rather than the stored
            // setting.
            settingValue = folderBrowserDialog.SelectedPath;
            F_LogWindow f2LogWindow = new F_LogWindow();
            f2LogWindow.SetTitle("Eksport faktur w formacie XML KSeF");
            f2LogWindow.ProgressBarMaxValue(this.dgMain.SelectedRows.Count);
            f2LogWindow.Show();
            P88Obrot_HelpersClass.ErrInfo errInfo = new P88Obrot_HelpersClass.ErrInfo();
            int posNumber = 1;
            // The count is taken before the loop and used by the close-window and single-invoice
            // checks after it.
            int count = this.dgMain.SelectedRows.Count;
            foreach (DataGridViewRow selectedRow in (BaseCollection) this.dgMain.SelectedRows)
            {
              int logPos = posNumber;
              int nextLogPos = logPos + 1;
              f2LogWindow.AddLogPos(logPos, "Dodaję fakturę " + (string) ((DataRowView) selectedRow.DataBoundItem)["NrDokum"]);
              errInfo = P88Obrot_HelpersClass.KSeFExportInvoice_v3(Convert.ToInt32(((DataRowView) selectedRow.DataBoundItem)["ID"]), settingValue, false);
              if (errInfo.ErrNo == 0 || errInfo.ErrNo >= 10000)
              {
                f2LogWindow.PosStateOK();
                if (errInfo.ErrNo >= 10000)
                  f2LogWindow.PosStateMessage(errInfo.ErrMsg);
                ++exportedCount;
              }
              else
                f2LogWindow.PosStateError(errInfo.ErrMsg);
              f2LogWindow.ProgressBarStep();
              posNumber = nextLogPos;
            }
            f2LogWindow.PosEndProcess();
            if (exportedCount > 0)
              this.LoadData(Convert.ToInt32(((DataRowView) this.dgMain.SelectedRows[0].DataBoundItem)["ID"]), true);
            // The log window closes on its own only when every row succeeded; after any failure it
            // stays open so the errors can be read.
            if (exportedCount == count)
              f2LogWindow.Close();
            // After the loop errInfo holds the last row's result, which is the only one when count
            // is 1. Validation needs FullFileName and ErrNo exactly 0, so a 10000+ result with a
            // warning is not offered validation.
            if (count == 1 && errInfo.ErrNo == 0 && !string.IsNullOrEmpty(errInfo.FullFileName) && MsgBox.YesNo("Faktura została wyeksportowana do pliku XML KSeF, czy chcesz ją zwalidować?", "Uwaga"))
            {
              // The schemas come from the XSD files path, and the using block disposes the dialog
              // after it closes.
              using (F_WalidatorXML f2WalidatorXml = new F_WalidatorXML(errInfo.FullFileName, CommonInfo.GetFilesPath("XSD")))
              {
                int num5 = (int) ((Form) f2WalidatorXml).ShowDialog();
              }
            }
          }
        }
      }
    }

    /// <summary>
    /// Builds the list of invoices and awaits WyslijDoKSeF. Because the method is async void,
    /// callers carry on as soon as the first inner await yields. With sendToKSeF false, the
    /// invoices only go into the send buffer.
    /// </summary>
    private async void SendToDBorKSEF(bool sendToKSeF = false, DataTable listaPoz = null)
    {
      // A table passed in by the caller needs the same ID and NrDokum columns that are built here
      // from the grid selection.
      if (listaPoz == null)
      {
        listaPoz = new DataTable();
        listaPoz.Columns.Add("ID", typeof (int));
        listaPoz.Columns.Add("NrDokum", typeof (string));
        foreach (DataGridViewRow selectedRow in (BaseCollection) this.dgMain.SelectedRows)
          listaPoz.Rows.Add((object) (int) ((DataRowView) selectedRow.DataBoundItem)["ID"], (object) (string) ((DataRowView) selectedRow.DataBoundItem)["NrDokum"]);
      }
      if (listaPoz.Rows.Count == 0)
      {
        int num = (int) MsgBox.Show("Zaznacz jedną lub więcej faktur do eksportu za pomocą myszy i klawiatury", "Uwaga");
      }
      else
      {
        // The warehouse number comes from the warehouse combo and decides which tax ID is used to
        // log in; the grid reloads only when the call returns true.
        if (!await WyslijDoKSeF(this, Convert.ToInt16(this.cbMagazyn.SelectedValue), this._KSEFver, sendToKSeF, listaPoz))
          return;
        this.LoadData(Convert.ToInt32(listaPoz.Rows[0]["ID"]), true);
      }
    }

    /// <summary>
    /// Login happens before any export, so a failed login leaves every row untouched. In
    /// per-invoice mode a row counts only when its send succeeds or when there is no ObjectID to
    /// send. In batch mode exported rows count even if the batch send fails. Returns true when at
    /// least one row counted.
    /// </summary>
    internal static async Task<bool> WyslijDoKSeF(Form owner, short nrMag, KsefEnvironment ksefEnvironment, bool sendToKSeF, DataTable listaPoz)
    {
      int ileOK = 0;
      F_LogWindow frmLog = new F_LogWindow();
      frmLog.SetTitle("Eksport faktur do bufora KSeF (moduł P88-JPK)");
      frmLog.ProgressBarMaxValue(listaPoz.Rows.Count);
      frmLog.Show();
      P88Obrot_HelpersClass.ErrInfo errInfo = new P88Obrot_HelpersClass.ErrInfo();
      int posNumber = 1;
      // nrMag is formatted directly into the SQL, and only the first returned row is used.
      DataTable magazyn = CommonInfo.OpenSQLDataTable($"SELECT NIP, JednPodrz_NIP, JST, GV, IDWewn FROM tslMagazyn WHERE Nr_Mag={nrMag}", false, (string) null);
      // When the warehouse has no row, the company VAT ID is used, with CommonRegex.NonDigit
      // matches removed.
      string NIP = CommonRegex.NonDigit.Replace(CommonInfo.CompanyVatID, "");
      bool wsadowo = false;
      List<int> invoiceIDs = new List<int>();
      // For a found warehouse the NIP is the starting value. GV with a filled JednPodrz_NIP uses
      // that field; JST uses JednPodrz_NIP, or IDWewn if that is empty; otherwise a filled IDWewn
      // is used. IDWewn is taken as stored, with nothing removed. Example: GV and JST false with
      // IDWewn empty keeps the warehouse NIP.
      if (magazyn.Rows.Count > 0)
      {
        DataRow mag = magazyn.Rows[0];
        NIP = CommonRegex.NonDigit.Replace(mag["NIP"] as string, "");
        if ((bool) mag["GV"] && (mag["JednPodrz_NIP"] as string ?? string.Empty) != string.Empty)
          NIP = CommonRegex.NonDigit.Replace(mag["JednPodrz_NIP"] as string, "");
        else if ((bool) mag["JST"])
        {
          if ((mag["JednPodrz_NIP"] as string ?? string.Empty) != string.Empty)
            NIP = CommonRegex.NonDigit.Replace(mag["JednPodrz_NIP"] as string, "");
          else if ((mag["IDWewn"] as string ?? string.Empty) != string.Empty)
            NIP = mag["IDWewn"] as string;
        }
        else if ((mag["IDWewn"] as string ?? string.Empty) != string.Empty)
          NIP = mag["IDWewn"] as string;
      }
      // Batch mode is offered only for more than one row and only when sending, so single rows and
      // buffer-only runs always go one by one.
      if (listaPoz.Rows.Count > 1 && sendToKSeF && MsgBox.YesNo("Zaznaczono więcej niż 1 fakturę, czy wysłać w sesji wsadowej?", "Uwaga"))
        wsadowo = true;
      P88KSeFClient ksef = null;
      if (sendToKSeF)
      {
        try
        {
          // Login is logged as position 1; on success the log is cleared and the counter is
          // stepped back, so the first invoice again gets position 1.
          frmLog.AddLogPos(posNumber++, "Logowanie do KSeF");
          ksef = await P88KSeFClient.Create(ksefEnvironment);
          ksef.Initialize(CommonInfo.LoginName, NIP);
          await ksef.Authenticate();
          frmLog.ClearLog();
          --posNumber;
        }
        catch (KsefCertificateNotFoundException ex) when (ex.ExistsInDatabase)
        {
          // This branch is reached only when the login certificate is missing locally but exists
          // in the database. Every outcome returns false, so after a successful import the user
          // has to start the send again.
          if (!MsgBox.YesNo(ex.Message + "\r\n\r\nCzy zaimportować certyfikat z bazy?", "Uwaga"))
            return false;
          // The log window is hidden while the password prompt, owned by the calling form, is
          // shown.
          frmLog.Hide();
          string haslo = CommonInfo.PromptPassword(owner, "Importowanie certyfikatu", "Podaj hasło do certyfikatu:");
          frmLog.Show();
          // A null or empty password stops the run without importing.
          if (string.IsNullOrEmpty(haslo))
            return false;
          try
          {
            P88KSeFClient.ImportCertificate(KsefCertificateType.Login, CommonInfo.LoginName, haslo);
            MsgBox.Success("Certyfikat zaimportowany pomyślnie.");
          }
          catch (Exception importEx)
          {
            frmLog.PosStateError("Błąd importowania certyfikatu: " + importEx.Message);
          }
          frmLog.PosEndProcess();
          return false;
        }
        catch (Exception ex)
        {
          // Any other login failure is logged against the login position and ends the run before
          // any invoice is exported.
          frmLog.PosStateError("Błąd wysyłki do KSeF: " + ex.Message);
          frmLog.PosEndProcess();
          return false;
        }
      }
      foreach (DataRow row in listaPoz.Rows)
      {
        frmLog.AddLogPos(posNumber++, "Dodaję fakturę " + (string) row["NrDokum"]);
        // Every row is exported into the temp folder with the third argument true, and the ID used
        // for sending comes back in errInfo.ObjectID.
        errInfo = P88Obrot_HelpersClass.KSeFExportInvoice_v3(Convert.ToInt32(row["ID"]), Path.GetTempPath(), true);
        if (errInfo.ErrNo == 0 || errInfo.ErrNo >= 10000)
        {
          frmLog.PosStateOK();
          if (errInfo.ErrNo >= 10000)
            frmLog.PosStateMessage(errInfo.ErrMsg);
          else
            frmLog.PosStateMessage("Dodano do bufora wysyłki");
          // Sending happens inside the loop only in per-invoice mode. In batch and buffer-only
          // runs the ObjectIDs are only collected.
          if (sendToKSeF && !wsadowo)
          {
            if (errInfo.ObjectID != null)
            {
              frmLog.PosStateMessage("Wysyłka do KSeF");
              try
              {
                (string sessionRef, SessionInvoice invoice) = await ksef.SendAndGetInvoice(Convert.ToInt32(errInfo.ObjectID), null);
                // The prompt text treats status code 440 as an already accepted invoice. If the
                // user agrees, HandleDuplicate's returned invoice replaces this one, and its KSeF
                // number is the one stored.
                if (invoice.Status.Code == 440 && MsgBox.YesNo("KSeF zwrócił informację, że ta faktura została już wcześniej przyjęta.\r\n\r\nCzy pobrać dane oryginalnej faktury i zapisać jej numer KSeF?", "Uwaga"))
                  invoice = (await ksef.HandleDuplicate(sessionRef, invoice)).Item2;
                // Single quotes are doubled before the number goes into the SQL, and a null
                // KsefNumber becomes an empty string.
                CommonInfo.ExecuteNonQuerySQL($"UPDATE tblDokSprz SET NrKSeF = '{invoice.KsefNumber?.Replace("'", "''")}' WHERE ID={Convert.ToInt32(row["ID"])}");
              }
              catch (Exception ex)
              {
                frmLog.PosStateError("Błąd wysyłki do KSeF: " + ex.Message);
                // Using continue skips both the success count and ProgressBarStep for this row, so
                // the bar ends one step short per failed send.
                continue;
              }
            }
          }
          else if (errInfo.ObjectID != null)
            invoiceIDs.Add(Convert.ToInt32(errInfo.ObjectID));
          ++ileOK;
        }
        else
          frmLog.PosStateError(errInfo.ErrMsg);
        frmLog.ProgressBarStep();
      }
      // The batch goes out after the loop and only if at least one row exported; invoiceIDs can
      // still be empty when no row returned an ObjectID.
      if (ileOK > 0 && wsadowo)
      {
        try
        {
          frmLog.AddLogPos(posNumber++, "Wysyłka paczki " + invoiceIDs.Count.ToString() + " faktur");
          (string sessionRef, List<SessionInvoice> invoices) = await ksef.SendAndGetInvoices(invoiceIDs);
          frmLog.PosStateMessage($"Liczba faktur: {invoices.Count}");
          if (invoices.Count > 0)
          {
            // A single answer covers every 440 status in the batch.
            if (invoices.Any(x => x.Status.Code == 440) && MsgBox.YesNo("KSeF zwrócił informację, że część faktur z paczki została już wcześniej przyjęta.\r\n\r\nTa operacja pobierze dane wszystkich duplikatów wykrytych w paczce i zapisze ich numery KSeF.\r\n\r\nJeżeli chcesz pobrać dane tylko dla jednej faktury, wyślij tę fakturę osobno.\r\n\r\nCzy kontynuować?", "Uwaga"))
              await ksef.HandleDuplicate(sessionRef, invoices);
            // NrKSeF is copied from tblDeklaracje.UPO, and each collected ObjectID is matched
            // against ID_Deklaracji, not against the document ID. This runs for all collected IDs,
            // whatever each invoice's status.
            foreach (int invoiceID in invoiceIDs)
              CommonInfo.ExecuteNonQuerySQL($"update t\r\nset t.NrKSeF=d.UPO\r\nFROM tblDokSprz t\r\ninner join tblDeklaracje d on d.ID = t.ID_Deklaracji\r\nWHERE t.ID_Deklaracji={invoiceID}");
          }
          frmLog.PosStateOK();
        }
        catch (Exception ex)
        {
          // A batch failure is logged, but the return value still reflects the rows exported in
          // the loop.
          frmLog.PosStateError("Błąd wysyłki do KSeF: " + ex.Message);
        }
      }
      frmLog.PosEndProcess();
      return ileOK > 0;
    }

    private void btnExport_KSeF_Click(object sender, EventArgs e) { }
    private void btnExport_KSeF3_Click(object sender, EventArgs e) { EksportKSEF(); }
    /// <summary>
    /// Asks for confirmation before sending invoices whose DataWystawienia lies more than two days
    /// back, then sends with the KSeF flag on.
    /// </summary>
    private async void btnExport_BuforBramkaKSEF_Click(object sender, EventArgs e)
    {
      DateTime now = DateTime.Now;
      int oldInvoiceCount = 0; TimeSpan ts = TimeSpan.Zero;
      foreach (DataGridViewRow gridRow in (BaseCollection) this.dgMain.SelectedRows)
      {
        // Age is measured from the click, and TotalDays keeps the fraction, so 2.5 days counts as
        // too old while exactly 2 does not.
        TimeSpan timeSpan = now - (DateTime) ((DataRowView) gridRow.DataBoundItem)["DataWystawienia"];
        if (timeSpan.TotalDays > 2.0)
        {
          ++oldInvoiceCount;
          // ts keeps the span of the last too-old row found, which is the only one when a single
          // row is selected.
          ts = timeSpan;
        }
      }
      if (oldInvoiceCount > 0)
      {
        string message;
        // Several rows get the general question. One row aged 7 days or more gets a message naming
        // whole days, so 9.8 days shows 9 because ts.Days drops the fraction.
        if (this.dgMain.SelectedRows.Count > 1)
          message = "Zaznaczone faktury zawierają co najmniej jedną fakturę wystawioną więcej niż 2 dni temu. Czy chcesz wysłać te faktury do KSeF?";
        else if (ts.TotalDays >= 7.0)
          message = $"Czy jesteś pewny, że chcesz wysłać fakturę wystawioną {ts.Days} dni temu do KSeF?";
        else
          message = "Czy na pewno chcesz wysłać do KSeF fakturę wystawioną więcej niż 2 dni temu?";
        if (!MsgBox.YesNo(message, "Pytanie"))
          return;
      }
      SendToDBorKSEF(true, null);
    }
    /// <summary>
    /// This runs buffer-only, exporting the rows without logging in to KSeF or sending.
    /// </summary>
    private async void btnExport_BuforKSEF_Click(object sender, EventArgs e) { SendToDBorKSEF(false, null); }
    private void btnEdit_Click(object sender, EventArgs e) 
    {
      AddEdit(false, string.Empty, -1, -1, false);
    }
    private void btnDelete_Click(object sender, EventArgs e) { DeleteIt(); }
    private void btnFilter_Click(object sender, EventArgs e) 
    {
      FilterIt();
    }
    private void btnSearch_Click(object sender, EventArgs e) 
    {
      SearchIt();
    }
    private void btnExportToCSV_Click(object sender, EventArgs e) 
    {
      // The grid is exported with a semicolon as the field separator.
      CommonInfo.ExtractDatagridToCSV(dgMain, ";", false, true, false, false);
    }
    private void btnExit_Click(object sender, EventArgs e) 
    {
      Close();
    }
    private void btnRefresh_Click(object sender, EventArgs e) 
    {
      RefreshIt();
    }
    private void btnAdd_MouseEnter(object sender, EventArgs e) 
    {
      btnAdd.ShowDropDown();
    }
    /// <summary>
    /// Stops when LoginHasAppsRights("S", true) returns true. Otherwise one selected row opens the
    /// editor in clone mode, and several rows go to CloneMore.
    /// </summary>
    private void btnClone_Click(object sender, EventArgs e)
    {
      if (CommonInfo.LoginHasAppsRights("S", true))
        return;
      if (this.dgMain.SelectedRows.Count == 1)
      {
        // The single-row case clones the binding source's current record, not SelectedRows[0].
        DataRowView current = (DataRowView) this.bs.Current;
        this.AddEdit(true, Convert.ToString(this.cbTypDok.SelectedValue), -1, Convert.ToInt32(current["ID"]));
      }
      else
      {
        if (this.dgMain.SelectedRows.Count <= 1)
          return;
        List<int> cloneIDs = new List<int>();
        // IDs are collected from the highest selection index down to 0, so CloneMore receives them
        // in the reverse of SelectedRows order.
        for (int index = this.dgMain.SelectedRows.Count - 1; index >= 0; --index)
          cloneIDs.Add(Convert.ToInt32(((DataRowView) this.dgMain.SelectedRows[index].DataBoundItem)["ID"]));
        this.CloneMore(cloneIDs);
      }
    }
    private void btnClone_CurrentSelected_Click(object sender, EventArgs e)
    {
      // The same rights test as the main clone button applies, and a true result ends the handler.
      if (CommonInfo.LoginHasAppsRights("S", true))
        return;
      if (this.dgMain.SelectedRows.Count == 1)
      {
        DataRowView current = (DataRowView) this.bs.Current;
        this.AddEdit(true, Convert.ToString(this.cbTypDok.SelectedValue), -1, Convert.ToInt32(current["ID"]));
      }
      else
      {
        if (this.dgMain.SelectedRows.Count <= 1)
          return;
        List<int> cloneIDs = new List<int>();
        // The IDs are gathered in reverse index order, as in the main clone handler.
        for (int index = this.dgMain.SelectedRows.Count - 1; index >= 0; --index)
          cloneIDs.Add(Convert.ToInt32(((DataRowView) this.dgMain.SelectedRows[index].DataBoundItem)["ID"]));
        this.CloneMore(cloneIDs);
      }
    }
    private void btnClone_WybierzZListy_Click(object sender, EventArgs e) 
    {
      if (CommonInfo.LoginHasAppsRights("S", true))
        return;
      // The picker is limited to TypyFaktur.BezKorekt and allows several selections.
      using (F_DokSprzedazy_WybierzFa dokSprzedazyWybierzFa = new F_DokSprzedazy_WybierzFa(false))
      {
        dokSprzedazyWybierzFa.PokazFaktury = F_DokSprzedazy_WybierzFa.TypyFaktur.BezKorekt;
        dokSprzedazyWybierzFa.MutiSelect = true;
        if (dokSprzedazyWybierzFa.ShowDialog() != DialogResult.OK)
          return;
        // Exactly one pick opens the editor in clone mode on CurrIDDokSprz; any other count goes
        // to CloneMore.
        if (dokSprzedazyWybierzFa.ListaDokSprz.Count == 1)
        {
          this.AddEdit(true, Convert.ToString(this.cbTypDok.SelectedValue), -1, dokSprzedazyWybierzFa.CurrIDDokSprz);
        }
        else
        {
          this.CloneMore(dokSprzedazyWybierzFa.ListaDokSprz);
        }
      }
    }
    private void btnClone_MouseEnter(object sender, EventArgs e) 
    {
      btnClone.ShowDropDown();
    }
    /// <summary>
    /// Generates cyclic invoices for the chosen year, warehouse and document type, then offers to
    /// send them to KSeF and to print them.
    /// </summary>
    private void btnFakturaCykliczna_Click(object sender, EventArgs e)
    {
      if (CommonInfo.LoginHasAppsRights("S", true) || !MsgBox.YesNo("Ta funkcja generuje faktury cykliczne na podstawie stałych indeksów z kartoteki indeksów cyklicznych klienta, kontynuować?", "Uwaga"))
        return;
      if (this.cbRokObrotowy.SelectedItem == null || this.cbMagazyn.SelectedItem == null)
      {
        int num = (int) MsgBox.Show("Nieprawidłowy rok obrotowy lub magazyn", "Uwaga");
      }
      else
      {
        string strRokDoDodania = this.cbRokObrotowy.SelectedValue.ToString();
        // If the chosen year differs from CurrentStringContext and the user declines it, a second
        // question offers the context year instead; declining that too ends the handler.
        if ((string) this.cbRokObrotowy.SelectedValue != CommonInfo.CurrentStringContext && !MsgBox.YesNo("Bieżący rok obrotowy systemu to " + CommonInfo.CurrentStringContext + ", \r\nwybrany rok w oknie to " + this.cbRokObrotowy.SelectedValue.ToString() + ", \r\nfaktury zostaną dodane w roku " + this.cbRokObrotowy.SelectedValue.ToString() + ", kontynuować?", "Uwaga"))
        {
          if (!MsgBox.YesNo("Czy dodać je zatem w roku " + CommonInfo.CurrentStringContext, "Uwaga"))
            return;
          strRokDoDodania = CommonInfo.CurrentStringContext;
        }
        
        string strTypFaMag = "FVA";
        string strTypNumFaMag = "FVA";
        // The picker starts at FVA, and its choices replace the FVA defaults above; cancelling
        // ends the handler.
        using (F_DokSprzedazy_WybierzTyp dokSprzedazyWybierzTyp = new F_DokSprzedazy_WybierzTyp("FVA", 1))
        {
          if (dokSprzedazyWybierzTyp.ShowDialog() != DialogResult.OK)
          {
            int num = (int) MsgBox.Show("Nie wybrano typu faktury", "Uwaga");
            return;
          }
          strTypFaMag = dokSprzedazyWybierzTyp.CurrTypFa;
          strTypNumFaMag = dokSprzedazyWybierzTyp.CurrTypNumFa;
        }
        // The year combo is switched to the year that will actually be used.
        this.cbRokObrotowy.SelectedValue = (object) strRokDoDodania;
        
        using (F_DokSprzedazy_Cykliczne dokSprzedazyCykliczne = new F_DokSprzedazy_Cykliczne(strRokDoDodania, Convert.ToInt16(this.cbMagazyn.SelectedValue), strTypFaMag, strTypNumFaMag))
        {
          if (dokSprzedazyCykliczne.ShowDialog() == DialogResult.OK)
          {
            // SendToDBorKSEF is async void, so the print question can appear once sending reaches
            // its first await, while the send is still running.
            if (MsgBox.YesNo("Czy wysłać wygenerowane faktury do KSeF?", "Pytanie"))
              this.SendToDBorKSEF(true, dokSprzedazyCykliczne.ListaPozycji);
            if (MessageBox.Show("Czy wydrukować wygenerowane faktury?", "Pytanie", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
              // Any print form already open is closed first, so only one print window shows this
              // run.
              FRPrintingForm.F_PrintFR formOpen = CommonInfo.FindFormOpen<FRPrintingForm.F_PrintFR>();
              if (formOpen != null)
                formOpen.Close();
              // PPA and KPA use the DokumentSprzP1 report, and every other type uses
              // DokumentSprz1.
              FRPrintingForm.F_PrintFR f2PrintFr = !(strTypFaMag == "PPA") && !(strTypFaMag == "KPA") ? new FRPrintingForm.F_PrintFR(FRPrintingForm.F_PrintFR.zest.DokumentSprz1) : new FRPrintingForm.F_PrintFR(FRPrintingForm.F_PrintFR.zest.DokumentSprzP1);
              // CurrID comes from the grid's current row, while ListaPozycji carries the generated
              // invoices.
              f2PrintFr.CurrID = Convert.ToInt32(((DataRowView) this.bs.Current)["ID"]);
              f2PrintFr.ListaPozycji = dokSprzedazyCykliczne.ListaPozycji;
              f2PrintFr.ReportFriendlyName = "Faktura";
              f2PrintFr.MdiParent = this.MdiParent;
              f2PrintFr.Show();
            }
          }
        }
      }
    }
    private void btnPrint_DrukujDokument_Click(object sender, EventArgs e) => PrintIt(F_DokSprzedazy.typWydruku.dokument);
    private void btnPrint_DrukujSpecyfikacje_Click(object sender, EventArgs e) => PrintIt(F_DokSprzedazy.typWydruku.specyfikacja);
  }
}
