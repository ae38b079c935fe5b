/*
 * Handles the lookups of a sales-document form: search dialogs for orders and for invoices in the
 * current and older document tables, adding correction lines picked in a dialog, building the
 * correction reason from line classifications, and loading payer data and VAT status into the
 * form. All of it works on the bound current row drv. Each lookup writes fields into drv and then
 * calls bs.ResetCurrentItem so the bound controls show the new values. Invoice lookups then call
 * SprawdzKlienta, SprawdzOdbiorce and SprawdzMiejsceDostawy so labels and defaults follow the new
 * payer, recipient and delivery IDs. Shared form fields such as typFa, nrMag, rokObr and id choose
 * the queries and defaults.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using gnCommonControls;
using sellaVex;
using TorsaTec;
using ElteTec;
using TalnoNor;
using Microsoft.Data.SqlClient;
using lanroVio;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text.Json;
using FastReport;

namespace ElteTec
{
    public partial class F_DokSprzedazySzcz : Form
    {
		/// <summary>
		/// Opens a search over orders whose recipient is either the payer or the recipient typed on
		/// the form. On OK the chosen Nr goes into ID_Zamowienia. On cancel the row is left
		/// unchanged.
		/// </summary>
		void Wyszukaj_Zamowienie()
		{
			F_SearchForm fSearch = new F_SearchForm();

			fSearch.KeyField = "Nr";
			fSearch.KeyFieldVisble = true;
			fSearch.Fields4Filter = new string[] { "Nr zam.", "Nr zam. wg klienta", "Data zam.", "Termin real." };
			fSearch.Fields4FilterType = new string[] { "N", "S", "D", "D" };
			// The fourth column is computed, not stored: the order date plus TerminRealizacji
			// days, so an order with a 14-day term shows a date 14 days after its order date.
			// TerminReal is the alternative name for that column.
			fSearch.FieldsNames = new string[] { "Nr", "NrZamKlienta", "Data", "DATEADD(d, TerminRealizacji, Data )" };
			fSearch.AlternativeFieldNames = new string[] { string.Empty, string.Empty, string.Empty, "TerminReal" };
			fSearch.DefaultField = "Nr zam.";
			// Both IDs go straight into the IN list, so both text boxes are read as integers at
			// the moment the dialog opens.
			fSearch.SearchQuery = string.Format("SELECT <DisplayFields> FROM tblZamowienia WHERE IDOdbiorcy IN ({0},{1}) AND <SearchFields>", tbIDPlatnika.TextAsInt(), tbIDOdbiorcy.TextAsInt());
			fSearch.ConnectionString = CommonInfo.ConnectionString;
			fSearch.AlwaysReturnResults = true;

			if (fSearch.ShowDialog() == DialogResult.OK)
			{
				drv["ID_Zamowienia"] = fSearch.KeyValue;
				bs.ResetCurrentItem();
				tbNrZamowienia.Focus();
			}
			// A form shown with ShowDialog is not disposed when it closes, so it is disposed here.
			fSearch.Dispose();
		}

		/// <summary>
		/// Closes any order form that is already open, then opens a new, empty one, keyed by
		/// Guid.Empty and preset to this form's recipient, inside the same MDI parent. Show is
		/// non-modal, so this method returns at once.
		/// </summary>
		void Dodaj_Zamowienie()
		{
			var zam = CommonInfo.FindFormOpen<TorsaTec.F_Zamowienia_Szcz>();

			if(zam != null)
				zam.Close();

			F_Zamowienia_Szcz fZam = new F_Zamowienia_Szcz(Guid.Empty);
			fZam.SetForm4RefreshField = this;
			fZam.SetIDOdbiorcy = tbIDOdbiorcy.TextAsInt();
			fZam.MdiParent = this.MdiParent;

			fZam.Show();
		}

		/// <summary>
		/// Searches the current-system invoices that a correction can point to. The type filter
		/// comes from the comma-separated korektaDo when correcting, and from PPA otherwise.
		/// </summary>
		void Wyszukaj_Fakture()
		{
			string[] typFakt;
			string typyStr = string.Empty;

			if (korekta)
			{
 				typFakt = this.korektaDo.Split(',');
			}
			else
			{
				typFakt = new string[] { "PPA" };
			}

			// One type gives "SP.Typ ='X' AND". Several give a list: for "A,B" the loop builds
			// "SP.Typ IN ('A','B',", the trailing comma is cut, and ") AND" is appended. Single
			// quotes are doubled in each type.
			if (typFakt.Length == 1)
			{
				typyStr = string.Format("SP.Typ ='{0}' AND", typFakt[0].Replace("'", "''"));
			}
			else if (typFakt.Length > 0)
			{
				typyStr = "SP.Typ IN (";

 				for (int i = 0; i < typFakt.Length; i++)
				{
					typyStr += string.Format("'{0}',", typFakt[i].Replace("'", "''"));
				}

				typyStr = typyStr.Remove(typyStr.Length - 1);

				typyStr += ") AND";
			}

			F_SearchForm fSearch = new F_SearchForm();

			fSearch.KeyField = "SP.ID";
			fSearch.KeyFieldVisble = false;
			fSearch.Fields4Filter = new string[] { "Rok obr", "Nr dokum.", "Data wystawienia", "Data dostawy", "ID Płatnika", "Płatnik nazwa", "Płatnik akronim", "Odbiorca akronim" };
			fSearch.Fields4FilterType = new string[] { "S", "S", "S", "S", "N", "S", "S", "S" };
			fSearch.FieldsNames = new string[] { "SP.RokObr", "SP.NrDokum", "Sp.DataWystawienia", "SP.DataDostawy", "SP.IDPlatnika", "KL.Nazwa_Firmy", "KL.Akronim", "KLO.Akronim" };
			fSearch.AlternativeFieldNames = new string[] { string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, "AkronimOdb" };
			fSearch.AddOnFields = new string[] { "Waluta", "ID Odbiorcy", "ID miejsca dost.", "ID Zamówienia" };
			fSearch.AddOnFieldsNames = new string[] { "SP.IDWaluty", "SP.IDODbiorcy", "SP.IDMiejscaDost", "SP.ID_Zamowienia" };
			fSearch.DefaultValues = new string[] { this.rokObr, string.Empty, string.Empty, string.Empty, tbIDPlatnika.Text, string.Empty, string.Empty, string.Empty };
 			fSearch.DefaultField = "Nr dokum.";
			// typyStr already ends in AND, so it sits directly before the search conditions.
			// NrKSeF, the rate ID and the advance fields are selected beyond the display fields so
			// that CurrentRow can read them after the dialog closes.
			fSearch.SearchQuery = string.Format(@"SELECT <DisplayFields>, SP.NrKSeF, SP.ID_KursyWalut, SP.KwotaZaliczki, SP.DataZaliczki FROM tblDokSprz SP 
INNER JOIN tblKlienci KL ON KL.IDODbiorcy = SP.IDPlatnika
INNER JOIN tblKlienci KLO ON KLO.IDODbiorcy = SP.IDOdbiorcy 
	WHERE SP.Nr_Mag = {0} AND {1} <SearchFields>", this.nrMag, typyStr);
			fSearch.ConnectionString = CommonInfo.ConnectionString;
			fSearch.AlwaysReturnResults = true;

			if (fSearch.ShowDialog() == DialogResult.OK)
			{
				// The source invoice's ID, dates, number and KSeF number go into the *Kor
				// reference fields. Its payer, recipient, delivery place, currency, rate and order
				// are copied as well.
				drv["ID_DokSprzKor"] = fSearch.KeyValue;
				drv["DataWystawieniaKor"] = fSearch.CurrentRow()["DataWystawienia"];
				drv["DataDostawyKor"] = fSearch.CurrentRow()["DataDostawy"];
				drv["NrDokumKor"] = fSearch.CurrentRow()["NrDokum"];
				drv["NrKSeFKor"] = fSearch.CurrentRow()["NrKSeF"];

				drv["IDPlatnika"] = fSearch.CurrentRow()["IDPlatnika"];
				drv["IDOdbiorcy"] = fSearch.CurrentRow()["IDOdbiorcy"];
				drv["IDMiejscaDost"] = fSearch.CurrentRow()["IDMiejscaDost"];
				drv["IDWaluty"] = fSearch.CurrentRow()["IDWaluty"];
				drv["ID_KursyWalut"] = fSearch.CurrentRow()["ID_KursyWalut"];
				drv["ID_Zamowienia"] = fSearch.CurrentRow()["ID_Zamowienia"];

				// The advance is stored negated, so an advance of 500 on the source becomes -500
				// here. If the source has none, the current value stays, but DataZaliczki is still
				// overwritten.
				if (fSearch.CurrentRow()["KwotaZaliczki"] != DBNull.Value)
				{
					drv["KwotaZaliczki"] = -((decimal)fSearch.CurrentRow()["KwotaZaliczki"]);
				}
				drv["DataZaliczki"] = fSearch.CurrentRow()["DataZaliczki"];

				// A currency turns on the exchange-rate controls. If the source also has a rate
				// ID, that rate's day is loaded into the table-date picker before OpenKursyWalut
				// is called.
				if (drv["IDWaluty"] != DBNull.Value)
				{
					this.cbKurs.Visible = true;
					this.dtpDataTabeli.Visible = true;
					this.btnAddKurs.Visible = true;
					lblKurs.Visible = true;

					if (drv["ID_KursyWalut"] != DBNull.Value)
					{
						this.dtpDataTabeli.Value = CommonInfo.ReturnSingleValueFromSQL(string.Format("SELECT Dzien FROM tslKursyWalut WHERE ID={0}", (int)drv["ID_KursyWalut"]));
						this.OpenKursyWalut();
					}
				}

				// For KZA the source invoice ID is kept in id4Clone.
				if (typFa == "KZA")
				{
					this.id4Clone = Convert.ToInt32(fSearch.KeyValue);
				}

				bs.ResetCurrentItem();
				cbPrzyczynaKorekty.Focus();
				SprawdzKlienta();
				SprawdzOdbiorce();
				SprawdzMiejsceDostawy();
			}
			else
			{
				// On cancel only the reference fields are cleared. Payer, recipient and currency
				// keep whatever they held before.
				drv["ID_DokSprzKor"] = DBNull.Value;
				drv["DataWystawieniaKor"] = DBNull.Value;
				drv["DataDostawyKor"] = DBNull.Value;
				drv["NrDokumKor"] = DBNull.Value;

				bs.ResetCurrentItem();
				cbPrzyczynaKorekty.Focus();
			}
			fSearch.Dispose();
		}

		/// <summary>
		/// Opens the line picker for this document and creates one invoice line per selected row
		/// through TworzPozycjeFaktury, showing each in a log window. Lines are then reloaded
		/// whether or not any row failed.
		/// </summary>
		void DodajPozycjeIndeksow()
		{
			// Lines can be added only while the document isn't locked.
			if (this.docIsLocked != LockType.none)
			{
				return;
			}

			using (F_DokSprzedazy_PozycjeKorektyOkr fInd = new F_DokSprzedazy_PozycjeKorektyOkr(Convert.ToInt32(drv["ID"]), _indObceNaFa))
			{
				if (fInd.ShowDialog() == DialogResult.OK)
				{
					DataTable tbToAdd = fInd.ListaPozycjiDoKorekty;
					string errorMsg = string.Empty;
					int errCount = 0;

					F_LogWindow fLog = new F_LogWindow();
					fLog.SetTitle("Dodawanie pozycji do korekty");
					fLog.ProgressBarMaxValue(tbToAdd.Rows.Count);
					fLog.Show();

			  		for (int i = 0; i < tbToAdd.Rows.Count; i++)
					{
						fLog.AddLogPos(i, "Dodaję indeks " + (string)tbToAdd.Rows[i]["Indeks"]);

						// An empty returned string means the line was created. Ilosc and VAT are
						// passed twice, once for the new values and once beside the previous price
						// and discount (CenaBylo, UpustBylo). A missing source line ID (IDFaZr) is
						// sent as -1.
						errorMsg = P88Obrot_HelpersClass.TworzPozycjeFaktury(
								this.nrMag,
											tbIDPlatnika.TextAsInt(),
											(DateTime)this.dtpDataWystawienia.Value,
											this.cbWaluta.Text,
											this.zawszeOdBrutto,
								id,
								0,
								(short)tbToAdd.Rows[i]["WK"],
								(string)tbToAdd.Rows[i]["Indeks"],
								(tbToAdd.Rows[i]["IndeksKlienta"] as string) ?? string.Empty,
								string.Empty,
								(decimal)tbToAdd.Rows[i]["Ilosc"],
								(decimal)tbToAdd.Rows[i]["Cena"],
								(decimal)tbToAdd.Rows[i]["Upust"],
								(string)tbToAdd.Rows[i]["VAT"],
								(decimal)tbToAdd.Rows[i]["Ilosc"],
								(decimal)tbToAdd.Rows[i]["CenaBylo"],
								(decimal)tbToAdd.Rows[i]["UpustBylo"],
								(string)tbToAdd.Rows[i]["VAT"],
								(int)tbToAdd.Rows[i]["ID"],
								tbToAdd.Rows[i]["IDFaZr"] == DBNull.Value ? -1 : (int)tbToAdd.Rows[i]["IDFaZr"],
								fInd.KlasPozKor
								);

						if (errorMsg == string.Empty)
						{
							fLog.PosStateOK();
						}
						else
						{
							fLog.PosStateError(errorMsg);
							errCount++;
						}
						fLog.ProgressBarStep();
					}


			 		// The log window stays open only when at least one row failed, so the errors
			 		// can be read. Otherwise it is closed.
			 		if (errCount > 0)
			 		{
			 			fLog.PosEndProcess();
			 		}
			 		else
			 		{
						fLog.Close();
					}
					// Reloads the lines, so rows that were created show even if others failed.
					LoadDetailData(this.id, -1);
				}
			}
		}

		/// <summary>
		/// Same role as Wyszukaj_Fakture, but searches the older tblDokSprzedazy table. Its year is
		/// taken from the period whose date range contains the issue date.
		/// </summary>
		void Wyszukaj_FaktureStaryObrot()
		{
			F_SearchForm fSearch = new F_SearchForm();

			fSearch.KeyField = "DS.UID";
			fSearch.KeyFieldVisble = false;
			fSearch.Fields4Filter = new string[] { "Rok obr", "Prefix", "Nr dokum.", "Suffix", "Data wystawienia", "Data dostawy", "ID Odbiorcy", "Akronim" };
			fSearch.Fields4FilterType = new string[] { "S", "S", "N", "S", "D", "D", "N", "S" };
			fSearch.FieldsNames = new string[] { "OS.Symbol", "DS.Prefix", "DS.NrDokumentu", "DS.Suffix", "DS.DataWystawienia", "DS.DataSprzedazy", "DS.IDOdbiorcy", "KL.Akronim" };
			fSearch.AlternativeFieldNames = new string[] { string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, "AkronimOdb" };
			fSearch.AddOnFields = new string[] { "ID Platnika" };
			// When the client has no separate payer, the recipient ID is used as the payer.
			fSearch.AddOnFieldsNames = new string[] { "ISNULL(KL.IDPlatnika, DS.IDOdbiorcy) AS IDPlatnika" };
			fSearch.DefaultValues = new string[] { this.rokObr, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, tbIDPlatnika.Text, string.Empty  };
			fSearch.DefaultField = "Nr dokum.";
			// The recipient condition is added only when the recipient box has text. The document
			// type follows typFa: KPA searches Paragon, KVP searches FaVatPar, and any other value
			// searches FaVat.
			fSearch.SearchQuery = string.Format(@"select  <DisplayFields> from tblDokSprzedazy DS 
INNER JOIN tblKlienci KL ON KL.IDOdbiorcy=DS.IDOdbiorcy
LEFT JOIN tblOKresySpraw OS ON DS.DataWystawienia BETWEEN OS.DataOd AND OS.DataDo
WHERE {0} DS.NrMag={1} AND DS.Typ IN {2} AND <SearchFields>",
				this.tbIDOdbiorcy.Text == String.Empty ? String.Empty : String.Format("DS.IDOdbiorcy ={0} AND ", this.tbIDOdbiorcy.TextAsInt()),
				this.nrMag,
				typFa == "KPA" ? "('Paragon')" : typFa == "KVP" ? "('FaVatPar')" : "('FaVat')"
			);
			fSearch.ConnectionString = CommonInfo.ConnectionString;
			fSearch.AlwaysReturnResults = true;

			if (fSearch.ShowDialog() == DialogResult.OK)
			{
				// ID_DokSprzKor is nulled because the source row is not in tblDokSprz. The number
				// is joined from prefix, number and suffix, so prefix "FV", number 123 and suffix
				// "/A" give "FV123/A". Missing parts count as empty.
				drv["ID_DokSprzKor"] = DBNull.Value;
				drv["DataWystawieniaKor"] = fSearch.CurrentRow()["DataWystawienia"];
				drv["DataDostawyKor"] = fSearch.CurrentRow()["DataSprzedazy"];
				drv["DataDostawy"] = fSearch.CurrentRow()["DataSprzedazy"];
				drv["NrDokumKor"] = (fSearch.CurrentRow()["Prefix"] as string ?? string.Empty) + Convert.ToString(fSearch.CurrentRow()["NrDokumentu"]) + (fSearch.CurrentRow()["Suffix"] as string ?? string.Empty);

				drv["IDPlatnika"] = fSearch.CurrentRow()["IDPlatnika"];
				drv["IDOdbiorcy"] = fSearch.CurrentRow()["IDOdbiorcy"];
				// The delivery place is set to the recipient ID from the old document.
				drv["IDMiejscaDost"] = fSearch.CurrentRow()["IDODbiorcy"];

				bs.ResetCurrentItem();
				cbPrzyczynaKorekty.Focus();
				SprawdzKlienta();
				SprawdzOdbiorce();
				SprawdzMiejsceDostawy();
			}
			else
			{
				drv["ID_DokSprzKor"] = DBNull.Value;
				drv["DataWystawieniaKor"] = DBNull.Value;
				drv["DataDostawyKor"] = DBNull.Value;
				drv["NrDokumKor"] = DBNull.Value;

				bs.ResetCurrentItem();
				cbPrzyczynaKorekty.Focus();
			}
			fSearch.Dispose();
		}

		/// <summary>
		/// Builds the next number from the document mask, year, warehouse, numbering type and issue
		/// date.
		/// </summary>
		string GenerateNewNumber()
		{
			return P88Obrot_HelpersClass.GenerateNewInvoiceNumber(this.maskaDok, this.rokObr, this.nrMag, typNumFa, (DateTime)dtpDataWystawienia.Value);
		}

		/// <summary>
		/// Rebuilds PrzyczKor from the reasons linked to the lines' classifications. It asks first
		/// when a reason is already filled in. doNotRefreshRecord skips the binding refresh.
		/// </summary>
		void GenerateCorrectReason(bool doNotRefreshRecord)
		{
			if ((((drv["PrzyczKor"] as string) ?? string.Empty).Length > 0) &&(!sellaVex.MsgBox.YesNo("Czy zastąpić obecną przyczynę korekty opisem z klasyf. pozycji dokumentu?", "Uwaga")))
				return;

			// Only lines whose classification has a reason are returned, ordered by reason and
			// then by line number, so lines sharing a reason come next to each other.
			DataTable tbCorReason = CommonInfo.OpenSQLDataTable(string.Format(
					@"select DSS.LP, KPZ.Przyczyna from tblDOkSprzSzcz DSS 
INNER JOIN tslKlasPozDokum KPZ ON KPZ.Symbol = DSS.Symbol_KlasPozDokum
WHERE DSS.ID_DokSprz={0} AND DSS.Symbol_KlasPozDokum IS NOT NULL AND KPZ.Przyczyna IS NOT NULL ORDER BY KPZ.Przyczyna, DSS.LP", 
						 this.id), false);

			string oldReason = string.Empty;
			string lpList = string.Empty;
			StringBuilder st = new StringBuilder();

	 		// Consecutive rows with the same reason (case-insensitive) are grouped. Rows (1,A),
	 		// (3,A), (2,B) give "poz: 1, 3 - A, poz: 2 - B". When no rows are returned, PrzyczKor
	 		// becomes empty.
	 		for(int i=0; i< tbCorReason.Rows.Count; i++)
			{

				if(!oldReason.Equals((string)tbCorReason.Rows[i]["Przyczyna"], StringComparison.CurrentCultureIgnoreCase))
				{
					if (oldReason != String.Empty)
					{
						st.Append("poz: " + lpList.TrimEnd(',', ' ') + " - " +  oldReason + ", ");
						oldReason = String.Empty;
						lpList = String.Empty;
					}
					oldReason = (string)tbCorReason.Rows[i]["Przyczyna"];
				}
				lpList = lpList + ((short)tbCorReason.Rows[i]["Lp"]).ToString() + ", ";
			}

			if (lpList != String.Empty)
			{
				st.Append("poz: " + lpList.TrimEnd(',', ' ') + " - " + oldReason);
			}

			drv["PrzyczKor"] = st.ToString().TrimEnd(',', ' ');

			if(!doNotRefreshRecord)
				bs.ResetCurrentItem();
		}

		/// <summary>
		/// Loads the payer's data as of the issue date, the client's notes, and the latest
		/// VAT-status check of the matching type (type 1 for FWD/KWD, type 0 otherwise). It fills
		/// labels, tooltips, mail fields and empty defaults, and returns true only when the payer
		/// was found.
		/// </summary>
		private bool SprawdzKlienta()
		{
			bool res = false;
			// 0xFF is not a known status, so when no status row exists the display shows "not
			// verified", and today's date stays unused.
			byte stan = 0xFF;
			byte typVAT = (this.typFa == "FWD" || this.typFa == "KWD") ? (byte)1 : (byte)0;	//UE VAT
			DateTime dateVAT = DateTime.Now.Date;
			DataTable tbKlient = CommonInfo.OpenSQLDataTable(string.Format(@"SELECT KL.Nazwa_Firmy, KL.Ulica, KL.Miasto, KL.Kod_Pocztowy, KL.SposobZaplaty, KL.DomyslnaWaluta, KLP.Platnosc_Faktor,
KL.ILoscDniDoZaplaty, KLP.LiczTermOd, ISNULL(KLP.UstalonyDzienZapl,0) AS UstalonyDzienZapl, KL.DomyslnyBankWlasny, TAB.DataSpr, 
KLP.Fakt_EMAIL, KLP.Fakt_Osoba,
TAB.Stan, KU.Uwagi
FROM dbo.Fn_KlienciBiezDane({0}, '{1:yyyyMMdd}') KL
INNER JOIN tblKlienci KLP ON KLP.IDOdbiorcy = KL.IDODbiorcy
LEFT JOIN fktKlienci_uwagi KU ON KU.IDOdbiorcy = KL.IDOdbiorcy 
OUTER APPLY
(
    SELECT TOP 1 * FROM tblKlienciStatusVAT WHERE IDOdbiorcy=KL.IDODbiorcy AND Typ={2} ORDER BY DataSpr DESC
) TAB", tbIDPlatnika.TextAsInt(), (DateTime)this.dtpDataWystawienia.Value, typVAT), false);

			if (tbKlient.Rows.Count > 0)
			{
				_liczTermOd = Convert.ToByte(tbKlient.Rows[0]["LiczTermOd"]);
				_ustalonyDzienZapl = Convert.ToByte(tbKlient.Rows[0]["UstalonyDzienZapl"]);

				lblNazwaFirmy.Text = ((tbKlient.Rows[0]["Nazwa_Firmy"] as string) ?? string.Empty).Replace(Environment.NewLine, " ");
				toolTip.SetToolTip(lblNazwaFirmy, String.Format("{0}\n{1} {2}",
					(tbKlient.Rows[0]["Ulica"] as string) ?? String.Empty,
					(tbKlient.Rows[0]["Kod_Pocztowy"] as string) ?? String.Empty,
					(tbKlient.Rows[0]["Miasto"] as string) ?? String.Empty
				));
				btnKlientInfo.Visible = ((tbKlient.Rows[0]["Uwagi"] as string) ?? string.Empty) != string.Empty;
				btnTermZaplInfo.Visible = _liczTermOd > 0;

				if (btnKlientInfo.Visible)
				{
					toolTip.SetToolTip(btnKlientInfo, (string)tbKlient.Rows[0]["Uwagi"]);
				}

				if (btnTermZaplInfo.Visible)
				{
					toolTip.SetToolTip(btnTermZaplInfo, "Termin zapłaty liczony umownie");
				}

				// Payment method and due date are defaulted only while the payment method is still
				// empty, so values already set on the document are kept.
				if (drv["SposobZaplaty"] == DBNull.Value)
				{
					drv["SposobZaplaty"] = tbKlient.Rows[0]["SposobZaplaty"];
					cbSposobZaplaty.DataBindings[0].ReadValue();

					if (tbKlient.Rows[0]["IloscDniDoZaplaty"] != DBNull.Value || _ustalonyDzienZapl > 0)
					{
						DateTime newPayDate;
						// When the client has a fixed payment day, it wins over the day count.
						// Example: issued on the 20th with fixed day 15 gives the 15th of next
						// month; issued on the 10th gives the 15th of this month. If the fixed
						// day does not exist in the issue month, e.g. day 31 in April, the last
						// day of that month is used.
						if (_ustalonyDzienZapl > 0)
						{
							newPayDate = (DateTime)dtpDataWystawienia.Value;
							if (newPayDate.Day >= _ustalonyDzienZapl)
								newPayDate = new DateTime(newPayDate.Year, newPayDate.Month, _ustalonyDzienZapl).AddMonths(1);
							else
								newPayDate = new DateTime(newPayDate.Year, newPayDate.Month, Math.Min((int)_ustalonyDzienZapl, DateTime.DaysInMonth(newPayDate.Year, newPayDate.Month)));
						}
						else if (_liczTermOd == 1)
						{
							newPayDate = ((DateTime)dtpDataDostawy.Value).AddDays(Convert.ToInt32(tbKlient.Rows[0]["IloscDniDoZaplaty"]));
						}
						else
						{
							newPayDate = ((DateTime)dtpDataWystawienia.Value).AddDays(Convert.ToInt32(tbKlient.Rows[0]["IloscDniDoZaplaty"]));
						}

						// Optionally moves the due date to the next working day, after the base
						// date has been worked out.
						if (btnSettings_ShiftPaymentDay2WorkingDay.Checked)
							newPayDate = CommonInfo.GetNextWorkingDay(newPayDate);

						// The value is written to the row and then pulled into the picker through
						// its binding. WyliczDniZaplaty is then called.
						drv["TerminZaplaty"] = newPayDate;
						dtpTeminZaplaty.DataBindings[0].ReadValue();

						WyliczDniZaplaty();
					}
				}
				if (drv["IDWaluty"] == DBNull.Value)
				{
					drv["IDWaluty"] = tbKlient.Rows[0]["DomyslnaWaluta"];
					cbWaluta.DataBindings[0].ReadValue();
				}

				// The client's default own bank is applied only on a new document (id -1), and
				// only if that bank appears in dtBankiWlasne.
				if (tbKlient.Rows[0]["DomyslnyBankWlasny"] != DBNull.Value && this.id == -1)
				{
					int bankID = Convert.ToInt32(tbKlient.Rows[0]["DomyslnyBankWlasny"]);
					bool bankExist = false;

					for (int i = 0; i < dtBankiWlasne.Rows.Count; i++)
					{
						if (bankID == Convert.ToInt32(dtBankiWlasne.Rows[i]["ID"]))
						{
							bankExist = true;
						}
					}

					if(bankExist)
					{
						cbID_BankiWlasne.SelectedValue = tbKlient.Rows[0]["DomyslnyBankWlasny"];
						cbID_BankiWlasne.DataBindings[0].WriteValue();
							UstawKonto();
					} else {
						// Otherwise, for a foreign currency, the first own bank whose currency
						// matches is selected. WriteValue pushes the selection into the row before
						// UstawKonto runs.
						if (this.cbWaluta.Text != string.Empty && !this.cbWaluta.Text.Equals(this.domyslnaWaluta, StringComparison.CurrentCultureIgnoreCase))
						{
							for (int i = 0; i < dtBankiWlasne.Rows.Count; i++)
							{
								if (dtBankiWlasne.Rows[i]["IDWaluty"] != DBNull.Value && ((string)dtBankiWlasne.Rows[i]["IDWaluty"]).Equals(this.cbWaluta.Text, StringComparison.CurrentCultureIgnoreCase))
								{
									cbID_BankiWlasne.SelectedValue = dtBankiWlasne.Rows[i]["ID"];
									cbID_BankiWlasne.DataBindings[0].WriteValue();
										UstawKonto();
										break;
								}
							}
						}
					}
				}

				if (tbKlient.Rows[0]["Platnosc_Faktor"] != DBNull.Value)
				{
					drv["Platnosc_Faktor"] = tbKlient.Rows[0]["Platnosc_Faktor"];
					// tbFaktor may have no binding, so ReadValue is called only when one exists.
					if (tbFaktor.DataBindings.Count > 0)
					{
						tbFaktor.DataBindings[0].ReadValue();
					}
				}

				if (tbKlient.Rows[0]["Stan"] != DBNull.Value)
				{
					stan = Convert.ToByte(tbKlient.Rows[0]["Stan"]);
				}

				if (tbKlient.Rows[0]["DataSpr"] != DBNull.Value)
				{
					dateVAT = Convert.ToDateTime(tbKlient.Rows[0]["DataSpr"]);
				}

				mailToAddress = (tbKlient.Rows[0]["Fakt_EMAIL"] as string) ?? string.Empty;
				mailToName = (tbKlient.Rows[0]["Fakt_Osoba"] as string) ?? string.Empty;

				res = true;
			}
			else
			{
				// Clears everything payer-dependent, so stale names, tooltips and payment-term
				// counters do not stay after an invalid payer ID.
				mailToAddress = string.Empty;
				mailToName = string.Empty;

				lblNazwaFirmy.Text = string.Empty;
				toolTip.SetToolTip(lblNazwaFirmy, string.Empty);
				btnKlientInfo.Visible = false;
				toolTip.SetToolTip(btnKlientInfo, string.Empty);
				btnTermZaplInfo.Visible = false;
				toolTip.SetToolTip(btnTermZaplInfo, string.Empty);
				_liczTermOd = 0;
				_ustalonyDzienZapl = 0;
			}

			UstawStatusVAT(dateVAT, stan);

			return res;
		}

		/// <summary>
		/// Shows the status image and text: 0 means inactive, 1 active, 2 active and exempt, and
		/// any other value means not verified (image 3). FWD/KWD add the "UE " prefix.
		/// </summary>
		void UstawStatusVAT(DateTime dataStanu, byte stan)
		{
			string typ = (this.typFa == "FWD" || this.typFa == "KWD") ? "UE " : string.Empty;
			
			switch(stan)
			{
				case 0:		//nieaktywny
					imgVATStatus.Image = imgListVATSts.Images[0];
					lblStatusVAT.Text = string.Format("VAT {0}nieaktywny na dzień {1:dd-MM-yyyy}", typ, dataStanu);
					break;
				case 1:		//aktywny
					imgVATStatus.Image = imgListVATSts.Images[1];
					lblStatusVAT.Text = string.Format("VAT {0}aktywny na dzień {1:dd-MM-yyyy}", typ, dataStanu);
					break;
				case 2:		//aktywny zwolniony
					imgVATStatus.Image = imgListVATSts.Images[2];
					lblStatusVAT.Text = string.Format("VAT {0}aktywny zwolniony na dzień {1:dd-MM-yyyy}", typ, dataStanu);
					break;
				default:	//brak stanu
					imgVATStatus.Image = imgListVATSts.Images[3];
					lblStatusVAT.Text = string.Format("VAT {0}niezweryfikowany", typ);
					break;
			}
		}


        /// <summary>
        /// Appends one status-check row, only if the client exists. An empty refID is stored as
        /// NULL. A null refID becomes an empty quoted string. Quotes are doubled in refID and in
        /// the login name. SprawdzKlienta later reads the row with the latest DataSpr.
        /// </summary>
        static void ZapiszStatusVAT(int IDKlienta, byte typStatusu, byte stan, DateTime vatValidationDate, string refID)
		{
			string query = @"IF (EXISTS(SELECT IDODbiorcy FROM tblKlienci WHERE IDOdbiorcy={0}))
                                            insert into tblKlienciStatusVAT(IDODbiorcy, Typ, DataSpr, Stan, RefID, Aktualizacja, Uzytkownik)
                                            VALUES
                                            ({0}, {1}, '{2:yyyyMMdd}', {3}, {4}, GETDATE(), '{5}')";
            CommonInfo.ExecuteNonQuerySQL(string.Format(query, IDKlienta, typStatusu, vatValidationDate, stan, (refID == string.Empty ? "NULL" : "'" + (refID ?? string.Empty).Replace("'", "''") + "'"), (CommonInfo.LoginName ?? string.Empty).Replace("'", "''")));
		}

    }
}
