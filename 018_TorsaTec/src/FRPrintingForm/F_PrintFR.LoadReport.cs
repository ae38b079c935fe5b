/*
 * Builds a FastReport report from a template file, fills it with data read per document kind, and
 * sends it to preview, printer, PDF, e-mail or the designer. The template comes from the chosen
 * template name or, failing that, the report kind's enum name. The company data and common
 * parameters are registered on every pass. Each kind then loads its own header and detail tables
 * into the form's shared fields (currID, qNaglowek, qSzczegoly, dvSzczegoly, reportFriendlyName).
 * The output step reads those fields afterwards. The fields are overwritten on each pass, so each
 * pass's output reflects only the row it just loaded.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Windows.Forms;
using FastReport;
using FastReport.Export.Pdf;
using lanroVio;

namespace FRPrintingForm
{
	// LoadReport of 018's print window, joined as 017's copy builds it: the template, the company data, one pass a listed row,
	// then preview, print, PDF, e-mail or the designer; the data of each report as its callers and SetupParameters prepare it.
	public partial class F_PrintFR : Form
	{
		/// <summary>
		/// Builds and runs one report of the given output kind. With rows in listaPozycji it
		/// repeats once per row, so one PDF or e-mail per selected document; with no rows it runs
		/// once with the current ID or preloaded data. hasData means the report has data to print;
		/// stopRequested means the preview table asked to stop.
		/// </summary>
		public void LoadReport(F_PrintFR.TypWydruku typWydruku)
		{
			// Cleared on each call so the PDF target folder is asked for once per call and then
			// reused by every later pass of the loop.
			this.PDFFolder = string.Empty;
			// If any control fails validation, nothing is loaded or printed.
			if (!base.ValidateChildren())
			{
				MessageBox.Show("Uzupełnij wymagane pola do zestawień", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				return;
			}
			bool hasData = false;
			bool stopRequested = false;
			string templateName = string.Empty;
			// With no template chosen, the enum name of _iNrZest is used. For example, KSeF looks
			// for KSeF.frx under reportPath.
			if (this.cbSzablon.Text == "")
			{
				templateName = this._iNrZest.ToString();
			}
			else
			{
				templateName = this.cbSzablon.Text;
			}
			string pathName = Path.Combine(this.reportPath, templateName + ".frx");
			// A missing template stops every output kind except Design. Design gets an empty
			// Report whose FileName points at the expected path, so the designer has a file to
			// save to.
			if (!File.Exists(pathName))
			{
				if (typWydruku != F_PrintFR.TypWydruku.Design)
				{
					MessageBox.Show("Brak definicji raportu: " + templateName + " w lokalizacji: " + this.reportPath, "Ostrzeżenie", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
					return;
				}
				this.frReport = new Report();
				this.frReport.FileName = pathName;
			}
			else
			{
				this.frReport.Load(pathName);
			}
			// The fallback body is used when the template file cannot be read. Any exception from
			// the read is swallowed, so a missing mail template never stops the report.
			string mailBody = "<html><body></body></html>";
			try
			{
				mailBody = File.ReadAllText(CommonInfo.GetFilesPath(new string[]
				{
					"Szablony",
					CommonInfo.ModuleName,
					this.mailTemplateName + ".html"
				}));
			}
			catch
			{
			}
			// The log window is always created but shown only when mailing listed rows. Its
			// positions are filled only on the SMTP mass-mailing path.
			F_LogWindow f_LogWindow = new F_LogWindow();
			// Number of passes: one per row of listaPozycji. Otherwise, for KSeF with more than
			// one invoice in ObjectToPrint, one per invoice. Otherwise one pass. For example, 3
			// listed rows give passes i = 0, 1, 2.
			int runCount = 1;
			if (this.listaPozycji.Rows.Count != 0)
			{
				if (typWydruku == F_PrintFR.TypWydruku.Mail)
				{
					f_LogWindow.Show();
				}
				runCount = this.listaPozycji.Rows.Count;
			}
			else if (this._iNrZest == F_PrintFR.zest.KSeF && this.ObjectToPrint is System.Collections.IList fakturyKSeF && fakturyKSeF.Count > 1)
			{
				runCount = fakturyKSeF.Count;
			}
			for (int i = 0; i < runCount; i++)
			{
				// Reset per pass, so a listed document without data does not inherit the previous
				// pass's result.
				hasData = false;
				// The progress form covers only the data-loading phase. The finally block closes
				// it even when a query throws.
				F_ProgressForm f_ProgressForm = new F_ProgressForm();
				f_ProgressForm.HideProgressBar = true;
				f_ProgressForm.InfoMsg = "Przygotowuję dane";
				f_ProgressForm.Show();
				try
				{
					f_ProgressForm.StepMsg = "Otwieram dane firmy";
					// Company data and the common parameters are registered again on every pass,
					// before the kind-specific tables.
					this.Otworz_qFirma();
					this.frReport.SetParameterValue("Nazwa", this.CurrName);
					this.frReport.SetParameterValue("AppVersion", CommonInfo.AppVersion);
					this.frReport.SetParameterValue("ModuleName", CommonInfo.ModuleName);
					this.frReport.SetParameterValue("UserName", CommonInfo.UserName);
					this.frReport.RegisterData(this.qFirma, "qFirma");
					f_ProgressForm.StepMsg = "Otwieram dane szczegółów wydruku";
					string textSQLQuery;
					switch (this._iNrZest)
					{
					case F_PrintFR.zest.DokumentMag:
					case F_PrintFR.zest.Dokument2Mag_Spec:
						if (this.listaPozycji.Rows.Count > 0)
						{
							// With listed rows, each pass takes its document ID from row i. With
							// none, the currID already set by the caller is used.
							this.currID = Convert.ToInt32(this.listaPozycji.Rows[i]["ID"]);
						}
						textSQLQuery = string.Format("exec [dbo].[sp_DokMag_Widok] {0}", this.currID);
						if (CommonInfo.OpenSQLDataTable(textSQLQuery, out this.qNaglowek, false, null))
						{
							if (this.qNaglowek.Rows.Count > 0)
							{
								// The friendly name is "Dok_", then the document number (empty
								// when null), then an underscore and the issue date as eight
								// digits yyyyMMdd. It later names the PDF and the mail subject.
								this.reportFriendlyName = "Dok_" + (this.qNaglowek.Rows[0]["NrDokum"] as string ?? string.Empty) + ((DateTime)this.qNaglowek.Rows[0]["DataWystawienia"]).ToString("_yyyyMMdd");
							}
							if (this._iNrZest == F_PrintFR.zest.DokumentMag)
							{
								textSQLQuery = string.Format("exec [dbo].[sp_DokMagSzcz_Widok] {0}", this.currID);
								// For DokumentMag, data counts only when the detail view returns
								// rows. The _FR procedure's table is then loaded as qSzczegoly_D1.
								if (CommonInfo.OpenSQLDataTable(textSQLQuery, out this.qSzczegoly, false, null) && this.qSzczegoly.Rows.Count > 0)
								{
									textSQLQuery = string.Format("exec [dbo].[sp_DokMagSzcz_FR] {0}", this.currID);
									this.qSzczegoly_D1 = CommonInfo.OpenSQLDataTable(textSQLQuery, false, null);
									hasData = true;
								}
							}
							else
							{
								// The specification variant marks data as present once the header
								// query succeeds, even when it returns no detail rows.
								textSQLQuery = string.Format("exec [dbo].[sp_DokMagSzcz_Spec] {0}", this.currID);
								this.qSzczegoly = CommonInfo.OpenSQLDataTable(textSQLQuery, false, null);
								hasData = true;
							}
						}
						// The detail table is wrapped in a DataView so ShowPreviewTable can set a
						// RowFilter on it. That filter is what the report prints and what triggers
						// the watermark below.
						this.dvSzczegoly = new DataView(this.qSzczegoly);
						if (hasData && typWydruku != F_PrintFR.TypWydruku.Design)
						{
							stopRequested = this.ShowPreviewTable(ref this.dvSzczegoly);
						}
						if (this._iNrZest == F_PrintFR.zest.DokumentMag)
						{
							// These three parameters and the D1 table are registered only for
							// DokumentMag. The Spec template does not receive them.
							this.frReport.SetParameterValue("TypCeny", this.cbWgCeny.SelectedIndex);
							this.frReport.SetParameterValue("CoPokazac", this.cbPokaz1.SelectedIndex);
							this.frReport.SetParameterValue("Kolejnosc", this.cbKolejnosc.SelectedIndex);
							this.frReport.RegisterData(this.qSzczegoly_D1, "qSzczegoly_D1");
						}
						this.frReport.RegisterData(this.qNaglowek, "qNaglowek");
						this.frReport.RegisterData(this.dvSzczegoly, "qSzczegoly");
						break;
					case F_PrintFR.zest.DokumentSprz1:
					case F_PrintFR.zest.DokumentSprzP1:
						// The sales document: header, lines, VAT by rate and advance invoices it settles.
						if (this.listaPozycji.Rows.Count > 0)
						{
							this.currID = Convert.ToInt32(this.listaPozycji.Rows[i]["ID"]);
						}
						textSQLQuery = string.Format("exec [dbo].[sp_DokSprz_Widok] {0}", this.currID);
						if (CommonInfo.OpenSQLDataTable(textSQLQuery, out this.qNaglowek, false, null))
						{
							if (this.qNaglowek.Rows.Count > 0)
							{
								// Invoices are named "Faktura_" and protocols "Protokol_",
								// followed by the document number.
								this.reportFriendlyName = (this._iNrZest == F_PrintFR.zest.DokumentSprz1 ? "Faktura_" : "Protokol_") + Convert.ToString(this.qNaglowek.Rows[0]["NrDokum"]);
							}
							textSQLQuery = string.Format("exec [dbo].[sp_DokSprzSzcz_Widok] {0}", this.currID);
							// Data counts only when the document has lines. The VAT-by-rate and
							// advance-invoice tables are loaded whenever the header query
							// succeeded.
							if (CommonInfo.OpenSQLDataTable(textSQLQuery, out this.qSzczegoly, false, null) && this.qSzczegoly.Rows.Count > 0)
							{
								hasData = true;
							}
							this.qSzczegoly_D1 = CommonInfo.OpenSQLDataTable(string.Format("exec [dbo].[sp_DokSprzSzcz_VAT] {0}", this.currID), false, null);
							this.qSzczegoly_D2 = CommonInfo.OpenSQLDataTable(string.Format("exec sp_DokSprzSzcz_ListaZal {0}", this.currID), false, null);
						}
						this.dvSzczegoly = new DataView(this.qSzczegoly);
						if (hasData && typWydruku != F_PrintFR.TypWydruku.Design)
						{
							stopRequested = this.ShowPreviewTable(ref this.dvSzczegoly);
						}
						this.frReport.RegisterData(this.qNaglowek, "qNaglowek");
						this.frReport.RegisterData(this.dvSzczegoly, "qSzczegoly");
						this.frReport.RegisterData(this.qSzczegoly_D1, "qSzczegoly_D1");
						this.frReport.RegisterData(this.qSzczegoly_D2, "qSzczegoly_D2");
						this.frReport.SetParameterValue("Duplikat", this.chbDuplikat.Checked);
						this.frReport.SetParameterValue("DuplikatZDnia", this.dtpDuplikat.Value);
						break;
					case F_PrintFR.zest.NotaKor1:
						// The correction note its callers name by CurrID: the note's texts, its customer and the sales document it corrects.
						using (var cmd = new Microsoft.Data.SqlClient.SqlCommand(@"SELECT NT.*, KL.Nazwa_Firmy, KL.Ulica, KL.Kod_Pocztowy, KL.Miasto, KL.NIP, DS.NrDokum, DS.DataWystawienia AS DataWystDokSprz FROM tblNoty NT
LEFT JOIN tblKlienci KL ON KL.IDOdbiorcy = NT.IDODbiorcy LEFT JOIN tblDokSprz DS ON DS.ID = NT.ID_DokSprz WHERE NT.ID = @ID", CommonInfo.Conn))
						{
							// The note ID is passed as a SQL parameter. This kind always uses
							// currID and ignores listaPozycji.
							cmd.Parameters.AddWithValue("@ID", this.currID);
							this.qNaglowek = new DataTable();
							new Microsoft.Data.SqlClient.SqlDataAdapter(cmd).Fill(this.qNaglowek);
						}
						if (this.qNaglowek.Rows.Count > 0)
						{
							// Finding the note header is enough to mark data as present. No detail
							// table is registered for this kind.
							this.reportFriendlyName = "Nota_" + Convert.ToString(this.qNaglowek.Rows[0]["NrKolejny"]);
							hasData = true;
						}
						this.frReport.RegisterData(this.qNaglowek, "qNaglowek");
						break;
					case F_PrintFR.zest.KSeF:
						// The e-invoices the caller hands over (ObjectToPrint), one report a pass.
						if (this.ObjectToPrint is System.Collections.IList faktury && faktury.Count > 0)
						{
							// Each pass registers a one-element list, so the template sees a
							// single invoice. Math.Min keeps the index in range when the pass
							// count came from listaPozycji. For example, with 3 invoices, pass 1
							// registers faktury[1], and a pass 5 would reuse faktury[2].
							System.Collections.ArrayList jedna = new System.Collections.ArrayList { faktury[Math.Min(i, faktury.Count - 1)] };
							// The last argument is FastReport's maximum nesting level, so nested
							// objects of the invoice down to that depth are exposed as data.
							this.frReport.RegisterData(jedna, "Faktura", 5);
							hasData = true;
						}
						break;
					default:
						// The other reports print the rows their caller prepared (ZestDef among them); a kind that its caller
						// hands none (the menu's reports) gets its own from the panels' choices (PobierzDane).
						this.qSzczegoly = this.daneSzczegolowe.Rows.Count == 0 && typWydruku != F_PrintFR.TypWydruku.Design ? this.PobierzDane(i) : this.daneSzczegolowe;
						if (this.qSzczegoly.Rows.Count > 0)
						{
							hasData = true;
						}
						this.dvSzczegoly = new DataView(this.qSzczegoly);
						if (hasData && typWydruku != F_PrintFR.TypWydruku.Design)
						{
							stopRequested = this.ShowPreviewTable(ref this.dvSzczegoly);
						}
						this.frReport.RegisterData(this.dvSzczegoly, "qSzczegoly");
						break;
					}
				}
				finally
				{
					f_ProgressForm.Close();
					f_ProgressForm.Dispose();
				}
				// Stopping from the preview table ends the whole call. Any remaining passes are
				// skipped, and PosEndProcess is not reached.
				if (stopRequested)
				{
					return;
				}
				// With no listed rows, an empty result is reported and ends the call. With listed
				// rows, a document without data is skipped silently and the loop moves on.
				if (!hasData && this.listaPozycji.Rows.Count == 0)
				{
					MessageBox.Show("Brak danych do wydruku", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					return;
				}
				if (hasData)
				{
					try
					{
						// A row filter set in the preview table marks every page with a watermark,
						// so a filtered printout is recognisable.
						if (this.dvSzczegoly != null && !string.IsNullOrEmpty(this.dvSzczegoly.RowFilter))
						{
							Watermark watermark = new Watermark();
							watermark.Enabled = true;
							watermark.Text = "Dane filtrowane";
							foreach (ReportPage reportPage in this.frReport.Pages)
							{
								reportPage.Watermark = watermark;
							}
						}
						switch (typWydruku)
						{
						case F_PrintFR.TypWydruku.Preview:
							// The copy count from the form is applied before the preview, so
							// printing from the preview window uses it.
							this.frReport.PrintSettings.Copies = (int)this.nudIleKopii.Value;
							this.frReport.Show(base.MdiParent);
							break;
						case F_PrintFR.TypWydruku.Print:
							// A chosen printer suppresses the print dialog. With none chosen,
							// FastReport's own print settings and dialog apply.
							if (this.cbPrinters.Text != string.Empty)
							{
								this.frReport.PrintSettings.ShowDialog = false;
								this.frReport.PrintSettings.Printer = this.cbPrinters.Text;
							}
							this.frReport.PrintSettings.Copies = (int)this.nudIleKopii.Value;
							this.frReport.Print();
							break;
						case F_PrintFR.TypWydruku.PDF:
						{
							PDFExport pdfexport = new PDFExport();
							// A single pass always goes through the save dialog. The default file
							// name is the friendly name or, if that is empty, the template name.
							if (runCount < 2)
							{
								this.frReport.Prepare();
								this.dlgSave.Title = "Zapisz raport do formatu PDF";
								this.dlgSave.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
								this.dlgSave.FileName = CommonInfo.GetSafeFileName(((this.reportFriendlyName == string.Empty) ? templateName : this.reportFriendlyName) + ".pdf");
								this.dlgSave.DefaultExt = ".pdf";
								if (this.dlgSave.ShowDialog() == DialogResult.OK)
								{
									this.frReport.Export(pdfexport, this.dlgSave.FileName);
								}
							}
							else
							{
								// When one PDF for many is checked, the first pass prepares afresh
								// and later passes call Prepare(true), which appends their pages
								// to the already prepared report.
								if (i == 0 || !this.cmsPDF_JedenDlaWielu.Checked)
								{
									this.frReport.Prepare();
								}
								else
								{
									this.frReport.Prepare(true);
								}
								// Separate files: the folder is asked for once and kept in
								// PDFFolder for later passes. Cancelling the folder dialog ends
								// the whole call.
								if (!this.cmsPDF_JedenDlaWielu.Checked)
								{
									if (this.PDFFolder == string.Empty)
									{
										using (FolderBrowserDialog folderBrowserDialog = new FolderBrowserDialog())
										{
											folderBrowserDialog.Description = "Wskaż folder docelowy dla plików PDF";
											folderBrowserDialog.ShowNewFolderButton = true;
											folderBrowserDialog.RootFolder = Environment.SpecialFolder.Desktop;
											if (folderBrowserDialog.ShowDialog() == DialogResult.OK)
											{
												this.PDFFolder = folderBrowserDialog.SelectedPath;
											}
											else
											{
												return;
											}
										}
									}
									// The file path is passed through CommonInfo.GetNextFileName
									// before export.
									this.frReport.Export(pdfexport, CommonInfo.GetNextFileName(Path.Combine(this.PDFFolder, CommonInfo.GetSafeFileName(((this.reportFriendlyName == string.Empty) ? templateName : this.reportFriendlyName) + ".pdf"))));
								}
								else if (i == runCount - 1)
								{
									this.dlgSave.Title = "Zapisz raport do formatu PDF";
									this.dlgSave.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
									this.dlgSave.FileName = CommonInfo.GetSafeFileName(((this.reportFriendlyName == string.Empty) ? templateName : this.reportFriendlyName) + ".pdf");
									this.dlgSave.DefaultExt = ".pdf";
									if (this.dlgSave.ShowDialog() == DialogResult.OK)
									{
										this.frReport.Export(pdfexport, this.dlgSave.FileName);
									}
								}
							}
							break;
						}
						case F_PrintFR.TypWydruku.Mail:
						{
							// Mass mailing skips the confirmation. Otherwise the user confirms,
							// seeing the address or a marker when it is empty.
							if (this.massMailing || MessageBox.Show("Czy chcesz wysłać raport PDF na adres e-mail klienta: " + ((this.mailToAddress == "") ? " - brak adresu - " : this.mailToAddress), "Uwaga", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
							{
								this.frReport.Prepare();
								PDFExport mailPdfExport = new PDFExport();
								// The PDF goes to the temp folder under the friendly or template
								// name, as the attachment for the default mail client.
								string pdfFile = Path.Combine(Path.GetTempPath(), CommonInfo.GetSafeFileName(((this.reportFriendlyName == string.Empty) ? templateName : this.reportFriendlyName) + ".pdf"));
								this.frReport.Export(mailPdfExport, pdfFile);
								if (this.mailUseDefClient)
								{
									// The default mail client gets a placeholder recipient when no
									// address is known. The user can still edit it in the client's
									// window.
									new MapiMailMessage("Raport " + ((this.reportFriendlyName == string.Empty) ? templateName : this.reportFriendlyName), "W załączeniu raport")
									{
										Recipients = 
										{
											(this.mailToAddress == string.Empty) ? "tu@wpisz.adres.com" : this.mailToAddress
										},
										Files = 
										{
											pdfFile
										}
									}.ShowDialog();
									// After the client window, a warehouse document can be marked
									// as sent by e-mail, on the user's confirmation.
									if (this._iNrZest == F_PrintFR.zest.DokumentMag && MessageBox.Show("Czy zaznaczyć dokument jako wysłany emailem?", "Uwaga", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
									{
										SetDokMagMailStatus(this.CurrID);
									}
								}
								else
								{
									Dictionary<string, string> dictionary = new Dictionary<string, string>();
									if (this.massMailing)
									{
										// The SMTP path prepares and exports again under a
										// timestamped name. The fallback there is rptFileName, not
										// templateName.
										this.frReport.Prepare();
										mailPdfExport = new PDFExport();
										pdfFile = Path.Combine(Path.GetTempPath(), CommonInfo.GetSafeFileName(DateTime.Now.ToString("yyyyMMddHHmm") + "_" + ((this.reportFriendlyName == string.Empty) ? this.rptFileName : this.reportFriendlyName) + ".pdf"));
										this.frReport.Export(mailPdfExport, pdfFile);
										lanroVio.SendSMTPMail sendSMTPMail = new lanroVio.SendSMTPMail();
										sendSMTPMail.SMTPLogin = CommonInfo.SMTPAccount;
										sendSMTPMail.EMail = CommonInfo.SMTPEmail;
										sendSMTPMail.SMTPPwd = CommonInfo.SMTPPwd;
										sendSMTPMail.SMTPServer = CommonInfo.SMTPSerwer;
										sendSMTPMail.SMTPPort = CommonInfo.SMTPPort;
										// Encryption is 1 only for the exact setting "SSL". Any
										// other value gives 0.
										sendSMTPMail.SMTPEncryption = (CommonInfo.SMTPEnc == "SSL") ? 1 : 0;
										sendSMTPMail.RequireAuth = CommonInfo.SMTPAuth;
										// The log position is added before sending, so PosStateOK
										// or PosStateError marks this row.
										f_LogWindow.AddLogPos(i, this.reportFriendlyName);
										if (sendSMTPMail.SendMail((this.mailTitle == string.Empty) ? this.reportFriendlyName : this.mailTitle, mailBody, this.mailToAddress, this.mailCopyToSender ? CommonInfo.SMTPEmail : string.Empty, this.mailToName, string.Empty, new string[]
										{
											pdfFile
										}, false))
										{
											f_LogWindow.PosStateOK();
											if (this._iNrZest == F_PrintFR.zest.DokumentMag)
											{
												SetDokMagMailStatus(this.CurrID);
											}
										}
										else
										{
											f_LogWindow.PosStateError("błąd wysyłania");
										}
										// The temp PDF is deleted after sending. A failed delete
										// is ignored.
										try
										{
											File.Delete(pdfFile);
										}
										catch
										{
										}
										// Leaves the Mail case, so the interactive send window
										// below is not opened during mass mailing.
										break;
									}
									// The recipient's name goes to F_SendMail under "nazwisko",
									// with an empty "imie".
									dictionary.Add("nazwisko", this.mailToName);
									dictionary.Add("imie", string.Empty);
									F_SendMail f_SendMail = new F_SendMail(this.mailToAddress, "", CommonInfo.GetFilesPath(new string[]
									{
										"Szablony",
										CommonInfo.ModuleName,
										this.mailTemplateName + ".html"
									}), (this.mailTitle == string.Empty) ? this.reportFriendlyName : this.mailTitle, new string[]
									{
										pdfFile
									}, dictionary, false);
									f_SendMail.WindowState = FormWindowState.Maximized;
									f_SendMail.EMail = CommonInfo.SMTPEmail;
									f_SendMail.SMTPServer = CommonInfo.SMTPSerwer;
									f_SendMail.SMTPLogin = CommonInfo.SMTPAccount;
									f_SendMail.SMTPPwd = CommonInfo.SMTPPwd;
									f_SendMail.SMTPPort = CommonInfo.SMTPPort;
									f_SendMail.SMTPEncryption = CommonInfo.SMTPEncAsInt();
									f_SendMail.RequireAuth = CommonInfo.SMTPAuth;
									// A warehouse document is marked as mailed only when the send
									// window closes with OK.
									if (f_SendMail.ShowDialog() == DialogResult.OK && this._iNrZest == F_PrintFR.zest.DokumentMag)
									{
										SetDokMagMailStatus(this.CurrID);
									}
								}
							}
							break;
						}
						case F_PrintFR.TypWydruku.Design:
							this.frReport.Design(base.MdiParent);
							// The template list is reloaded after the designer call.
							this.LoadTemplates();
							break;
						}
					}
					catch (Exception ex)
					{
						// Errors while producing output are shown, and the loop continues with the
						// next pass.
						MessageBox.Show("Błąd: " + ex.Message + " w " + ex.Source, "Błąd");
					}
				}
			}
			// Reached only when every pass ran without an early return.
			f_LogWindow.PosEndProcess();
		}
	}
}
