/*
 * Implements the actions of the F_Main sales-document form, all working through two binding
 * sources: bs for document headers and bsDetail for their lines. PrintIt settles payments,
 * optionally prints a fiscal receipt, then prints a report. UsunParagon deletes the current
 * document together with its linked warehouse document. SprawdzIndeks and PokazListeWyboru look up
 * an item and fill the entry fields and the fields _wkWybrane, _VAT, _precyzja, _wkUslugi and
 * poprzedniIndeks, which AddNewPos then reads to write a warehouse line first and a sales line
 * second. UstawDrukFisk loads the FiscalParams settings that PrintIt and LogInOutCashier depend
 * on, so it has to run before them.
 */
using System;
using System.Data;
using System.Drawing;
using System.Media;
using System.Windows.Forms;
using System.IO.Ports;
using lanroVio;
using sellaVex;
using gnCommonControls;
using FRPrintingForm;
using Microsoft.Data.SqlClient;
using ProgInfo;
using TorsaTec;
using GalvaRa;

namespace ZalneVo
{
	public partial class F_Main : Form
	{
		/// <summary>
		/// Sums the value of every sale line whose document has this payer and the current context,
		/// skipping types flagged PomijacWAnalizie. Each line is priced by Fn_CenaPrzeliczonaPar
		/// when its type has ZawszeOdBrutto=1, otherwise by Fn_CenaPrzeliczona with the line VAT,
		/// using Kurs/Przelicznik of the document's rate as the exchange factor. KSK_ObrotMies=0
		/// drops the date condition; KSK_ObrotMies=3 adds
		/// DataWystawienia&gt;=DATEADD(m,-3,'&lt;today as yyyyMMdd&gt;'). KSK_WK=-1 drops the WK
		/// filter.
		/// </summary>
		static decimal Obroty(int IDKlienta)
        {
			return Convert.ToDecimal(CommonInfo.ReturnSingleValueFromSQL($@"select SUM(
	CASE WHEN TS.ZawszeOdBrutto=1 THEN dbo.Fn_CenaPrzeliczonaPar(DSS.Cena, KW.Kurs/KW.Przelicznik, DSS.Upust, DSS.ILosc, NULL)
		ELSE dbo.Fn_CenaPrzeliczona(DSS.Cena, KW.Kurs/KW.Przelicznik, DSS.Upust, DSS.ILosc, dss.VAT)
	END )
from tblDokSprz DS
INNER JOIN dbo.Fn_TypyDokSprz() TS ON TS.Typ=DS.Typ 
INNER JOIN tblDokSprzSzcz DSS ON DSS.ID_DokSprz=DS.ID
LEFT JOIN tslKursyWalut KW ON KW.ID=DS.ID_KursyWalut
WHERE {(DetalParams.KSK_ObrotMies != 0 ? $"DS.DataWystawienia>={string.Format("DATEADD(m,-{0},'{1}')", DetalParams.KSK_ObrotMies, DateTime.Now.ToString("yyyyMMdd"))} AND " : string.Empty)} 
      {(DetalParams.KSK_WK == -1 ? string.Empty : $"DSS.WK = {DetalParams.KSK_WK} AND ")}
TS.PomijacWAnalizie=0 AND Nr_Mag={CommonInfo.CurrentIDContext} AND IDPlatnika={IDKlienta}"));
		}
		#region DrukujFakture
		/// <summary>
		/// Runs only for a current document. Flow: optional VAT ID prompt, payment settlement,
		/// fiscal receipt, report printing, then a reload that reselects the same document whatever
		/// the user chose.
		/// </summary>
		void PrintIt()
		{
			if (bs.Current != null)
			{
				// A document with no lines only beeps; nothing is settled or printed.
				if (bsDetail.Count == 0)
				{
					SystemSounds.Asterisk.Play();
					return;
				}
				// A true result from SprawdzRabat ends printing before any dialog appears.
				if(SprawdzRabat())
					return;
				DataRowView dr = bs.Current as  DataRowView;
				bool doFiscalPrint = true;

				string VATID = string.Empty;
				// The yes/no prompt comes last in the condition, so the user is asked only for a
				// PPA document that is not yet fiscalised, with a fiscal printer and port
				// configured and FiscalAskVATID on.
				if (FiscalParams.UseFiscalPrinter && FiscalParams.FiscalPrinterPort != string.Empty && ((string)dr["Typ"]) == "PPA" &&
					((DataRowView)bs.Current)["DataFisk"] == DBNull.Value && FiscalParams.FiscalAskVATID && MsgBox.YesNo("Czy chcesz podać NIP?", "Uwaga"))
				{
					// For a payer other than the default client, the dialog is prefilled with the
					// client's stored NIP_BEZ; a NULL becomes an empty string.
					if (_domyslnyKlient != (int)dr["IDPlatnika"])
					{
						VATID= CommonInfo.ReturnSingleValueFromSQL(string.Format("SELECT NIP_BEZ FROM tblKlienci WHERE IDOdbiorcy={0}", (int)dr["IDPlatnika"])) as string ?? string.Empty;
					}
					using (var f = new P88_Obrot.F_PodajNIP(VATID))
					{
						// If the dialog is not confirmed, VATID keeps the prefilled value from the
						// database.
						if (f.ShowDialog() == DialogResult.OK)
						{
							VATID = f.GetVATID;
						}
					}
				}

				// formResult first decides whether the settlement dialog is shown, then whether
				// printing goes ahead.
				bool formResult = true;
				decimal gotowka = 0, karta = 0, inne = 0, reszta = 0;

				//ISTNIEJĄ WPŁATY
				if (dr["ID_RejestrVATsp"] != DBNull.Value)
				{
					// Existing payments give the user a choice: deleting them opens the settlement
					// dialog, while keeping them skips the dialog and totals them by method.
					// Methods equal to _sz_gotowka (ignoring case) count as cash, those equal to
					// _sz_karta as card, and all others as other; change stays 0 on this path.
					var dtWplaty = CommonInfo.OpenSQLDataTable(string.Format("select Kwota, SposobZaplaty from tblRejestrVATspWplaty where ID_RejestrVATsp={0}", (int)dr["ID_RejestrVATsp"]), false, null);
					if (dtWplaty.Rows.Count > 0)
					{
						if (MsgBox.YesNo("Dokument posiada już wpłaty, usunąć", "Uwaga"))
						{
							CommonInfo.ExecuteNonQuerySQL(string.Format("DELETE from tblRejestrVATspWplaty where ID_RejestrVATsp={0}", (int)dr["ID_RejestrVATsp"]));
							formResult = true;
						}
						else
						{
							formResult = false;
							for (int i = 0; i < dtWplaty.Rows.Count; i++)
							{
								if (((string)dtWplaty.Rows[i]["SposobZaplaty"]).Equals(_sz_gotowka, StringComparison.CurrentCultureIgnoreCase))
								{
									gotowka += (decimal)dtWplaty.Rows[i]["Kwota"];
								}
								else
									if (((string)dtWplaty.Rows[i]["SposobZaplaty"]).Equals(_sz_karta, StringComparison.CurrentCultureIgnoreCase))
									{
										karta += (decimal)dtWplaty.Rows[i]["Kwota"];
									}
									else
									{
										inne += (decimal)dtWplaty.Rows[i]["Kwota"];
									}
							}
						}
					}
				}
				if (formResult)
				{
					// Reset here so that only an OK from the settlement dialog lets printing
					// continue.
					formResult = false;
					// The dialog receives the document ID, the total kept in lblSumaWartosc.Tag,
					// sumaVAT, the current payment method, _JK and the issue date. On OK it
					// supplies the amounts per method and the change, and its payment method is
					// written back into the row.
					using (var f = new F_DokSprzedazy_Rozlicz((int)dr["ID"], (decimal)lblSumaWartosc.Tag, sumaVAT, (string)dr["SposobZaplaty"], string.Empty, _JK, (DateTime)dr["DataWystawienia"]))
					{

						if (f.ShowDialog() == DialogResult.OK)
						{
							formResult = true;
							gotowka = f.KwotyWgFormPlatnosci.Gotowka;
							karta = f.KwotyWgFormPlatnosci.Karta;
							inne = f.KwotyWgFormPlatnosci.Inne;
							reszta = f.KwotyWgFormPlatnosci.Reszta;
							dr["SposobZaplaty"] = f.GetSposobZaplaty();
						}
					}
				}
				else
				{
					// The user chose to keep the existing payments, so their totals are used
					// without the dialog.
					formResult = true;
				}
				if (formResult)
				{
					// Correction documents (korekta) never go to the fiscal printer; they go
					// straight to report printing.
					if (FiscalParams.UseFiscalPrinter && FiscalParams.FiscalPrinterPort != string.Empty && !(bool)dr["korekta"])
					{
						// For an already fiscalised document the report is printed only if the
						// user confirms.
						if (dr["DataFisk"] != DBNull.Value)
						{
							if (!MsgBox.YesNo("Paragon fiskalny już był drukowany, czy wydrukować wersję komputerową dokumentu?", "Uwaga"))
							{
								doFiscalPrint = false;
							}
						}
						else
						{
							try
							{
								// The form is disabled while the printer works, and the finally
								// block re-enables it even if CreateFiscalBill throws.
								Enabled = false;
								// The first argument is true only for an FVP document when
								// FiscalPrintInvoice is on. After a successful receipt the report
								// is skipped for PPA or when FiscalPrintInvoice is set; an FVP
								// with that setting off still gets its report.
								if (TorsaTec.P88Obrot_HelpersClass.CreateFiscalBill(FiscalParams.FiscalPrintInvoice && ((string)dr["Typ"]) == "FVP", (int)dr["ID"], VATID, gotowka, karta, inne, reszta, nrRej))
								{
									if (((string)dr["Typ"]) == "PPA" || FiscalParams.FiscalPrintInvoice)
									{
										doFiscalPrint = false;
									}
								}
								else if (!MsgBox.YesNo("Paragon fiskalny nie został wydrukowany, czy wydrukować wersję komputerową dokumentu?", "Uwaga"))
								{
									doFiscalPrint = false;
								}
							}
							finally
							{
								Enabled = true;
							}

						}

					}
					if (doFiscalPrint)
					{
						// PPA and KPA documents use the DokumentSprzP1 template; every other type
						// uses DokumentSprz1.
						F_PrintFR.zest type = F_PrintFR.zest.DokumentSprzP1;
						if ((string)dr["Typ"] != "PPA" && (string)dr["Typ"] != "KPA")
							type = F_PrintFR.zest.DokumentSprz1;
						FRPrintingForm.F_PrintFR FrPrint = new F_PrintFR(type)
						{
							CurrID = (int)dr["ID"],
							StartPosition = FormStartPosition.CenterParent
						}; FrPrint.ShowDialog(this);
						FrPrint.Dispose();
					}
				}
				// Reloads with this document's ID so the list shows any changes made by settlement
				// or fiscalisation.
				LoadData((int)dr["ID"], true);
			}
		}
		#endregion
		#region F_Filtry
		/// <summary>
		/// Lets the user filter the header list by document number or issue date. Whatever GetFiter
		/// returns after the dialog closes is assigned to bs.Filter.
		/// </summary>
		void FilterIt()
		{
			F_FilterBuilderForm Filtr = new F_FilterBuilderForm(
				(FilterDefinition[])FilterDefinition.Builder()
					.AddString("NrDokum", "Nr dokumentu")
					.AddDate("DataWystawienia", "Data wystawienia")
				)
			{
				DefaultField = "Nr dokumentu",
				Location = new Point(Location.X + 20, Location.Y + 20)
			};
			Filtr.ShowDialog();
			bs.Filter = Filtr.GetFiter();
			Filtr.Dispose();
		}
		#endregion
		/// <summary>
		/// Prints the RozliczKas report for the register identified by _JK.
		/// </summary>
		void PrintItRozliczenie()
		{
			FRPrintingForm.F_PrintFR FrPrint = new F_PrintFR(F_PrintFR.zest.RozliczKas)
			{
				CurrShortID = _JK,
				StartPosition = FormStartPosition.CenterParent
			};
			FrPrint.ShowDialog(this);
			FrPrint.Dispose();
		}

		#region Maska
		/// <summary>
		/// Reads the numbering masks for the current context from tslMagazyn. A missing row leaves
		/// the previous values in place; a blank or whitespace-only mask falls back to the built-in
		/// pattern.
		/// </summary>
		private void UstawMaske()
		{
			DataTable dtTemp = CommonInfo.OpenSQLDataTable(string.Format("select MaskaFaktury, MaskaDokMag from tslMagazyn WHERE Nr_Mag={0}", (short)CommonInfo.CurrentIDContext), false, null);
			if (dtTemp.Rows.Count > 0)
			{
				_maska       = dtTemp.Rows[0]["MaskaFaktury"] as string ?? string.Empty;
				_maskaDokMag = dtTemp.Rows[0]["MaskaDokMag"]  as string ?? string.Empty;
			}
			if (_maska.Trim() == string.Empty)
			{
				_maska = "<SD>/<N4>/<M4>/<R2>";
			}
			if (_maskaDokMag.Trim() == string.Empty)
			{
				_maskaDokMag = "<SD>/<N4>/<M4>/<R2>";
			}
		}
		#endregion
		#region Fiscal
		/// <summary>
		/// A setting counts as on only when it equals "T". When the fiscal printer is off, the
		/// method returns early and the other FiscalParams keep their earlier values. Otherwise it
		/// loads the port, the delay (default 200; a non-numeric value makes Convert.ToInt32
		/// throw), the protocol and code page (Novitus and Mazovia as ParseOrDefault defaults), and
		/// the flags, and ends by logging the cashier in.
		/// </summary>
		private void UstawDrukFisk()
		{
			FiscalParams.UseFiscalPrinter = formSettings.GetGlobalAppSettingValue("UseFiscalPrinter", "N") == "T";
			if (!FiscalParams.UseFiscalPrinter) return;
            FiscalParams.FiscalPrinterPort = formSettings.GetGlobalAppSettingValue("FiscalPrinterPort", string.Empty);
			FiscalParams.DelayFiscComm = Convert.ToInt32(formSettings.GetGlobalAppSettingValue("DelayFiscComm", "200"));
            FiscalParams.FiscalProtocol = formSettings.GetGlobalAppSettingValue("FiscalProtocol", string.Empty).AsSpan().ParseOrDefault(FiscalLib.FiscalProtocol.Novitus);
			FiscalParams.FiscalCodePage = formSettings.GetGlobalAppSettingValue("FiscalCodePage", string.Empty).AsSpan().ParseOrDefault(FiscalLib.CodePage.Mazovia);
			FiscalParams.UseBlockMode = formSettings.GetGlobalAppSettingValue("UseBlockMode", "N") == "T";
            FiscalParams.OpenDrawer = formSettings.GetGlobalAppSettingValue("OpenDrawer", "N") == "T";
            FiscalParams.UseLoginNameASCashierName = formSettings.GetGlobalAppSettingValue("UseLoginNameASCashierName", "N") == "T";
            FiscalParams.EnableLog = formSettings.GetGlobalAppSettingValue("EnableLog", "N") == "T";
            FiscalParams.IgnorePEError = formSettings.GetGlobalAppSettingValue("IgnorePEError", "N") == "T";
            FiscalParams.FiscalAskVATID = formSettings.GetGlobalAppSettingValue("FiscalAskVATID", "N") == "T";
            FiscalParams.FiscalPrintInvoice = formSettings.GetGlobalAppSettingValue("FiscalPrintInvoice", "N") == "T";
            FiscalParams.FiscalPrintRegNo = formSettings.GetGlobalAppSettingValue("FiscalPrintRegNo", "N") == "T";
            FiscalParams.FiscalVATValues = formSettings.GetGlobalAppSettingValue("FiscalVATValues", string.Empty);
			LogInOutCashier(false);
		}
		
		/// <summary>
		/// Opens a new printer connection at 9600 baud for each call and disposes it afterwards.
		/// The cashier name is LoginName when UseLoginNameASCashierName is set, otherwise UserName.
		/// The call does nothing without a configured port.
		/// </summary>
		private static void LogInOutCashier(bool logOut)
		{
			if (FiscalParams.UseFiscalPrinter && FiscalParams.FiscalPrinterPort != string.Empty)
			{
				using (FiscalLib myPrinter = new FiscalLib(FiscalParams.FiscalPrinterPort, FiscalParams.FiscalProtocol, FiscalParams.FiscalCodePage, 9600))
				{
					myPrinter.CreateLog = FiscalParams.EnableLog;
					string cashierName = FiscalParams.UseLoginNameASCashierName ? CommonInfo.LoginName : CommonInfo.UserName;
					if (logOut)
					{
						myPrinter.LogoutCashier(cashierName, "0");
					}
					else
					{
						myPrinter.LoginCashier(cashierName, "0");
					}
				}
				
			}
		}
		#endregion
		#region USUN_DOKUMENT
		/// <summary>
		/// Deletion is allowed only when DF is not "T" and Zatw is false; otherwise it beeps and
		/// warns.
		/// </summary>
		void UsunParagon()
		{
			if (bs.Current != null)
			{
				if ((string)((DataRowView)bs.Current)["DF"] != "T" && !(bool)((DataRowView)bs.Current)["Zatw"])
				{
					// A printed or mailed document needs an extra confirmation, and its ID, number
					// and date are written to toolTraceChanges, with single quotes doubled inside
					// the literals.
					if ((bool)((DataRowView)bs.Current)["WysMail"] || (bool)((DataRowView)bs.Current)["Druk"])
					{
						if (!MsgBox.YesNo("Dokument był już drukowany lub wysłany mailem, czy na pewno usunąć?", "Uwaga"))
						{
							return;
						}
						CommonInfo.ExecuteNonQuerySQL(string.Format("INSERT INTO toolTraceChanges (NazwaMod, NazwaTabeli, Login, DataOperacji, Przyczyna, Komunikat, Host) VALUES ('{0}', 'tblDokSprz', '{1}', GETDATE(), 'usunięcie faktury po wydruku', '{2}', HOST_NAME())", CommonInfo.ModuleName?.Replace("'", "''"), CommonInfo.LoginName?.Replace("'", "''"), string.Format("Dokument ID={0} nr: {1} z dnia {2:dd-MM-yyyy}", (int)((DataRowView)bs.Current)["ID"], (string)((DataRowView)bs.Current)["NrDokum"], (DateTime)((DataRowView)bs.Current)["DataWystawienia"]).Replace("'", "''")));
					}
					if (bsDetail.Count > 0)
					{
						if (!MsgBox.YesNo("Paragon zawiera pozycje, czy na pewno usunąć", "Uwaga"))
						{
							return;
						}
					}
					bool formResult = true;
					// Unless in sales-only mode, each line of the linked warehouse document is
					// deleted first. The first call that reports 0 affected rows stops the loop
					// and cancels the whole deletion, leaving the already deleted lines deleted.
					if (!_tylkoSprzedaz && ((DataRowView)bs.Current)["ID_DokMag"] != DBNull.Value)
					{
						DataTable dtTemp = CommonInfo.OpenSQLDataTable(string.Format("SELECT ID FROM tblDokMagSzcz WHERE ID_DokMag = {0}", ((DataRowView)bs.Current)["ID_DokMag"]), false, null);
						for (int i = 0; i < dtTemp.Rows.Count; i++)
						{
							if (CommonInfo.ExecuteNonQuerySQL(string.Format("exec sp_DokMagSzcz_Del {0}", (int)dtTemp.Rows[i]["ID"])) == 0)
							{
								formResult = false;
								MsgBox.Show("Nie udało się wycofać pozycji z dokumentu magazynowego, przerwano usuwanie paragonu");
								break;

							}
						}
					}
					if (formResult)
					{
						// The warehouse header is deleted only after all its lines have gone.
						if (!_tylkoSprzedaz && ((DataRowView)bs.Current)["ID_DokMag"] != DBNull.Value)
						{
							CommonInfo.ExecuteNonQuerySQL(string.Format("exec [dbo].[sp_DokMag_Del] {0}", ((DataRowView)bs.Current)["ID_DokMag"]));
						}
						try
						{
							// When the last document is removed, the CurrentChanged handler is
							// detached so the removal does not fire it against an empty list; this
							// method does not reattach it.
							if (bs.Count == 1)
							{
								bs.CurrentChanged -= bs_CurrentChanged;
							}

							// Exceptions from the removal are swallowed, and SaveIt_Paragon still
							// runs to push the change and reload.
							bs.RemoveCurrent();
						}
						catch
						{ }
						SaveIt_Paragon();
					}
				}
				else
				{
					SystemSounds.Asterisk.Play();
					MsgBox.Show("Dokument został zafiskalizowany lub zatwierdzony, nie można usunąć", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				}
			}
		}
		#endregion
		#region SaveData
		/// <summary>
		/// Commits pending edits of the header table through da. A SqlException is shown via
		/// SQLErrorHandlerMsg, and other exceptions propagate. The list is reloaded with no
		/// document preselected whether or not the save worked.
		/// </summary>
		private void SaveIt_Paragon()
		{
			try
			{
				bs.EndEdit();
				da.Update(dt);
			}
			catch (SqlException ex)
			{
				CommonInfo.SQLErrorHandlerMsg(ex);
			}
			LoadData(-1, false);
		}
		/// <summary>
		/// Same pattern as SaveIt_Paragon, applied to the line table through daDetail.
		/// </summary>
		private void SaveIt()
		{
			try
			{
				bsDetail.EndEdit();
				daDetail.Update(dtDetail);
			}
			catch (SqlException ex)
			{
				CommonInfo.SQLErrorHandlerMsg(ex);
			}
			LoadDetailData(-1);
		}
		#endregion
		#region IndeksFunction
		/// <summary>
		/// Returns true when exactly one active item matches the typed text; zero or several
		/// matches open the pick list, whose result is returned instead.
		/// </summary>
		private bool SprawdzIndeks()
		{
			lblBiezacyStan.Visible = false;
			string s = string.Empty;
			tbNazwa.Text = string.Empty;
			lblJM.Text = string.Empty;
			// Typing a different index clears the stored stock kept in tbIlosc.Tag.
			if (poprzedniIndeks!=tbIndeks.Text)
			{
				tbIlosc.Tag = 0m;
			}
			if (tbIndeks.Text.Trim() == string.Empty)
				return false;
			
			// A WK chosen by an earlier lookup limits this search to that WK.
			if (_wkWybrane != -1) s = $"KO.WK = {_wkWybrane} AND ";
			
			// Matches an exact index, an exact barcode or a name prefix; the prefix becomes a
			// substring match when SzukajNazwyWewnatrzTekstu is set.
			DataTable dtTemp = CommonInfo.OpenSQLDataTable($"select KO.WK, KO.Indeks, KO.Nazwa, KO.Opis, KO.JM, Null AS Ilosc, KO.VAT, JM.Precyzja, KM.TypKartoteki from tblKartOp KO INNER JOIN tslJednostkaMiary JM ON JM.JM = KO.JM INNER JOIN tslKartMag KM ON KM.WK=KO.WK WHERE {s} KO.Wycofany=0 AND (KO.Indeks = '{tbIndeks.Text.Replace("'", "''")}' OR KO.KodKreskowy = '{tbIndeks.Text.Replace("'", "''")}' OR KO.Nazwa LIKE '{(DetalParams.SzukajNazwyWewnatrzTekstu ? "%" : string.Empty)}{tbIndeks.Text.Replace("'", "''")}%')", false, null);

			if (dtTemp.Rows.Count == 1)
			{
				// Pricing uses the current document's payer, or the default client when there is
				// no document.
				int IdKlienta = _domyslnyKlient;
				if (bs.Current != null)
				{
					if (_domyslnyKlient != (int)((DataRowView)bs.Current)["IDPlatnika"])
					{
						IdKlienta = (int)((DataRowView)bs.Current)["IDPlatnika"];
					}
				}

				_wkWybrane = (short)dtTemp.Rows[0]["WK"];
				tbIndeks.Text = (string)dtTemp.Rows[0]["Indeks"];
				tbNazwa.Text = (string)dtTemp.Rows[0]["Nazwa"];
				lblJM.Text = (string)dtTemp.Rows[0]["JM"];
				_precyzja = Convert.ToInt32(dtTemp.Rows[0]["Precyzja"]);
				_VAT = (string)dtTemp.Rows[0]["VAT"];
				// Builds a format string from the unit precision; precision 3 gives "{0:N3}", so 1
				// is shown with three decimals.
				string sFormatPrec = "{0:N" + _precyzja.ToString() + "}";
				_wkUslugi = Convert.ToInt16(dtTemp.Rows[0]["TypKartoteki"]) == 2;
				// Quantity, price and discount are refreshed only when the quantity is zero or
				// empty or the index changed. Rechecking the same index keeps what the user typed.
				// The comparison runs after tbIndeks is replaced by the canonical index, so a
				// scanned barcode compares as its index.
				if (tbIlosc.TextAsDecimal() == 0.0m || poprzedniIndeks!= tbIndeks.Text)
				{
					poprzedniIndeks = tbIndeks.Text;
					if (_tylkoSprzedaz)
					{
						tbIlosc.Text = string.Format(sFormatPrec, 1);
					}
					else
					{
						decimal Ilosc = TorsaTec.P88Obrot_HelpersClass.BiezacyStanIndeksu((short)CommonInfo.CurrentIDContext, _wkWybrane, tbIndeks.Text, -1);
						// The default quantity is 1 when stock exceeds 1 or the item is a service;
						// otherwise it is the stock itself, so a stock of 0.5 suggests 0.5.
						if (Ilosc > 1 || _wkUslugi)
						{
							tbIlosc.Text = string.Format(sFormatPrec, 1);
						}
						else
						{
							tbIlosc.Text = string.Format(sFormatPrec, Ilosc);
						}
						if (!_wkUslugi)
						{
							lblBiezacyStan.Visible = true;
							lblBiezacyStan.Text = "Bieżący stan: " + string.Format(sFormatPrec, Ilosc);
						}
						tbIlosc.Tag = Ilosc;
					}

					// The price is for today and the chosen payer. The discount is fetched only
					// for a non-default payer; otherwise tbUpust keeps its text.
					tbCena.Text = TorsaTec.P88Obrot_HelpersClass.BiezacaCenaZbytu((short)CommonInfo.CurrentIDContext, _wkWybrane, tbIndeks.Text, IdKlienta, DateTime.Now.Date, string.Empty, _VAT).ToString("N2");
					if (IdKlienta != _domyslnyKlient)
					{
						tbUpust.Text = TorsaTec.P88Obrot_HelpersClass.BiezacyUpust(_wkWybrane, tbIndeks.Text, IdKlienta).ToString("N2");
					}
					tbCenaPoUp.Text = CommonInfo.CalculateValueAfterDiscount(tbCena.TextAsDecimal(), tbUpust.TextAsDecimal(), false).ToString("N2");
				}
				return true;
			}
			return PokazListeWyboru(false);
		}

		/// <summary>
		/// Shows the shared chooser modelessly and pumps messages until it hides, which makes the
		/// call block like a modal dialog. Passing true keeps the chooser's previous filter.
		/// </summary>
		private bool PokazListeWyboru(bool doNotSetNewFilter)
		{
			if (!doNotSetNewFilter)
			{
				frmWyborIndeksu.SetFilter(tbIndeks.Text);
			}
			frmWyborIndeksu.Show(this);
			while (frmWyborIndeksu.Visible)
			{
				Application.DoEvents();
			}
			if (frmWyborIndeksu.GetIndeksInfo.dataOK)
			{
				int IdKlienta = _domyslnyKlient;
				if (bs.Current != null)
				{
					if (_domyslnyKlient != (int)((DataRowView)bs.Current)["IDPlatnika"])
					{
						IdKlienta = (int)((DataRowView)bs.Current)["IDPlatnika"];
					}
				}
				poprzedniIndeks = frmWyborIndeksu.GetIndeksInfo.indeks;
				_wkWybrane = frmWyborIndeksu.GetIndeksInfo.wk;
				tbIndeks.Text = frmWyborIndeksu.GetIndeksInfo.indeks;
				tbNazwa.Text = frmWyborIndeksu.GetIndeksInfo.nazwa;
				lblJM.Text = frmWyborIndeksu.GetIndeksInfo.jm;
				tbIlosc.Tag = frmWyborIndeksu.GetIndeksInfo.stan;
				_VAT = frmWyborIndeksu.GetIndeksInfo.vat;
				// The WK type and the unit precision are read from the database because the
				// chooser supplies only the index data.
				_wkUslugi = Convert.ToInt16(CommonInfo.ReturnSingleValueFromSQL(string.Format("SELECT TypKartoteki FROM tslKartMag WHERE WK={0}", _wkWybrane))) == 2;

				_precyzja = Convert.ToInt16(CommonInfo.ReturnSingleValueFromSQL(string.Format("select Precyzja from tslJednostkaMiary WHERE JM='{0}'", frmWyborIndeksu.GetIndeksInfo.jm?.Replace("'", "''"))));
				string sFormatPrec = "{0:N" + _precyzja.ToString() + "}";
				// Unlike SprawdzIndeks, sales-only mode also defaults the quantity to 1, and the
				// stock label stays hidden there.
				if (frmWyborIndeksu.GetIndeksInfo.stan > 1 || _wkUslugi || _tylkoSprzedaz)
				{
					tbIlosc.Text = string.Format(sFormatPrec, 1);
				}
				else
				{
					tbIlosc.Text = string.Format(sFormatPrec, frmWyborIndeksu.GetIndeksInfo.stan);
				}
				if (!_wkUslugi && !_tylkoSprzedaz)
				{
					lblBiezacyStan.Visible = true;
					lblBiezacyStan.Text = "Bieżący stan: " + string.Format(sFormatPrec, frmWyborIndeksu.GetIndeksInfo.stan);
				}
				tbCena.Text = TorsaTec.P88Obrot_HelpersClass.BiezacaCenaZbytu((short)CommonInfo.CurrentIDContext, _wkWybrane, tbIndeks.Text, IdKlienta, DateTime.Now.Date, string.Empty, _VAT).ToString("N2");
				if (IdKlienta != _domyslnyKlient)
				{
					tbUpust.Text = TorsaTec.P88Obrot_HelpersClass.BiezacyUpust(_wkWybrane, tbIndeks.Text, IdKlienta).ToString("N2");
				}
				tbCenaPoUp.Text = CommonInfo.CalculateValueAfterDiscount(tbCena.TextAsDecimal(), tbUpust.TextAsDecimal(), false).ToString("N2");
				// Focus moves to the price so the user can adjust it straight away.
				tbCena.Focus();
				return true;
			}
			return false;
		}
		#endregion
		#region DodajPozycje
		/// <summary>
		/// Clears the entry text boxes and returns focus to the index; lblJM and the stock label
		/// are left untouched.
		/// </summary>
		void ClearPosPar()
		{
			tbIndeks.Text = string.Empty;
			tbIlosc.Text = string.Empty;
			tbCena.Text = string.Empty;
			tbCenaPoUp.Text = string.Empty;
			tbUpust.Text = string.Empty;
			tbNazwa.Text = string.Empty;
			tbIndeks.Focus();
		}
		/// <summary>
		/// Adds one line to the current document from the entry fields, and beeps if the button is
		/// disabled or the price or quantity is not positive.
		/// </summary>
		void AddNewPos()
		{
			if (!this.ValidateChildren())
			{
				MsgBox.Show("Formularz zawiera nieprawidłowe dane");
				return;
			}
			// A delivery is chosen before the price and quantity checks, and in sales-only mode
			// too; if the entry is then rejected, the chosen delivery stays set for the next
			// attempt.
			if(!_IDDostawy.HasValue) 
			{
				if(!WybierzDostawe()) 
				{
					MsgBox.Show("Nie wybrano dostawy dla rozchodu");
					return;
				}
			}
			string sTemp = string.Empty;
			int IDPos_dokmag_szcz_out = -1;
			decimal liloscToSold = tbIlosc.TextAsDecimal();
			if (btnAddPos.Enabled && tbCena.TextAsDecimal() > 0.0m && liloscToSold>0)
			{
				// Printed or mailed documents need confirmation, and a trace row of the same form
				// as in UsunParagon is written.
				if ((bool)((DataRowView)bs.Current)["WysMail"] || (bool)((DataRowView)bs.Current)["Druk"])
				{
					if (!MsgBox.YesNo("Dokument był już drukowany lub wysłany mailem, czy na pewno dodać pozycję?", "Uwaga"))
					{
						return;
					}
					CommonInfo.ExecuteNonQuerySQL(string.Format("INSERT INTO toolTraceChanges (NazwaMod, NazwaTabeli, Login, DataOperacji, Przyczyna, Komunikat, Host) VALUES ('{0}', 'tblDokSprz', '{1}', GETDATE(), 'usunięcie faktury po wydruku', '{2}', HOST_NAME())", CommonInfo.ModuleName?.Replace("'", "''"), CommonInfo.LoginName?.Replace("'", "''"), string.Format("Dokument ID={0} nr: {1} z dnia {2:dd-MM-yyyy}", (int)((DataRowView)bs.Current)["ID"], (string)((DataRowView)bs.Current)["NrDokum"], (DateTime)((DataRowView)bs.Current)["DataWystawienia"]).Replace("'", "''")));
				}

				bool formResult = true;
				if(!_tylkoSprzedaz) 
				{
					int IDDokMag = ((DataRowView)bs.Current)["ID_DokMag"] == DBNull.Value ?  -1 : (int)((DataRowView)bs.Current)["ID_DokMag"];
					if (IDDokMag == -1)
					{
						MsgBox.Show("Bieżący dokument nie jest połączony z dokumentem magazynowym");
						return;
					}

					
					IDPos_dokmag_szcz_out = -1;
					// The warehouse line receives the gross price unchanged when _kodSprz_OdBrutto
					// is set, and the net price from CalculateNetValue otherwise. An empty return
					// string means success; anything else is the message to show.
					sTemp = TorsaTec.P88Obrot_HelpersClass.DodajPozycjeSzczegolowDokumentu(IDDokMag,_IDDostawy,_wkWybrane, tbIndeks.Text,liloscToSold,string.Empty,liloscToSold,
						_kodSprz_OdBrutto ? tbCena.TextAsDecimal() : CommonInfo.CalculateNetValue(tbCena.TextAsDecimal(),_VAT,false),0, tbUpust.TextAsDecimal(),  _VAT, string.Empty,null,string.Empty,string.Empty, string.Empty,out IDPos_dokmag_szcz_out);
					if (sTemp != string.Empty)
					{
						MsgBox.Show(sTemp);
						return;
					}
					// The delivery is cleared so the next line asks for one again.
					_IDDostawy = null;
				}
				if (formResult)
				{
					// The sales line is created for _domyslnyKlient and today's date, and again an
					// empty string means success.
					sTemp = TorsaTec.P88Obrot_HelpersClass.TworzPozycjeFaktury((short)CommonInfo.CurrentIDContext, _domyslnyKlient, DateTime.Now.Date, string.Empty, true, (int)((DataRowView)bs.Current)["ID"], 0, _wkWybrane, tbIndeks.Text, string.Empty, string.Empty, liloscToSold, tbCena.TextAsDecimal(), tbUpust.TextAsDecimal(), _VAT, 0, 0, 0, String.Empty, -1, -1,"");
					if (sTemp != string.Empty)
					{
						// If the sales line fails, the warehouse line just created is deleted, so
						// stock is not issued without a sale.
						if (!_tylkoSprzedaz && IDPos_dokmag_szcz_out != -1)
						{
							CommonInfo.ExecuteNonQuerySQL(string.Format("exec sp_DokMagSzcz_Del {0}", IDPos_dokmag_szcz_out));
						}
						MsgBox.Show(sTemp, "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
					}
					else
					{
						SystemSounds.Asterisk.Play();
						ClearPosPar();
					}
				}
				// The lines are reloaded whether or not the sales line was created.
				LoadDetailData(-1);
			}
			else
			{
				SystemSounds.Asterisk.Play();
			}
			tbIndeks.Focus();
		}
		#endregion
	}
}
