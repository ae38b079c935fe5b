/*
 * Handles the KSeF and printing menu actions of the sales document form. Each action starts from
 * the grid row under `bs.Current` (or from the selected rows) and follows its `ID_Deklaracji` to a
 * row in `tblDeklaracje`. That row holds the invoice XML (`Zawartosc`), the `ZawartoscUPO` text
 * and a `Status`. The XML is turned into `Faktura_v3` objects for the KSeF print form, written to
 * a temp file for the validator or viewer, or its database row is deleted after a status check.
 * Before a print, validator or viewer form is shown, any open instance of the same form type is
 * closed first.
 */
using FRPrintingForm;
using lanroVio;
using KSEF20;
using P88_JPK;
using TorsaTec;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace ElteTec
{
	public partial class F_DokSprzedazy : Form
	{
		private void btnPrint_DrukujWizKSeF_Click(object sender, EventArgs e)
		{
			if (this.bs.Current == null)
			{
				return;
			}
			// When several rows are selected the user must confirm. With a single selection the
			// current binding item is used instead of `SelectedRows`.
			if (this.dgMain.SelectedRows.Count > 1 && MessageBox.Show("Zaznaczono wiele faktur do wydruku, czy kontynuować?", "Uwaga", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.No)
			{
				return;
			}
			List<DataRowView> list = new List<DataRowView>();
			if (this.dgMain.SelectedRows.Count > 1)
			{
				foreach (DataGridViewRow dataGridViewRow in this.dgMain.SelectedRows)
				{
					list.Add((DataRowView)dataGridViewRow.DataBoundItem);
				}
			}
			else
			{
				list.Add((DataRowView)this.bs.Current);
			}
			List<Faktura_v3> faktury = new List<Faktura_v3>();
			foreach (DataRowView dataRowView in list)
			{
				// Rows not yet linked to a declaration are reported one by one and skipped, so the
				// others are still printed.
				if (dataRowView["ID_Deklaracji"] == DBNull.Value)
				{
					global::sellaVex.MsgBox.Show(string.Format("Faktura {0} nie została wysłana jeszcze do KSeF ani do bufora JPK", dataRowView["NrDokum"]));
				}
				else
				{
					// A failure reading or deserializing one invoice is shown with its document
					// number, and the loop moves on to the next row.
					try
					{
						int id_DokSprzNag = Convert.ToInt32(dataRowView["ID_Deklaracji"]);
						string xml = CommonInfo.ReturnSingleValueFromSQL(string.Format("SELECT Zawartosc FROM tblDeklaracje WHERE ID={0}", id_DokSprzNag)) as string;
						if (xml == null)
						{
							xml = string.Empty;
						}
						// `ZawartoscUPO` is read in a second query and stored as `KSeFHash`. A
						// null result becomes an empty string, so no verification URL is built.
						string upo = (CommonInfo.ReturnSingleValueFromSQL(string.Format("SELECT ZawartoscUPO FROM tblDeklaracje WHERE ID={0}", id_DokSprzNag)) as string) ?? string.Empty;
						using (StringReader stringReader = new StringReader(xml))
						{
							// The stored XML is deserialized through the base `XmlSerializer`
							// type.
							Faktura_v3 faktura_v = (Faktura_v3)((System.Xml.Serialization.XmlSerializer)new XmlSerializer<Faktura_v3>()).Deserialize(stringReader);
							faktura_v.NrKSeF = ((dataRowView["NrKSeF"] as string) ?? string.Empty);
							faktura_v.KSeFHash = upo;
							if (upo != string.Empty)
							{
								// Built from the seller NIP, the invoice field `P_1` and the hash.
								// It is set only when `ZawartoscUPO` was non-empty.
								faktura_v.KSeFUrl = TorsaTecCommonHelperClass.BuildInvoiceVerificationUrl("https://qr.ksef.mf.gov.pl", faktura_v.Podmiot1.DaneIdentyfikacyjne.NIP, faktura_v.Fa.P_1, faktura_v.KSeFHash);
							}
							faktury.Add(faktura_v);
						}
					}
					catch (Exception ex)
					{
						MessageBox.Show(string.Format("Błąd faktury {0}: {1}", dataRowView["NrDokum"], ex.Message));
					}
				}
			}
			// If every row was skipped or failed, no print form is opened.
			if (faktury.Count == 0)
			{
				return;
			}
			// Closing an already open print form makes the new one start with this invoice list.
			F_PrintFR f_PrintFR = CommonInfo.FindFormOpen<F_PrintFR>();
			if (f_PrintFR != null)
			{
				f_PrintFR.Close();
			}
			f_PrintFR = new F_PrintFR(F_PrintFR.zest.KSeF);
			f_PrintFR.ObjectType = typeof(List<Faktura_v3>);
			f_PrintFR.ObjectToPrint = faktury;
			f_PrintFR.ReportFileName = "Faktura_v3";
			f_PrintFR.MdiParent = base.MdiParent;
			f_PrintFR.Show();
			// The preview is loaded here only for a single invoice. For example, with three rows
			// selected and one unsent, two invoices reach the form, and it is shown without this
			// `LoadReport` call.
			if (faktury.Count == 1)
			{
				f_PrintFR.LoadReport(F_PrintFR.TypWydruku.Preview);
			}
		}

		private void btnPrint_WykazFaBezTran_Click(object sender, EventArgs e)
		{
			F_PrintFR f_PrintFR = CommonInfo.FindFormOpen<F_PrintFR>();
			if (f_PrintFR != null)
			{
				f_PrintFR.Close();
			}
			// Opens the report of invoices not passed to FK. No data object is supplied here,
			// unlike the KSeF print.
			f_PrintFR = new F_PrintFR(F_PrintFR.zest.ZestKontr_1FaBezTran);
			f_PrintFR.Text += "Faktury, które nie przeszły do FK";
			f_PrintFR.MdiParent = base.MdiParent;
			f_PrintFR.Show();
		}

		/// <summary>
		/// Hovering over the split button opens its drop-down menu. `btnExport_MouseEnter` does the
		/// same for export.
		/// </summary>
		private void btnPrint_MouseEnter(object sender, EventArgs e)
		{
			this.btnPrint.ShowDropDown();
		}

		private void btnNalZob_Click(object sender, EventArgs e)
		{
			this.NalZob_Zobacz();
		}

		private void btnWeight_Click(object sender, EventArgs e)
		{
			if (this.bs.Current != null)
			{
				// `NrDokum` and `ID` are cast directly to string and int. The dialog is modal and
				// is disposed once it closes.
				using (F_WagaPrzeliczeniowa f_WagaPrzeliczeniowa = new F_WagaPrzeliczeniowa((string)((DataRowView)this.bs.Current)["NrDokum"], (int)((DataRowView)this.bs.Current)["ID"], F_WagaPrzeliczeniowa.TypDok.DokSprz))
				{
					f_WagaPrzeliczeniowa.ShowDialog();
				}
			}
		}

		private void btnPrint_ButtonClick(object sender, EventArgs e)
		{
		}

		private void btnExport_MouseEnter(object sender, EventArgs e)
		{
			this.btnExport.ShowDropDown();
		}

		private void cmsKSeF_Walidacja_Click(object sender, EventArgs e)
		{
			DataRowView dataRowView = this.bs.Current as DataRowView;
			if (dataRowView != null)
			{
				if (dataRowView["ID_Deklaracji"] != DBNull.Value)
				{
					// Null or empty XML ends the handler with no message.
					string xml = CommonInfo.ReturnSingleValueFromSQL(string.Format("SELECT Zawartosc FROM tblDeklaracje WHERE ID={0}", Convert.ToInt32(dataRowView["ID_Deklaracji"]))) as string;
					if (xml == null)
					{
						xml = string.Empty;
					}
					if (xml != string.Empty)
					{
						try
						{
							// The temp file name combines the document number and the issue date
							// as yyyyMMdd, passed through `GetSafeFileName`. Writing again for the
							// same document replaces the earlier file.
							string path = Path.Combine(Path.GetTempPath(), CommonInfo.GetSafeFileName(string.Format("Dokument_{0}_{1:yyyyMMdd}.xml", dataRowView["NrDokum"], dataRowView["DataWystawienia"])));
							File.WriteAllText(path, xml, Encoding.UTF8);
							F_WalidatorXML f_WalidatorXML = CommonInfo.FindFormOpen<F_WalidatorXML>();
							if (f_WalidatorXML != null)
							{
								f_WalidatorXML.Close();
							}
							// The validator gets the written file and the XSD folder from
							// `GetFilesPath`.
							f_WalidatorXML = new F_WalidatorXML(path, CommonInfo.GetFilesPath("XSD"));
							f_WalidatorXML.MdiParent = base.MdiParent;
							f_WalidatorXML.Show();
							return;
						}
						catch (Exception ex)
						{
							MessageBox.Show("Błąd: " + ex.Message, "Błąd");
							return;
						}
					}
					return;
				}
				// Rows never exported are told so through `SplashInfoThread.DoWork` on a new
				// thread, not through a message box.
				new Thread(new ParameterizedThreadStart(SplashInfoThread.DoWork)).Start("Nie wyeksportowano jeszcze do bufora");
			}
		}

		private void cmsKSeF_PokazXML_Click(object sender, EventArgs e)
		{
			DataRowView dataRowView = this.bs.Current as DataRowView;
			if (dataRowView != null)
			{
				if (dataRowView["ID_Deklaracji"] != DBNull.Value)
				{
					// The path is built before the XML is read, but a file is written only when
					// the XML is non-empty.
					string path = Path.Combine(Path.GetTempPath(), CommonInfo.GetSafeFileName(string.Format("Dokument_{0}_{1:yyyyMMdd}.xml", dataRowView["NrDokum"], dataRowView["DataWystawienia"])));
					string xml = CommonInfo.ReturnSingleValueFromSQL(string.Format("SELECT Zawartosc FROM tblDeklaracje WHERE ID={0}", ((DataRowView)this.bs.Current)["ID_Deklaracji"])) as string;
					if (xml == null)
					{
						xml = string.Empty;
					}
					if (xml != string.Empty)
					{
						try
						{
							File.WriteAllText(path, xml, Encoding.UTF8);
							F_XMLView f_XMLView = CommonInfo.FindFormOpen<F_XMLView>();
							if (f_XMLView != null)
							{
								f_XMLView.Close();
							}
							f_XMLView = new F_XMLView(path, false);
							f_XMLView.MdiParent = base.MdiParent;
							f_XMLView.Show();
							return;
						}
						catch (Exception ex)
						{
							MessageBox.Show("Błąd: " + ex.Message, "Błąd");
							return;
						}
					}
					// Unlike validation, missing XML here produces a message.
					global::sellaVex.MsgBox.Show("Brak danych XML faktury KSeF w bazie danych dla tej pozycji");
					return;
				}
				new Thread(new ParameterizedThreadStart(SplashInfoThread.DoWork)).Start("Nie wyeksportowano jeszcze do bufora");
			}
		}

		private void cmsKSeF_UsunZBufora_Click(object sender, EventArgs e)
		{
			DataRowView dataRowView = this.bs.Current as DataRowView;
			if (dataRowView != null)
			{
				if (dataRowView["ID_Deklaracji"] != DBNull.Value)
				{
					object status = CommonInfo.ReturnSingleValueFromSQL(string.Format("SELECT Status FROM tblDeklaracje WHERE ID={0}", Convert.ToInt32(dataRowView["ID_Deklaracji"])));
					// A declaration with no status yet (NULL) comes back as null, as a missing one does.
					if (status == null || (int)status == 450)
					{
						if (global::sellaVex.MsgBox.YesNo("Czy na pewno chcesz usunąć fakturę z bufora", "Uwaga"))
						{
							// The user must confirm. Declining leaves the row and returns without
							// a message.
							CommonInfo.ExecuteNonQuerySQL(string.Format("DELETE FROM tblDeklaracje WHERE ID={0}", Convert.ToInt32(dataRowView["ID_Deklaracji"])));
							// Reloading by the row's `ID` refreshes the grid, so `ID_Deklaracji`
							// of the removed declaration is no longer shown.
							this.LoadData(Convert.ToInt32(dataRowView["ID"]), true);
							return;
						}
					}
					else
					{
						global::sellaVex.MsgBox.Show("Nie można usunąć tej faktury z bufora, ponieważ ma status " + status.ToString() + " w KSeF. Można usunąć tylko faktury, które mają błędny status w KSeF (status 450) lub nie mają jeszcze przypisanego żadnego statusu.", "Uwaga");
					}
					return;
				}
				new Thread(new ParameterizedThreadStart(SplashInfoThread.DoWork)).Start("Nie wyeksportowano jeszcze do bufora");
			}
		}

		private void cmsKSeF_Status_Click(object sender, EventArgs e)
		{
			DataRowView dataRowView = this.bs.Current as DataRowView;
			// Rows without a declaration produce no message in this handler.
			if (dataRowView != null && dataRowView["ID_Deklaracji"] != DBNull.Value)
			{
				object status = CommonInfo.ReturnSingleValueFromSQL(string.Format("SELECT Status FROM tblDeklaracje WHERE ID={0}", Convert.ToInt32(dataRowView["ID_Deklaracji"])));
				if (status != null)
				{
					global::sellaVex.MsgBox.Show("Status faktury w KSeF: " + status.ToString(), "Informacja");
					return;
				}
				global::sellaVex.MsgBox.Show("Faktura nie ma żadnego statusu wysyłki do KSeF", "Informacja");
			}
		}

		protected override void Dispose(bool disposing)
		{
			// The designer `components` container is disposed only on an explicit dispose, before
			// the base form cleans up.
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
