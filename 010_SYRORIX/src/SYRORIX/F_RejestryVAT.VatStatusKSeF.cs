/*
 * Handlers on the VAT register form that check the VAT status of the selected rows, record the
 * results and show stored KSeF XML. For status checks, each selected row opens a modal check form.
 * Its reply is parsed, stored in tblKlienciStatusVAT and reported in a log window that shows
 * progress row by row. The XML handler writes the stored invoice content to a temporary file and
 * opens it in a viewer.
 */
using FastReport.Utils;
using GUSLib;
using lanroVio;
using TorsaTec;
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using Error = sellaVex.MsgBox;

namespace SYRORIX
{
	public partial class F_RejestryVAT : Form
	{
		/// <summary>
		/// Runs only when a row is current and at least one grid row is selected.
		/// </summary>
		private void cmsOpcje_SprawdzWKAS_Click(object sender, EventArgs e)
		{
			if (bs.Current != null && dgMain.SelectedRows.Count > 0)
			{
				bool tryKAS = true;
				// The confirmation is asked only for multi-row selections, and answering No
				// cancels the whole run.
				if (dgMain.SelectedRows.Count > 1 && MessageBox.Show("Czy sprawdzić status VAT wybranych klientów na dzień wystawienia?", "Uwaga", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No)
					return;
				var logWin = new F_LogWindow();
				try
				{
					logWin.SetTitle("Sprawdzanie statusu VAT w " + (tryKAS ? "KAS" : "VIES"));
					logWin.ProgressBarMaxValue(dgMain.SelectedRows.Count);
					logWin.Show();
					int VATSatus;
					// refID is reset per customer, so a row never takes the reference of an earlier reply.
					string refID = string.Empty;
					DateTime dataStanu = DateTime.Now.Date;
					// A 1000 delay is passed to every check form when several rows are checked; a
					// single row gets 0.
					int WLDelay = dgMain.SelectedRows.Count > 1 ? 1000 : 0;
					for (int i = 0; i < dgMain.SelectedRows.Count; i++)
					{
						DataRowView row = (DataRowView)dgMain.SelectedRows[i].DataBoundItem;
						logWin.AddLogPos(i, row["Kontrahent"] as string ?? string.Empty);
						string NIP = row["NIP"] as string ?? string.Empty;
						// The status is checked as of the row's issue date, or today when that
						// column is null.
						if (row["DataWystawienia"] != DBNull.Value)
							dataStanu = (DateTime)row["DataWystawienia"];
						else
							dataStanu = DateTime.Now.Date;
						using Form form = tryKAS ? new F_CheckVATWLActivity(NIP, dataStanu.Ticks, WLDelay) : new F_CheckVATActivity(NIP, WLDelay);
						if (form.ShowDialog() == DialogResult.OK)
						{
							if (tryKAS)
							{
								// The reply is expected as status code, yyyyMMdd date and
								// reference, separated by '|'.
								var status = ((F_CheckVATWLActivity)form).VATStatus.Split('|');
								// A reply that doesn't have exactly three '|' parts keeps the
								// status at -1, so nothing is recorded for it.
								VATSatus = -1;
								refID = string.Empty;
								if (status.Length == 3)
								{
									VATSatus = status[0].ParseOrDefault(0);
									try
									{
										// If the returned date doesn't parse, dataStanu keeps the
										// issue date chosen above.
										dataStanu = DateTime.ParseExact(status[1], "yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture);
									}
									catch { }
									refID = status[2];
								}
							}
							else
							{
								VATSatus = ((F_CheckVATActivity)form).VATStatus;
							}
							if (VATSatus >= 0)
							{
								const string insertStr = @"insert into tblKlienciStatusVAT (IDODbiorcy, Typ, DataSpr, Stan, RefID, Aktualizacja, Uzytkownik)
                                                    VALUES
                                                    ({0}, {1}, '{2:yyyyMMdd}', {3}, {4}, GETDATE(), '{5}')";
								// Rows are written with Typ 0, an empty refID becomes SQL NULL,
								// and single quotes in the reference and login are doubled.
								CommonInfo.ExecuteNonQuerySQL(string.Format(insertStr, row["IDKontrahenta"], 0, dataStanu, Convert.ToByte(VATSatus), refID == string.Empty ? "NULL" : ("'" + refID.Replace("'", "''") + "'"), (CommonInfo.LoginName ?? string.Empty).Replace("'", "''")));
							}
							// byte.MaxValue stands for "no status" and falls into the "???" branch
							// of UstawStatusVAT.
							logWin.PosStateMessage(UstawStatusVAT(tryKAS ? (byte)0 : (byte)1, dataStanu, VATSatus >= 0 ? Convert.ToByte(VATSatus) : byte.MaxValue));
							logWin.PosStateOK();
						}
						else
						{
							// A cancelled check on the last row ends the loop without asking.
							if (i < dgMain.SelectedRows.Count - 1)
							{
								if (Error.YesNo("Czy przerwać dalsze sprawdzanie kolejnych klientów?", "Uwaga"))
								{
									logWin.PosStateError("Przerwano");
									// Returning here skips the PosEndProcess call below the try
									// block.
									return;
								}
							}
						}
					}
				}
				catch (Exception ex)
				{
					// Any exception stops the remaining rows, but PosEndProcess still runs
					// afterwards.
					MessageBox.Show("Błąd: " + ex.Message);
				}
				logWin.PosEndProcess();
			}
		}

		/// <summary>
		/// Type 0 maps stan 0, 1 and 2 to messages, type 1 maps only 0 and 1, so for example type 1
		/// with stan 2 yields "???".
		/// </summary>
		private static string UstawStatusVAT(byte typ1VIES0KAS, DateTime dataStanu, byte stan)
		{
			if (typ1VIES0KAS == 0)
				switch (stan)
				{
					case 0: return string.Format("VAT nieaktywny na {0:dd-MM-yyyy}", dataStanu);
					case 1: return string.Format("VAT aktywny na {0:dd-MM-yyyy}", dataStanu);
					case 2: return string.Format("VAT aktywny zwolniony na {0:dd-MM-yyyy}", dataStanu);
					default: break;
				}
			else
				switch (stan)
				{
					case 0: return string.Format("VAT UE nieaktywny na {0:dd-MM-yyyy}", dataStanu);
					case 1: return string.Format("VAT UE aktywny na {0:dd-MM-yyyy}", dataStanu);
					default: break;
				}
			return "???";
		}

		private void cmsOpcje_PokazWizualizacjęKSeF_Click(object sender, EventArgs e)
		{
			DrukujWizualizacjeKSeF();
		}

		private void cmsOpcje_PokazXMLKseF_Click(object sender, EventArgs e)
		{
			if (bs.Current != null && ((DataRowView)bs.Current)["ID_Deklaracji"] != DBNull.Value)
			{
				// A GUID in the name gives each viewing its own temporary file.
				var fileName = Path.Combine(Path.GetTempPath(), "FaKSEF_" + Guid.NewGuid().ToString() + ".xml");
				// Content is read from tblDeklaracje by the row's ID_Deklaracji; a null result
				// becomes empty and leads to the error message.
				string zawartosc = CommonInfo.ReturnSingleValueFromSQL($"SELECT Zawartosc FROM tblDeklaracje WHERE ID={((DataRowView)bs.Current)["ID_Deklaracji"]}") as string ?? string.Empty;
				if (zawartosc != string.Empty)
				{
					try
					{
						File.WriteAllText(fileName, zawartosc, System.Text.Encoding.UTF8);

						// An open viewer found here is closed before the new one opens.
						var formXML = CommonInfo.FindFormOpen<F_XMLView>();
						formXML?.Close();
						
						new F_XMLView(fileName, false) { MdiParent = MdiParent }.Show();
					}
					catch (Exception ex)
					{
						MessageBox.Show("Błąd: " + ex.Message, "Błąd");
					}
				}
				else
				{
					Error.Show("Brak danych XML faktury KSeF w bazie danych dla tej pozycji");
				}
			}
		}

		/// <summary>
		/// Disposes the designer components container when disposing, then defers to the base form.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
