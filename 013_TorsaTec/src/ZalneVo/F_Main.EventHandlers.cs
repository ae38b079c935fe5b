/*
 * Handles the main sales form's events: the receipt grid, buttons, menu items and keys, passing
 * the work to the form's own methods and to helper classes that run SQL. The binding source bs
 * holds the current document header and bsDetail holds its lines, and many handlers read their
 * columns through DataRowView casts. A document can be edited only while its DF is not "T" and
 * Zatw is false. Removing a line or issuing a correction also changes the linked warehouse
 * documents, unless the form runs in sales-only mode (_tylkoSprzedaz). Changing settings rereads
 * global app settings and rebuilds the index selection window.
 */
using System;
using System.Data;
using System.IO;
using System.IO.Ports;
using System.Windows.Forms;
using lanroVio;
using TorsaTec;
using gnCommonControls;
using sellaVex;

namespace ZalneVo
{
	public partial class F_Main : Form
	{
		#region Procedury obsługi zdarzeń
		/// <summary>
		/// Removes the current line of the current document and, when the header is linked to a
		/// warehouse document (ID_DokMag), takes the line's quantity off the matching warehouse
		/// detail rows. Nothing happens when there is no current document, when its DF is "T" or
		/// when it is approved. For a printed or mailed document, the confirmation and the
		/// toolTraceChanges audit row come before the check for a current line, so they happen even
		/// when no line is selected.
		/// </summary>
		private void RemovePos()
		{
			if (bs.Current != null && (string)((DataRowView)bs.Current)["DF"] != "T" && !(bool)((DataRowView)bs.Current)["Zatw"])
			{
				if ((bool)((DataRowView)bs.Current)["WysMail"] || (bool)((DataRowView)bs.Current)["Druk"])
				{
					if (!MsgBox.YesNo("Dokument był już drukowany lub wysłany mailem, czy na pewno usunąć pozycję?", "Uwaga"))
					{
						return;
					}
					// Apostrophes in the module name, login and message are doubled so the SQL
					// literals stay intact; the message names the document ID, its number and its
					// issue date as dd-MM-yyyy.
					CommonInfo.ExecuteNonQuerySQL($"INSERT INTO toolTraceChanges (NazwaMod, NazwaTabeli, Login, DataOperacji, Przyczyna, Komunikat, Host) VALUES ('{CommonInfo.ModuleName?.Replace("'", "''")}', 'tblDokSprz', '{CommonInfo.LoginName?.Replace("'", "''")}', GETDATE(), 'usunięcie faktury po wydruku', '{$"Dokument ID={(int)((DataRowView)bs.Current)["ID"]} nr: {(string)((DataRowView)bs.Current)["NrDokum"]} z dnia {(DateTime)((DataRowView)bs.Current)["DataWystawienia"]:dd-MM-yyyy}".Replace("'", "''")}', HOST_NAME())");
				}
				if (bsDetail.Current != null)
				{
					if (!_tylkoSprzedaz && ((DataRowView)bs.Current)["ID_DokMag"] != DBNull.Value)
					{
						// The receipt stores its price as gross when _kodSprz_OdBrutto is set.
						// Otherwise it is converted to net, unrounded as AddNewPos writes it, so it
						// matches CenaDok on the warehouse lines.
						decimal cena = (decimal)((DataRowView)bsDetail.Current)["Cena"];
						if (!_kodSprz_OdBrutto)
						{
							cena = CommonInfo.CalculateNetValue(cena, (string)((DataRowView)bsDetail.Current)["VAT"], false);
						}
						// Warehouse rows are matched by document, WK, index, price and discount,
						// and ordered by Aktualizacja descending, so the most recently updated
						// rows are used up first.
						string sql = "select * from tblDokMagSzcz where ID_DokMag={0} AND WK={1} and Indeks='{2}' AND CenaDok={3} and upust={4} ORDER BY Aktualizacja DESC";
						// Price and discount are formatted with the invariant culture, the price
						// with the four decimals of its money column and the discount with two, so
						// a discount like 12,5 in a Polish locale becomes 12.50 in the SQL text.
						DataTable tempTbl = CommonInfo.OpenSQLDataTable(string.Format(sql, new object[] { (int)((DataRowView)bs.Current)["ID_DokMag"], (short)((DataRowView)bsDetail.Current)["WK"], ((string)((DataRowView)bsDetail.Current)["Indeks"]).Replace("'", "''"), cena.ToString("0.0000", System.Globalization.CultureInfo.InvariantCulture), ((decimal)((DataRowView)bsDetail.Current)["Upust"]).ToString("0.00", System.Globalization.CultureInfo.InvariantCulture) }));
						decimal tempIlosc = (decimal)((DataRowView)bsDetail.Current)["Ilosc"];
						// Worked example: a line quantity of 5 and matching rows of 3 and 4. Since
						// 5 >= 3, the first row is deleted with sp_DokMagSzcz_del, leaving 2.
						// Since 4 > 2, the second row is updated to 4 − 2 = 2. A row equal to the
						// remainder is deleted whole, because the test is >=.
						for (int rw = 0; rw < tempTbl.Rows.Count; rw++)
						{
							if (tempIlosc >= (decimal)tempTbl.Rows[rw]["Ilosc"])
							{
								tempIlosc -= (decimal)tempTbl.Rows[rw]["Ilosc"];
								CommonInfo.ExecuteNonQuerySQL($"exec sp_DokMagSzcz_del {(int)tempTbl.Rows[rw]["id"]}");
							}
							else
							{
								// The first line larger than the remainder is updated to its
								// quantity less the remainder, and the loop stops. If no rows
								// match, no stock is changed.
								P88Obrot_HelpersClass.AktualizujPozycjeSzczegolowDokumentu((int)tempTbl.Rows[rw]["ID"], (int)tempTbl.Rows[rw]["ID_DokMag"], (short)tempTbl.Rows[rw]["LP"], (short)tempTbl.Rows[rw]["WK"], (string)tempTbl.Rows[rw]["indeks"], tempTbl.Rows[rw]["ID_Dostawy"] != DBNull.Value ? (int?)(int)tempTbl.Rows[rw]["ID_Dostawy"] : default, (decimal)tempTbl.Rows[rw]["Ilosc"] - tempIlosc, string.Empty, (decimal)tempTbl.Rows[rw]["Ilosc"] - tempIlosc, (decimal)tempTbl.Rows[rw]["CenaDok"], (decimal)tempTbl.Rows[rw]["CenaEwid"], (decimal)tempTbl.Rows[rw]["Upust"], (string)tempTbl.Rows[rw]["VAT"], tempTbl.Rows[rw]["Opis"] as string ?? string.Empty, null, string.Empty, string.Empty, string.Empty);
								break;
							}
						}
					}
					// The line leaves the binding source only after the warehouse rows are
					// adjusted; SaveIt then stores the document, and focus goes back to the index
					// box for the next entry.
					bsDetail.RemoveCurrent();
					SaveIt();
					tbIndeks.Focus();
				}
			}
		}

