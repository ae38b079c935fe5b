/*
 * Loads a FastReport template and turns it into a preview, a printout, a PDF file, an e-mail or a
 * designer session, and holds the form's event handlers. F_PrintFR_Load sets the report folder,
 * the printer list and rptFileName, and each action button calls LoadReport with its output kind.
 * LoadReport picks the .frx file, then for each pass fills qNaglowek, qSzczegoly and dvSzczegoly
 * according to _iNrZest and sets report parameters. It lets ShowPreviewTable filter or stop, then
 * sends the result to the chosen output. frReport, the data tables, reportFriendlyName and
 * PDFFolder are form fields shared by every pass and every call.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.IO;
using System.Runtime.CompilerServices;
using FastReport;
using FastReport.Utils;
using FastReport.Export.Pdf;
using lanroVio;
using TorsaTec;

namespace FRPrintingForm
{
	public partial class F_PrintFR : Form
	{
		/// <summary>
		/// Builds and runs one report of the given output kind. With rows in listaPozycji it
		/// repeats once per row, so one PDF or e-mail per selected document; with no rows it runs
		/// once with the current ID or preloaded data. hasData means the report has data to print;
		/// stopRequested means the preview table asked to stop.
		/// </summary>
		private void LoadReport(F_PrintFR.TypWydruku typWydruku)
		{
			// Cleared on each call so that a multi-row PDF run asks for a folder once, on its
			// first pass, and then reuses it for the remaining rows.
			this.PDFFolder = string.Empty;
			// ValidateChildren runs the Validating handlers of the child controls. If any of them
			// cancels, nothing is loaded.
			if (!base.ValidateChildren())
			{
				MessageBox.Show("Uzupełnij wymagane pola do zestawień", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				return;
			}
			bool hasData = false;
			bool stopRequested = false;
			string templateName = string.Empty;
			// An empty template combo falls back to the report kind's enum name. For example,
			// DokumentMag with no template picked gives reportPath\DokumentMag.frx.
			if (this.cbSzablon.Text == "")
			{
				templateName = this._iNrZest.ToString();
			}
			else
			{
				templateName = this.cbSzablon.Text;
			}
			string pathName = Path.Combine(this.reportPath, templateName + ".frx");
			// A missing file is an error only for output. In Design mode a new empty Report is
			// created, and its FileName points at the expected path so the designer has a target
			// to save to.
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
			// Default used when the HTML mail template can't be read, since the empty catch
			// swallows any read error. Only the mass-mailing SMTP branch uses this body.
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
			// The log window is always created but is shown only for Mail runs over list rows.
			// PosEndProcess at the end is called in either case.
			F_LogWindow f_LogWindow = new F_LogWindow();
			// The number of passes is the row count of listaPozycji. For example, 3 selected rows
			// give passes i = 0, 1, 2. With no rows there is a single pass that uses currID or
			// data set by the caller.
			int runCount = 1;
			if (this.listaPozycji.Rows.Count != 0)
			{
				if (typWydruku == F_PrintFR.TypWydruku.Mail)
				{
					f_LogWindow.Show();
				}
				runCount = this.listaPozycji.Rows.Count;
			}
			for (int i = 0; i < runCount; i++)
			{
				// Reset on each pass so that a row without data does not inherit the previous
				// row's flag and get output anyway.
				hasData = false;
				// The progress form is modeless and closed in finally, so it disappears even when
				// a query throws. That exception still leaves LoadReport, because this block has
				// no catch.
				F_ProgressForm f_ProgressForm = new F_ProgressForm();
				f_ProgressForm.HideProgressBar = true;
				f_ProgressForm.InfoMsg = "Przygotowuję dane";
				f_ProgressForm.Show();
				try
				{
					f_ProgressForm.StepMsg = "Otwieram dane firmy";
					// Company data and the common parameters are registered for every report kind
					// before the kind-specific data.
					this.Otworz_qFirma();
					this.frReport.SetParameterValue("Nazwa", this.CurrName);
					this.frReport.SetParameterValue("AppVersion", CommonInfo.AppVersion);
					this.frReport.SetParameterValue("ModuleName", CommonInfo.ModuleName);
					this.frReport.SetParameterValue("UserName", CommonInfo.UserName);
					this.frReport.RegisterData(this.qFirma, "qFirma");
					f_ProgressForm.StepMsg = "Otwieram dane szczegółów wydruku";
					string textSQLQuery;
					// A report kind with no case here registers no detail data, so hasData stays
					// false. Without list rows that leads to the no-data message.
					F_PrintFR.zest zest = this._iNrZest;
					switch (zest)
					{
					case F_PrintFR.zest.ZestMat_1Dokument: // the materials that the document window lists from its lines' recipes
					case F_PrintFR.zest.ZestDef:
						// These kinds take their rows from daneSzczegolowe, filled by the caller,
						// and run no query.
						if (this.daneSzczegolowe.Rows.Count > 0)
						{
							hasData = true;
						}
						this.dvSzczegoly = new DataView(this.daneSzczegolowe);
						if (hasData && typWydruku != F_PrintFR.TypWydruku.Design)
						{
							// ShowPreviewTable receives the view by ref and may filter or replace
							// it; a true result stops the whole run. The view is registered only
							// afterwards, so the report sees the filtered rows.
							stopRequested = this.ShowPreviewTable(ref this.dvSzczegoly);
						}
						this.frReport.RegisterData(this.dvSzczegoly, "qSzczegoly");
						break;
					case F_PrintFR.zest.DokumentMag:
					case F_PrintFR.zest.Dokument2Mag_Spec:
						// On each pass the document ID is taken from the "ID" column of row i.
						// Without list rows, the currID set by the caller stays.
						if (this.listaPozycji.Rows.Count > 0)
						{
							this.currID = Convert.ToInt32(this.listaPozycji.Rows[i]["ID"]);
						}
						textSQLQuery = string.Format("exec [dbo].[sp_DokMag_Widok] {0}", this.currID);
						// If the header query fails, qSzczegoly keeps whatever table it held
						// before, and hasData stays false for this pass.
						if (CommonInfo.OpenSQLDataTable(textSQLQuery, out this.qNaglowek, false, null))
						{
							if (this.qNaglowek.Rows.Count > 0)
							{
								// The name is "Dok_" + NrDokum + "_" + issue date as yyyyMMdd. A
								// null NrDokum gives "Dok__" followed by the date. This name later
								// becomes the PDF file name and the mail subject.
								this.reportFriendlyName = "Dok_" + (this.qNaglowek.Rows[0]["NrDokum"] as string ?? string.Empty) + ((DateTime)this.qNaglowek.Rows[0]["DataWystawienia"]).ToString("_yyyyMMdd");
							}
							// DokumentMag counts as having data only when detail rows exist, and
							// only then loads the second set for qSzczegoly_D1. The Spec variant
							// sets hasData even for an empty result.
							if (this._iNrZest == F_PrintFR.zest.DokumentMag)
							{
								textSQLQuery = string.Format("exec [dbo].[sp_DokMagSzcz_Widok] {0}", this.currID);
								if (CommonInfo.OpenSQLDataTable(textSQLQuery, out this.qSzczegoly, false, null) && this.qSzczegoly.Rows.Count > 0)
								{
									textSQLQuery = string.Format("exec [dbo].[sp_DokMagSzcz_FR] {0}", this.currID);
									this.qSzczegoly_D1 = CommonInfo.OpenSQLDataTable(textSQLQuery, false, null);
									hasData = true;
								}
							}
							else
							{
								textSQLQuery = string.Format("exec [dbo].[sp_DokMagSzcz_Spec] {0}", this.currID);
								this.qSzczegoly = CommonInfo.OpenSQLDataTable(textSQLQuery, false, null);
								hasData = true;
							}
						}
						this.dvSzczegoly = new DataView(this.qSzczegoly);
						if (hasData && typWydruku != F_PrintFR.TypWydruku.Design)
						{
							stopRequested = this.ShowPreviewTable(ref this.dvSzczegoly);
						}
						if (this._iNrZest == F_PrintFR.zest.DokumentMag)
						{
							// These three parameters pass the combos' SelectedIndex values, which
							// are -1 when nothing is selected.
							this.frReport.SetParameterValue("TypCeny", this.cbWgCeny.SelectedIndex);
							this.frReport.SetParameterValue("CoPokazac", this.cbPokaz1.SelectedIndex);
							this.frReport.SetParameterValue("Kolejnosc", this.cbKolejnosc.SelectedIndex);
						}
						this.frReport.RegisterData(this.qNaglowek, "qNaglowek");
						this.frReport.RegisterData(this.dvSzczegoly, "qSzczegoly");
						if (this._iNrZest == F_PrintFR.zest.DokumentMag)
						{
							this.frReport.RegisterData(this.qSzczegoly_D1, "qSzczegoly_D1");
						}
						break;
					case F_PrintFR.zest.HDI2DokMag:
						// Unlike the cases above, this one never reads listaPozycji, so every pass
						// uses the same currID.
						textSQLQuery = string.Format("exec [dbo].[sp_DokMag_Widok] {0}", this.currID);
						if (CommonInfo.OpenSQLDataTable(textSQLQuery, out this.qNaglowek, false, null))
						{
							// Only items with nonzero WymaganeHDI are included. Quantities are
							// summed per item and per batch, permit, origin and expiry, which are
							// read from the delivery line joined through ID_Dostawy.
							textSQLQuery = string.Format("select DS.WK, DS.Indeks, KO.Nazwa, NULLIF(KO.Opis,'') AS Opis, NULLIF(DS.Opis, '') AS OpisPoz, KO.JM, JM.Precyzja, SUM(DS.Ilosc) AS Ilosc, KO.WymaganeHDI,\r\n\t                                                           NULLIF(DSS.NrPartii,'') AS NrPartii, NULLIF(DSS.NrZezw, '') AS NrZezw, NULLIF(DSS.IDKRajuPochTowaru,'') AS IDKRajuPochTowaru, DSS.TerminPrzydDoSpoz  from tblDokMagSzcz DS \r\n                                                        LEFT JOIN tblDokMagSzcz DSS ON DSS.ID = DS.ID_Dostawy\r\n                                                        INNER JOIN tblKartOp KO ON KO.WK=DS.WK AND KO.Indeks = DS.Indeks\r\n                                                        INNER JOIN tslJednostkaMiary JM ON JM.JM = KO.JM\r\n                                                        WHERE KO.WymaganeHDI<>0 AND DS.ID_DokMag={0}\r\n                                                        GROUP BY DS.WK, DS.Indeks, KO.Nazwa, NULLIF(KO.Opis,''), NULLIF(DS.Opis, ''), KO.JM, JM.Precyzja, KO.WymaganeHDI,\r\n\t                                                           NULLIF(DSS.NrPartii,''), NULLIF(DSS.NrZezw, ''), NULLIF(DSS.IDKRajuPochTowaru,''), DSS.TerminPrzydDoSpoz  \r\n                                                        ORDER BY KO.Nazwa", this.currID);
							if (CommonInfo.OpenSQLDataTable(textSQLQuery, out this.qSzczegoly, false, null) && this.qSzczegoly.Rows.Count > 0)
							{
								hasData = true;
							}
						}
						this.dvSzczegoly = new DataView(this.qSzczegoly);
						// Page visibility follows currShortID: 1 shows the HDI pages, 2 shows the
						// SJ pages, 3 shows both, and any other value hides both. A page whose
						// name contains both strings follows the HDI rule; pages with neither are
						// left as they are.
						for (int j = 0; j < this.frReport.Pages.Count; j++)
						{
							if (this.frReport.Pages[j].Name.Contains("HDI"))
							{
								this.frReport.Pages[j].Visible = (this.currShortID == 1 || this.currShortID == 3);
							}
							else if (this.frReport.Pages[j].Name.Contains("SJ"))
							{
								this.frReport.Pages[j].Visible = (this.currShortID == 2 || this.currShortID == 3);
							}
						}
						if (hasData && typWydruku != F_PrintFR.TypWydruku.Design)
						{
							stopRequested = this.ShowPreviewTable(ref this.dvSzczegoly);
						}
						this.frReport.SetParameterValue("WymaganeHDI", this.currShortID);
						this.frReport.RegisterData(this.qNaglowek, "qNaglowek");
						this.frReport.RegisterData(this.dvSzczegoly, "qSzczegoly");
						break;
					case F_PrintFR.zest.Zest1_WykazNarzWyp:
						// Also uses caller-supplied rows, and passes currName as the Pracownik
						// parameter.
						if (this.daneSzczegolowe.Rows.Count > 0)
						{
							hasData = true;
						}
						this.dvSzczegoly = new DataView(this.daneSzczegolowe);
						if (hasData && typWydruku != F_PrintFR.TypWydruku.Design)
						{
							stopRequested = this.ShowPreviewTable(ref this.dvSzczegoly);
						}
						this.frReport.RegisterData(this.dvSzczegoly, "qSzczegoly");
						this.frReport.SetParameterValue("Pracownik", this.currName);
						break;
					case F_PrintFR.zest.ZestSprz_1Cennik:
					{
						// The prices valid on the day of the kind chosen, of the items of the document whose warehouse, code,
						// number and year its window hands in CurrTextID (", nrMag, kodDok, 'NrDokum', 'RokObr'"), as 018's price list.
						DataTable cennik = DaneWydruku.Cennik(this.dtpNaDzien.Value.Date, this.currTextID);
						// Keeps all rows when cbPokaz1 is empty; otherwise keeps only rows whose
						// RodzajCennika equals its text, ignoring case. hasData is taken from the
						// count after this filter.
						this.qSzczegoly = cennik.Rows.Cast<DataRow>().Where(r => this.cbPokaz1.Text == string.Empty
							|| string.Equals(Convert.ToString(r["RodzajCennika"]), this.cbPokaz1.Text, StringComparison.OrdinalIgnoreCase)).DoTabeli(cennik);
						hasData = this.qSzczegoly.Rows.Count > 0;
						this.dvSzczegoly = new DataView(this.qSzczegoly);
						if (hasData && typWydruku != F_PrintFR.TypWydruku.Design)
						{
							stopRequested = this.ShowPreviewTable(ref this.dvSzczegoly);
						}
						this.frReport.RegisterData(this.dvSzczegoly, "qSzczegoly");
						this.frReport.SetParameterValue("NaDzien", this.dtpNaDzien.Value.Date);
						this.frReport.SetParameterValue("TypCennika", this.cbPokaz1.Text);
						break;
					}
					case F_PrintFR.zest.ZestMag_1ZestDokSzcz:
					{
						// The warehouse combo is set to the current context so that the Nazwa_Mag
						// parameter below shows that warehouse's name.
						this.cbMagazyn.SelectedValue = CommonInfo.CurrentIDContext;
						// The format has 19 placeholders, {0} to {18}, and the list below must add
						// exactly 19 values in the same order. Quoted slots get text with each '
						// doubled, and the two dates are formatted as yyyyMMdd.
						string cmdText = "exec [rno_ZestDokMag] '{0:yyyyMMdd}', '{1:yyyyMMdd}', {2}, {3}, '{4}', '{5}', {6}, {7}, '{8}', {9}, {10}, '{11}', '{12}', '{13}', '{14}', '{15}', '{16}', {17}, {18}";
						List<object> list = new List<object>();
						list.Add(((DateTime)this.dtpOdDnia.Value).Date);
						list.Add(((DateTime)this.dtpDoDnia.Value).Date);
						list.Add(CommonInfo.CurrentIDContext);
						// strNULL goes into unquoted slots for values that are absent. A WK of -1
						// is treated as absent.
						list.Add((IxmeZo.P88ObrNarzSettings.WK == -1) ? F_PrintFR.strNULL : IxmeZo.P88ObrNarzSettings.WK.ToString());
						list.Add(this.tbOdbiorcy.Text.Replace("'", "''"));
						list.Add((this.stringParam_1 ?? string.Empty).Replace("'", "''"));
						list.Add(F_PrintFR.strNULL);
						list.Add(F_PrintFR.strNULL);
						list.Add(string.Empty);
						list.Add(0);
						list.Add((byte)this.cbKolejnosc.SelectedIndex);
						list.Add(this.tbNabywcy.Text.Replace("'", "''"));
						list.Add(this.tbMiejscaDostawy.Text.Replace("'", "''"));
						list.Add(string.Empty);
						list.Add(string.Empty);
						list.Add(string.Empty);
						list.Add(string.Empty);
						// Without a selected assortment the slot gets strNULL. Otherwise it gets
						// the selected value, which is cast to int.
						list.Add((this.cbAsortyment.SelectedItem == null) ? F_PrintFR.strNULL : ((int)this.cbAsortyment.SelectedValue).ToString());
						list.Add(this.chbAsortymentPomin.Checked ? 1 : 0);
						textSQLQuery = string.Format(cmdText, list.ToArray());
						this.qSzczegoly = CommonInfo.OpenSQLDataTable(textSQLQuery, false, null);
						// Set without checking the result, so this report is produced even when
						// the procedure returns no rows.
						hasData = true;
						this.dvSzczegoly = new DataView(this.qSzczegoly);
						if (hasData && typWydruku != F_PrintFR.TypWydruku.Design)
						{
							stopRequested = this.ShowPreviewTable(ref this.dvSzczegoly);
						}
						this.frReport.RegisterData(this.dvSzczegoly, "qSzczegoly");
						this.frReport.SetParameterValue("OdDnia", ((DateTime)this.dtpOdDnia.Value).Date);
						this.frReport.SetParameterValue("DoDnia", ((DateTime)this.dtpDoDnia.Value).Date);
						this.frReport.SetParameterValue("Nr_Mag", CommonInfo.CurrentIDContext);
						this.frReport.SetParameterValue("Nazwa_Mag", this.cbMagazyn.Text);
						this.frReport.SetParameterValue("Kart_Mag", this.cbWK.Text);
						this.frReport.SetParameterValue("Klienci", this.tbOdbiorcy.Text);
						this.frReport.SetParameterValue("KodyDok", this.stringParam_1);
						this.frReport.SetParameterValue("NrZamWlasnego", this.tbNrZamowieniaWlasnego.Text);
						this.frReport.SetParameterValue("NrZamOdKlienta", this.tbNrZamOdKlienta.Text);
						this.frReport.SetParameterValue("NrZlecenia", string.Empty);
						this.frReport.SetParameterValue("AkronimIndeksu", string.Empty);
						this.frReport.SetParameterValue("RodzajIndeksu", string.Empty);
						this.frReport.SetParameterValue("GrupaIndeksu", string.Empty);
						this.frReport.SetParameterValue("TypIndeksu", string.Empty);
						this.frReport.SetParameterValue("Asortyment", (this.chbAsortymentPomin.Checked ? "pomiń: " : string.Empty) + this.cbAsortyment.Text);
						break;
					}
					case F_PrintFR.zest.Wsp_Klienci1_SprVAT:
						if (this.listaPozycji.Rows.Count > 0)
						{
							// The client ID is read from the first column of row i, not from an
							// "ID" column.
							this.currID = Convert.ToInt32(this.listaPozycji.Rows[i][0]);
						}
						textSQLQuery = string.Format("select KL.IDOdbiorcy, KL.Akronim, KL.Nazwa_Firmy, KL.Ulica, KL.Miasto, KL.Kod_Pocztowy, KL.IDKraju, KR.Nazwa AS Kraj_Nazwa, KL.NIP from tblKlienci KL \r\nLEFT JOIN tslKraje KR ON KR.IDKraju = KL.IDKraju\r\nWHERE KL.IDOdbiorcy={0}", this.currID);
						this.qNaglowek = CommonInfo.OpenSQLDataTable(textSQLQuery, false, null);
						// currName "HistoriaVAT" selects Typ 0 and any other value selects Typ 1.
						// The same test sets VATUE below to empty or "UE". Rows come newest first,
						// with Stan 0, 1 and anything else mapped to three labels.
						textSQLQuery = string.Format("select DataSpr, Stan, RefID,\r\n    CASE\tWHEN Stan=0 THEN 'Nieaktywny' \r\n\t        WHEN Stan=1 THEN 'Aktywny' \r\n\t\t\tELSE 'Zwolniony' END AS Stan_Opis \r\nfrom tblKlienciStatusVAT WHERE IDOdbiorcy={0} and Typ={1} ORDER BY DataSpr DESC", this.currID, (this.currName == "HistoriaVAT") ? 0 : 1);
						if (CommonInfo.OpenSQLDataTable(textSQLQuery, out this.qSzczegoly, false, null) && this.qSzczegoly.Rows.Count > 0)
						{
							hasData = true;
						}
						this.dvSzczegoly = new DataView(this.qSzczegoly);
						if (hasData && typWydruku != F_PrintFR.TypWydruku.Design)
						{
							stopRequested = this.ShowPreviewTable(ref this.dvSzczegoly);
						}
						this.frReport.RegisterData(this.qNaglowek, "qNaglowek");
						this.frReport.RegisterData(this.dvSzczegoly, "qSzczegoly");
						this.frReport.SetParameterValue("VATUE", (this.currName == "HistoriaVAT") ? string.Empty : "UE");
						break;
					}
				}
				finally
				{
					f_ProgressForm.Close();
					f_ProgressForm.Dispose();
				}
				// Stopping returns at once: the remaining rows are skipped, and PosEndProcess is
				// not called.
				if (stopRequested)
				{
					return;
				}
				// The no-data message appears only for a single run. Over list rows, a row without
				// data is skipped silently and the loop goes on.
				if (!hasData && this.listaPozycji.Rows.Count == 0)
				{
					MessageBox.Show("Brak danych do wydruku", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					return;
				}
				if (hasData)
				{
					try
					{
						// A non-empty RowFilter means the preview table narrowed the rows, so
						// every page gets a watermark saying the data is filtered.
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
							this.frReport.PrintSettings.Copies = (int)this.nudIleKopii.Value;
							this.frReport.Show(base.MdiParent);
							break;
						case F_PrintFR.TypWydruku.Print:
							// With no printer name in the combo, the print settings keep their
							// dialog and printer as they are.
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
							// A single run prepares the report and asks for one file name,
							// starting on the Desktop.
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
								// With cmsPDF_JedenDlaWielu checked, passes after the first call
								// Prepare(true), which appends their pages to those already
								// prepared. The combined document is saved once, on the last pass.
								// Unchecked, each pass is prepared fresh and exported as its own
								// file.
								if (i == 0 || !this.cmsPDF_JedenDlaWielu.Checked)
								{
									this.frReport.Prepare();
								}
								else
								{
									this.frReport.Prepare(true);
								}
								if (!this.cmsPDF_JedenDlaWielu.Checked)
								{
									// The folder is asked for only on the first pass that needs
									// it. Cancelling returns from LoadReport, which ends the run.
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
									// The file name is the friendly name, or the template name
									// when that is empty, passed through GetSafeFileName and
									// GetNextFileName inside PDFFolder.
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
							// Mass mailing skips the confirmation. Otherwise the user is asked
							// once per pass and may decline for that pass only.
							if (this.massMailing || MessageBox.Show("Czy chcesz wysłać raport PDF na adres e-mail klienta: " + ((this.mailToAddress == "") ? " - brak adresu - " : this.mailToAddress), "Uwaga", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
							{
								this.frReport.Prepare();
								PDFExport pdfexport2 = new PDFExport();
								// The PDF goes to the system temp folder under the friendly or
								// template name, and that path is attached to the mail.
								string pdfFile = Path.Combine(Path.GetTempPath(), CommonInfo.GetSafeFileName(((this.reportFriendlyName == string.Empty) ? templateName : this.reportFriendlyName) + ".pdf"));
								this.frReport.Export(pdfexport2, pdfFile);
								// The default mail client opens with the PDF attached. Afterwards
								// a DokumentMag can be marked as mailed, but only if the user
								// confirms.
								if (this.mailUseDefClient)
								{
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
									if (this._iNrZest == F_PrintFR.zest.DokumentMag && MessageBox.Show("Czy zaznaczyć dokument jako wysłany emailem?", "Uwaga", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
									{
										SetDokMagMailStatus(this.CurrID);
									}
								}
								else
								{
									Dictionary<string, string> dictionary = new Dictionary<string, string>();
									// Mass mailing prepares and exports again to a second temp
									// file named with a yyyyMMddHHmm prefix and an rptFileName
									// fallback. It sends that file over SMTP, logs the result for
									// row i, and deletes the file.
									if (this.massMailing)
									{
										this.frReport.Prepare();
										pdfexport2 = new PDFExport();
										pdfFile = Path.Combine(Path.GetTempPath(), CommonInfo.GetSafeFileName(DateTime.Now.ToString("yyyyMMddHHmm") + "_" + ((this.reportFriendlyName == string.Empty) ? this.rptFileName : this.reportFriendlyName) + ".pdf"));
										this.frReport.Export(pdfexport2, pdfFile);
										lanroVio.SendSMTPMail sendSMTPMail = new lanroVio.SendSMTPMail();
										sendSMTPMail.SMTPLogin = CommonInfo.SMTPAccount;
										sendSMTPMail.EMail = CommonInfo.SMTPEmail;
										sendSMTPMail.SMTPPwd = CommonInfo.SMTPPwd;
										sendSMTPMail.SMTPServer = CommonInfo.SMTPSerwer;
										sendSMTPMail.SMTPPort = CommonInfo.SMTPPort;
										// Only the setting "SSL" maps to 1; any other value maps
										// to 0.
										sendSMTPMail.SMTPEncryption = (CommonInfo.SMTPEnc == "SSL") ? 1 : 0;
										sendSMTPMail.RequireAuth = CommonInfo.SMTPAuth;
										f_LogWindow.AddLogPos(i, this.reportFriendlyName);
										// The subject falls back to the friendly name when
										// mailTitle is empty. A copy goes to the sender's address
										// only when mailCopyToSender is set.
										if (sendSMTPMail.SendMail((this.mailTitle == string.Empty) ? this.reportFriendlyName : this.mailTitle, mailBody, this.mailToAddress, this.mailCopyToSender ? CommonInfo.SMTPEmail : string.Empty, this.mailToName, string.Empty, new string[]
										{
											pdfFile
										}, false))
										{
											f_LogWindow.PosStateOK();
											if (this._iNrZest == F_PrintFR.zest.DokumentMag)
											{
												// Only a successful send marks a DokumentMag as
												// mailed.
												SetDokMagMailStatus(this.CurrID);
											}
										}
										else
										{
											f_LogWindow.PosStateError("błąd wysyłania");
										}
										// A failed delete is ignored, so the temp file may stay
										// behind.
										try
										{
											File.Delete(pdfFile);
										}
										catch
										{
										}
										// This break leaves the Mail case, so the interactive
										// F_SendMail path below runs only when mass mailing is
										// off.
										break;
									}
									// These key/value pairs are handed to F_SendMail together with
									// the template path, the subject and the attachment.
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
									// The DokumentMag mail status is set only when the dialog
									// returns OK.
									if (f_SendMail.ShowDialog() == DialogResult.OK && this._iNrZest == F_PrintFR.zest.DokumentMag)
									{
										SetDokMagMailStatus(this.CurrID);
									}
								}
							}
							break;
						}
						case F_PrintFR.TypWydruku.Design:
							// After the designer, the template list is read again through
							// LoadTemplates.
							this.frReport.Design(base.MdiParent);
							this.LoadTemplates();
							break;
						}
					}
					catch (Exception ex)
					{
						// An output error is shown with its message and source. The loop then
						// carries on with the next row.
						MessageBox.Show("Błąd: " + ex.Message + " w " + ex.Source, "Błąd");
					}
				}
			}
			// Closes the log. This is reached only when the loop ends without an early return.
			f_LogWindow.PosEndProcess();
		}

		private void F_PrintFR_CloseOnStart(object sender, EventArgs e)
		{
			base.Close();
		}

		private void F_PrintFR_Load(object sender, EventArgs e)
		{
			// The report design button is hidden for logins of type User.
			if (CommonInfo.LoginType == TypesOfLogin.User)
			{
				this.btnDesignReport.Visible = false;
			}
			// A new PrinterSettings holds the default printer, whose name preselects the combo
			// after all installed printers are listed.
			PrinterSettings printerSettings = new PrinterSettings();
			for (int i = 0; i < PrinterSettings.InstalledPrinters.Count; i++)
			{
				string item = PrinterSettings.InstalledPrinters[i];
				this.cbPrinters.Items.Add(item);
			}
			this.cbPrinters.Text = printerSettings.PrinterName;
			// ZestDef templates are kept in their own subfolder, and the folder is created if it
			// does not exist.
			if (this._iNrZest == F_PrintFR.zest.ZestDef)
			{
				this.reportPath = Path.Combine(this.reportPath, "ZestDef");
			}
			try
			{
				// A failure here is shown; the templates are then read only when the folder
				// exists.
				Directory.CreateDirectory(this.reportPath);
			}
			catch (Exception ex)
			{
				MessageBox.Show("Błąd: " + ex.Message, "Błąd");
			}
			if (this._iNrZest == F_PrintFR.zest.ZestDef)
			{
				// For ZestDef, rptFileName gets the prefix "ZestDef_". Other kinds with an empty
				// rptFileName fall back to the enum name.
				this.rptFileName = this._iNrZest.ToString() + "_" + this.rptFileName;
			}
			else if (this.rptFileName == "")
			{
				this.rptFileName = this._iNrZest.ToString();
			}
			// Templates are read only after reportPath has reached its final value.
			this.LoadTemplates();
			this.SetupParameters();
			this.WireupDesignerEvents();
		}

		private void btnPreview_Click(object sender, EventArgs e)
		{
			this.LoadReport(F_PrintFR.TypWydruku.Preview);
		}

		private void btnPrint_Click(object sender, EventArgs e)
		{
			this.LoadReport(F_PrintFR.TypWydruku.Print);
		}

		private void btnSaveToPDF_Click(object sender, EventArgs e)
		{
			this.LoadReport(F_PrintFR.TypWydruku.PDF);
		}

		private void btnSendEMAIL_Click(object sender, EventArgs e)
		{
			this.LoadReport(F_PrintFR.TypWydruku.Mail);
		}

		private void btnExit_Click(object sender, EventArgs e)
		{
			base.Close();
		}

		private void btnDesignReport_Click(object sender, EventArgs e)
		{
			this.LoadReport(F_PrintFR.TypWydruku.Design);
		}

		private void F_PrintFR_Shown(object sender, EventArgs e)
		{
			this.cbSzablon.Focus();
			// For DokumentMag, currBoolValue selects price type index 1 when true and 0 when
			// false.
			if (this._iNrZest == F_PrintFR.zest.DokumentMag)
			{
				if (this.currBoolValue)
				{
					this.cbWgCeny.SelectedIndex = 1;
					return;
				}
				this.cbWgCeny.SelectedIndex = 0;
			}
		}

		private void F_PrintFR_FormClosed(object sender, FormClosedEventArgs e)
		{
			// Settings are saved and the designer events removed before the form disposes itself.
			this.frmSettings.SaveSettings(this);
			this.RemoveDesignerEvents();
			base.Dispose();
		}

		private void chbShowPreviewTable_CheckedChanged(object sender, EventArgs e)
		{
		}

		private void btnKlient_Click(object sender, EventArgs e)
		{
			// This search passes true with Odbiorca, while btnOdbiorca_Click passes false with the
			// same type.
			this.WyszukajKlienta(true, F_PrintFR.typKlienta.Odbiorca);
		}

		private void btnKlienci_Click(object sender, EventArgs e)
		{
			this.WyszukajKlienta(false, F_PrintFR.typKlienta.Nabywca);
		}

		private void btnOdbiorca_Click(object sender, EventArgs e)
		{
			this.WyszukajKlienta(false, F_PrintFR.typKlienta.Odbiorca);
		}

		private void btnMiejDost_Click(object sender, EventArgs e)
		{
			this.WyszukajKlienta(false, F_PrintFR.typKlienta.MiejsceDost);
		}

		private void btnNrZamWlasnego_Click(object sender, EventArgs e)
		{
			this.WyszukajZamowienieWlasne();
		}

		private void btnNrZamOdKlienta_Click(object sender, EventArgs e)
		{
			this.WyszukajZamowienieOdKlienta();
		}

		private void btnKodyDok_Click(object sender, EventArgs e)
		{
			this.WyszukajKodyDok();
		}

		private void btnTypyFakt_Click(object sender, EventArgs e)
		{
			this.WyszukajTypyFaktur();
		}

		private void btnIndeks_Click(object sender, EventArgs e)
		{
			this.WyszukajIndeks();
		}
	}
}
