/*
 * Imports accounting postings (dekrety) into a packet of vouchers. The postings are either
 * appended to one existing voucher or written as new numbered vouchers. SaveData opens the import
 * dialog and passes its rows to Zapisz. Zapisz checks each row against the chart of accounts and
 * the settlement rules, logs every outcome, and keeps one prepared position per accepted debit
 * (Wn) or credit (Ma) side in dtD. Waluta, Pracownik and Kontrahent find the currency rate,
 * employee and contractor a row needs, and insert missing records as they go. Afterwards
 * DopiszAktDok writes the positions into the voucher _UIDd, or DopiszDow creates vouchers grouped
 * by operation date. OpenData, run when the form is shown, must fill the unit, period and fiscal
 * year first, because every account lookup filters on them.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using lanroVio;
using TorsaTec;
using SYRORIX;
using gnCommonControls;

namespace SYRORIX
{
	/// <summary>
	/// Dialog that collects numbering, date and text defaults, then runs the whole import-and-post
	/// sequence in one pass from the save button or the Save accelerator.
	/// </summary>
	public class F_Dekret_ImportExcel : Form
	{
		/// <summary>
		/// Stores per-form settings under the form's name; Shown replaces it and reads Kontr and
		/// TypD from it, and FormClosed writes them back.
		/// </summary>
		private FormSettingStore frmSettings;
		/// <summary>
		/// Period symbol of the packet, set by OpenData; it feeds the period date range, the fiscal
		/// year lookup and voucher numbering.
		/// </summary>
		private string _OkrSpr;
		/// <summary>
		/// Fiscal year symbol, resolved by OpenData from the period start; the chart-of-accounts
		/// queries in Zapisz filter on it.
		/// </summary>
		private string _RokObr;
		/// <summary>
		/// Accounting unit of the packet, set by OpenData and used in account, employee and
		/// numbering queries.
		/// </summary>
		private short _JK;
		/// <summary>
		/// Packet number, used by the default numbering scheme as the middle part of new voucher
		/// numbers.
		/// </summary>
		private int NrPaczki;
		private readonly Guid _UIDp;
		/// <summary>
		/// Guid.Empty means new vouchers are created; otherwise positions are appended to this
		/// voucher. DopiszDow overwrites it with the id of each voucher it creates.
		/// </summary>
		private Guid _UIDd;
		/// <summary>
		/// Value for the lpw column when appending to an existing voucher; -1 is written as SQL
		/// null.
		/// </summary>
		private readonly long _Plp;
		private IContainer components;
		private ErrorProvider errorProv;
		private Panel panel1;
		private Label label6;
		private Label label5;
		private Label label4;
		private Label LPaczka;
		private Label LOkr;
		private Label LJedn;
		private Button btnExit;
		private Button btnSave;
		private Panel panelPaczka;
		private Panel panelDow;
		private Label LDowod;
		private Label lblNazwa;
		private Label label2;
		private gnTextBoxCtrl tbNumer;
		private Label label1;
		private gnDateTimePicker dtpDataDow;
		private Label label13;
		private gnDateTimePicker dtpDataKs;
		private Label label12;
		private Panel panel2;
		private gnTextBoxCtrl tbTresc;
		private CheckBox chKontr;
		private Label label8;
		private gnComboBoxCtrlEx cbTypD;
		private Label label11;
		/// <summary>
		/// Rows returned by the import dialog; Zapisz adds an IDKontrFK column so contractor ids
		/// found for earlier rows can be reused.
		/// </summary>
		private DataTable dt = new DataTable();
		/// <summary>
		/// Positions that passed validation; one input row can yield a Wn position, a Ma position,
		/// or both.
		/// </summary>
		private DataTable dtD = new DataTable();
		private DataTable dtTypD = new DataTable();
		private DataTable dtSK = new DataTable();

		/// <summary>
		/// Takes the packet id, the target voucher id (Empty for new vouchers) and the lpw value
		/// passed to DopiszAktDok.
		/// </summary>
		public F_Dekret_ImportExcel(Guid UIDp, Guid UIDd, long Plp)
		{
			InitializeComponent();
			_UIDp = UIDp;
			_UIDd = UIDd;
			_Plp = Plp;
			// Created after InitializeComponent because the designer code sets base.Name, which
			// keys the stored settings.
			frmSettings = new FormSettingStore(base.Name);
		}

		/// <summary>
		/// Doubles single quotes so a value can sit inside a quoted SQL literal, e.g. O'Neil
		/// becomes O''Neil; null stays null, which string.Format writes as empty text.
		/// </summary>
		private static string SqlText(string value)
		{
			return value == null ? null : value.Replace("'", "''");
		}

		/// <summary>
		/// Entry point of a save: checks the voucher type precondition, obtains the rows from the
		/// import dialog, then runs Zapisz or closes the form.
		/// </summary>
		private void SaveData()
		{
			// A new voucher is numbered by the type chosen in the list.
			if (_UIDd == Guid.Empty && cbTypD.SelectedValue == null)
			{
				MessageBox.Show("Wybierz typ dowodu", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}
			// The import dialog supplies the rows; cancelling it, or getting zero rows, closes
			// this form with DialogResult.No so the caller can tell nothing was posted.
			using (var F_ImportDekret = new F_ImportDekret())
			{
				if (F_ImportDekret.ShowDialog() == DialogResult.OK)
				{
					dt = F_ImportDekret.Dekrety;
					if (dt.Rows.Count > 0)
					{
						Zapisz();
					}
					else
					{
						base.DialogResult = DialogResult.No;
						Close();
					}
				}
				else
				{
					base.DialogResult = DialogResult.No;
					Close();
				}
			}
		}

		/// <summary>
		/// Checks every input row, one Wn pass and one Ma pass per row, and logs each side as OK or
		/// with a reason. Only fully valid sides go into dtD. Once the log is dismissed, the
		/// positions are written by DopiszDow or DopiszAktDok and the form closes with OK.
		/// </summary>
		private void Zapisz()
		{
			// Numbers accepted positions in the Lp column; the same variable also receives the ids
			// returned by Waluta and Kontrahent.
			int num = 0;
			Guid uidPracownika = Guid.Empty;
			byte rozrachunkiWn = 0;
			byte rozrachunkiMa = 0;
			string obiekt = "";
			string cecha = "";
			Guid uidCechy = Guid.Empty;
			DataTable dataTable = new DataTable();
			DataTable lookupTable = new DataTable();
			int errorCount = 0;
			int count = dt.Rows.Count;
			int logPos = 1;
			F_LogWindow F_LogWindow = new F_LogWindow();
			F_LogWindow.SetTitle("Przetwarzanie wczytanych dekretów");
			F_LogWindow.Show();
			// Per-row cache of the contractor id that Kontrahent resolved, read back by Kontrahent
			// for later rows with the same contractor data.
			DataColumn column = new DataColumn("IDKontrFK", typeof(int));
			dt.Columns.Add(column);
			// Rebuilt on every run; the columns match the values DopiszDow and DopiszAktDok format
			// into the fktDowodyKsSzcz insert.
			dtD = new DataTable();
			column = new DataColumn("Poz", typeof(int));
			dtD.Columns.Add(column);
			column = new DataColumn("Lp", typeof(int));
			dtD.Columns.Add(column);
			column = new DataColumn("Konto", typeof(string));
			dtD.Columns.Add(column);
			column = new DataColumn("UID_fktPlanKont", typeof(Guid));
			dtD.Columns.Add(column);
			// 1 marks a debit (Wn) position and 0 a credit (Ma) position, as the save logs show.
			column = new DataColumn("Strona", typeof(byte));
			dtD.Columns.Add(column);
			column = new DataColumn("Tresc", typeof(string));
			dtD.Columns.Add(column);
			column = new DataColumn("Kwota", typeof(decimal));
			dtD.Columns.Add(column);
			column = new DataColumn("KwotaW", typeof(decimal));
			dtD.Columns.Add(column);
			column = new DataColumn("WskWaluty", typeof(int));
			dtD.Columns.Add(column);
			column = new DataColumn("OE", typeof(string));
			dtD.Columns.Add(column);
			column = new DataColumn("Rozrachunki", typeof(byte));
			dtD.Columns.Add(column);
			column = new DataColumn("DataOperacji", typeof(DateTime));
			dtD.Columns.Add(column);
			column = new DataColumn("ROR", typeof(string));
			dtD.Columns.Add(column);
			column = new DataColumn("Faktura", typeof(string));
			dtD.Columns.Add(column);
			column = new DataColumn("IDKontrahenta", typeof(int));
			dtD.Columns.Add(column);
			column = new DataColumn("UID_tblPracownicy", typeof(Guid));
			dtD.Columns.Add(column);
			column = new DataColumn("DataWystawienia", typeof(DateTime));
			dtD.Columns.Add(column);
			column = new DataColumn("DataSprzedazy", typeof(DateTime));
			dtD.Columns.Add(column);
			column = new DataColumn("DataWplywu", typeof(DateTime));
			dtD.Columns.Add(column);
			column = new DataColumn("SposobZaplaty", typeof(string));
			dtD.Columns.Add(column);
			column = new DataColumn("TerminZaplaty", typeof(DateTime));
			dtD.Columns.Add(column);
			column = new DataColumn("DataZaplaty", typeof(DateTime));
			dtD.Columns.Add(column);
			column = new DataColumn("UID_fksJNCecha", typeof(Guid));
			dtD.Columns.Add(column);
			column = new DataColumn("Ilosc", typeof(decimal));
			dtD.Columns.Add(column);
			DataRow dataRow = dtD.NewRow();
			for (int i = 0; i < count; i++)
			{
				// Per-row state is reset so a value found for one row cannot leak into the next.
				uidPracownika = Guid.Empty;
				string text = "";
				decimal kwotaWn = 0m;
				string kontoMa = "";
				decimal kwotaMa = 0m;
				bool hasError = false;
				// A Wn side exists if KontoWn is filled, or if the shared Konto is filled together
				// with KwotaWn. For example, Konto=201 with KwotaWn=100 gives a Wn position of 100
				// on 201. A row with only Konto and Kwota matches neither side.
				if (dt.Rows[i]["KontoWn"] != DBNull.Value || (dt.Rows[i]["Konto"] != DBNull.Value && dt.Rows[i]["KwotaWn"] != DBNull.Value))
				{
					if (dt.Rows[i]["KontoWn"] != DBNull.Value)
					{
						text = (string)dt.Rows[i]["KontoWn"];
					}
					else
					{
						text = (string)dt.Rows[i]["Konto"];
					}
					// KwotaWn wins over the shared Kwota; if both are missing the amount stays 0
					// and the side is rejected below.
					if (dt.Rows[i]["KwotaWn"] != DBNull.Value)
					{
						kwotaWn = (decimal)dt.Rows[i]["KwotaWn"];
					}
					else if (dt.Rows[i]["Kwota"] != DBNull.Value)
					{
						kwotaWn = (decimal)dt.Rows[i]["Kwota"];
					}
					// An empty account string skips the side without logging it; the check at the
					// end of the loop reports the row if the Ma side is empty too.
					if (text.Length > 0)
					{
						F_LogWindow.AddLogPos(logPos++, "pozycja: " + (i + 1) + "  konto Wn: " + text);
						dataTable = new DataTable();
						// The account must match after trimming, within this unit and fiscal year,
						// and must not be FIFO and must have Wprow=1. Any failing filter gives the
						// same combined message.
						dataTable = CommonInfo.OpenSQLDataTable(string.Format("SELECT UID,Rozrachunki,Waluta,ObiektEwid,TypJN=IsNull(TypJN,'') FROM fktPlanKont WHERE (Rtrim(Konto)=Rtrim('{0}')) AND (JK={1}) AND (RokObr='{2}') AND (IsNull(Fifo,0)=0) AND (Wprow=1)", SqlText(text), _JK, _RokObr));
						if (dataTable.Rows.Count == 0)
						{
							hasError = true;
							F_LogWindow.PosStateError(" brak konta w planie kont, konto FIFO lub konto syntetyczne ");
						}
						else
						{
							if (kwotaWn == 0m)
							{
								hasError = true;
								F_LogWindow.PosStateError(" brak kwoty ");
							}
							else
							{
								num++;
								// The account's settlement kind (Rozrachunki) decides which extra
								// document, contractor or employee data the position must carry.
								rozrachunkiWn = Convert.ToByte(dataTable.Rows[0]["Rozrachunki"]);
								dataRow = dtD.NewRow();
								dataRow["Poz"] = i + 1;
								dataRow["Lp"] = num;
								dataRow["Konto"] = text;
								dataRow["UID_fktPlanKont"] = (Guid)dataTable.Rows[0]["UID"];
								dataRow["Kwota"] = kwotaWn;
								dataRow["Strona"] = 1;
								// Text from the file wins; otherwise the default typed into
								// tbTresc is used.
								if (dt.Rows[i]["Tresc"] == DBNull.Value)
								{
									dataRow["Tresc"] = tbTresc.Text;
								}
								else
								{
									dataRow["Tresc"] = (string)dt.Rows[i]["Tresc"];
								}
								if (dt.Rows[i]["DataOperacji"] != DBNull.Value)
								{
									dataRow["DataOperacji"] = (DateTime)dt.Rows[i]["DataOperacji"];
								}
							}
							// Evidence object is copied only when the account is flagged
							// ObiektEwid; otherwise it is ignored.
							if (hasError == false && (bool)dataTable.Rows[0]["ObiektEwid"] && dt.Rows[i]["OE"] != DBNull.Value)
							{
								dataRow["OE"] = (string)dt.Rows[i]["OE"];
							}
							// Quantity tracking (JN) applies only when the account has a TypJN and
							// the row gives Ilosc, Obiekt and Cecha, all non-blank and Ilosc
							// non-zero.
							if (hasError == false && ((string)dataTable.Rows[0]["TypJN"]).Length > 0 && dt.Rows[i]["Ilosc"] != DBNull.Value && dt.Rows[i]["Obiekt"] != DBNull.Value && dt.Rows[i]["Cecha"] != DBNull.Value)
							{
								obiekt = ((string)dt.Rows[i]["Obiekt"]).Trim();
								cecha = ((string)dt.Rows[i]["Cecha"]).Trim();
								if (obiekt.Length > 0 && cecha.Length > 0 && (decimal)dt.Rows[i]["Ilosc"] != 0m)
								{
									lookupTable = new DataTable();
									// An unknown object symbol is registered with the account's
									// TypJN. An existing symbol whose type differs from the
									// account's rejects the side.
									lookupTable = CommonInfo.OpenSQLDataTable(string.Format("SELECT Symbol,TypJN FROM fksJNWykaz WHERE (Symbol='{0}')", SqlText(obiekt)));
									if (lookupTable.Rows.Count == 0)
									{
										if (CommonInfo.ExecuteNonQuerySQL(string.Format("INSERT INTO fksJNWykaz (Symbol,TypJN,Nazwa,NieAktualne,Uzytkownik)\r\n                                                Values ('{0}','{1}','{2}',0,'{3}')", SqlText(obiekt), (string)dataTable.Rows[0]["TypJN"], SqlText(obiekt), CommonInfo.LoginName)) == -1)
										{
											hasError = true;
											F_LogWindow.PosStateError("Błąd zapisu obiektu JN");
										}
									}
									else if (((string)lookupTable.Rows[0]["TypJN"]).Trim() != ((string)dataTable.Rows[0]["TypJN"]).Trim())
									{
										hasError = true;
										F_LogWindow.PosStateError("Konto ma inny typ obiektu JN niż jest założony w wykazie - nie zostanie dpisana JN");
									}
									if (!hasError)
									{
										lookupTable = new DataTable();
										// The object's feature is looked up by symbol and feature
										// name; a missing one is inserted with a new UID and unit
										// "-".
										lookupTable = CommonInfo.OpenSQLDataTable(string.Format("SELECT UID FROM fksJNCecha WHERE (Symbol='{0}') AND (Cecha='{1}')", SqlText(obiekt), SqlText(cecha)));
										if (lookupTable.Rows.Count == 0)
										{
											uidCechy = Guid.NewGuid();
											if (CommonInfo.ExecuteNonQuerySQL(string.Format("INSERT INTO fksJNCecha (UID,Symbol,Cecha,JM,Uzytkownik)\r\n                                                    Values ('{0}','{1}','{2}','{3}','{4}')", uidCechy, SqlText(obiekt), SqlText(cecha), "-", CommonInfo.LoginName)) == -1)
											{
												hasError = true;
												F_LogWindow.PosStateError("Błąd zapisu cechy obiektu JN");
											}
										}
										else
										{
											uidCechy = (Guid)lookupTable.Rows[0]["UID"];
										}
										if (!hasError)
										{
											dataRow["UID_fksJNCecha"] = uidCechy;
										}
										// Reached only after the object check passed; clearing the
										// flag means a failed feature insert only leaves
										// UID_fksJNCecha empty and keeps the position.
										hasError = false;
									}
									dataRow["Ilosc"] = (decimal)dt.Rows[i]["Ilosc"];
								}
							}
							// Foreign amounts count only on currency accounts with a non-zero
							// KwotaWalutyWn. Waluta returns the exchange-rate id, or -1 if the
							// rate columns are incomplete or cannot be stored.
							if (hasError == false && (bool)dataTable.Rows[0]["Waluta"] && dt.Rows[i]["KwotaWalutyWn"] != DBNull.Value)
							{
								decimal kwotaWalutyWn = (decimal)dt.Rows[i]["KwotaWalutyWn"];
								if (kwotaWalutyWn != 0m)
								{
									num = Waluta(i);
									if (num == -1)
									{
										hasError = true;
										F_LogWindow.PosStateError(" kursy walut ??? ");
									}
									else
									{
										dataRow["KwotaW"] = kwotaWalutyWn;
										dataRow["WskWaluty"] = num;
									}
								}
							}
							if (!hasError)
							{
								if (!hasError && rozrachunkiWn > 0)
								{
									// Settlement kinds 2 and 3 need an invoice number from the
									// file.
									if (rozrachunkiWn == 2 || rozrachunkiWn == 3)
									{
										if (dt.Rows[i]["Faktura"] == DBNull.Value)
										{
											hasError = true;
											F_LogWindow.PosStateError(" brak faktury ");
										}
										else
										{
											dataRow["Faktura"] = (string)dt.Rows[i]["Faktura"];
										}
									}
									if (hasError == false)
									{
										lookupTable = new DataTable();
										// Takes the default settlement register for this kind
										// first, then the alphabetically first one.
										lookupTable = CommonInfo.OpenSQLDataTable($"SELECT TOP 1 ROR FROM fksWykazROR WHERE Rozrachunki={(int)rozrachunkiWn} ORDER BY Domyslne DESC,ROR");
										if (lookupTable.Rows.Count == 0)
										{
											hasError = true;
											F_LogWindow.PosStateError(" brak ROR");
										}
										else
										{
											dataRow["ROR"] = (string)lookupTable.Rows[0]["ROR"];
										}
										if (hasError == false)
										{
											// On the Wn side: kinds 1 and 5 need an employee; 2
											// needs issue date, due date and a contractor; 3 needs
											// payment date and a contractor; 4, 6 and 8 need a
											// contractor; 7 is always rejected. Other kinds need
											// nothing more.
											switch (rozrachunkiWn)
											{
											case 1:
											case 5:
												uidPracownika = Pracownik(i);
												if (uidPracownika == Guid.Empty)
												{
													hasError = true;
													F_LogWindow.PosStateError(" brak pracownika ");
												}
												else
												{
													dataRow["UID_tblPracownicy"] = uidPracownika;
												}
												break;
											case 2:
												if (dt.Rows[i]["DataWystawienia"] == DBNull.Value)
												{
													hasError = true;
													F_LogWindow.PosStateError(" brak daty wystawienia ");
												}
												else
												{
													// The issue date fills both DataWystawienia and
													// DataSprzedazy.
													dataRow["DataWystawienia"] = (DateTime)dt.Rows[i]["DataWystawienia"];
													dataRow["DataSprzedazy"] = (DateTime)dt.Rows[i]["DataWystawienia"];
												}
												if (hasError == false)
												{
													if (dt.Rows[i]["TerminZaplaty"] == DBNull.Value)
													{
														hasError = true;
														F_LogWindow.PosStateError(" brak terminu zapłaty ");
													}
													else
													{
														dataRow["TerminZaplaty"] = (DateTime)dt.Rows[i]["TerminZaplaty"];
													}
												}
												if (hasError == false)
												{
													if (dt.Rows[i]["SposobZaplaty"] == DBNull.Value)
													{
														// PRZELEW is written whenever the file gives no
														// payment method.
														dataRow["SposobZaplaty"] = "PRZELEW";
													}
													else
													{
														dataRow["SposobZaplaty"] = (string)dt.Rows[i]["SposobZaplaty"];
													}
												}
												if (hasError == false)
												{
													num = Kontrahent(i);
													if (num == -1)
													{
														hasError = true;
														F_LogWindow.PosStateError(" brak kontrahenta ");
													}
													else
													{
														dataRow["IDKontrahenta"] = num;
														// Caching the id on the input row lets Kontrahent
														// reuse it for later rows with matching contractor
														// data.
														dt.Rows[i]["IDkontrFK"] = num;
													}
												}
												break;
											case 3:
												if (dt.Rows[i]["DataZaplaty"] == DBNull.Value)
												{
													hasError = true;
													F_LogWindow.PosStateError(" brak daty zapłaty ");
												}
												else
												{
													dataRow["DataZaplaty"] = (DateTime)dt.Rows[i]["DataZaplaty"];
												}
												if (hasError == false)
												{
													num = Kontrahent(i);
													if (num == -1)
													{
														hasError = true;
														F_LogWindow.PosStateError(" brak kontrahenta ");
													}
													else
													{
														dataRow["IDKontrahenta"] = num;
														dt.Rows[i]["IDkontrFK"] = num;
													}
												}
												break;
											case 4:
											case 6:
											case 8:
												num = Kontrahent(i);
												if (num == -1)
												{
													hasError = true;
													F_LogWindow.PosStateError(" brak kontrahenta ");
												}
												else
												{
													dataRow["IDKontrahenta"] = num;
													dt.Rows[i]["IDkontrFK"] = num;
												}
												break;
											case 7:
												hasError = true;
												F_LogWindow.PosStateError(" brak urzedu ");
												break;
											}
										}
									}
								}
								// Only a side that passed every check is logged OK and added; a
								// rejected side leaves no partial row in dtD.
								if (!hasError)
								{
									F_LogWindow.PosStateOK();
									dtD.Rows.Add(dataRow);
								}
							}
						}
					}
					if (hasError)
					{
						errorCount++;
					}
				}
				// Same rules as the Wn side, with KontoMa, KwotaMa and KwotaWalutyMa in place of
				// the Wn columns.
				if (dt.Rows[i]["KontoMa"] != DBNull.Value || (dt.Rows[i]["Konto"] != DBNull.Value && dt.Rows[i]["KwotaMa"] != DBNull.Value))
				{
					if (dt.Rows[i]["KontoMa"] != DBNull.Value)
					{
						kontoMa = (string)dt.Rows[i]["KontoMa"];
					}
					else
					{
						kontoMa = (string)dt.Rows[i]["Konto"];
					}
					// The flag is cleared so a rejected Wn side does not reject the Ma side of the
					// same row.
					hasError = false;
					if (dt.Rows[i]["KwotaMa"] != DBNull.Value)
					{
						kwotaMa = (decimal)dt.Rows[i]["KwotaMa"];
					}
					else if (dt.Rows[i]["Kwota"] != DBNull.Value)
					{
						kwotaMa = (decimal)dt.Rows[i]["Kwota"];
					}
					if (kontoMa.Length > 0)
					{
						F_LogWindow.AddLogPos(logPos++, "pozycja: " + (i + 1) + "  konto Ma: " + kontoMa);
						dataTable = CommonInfo.OpenSQLDataTable(string.Format("SELECT UID,Rozrachunki,Waluta,ObiektEwid,TypJN=IsNull(TypJN,'') FROM fktPlanKont WHERE (Rtrim(Konto)=Rtrim('{0}')) AND (JK={1}) AND (RokObr='{2}') AND (IsNull(Fifo,0)=0) AND (Wprow=1)", SqlText(kontoMa), _JK, _RokObr));
						if (dataTable.Rows.Count == 0)
						{
							hasError = true;
							F_LogWindow.PosStateError(" brak konta w planie kont, konto FIFO lub konto syntetyczne ");
						}
						else
						{
							if (kwotaMa == 0m)
							{
								hasError = true;
								F_LogWindow.PosStateError(" brak kwoty ");
							}
							else
							{
								num++;
								rozrachunkiMa = Convert.ToByte(dataTable.Rows[0]["Rozrachunki"]);
								dataRow = dtD.NewRow();
								dataRow["Poz"] = i + 1;
								dataRow["Lp"] = num;
								dataRow["Konto"] = kontoMa;
								dataRow["UID_fktPlanKont"] = (Guid)dataTable.Rows[0]["UID"];
								dataRow["Kwota"] = kwotaMa;
								// Strona 0 marks a credit (Ma) position.
								dataRow["Strona"] = 0;
								if (dt.Rows[i]["Tresc"] == DBNull.Value)
								{
									dataRow["Tresc"] = tbTresc.Text;
								}
								else
								{
									dataRow["Tresc"] = (string)dt.Rows[i]["Tresc"];
								}
								if (dt.Rows[i]["DataOperacji"] != DBNull.Value)
								{
									dataRow["DataOperacji"] = (DateTime)dt.Rows[i]["DataOperacji"];
								}
							}
							if (hasError == false && (bool)dataTable.Rows[0]["ObiektEwid"] && dt.Rows[i]["OE"] != DBNull.Value)
							{
								dataRow["OE"] = (string)dt.Rows[i]["OE"];
							}
							if (hasError == false && ((string)dataTable.Rows[0]["TypJN"]).Length > 0 && dt.Rows[i]["Ilosc"] != DBNull.Value && dt.Rows[i]["Obiekt"] != DBNull.Value && dt.Rows[i]["Cecha"] != DBNull.Value)
							{
								obiekt = ((string)dt.Rows[i]["Obiekt"]).Trim();
								cecha = ((string)dt.Rows[i]["Cecha"]).Trim();
								if (obiekt.Length > 0 && cecha.Length > 0 && (decimal)dt.Rows[i]["Ilosc"] != 0m)
								{
									lookupTable = new DataTable();
									lookupTable = CommonInfo.OpenSQLDataTable(string.Format("SELECT Symbol,TypJN FROM fksJNWykaz WHERE (Symbol='{0}')", SqlText(obiekt)));
									if (lookupTable.Rows.Count == 0)
									{
										if (CommonInfo.ExecuteNonQuerySQL(string.Format("INSERT INTO fksJNWykaz (Symbol,TypJN,Nazwa,NieAktualne,Uzytkownik)\r\n                                                Values ('{0}','{1}','{2}',0,'{3}')", SqlText(obiekt), (string)dataTable.Rows[0]["TypJN"], SqlText(obiekt), CommonInfo.LoginName)) == -1)
										{
											hasError = true;
											F_LogWindow.PosStateError("Błąd zapisu obiektu JN");
										}
									}
									else if (((string)lookupTable.Rows[0]["TypJN"]).Trim() != ((string)dataTable.Rows[0]["TypJN"]).Trim())
									{
										hasError = true;
										F_LogWindow.PosStateError("Konto ma inny typ obiektu JN niż jest założony w wykazie - nie zostanie dpisana JN");
									}
									if (!hasError)
									{
										lookupTable = new DataTable();
										lookupTable = CommonInfo.OpenSQLDataTable(string.Format("SELECT UID FROM fksJNCecha WHERE (Symbol='{0}') AND (Cecha='{1}')", SqlText(obiekt), SqlText(cecha)));
										if (lookupTable.Rows.Count == 0)
										{
											uidCechy = Guid.NewGuid();
											if (CommonInfo.ExecuteNonQuerySQL(string.Format("INSERT INTO fksJNCecha (UID,Symbol,Cecha,JM,Uzytkownik)\r\n                                                    Values ('{0}','{1}','{2}','{3}','{4}')", uidCechy, SqlText(obiekt), SqlText(cecha), "-", CommonInfo.LoginName)) == -1)
											{
												hasError = true;
												F_LogWindow.PosStateError("Błąd zapisu cechy obiektu JN");
											}
										}
										else
										{
											uidCechy = (Guid)lookupTable.Rows[0]["UID"];
										}
										if (!hasError)
										{
											dataRow["UID_fksJNCecha"] = uidCechy;
										}
										hasError = false;
									}
									dataRow["Ilosc"] = (decimal)dt.Rows[i]["Ilosc"];
								}
							}
							if (hasError == false && (bool)dataTable.Rows[0]["Waluta"] && dt.Rows[i]["KwotaWalutyMa"] != DBNull.Value)
							{
								decimal kwotaWalutyMa = (decimal)dt.Rows[i]["KwotaWalutyMa"];
								if (kwotaWalutyMa != 0m)
								{
									num = Waluta(i);
									if (num == -1)
									{
										hasError = true;
										F_LogWindow.PosStateError(" kursy walut ??? ");
									}
									else
									{
										dataRow["KwotaW"] = kwotaWalutyMa;
										dataRow["WskWaluty"] = num;
									}
								}
							}
							if (hasError == false && !hasError && rozrachunkiMa > 0)
							{
								if (rozrachunkiMa == 2 || rozrachunkiMa == 3)
								{
									if (dt.Rows[i]["Faktura"] == DBNull.Value)
									{
										hasError = true;
										F_LogWindow.PosStateError(" brak faktury ");
									}
									else
									{
										dataRow["Faktura"] = (string)dt.Rows[i]["Faktura"];
									}
								}
								if (hasError == false)
								{
									lookupTable = new DataTable();
									lookupTable = CommonInfo.OpenSQLDataTable($"SELECT TOP 1 ROR FROM fksWykazROR WHERE Rozrachunki={(int)rozrachunkiMa} ORDER BY Domyslne DESC,ROR");
									if (lookupTable.Rows.Count == 0)
									{
										hasError = true;
										F_LogWindow.PosStateError(" brak ROR");
									}
									else
									{
										dataRow["ROR"] = (string)lookupTable.Rows[0]["ROR"];
									}
									if (hasError == false)
									{
										// On the Ma side kinds 2 and 3 swap their requirements
										// compared with Wn. Kind 2 needs a payment date. Kind 3
										// needs an issue date (copied into DataWplywu), a due date
										// and a payment method.
										switch (rozrachunkiMa)
										{
										case 1:
										case 5:
											uidPracownika = Pracownik(i);
											if (uidPracownika == Guid.Empty)
											{
												hasError = true;
												F_LogWindow.PosStateError(" brak pracownika ");
											}
											else
											{
												dataRow["UID_tblPracownicy"] = uidPracownika;
											}
											break;
										case 2:
											if (dt.Rows[i]["DataZaplaty"] == DBNull.Value)
											{
												hasError = true;
												F_LogWindow.PosStateError(" brak daty zapłaty ");
											}
											else
											{
												dataRow["DataZaplaty"] = (DateTime)dt.Rows[i]["DataZaplaty"];
											}
											if (hasError == false)
											{
												num = Kontrahent(i);
												if (num == -1)
												{
													hasError = true;
													F_LogWindow.PosStateError(" brak kontrahenta ");
												}
												else
												{
													dataRow["IDKontrahenta"] = num;
													dt.Rows[i]["IDkontrFK"] = num;
												}
											}
											break;
										case 3:
											if (dt.Rows[i]["DataWystawienia"] == DBNull.Value)
											{
												hasError = true;
												F_LogWindow.PosStateError(" brak daty wystawinia ");
											}
											else
											{
												dataRow["DataWystawienia"] = (DateTime)dt.Rows[i]["DataWystawienia"];
												dataRow["DataWplywu"] = (DateTime)dt.Rows[i]["DataWystawienia"];
											}
											if (hasError == false)
											{
												if (dt.Rows[i]["TerminZaplaty"] == DBNull.Value)
												{
													hasError = true;
													F_LogWindow.PosStateError(" brak terminu zapłaty ");
												}
												else
												{
													dataRow["TerminZaplaty"] = (DateTime)dt.Rows[i]["TerminZaplaty"];
												}
											}
											if (hasError == false)
											{
												if (dt.Rows[i]["SposobZaplaty"] == DBNull.Value)
												{
													dataRow["SposobZaplaty"] = "PRZELEW";
												}
												else
												{
													dataRow["SposobZaplaty"] = (string)dt.Rows[i]["SposobZaplaty"];
												}
											}
											if (hasError == false)
											{
												num = Kontrahent(i);
												if (num == -1)
												{
													hasError = true;
													F_LogWindow.PosStateError(" brak kontrahenta ");
												}
												else
												{
													dataRow["IDKontrahenta"] = num;
													dt.Rows[i]["IDkontrFK"] = num;
												}
											}
											break;
										case 4:
										case 6:
										case 8:
											num = Kontrahent(i);
											if (num == -1)
											{
												hasError = true;
												F_LogWindow.PosStateError(" brak kontrahenta ");
											}
											else
											{
												dataRow["IDKontrahenta"] = num;
												dt.Rows[i]["IDkontrFK"] = num;
											}
											break;
										case 7:
											hasError = true;
											F_LogWindow.PosStateError(" brak urzedu ");
											break;
										}
									}
								}
							}
							if (!hasError)
							{
								F_LogWindow.PosStateOK();
								dtD.Rows.Add(dataRow);
							}
						}
					}
					if (hasError)
					{
						errorCount++;
					}
				}
				// A row with no usable account on either side counts as one error; with KontoWn,
				// KontoMa and Konto all blank, text and kontoMa stay empty.
				if (text.Length == 0 && kontoMa.Length == 0)
				{
					F_LogWindow.AddLogPos(logPos++, "pozycja: " + (i + 1));
					F_LogWindow.PosStateError("Brak konta lub możliwości określenia strony (Wn lub Ma)");
					errorCount++;
				}
			}
			F_LogWindow.PosEndProcess();
			// With no errors the log closes itself; otherwise it stays open.
			if (errorCount == 0)
			{
				F_LogWindow.Close();
			}
			else
			{
				// Blocks while keeping the UI responsive, so posting continues only after the user
				// has read and closed the log.
				while (F_LogWindow.Visible)
				{
					Application.DoEvents();
				}
			}
			// The form returns OK even when every row was rejected; nothing is written if dtD
			// stayed empty.
			if (dtD.Rows.Count > 0)
			{
				if (_UIDd == Guid.Empty)
				{
					DopiszDow();
				}
				else
				{
					DopiszAktDok();
				}
			}
			base.DialogResult = DialogResult.OK;
			Close();
		}

		/// <summary>
		/// Inserts every prepared position into the existing voucher _UIDd in Lp order, logging
		/// each insert; a failed insert is logged and the loop goes on.
		/// </summary>
		private void DopiszAktDok()
		{
			bool hasError = false;
			// Placeholder 19 is the lpw value and WskTriger is fixed at 1; apart from those, the
			// columns follow dtD.
			string text = "INSERT INTO fktDowodyKsSzcz (UID_fktDowodyKs, UID_fktPlanKont,Tresc,Strona,Kwota,KwotaW,WskWaluty,OE,\r\n            ROR,Faktura,DataWystawienia,DataWplywu,DataSprzedazy,SposobZaplaty,TerminZaplaty,DataZaplaty,\r\n            IDKontrahenta,UID_tblPracownicy,Uzytkownik,lpw,WskTriger,UID_fksJNCecha,Ilosc)\r\n            Values ('{0}','{1}','{2}',{3},{4},{5},{6},{7},\r\n                    {8},{9},{10},{11},{12},{13},{14},{15},{16},{17},'{18}',{19},1,{20},{21})";
			int count = dtD.Rows.Count;
			int logPos = 1;
			var F_LogWindow = new F_LogWindow();
			F_LogWindow.SetTitle("Zapisywanie dekretów");
			F_LogWindow.Show();
			for (int i = 0; i < count; i++)
			{
				F_LogWindow.AddLogPos(logPos++, "pozycja: " + (i + 1) + ((Convert.ToByte(dtD.Rows[i]["Strona"]) == 1) ? "  konto Wn: " : "  konto Ma: ") + (string)dtD.Rows[i]["Konto"]);
				// Amounts use "0.00" with the invariant culture so the separator is a dot whatever
				// the UI culture, e.g. 1234.5 becomes 1234.50. Dates are written as yyyyMMdd and
				// any DBNull becomes SQL null.
				string insertSql = string.Format(text, _UIDd, (Guid)dtD.Rows[i]["UID_fktPlanKont"], SqlText((string)dtD.Rows[i]["Tresc"]), Convert.ToString(dtD.Rows[i]["Strona"]), ((decimal)dtD.Rows[i]["Kwota"]).ToString("0.00", CultureInfo.InvariantCulture), (dtD.Rows[i]["KwotaW"] == DBNull.Value) ? "null" : ((decimal)dtD.Rows[i]["KwotaW"]).ToString("0.00", CultureInfo.InvariantCulture), (dtD.Rows[i]["WskWaluty"] == DBNull.Value) ? "null" : Convert.ToString(dtD.Rows[i]["WskWaluty"]), (dtD.Rows[i]["OE"] == DBNull.Value) ? "null" : ("'" + SqlText((string)dtD.Rows[i]["OE"]) + "'"), (dtD.Rows[i]["ROR"] == DBNull.Value) ? "null" : ("'" + (string)dtD.Rows[i]["ROR"] + "'"), (dtD.Rows[i]["Faktura"] == DBNull.Value) ? "null" : ("'" + SqlText((string)dtD.Rows[i]["Faktura"]) + "'"), (dtD.Rows[i]["DataWystawienia"] == DBNull.Value) ? "null" : ("'" + ((DateTime)dtD.Rows[i]["DataWystawienia"]).ToString("yyyyMMdd") + "'"), (dtD.Rows[i]["DataWplywu"] == DBNull.Value) ? "null" : ("'" + ((DateTime)dtD.Rows[i]["DataWplywu"]).ToString("yyyyMMdd") + "'"), (dtD.Rows[i]["DataSprzedazy"] == DBNull.Value) ? "null" : ("'" + ((DateTime)dtD.Rows[i]["DataSprzedazy"]).ToString("yyyyMMdd") + "'"), (dtD.Rows[i]["SposobZaplaty"] == DBNull.Value) ? "null" : ("'" + SqlText((string)dtD.Rows[i]["SposobZaplaty"]) + "'"), (dtD.Rows[i]["TerminZaplaty"] == DBNull.Value) ? "null" : ("'" + ((DateTime)dtD.Rows[i]["TerminZaplaty"]).ToString("yyyyMMdd") + "'"), (dtD.Rows[i]["DataZaplaty"] == DBNull.Value) ? "null" : ("'" + ((DateTime)dtD.Rows[i]["DataZaplaty"]).ToString("yyyyMMdd") + "'"), (dtD.Rows[i]["IDKontrahenta"] == DBNull.Value) ? "null" : Convert.ToString(dtD.Rows[i]["IDKontrahenta"]), (dtD.Rows[i]["UID_tblPracownicy"] == DBNull.Value) ? "null" : ("'" + ((Guid)dtD.Rows[i]["UID_tblPracownicy"]).ToString() + "'"), CommonInfo.LoginName, (_Plp == -1) ? "null" : _Plp.ToString(), (dtD.Rows[i]["UID_fksJNCecha"] == DBNull.Value) ? "null" : ("'" + ((Guid)dtD.Rows[i]["UID_fksJNCecha"]).ToString() + "'"), (dtD.Rows[i]["Ilosc"] == DBNull.Value) ? "null" : ((decimal)dtD.Rows[i]["Ilosc"]).ToString("0.00", CultureInfo.InvariantCulture));
				// Positions inserted before a failed one stay in the voucher.
				if (CommonInfo.ExecuteNonQuerySQL(insertSql) == -1)
				{
					hasError = true;
					F_LogWindow.PosStateError("Błąd zapisu dekretu");
				}
				else
				{
					F_LogWindow.PosStateOK();
				}
			}
			F_LogWindow.PosEndProcess();
			// On any failure the log stays open until the user closes it.
			if (hasError)
			{
				while (F_LogWindow.Visible)
				{
					Application.DoEvents();
				}
			}
			else
			{
				F_LogWindow.Close();
			}
		}

		/// <summary>
		/// Creates new vouchers in the packet, one for each run of positions sharing an operation
		/// date. Numbering follows the unit's scheme, and each voucher's positions are inserted
		/// right after it.
		/// </summary>
		private void DopiszDow()
		{
			DateTime dateTime = DateTime.MinValue;
			string text = "";
			// SaveData has already ensured a type is selected on this path.
			string typDowodu = (string)cbTypD.SelectedValue;
			int nrDowodu;
			// A blank or non-numeric start number becomes 1, which the numbering checks below then
			// raise to the next free number.
			try
			{
				nrDowodu = Convert.ToInt32(tbNumer.Text);
			}
			catch
			{
				nrDowodu = 1;
			}
			bool hasError = false;
			bool firstDocument = true;
			string positionInsertFormat = "INSERT INTO fktDowodyKsSzcz (UID_fktDowodyKs, UID_fktPlanKont,Tresc,Strona,Kwota,KwotaW,WskWaluty,OE,\r\n            ROR,Faktura,DataWystawienia,DataWplywu,DataSprzedazy,SposobZaplaty,TerminZaplaty,DataZaplaty,\r\n            IDKontrahenta,UID_tblPracownicy,Uzytkownik,WskTriger,UID_fksJNCecha,Ilosc)\r\n            Values ('{0}','{1}','{2}',{3},{4},{5},{6},{7},\r\n                    {8},{9},{10},{11},{12},{13},{14},{15},{16},{17},'{18}',1,{19},{20})";
			int logPos = 1;
			var F_LogWindow = new F_LogWindow();
			F_LogWindow.SetTitle("Zapisywanie dekretów");
			F_LogWindow.Show();
			// Sorting by date then Lp keeps all positions with the same operation date together,
			// so each date gives one contiguous voucher.
			var dataView = dtD.DefaultView;
			dataView.Sort = "DataOperacji ASC, Lp ASC";
			// Counts distinct DataOperacji values, with DBNull as one group. For example,
			// positions dated 1st, 1st, 3rd and blank give 3, the number of vouchers the numbering
			// step reserves.
			int documentCount = (from g in (from g in dtD.AsEnumerable()
			group g by g["DataOperacji"])
			select new
			{
				DataOp = g.Key
			}).Count();
			byte b = 0;
			// NumDow selects the numbering scheme for the unit; a missing unit row or null value
			// means the default scheme.
			DataTable dataTable = CommonInfo.OpenSQLDataTable($"SELECT NumDow=IsNull(NumDow,0) FROM fksJednKalk WHERE JK={_JK}");
			if (dataTable.Rows.Count != 0)
			{
				b = Convert.ToByte(dataTable.Rows[0]["NumDow"]);
			}
			switch (b)
			{
			case 1:
			{
				// Scheme 1 builds numbers as month-type-number, and the stored procedure is asked
				// about the last number the batch will use.
				text = ((DateTime)dtpDataKs.Value).ToString("MM") + "-" + typDowodu.Trim() + "-";
				dataTable = CommonInfo.OpenSQLDataTable(string.Format("EXEC fk_NumDowTyp2 {0},'{1}','{2}',{3}", _JK, _OkrSpr, typDowodu, documentCount + nrDowodu - 1));
				// When the procedure flags a clash (Bl=1) and the requested start is not above its
				// NrN, the user chooses between continuing from NrN+1 or cancelling the save.
				if (Convert.ToInt32(dataTable.Rows[0]["Bl"]) == 1)
				{
					if (nrDowodu < Convert.ToInt32(dataTable.Rows[0]["NrN"]) + 1)
					{
						if (MessageBox.Show("Błąd w numeracji - ostatni numer dowodu  " + typDowodu + ":" + Convert.ToString(dataTable.Rows[0]["NrN"]) + "     Czy kontynuować ?", "Uwaga", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
						{
							nrDowodu = Convert.ToInt32(dataTable.Rows[0]["NrN"]) + 1;
						}
						else
						{
							// Cancelling re-enables the save button and leaves dtD unposted.
							btnSave.Enabled = true;
							return;
						}
					}
				}
				else if (dataTable.Rows[0]["Numer"] != DBNull.Value && nrDowodu < Convert.ToInt32(dataTable.Rows[0]["Numer"]) + 1)
				{
					nrDowodu = Convert.ToInt32(dataTable.Rows[0]["Numer"]) + 1;
				}
				// Moves the stored counter to the last number this batch uses. With a start of 5
				// and 3 vouchers, the vouchers get 5, 6, 7 and Numer becomes 7.
				CommonInfo.ExecuteNonQuerySQL(string.Format("UPDATE fksNumeracjaDow SET Numer={0} WHERE (JK={1}) AND  (OkrSpr='{2}') AND (Typ='{3}')", nrDowodu + documentCount - 1, _JK, _OkrSpr, typDowodu));
				break;
			}
			default:
				// The default scheme builds numbers as type-packet-number and starts no lower than
				// the next number after the vouchers already in this packet.
				text = typDowodu.Trim() + "-" + NrPaczki.ToString().Trim() + "-";
				dataTable = CommonInfo.OpenSQLDataTable(string.Format("SELECT TOP 1 KNrDow=dbo.fk_KolejnyWNrDow(NrDow) FROM fktDowodyKs WHERE UID_fktPaczki = '{0}' ORDER BY dbo.fk_KolejnyWNrDow(NrDow) DESC", _UIDp));
				if (dataTable.Rows.Count != 0 && nrDowodu < Convert.ToInt32(dataTable.Rows[0]["KNrDow"]) + 1)
				{
					nrDowodu = Convert.ToInt32(dataTable.Rows[0]["KNrDow"]) + 1;
				}
				break;
			}
			// Lowered by one because the loop raises it before each new voucher, so the first
			// voucher gets the start number.
			nrDowodu--;
			for (int i = 0; i < dataView.Count; i++)
			{
				// A new voucher starts on the first row, and at each row whose non-null date
				// differs from the current one. Rows with no date stay in whatever voucher is
				// open.
				if (firstDocument || (dateTime == DateTime.MinValue && dataView[i]["DataOperacji"] != DBNull.Value) || (dataView[i]["DataOperacji"] != DBNull.Value && (DateTime)dataView[i]["DataOperacji"] != dateTime))
				{
					firstDocument = false;
					if (dataView[i]["DataOperacji"] != DBNull.Value)
					{
						dateTime = (DateTime)dataView[i]["DataOperacji"];
					}
					nrDowodu++;
					F_LogWindow.AddLogPos(logPos++, "nowy dokument: " + text + nrDowodu);
					_UIDd = Guid.NewGuid();
					// A voucher with no operation date uses the voucher date picker value; the
					// booking date comes from dtpDataKs.
					if (CommonInfo.ExecuteNonQuerySQL(string.Format("INSERT INTO fktDowodyKs (UID, UID_fktPaczki, DataOperacji, Typ, DataDow, NrDow, DataKs,Uzytkownik)\r\n                        Values ('{0}','{1}','{2:yyyyMMdd}','{3}','{4:yyyyMMdd}','{5}','{6:yyyyMMdd}','{7}')", _UIDd, _UIDp, (dateTime == DateTime.MinValue) ? ((DateTime)dtpDataDow.Value) : dateTime, typDowodu, (DateTime)dtpDataDow.Value, text + nrDowodu, (DateTime)dtpDataKs.Value, CommonInfo.LoginName)) == -1)
					{
						hasError = true;
						F_LogWindow.PosStateError("Błąd zapisu dowodu");
						F_LogWindow.PosEndProcess();
						while (F_LogWindow.Visible)
						{
							Application.DoEvents();
						}
						// A failed voucher insert stops the whole save once the log is closed;
						// vouchers and positions written before it remain.
						return;
					}
					F_LogWindow.PosStateOK();
				}
				F_LogWindow.AddLogPos(logPos++, "pozycja: " + Convert.ToString(dataView[i]["Poz"]) + ((Convert.ToByte(dataView[i]["Strona"]) == 1) ? "  konto Wn: " : "  konto Ma: ") + (string)dataView[i]["Konto"]);
				// Same value formatting as in DopiszAktDok, but without an lpw column.
				if (CommonInfo.ExecuteNonQuerySQL(string.Format(positionInsertFormat, _UIDd, (Guid)dataView[i]["UID_fktPlanKont"], SqlText((string)dataView[i]["Tresc"]), Convert.ToString(dataView[i]["Strona"]), ((decimal)dataView[i]["Kwota"]).ToString("0.00", CultureInfo.InvariantCulture), (dataView[i]["KwotaW"] == DBNull.Value) ? "null" : ((decimal)dataView[i]["KwotaW"]).ToString("0.00", CultureInfo.InvariantCulture), (dataView[i]["WskWaluty"] == DBNull.Value) ? "null" : Convert.ToString(dataView[i]["WskWaluty"]), (dataView[i]["OE"] == DBNull.Value) ? "null" : ("'" + SqlText((string)dataView[i]["OE"]) + "'"), (dataView[i]["ROR"] == DBNull.Value) ? "null" : ("'" + (string)dataView[i]["ROR"] + "'"), (dataView[i]["Faktura"] == DBNull.Value) ? "null" : ("'" + SqlText((string)dataView[i]["Faktura"]) + "'"), (dataView[i]["DataWystawienia"] == DBNull.Value) ? "null" : ("'" + ((DateTime)dataView[i]["DataWystawienia"]).ToString("yyyyMMdd") + "'"), (dataView[i]["DataWplywu"] == DBNull.Value) ? "null" : ("'" + ((DateTime)dataView[i]["DataWplywu"]).ToString("yyyyMMdd") + "'"), (dataView[i]["DataSprzedazy"] == DBNull.Value) ? "null" : ("'" + ((DateTime)dataView[i]["DataSprzedazy"]).ToString("yyyyMMdd") + "'"), (dataView[i]["SposobZaplaty"] == DBNull.Value) ? "null" : ("'" + SqlText((string)dataView[i]["SposobZaplaty"]) + "'"), (dataView[i]["TerminZaplaty"] == DBNull.Value) ? "null" : ("'" + ((DateTime)dataView[i]["TerminZaplaty"]).ToString("yyyyMMdd") + "'"), (dataView[i]["DataZaplaty"] == DBNull.Value) ? "null" : ("'" + ((DateTime)dataView[i]["DataZaplaty"]).ToString("yyyyMMdd") + "'"), (dataView[i]["IDKontrahenta"] == DBNull.Value) ? "null" : Convert.ToString(dataView[i]["IDKontrahenta"]), (dataView[i]["UID_tblPracownicy"] == DBNull.Value) ? "null" : ("'" + ((Guid)dataView[i]["UID_tblPracownicy"]).ToString() + "'"), CommonInfo.LoginName, (dataView[i]["UID_fksJNCecha"] == DBNull.Value) ? "null" : ("'" + ((Guid)dataView[i]["UID_fksJNCecha"]).ToString() + "'"), (dataView[i]["Ilosc"] == DBNull.Value) ? "null" : ((decimal)dataView[i]["Ilosc"]).ToString("0.00", CultureInfo.InvariantCulture))) == -1)
				{
					hasError = true;
					F_LogWindow.PosStateError("Błąd zapisu dekretu");
				}
				else
				{
					F_LogWindow.PosStateOK();
				}
			}
			F_LogWindow.PosEndProcess();
			if (hasError)
			{
				while (F_LogWindow.Visible)
				{
					Application.DoEvents();
				}
			}
			else
			{
				F_LogWindow.Close();
			}
		}

		/// <summary>
		/// Returns the exchange-rate id for row i, creating the currency and the rate record when
		/// missing, or -1 when the row lacks data or an insert fails.
		/// </summary>
		private int Waluta(int i)
		{
			int result = -1;
			DataTable dataTable = new DataTable();
			bool hasError = false;
			// Currency code, table number, table date and rate must all be present, otherwise the
			// result stays -1.
			if (dt.Rows[i]["Waluta"] != DBNull.Value && dt.Rows[i]["NrTabeli"] != DBNull.Value && dt.Rows[i]["DataTabeli"] != DBNull.Value && dt.Rows[i]["Kurs"] != DBNull.Value)
			{
				dataTable = new DataTable();
				string sql = string.Format("SELECT count(*) FROM tslWaluta WHERE IDWaluty='{0}'", SqlText((string)dt.Rows[i]["Waluta"]));
				dataTable = CommonInfo.OpenSQLDataTable(sql);
				// An unknown currency code is added with its code also used as its name.
				if (dataTable.Rows.Count == 0 || Convert.ToInt32(dataTable.Rows[0][0]) == 0)
				{
					sql = string.Format("INSERT INTO tslWaluta  (IDWaluty,Nazwa,Uzytkownik)\r\n                               Values('{0}','{0}','{1}')", SqlText((string)dt.Rows[i]["Waluta"]), CommonInfo.LoginName);
					if (CommonInfo.ExecuteNonQuerySQL(sql) == -1)
					{
						hasError = true;
					}
				}
				if (!hasError)
				{
					dataTable = new DataTable();
					// The rate matches only as formatted to four decimals, so 4.31255 is looked up
					// as 4.3126.
					sql = string.Format("SELECT ID FROM tslKursyWalut WHERE (IDWaluty='{0}') AND (NrTabeli='{1}') AND (Dzien='{2:yyyyMMdd}') AND (Kurs={3})", SqlText((string)dt.Rows[i]["Waluta"]), SqlText((string)dt.Rows[i]["NrTabeli"]), (DateTime)dt.Rows[i]["DataTabeli"], ((decimal)dt.Rows[i]["Kurs"]).ToString("0.0000", CultureInfo.InvariantCulture));
					dataTable = CommonInfo.OpenSQLDataTable(sql);
					if (dataTable.Rows.Count > 0)
					{
						result = (int)dataTable.Rows[0]["ID"];
					}
					else
					{
						// A new rate record is inserted with the year taken from the table date,
						// then read back to get its generated id.
						sql = string.Format("INSERT INTO  tslKursyWalut (IDWaluty,Dzien,NrTabeli,Kurs,Rok,Uzytkownik)\r\n                                Values('{0}','{1:yyyyMMdd}','{2}','{3}',{4:yyyy},'{5}')", SqlText((string)dt.Rows[i]["Waluta"]), (DateTime)dt.Rows[i]["DataTabeli"], SqlText((string)dt.Rows[i]["NrTabeli"]), ((decimal)dt.Rows[i]["Kurs"]).ToString("0.0000", CultureInfo.InvariantCulture), (DateTime)dt.Rows[i]["DataTabeli"], CommonInfo.LoginName);
						if (CommonInfo.ExecuteNonQuerySQL(sql) == -1)
						{
							hasError = true;
						}
						if (!hasError)
						{
							sql = string.Format("SELECT ID FROM tslKursyWalut WHERE (IDWaluty='{0}') AND (NrTabeli='{1}') AND (Dzien='{2:yyyyMMdd}') AND (Kurs={3})", SqlText((string)dt.Rows[i]["Waluta"]), SqlText((string)dt.Rows[i]["NrTabeli"]), (DateTime)dt.Rows[i]["DataTabeli"], ((decimal)dt.Rows[i]["Kurs"]).ToString("0.0000", CultureInfo.InvariantCulture));
							dataTable = CommonInfo.OpenSQLDataTable(sql);
							if (dataTable.Rows.Count > 0)
							{
								result = (int)dataTable.Rows[0]["ID"];
							}
						}
					}
				}
			}
			return result;
		}

		/// <summary>
		/// Finds the employee by registration number within this unit; returns Guid.Empty when the
		/// row has no NrEto or no employee matches.
		/// </summary>
		private Guid Pracownik(int i)
		{
			Guid result = Guid.Empty;
			if (dt.Rows[i]["NrEto"] != DBNull.Value)
			{
				DataTable dataTable = CommonInfo.OpenSQLDataTable($"SELECT UID FROM tblPracownicy WHERE  (JK={_JK}) AND (NrEto={Convert.ToInt32(dt.Rows[i]["NrEto"])})");
				if (dataTable.Rows.Count > 0)
				{
					result = (Guid)dataTable.Rows[0]["UID"];
				}
			}
			return result;
		}

		/// <summary>
		/// Resolves a contractor id for row i, or returns -1. With chKontr checked, it first reuses
		/// an earlier row's result, then creates or matches one through fkn_KontrH. Otherwise, or
		/// failing that, it checks the IDKontrahenta given in the file.
		/// </summary>
		private int Kontrahent(int i)
		{
			int result = -1;
			if (chKontr.Checked)
			{
				// An earlier row is reused only if it already has a cached id and its NIP, name,
				// street and city all equal this row's, two DBNulls counting as equal. For
				// example, two rows with the same NIP but different cities do not share an id.
				for (int j = 0; j < i; j++)
				{
					if (dt.Rows[j]["IDKontrFK"] == DBNull.Value || ((dt.Rows[j]["NIP"] != DBNull.Value || dt.Rows[i]["NIP"] != DBNull.Value) && !object.Equals(dt.Rows[j]["NIP"], dt.Rows[i]["NIP"])) || ((dt.Rows[j]["NazwaKontrahenta"] != DBNull.Value || dt.Rows[i]["NazwaKontrahenta"] != DBNull.Value) && !object.Equals(dt.Rows[j]["NazwaKontrahenta"], dt.Rows[i]["NazwaKontrahenta"])) || ((dt.Rows[j]["Ulica"] != DBNull.Value || dt.Rows[i]["Ulica"] != DBNull.Value) && !object.Equals(dt.Rows[j]["Ulica"], dt.Rows[i]["Ulica"])) || ((dt.Rows[j]["Miasto"] != DBNull.Value || dt.Rows[i]["Miasto"] != DBNull.Value) && !object.Equals(dt.Rows[j]["Miasto"], dt.Rows[i]["Miasto"])))
					{
						continue;
					}
					result = Convert.ToInt32(dt.Rows[j]["IDKontrFK"]);
					break;
				}
				// A contractor is created or matched only if the row has a NIP, or both a name and
				// a city.
				if (result == -1 && (dt.Rows[i]["NIP"] != DBNull.Value || (dt.Rows[i]["NazwaKontrahenta"] != DBNull.Value && dt.Rows[i]["Miasto"] != DBNull.Value)))
				{
					string text = "";
					string typKlienta = "";
					DataTable dataTable = new DataTable();
					// The alphabetically first client status and client type serve as defaults for
					// a new contractor.
					string sql = "select Symbol from tslStatusKlienta order by Symbol";
					dataTable = new DataTable();
					dataTable = CommonInfo.OpenSQLDataTable(sql);
					if (dataTable.Rows.Count > 0)
					{
						text = (string)dataTable.Rows[0]["Symbol"];
					}
					sql = "select Typ_Klienta from tslTypyKlientow order by Typ_Klienta";
					dataTable = new DataTable();
					dataTable = CommonInfo.OpenSQLDataTable(sql);
					if (dataTable.Rows.Count > 0)
					{
						typKlienta = (string)dataTable.Rows[0]["Typ_Klienta"];
					}
					// The file's contractor id (or -1), NIP, name, city and street are passed,
					// with country PL and nulls for the remaining arguments.
					string kontrahentSql = string.Format("EXEC fkn_KontrH {0},Null,'{1}',Null,Null,'{2}','{3}','{4}','{5}','{6}','{7}','{8}','{9}',NUll,Null,Null,{10},{11},{12},{13},{14},{15}", (dt.Rows[i]["IDKontrahenta"] == DBNull.Value) ? (-1) : Convert.ToInt32(dt.Rows[i]["IDKontrahenta"]), (dt.Rows[i]["NIP"] == DBNull.Value) ? "null" : SqlText((string)dt.Rows[i]["NIP"]), '-', (dt.Rows[i]["NazwaKontrahenta"] == DBNull.Value) ? "null" : SqlText((string)dt.Rows[i]["NazwaKontrahenta"]), (dt.Rows[i]["Miasto"] == DBNull.Value) ? "null" : SqlText((string)dt.Rows[i]["Miasto"]), (dt.Rows[i]["Ulica"] == DBNull.Value) ? "null" : SqlText((string)dt.Rows[i]["Ulica"]), "PL", "null", text, typKlienta, "null", "null", "null", "null", "null", 1);
					dataTable = new DataTable();
					dataTable = CommonInfo.OpenSQLDataTable(kontrahentSql);
					// One returned row is taken as the match.
					if (dataTable.Rows.Count == 1)
					{
						result = Convert.ToInt32(dataTable.Rows[0]["IDOdbiorcy"]);
						_ = (bool)dataTable.Rows[0]["Zmiany"];
					}
					else
					{
						// Any other row count opens a chooser over the returned rows, and the
						// contractor the user selects becomes the result.
						using (F_KontrWyb F_KontrWyb = new F_KontrWyb(dataTable, false))
						{
							F_KontrWyb.ShowDialog();
							result = F_KontrWyb.CurrKontr;
							_ = F_KontrWyb.CurrZm;
						}
					}
				}
			}
			// Fallback: an id given in the file is accepted only if it exists in tblKlienci.
			if (result == -1 && dt.Rows[i]["IDKontrahenta"] != DBNull.Value)
			{
				DataTable dataTable = CommonInfo.OpenSQLDataTable($"SELECT IDOdbiorcy from tblKlienci WHERE IDOdbiorcy={Convert.ToInt32(dt.Rows[i]["IDKontrahenta"])}");
				if (dataTable.Rows.Count > 0)
				{
					result = Convert.ToInt32(dataTable.Rows[0]["IDOdbiorcy"]);
				}
			}
			return result;
		}

		/// <summary>
		/// Loads the packet's unit, period and number, limits the booking date to the period,
		/// resolves the fiscal year, fills the labels and shows the panel for new or existing
		/// vouchers.
		/// </summary>
		private void OpenData()
		{
			DataTable dataTable = CommonInfo.OpenSQLDataTable(string.Format("SELECT JK,OkrSpr,NrPaczki,Opis\r\n            FROM fktPaczki  WHERE UID='{0}'", _UIDp));
			if (dataTable.Rows.Count != 0)
			{
				_JK = (short)dataTable.Rows[0]["JK"];
				_OkrSpr = (string)dataTable.Rows[0]["OkrSpr"];
				LOkr.Text = _OkrSpr;
				NrPaczki = (int)dataTable.Rows[0]["NrPaczki"];
				LPaczka.Text = NrPaczki.ToString();
				if (dataTable.Rows[0]["Opis"] != DBNull.Value)
				{
					Label lPaczka = LPaczka;
					lPaczka.Text = lPaczka.Text + " - " + (string)dataTable.Rows[0]["Opis"];
				}
			}
			else
			{
				// An unknown packet closes the form with DialogResult.No.
				base.DialogResult = DialogResult.No;
				Close();
			}
			dataTable = new DataTable();
			dataTable = CommonInfo.OpenSQLDataTable($"SELECT DataOd,DataDo FROM fksOkresySpraw  WHERE Symbol='{_OkrSpr}'");
			// Both pickers start at today, then the booking date is clamped into the period. For
			// example, today beyond DataDo becomes DataDo, and the picker cannot leave that range
			// afterwards.
			dtpDataKs.Value = DateTime.Now;
			dtpDataDow.Value = DateTime.Now;
			if (dataTable.Rows.Count > 0)
			{
				if (dataTable.Rows[0]["DataOd"] != DBNull.Value)
				{
					if ((DateTime)dtpDataKs.Value < (DateTime)dataTable.Rows[0]["DataOd"])
					{
						dtpDataKs.Value = (DateTime)dataTable.Rows[0]["DataOd"];
					}
					dtpDataKs.MinDate = (DateTime)dataTable.Rows[0]["DataOd"];
				}
				if (dataTable.Rows[0]["DataDo"] != DBNull.Value)
				{
					if ((DateTime)dtpDataKs.Value > (DateTime)dataTable.Rows[0]["DataDo"])
					{
						dtpDataKs.Value = (DateTime)dataTable.Rows[0]["DataDo"];
					}
					dtpDataKs.MaxDate = (DateTime)dataTable.Rows[0]["DataDo"];
				}
			}
			dataTable = new DataTable();
			// The fiscal year is the tblOkresySpraw period containing this period's start date.
			dataTable = CommonInfo.OpenSQLDataTable($"SELECT r.Symbol FROM fksOkresySpraw o INNER JOIN tblOkresySpraw r \r\n                ON o.DataOd BETWEEN r.DataOd AND r.DataDo  WHERE o.Symbol='{_OkrSpr}'");
			if (dataTable.Rows.Count != 0)
			{
				_RokObr = (string)dataTable.Rows[0]["Symbol"];
			}
			dataTable = CommonInfo.OpenSQLDataTable($"SELECT Nazwa,NumDow=IsNull(NumDow,0),AutRezNum=IsNull(AutRezNum,0) FROM fksJednKalk  WHERE JK={_JK}");
			if (dataTable.Rows.Count != 0)
			{
				LJedn.Text = Convert.ToString(_JK) + " - " + (string)dataTable.Rows[0]["Nazwa"];
			}
			// New-voucher mode shows the numbering panel; append mode shows the target voucher's
			// number instead.
			if (_UIDd == Guid.Empty)
			{
				panelDow.Visible = false;
				panelPaczka.Visible = true;
				return;
			}
			panelPaczka.Visible = false;
			panelDow.Visible = true;
			dataTable = new DataTable();
			dataTable = CommonInfo.OpenSQLDataTable($"SELECT NrDow FROM fktDowodyKs  WHERE UID='{_UIDd}'");
			if (dataTable.Rows.Count != 0)
			{
				LDowod.Text = (string)dataTable.Rows[0]["NrDow"];
			}
		}

		private void F_Dekret_ImportExcel_Load(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// KeyPreview is on, so these accelerators reach the form before the focused control; a
		/// matched key is marked handled.
		/// </summary>
		private void F_Dekret_ImportExcel_KeyDown(object sender, KeyEventArgs e)
		{
			e.Handled = false;
			AcceleratorKey key = new AcceleratorKey(e.KeyData);
			if (Parametry.accelHash.ContainsKey(key))
			{
				switch ((Accelerators)Parametry.accelHash[e.KeyData])
				{
				case Accelerators.Exit:
					Close();
					break;
				case Accelerators.Save:
					SaveData();
					break;
				}
				e.Handled = true;
			}
		}

		private void btnSave_Click(object sender, EventArgs e)
		{
			SaveData();
		}

		private void btnExit_Click(object sender, EventArgs e)
		{
			Close();
		}

		/// <summary>
		/// Restores layout and saved choices, fills the voucher type list, then calls OpenData; the
		/// type list must be filled before SaveData can use it.
		/// </summary>
		private void F_Dekret_ImportExcel_Shown(object sender, EventArgs e)
		{
			frmSettings.ApplySettings(this);
			frmSettings = new FormSettingStore(base.Name);
			// The contractor check box is restored from the "Kontr" setting, "1" meaning checked.
			chKontr.Checked = frmSettings.GetSettingValue("Kontr", "0") == "1";
			if (_UIDd == Guid.Empty)
			{
				panelDow.Visible = false;
				panelPaczka.Visible = true;
			}
			dtTypD = CommonInfo.OpenSQLDataTable("SELECT Typ,Nazwa=Typ+' - '+Nazwa FROM fksTypyDow ORDER By Typ");
			cbTypD.DisplayMember = "Nazwa";
			cbTypD.ValueMember = "Typ";
			cbTypD.DataSource = dtTypD;
			// Starts with no type selected; a saved TypD is restored when present, and an
			// exception while restoring it is ignored, leaving no type selected.
			cbTypD.SelectedItem = null;
			string settingValue = frmSettings.GetSettingValue("TypD", "-1");
			if (settingValue != "-1")
			{
				try
				{
					cbTypD.SelectedValue = settingValue;
				}
				catch
				{
				}
			}
			OpenData();
		}

		/// <summary>
		/// Saves the contractor check state and the chosen voucher type, "-1" when the combo text
		/// is empty, for the next time the form opens.
		/// </summary>
		private void F_Dekret_ImportExcel_FormClosed(object sender, FormClosedEventArgs e)
		{
			frmSettings.SetSettingValue(this, "Kontr", chKontr.Checked ? "1" : "0");
			if (cbTypD.Text.Length == 0)
			{
				frmSettings.SetSettingValue("TypD", "-1");
			}
			else
			{
				frmSettings.SetSettingValue("TypD", (string)cbTypD.SelectedValue);
			}
			frmSettings.SaveSettings(this);
		}

		/// <summary>
		/// Releases the designer components container together with the form.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Designer layout: the header with unit, period and packet, the voucher panel, the hidden
		/// numbering panel, and the bottom panel with the contractor option and default text.
		/// </summary>
		private void InitializeComponent()
		{
			components = new Container();
			ComponentResourceManager resources = new ComponentResourceManager(typeof(F_Dekret_ImportExcel));
			errorProv = new ErrorProvider(components);
			panel1 = new Panel();
			label6 = new Label();
			label5 = new Label();
			label4 = new Label();
			LPaczka = new Label();
			LOkr = new Label();
			LJedn = new Label();
			btnExit = new Button();
			btnSave = new Button();
			panelDow = new Panel();
			LDowod = new Label();
			lblNazwa = new Label();
			panelPaczka = new Panel();
			label1 = new Label();
			tbNumer = new gnTextBoxCtrl();
			label2 = new Label();
			dtpDataDow = new gnDateTimePicker();
			label13 = new Label();
			dtpDataKs = new gnDateTimePicker();
			label12 = new Label();
			cbTypD = new gnComboBoxCtrlEx();
			label11 = new Label();
			panel2 = new Panel();
			tbTresc = new gnTextBoxCtrl();
			chKontr = new CheckBox();
			label8 = new Label();
			((ISupportInitialize)errorProv).BeginInit();
			panel1.SuspendLayout();
			panelDow.SuspendLayout();
			panelPaczka.SuspendLayout();
			((ISupportInitialize)dtpDataDow).BeginInit();
			((ISupportInitialize)dtpDataKs).BeginInit();
			panel2.SuspendLayout();
			SuspendLayout();
			// errorProv
			errorProv.ContainerControl = this;
			// panel1
			panel1.Controls.Add(label6);
			panel1.Controls.Add(label5);
			panel1.Controls.Add(label4);
			panel1.Controls.Add(LPaczka);
			panel1.Controls.Add(LOkr);
			panel1.Controls.Add(LJedn);
			panel1.Controls.Add(btnExit);
			panel1.Controls.Add(btnSave);
			panel1.Dock = DockStyle.Top;
			panel1.Location = new Point(0, 0);
			panel1.Name = "panel1";
			panel1.Size = new Size(792, 131);
			panel1.TabIndex = 5;
			// label6
			label6.AutoSize = true;
			label6.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Regular, GraphicsUnit.Point, 238);
			label6.Location = new Point(6, 85);
			label6.Name = "label6";
			label6.Size = new Size(42, 13);
			label6.TabIndex = 4;
			label6.Text = "paczka";
			// label5
			label5.AutoSize = true;
			label5.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Regular, GraphicsUnit.Point, 238);
			label5.Location = new Point(6, 56);
			label5.Name = "label5";
			label5.Size = new Size(42, 13);
			label5.TabIndex = 2;
			label5.Text = "okr.spr.";
			// label4
			label4.AutoSize = true;
			label4.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Regular, GraphicsUnit.Point, 238);
			label4.Location = new Point(6, 30);
			label4.Name = "label4";
			label4.Size = new Size(30, 13);
			label4.TabIndex = 0;
			label4.Text = "jedn.";
			// LPaczka
			LPaczka.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			LPaczka.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Bold, GraphicsUnit.Point, 238);
			LPaczka.Location = new Point(55, 83);
			LPaczka.Name = "LPaczka";
			LPaczka.Size = new Size(625, 17);
			LPaczka.TabIndex = 5;
			LPaczka.Text = "paczka";
			// LOkr
			LOkr.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			LOkr.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Bold, GraphicsUnit.Point, 238);
			LOkr.Location = new Point(55, 54);
			LOkr.Name = "LOkr";
			LOkr.Size = new Size(625, 17);
			LOkr.TabIndex = 3;
			LOkr.Text = "okr";
			// LJedn
			LJedn.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			LJedn.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Bold, GraphicsUnit.Point, 238);
			LJedn.Location = new Point(55, 28);
			LJedn.Name = "LJedn";
			LJedn.Size = new Size(625, 17);
			LJedn.TabIndex = 1;
			LJedn.Text = "jedn";
			// btnExit
			btnExit.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			btnExit.CausesValidation = false;
			btnExit.DialogResult = DialogResult.Cancel;
			btnExit.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 238);
			btnExit.Image = (Image)resources.GetObject("btnExit.Image");
			btnExit.ImageAlign = ContentAlignment.MiddleLeft;
			btnExit.Location = new Point(682, 61);
			btnExit.Name = "btnExit";
			btnExit.Size = new Size(94, 25);
			btnExit.TabIndex = 7;
			btnExit.Text = "Rezygnuje";
			btnExit.TextAlign = ContentAlignment.MiddleRight;
			btnExit.UseVisualStyleBackColor = true;
			btnExit.Click += new EventHandler(btnExit_Click);
			// btnSave
			btnSave.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			btnSave.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 238);
			btnSave.Image = (Image)resources.GetObject("btnSave.Image");
			btnSave.ImageAlign = ContentAlignment.MiddleLeft;
			btnSave.Location = new Point(682, 30);
			btnSave.Name = "btnSave";
			btnSave.Size = new Size(94, 25);
			btnSave.TabIndex = 6;
			btnSave.Text = "Wykonaj";
			btnSave.TextAlign = ContentAlignment.MiddleRight;
			btnSave.UseVisualStyleBackColor = true;
			btnSave.Click += new EventHandler(btnSave_Click);
			// panelDow
			panelDow.Controls.Add(LDowod);
			panelDow.Controls.Add(lblNazwa);
			panelDow.Dock = DockStyle.Top;
			panelDow.Location = new Point(0, 131);
			panelDow.Name = "panelDow";
			panelDow.Size = new Size(792, 68);
			panelDow.TabIndex = 0;
			// LDowod
			LDowod.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			LDowod.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Bold, GraphicsUnit.Point, 238);
			LDowod.Location = new Point(342, 22);
			LDowod.Name = "LDowod";
			LDowod.Size = new Size(366, 17);
			LDowod.TabIndex = 1;
			LDowod.Text = "dowod";
			// lblNazwa
			lblNazwa.AutoSize = true;
			lblNazwa.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 238);
			lblNazwa.Location = new Point(12, 22);
			lblNazwa.Name = "lblNazwa";
			lblNazwa.Size = new Size(324, 17);
			lblNazwa.TabIndex = 0;
			lblNazwa.Text = "Pozycje zostaną dopisane do dowodu księgowego";
			// panelPaczka
			panelPaczka.Controls.Add(cbTypD);
			panelPaczka.Controls.Add(label11);
			panelPaczka.Controls.Add(dtpDataDow);
			panelPaczka.Controls.Add(label13);
			panelPaczka.Controls.Add(dtpDataKs);
			panelPaczka.Controls.Add(label12);
			panelPaczka.Controls.Add(label2);
			panelPaczka.Controls.Add(tbNumer);
			panelPaczka.Controls.Add(label1);
			panelPaczka.Dock = DockStyle.Top;
			panelPaczka.Location = new Point(0, 199);
			panelPaczka.Name = "panelPaczka";
			panelPaczka.Size = new Size(792, 117);
			panelPaczka.TabIndex = 1;
			panelPaczka.Visible = false;
			// label1
			label1.AutoSize = true;
			label1.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 238);
			label1.Location = new Point(12, 15);
			label1.Name = "label1";
			label1.Size = new Size(304, 17);
			label1.TabIndex = 0;
			label1.Text = "Powstaną nowe dowody zaczynając od numeru";
			// tbNumer
			tbNumer.AutoSelectText = false;
			tbNumer.FocusedBackColor = Color.LemonChiffon;
			tbNumer.FocusedForeColor = Color.Black;
			tbNumer.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, 238);
			errorProv.SetIconAlignment(tbNumer, ErrorIconAlignment.MiddleLeft);
			tbNumer.Location = new Point(322, 10);
			tbNumer.Margin = new Padding(3, 4, 3, 4);
			tbNumer.Name = "tbNumer";
			tbNumer.Size = new Size(93, 26);
			tbNumer.TabIndex = 1;
			// label2
			label2.AutoSize = true;
			label2.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 238);
			label2.Location = new Point(432, 15);
			label2.Name = "label2";
			label2.Size = new Size(344, 17);
			label2.TabIndex = 2;
			label2.Text = "(puste - kolejny numer wg zasad numeracji dowodów)";
			// dtpDataDow
			dtpDataDow.AllowNull = false;
			dtpDataDow.CustomFormat = "dd-MM-yyyy";
			dtpDataDow.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, 238);
			dtpDataDow.Format = DateTimePickerFormat.Custom;
			dtpDataDow.Location = new Point(550, 78);
			dtpDataDow.Name = "dtpDataDow";
			dtpDataDow.ShowWeekNumbers = false;
			dtpDataDow.Size = new Size(130, 26);
			dtpDataDow.TabIndex = 10;
			dtpDataDow.Value = new DateTime(2020, 8, 5, 0, 0, 0, 0);
			// label13
			label13.AutoSize = true;
			label13.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 238);
			label13.Location = new Point(432, 86);
			label13.Name = "label13";
			label13.Size = new Size(100, 17);
			label13.TabIndex = 9;
			label13.Text = "Data dowodów";
			// dtpDataKs
			dtpDataKs.AllowNull = false;
			dtpDataKs.CustomFormat = "dd-MM-yyyy";
			dtpDataKs.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, 238);
			dtpDataKs.Format = DateTimePickerFormat.Custom;
			dtpDataKs.Location = new Point(186, 78);
			dtpDataKs.Name = "dtpDataKs";
			dtpDataKs.ShowWeekNumbers = false;
			dtpDataKs.Size = new Size(130, 26);
			dtpDataKs.TabIndex = 8;
			dtpDataKs.Value = new DateTime(2020, 8, 5, 0, 0, 0, 0);
			// label12
			label12.AutoSize = true;
			label12.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 238);
			label12.Location = new Point(38, 86);
			label12.Name = "label12";
			label12.Size = new Size(135, 17);
			label12.TabIndex = 7;
			label12.Text = "Księgować pod datą";
			// cbTypD
			cbTypD.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
			cbTypD.AutoCompleteSource = AutoCompleteSource.ListItems;
			cbTypD.DisplayMemberColList = new string[0];
			cbTypD.FocusedBackColor = Color.LemonChiffon;
			cbTypD.FocusedForeColor = Color.Black;
			cbTypD.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, 238);
			cbTypD.FormattingEnabled = true;
			cbTypD.Location = new Point(186, 44);
			cbTypD.Margin = new Padding(3, 4, 3, 4);
			cbTypD.Name = "cbTypD";
			cbTypD.Size = new Size(494, 27);
			cbTypD.TabIndex = 12;
			// label11
			label11.AutoSize = true;
			label11.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 238);
			label11.Location = new Point(86, 50);
			label11.Name = "label11";
			label11.Size = new Size(94, 17);
			label11.TabIndex = 11;
			label11.Text = "Typ dowodów";
			// panel2
			panel2.Controls.Add(tbTresc);
			panel2.Controls.Add(chKontr);
			panel2.Controls.Add(label8);
			panel2.Dock = DockStyle.Bottom;
			panel2.Location = new Point(0, 319);
			panel2.Name = "panel2";
			panel2.Size = new Size(792, 127);
			panel2.TabIndex = 6;
			// tbTresc
			tbTresc.AutoSelectText = false;
			tbTresc.FocusedBackColor = Color.LemonChiffon;
			tbTresc.FocusedForeColor = Color.Black;
			tbTresc.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, 238);
			errorProv.SetIconAlignment(tbTresc, ErrorIconAlignment.MiddleLeft);
			tbTresc.Location = new Point(23, 77);
			tbTresc.Margin = new Padding(3, 4, 3, 4);
			tbTresc.Name = "tbTresc";
			tbTresc.Size = new Size(747, 26);
			tbTresc.TabIndex = 7;
			// chKontr
			chKontr.AutoSize = true;
			chKontr.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 238);
			chKontr.Location = new Point(44, 23);
			chKontr.Name = "chKontr";
			chKontr.Size = new Size(263, 21);
			chKontr.TabIndex = 5;
			chKontr.Text = "Sprawdzać (dopisywać) kontrahenta  ";
			chKontr.UseVisualStyleBackColor = true;
			// label8
			label8.AutoSize = true;
			label8.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 238);
			label8.Location = new Point(41, 56);
			label8.Name = "label8";
			label8.Size = new Size(226, 17);
			label8.TabIndex = 6;
			label8.Text = "Treść dekret (jeżeli nie ma w pliku)";
			// F_Dekret_ImportExcel
			AutoScaleDimensions = new SizeF(7F, 15F);
			AutoScaleMode = AutoScaleMode.Font;
			AutoValidate = AutoValidate.EnableAllowFocusChange;
			ClientSize = new Size(792, 446);
			Controls.Add(panel2);
			Controls.Add(panelPaczka);
			Controls.Add(panelDow);
			Controls.Add(panel1);
			Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, 238);
			FormBorderStyle = FormBorderStyle.FixedDialog;
			KeyPreview = true;
			MaximizeBox = false;
			MinimizeBox = false;
			Name = "F_Dekret_ImportExcel";
			StartPosition = FormStartPosition.CenterParent;
			Text = "Import dekretów z EXCELA lub pliku *.CSV";
			FormClosed += new FormClosedEventHandler(F_Dekret_ImportExcel_FormClosed);
			Shown += new EventHandler(F_Dekret_ImportExcel_Shown);
			KeyDown += new KeyEventHandler(F_Dekret_ImportExcel_KeyDown);
			((ISupportInitialize)errorProv).EndInit();
			panel1.ResumeLayout(false);
			panel1.PerformLayout();
			panelDow.ResumeLayout(false);
			panelDow.PerformLayout();
			panelPaczka.ResumeLayout(false);
			panelPaczka.PerformLayout();
			((ISupportInitialize)dtpDataDow).EndInit();
			((ISupportInitialize)dtpDataKs).EndInit();
			panel2.ResumeLayout(false);
			panel2.PerformLayout();
			ResumeLayout(false);
		}
	}
}