		/// <summary>
		/// Closes the scale's COM port and the index selection window, then opens the parameters
		/// dialog. On OK it rereads the settings and reapplies the keys, SQL timeout, warehouse
		/// info, mask, fiscal printer, document codes and segment prices. The selection window is
		/// created again whether or not the dialog was confirmed, because it was disposed above.
		/// </summary>
		private void Ustawienia()
		{
			dibal?.CloseCOMPort();
			if (frmWyborIndeksu != null)
			{
				frmWyborIndeksu.Close();
				frmWyborIndeksu.Dispose();
			}
			using (F_Parametry param = new F_Parametry())
			{
				if (param.ShowDialog() == DialogResult.OK)
				{
					_domyslnyKlient = -1;
					// When the setting is not a number, TryParse leaves 0 in the out variable, so
					// the value is set back to -1, the same as the default.
					if (!int.TryParse(formSettings.GetGlobalAppSettingValue("DefaultCustomer", "-1"), out _domyslnyKlient))
					{
						_domyslnyKlient = -1;
					}
					// The scale button is enabled only when UseScale is "T", and Tag keeps a copy
					// of that state.
					btnGetWeight.Enabled = formSettings.GetGlobalAppSettingValue("UseScale", "N") == "T";
					btnGetWeight.Tag = btnGetWeight.Enabled;
					// The invoice button shows only when BezFaktur is "N"; the default "T" hides
					// it.
					btnNewFV.Visible = formSettings.GetGlobalAppSettingValue("BezFaktur", "T") == "N";
					SetKeys();
					UstawSQLTimeOut();
					UstawInfoMagazyn();
					UstawMaske();
					UstawDrukFisk();
					UstawKodyDok();
					UstawCenySegmentowe();
					useOnScreenKbd = formSettings.GetGlobalAppSettingValue("UseOnScreenKbd", "N") == "T";
					useTimer = formSettings.GetGlobalAppSettingValue("UseTimer", "N") == "T";
					btnKSK.Visible = DetalParams.KSK;
					btnObroty.Visible = DetalParams.KSK;
				}
			}
			// The second argument is the opposite of useTimer. WypelnijDaneStanow fills the new
			// window's stock data before it is first shown.
			frmWyborIndeksu = new F_WyborIndeksu(_tylkoSprzedaz, !useTimer);
			frmWyborIndeksu.ShowPurchisePrice = _showPurchisePrice;
			frmWyborIndeksu.WypelnijDaneStanow();
		}

