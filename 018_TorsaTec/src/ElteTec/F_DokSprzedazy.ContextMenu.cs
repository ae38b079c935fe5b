/*
 * Handles the context-menu commands and grid clicks of the sales-document window, reading from and
 * writing to the database directly and refreshing the list through LoadData. DocsItemClickHandler
 * picks its action from the clicked item's Name and, in most branches, uses its Tag as the sales
 * document ID (in the order branch, as an order number). From there it opens warehouse-document,
 * correction-note, order, VAT-register and cash/bank windows, or it updates the links between
 * tblDokMag, tblDokSprz and the register. Before creating documents, several branches compare the
 * year chosen in cbRokObrotowy with the system's current context and ask the user to confirm if
 * they differ. A double-click on the DF column switches a document's fiscal state and writes an
 * audit row; a double-click on any other cell opens the document for editing.
 */
extern alias ObroNoExe;
extern alias SyrorixExe;
using TorsaTec;
using System;
using System.Data;
using System.Threading;
using System.Windows.Forms;
using static TorsaTec.P88Obrot_HelpersClass;
using ZalneVo;
using F_RejestrVATsp = ObroNoExe::TorsaTec.F_RejestrVATsp;
using F_RejestrVATspWplaty = ObroNoExe::TorsaTec.F_RejestrVATspWplaty;
using F_Noty_Add = SyrorixExe::TorsaTec.F_Noty_Add;

