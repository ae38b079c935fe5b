/*
 * Builds and delivers one FastReport report from the chosen template for the current report kind.
 * It loads the .frx file, or starts an empty report when the designer is requested, and reads an
 * optional HTML mail body. It then makes one pass per row of listaPozycji, or a single pass when
 * that table is empty. Each pass registers company data, context parameters and the detail source,
 * either the caller's objects or a DataTable, into the shared frReport. It then previews, prints,
 * exports to PDF, mails or opens the designer according to typWydruku.
 */
using System.Data;
using lanroVio;

namespace FRPrintingForm
{
    public partial class F_PrintFR
    {
        /// <summary>
        /// Loads the chosen template, registers the company data, the context and the data the caller handed
        /// over (DaneSzczegolowe as qSzczegoly, ObjectToPrint/ObjectHeaderToPrint as business objects; without them
        /// the kind's own rows, PobierzDane), once per
        /// row of ListaPozycji or once, and sends the report to the target given by typWydruku.
        /// </summary>
        public void LoadReport(TypWydruku typWydruku)
        {
            // An empty template box falls back to the kind's enum name, so kind DokumentMag with
            // no template chosen looks for DokumentMag.frx in reportPath.
            rptFileName = cbSzablon.Text == "" ? _iNrZest.ToString() : cbSzablon.Text;
            string frxFile = Path.Combine(reportPath, rptFileName + ".frx");
            if (!File.Exists(frxFile))
            {
                // Only the designer may proceed without a template file; every other target warns
                // and stops before any data is opened.
                if (typWydruku != TypWydruku.Design)
                {
                    MessageBox.Show("Brak definicji raportu: " + rptFileName + " w lokalizacji: " + reportPath, "Ostrzeżenie", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                // A fresh Report is given the missing path as FileName, so the designer starts
                // empty with that target name instead of editing whatever frReport held before.
                frReport = new FastReport.Report();
                frReport.FileName = frxFile;
            }
            else
            {
                frReport.Load(frxFile);
            }
            // This minimal body is used whenever the mail template cannot be read, because the
            // empty catch swallows every read failure.
            string mailBody = @"<html><body></body></html>";
            try
            {
                mailBody = File.ReadAllText(CommonInfo.GetFilesPath("Szablony", CommonInfo.ModuleName, mailTemplateName + ".html"));
            }
            catch
            {
            }
            // The log window is always created but shown only for a mail run over listaPozycji
            // rows, where it records one entry per row.
            F_LogWindow f = new();
            int iReportsNo = 1;
            // With three rows in listaPozycji there are three passes, each filling and sending the
            // report separately; with zero rows there is exactly one pass.
            if (listaPozycji.Rows.Count != 0)
            {
                if (typWydruku == TypWydruku.Mail)
                    f.Show();
                iReportsNo = listaPozycji.Rows.Count;
            }
            for (int iCurrReport = 0; iCurrReport < iReportsNo; iCurrReport++)
            {
                bool blDanych = false;
                bool eRes = false;
                // The progress form is closed in the finally block even when loading data throws,
                // but the exception still leaves the method because there is no catch here.
                F_ProgressForm frmProgress = new F_ProgressForm();
                frmProgress.HideProgressBar = true;
                frmProgress.InfoMsg = "Przygotowuję dane";
                frmProgress.Show();
                try
                {
                    frmProgress.StepMsg = "Otwieram dane firmy";
                    Otworz_qFirma();
                    frReport.SetParameterValue("Nazwa", CurrName);
                    frReport.SetParameterValue("AppVersion", CommonInfo.AppVersion);
                    frReport.SetParameterValue("ModuleName", CommonInfo.ModuleName);
                    frReport.SetParameterValue("UserName", CommonInfo.UserName);
                    frReport.SetParameterValue("JK", JK);
                    frReport.SetParameterValue("OkrSpr", OkrSpr);
                    frReport.SetParameterValue("RokObr", RokObr);
                    frReport.RegisterData(qFirma, "qFirma");
                    frmProgress.StepMsg = "Otwieram dane szczegółów wydruku";
                    // Every column of the current row becomes a report parameter named after the
                    // column; these are set after the fixed parameters, so a column named, say, JK
                    // overrides the context value.
                    if (listaPozycji.Rows.Count != 0)
                        foreach (DataColumn c in listaPozycji.Columns)
                            frReport.SetParameterValue(c.ColumnName, listaPozycji.Rows[iCurrReport][c]);
                    // The header object is wrapped in a one-element array so FastReport sees it as
                    // a data source; the last argument limits how deep nested properties are
                    // registered.
                    if (ObjectHeaderToPrint != null)
                        frReport.RegisterData(new[] { ObjectHeaderToPrint }, ObjectHeaderType?.Name ?? "qNaglowek", 2);
                    if (ObjectToPrint != null)
                    {
                        // A single non-enumerable object is wrapped the same way, so one record
                        // still yields a one-row source.
                        System.Collections.IEnumerable lista = ObjectToPrint as System.Collections.IEnumerable ?? new[] { ObjectToPrint };
                        blDanych = lista.Cast<object>().Any();
                        // The preview table is offered only when there is data and the target is
                        // not the designer; its true result ends the whole method below.
                        if (blDanych && typWydruku != TypWydruku.Design)
                            eRes = ShowPreviewTable(ObjectToPrint);
                        // named by the listed type (Deklaracja, JPK_V7M, Faktura_v3), down to an invoice's or a register's lines
                        frReport.RegisterData(lista, (ObjectType?.IsGenericType == true ? ObjectType.GetGenericArguments()[0] : ObjectType)?.Name ?? "qSzczegoly", 5);
                    }
                    else
                    {
                        // A kind that its caller hands no rows gets its own (the Zestawienia).
                        qSzczegoly = daneSzczegolowe.Rows.Count == 0 && typWydruku != TypWydruku.Design ? PobierzDane(iCurrReport) : daneSzczegolowe.Copy();
                        // The caller's table is copied, so filtering through dvSzczegoly never
                        // touches daneSzczegolowe.
                        blDanych = qSzczegoly.Rows.Count > 0;
                        dvSzczegoly = new DataView(qSzczegoly);
                        // dvSzczegoly is passed by ref, and whatever view it holds afterwards is
                        // the one registered as qSzczegoly.
                        if (blDanych && typWydruku != TypWydruku.Design)
                            eRes = ShowPreviewTable(ref dvSzczegoly);
                        frReport.RegisterData(dvSzczegoly, "qSzczegoly");
                        // A document's header and VAT by rate (PobierzDane: DokumentMag, DokumentSprz1, DokumentSprzP1).
                        foreach (var (dane, zrodlo) in new[] { (qNaglowek, "qNaglowek"), (qSzczegoly_D1, "qSzczegoly_D1") })
                            if (dane.Rows.Count > 0)
                                frReport.RegisterData(dane, zrodlo);
                    }
                }
                finally
                {
                    frmProgress.Close();
                    frmProgress.Dispose();
                }
                // A true result returns at once, skipping any remaining rows and the final
                // PosEndProcess call.
                if (eRes)
                    return;
                // An empty source stops every target except the designer, which can still edit a
                // template without data.
                if (!blDanych && typWydruku != TypWydruku.Design)
                {
                    MessageBox.Show("Brak danych do wydruku", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    f.PosEndProcess();
                    return;
                }
                // This name feeds the PDF file name, the temporary attachment and the default mail
                // title.
                string nazwa = reportFriendlyName == string.Empty ? rptFileName : reportFriendlyName;
                try
                {
                    switch (typWydruku)
                    {
                        case TypWydruku.Preview:
                            frReport.PrintSettings.Copies = (int)nudIleKopii.Value;
                            frReport.Show(this.MdiParent);
                            break;
                        case TypWydruku.Print:
                            // A chosen printer suppresses the print dialog; with none chosen
                            // FastReport's own dialog settings apply.
                            if (cbPrinters.Text != String.Empty)
                            {
                                frReport.PrintSettings.ShowDialog = false;
                                frReport.PrintSettings.Printer = cbPrinters.Text;
                            }
                            frReport.PrintSettings.Copies = (int)nudIleKopii.Value;
                            frReport.Print();
                            break;
                        case TypWydruku.PDF:
                            // Prepare must run before Export, because the export writes the
                            // prepared pages.
                            frReport.Prepare();
                            dlgSave.Title = "Zapisz raport do formatu PDF";
                            dlgSave.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
                            dlgSave.FileName = nazwa + ".pdf";
                            dlgSave.DefaultExt = ".pdf";
                            if (dlgSave.ShowDialog() == DialogResult.OK)
                                frReport.Export(new FastReport.Export.Pdf.PDFExport(), dlgSave.FileName);
                            break;
                        case TypWydruku.Mail:
                            // SMTP settings are required unless the default mail client is used.
                            if (!useDefClient && CommonInfo.SMTPSerwer.Equals(String.Empty))
                            {
                                MessageBox.Show(@"Nie można wysłać, nie ustawiono parametrów poczty", @"Uwaga");
                                f.PosEndProcess();
                                return;
                            }
                            frReport.Prepare();
                            // The minute-precision timestamp separates attachments of different
                            // runs in the temp folder.
                            string tempFileName = Path.Combine(Path.GetTempPath(), CommonInfo.GetSafeFileName(DateTime.Now.ToString("yyyyMMddHHmm") + "_" + nazwa + ".pdf"));
                            frReport.Export(new FastReport.Export.Pdf.PDFExport(), tempFileName);
                            // Rows in listaPozycji mean direct SMTP sending with logging;
                            // otherwise the default client or the F_SendMail form lets the user
                            // send interactively.
                            if (listaPozycji.Rows.Count > 0)
                            {
                                f.AddLogPos(iCurrReport, nazwa);
                                if (mailToAddress.Trim() == string.Empty)
                                {
                                    f.PosStateError(@"brak email");
                                    // A blank address is logged as an error for this row and the
                                    // loop moves on to the next row.
                                    continue;
                                }
                                SendSMTPMail msg = new()
                                {
                                    SMTPLogin = CommonInfo.SMTPAccount,
                                    EMail = CommonInfo.SMTPEmail,
                                    SMTPPwd = CommonInfo.SMTPPwd,
                                    SMTPServer = CommonInfo.SMTPSerwer,
                                    Protocol = CommonInfo.SMTPProtocol,
                                    SMTPPort = CommonInfo.SMTPPort,
                                    SMTPEncryption = CommonInfo.SMTPEncAsInt(),
                                    RequireAuth = CommonInfo.SMTPAuth
                                };
                                // The mail title falls back to the report name when MailTitle is
                                // empty.
                                if (msg.SendMail(mailTitle == string.Empty ? nazwa : mailTitle, mailBody, mailToAddress, string.Empty, "", "", [tempFileName], false))
                                    f.PosStateOK();
                                else
                                    f.PosStateError(@"błąd wysyłania");
                            }
                            else if (useDefClient)
                            {
                                // An empty address is replaced by a placeholder recipient for the
                                // user to overwrite in the client dialog.
                                var msg = new MapiMailMessage(@"Raport " + nazwa, @"W załączeniu raport")
                                {
                                    Recipients = { mailToAddress == string.Empty ? @"tu@wpisz.adres.com" : mailToAddress },
                                    Files = { tempFileName },
                                };
                                msg.ShowDialog();
                            }
                            else
                            {
                                new F_SendMail(mailToAddress, string.Empty, mailTemplateName, mailTitle == string.Empty ? nazwa : mailTitle, [tempFileName], new Dictionary<string, string>(), false)
                                {
                                    EMail = CommonInfo.SMTPEmail,
                                    SMTPServer = CommonInfo.SMTPSerwer,
                                    SMTPLogin = CommonInfo.SMTPAccount,
                                    SMTPPwd = CommonInfo.SMTPPwd,
                                    Protocol = CommonInfo.SMTPProtocol,
                                    SMTPPort = CommonInfo.SMTPPort,
                                    SMTPEncryption = CommonInfo.SMTPEncAsInt(),
                                    RequireAuth = CommonInfo.SMTPAuth,
                                    MdiParent = this.MdiParent
                                }.Show();
                            }
                            break;
                        case TypWydruku.Design:
                            frReport.Design(this.MdiParent);
                            // The template list is reloaded after the designer call returns.
                            LoadTemplates(string.Empty);
                            break;
                    }
                }
                catch (Exception ex)
                {
                    // Failures while delivering are shown and the loop continues with the next
                    // row.
                    MessageBox.Show("Błąd: " + ex.Message + " w " + ex.Source, "Błąd");
                }
            }
            // Reached only when no pass returned early; the early exits call PosEndProcess
            // themselves where they need it.
            f.PosEndProcess();
        }
    }
}