		private void UstawSQLTimeOut()
		{
			// SQLTimeOut defaults to "300" when the setting is absent.
			CommonInfo.SQLCommandTimeout = formSettings.GetGlobalAppSettingValue("SQLTimeOut", "300").ParseOrDefault<int>();
		}

		/// <summary>
		/// Reads the current warehouse (CurrentIDContext as Nr_Mag): its name, JK (-1 when null),
		/// the KB flag (false when null), issue method, LiczycWStu and its default own bank. When
		/// no row comes back, the fields keep their earlier values, the label shows an empty name
		/// and the price check button is disabled. DetalParams.IDBanku is overwritten only when a
		/// default bank exists.
		/// </summary>
		private void UstawInfoMagazyn()
		{
			DataTable tempTable = CommonInfo.OpenSQLDataTable(string.Format("SELECT MG.Nazwa, ISNULL(MG.JK, -1) AS JK, ISNULL(JK.KB, 0) AS KB, MetodaRozchodu, LiczycWStu, BW.ID AS IDBanku  FROM tslMagazyn MG LEFT JOIN tslBankiWlasne BW ON BW.NrMag = MG.Nr_Mag AND BW.Domyslny=1\r\nLEFT JOIN fksJednKalk JK ON JK.JK = MG.JK WHERE MG.Nr_Mag={0}", (short)CommonInfo.CurrentIDContext));
			string mName = string.Empty;
			if (tempTable.Rows.Count > 0)
			{
				mName = (string)tempTable.Rows[0]["Nazwa"];
				_JK = (short)tempTable.Rows[0]["JK"];
				_MR = (int)tempTable.Rows[0]["MetodaRozchodu"];
				_rejKB = (bool)tempTable.Rows[0]["KB"];
				_LiczycWStu = (bool)tempTable.Rows[0]["LiczycWStu"];
				//wyznaczenie dom. banku
				if (tempTable.Rows[0]["IDBanku"] != DBNull.Value)
					DetalParams.IDBanku = Convert.ToInt32(tempTable.Rows[0]["IDBanku"]);
			}
			btnSprawdzCeny.Enabled = tempTable.Rows.Count > 0;
			lblCurrMag.Text = $"Mag: {(short)CommonInfo.CurrentIDContext} - {mName}";
		}
		/// <summary>
		/// On each header change it refreshes the keys, reloads the lines with -1, updates the
		/// customer, and enables the line panel under the same DF/Zatw rule that RemovePos checks.
		/// </summary>
		private void bs_CurrentChanged(object sender, EventArgs e)
		{
			SetKeys();
			LoadDetailData(-1);
			AktualizujKlienta();
			splitCont.Panel2.Enabled = bs.Current != null && (string)((DataRowView)bs.Current)["DF"] != "T" && !(bool)((DataRowView)bs.Current)["Zatw"];
		}
		/// <summary>
		/// Start-up runs once the form is on screen; ZmianyInfo is called here with (false, true),
		/// while the menu item calls it with (true, false).
		/// </summary>
		private void F_Main_Shown(object sender, EventArgs e)
		{
			StartUpApplication();
			ZmianyInfo(false, true);
		}

