/*
 * Handles the record operations of the purchase VAT register grid: adding or editing entries
 * (including prefilling the simplified window from a parsed KSeF invoice), filtering, editing the
 * linked correspondence record, deleting and saving, printing, refreshing, choosing visible
 * columns and choosing the bank account. Most methods act on the current row of the binding source
 * bs and on the period symbol shown in tscbOkresSpraw, which they match against dtOkresySpraw.
 * Deletion removes the row from bs first and then calls SaveData, which pushes the change through
 * da.Update and reloads. The grid filter is rebuilt from two strings, filtrPrzeterminowanych and
 * filtrUzytkownika. Column visibility and the default filter field are kept in frmSettings.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Microsoft.Data.SqlClient;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.Json;
using System.Windows.Forms;
using FastReport;
using lanroVio;
using sellaVex;
using KSEF20;
using static lanroVio.CommonInfo;

namespace TorsaTec;

public partial class F_RejestrVATkp : Form
	{
		/// <summary>
		/// Exits early when LoginHasAppsRights("R", true) returns true. With addNew false it takes
		/// ID and TypR from the current row; with fromKSEF and a loaded fakturaKSEF it fills the
		/// simplified window from the invoice.
		/// </summary>
		private void AddEdit(bool addNew = true, bool fromKSEF = false)
		{
			if (LoginHasAppsRights("R", true))
			{
				return;
			}
			// Both modes need a period, because each child window receives this text as its period
			// symbol.
			if (((ToolStripItem)tscbOkresSpraw).Text.Trim().Length == 0)
			{
				MessageBox.Show("Nie wybrano żadnego okresu sprawozdawczego, załóż okres sprawozdawczy w słownikach",
					"Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Information);
			}
			else
			{
				// A new entry is signalled to the child windows by id and typeOfTrans both left at
				// -1.
				int id = -1;
				short typeOfTrans = -1;
				if (!addNew)
				{
					if (bs.Current is not DataRowView dataRowView)
					{
						return;
					}

					// A correspondence row can exist without a register record; its ID is DBNull
					// and cannot be edited here.
					if (dataRowView["ID"] == DBNull.Value)
					{
						MessageBox.Show("Ta pozycja korespondencji nie ma jeszcze powiązanego rejestru!", "Uwaga",
							MessageBoxButtons.OK, MessageBoxIcon.Exclamation,
							MessageBoxDefaultButton.Button1);
						return;
					}

					id = Convert.ToInt32(dataRowView["ID"]);
					typeOfTrans = Convert.ToInt16(dataRowView["TypR"]);
				}

				_ = DateTime.Now.Date;
				_ = DateTime.Now.Date;
				for (int i = 0; i < dtOkresySpraw.Rows.Count; i++)
				{
					if (Convert.ToString(dtOkresySpraw.Rows[i]["Symbol"]).Equals(((ToolStripItem)tscbOkresSpraw).Text))
					{
						Convert.ToDateTime(dtOkresySpraw.Rows[i]["DataOd"]);
						Convert.ToDateTime(dtOkresySpraw.Rows[i]["DataDo"]);
						break;
					}
				}

				// Only F_RejestrVATkp_AddFull receives invoice data, through its Set...
				// properties; the other branch passes just the id, the type and the period.
				if (simpleForm) // tryb uproszczony z dodawaniem faktury prosto z KSeF
				{
					F_RejestrVATkp_AddFull f = new F_RejestrVATkp_AddFull(id, _JK,
						((ToolStripItem)tscbOkresSpraw).Text);
					if (fromKSEF && fakturaKSEF != null)
					{
						string nipp = fakturaKSEF.Podmiot1.DaneIdentyfikacyjne.NIP;
						// A known declaration ID is passed on with the stored KSeF number.
						// Otherwise the number comes from the file name, accepted only if it
						// matches CommonRegex.KsefNumber and its first 10 characters equal the
						// seller NIP.
						if (_ID_Deklaracji != -1)
						{
							f.ID_Deklaracji = _ID_Deklaracji;
							f.SetKSEFNumber = _NrKSEF;
						}
						else
						{
							string nrKSeF = Path.GetFileNameWithoutExtension(fakturaKSEFPath);
							if (CommonRegex.KsefNumber.IsMatch(nrKSeF)
							    && nrKSeF.Left(10).Equals(nipp))
							{
								f.SetKSEFNumber = nrKSeF;
							}
						}

						f.SetKSEFFileName = fakturaKSEFPath;
						f.SetDataDokumentu = fakturaKSEF.Fa.P_1;
						f.SetNrDokumentu = fakturaKSEF.Fa.P_2;
						// The currency is set only for non-PLN invoices, so PLN invoices keep the
						// window's default.
						if (fakturaKSEF.Fa.KodWaluty != "PLN")
						{
							f.SetIDWaluty = fakturaKSEF.Fa.KodWaluty;
						}

						// The rate stays 1 for PLN. KursWalutyZ takes precedence over KursWspolny,
						// and if both are null it stays 1. Example: a net of 123.45 at 4.3215
						// gives 533.489175, which rounds to 533.49.
						decimal rateOfExchange = 1.0M;
						if (fakturaKSEF.Fa.KodWaluty != "PLN")
						{
							if (fakturaKSEF.Fa.KursWalutyZ != null)
							{
								rateOfExchange = (decimal) fakturaKSEF.Fa.KursWalutyZ;
							}
							else
							{
								if (fakturaKSEF.Fa.KursWspolny != null)
								{
									rateOfExchange = (decimal) fakturaKSEF.Fa.KursWspolny;
								}
							}
						}

						// The seller is looked up by NIP. No match offers to create a client, one
						// match is used directly, and several open F_KontrWyb for the user to
						// pick.
						DataTable dtKontr = TorsaTecCommonHelperClass.ZnajdzIDKlientaPoNIP(nipp);
						int idKlienta = 0;
						// The next client ID is computed as MAX(IDOdbiorcy)+1 (1 for an empty
						// table) and handed to DodajKlienta.
						if (dtKontr.Rows.Count == 0)
						{
							// jak nie ma to dodaj do bazy przechowalni
							idKlienta = Convert.ToInt32(
								"SELECT ISNULL(MAX(IDOdbiorcy),0)+1 FROM tblKlienci".ReturnSingleValueFromSQL()
								);
							string adres1, adres2, ulica;
							// Without AdresL2, AdresL1 is split into street, number, adres1 and
							// adres2, and the number is joined back onto the street with a space.
							// With AdresL2, AdresL1 is the street and AdresL2 is split into postal
							// code and city.
							if (string.IsNullOrEmpty(fakturaKSEF.Podmiot1.Adres.AdresL2))
							{
								(ulica, string numer, adres1, adres2) = fakturaKSEF.Podmiot1.Adres.AdresL1.ParseAddressFull();
								ulica = ulica + (numer == string.Empty ? string.Empty : " " + numer);
							}
							else // rozbicie na tekst i kod pocztowy + miasto
							{
								(string kp, string miasto) = fakturaKSEF.Podmiot1.Adres.AdresL2.ParsePostalCodeAndCityFlexible();
								ulica = fakturaKSEF.Podmiot1.Adres.AdresL1;
								adres1 = kp;
								adres2 = miasto;
							}
							
							// Yes adds the client directly with a new GUID. No opens F_Klienci_Add
							// prefilled with the same data, and that dialog's ID is used only on
							// OK.
							if (
								MsgBox.YesNo(
									$"Załozyć automatycznie kontrahenta o następujących danych:\r\n{fakturaKSEF.Podmiot1.DaneIdentyfikacyjne.Nazwa}\r\nUlica:{ulica}\r\n{adres1} {adres2}?"
									, "Uwaga")
							   )
							{
								
								// adres1 holds the postal code and adres2 the city, which is why
								// adres2 comes before adres1 in this argument list.
								idKlienta = TorsaTecCommonHelperClass.DodajKlienta(string.Empty, string.Empty, "-", idKlienta,
									null, fakturaKSEF.Podmiot1.DaneIdentyfikacyjne.Nazwa, ulica, adres2,
									adres1, fakturaKSEF.Podmiot1.Adres.KodKraju, fakturaKSEF.Podmiot1.DaneIdentyfikacyjne.NIP, string.Empty, string.Empty,
									string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty,Guid.NewGuid());
							}
							else
							{
								using F_Klienci_Add addKlienta = new F_Klienci_Add(-1);
								addKlienta.UstawDaneFirmy = new F_Klienci_Add.DaneFirmy()
								{
									Nazwa = fakturaKSEF.Podmiot1.DaneIdentyfikacyjne.Nazwa,
									Ulica = ulica,
									Miasto = adres2,
									KodPocztowy = adres1,
									NIP = fakturaKSEF.Podmiot1.DaneIdentyfikacyjne.NIP,
								};
								if (addKlienta.ShowDialog() == DialogResult.OK)
								{
									idKlienta = addKlienta.CurrIDOdbiorcy;
								}
							}
							
						}
						else if (dtKontr.Rows.Count == 1)
						{
							idKlienta = Convert.ToInt32(dtKontr.Rows[0]["IDOdbiorcy"]);
						}
						else
						{
							using F_KontrWyb WybKH = new F_KontrWyb(dtKontr, true);
							// The picker shows the invoice name and both address lines joined
							// together. CurrKontr is read whatever the dialog returns.
							WybKH.SetImportData(
								fakturaKSEF.Podmiot1.DaneIdentyfikacyjne.Nazwa,
								fakturaKSEF.Podmiot1.Adres.AdresL1 + (fakturaKSEF.Podmiot1.Adres.AdresL2 ?? string.Empty)
							);
							WybKH.ShowDialog();

							idKlienta = WybKH.CurrKontr;
						}

						// Only a positive ID is passed, so an unresolved seller leaves the client
						// unset in the window.
						if (idKlienta > 0)
						{
							f.SetIDKlienta = idKlienta;
						}

						if (fakturaKSEF.Fa.Platnosc != null)
						{
							// The first explicit due date wins. Otherwise TerminOpis.Ilosc days
							// are added to the invoice date P_1; for example, the 10th plus 14
							// gives the 24th.
							if (fakturaKSEF.Fa.Platnosc.TerminPlatnosci != null
							    && fakturaKSEF.Fa.Platnosc.TerminPlatnosci.TerminPlatnosci.Count > 0)
							{
								f.SetTerminZaplaty = fakturaKSEF.Fa.Platnosc.TerminPlatnosci.TerminPlatnosci[0].Date;
							}
							else if (fakturaKSEF.Fa.Platnosc.TerminPlatnosci?.TerminOpis != null)
							{
								f.SetTerminZaplaty = fakturaKSEF.Fa.P_1.AddDays(
									(double)fakturaKSEF.Fa.Platnosc.TerminPlatnosci.TerminOpis.Ilosc);
							}

							f.SetSposobZaplaty = fakturaKSEF.Fa.Platnosc.PobierzSposobZaplatyZKSeF();
							decimal kwota
								= fakturaKSEF.Fa.Platnosc.PobierzKwoteZaplatyZKSeF(fakturaKSEF.Fa.P_15);
							// A nonzero paid amount is set. If no payment method came from the
							// invoice, the first tslSposobyZaplat entry with Zapl=1 and "got" in
							// its name is used, or empty if there is none.
							if (kwota != 0.0M)
							{
								f.SetKwotaZapl = kwota;
								if (f.SetSposobZaplaty == string.Empty)
								{
									f.SetSposobZaplaty = "SELECT TOP 1 Nazwa FROM tslSposobyZaplat WHERE Zapl=1 and Nazwa like '%got%'"
										.ReturnSingleValueFromSQL() as string ?? string.Empty;
								}
							}
						}

						// VATlista gets one row per rate field present: the net amount is
						// multiplied by the rate and rounded to 2 places, and the VAT comes from
						// the ...W field when it is set, otherwise from the plain field.
						f.SetKwotaDok = fakturaKSEF.Fa.P_15;
						DataTable VATlista = new DataTable();
						DataColumn dc = new DataColumn("Stawka", typeof(string));
						VATlista.Columns.Add(dc);

						dc = new DataColumn("KwotaVAT", typeof(decimal));
						VATlista.Columns.Add(dc);
						dc = new DataColumn("KwotaNetto", typeof(decimal));
						VATlista.Columns.Add(dc);

						if (fakturaKSEF.Fa.P_13_1 != null) // 23%
						{
							DataRow dr = VATlista.NewRow();
							dr["Stawka"] = "23";
							dr["KwotaNetto"] = Math.Round(((decimal)fakturaKSEF.Fa.P_13_1) * rateOfExchange, 2);
							if (fakturaKSEF.Fa.P_14_1W != null)
							{
								dr["KwotaVAT"] = fakturaKSEF.Fa.P_14_1W;
							}
							else
							{
								dr["KwotaVAT"] = fakturaKSEF.Fa.P_14_1;
							}

							VATlista.Rows.Add(dr);
						}

						if (fakturaKSEF.Fa.P_13_2 != null) // 8%
						{
							DataRow dr = VATlista.NewRow();
							dr["Stawka"] = "8";
							dr["KwotaNetto"] = Math.Round(((decimal)fakturaKSEF.Fa.P_13_2) * rateOfExchange, 2);
							if (fakturaKSEF.Fa.P_14_2W != null)
							{
								dr["KwotaVAT"] = fakturaKSEF.Fa.P_14_2W;
							}
							else
							{
								dr["KwotaVAT"] = fakturaKSEF.Fa.P_14_2;
							}

							VATlista.Rows.Add(dr);
						}

						if (fakturaKSEF.Fa.P_13_3 != null) // 5%
						{
							DataRow dr = VATlista.NewRow();
							dr["Stawka"] = "5";
							dr["KwotaNetto"] = Math.Round(((decimal)fakturaKSEF.Fa.P_13_3) * rateOfExchange, 2);
							if (fakturaKSEF.Fa.P_14_3W != null)
							{
								dr["KwotaVAT"] = fakturaKSEF.Fa.P_14_3W;
							}
							else
							{
								dr["KwotaVAT"] = fakturaKSEF.Fa.P_14_3;
							}

							VATlista.Rows.Add(dr);
						}

						if (fakturaKSEF.Fa.P_13_4 != null) // 3%
						{
							DataRow dr = VATlista.NewRow();
							dr["Stawka"] = "3";
							dr["KwotaNetto"] = Math.Round(((decimal)fakturaKSEF.Fa.P_13_4) * rateOfExchange, 2);
							if (fakturaKSEF.Fa.P_14_4W != null)
							{
								dr["KwotaVAT"] = fakturaKSEF.Fa.P_14_4W;
							}
							else
							{
								dr["KwotaVAT"] = fakturaKSEF.Fa.P_14_4;
							}

							VATlista.Rows.Add(dr);
						}

						// P_13_6_1, P_13_6_2 and P_13_10 all produce Stawka "0" with VAT 0, so the
						// list can hold several "0" rows; exempt amounts get "ZW".
						if (fakturaKSEF.Fa.P_13_6_1 != null) // 0%
						{
							DataRow dr = VATlista.NewRow();
							dr["Stawka"] = "0";
							dr["KwotaNetto"] = Math.Round(((decimal)fakturaKSEF.Fa.P_13_6_1) * rateOfExchange, 2);
							dr["KwotaVAT"] = 0;
							VATlista.Rows.Add(dr);
						}

						if (fakturaKSEF.Fa.P_13_6_2 != null) // 0%
						{
							DataRow dr = VATlista.NewRow();
							dr["Stawka"] = "0";
							dr["KwotaNetto"] = Math.Round(((decimal)fakturaKSEF.Fa.P_13_6_2) * rateOfExchange, 2);
							dr["KwotaVAT"] = 0;
							VATlista.Rows.Add(dr);
						}

						if (fakturaKSEF.Fa.P_13_7 != null) // zwolnione
						{
							DataRow dr = VATlista.NewRow();
							dr["Stawka"] = "ZW";
							dr["KwotaNetto"] = Math.Round(((decimal)fakturaKSEF.Fa.P_13_7) * rateOfExchange, 2);
							dr["KwotaVAT"] = 0;
							VATlista.Rows.Add(dr);
						}

						if (fakturaKSEF.Fa.P_13_10 != null)
						{
							DataRow dr = VATlista.NewRow();
							dr["Stawka"] = "0";
							dr["KwotaNetto"] = Math.Round(((decimal)fakturaKSEF.Fa.P_13_10) * rateOfExchange, 2);
							dr["KwotaVAT"] = 0;
							VATlista.Rows.Add(dr);
						}

						f.SetListaVAT = VATlista;
					}

					// The window opens modeless under F_Main, so AddEdit returns before the user
					// saves anything.
					f.MdiParent = FindFormOpen("F_Main");
					f.Show();
					f.BringToFront();
				}
				else // tryb podstawowy - natywny dla Gremana/Optimy
				{
					// The basic mode also opens modeless and passes no invoice data.
					ObroNo.F_RejestrVATkp_Add NewRejVATkp = new ObroNo.F_RejestrVATkp_Add(id, typeOfTrans,
						((ToolStripItem)tscbOkresSpraw).Text)
					{
						MdiParent = FindFormOpen<ObroNo.F_Main>(),
					};
					NewRejVATkp.Show();
					NewRejVATkp.BringToFront();
				}
			}
		}

		/// <summary>
		/// Shows the filter builder over the listed grid columns, saves the chosen default field,
		/// and combines the user's filter with the overdue filter.
		/// </summary>
		private void FilterIt()
		{
			FilterDefinition.Builder();
			string defaultField = string.Empty;
			// The "Filtruj" setting falls back to "Symbol dok." when nothing is stored.
			string defaultFieldSetting = frmSettings.GetSettingValue("Filtruj", "Symbol dok.");
			FilterDefinitionBuilder filtrDef = FilterDefinition.Builder()
				.AddNumber("PozDz", "Poz. dz.")
				.AddString("Nr sprawy", "Nr sprawy")
				.AddDate("DataPrz", "Data wpływu")
				.AddString("Symbol", "Symbol dok.")
				.AddString("Dokument", "Nr dokumentu")
				.AddNumber("Kontrahent", "ID Klienta")
				.AddString("NIP_BEZ", "NIP")
				.AddString("Akronim", "Akronim")
				.AddString("Nazwa", "Nazwa")
				.AddString("Miasto", "Miasto")
				.AddNumber("Kwota", "Kwota")
				.AddDate("TerminZaplaty", "Termin zapł.")
				.AddNumber("Przeterminowane", "Przeterminowane")
				.AddString("Dotyczy", "Dotyczy")
				.AddString("SposobZaplaty", "Sposób zapłaty")
				.AddString("Uzytkownik_Nazwa", "Przekazano do")
				.AddDate("Uzytkownik_DataOtrz", "Data otrzymania");
			defaultField = defaultFieldSetting;
			using F_FilterBuilderForm fbdForm = new F_FilterBuilderForm(filtrDef);
			fbdForm.DefaultField = defaultField;
			fbdForm.Location = new Point(Location.X + 20, Location.Y + 20);
			fbdForm.ShowDialog();

			// The setting is written only when the user changed the default field.
			if (defaultFieldSetting != fbdForm.DefaultField)
			{
				frmSettings.SetSettingValue("Filtruj", fbdForm.DefaultField);
			}

			filtrUzytkownika = fbdForm.GetFiter();
			btnFilter.Checked = !string.IsNullOrEmpty(filtrUzytkownika);
			// Each non-empty part is applied alone, both are joined with AND, and when neither is
			// set the filter is cleared.
			if (filtrPrzeterminowanych != string.Empty && filtrUzytkownika == string.Empty)
			{
				bs.Filter = filtrPrzeterminowanych;
			}
			else if (filtrPrzeterminowanych == string.Empty && filtrUzytkownika != string.Empty)
			{
				bs.Filter = filtrUzytkownika;
			}
			else if (filtrPrzeterminowanych != string.Empty && filtrUzytkownika != string.Empty)
			{
				bs.Filter = filtrPrzeterminowanych + " AND " + filtrUzytkownika;
			}
			else
			{
				bs.Filter = string.Empty;
			}

			// Balances are recalculated after filtering. The button state is taken again from
			// bs.Filter, so it also lights up when only the overdue filter is active.
			WyliczSalda();
			btnFilter.Checked = !string.IsNullOrEmpty(bs.Filter);
		}

		/// <summary>
		/// Continues only when LoginHasAppsRights("K", false) returns true. Opens the
		/// correspondence dialog modally for the current row's ID and period dates, then on OK
		/// reloads and selects the returned ID.
		/// </summary>
		private void EditKorP()
		{
			if (!LoginHasAppsRights("K", false))
			{
				return;
			}

			if (bs.Current == null)
			{
				return;
			}

			if (((ToolStripItem)tscbOkresSpraw).Text.Trim().Length == 0)
			{
				MessageBox.Show("Nie wybrano żadnego okresu sprawozdawczego, załóż okres sprawozdawczy w słownikach",
					"Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Information);
			}
			else if (bs.Current is DataRowView dataRowView)
			{
				int id = Convert.ToInt32(dataRowView["ID"]);
				// Both dates stay at today when no period row matches the selected symbol.
				DateTime dataOd = DateTime.Now.Date;
				DateTime dataDo = DateTime.Now.Date;
				for (int i = 0; i < dtOkresySpraw.Rows.Count; i++)
				{
					if (Convert.ToString(dtOkresySpraw.Rows[i]["Symbol"]).Equals(((ToolStripItem)tscbOkresSpraw).Text))
					{
						dataOd = Convert.ToDateTime(dtOkresySpraw.Rows[i]["DataOd"]);
						dataDo = Convert.ToDateTime(dtOkresySpraw.Rows[i]["DataDo"]);
						break;
					}
				}

				using ObroNo.F_RejestrP_Add f0 = new ObroNo.F_RejestrP_Add(id, ((ToolStripItem)tscbOkresSpraw).Text, dataOd, dataDo, -1);
				f0.ShowDialog();
				if (f0.DialogResult == DialogResult.OK)
				{
					id = f0.CurrID;
					LoadData(id, true);
				}
			}
		}

		/// <summary>
		/// Acts only when LoginHasAppsRights("R", true) returns false and a row is current. It
		/// deletes the register row only; the correspondence entry stays, as the prompt says.
		/// </summary>
		private void DeleteIt()
		{
			if (!LoginHasAppsRights("R", true) && bs.Current is DataRowView dataRowView)
			{
				if (dataRowView["ID"] != DBNull.Value)
				{
					int currID = Convert.ToInt32(dataRowView["ID"]);
					if (MsgBox.YesNo("Czy na pewno chcesz usunąć tą pozycję rejestru VAT (nie usuwa pozycji korespondencji)?",
						    "Uwaga"))
					{
						// The row is removed first so that da.Update inside SaveData writes it as
						// a deletion. currID is read beforehand, because the current row changes
						// after removal.
						bs.RemoveCurrent();
						SaveData(currID);
					}
				}
				else
				{
					MessageBox.Show("Ta pozycja korespondencji nie ma jeszcze powiązanego rejestru!", "Uwaga",
						MessageBoxButtons.OK, MessageBoxIcon.Exclamation,
						MessageBoxDefaultButton.Button1);
				}
			}
		}

		/// <summary>
		/// EndEdit commits pending grid edits into dt before da.Update writes them. LoadData(id,
		/// true) runs even when Validate() returns false.
		/// </summary>
		private void SaveData(int id)
		{
			if (!LoginHasAppsRights("R", true))
			{
				if (Validate())
				{
					bs.EndEdit();
					da.Update(dt);
				}

				LoadData(id, true);
			}
		}

		/// <summary>
		/// Works only in picker mode (btnChoose visible) with a current row. Setting DialogResult
		/// closes a form that was shown modally.
		/// </summary>
		private void ChooseIt()
		{
			if (btnChoose.Visible)
			{
				if (bs.Current != null)
				{
					base.DialogResult = DialogResult.OK;
				}
			}
		}

		/// <summary>
		/// An open F_PrintFR is only brought to front, whatever printOpt is. A new one is created
		/// only for RejZak or ZestPlatTermin.
		/// </summary>
		private void PrintIt(PrintOpt printOpt)
		{
			FRPrintingForm.F_PrintFR f = FindFormOpen<FRPrintingForm.F_PrintFR>();
			if (f == null)
			{
				f = printOpt switch
				{
					PrintOpt.RejZak => new FRPrintingForm.F_PrintFR(FRPrintingForm.F_PrintFR.zest.RejestrVAT),
					PrintOpt.ZestPlatTermin => new FRPrintingForm.F_PrintFR(FRPrintingForm.F_PrintFR.zest
						.Wsp_ZestPlatn1_Termin),
					_ => f
				};
				if (f != null)
				{
					f.MdiParent = base.MdiParent;
				}

				f?.Show();
			}
			else
			{
				f.BringToFront();
			}
		}

		private void DrukujWizualizacjeKSeF()
		{
			if (bs.Current == null)
			{
				return;
			}

			// Several selected rows need confirmation. A single selection uses bs.Current rather
			// than the grid selection.
			if (dgMain.SelectedRows.Count > 1 && MessageBox.Show("Zaznaczono wiele faktur do wydruku, czy kontynuować?",
				    "Uwaga", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
			{
				return;
			}

			System.Collections.Generic.List<DataRowView> LsDataRows = new System.Collections.Generic.List<DataRowView>();
			if (dgMain.SelectedRows.Count > 1)
			{
				foreach (DataGridViewRow row in dgMain.SelectedRows)
				{
					if (row.DataBoundItem is DataRowView rowView)
					{
						LsDataRows.Add(rowView);
					}
				}
			}
			else
			{
				LsDataRows.Add((DataRowView)bs.Current);
			}

			KSEF20.Faktura_v3 Faktura;
			System.Collections.Generic.List<Faktura_v3> LsFaktura = new List<Faktura_v3>();
			foreach (DataRowView drv in LsDataRows)
			{
				// Rows without ID_Deklaracji are reported and skipped.
				if (drv["ID_Deklaracji"] == DBNull.Value)
				{
					MsgBox.Show($"Brak danych XML KSeF dla dokumentu {drv["Dokument"]}");
				}
				else
				{
					try
					{
						int idDeklaracji = Convert.ToInt32(drv["ID_Deklaracji"]);
						// The invoice XML and ZawartoscUPO are read with two queries, and a
						// missing value becomes an empty string. The UPO value becomes KSeFHash,
						// and when it is non-empty it is combined with the seller NIP and P_1 into
						// KSeFUrl.
						string? log =
							$"SELECT Zawartosc FROM tblDeklaracje WHERE ID={idDeklaracji}".ReturnSingleValueFromSQL() as
								string ??
							string.Empty;
						string? Upo = $"SELECT ZawartoscUPO FROM tblDeklaracje WHERE ID={idDeklaracji}".ReturnSingleValueFromSQL() as
							              string ?? string.Empty;
						using (StringReader StreamReader = new StringReader(log))
						{
							XmlSerializer<Faktura_v3> XmlSerializer = new XmlSerializer<Faktura_v3>();
							Faktura = (Faktura_v3)XmlSerializer.Deserialize(StreamReader);
							Faktura.NrKSeF = drv["NrKSeF"] as string ??
								string.Empty;
							Faktura.KSeFHash = Upo;
							if (Upo != string.Empty)
							{
								Faktura.KSeFUrl = TorsaTecCommonHelperClass.BuildInvoiceVerificationUrl(
									"https://qr.ksef.mf.gov.pl",
									Faktura.Podmiot1.DaneIdentyfikacyjne.NIP,
									Faktura.Fa.P_1,
									Upo);
							}

							LsFaktura.Add(Faktura);
						}
					}
					catch (Exception ex)
					{
						MessageBox.Show($"Błąd dokumentu {drv["Dokument"]}: {ex.Message}");
					}
				}
			}

			if (LsFaktura.Count == 0)
			{
				return;
			}

			FRPrintingForm.F_PrintFR PrintV2 =
				FindFormOpen<FRPrintingForm.F_PrintFR>();
			
			// An open print window is closed rather than reused, so the new invoice list is the
			// one shown.
			PrintV2?.Close();

			PrintV2 = new FRPrintingForm.F_PrintFR(FRPrintingForm.F_PrintFR.zest.KSeF)
			{
				ObjectType = typeof(List<Faktura_v3>),
				ObjectToPrint = LsFaktura,
				ReportFileName = "Faktura_v3",
				MdiParent = this.MdiParent,
			};

			PrintV2.Show();
			// The preview loads automatically only for a single invoice.
			if (LsFaktura.Count == 1)
			{
				PrintV2.LoadReport(FRPrintingForm.F_PrintFR.TypWydruku.Preview);
			}
		}

		/// <summary>
		/// Keeps the current row's ID, or -1 when there is none or it is DBNull, so LoadData can
		/// reselect it.
		/// </summary>
		private void RefreshIt()
		{
			int currID = -1;
			if (bs.Current is DataRowView currRow && currRow["ID"] != DBNull.Value)
			{
				currID = Convert.ToInt32(currRow["ID"]);
			}

			LoadData(currID, withFilter: true);
		}

		/// <summary>
		/// Adds one checkable menu item for each listed column the grid contains. Hidden names come
		/// from a semicolon-joined setting and are matched by substring. Each call adds items
		/// again.
		/// </summary>
		private void DataGridColumnSelector()
		{
			columns2hide = frmSettings.GetSettingValue(this, "dgMainColumns2Hide", string.Empty);
			string[] colsName = new string[11]
			{
				"dgcNrSPrawy", "dgcKontrahent", "dgcNIP", "dgcAkronim", "dgcDataprz", "dgcUlica",
				"dgcMiasto", "dgcSymbol", "dgcDotyczy", "dgcSposobZaplaty", "dgcNrDokMag"
			};
			for (int i = 0; i < colsName.Length; i++)
			{
				if (dgMain.Columns.Contains(colsName[i]))
				{
					ToolStripMenuItem tsmItm = new ToolStripMenuItem();
					tsmItm.Name = "dgmitm" + colsName[i];
					tsmItm.Tag = colsName[i];
					tsmItm.Text = dgMain.Columns[colsName[i]].HeaderText;
					tsmItm.CheckOnClick = true;
					if (columns2hide.Contains(colsName[i]))
					{
						tsmItm.Checked = false;
						dgMain.Columns[colsName[i]].Visible = false;
					}
					else
					{
						tsmItm.Checked = true;
					}

					tsmItm.Click += tsmItm_Click;
					btnGridSetting.DropDownItems.Add(tsmItm);
				}
			}
		}

		private void tsmItm_Click(object sender, EventArgs e)
		{
			// The hidden list is rebuilt from all unchecked items in menu order; unchecking NIP
			// and Miasto saves "dgcNIP;dgcMiasto;". Every drop-down item must be a
			// ToolStripMenuItem for this loop to work.
			dgMain.Columns[(string)((ToolStripMenuItem)sender).Tag].Visible = ((ToolStripMenuItem)sender).Checked;
			StringBuilder sb = new StringBuilder();
			foreach (ToolStripMenuItem item in btnGridSetting.DropDownItems)
			{
				if (!item.Checked)
				{
					sb.Append((string)item.Tag + ";");
				}
			}

			columns2hide = sb.ToString();
			frmSettings.SetSettingValue(this, "dgMainColumns2Hide", columns2hide);
		}

		/// <summary>
		/// On OK, stores the account in kontoZ, shows the bank name after the menu item's Tag text,
		/// and saves both under "Przelewy" for the current user.
		/// </summary>
		private void WyborBanku()
		{
			using F_JK_WyborBanku f = new F_JK_WyborBanku(_JK);
			if (f.ShowDialog() == DialogResult.OK)
			{
				kontoZ = f.CurrAccount();
				mnuPopUp_ZmienBank.Text = (string)mnuPopUp_ZmienBank.Tag + ": " + f.CurrBankName();
				FormSettingStore.SetUsersVarsText(ModuleName, LoginName, "Przelewy", "Konto",
					CommonInfo.ConnectionString, kontoZ);
				FormSettingStore.SetUsersVarsText(ModuleName, LoginName, "Przelewy", "Bank", CommonInfo.ConnectionString,
					f.CurrBankName());
			}
		}
	}