namespace ElteTec
{
	public partial class F_DokSprzedazy : Form
	{
		/// <summary>
		/// Names are tested in sequence, mostly with Contains, so an item runs the first branch
		/// whose substring its name holds. Most branches return once they are handled.
		/// </summary>
		private void DocsItemClickHandler(object sender, EventArgs e)
		{
			// The sender must be a ToolStripMenuItem; any other sender makes this cast throw
			// InvalidCastException.
			ToolStripMenuItem item = (ToolStripMenuItem)sender;

			//Nowy dokument magazynowy na podstawie faktury
			if (item.Name.Contains("mnudok"))
			{
				// Opens a manually created warehouse document that receives the invoice ID from
				// Tag, with -1 for the first two arguments.
				F_DokMagSzcz frm = new F_DokMagSzcz(-1, -1, string.Empty, Convert.ToInt32(item.Tag), F_DokMagSzcz.TypTworzeniaDok.recznie);
				// A GUID suffix gives each new window a distinct Name, so several of them can be
				// open side by side as MDI children.
				frm.Name = $"F_DokMagSzcz_{Guid.NewGuid().ToString()}";
				frm.MdiParent = MdiParent;
				frm.Show();
				return;
			}
			//odłączenei dokumentów magazynowych od faktury
			if (item.Name.Equals("mnuOdlaczWszystkie"))
			{
				//wg zasad dostepu nie mozna usunac w firmie, zatem wyswietlamy ze nie mam uprawnien
				if (lanroVio.CommonInfo.LoginType == lanroVio.TypesOfLogin.User && lanroVio.CommonInfo.LoginHasAppsRights("S", true, false))
				{
					// A User-type login that passes this LoginHasAppsRights check is refused. The
					// message is shown on a separate thread, with the text passed as the thread's
					// start argument.
					Thread thr_disp = new Thread(lanroVio.SplashInfoThread.DoWork);
					thr_disp.Start("Brak uprawnień");
				}
				else
				{

					if (sellaVex.MsgBox.YesNo("Czy na pewno chcesz odłączyć dokumenty magazynowe od wskazanych faktur?", "Uwaga"))
					{
						// Clears the invoice link on every warehouse document that points at this
						// invoice, then reloads the list with the same ID.
						lanroVio.CommonInfo.ExecuteNonQuerySQL($@"UPDATE tblDokMag SET ID_DokSprz=NULL WHERE ID_DokSprz={Convert.ToInt32(item.Tag)}");
						LoadData(Convert.ToInt32(item.Tag),true);
					}
				}
				return;
			}

			// dodanie do bieżącej faktury noty korygującej
			if (item.Name.Contains("mnuNotaKor"))
			{
				// Years are compared as strings. If the user confirms a mismatch, the note is
				// created in the window's selected year.
				if ((string)cbRokObrotowy.SelectedValue != lanroVio.CommonInfo.CurrentStringContext)
				{
					if (!sellaVex.MsgBox.YesNo($"Bieżący rok obrotowy systemu to {lanroVio.CommonInfo.CurrentStringContext}, \r\nwybrany rok w oknie to {(string)cbRokObrotowy.SelectedValue}, " +
										$"\r\nnota zostanie dodana w roku {(string)cbRokObrotowy.SelectedValue}, kontynuować?", "UWaga"))
					{
						return;
					}
				}

				// The modal note dialog is disposed when the using block ends, after the print
				// window, if any, has been opened.
				using (F_Noty_Add frmAdd = new F_Noty_Add(-1, (string)cbRokObrotowy.SelectedValue, Convert.ToInt16(cbMagazyn.SelectedValue)))
				{
					// Defaults are today's date with no time part, the payer of the current
					// binding-source row, and the invoice ID from Tag.
					frmAdd.SetDefValues(DateTime.Now.Date, (int)((DataRowView)bs.Current)["IDPlatnika"], Convert.ToInt32(item.Tag));
					// Because && short-circuits, the print question is asked only after the note
					// dialog has returned OK.
					if (frmAdd.ShowDialog() == DialogResult.OK && sellaVex.MsgBox.YesNo("Czy chcesz od razu wydrukować notę?", "Uwaga"))
					{
						// Any print window that is already open is closed first, then a new one is
						// opened on the ID of the note just saved.
						lanroVio.CommonInfo.FindFormOpen<FRPrintingForm.F_PrintFR>()?.Close();
						FRPrintingForm.F_PrintFR frm = new FRPrintingForm.F_PrintFR(FRPrintingForm.F_PrintFR.zest.NotaKor1)
						{
							CurrID = frmAdd.CurrID,
							MdiParent = MdiParent
						};
						frm.Show();
					}
				}
				return;
			}

			//uruchomienie zamówienia do którego przypisana jest punkt
			if (item.Name.Contains("mnuzam"))
			{
				// Here the Tag is compared with the order's Nr column, and the lookup returns its
				// UID.
				object zamUid = lanroVio.CommonInfo.ReturnSingleValueFromSQL($@"SELECT UID FROM tblZamowienia WHERE Nr={Convert.ToInt32(item.Tag)}");
				// Both null and DBNull are checked, so if no UID is found nothing opens; the cast
				// below requires the value to be a Guid.
				if (zamUid != DBNull.Value && zamUid != null)
				{
					F_Zamowienia_Szcz frm = new F_Zamowienia_Szcz((Guid)zamUid)
					{
						MdiParent = MdiParent
					};
					frm.Show();
				}
				return;
			}

			//rejestrowanie dokumentów w Rejestrze VAT Sp - tylko tym co sie nie zgadzaja
			if (item.Name.Contains("mnurejsp"))
			{
				//dodanie wszystkich dokumentów wg zaznaczonych w danych źródłowych do rejestru VAT Sp
				if (item.Name.Equals("mnurejspAdd"))
				{
					// With exactly one selected row, the totals come from the form's tbBrutto and
					// tbVAT boxes; with several, they are recomputed for each row below.
					if (dgMain.SelectedRows.Count == 1)
					{
						// When _kasaBank is set, the invoice is registered here and can then be
						// settled through the cash/bank dialog; otherwise F_DokSprzedazy_Rozlicz
						// handles the registration.
						if (_kasaBank) 
						{
							// A return of -1 is treated as failure, and in that case the invoice
							// is not linked and the settlement question is skipped.
							int IDRejSp = DodajFaktureDoRejestruSp(Convert.ToInt32(item.Tag), tbBrutto.TextAsDecimal(), tbVAT.TextAsDecimal(), Convert.ToString(((DataRowView)bs.Current)["SposobZaplaty"]), ((DataRowView)bs.Current)["IDWaluty"] as string ?? string.Empty,_JK);
							if (IDRejSp != -1)
							{
								lanroVio.CommonInfo.ExecuteNonQuerySQL($@"UPDATE tblDokSprz SET ID_RejestrVATsp={IDRejSp} WHERE ID={Convert.ToInt32(item.Tag)}");
								if (sellaVex.MsgBox.YesNo("Rozliczyć tą fakturę poprzez kasę/bank?", "Uwaga"))
								{
									using (F_JK_BankiWlasne_RejSzcz_Add frmText = new F_JK_BankiWlasne_RejSzcz_Add(-1, -1, (string)cbRokObrotowy.SelectedValue))
									{
										// The cash/bank entry is preset as income with Rozrachunki
										// 2, and it carries the payer, document number, new
										// register ID, issue date and the gross total.
										frmText.WymusKierunek = KierunekDok.Przychod;
										frmText.Rozrachunki = 2;
										frmText.SetIDOdbiorcy = Convert.ToInt32(((DataRowView)bs.Current)["IDPlatnika"]);
										frmText.SetNrDokum = Convert.ToString(((DataRowView)bs.Current)["NrDokum"]);
										frmText.SetIDRejestr = IDRejSp;
										frmText.SetDataDok = (DateTime?)((DataRowView)bs.Current)["DataWystawienia"];
										frmText.SetKwota = tbBrutto.TextAsDecimal();
										if (frmText.ShowDialog() == DialogResult.OK)
										{
											// The list is reloaded only when the cash/bank entry
											// was saved.
											LoadData(Convert.ToInt32(item.Tag), true);
										}
									}
								}
							}
						}
						else 
						{
							using (F_DokSprzedazy_Rozlicz frmText = new F_DokSprzedazy_Rozlicz(Convert.ToInt32(item.Tag), tbBrutto.TextAsDecimal(), tbVAT.TextAsDecimal(), Convert.ToString(((DataRowView)bs.Current)["SposobZaplaty"]), ((DataRowView)bs.Current)["IDWaluty"] as string ?? string.Empty,_JK,(DateTime)((DataRowView)bs.Current)["DataWystawienia"])) 
							{
								// Cancel leaves the database untouched. Any other result stores
								// the register ID that the dialog returns.
								if (frmText.ShowDialog() == DialogResult.Cancel)
								{
									return;
								}
								lanroVio.CommonInfo.ExecuteNonQuerySQL($@"UPDATE tblDokSprz SET ID_RejestrVATsp={frmText.GetIDRejestrVATsp()} WHERE ID={Convert.ToInt32(item.Tag)}");
								LoadData(Convert.ToInt32(item.Tag), true);
							}
						}					
					}
					else
					{
						// The multi-selection path runs only after confirmation; declining leaves
						// every row unchanged.
						if (sellaVex.MsgBox.YesNo("Zaznaczyłeś wiele pozycji do dodania, czy dodać wszystkie do rejestru?", "Uwaga"))
						{
							for (int x = 0; x < dgMain.SelectedRows.Count; x++)
							{
								DataRowView drFa = (DataRowView)dgMain.SelectedRows[x].DataBoundItem;
								// Rows that already have a register link are skipped, so running
								// the command again does not register them a second time.
								if (drFa["ID_RejestrVATsp"] == DBNull.Value)
								{
									decimal CurrentSumVATNet = 0;
									decimal CurrntSumVAT = 0;

									// dtDetailVAT is replaced by the stored procedure's result for
									// each row.
									dtDetailVAT = new DataTable();
									dtDetailVAT = lanroVio.CommonInfo.OpenSQLDataTable($@"exec dbo.sp_DokSprzSzcz_VAT {(int)drFa["ID"]},{1}");
									for (int i = 0; i < dtDetailVAT.Rows.Count; i++)
									{
										// Each VAT detail row adds the difference between its
										// current and "Bylo" values. For example, WartoscZVAT 123
										// with WartoscZVATBylo 0 adds 123, and Wartosc 100 with
										// WartoscBylo 0 adds 100.
										CurrentSumVATNet += Convert.ToDecimal(dtDetailVAT.Rows[i]["WartoscZVAT"]) - Convert.ToDecimal(dtDetailVAT.Rows[i]["WartoscZVATBylo"]);
										CurrntSumVAT += Convert.ToDecimal(dtDetailVAT.Rows[i]["Wartosc"]) - Convert.ToDecimal(dtDetailVAT.Rows[i]["WartoscBylo"]);
									}

									// The second sum becomes the first minus the second, so with
									// the example totals it is 123 - 100 = 23. The two values go
									// into the same argument positions as tbBrutto and tbVAT in
									// the single-row path.
									CurrntSumVAT = CurrentSumVATNet - CurrntSumVAT;
									int IDRejSp = DodajFaktureDoRejestruSp(Convert.ToInt32(drFa["ID"]), CurrentSumVATNet, CurrntSumVAT, drFa["SposobZaplaty"] as string ?? string.Empty, drFa["IDWaluty"] as string ?? string.Empty,_JK);
									// Only a positive register ID is written back to the invoice.
									if (IDRejSp > 0)
									{
										lanroVio.CommonInfo.ExecuteNonQuerySQL($@"UPDATE tblDokSprz SET ID_RejestrVATsp={IDRejSp} WHERE ID={Convert.ToInt32(drFa["ID"])}");
									}
								}
							}
							// A single reload after the loop uses the ID of the first selected
							// row.
							LoadData(Convert.ToInt32(((DataRowView)dgMain.SelectedRows[0].DataBoundItem)["ID"]), true);
							return;
						}
					}
				}
				else
				{
					//wywolanie okna F_RejestrVATsp 
					if (item.Name.Equals("mnurejspShow"))
					{
						// An open register window is reused and brought to the front; otherwise a
						// new MDI child is created. In both cases it is then switched to all
						// invoices with an empty currency.
						F_RejestrVATsp frmRejSp = lanroVio.CommonInfo.FindFormOpen<F_RejestrVATsp>();
						if (frmRejSp == null)
						{
							frmRejSp = new F_RejestrVATsp();
							frmRejSp.MdiParent = MdiParent;
							frmRejSp.Show();
						}
						else
						{
							frmRejSp.BringToFront();
						}
						frmRejSp.AllInvoices();
						frmRejSp.SetCurrency(string.Empty);
						// The register row is matched to the invoice on payer, issue date and
						// document number, limited to the current _JK.
						frmRejSp.LoadData(Convert.ToInt32(lanroVio.CommonInfo.ReturnSingleValueFromSQL($@"select RS.ID from tblRejestrVATsp RS 
                                                    INNER JOIN tblDokSprz SP ON SP.IDPlatnika=RS.IDPlatnika AND SP.DataWystawienia=RS.DataWystawienia AND SP.NrDokum=RS.NrDokumentu
                                                    WHERE RS.JK={_JK} AND SP.ID={Convert.ToInt32(item.Tag)}")), true);
					}
					else
					{//tu gdzie jest z kasy/banków
						// Any other mnurejsp item opens the payments window, filtered by the payer
						// and document number of the current row.
						F_RejestrVATspWplaty frmRejSp = lanroVio.CommonInfo.FindFormOpen<F_RejestrVATspWplaty>();
						if (frmRejSp == null)
						{
							frmRejSp = new F_RejestrVATspWplaty();
							frmRejSp.MdiParent = MdiParent;
							frmRejSp.Show();
						}
						else
						{
							frmRejSp.BringToFront();
						}
						frmRejSp.SetFilter((int)((DataRowView)bs.Current)["IDPlatnika"], (string)((DataRowView)bs.Current)["NrDokum"]);
					}
					return;
				}
			}
			// Builds either a warehouse issue (WZ) or a correcting WZ for one invoice. Any failed
			// check sets CanCreate to true, and the document is created only while CanCreate stays
			// false.
			if (item.Name.Contains("mnukor") || item.Name.Contains("mnuwz"))
			{
				bool CanCreate = false;
				// NrMag stays at -1 unless exactly one source warehouse is found; it is then
				// handed to the code picker.
				short NrMag = -1; //to służy tylko do WZ korygujących
				//tworzymy dokument wz lub korekty 
				DataTable dtToInsert;
				if (((string)cbRokObrotowy.SelectedValue != lanroVio.CommonInfo.CurrentStringContext))
				{
					if (!sellaVex.MsgBox.YesNo($"Bieżący rok obrotowy systemu to {lanroVio.CommonInfo.CurrentStringContext}, \r\nwybrany rok w oknie to {(string)cbRokObrotowy.SelectedValue}, \r\n{(item.Name.Contains("mnukor") ? "dokument korekty" : "dokument Wz")} zostanie dodany w roku {(string)cbRokObrotowy.SelectedValue}, kontynuować?", "UWaga"))
					{
						return;
					}
				}
				if (item.Name.Contains("mnukor"))
				{
					// Gets the distinct warehouses of the warehouse documents linked to the
					// invoice that this correction refers to through ID_DokSprzKor.
					DataTable dtMags = lanroVio.CommonInfo.OpenSQLDataTable($@"select distinct Nr_Mag from tblDokMag where ID_DokSPrz IN (select ID_DokSprzKor FROM tblDokSprz WHERE ID={Convert.ToInt32(item.Tag)})");
					// With more than one warehouse the correction must be made by hand. With none,
					// NrMag stays at -1.
					if (dtMags.Rows.Count > 1)
					{
						sellaVex.MsgBox.Show("Żródłowa faktura była z WZ z róznych magazynów, wygeneruj WZ korygujące ręcznie w każdym z magazynów i podepnij do korekty");
						CanCreate = true;
					}
					else if (dtMags.Rows.Count == 1)
					{
						NrMag = Convert.ToInt16(dtMags.Rows[0]["Nr_Mag"]);
					}

					// Positions are still loaded and checked even when the warehouse test has
					// already blocked creation, so more than one message can appear.
					dtToInsert = PozycjeDoKorekty(Convert.ToInt32(item.Tag));
					if (dtToInsert.Rows.Count == 0)
					{
						sellaVex.MsgBox.Show("W zaznaczonym dokumencie nie znaleziono pozycji do korekty ilościowej");
						CanCreate = true;
					}
					else
					{
						for (int i = 0; i < dtToInsert.Rows.Count; i++)
						{
							// A single position with no ID_Dostawy blocks the whole document, and
							// the loop stops at the first one found.
							if (dtToInsert.Rows[i]["ID_Dostawy"] == DBNull.Value)
							{
								sellaVex.MsgBox.Show("Co najmniej dla jednej pozycji nie znaleziono dostawy, zrób dokument WZ korygujący ręcznie");
								CanCreate = true;
								break;
							}
						}
					}
				}
				else
				{
					// If PrzenosSkladoweNaWZ is false the result is Brak. If it is true the result
					// is Kartoteka, and if RozbijajSkladowe is also true it becomes Faktura. The
					// same mapping is repeated in the bulk generation branch.
					TypSkladowych typSklad = TypSkladowych.Brak;
					if ((bool)((DataRowView)cbMagazyn.SelectedItem)["PrzenosSkladoweNaWZ"])
					{
						typSklad = TypSkladowych.Kartoteka;
						if ((bool)((DataRowView)cbMagazyn.SelectedItem)["RozbijajSkladowe"])
						{
							typSklad = TypSkladowych.Faktura;
						}
					}

					dtToInsert = PozycjeDoWZzFa(Convert.ToInt32(item.Tag), typSklad);
					if (dtToInsert.Rows.Count == 0)
					{
						sellaVex.MsgBox.Show("W zaznaczonym dokumencie nie znaleziono pozycji do wygenerowania wydania z magazynu");
						CanCreate = true;
					}
				}

				if (CanCreate == false)
				{
					using (F_DokMag_WybierzKod frm = new F_DokMag_WybierzKod("2", Name, NrMag))
					{
						if (frm.ShowDialog() == DialogResult.OK)
						{
							F_DokMagSzcz frmDokMagSzcz = new F_DokMagSzcz(frm.CurrNrMag, frm.CurrKodDok, lanroVio.CommonInfo.CurrentStringContext, -1, item.Name.Contains("mnukor") ? F_DokMagSzcz.TypTworzeniaDok.dokumentWZKorDoFa : F_DokMagSzcz.TypTworzeniaDok.dokumentWZDoFa);

							// The new document receives the positions computed above and the ID of
							// the current binding-source row as its invoice.
							frmDokMagSzcz.ListaPozycji = dtToInsert;
							frmDokMagSzcz.SetID_Faktury = Convert.ToInt32(((DataRowView)bs.Current)["ID"]);
							if (item.Name.Contains("mnukor"))
							{
								frmDokMagSzcz.Set_Opis = "Dokument korygujący na podstawie faktury";
							}
							else
							{
								frmDokMagSzcz.Set_Opis = "Dokument WZ na podstawie faktury";
							}
							frmDokMagSzcz.Name = $"F_DokMagSzcz_{Guid.NewGuid().ToString()}";
							frmDokMagSzcz.Text = $"Rozchód - magazyn: {frm.CurrNrMag} kod: {frm.CurrKodDok}";
							frmDokMagSzcz.MdiParent = MdiParent;
							frmDokMagSzcz.Show();
						}
					}
				}
				return;
			}
			//podpięcie wybranych dokumentów WZ bez faktury do faktury
			if (item.Name.Contains("mnuAddWZ"))
			{
				if (((string)cbRokObrotowy.SelectedValue != lanroVio.CommonInfo.CurrentStringContext))
				{
					if (!sellaVex.MsgBox.YesNo($"Bieżący rok obrotowy systemu to {lanroVio.CommonInfo.CurrentStringContext}, \r\nwybrany rok w oknie to {(string)cbRokObrotowy.SelectedValue}, \r\ndokument Wz zostanie dodany w roku {(string)cbRokObrotowy.SelectedValue}, kontynuować?", "UWaga"))
					{
						return;
					}
				}

				// The picker is limited to the customer read from the invoice, and TylkoWZBezFa is
				// set before it opens.
				using (F_DokMag_WybierzDokument frmWB = new F_DokMag_WybierzDokument(2, F_DokMag_WybierzDokument.FunkcjaDokum.Sprzedaz, Convert.ToInt32(lanroVio.CommonInfo.ReturnSingleValueFromSQL($@"SELECT IDOdbiorcy from tblDokSprz WHERE ID={Convert.ToInt32(item.Tag)}"))))
				{
					frmWB.TylkoWZBezFa = true;
					if (frmWB.ShowDialog() == DialogResult.OK)
					{
						for (int i = 0; i < frmWB.ListaIDDokMag.Count; i++)
						{
							// Each selected document gets its own UPDATE. The IS NULL condition
							// leaves alone any document that is already linked to an invoice.
							lanroVio.CommonInfo.ExecuteNonQuerySQL($@"UPDATE tblDokMag SET ID_DokSprz = {Convert.ToInt32(item.Tag)} WHERE ID={frmWB.ListaIDDokMag[i]} AND ID_DokSprz IS NULL");
						}
						LoadData(Convert.ToInt32(item.Tag), true);
					}
				}

				return;
			}

			//generowanie dokumentów WZ na podstawie wszystkich zaznaczonych faktur
			if (item.Name.Contains("mnuserGenerujWZ4All"))
			{
				string Mask;
				if ((string)cbRokObrotowy.SelectedValue != lanroVio.CommonInfo.CurrentStringContext)
				{
					if (!sellaVex.MsgBox.YesNo($"Bieżący rok obrotowy systemu to {lanroVio.CommonInfo.CurrentStringContext}, \r\nwybrany rok w oknie to {(string)cbRokObrotowy.SelectedValue}, \r\ndokumenty Wz zostaną dodane w roku {(string)cbRokObrotowy.SelectedValue}, kontynuować?", "UWaga"))
					{
						return;
					}
				}

				using (F_DokMag_WybierzKod frm = new F_DokMag_WybierzKod("2", Name, -1))
				{
					if (frm.ShowDialog() == DialogResult.OK)
					{
						// Uses the warehouse's MaskaDokMag, or a fixed default mask when the query
						// does not return a string.
						Mask = lanroVio.CommonInfo.ReturnSingleValueFromSQL($@"SELECT MaskaDokMag FROM tslMagazyn WHERE NR_Mag={Convert.ToInt16(cbMagazyn.SelectedValue)}") as string ?? "<N4>/<R4>";
						DataTable dtToExec;
						TypSkladowych typSklad = TypSkladowych.Brak;
						if ((bool)((DataRowView)cbMagazyn.SelectedItem)["PrzenosSkladoweNaWZ"])
						{
							typSklad = TypSkladowych.Kartoteka;
							if ((bool)((DataRowView)cbMagazyn.SelectedItem)["RozbijajSkladowe"])
							{
								typSklad = TypSkladowych.Faktura;
							}
						}

						// The progress maximum equals the number of selected rows, and each
						// iteration steps the bar exactly once, whether the row is skipped or
						// processed.
						F_LogWindow fLogWindow = new F_LogWindow();
						fLogWindow.SetTitle("Generowanie WZ dla zaznaczonych faktur");
						fLogWindow.ProgressBarMaxValue(dgMain.SelectedRows.Count);
						fLogWindow.Show();
						try
						{
							int IDDokMag;
							for (int x = 0; x < dgMain.SelectedRows.Count; x++)
							{
								fLogWindow.AddLogPos(x, "Dokument " + (string)((DataRowView)dgMain.SelectedRows[x].DataBoundItem)["NrDokum"]);

								// A row with Sts 1 is logged as already having a WZ and is
								// skipped.
								if (Convert.ToInt32(((DataRowView)dgMain.SelectedRows[x].DataBoundItem)["Sts"]) == 1)
								{
									fLogWindow.PosStateError("Wz było wystawione");
									fLogWindow.ProgressBarStep();
									continue;
								}

								dtToExec = PozycjeDoWZzFa((int)((DataRowView)dgMain.SelectedRows[x].DataBoundItem)["ID"], typSklad);
								if (dtToExec.Rows.Count == 0)
								{
									fLogWindow.PosStateError("Brak pozycji do dodania");
									fLogWindow.ProgressBarStep();
									continue;
								}

								// The number is built from the mask, the year text, the warehouse,
								// the chosen code and symbol, and the invoice's DataDostawy, which
								// also becomes the header date.
								string NrDok = GenerateNewDokMagNumber(Mask, ((Control)cbRokObrotowy).Text, Convert.ToInt16(((ListControl)cbMagazyn).SelectedValue), frm.CurrKodDok, frm.CurrSymbDok, (DateTime)((DataRowView)dgMain.SelectedRows[x].DataBoundItem)["DataDostawy"]);
								IDDokMag = TworzNaglowekDokMag(Convert.ToInt16(((ListControl)cbMagazyn).SelectedValue), frm.CurrKodDok, ((Control)cbRokObrotowy).Text,
									NrDok, (DateTime)((DataRowView)dgMain.SelectedRows[x].DataBoundItem)["DataDostawy"], (int)((DataRowView)dgMain.SelectedRows[x].DataBoundItem)["IDOdbiorcy"],
									(int)((DataRowView)dgMain.SelectedRows[x].DataBoundItem)["IDMiejscaDost"], (int)((DataRowView)dgMain.SelectedRows[x].DataBoundItem)["ID"], string.Empty, null,
									string.Empty, null, string.Empty, -1, -1, -1, -1, ((DataRowView)dgMain.SelectedRows[x].DataBoundItem)["IDWaluty"] as string ?? string.Empty, -1,
									"WZ na podstawie faktury " + (string)((DataRowView)dgMain.SelectedRows[x].DataBoundItem)["NrDokum"], "", null);
								// A return of -1 means the header could not be created, so the row
								// is logged and skipped.
								if (IDDokMag == -1)
								{
									fLogWindow.PosStateError("Błąd zakładania nagłówka");
									fLogWindow.ProgressBarStep();
									continue;
								}

								for (int i = 0; i < dtToExec.Rows.Count; i++)
								{
									string Bo;
									// Quantity is passed twice and a DBNull Upust becomes 0. A
									// non-empty return is an error text: it is logged, and the
									// loop goes on with the remaining positions.
									Bo = DodajPozycjeSzczegolowDokumentu(IDDokMag, -1, Convert.ToInt16(dtToExec.Rows[i]["WK"]), (string)dtToExec.Rows[i]["Indeks"],
										(decimal)dtToExec.Rows[i]["Ilosc"], string.Empty, (decimal)dtToExec.Rows[i]["Ilosc"], (decimal)dtToExec.Rows[i]["CenaDok"],
										0, dtToExec.Rows[i]["Upust"] == DBNull.Value ? 0 : (decimal)dtToExec.Rows[i]["Upust"], (string)dtToExec.Rows[i]["VAT"], string.Empty, null,
										string.Empty, string.Empty, string.Empty, out int IDDokMagSzt);
									if (Bo != string.Empty)
									{
										fLogWindow.PosStateError("Błąd pozycji: " + Bo);
									}
								}
								fLogWindow.ProgressBarStep();
							}
						}
						finally
						{
							// finally closes off the log even if an exception breaks the loop.
							fLogWindow.PosEndProcess();
						}
					}
				}
				return;
			}

			//generuje faktury korygujące na podstawie kompletnego faktury bieżącej, uruchamia wystawianie korekty faktury w zależności od wybranego menu
			if (item.Name.Contains("mnufkor"))
			{
				// Finds the document type whose KorektaDo contains the current type. Quotes are
				// doubled so the value stays inside the LIKE literal.
				string tp = lanroVio.CommonInfo.ReturnSingleValueFromSQL($@"select Typ from [dbo].[Fn_TypyDokSprz]() WHERE KorektaDo LIKE '%{((string)cbTypDok.SelectedValue)?.Replace("'", "''")}%'") as string ?? string.Empty;
				if(tp != string.Empty)
				{
					// Switches the window to the correction type, rebuilds the columns, reloads
					// with no row preselected, and opens AddEdit with the source invoice from Tag.
					cbTypDok.SelectedValue = tp;
					UstawKolumny();
					LoadData(-1, true);
					AddEdit(true, tp, Convert.ToInt32(item.Tag), -1,false);
				}
				else
				{
					sellaVex.MsgBox.Show("Wystąpił nieoczekiwany błąd, brak typu korekty dla określonego dokuemntu");
				}
				return;
			}
		}

		private void dgMain_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
		{
			// Audit template with three placeholders: {0} is the module, {1} the login, {2} the
			// message. Callers double the quotes before formatting.
			string SQLAd = "INSERT INTO toolTraceChanges (NazwaMod, NazwaTabeli, Login, DataOperacji, Przyczyna, Komunikat, Host) " +
					   "VALUES ('{0}', 'tblDokSprz', '{1}', GETDATE(), 'zmiana statusu fiskalizacji', '{2}', HOST_NAME())";

			// A RowIndex of -1 is the header row, which is ignored.
			if (e.RowIndex >= 0)
			{
				// zmiana stanu DF na błędny
				if (e.ColumnIndex == dgcDF.Index)
				{
					//tu dziwnie - sprawdzamy od razu czy napewno zezwolilismy na przywracanie w innych programach
					if (GalvaRa.FiscalParams.UseFiscalPrinter)
					{
						DataRowView dr = (DataRowView)dgMain.Rows[e.RowIndex].DataBoundItem;
						if (dr != null)
						{
							int IDDokSPrz = (int)dr["ID"];
							// Toggles the fiscal state: a set DataFisk is cleared, and an empty
							// one is set to the issue date.
							if (dr["DataFisk"] != DBNull.Value)
							{
								DialogResult ro = sellaVex.MsgBox.Show("Czy chcesz zminenić status dokumentu z fiskalnego na niefiskalny\nUżywaj tylko, gdy paragon się nie ufiskalnił", "Uwaga", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
								if (ro == DialogResult.Yes)
								{
									lanroVio.CommonInfo.ExecuteNonQuerySQL($@"UPDATE tblDokSprz SET DataFisk=NULL WHERE ID={IDDokSPrz}");
									LoadData(IDDokSPrz, false);
									// The audit row is written after the change and the reload,
									// and records the document's ID, number and issue date.
									lanroVio.CommonInfo.ExecuteNonQuerySQL(string.Format(SQLAd, lanroVio.CommonInfo.ModuleName?.Replace("'", "''"), lanroVio.CommonInfo.LoginName?.Replace("'", "''"), $"Dokument ID={IDDokSPrz} nr: {(string)dr["NrDokum"]} z dnia {(DateTime)dr["DataWystawienia"]:dd-MM-yyyy}".Replace("'", "''")));
								}
							}
							else
							{
								DialogResult ro = sellaVex.MsgBox.Show("Czy chcesz zminenić status dokumentu z niefiskalnego na fiskalny\nUżywaj tylko, gdy paragon się ufiskalnił a program tego nie zaznaczył", "Uwaga", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
								if (ro == DialogResult.Yes)
								{
									lanroVio.CommonInfo.ExecuteNonQuerySQL($@"UPDATE tblDokSprz SET DataFisk=DataWystawienia WHERE ID={IDDokSPrz}");
									LoadData(IDDokSPrz, false);
									lanroVio.CommonInfo.ExecuteNonQuerySQL(string.Format(SQLAd, lanroVio.CommonInfo.ModuleName?.Replace("'", "''"), lanroVio.CommonInfo.LoginName?.Replace("'", "''"), $"Dokument ID={IDDokSPrz} nr: {(string)dr["NrDokum"]} z dnia {(DateTime)dr["DataWystawienia"]:dd-MM-yyyy}".Replace("'", "''")));
								}
							}
						}
					}
				}
				else
				{
					// A double-click on any column other than DF opens the current document for
					// editing.
					AddEdit(false, string.Empty, -1, -1, false);
				}
			}
		}
		private void dgMain_MouseEnter(object sender, EventArgs e)
		{
			// jeżeli jest co najmniej jedna pozycja w liście, to ustaw focus na datagridzie dokumentów
			if (bs.Count > 0)
			{
				// Focus moves to the grid only when the binding source has at least one row.
				dgMain.Focus();
			}
		}
	}
}