		private void btnExit_Click(object sender, EventArgs e)
		{
			Close();
		}
		/// <summary>
		/// Shows the index window without blocking, then pumps messages with DoEvents until it is
		/// hidden, so the handler returns only after the user closes it while the main form still
		/// repaints.
		/// </summary>
		private void btnSprawdzCeny_Click(object sender, EventArgs e)
		{
			frmWyborIndeksu.Show(this);
			while (frmWyborIndeksu.Visible)
			{
				Application.DoEvents();
			}
		}
		/// <summary>
		/// Closing the main form ends the whole application.
		/// </summary>
		private void F_Main_FormClosed(object sender, FormClosedEventArgs e)
		{
			Application.Exit();
		}
		/// <summary>
		/// Configured accelerators are checked first: a key found in Parametry.accelHash is marked
		/// handled and ends the method even when its action's condition is not met. After that come
		/// the fixed combinations: Alt+C in quantity opens the calculator menu, Ctrl+F2 in the
		/// index box opens the selection list with true, and Alt+C in price opens the prices menu
		/// when that button is visible.
		/// </summary>
		private void F_Main_KeyDown(object sender, KeyEventArgs e)
		{
			e.Handled = false;
			AcceleratorKey key = new AcceleratorKey(e.KeyData);
			if (Parametry.accelHash.ContainsKey(key))
			{
				switch ((Accelerators)Parametry.accelHash[e.KeyData])
				{
					case Accelerators.Search:
					case Accelerators.InsertDict:
						if (btnNew.Enabled && tbIndeks.Focused)
						{
							PokazListeWyboru(false);
						}
						break;
					// With the receipts grid focused, Delete removes the whole receipt; otherwise,
					// if the split container's active control has focus, it removes only the
					// current line.
					case Accelerators.Delete:
						if (dgParagony.Focused)
						{
							UsunParagon();
						}
						else if (splitCont.ActiveControl.Focused)
						{
							RemovePos();
						}
						break;
					case Accelerators.Insert:
						AddNewDoc(false);
						break;
					case Accelerators.Print:
						PrintIt();
						break;
					case Accelerators.Filter:
						FilterIt();
						break;
					case Accelerators.Exit:
						Close();
						break;
				}
				e.Handled = true;
				return;
			}
			if (tbIlosc.Focused && btnNew.Enabled && e.KeyCode == Keys.C && e.Modifiers == Keys.Alt)
			{
				btnCalcIlosc.Select();
				btnCalcIlosc.ShowDropDownMenu();
				e.Handled = true;
				return;
			}
			if (tbIndeks.Focused && btnNew.Enabled && e.KeyCode == Keys.F2 && e.Modifiers == Keys.Control)
			{
				PokazListeWyboru(true);
				e.Handled = true;
				return;
			}
			if (tbCena.Focused && btnNew.Enabled && btnCeny.Visible && e.KeyCode == Keys.C && e.Modifiers == Keys.Alt)
			{
				btnCeny.Select();
				btnCeny.ShowDropDownMenu();
				e.Handled = true;
			}
		}

		private void btnUstawienia_Click(object sender, EventArgs e)
		{
			Ustawienia();
		}

		/// <summary>
		/// After confirmation it imports a price list from XML for the default currency. The file
		/// dialog starts in XMLImpFldr (by default the executable's folder), and the setting is
		/// updated when the chosen file lies in another folder, compared case-insensitively.
		/// </summary>
		private void mnuUstawienia_ImportCenZPliku_Click(object sender, EventArgs e)
		{
			if (!MsgBox.YesNo("Ta operacja spowoduje wczytanie i zastąpienie bieżącego cennika cenami z pliku XML, kontynuować?", "Uwaga"))
				return;
			string typedPath = formSettings.GetGlobalAppSettingValue("XMLImpFldr", Path.GetDirectoryName(Application.ExecutablePath));
			OpenFileDialog OFD = new OpenFileDialog();
			OFD.Filter = "Pliki XML|*.XML";
			OFD.InitialDirectory = typedPath;
			if (OFD.ShowDialog() != DialogResult.OK)
				return;
			if (!typedPath.Equals(Path.GetDirectoryName(OFD.FileName), StringComparison.CurrentCultureIgnoreCase))
				formSettings.SetGlobalAppSettingValue("XMLImpFldr", Path.GetDirectoryName(OFD.FileName));
			P88Obrot_HelpersClass.ImportCennikaXML(OFD.FileName, DetalParams.walutaDomyslna);
		}
		private void mnuUstawienia_EksportSprzedazy_Click(object sender, EventArgs e)
		{
			using (F_TransmisjaSprzedazy frm = new F_TransmisjaSprzedazy())
				frm.ShowDialog();
		}

		private void mnuUstawienia_ImportIndeksow_Click(object sender, EventArgs e)
		{
			using (F_ImportIndeksow frm = new F_ImportIndeksow())
				frm.ShowDialog();
		}

		/// <summary>
		/// Builds the data for the collector export: code (the barcode, or the index when the
		/// barcode is empty), name, gross price and a quantity. In sales-only mode every item not
		/// withdrawn is listed with quantity 1. Otherwise stock is summed per item in the current
		/// warehouse over detail rows with no delivery and non-zero stock, and items not withdrawn
		/// whose card has TypKartoteki = 2 are added with quantity 1.
		/// </summary>
		private void mnuUstawienia_EksportKolektor_Click(object sender, EventArgs e)
		{
			using (F_KolektorCipherLab frm = new F_KolektorCipherLab(F_KolektorCipherLab.TransDirection.Export))
			{
				string selCMD;
				if (_tylkoSprzedaz)
				{
					selCMD = "SELECT ISNULL(NULLIF(KO.KodKreskowy,''), KO.Indeks) AS Kod, KO.Nazwa, TAB.CenaZbytuBrutto, 1 AS Ilosc FROM tblKartOp KO\r\n                          OUTER APPLY (select TOP 1 CenaZbytuBrutto FROM tblCennik CE WHERE CE.WK=KO.WK AND CE.Indeks = KO.Indeks AND Typ='Centralny' AND WazneOD<='{0}' AND ISNULL(WazneDo,'{0}')>='{0}' AND Waluta IS NULL ORDER BY WazneOd DESC) TAB\r\n                          WHERE KO.Wycofany = 0 ORDER BY KO.Nazwa";
					// Today's date is written as yyyyMMdd, so the price subquery picks the latest
					// 'Centralny' entry valid today.
					selCMD = string.Format(selCMD, DateTime.Now.Date.ToString("yyyyMMdd"));
				}
				else
				{
					selCMD = "SELECT ISNULL(NULLIF(KO.KodKreskowy,''), KO.Indeks) AS Kod, KO.Nazwa, TAB.CenaZbytuBrutto, SUM(DS.Stan) AS Stan FROM tblDokMagSzcz DS\r\n                                        INNER JOIN tblDokMag DM ON DM.ID = DS.ID_DokMag\r\n                                        INNER JOIN tblKartOp KO ON KO.WK = DS.WK AND KO.Indeks=DS.Indeks\r\n                                        OUTER APPLY (select TOP 1 CenaZbytuBrutto FROM tblCennik CE WHERE CE.WK=KO.WK AND CE.Indeks = KO.Indeks AND Typ='Centralny' AND WazneOD<='{1}' AND ISNULL(WazneDo,'{1}')>='{1}' AND Waluta IS NULL ORDER BY WazneOd DESC) TAB\r\n                                        WHERE DM.Nr_Mag={0} AND DS.ID_Dostawy IS NULL AND DS.Stan<>0\r\n                                        GROUP BY KO.WK, KO.Indeks, KO.KodKreskowy, KO.Nazwa, KO.Opis, KO.JM, KO.Nr_Katalog, KO.Szerokosc, KO.Dlugosc, KO.Wysokosc, KO.VAT, TAB.CenaZbytuBrutto\r\n                                        UNION ALL\r\n                                        SELECT ISNULL(NULLIF(KO.KodKreskowy,''), KO.Indeks) AS Kod, KO.Nazwa, TAB.CenaZbytuBrutto, 1 AS Stan FROM tblKartOp KO\r\n                                        INNER JOIN tslKartMag KM ON KM.WK=KO.WK \r\n                                        OUTER APPLY (select TOP 1 CenaZbytuBrutto FROM tblCennik CE WHERE CE.WK=KO.WK AND CE.Indeks = KO.Indeks AND Typ='Centralny' AND WazneOD<='{1}' AND ISNULL(WazneDo,'{1}')>='{1}' ORDER BY WazneOd DESC) TAB\r\n                                        WHERE KM.TypKartoteki=2 AND KO.Wycofany = 0 \r\n                                        ORDER BY KO.Nazwa";
					selCMD = string.Format(selCMD, (short)CommonInfo.CurrentIDContext, DateTime.Now.Date.ToString("yyyyMMdd"));
				}
				DataTable tmpTbl = CommonInfo.OpenSQLDataTable(selCMD);
				frm.CollectorData = tmpTbl;
				frm.ShowDialog();
			}
		}
		/// <summary>
		/// Double-clicking the connection label runs start-up again.
		/// </summary>
		private void lblCurrentConnection_DoubleClick(object sender, EventArgs e)
		{
			StartUpApplication();
		}

		private void mnuUstawienia_RozkladDokWgGodzin_Click(object sender, EventArgs e)
		{
			new FRPrintingForm.F_PrintFR(FRPrintingForm.F_PrintFR.zest.Zest_RozklDokWgGodzin)
			{
				StartPosition = FormStartPosition.CenterParent
			}.ShowDialog(this);
		}

		private void mnuUstawienia_RozkladDokWgMinut_Click(object sender, EventArgs e)
		{
			new FRPrintingForm.F_PrintFR(FRPrintingForm.F_PrintFR.zest.Zest_RozklDokWgMinut)
			{
				StartPosition = FormStartPosition.CenterParent
			}.ShowDialog(this);
		}

		private void mnuUstawienia_ZmianyWProgramie_Click(object sender, EventArgs e)
		{
			ZmianyInfo(true, false);
		}

		private void mnuUstawienia_Pomoc_Click(object sender, EventArgs e)
		{
			HelpWindow();
		}

		/// <summary>
		/// Starts the helper executable from the Pomoc files folder when it exists, and otherwise
		/// shows the path it looked for.
		/// </summary>
		private void mnuUstawienia_PomocRustDesk_Click(object sender, EventArgs e)
		{
			string scannerPath = CommonInfo.GetFilesPath(new[] { "Pomoc", "RustDesk.exe" });
			if (File.Exists(scannerPath))
				System.Diagnostics.Process.Start(scannerPath);
			else
				MsgBox.Show("Brak pliku pomocy RustDesk.EXE w lokalizacji " + scannerPath);
		}

		private void mnuUstawuienia_PomocZdalna_Click(object sender, EventArgs e)
		{
			string scannerPath = CommonInfo.GetFilesPath(new[] { "Pomoc", "PomocRENRONEX.exe" });
			if (File.Exists(scannerPath))
				System.Diagnostics.Process.Start(scannerPath);
			else
				MsgBox.Show("Brak pliku pomocy zdalnej w lokalizacji " + scannerPath);
		}

		/// <summary>
		/// The year, month and single-user handlers reload only while their control has focus, so
		/// changes made from code do not trigger a reload. The year also becomes
		/// CurrentStringContext, which the numbering and header calls below receive.
		/// </summary>
		private void cbRokObr_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (cbRokObr.Focused)
			{
				CommonInfo.CurrentStringContext = (string)cbRokObr.SelectedValue;
				LoadData();
			}
		}

		private void cbMiesiac_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (cbMiesiac.Focused)
			{
				LoadData();
			}
		}

		private void chbOnlyOneUser_CheckedChanged(object sender, EventArgs e)
		{
			if (chbOnlyOneUser.Focused)
			{
				LoadData();
			}
		}
		private void btnNew_Click(object sender, EventArgs e)
		{
			AddNewDoc();
		}
		private void btnNewFV_Click(object sender, EventArgs e)
		{
			AddNewDoc(true);
		}
		private void btnPrint_Click(object sender, EventArgs e)
		{
			PrintIt();
		}

		private void btnFilter_Click(object sender, EventArgs e)
		{
			FilterIt();
		}

		private void btnRozliczenie_Click(object sender, EventArgs e)
		{
			PrintItRozliczenie();
		}

		/// <summary>
		/// Issues a correction of the current document. It picks the first correction type whose
		/// KorektaDo contains the current type as a substring, and stops when there is none. An
		/// empty Typ means corrections are not issued for this type. The number comes from the mask
		/// with &lt;FK&gt; replaced by K and today's date. The original's payer, recipient, number,
		/// payment method and dates come from tblDokSprz.
		/// </summary>
		private void btnReturn_Click(object sender, EventArgs e)
		{
			if (bs.Current != null)
			{
				DataTable tbl = CommonInfo.OpenSQLDataTable(string.Format("select Typ, ISNULL(TypNum, Typ) AS TypNum from [dbo].[Fn_TypyDokSprz]() WHERE KorektaDo LIKE '%{0}%'", ((string)((DataRowView)bs.Current)["Typ"]).Replace("'", "''")));
				if (tbl.Rows.Count == 0)
				{
					return;
				}
				string kod_n = (string)tbl.Rows[0]["Typ"];
				if (kod_n == string.Empty)
				{
					MsgBox.Show("Do tego typu wybranego dokumentu nie wystawiamy korekt", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Information);
					return;
				}
				string nrFV_n = P88Obrot_HelpersClass.GenerateNewInvoiceNumber(_maska.Replace("<FK>", "K"), CommonInfo.CurrentStringContext, (short)CommonInfo.CurrentIDContext, (string)tbl.Rows[0]["TypNum"], DateTime.Now.Date);
				DataTable plat_odb = CommonInfo.OpenSQLDataTable($"select IDPlatnika, IDOdbiorcy, NrDokum, SposobZaplaty, DataWystawienia, DataDostawy from tblDokSprz WHERE ID={(int)((DataRowView)bs.Current)["ID"]}");
				if (plat_odb.Rows.Count == 0)
				{
					return;
				}
				using (F_Korekta frm = new F_Korekta((int)((DataRowView)bs.Current)["ID"]))
				{
					frm.SposobZaplaty = (string)plat_odb.Rows[0]["SposobZaplaty"];
					if (frm.ShowDialog() != DialogResult.OK)
					{
						return;
					}
					// The header refers to the original ID, number, issue and delivery dates, and
					// to the reason from the dialog; -1 means it was not created and nothing more
					// is done.
					int tempFV1 = P88Obrot_HelpersClass.TworzNaglowekFaktury(CommonInfo.CurrentStringContext, (short)CommonInfo.CurrentIDContext, kod_n, nrFV_n, DateTime.Now.Date, DateTime.Now.Date, (int)plat_odb.Rows[0]["IDPlatnika"], (int)plat_odb.Rows[0]["IDOdbiorcy"], frm.SposobZaplaty, DetalParams.IDBanku, frm.TerminZaplaty, false, string.Empty, false, string.Empty, (int)((DataRowView)bs.Current)["ID"], (string)plat_odb.Rows[0]["NrDokum"], (DateTime)plat_odb.Rows[0]["DataWystawienia"], (DateTime)plat_odb.Rows[0]["DataDostawy"], frm.PrzyczynaKorekty, "", -1);
					if (tempFV1 == -1)
					{
						return;
					}
					DataTable tempTbl = frm.ListaPozycjiDoKorekty;
					F_LogWindow frm1 = new F_LogWindow();
					frm1.SetTitle("Dodawanie pozycji do korekty");
					frm1.ProgressBarMaxValue(tempTbl.Rows.Count);
					frm1.Show();
					string retStr = string.Empty;
					// Each line gets the new quantity, price, discount and VAT next to the old
					// ones; an error text from TworzPozycjeFaktury marks that line as failed in
					// the log, and the loop goes on.
					for (int rw = 0; rw < tempTbl.Rows.Count; rw++)
					{
						frm1.AddLogPos(rw, "Dodaję indeks " + (string)tempTbl.Rows[rw]["Indeks"]);
						retStr = P88Obrot_HelpersClass.TworzPozycjeFaktury(Convert.ToInt16(CommonInfo.CurrentIDContext), (int)plat_odb.Rows[0]["IDPlatnika"], DateTime.Now.Date, DetalParams.walutaDomyslna, true, tempFV1, 0, (short)tempTbl.Rows[rw]["WK"], (string)tempTbl.Rows[rw]["Indeks"], (tempTbl.Rows[rw]["IndeksKlienta"] as string) ?? string.Empty, tempTbl.Rows[rw]["Opis"] == DBNull.Value ? string.Empty : (string)tempTbl.Rows[rw]["Opis"], (decimal)tempTbl.Rows[rw]["NowaIlosc"], (decimal)tempTbl.Rows[rw]["NowaCena"], (decimal)tempTbl.Rows[rw]["NowyUpust"], (string)tempTbl.Rows[rw]["NowyVAT"], (decimal)tempTbl.Rows[rw]["Ilosc"], (decimal)tempTbl.Rows[rw]["Cena"], (decimal)tempTbl.Rows[rw]["Upust"], (string)tempTbl.Rows[rw]["VAT"], -1, -1, "");
						if (retStr == string.Empty)
						{
							frm1.PosStateOK();
						}
						else
						{
							frm1.PosStateError(retStr);
						}
						frm1.ProgressBarStep();
					}
					// retStr still holds the last line's result from the loop above. The warehouse
					// correction is made only when that result is empty, when no row from
					// PozycjeDoKorekty lacks a delivery (each such row shows the message) and when
					// rows exist.
					if (!_tylkoSprzedaz && DetalParams.KodDokKor > 0 && tempFV1 != -1)
					{
						DataTable tmpTbl = new DataTable();
						tmpTbl = P88Obrot_HelpersClass.PozycjeDoKorekty(tempFV1);
						for (int rw = 0; rw < tmpTbl.Rows.Count; rw++)
						{
							if (tmpTbl.Rows[rw]["ID_Dostawy"] == DBNull.Value)
							{
								retStr = "Co najmniej dla jednej pozycji nie znaleziono dostawy, dokument WZ korygujący należy zrobić ręcznie w RENRONEX-Obrót";
								MsgBox.Show(retStr);
							}
						}
						if (retStr == string.Empty && tmpTbl.Rows.Count > 0)
						{
							string nrDokMag = P88Obrot_HelpersClass.GenerateNewDokMagNumber(_maskaDokMag, CommonInfo.CurrentStringContext, (short)CommonInfo.CurrentIDContext, DetalParams.KodDokKor, DetalParams.SymbKodDokKor, DateTime.Now.Date);
							// The warehouse header passes the recipient in both party arguments,
							// links to correction tempFV1 and names its number in the description;
							// -1 means it failed, and no lines are added.
							int newDokID = P88Obrot_HelpersClass.TworzNaglowekDokMag((short)CommonInfo.CurrentIDContext, DetalParams.KodDokKor, CommonInfo.CurrentStringContext, nrDokMag, DateTime.Now.Date, (int)plat_odb.Rows[0]["IDOdbiorcy"], (int)plat_odb.Rows[0]["IDOdbiorcy"], tempFV1, string.Empty, default, string.Empty, default, string.Empty, -1, -1, -1, -1, string.Empty, -1, "Dokument wygenerowany do korekty nr " + nrFV_n, "", null);
							int newDokPosID = -1;
							if (newDokID != -1)
							{
								frm1.ClearLog();
								frm1.ProgressBarMaxValue(tmpTbl.Rows.Count);
								for (int rw = 0; rw < tmpTbl.Rows.Count; rw++)
								{
									frm1.AddLogPos(rw, "Dodaję indeks " + (string)tmpTbl.Rows[rw]["Indeks"]);
									// The line's price: the gross price is used as is, or
									// converted with CalculateNetValue when prices are net.
									retStr = P88Obrot_HelpersClass.DodajPozycjeSzczegolowDokumentu(newDokID, Convert.ToInt32(tmpTbl.Rows[rw]["ID_Dostawy"]), (short)tmpTbl.Rows[rw]["WK"], (string)tmpTbl.Rows[rw]["Indeks"], (decimal)tmpTbl.Rows[rw]["Ilosc"], string.Empty, (decimal)tmpTbl.Rows[rw]["Ilosc"], _kodSprz_OdBrutto ? (decimal)tmpTbl.Rows[rw]["CenaDok"] : CommonInfo.CalculateNetValue((decimal)tmpTbl.Rows[rw]["CenaDok"], (string)tmpTbl.Rows[rw]["VAT"], false), (decimal)tmpTbl.Rows[rw]["CenaEwid"], (decimal)tmpTbl.Rows[rw]["Upust"], (string)tmpTbl.Rows[rw]["VAT"], string.Empty, default, string.Empty, string.Empty, string.Empty, out newDokPosID);
									if (retStr != string.Empty)
									{
										frm1.PosStateError(retStr);
									}
									else
									{
										frm1.PosStateOK();
									}
									frm1.ProgressBarStep();
								}
							}
						}
					}
					// The log is closed once all steps have run, and the list is reloaded with the
					// new correction's ID.
					frm1.PosEndProcess();
					LoadData(tempFV1);
				}
			}
		}
	
		private void btnRemove_Click(object sender, EventArgs e)
		{
			UsunParagon();
		}

		/// <summary>
		/// Entering the quantity box clears the chosen delivery, and leaving it calls
		/// WybierzDostawe, so each visit starts without a delivery.
		/// </summary>
		private void tbIlosc_Enter(object sender, EventArgs e)
		{
			_IDDostawy = default;
		}

		private void tbIlosc_Leave(object sender, EventArgs e)
		{
			WybierzDostawe();
		}
		#endregion
	}
}
