/*
 * Lets the user pick a period, JPK version and filing purpose, then builds a JPK_ST1 object from
 * the accounting unit's record and the asset card rows returned by the str_Kart procedure, and
 * serializes it to XML. The XML goes either to a file the user chooses or to a temporary file that
 * is handed to P88JPKHelperClass.SaveXMLToDatabase. The Load handler seeds the period from
 * stwParametry. Mod and Mdo carry the chosen months between the month combos, SaveIt and
 * GenerateJPK_ST1, while the year boxes are read directly through TextAsInt. SaveIt sets _doBazy
 * before GenerateJPK_ST1 reads it, and closes the form once generation returns.
 */
using P88_JPK;
using gnCommonControls;
using lanroVio;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Serialization;
using static TorsaTec.JPK_ST;

namespace TorsaTec
{
	public class F_STW_JPK_ST : Form
	{
		/// <summary>
		/// Member names match the month combo items exactly, so Enum.GetName and Enum.Parse convert
		/// between combo text and month numbers 1 to 12 in both directions.
		/// </summary>
		private enum Mies : byte
		{
			styczeń = 1,
			luty = 2,
			marzec = 3,
			kwiecień = 4,
			maj = 5,
			czerwiec = 6,
			lipiec = 7,
			sierpień = 8,
			wrzesień = 9,
			październik = 10,
			listopad = 11,
			grudzień = 12
		}

		private FormSettingStore frmSettings;

		/// <summary>
		/// Filled by SaveIt to check that rows exist, then refilled by GenerateJPK_ST1 with a
		/// longer str_Kart argument list.
		/// </summary>
		private DataTable dtListaSTW = new DataTable();

		private DataTable dtWaluta = new DataTable();

		/// <summary>
		/// Set by SaveIt; GenerateJPK_ST1 reads it to choose between a temporary file plus database
		/// save and a SaveFileDialog.
		/// </summary>
		private bool _doBazy;

		/// <summary>
		/// Start month number; -1 until Load finds a stwParametry row or the user picks a month. It
		/// must be 1 to 12 before a save reaches the DateTime fallbacks in GenerateJPK_ST1.
		/// </summary>
		private short Mod = -1;

		/// <summary>
		/// End month number, with the same -1 start value and 1 to 12 requirement as Mod.
		/// </summary>
		private short Mdo = -1;

		private string domyslnaWaluta;

		private IContainer components;

		private GroupBox gbTransmisjaRejestrow;

		private ProgressBar pbProgress;

		private Button btnExit;

		private Button btnSave;

		private ErrorProvider errorProv;

		private gnComboBoxCtrl cbWersjaJPK;

		private Label lblWersja;

		private RadioButton rbKorekta;

		private RadioButton rbZlozenie;

		private Label label2;

		private Button btnSaveItDB;

		private gnComboBoxCtrl cbWaluta;

		private Label lblWaluta;

		private gnComboBoxCtrl cbMiesiacOd;

		private Label lblNrKolejny;

		private Label lblRodzaj;

		private gnTextBoxCtrl tbRokOd;

		private Label lblOkresOd;

		private gnComboBoxCtrl cbMiesiacDo;

		private Label label6;

		private Label label7;

		private gnTextBoxCtrl tbRokDo;

		private Label label1;

		private Label lblInfo;

		public F_STW_JPK_ST()
		{
			InitializeComponent();
		}

		/// <summary>
		/// The UNION ALL adds an empty row, which ORDER BY sorts before every code, so the combo
		/// can show no currency; the combo is bound only when the query succeeds.
		/// </summary>
		private void OpenWaluty()
		{
			dtWaluta = new DataTable();
			if (CommonInfo.OpenSQLDataTable("SELECT '' AS IDWaluty UNION ALL select IDWaluty from tslWaluta ORDER BY IDWaluty", out dtWaluta))
			{
				cbWaluta.DataSource = dtWaluta;
				cbWaluta.DisplayMember = "IDWaluty";
				cbWaluta.ValueMember = "IDWaluty";
			}
		}

		/// <summary>
		/// Stops with a message when str_Kart returns no rows for the period; otherwise it prepares
		/// the progress bar and supports only version "1". Close runs after generation returns, so
		/// the form closes even after a cancelled dialog or a shown error.
		/// </summary>
		private void SaveIt(bool doBazy)
		{
			_doBazy = doBazy;
			string query = string.Format("EXEC str_Kart {0}, {1}, {2}, {3}, {4}", Convert.ToInt16(CommonInfo.CurrentIDContext), Mod, tbRokOd.TextAsInt(), Mdo, tbRokDo.TextAsInt());
			dtListaSTW = CommonInfo.OpenSQLDataTable(query);
			if (dtListaSTW.Rows.Count == 0)
			{
				MessageBox.Show("Brak danych do wyeksportowania w podanym okresie");
				return;
			}
			pbProgress.Minimum = 0;
			pbProgress.Value = 0;
			pbProgress.Maximum = dtListaSTW.Rows.Count;
			pbProgress.Visible = true;
			if (cbWersjaJPK.Text == "1")
			{
				GenerateJPK_ST1();
			}
			else
			{
				MessageBox.Show("Program nie obsługuje tej wersji deklaracji");
			}
			Close();
		}

		/// <summary>
		/// Disables the form, fills the subject and header from fksJednKalk, stwParametry and
		/// fksOkresySpraw, then turns each str_Kart row into a TST_KR card. It serializes the
		/// document and re-enables the form at the end.
		/// </summary>
		private void GenerateJPK_ST1()
		{
			base.Enabled = false;
			JPK_ST1 jpk = new JPK_ST1();
			JPKPodmiot1 podmiot = new JPKPodmiot1();
			JPKAdres adres = new JPKAdres();
			JPKAdresPolski adresPolski = new JPKAdresPolski();
			TNaglowek naglowek = new TNaglowek();
			JPKIdentyfikatorPodmiotu1 identyfikator = new JPKIdentyfikatorPodmiotu1();
			TNaglowekKodFormularza kodFormularza = new TNaglowekKodFormularza();
			DataTable dtParametry = CommonInfo.OpenSQLDataTable($"select * from stwParametry where JK={CommonInfo.CurrentIDContext}");
			// Defaults to 2 when the unit has no stwParametry row; below 2 the card fields E_10B
			// to E_20 read the columns suffixed "1", otherwise the unsuffixed ones.
			byte metody = 2;
			if (dtParametry.Rows.Count > 0)
			{
				metody = Convert.ToByte(dtParametry.Rows[0]["Metody"]);
			}
			DataTable dtJednostka = CommonInfo.OpenSQLDataTable($"select JED.*, W.Nazwa AS NazwaWoj, u.KodU from fksJednKalk JED \r\nLEFT OUTER JOIN fksUrzedyWykaz u ON jed.UrzSkarbowyID = u.ID\r\nLEFT JOIN fksWojewodztwa W ON W.IDWojewodztwa=JED.IDwojewodztwa \r\nWHERE JED.JK={CommonInfo.CurrentIDContext}");
			if (dtJednostka.Rows.Count == 0)
			{
				MessageBox.Show("Wystąpił problem z otwarciem danych z tabeli jednostki księgowej");
				return;
			}
			// DBNull or a non-string value becomes an empty string, which the checks below rely
			// on.
			adresPolski.KodKraju = (dtJednostka.Rows[0]["IDKraju"] as string ?? string.Empty);
			adresPolski.KodPocztowy = (dtJednostka.Rows[0]["KodPocztowy"] as string ?? string.Empty);
			adresPolski.Miejscowosc = (dtJednostka.Rows[0]["Miasto"] as string ?? string.Empty);
			adresPolski.Ulica = (dtJednostka.Rows[0]["Ulica"] as string ?? string.Empty);
			adresPolski.NrDomu = (dtJednostka.Rows[0]["NrDomu"] as string ?? string.Empty);
			adresPolski.NrLokalu = (dtJednostka.Rows[0]["NrLokalu"] as string ?? string.Empty);
			adresPolski.Powiat = (dtJednostka.Rows[0]["Powiat"] as string ?? string.Empty);
			adresPolski.Gmina = (dtJednostka.Rows[0]["GminaDzielnica"] as string ?? string.Empty);
			adresPolski.Wojewodztwo = (dtJednostka.Rows[0]["NazwaWoj"] as string ?? string.Empty);
			// Gmina, powiat and województwo are required, and an empty value in any of them stops
			// generation before any card is built.
			if (adresPolski.Wojewodztwo == string.Empty || adresPolski.Gmina == string.Empty || adresPolski.Powiat == string.Empty)
			{
				MessageBox.Show("Popraw dane adresowe (gmina, powiat, województwo) w słowniku jednostki księgowej", "Uwaga");
				return;
			}
			adres.AdresPol = adresPolski;
			podmiot.Adres = adres;
			identyfikator.NIP = CommonRegex.NonDigit.Replace(CommonInfo.CompanyVatID, "");
			identyfikator.PelnaNazwa = CommonInfo.CompanyName;
			// These values from the unit row are assigned after those from CommonInfo, so they are
			// the ones serialized.
			identyfikator.NIP = CommonRegex.NonDigit.Replace(dtJednostka.Rows[0]["NIP"] as string ?? string.Empty, "");
			identyfikator.PelnaNazwa = (dtJednostka.Rows[0]["NazwaFirmy"] as string ?? string.Empty);
			podmiot.IdentyfikatorPodmiotu = identyfikator;
			jpk.Podmiot1 = podmiot;
			// Takes the latest period that starts in month Mod of the start year, or the first day
			// of that month when the query yields no value.
			DateTime? dataOd = (DateTime?)CommonInfo.ReturnSingleValueFromSQL($"select TOP 1 DataOd from fksOkresySpraw WHERE Month(DataOd)={Mod} AND Year(DataOd)={tbRokOd.TextAsInt()} ORDER BY DataOd DESC");
			if (!dataOd.HasValue)
			{
				dataOd = new DateTime(tbRokOd.TextAsInt(), Mod, 1);
			}
			// Without a matching period it uses the last day of month Mdo: for Mdo = 4, the first
			// of month 4 plus one month is the first of month 5, and one day less is the 30th of
			// month 4.
			DateTime? dataDo = (DateTime?)CommonInfo.ReturnSingleValueFromSQL($"select TOP 1 DataDo from fksOkresySpraw WHERE Month(DataDo)={Mdo} AND Year(DataDo)={tbRokDo.TextAsInt()} ORDER BY DataOd DESC");
			if (!dataDo.HasValue)
			{
				DateTime koniecOkresu = new DateTime(tbRokDo.TextAsInt(), Mdo, 1);
				koniecOkresu = koniecOkresu.AddMonths(1);
				dataDo = koniecOkresu.AddDays(-1.0);
			}
			// 1 when "złożenie" is checked, 2 when "korekta" is.
			naglowek.CelZlozenia = (sbyte)(rbZlozenie.Checked ? 1 : 2);
			naglowek.RokDataOd = dataOd.Value;
			naglowek.RokDataDo = dataDo.Value;
			naglowek.DataWytworzeniaJPK = DateTime.Now;
			naglowek.KodFormularza = kodFormularza;
			naglowek.KodUrzedu = (dtJednostka.Rows[0]["KodU"] as string ?? string.Empty);
			if (string.IsNullOrEmpty(naglowek.KodUrzedu))
			{
				MessageBox.Show("Uzupełnij kod urzędu skarbowego w słowniku jednostki księgowej", "Uwaga");
				return;
			}
			jpk.Naglowek = naglowek;
			// Nine-argument call with three empty strings and a literal null; its row count resets
			// the progress bar that SaveIt set.
			string query = $"EXEC str_Kart {CommonInfo.CurrentIDContext},{Mod},{tbRokOd.TextAsInt()},{Mdo},{tbRokDo.TextAsInt()},'','','',{"null"}";
			dtListaSTW = CommonInfo.OpenSQLDataTable(query);
			pbProgress.Minimum = 0;
			pbProgress.Value = 0;
			pbProgress.Maximum = dtListaSTW.Rows.Count;
			pbProgress.Visible = true;
			List<TST_KR> karty = new List<TST_KR>();
			for (int i = 0; i < dtListaSTW.Rows.Count; i++)
			{
				// When TypKart is false the date goes to E_2, and E_8, E_10A and E_11 may be
				// filled; when true the date goes to E_3 and those fields stay unset. Both prefer
				// DataProdukcji and fall back to DataPrzychodu.
				bool typKart = (bool)dtListaSTW.Rows[i]["TypKart"];
				TST_KR karta = new TST_KR();
				// Direct casts here and for DataPrzychodu, NrDokP, Nazwa and Rodzaj require
				// non-null values of those exact types; DBNull throws InvalidCastException outside
				// the try block.
				karta.E_1 = (string)dtListaSTW.Rows[i]["Numer"];
				if (!typKart)
				{
					if (dtListaSTW.Rows[i]["DataProdukcji"] != DBNull.Value)
					{
						karta.E_2 = (DateTime)dtListaSTW.Rows[i]["DataProdukcji"];
					}
					else
					{
						karta.E_2 = (DateTime)dtListaSTW.Rows[i]["DataPrzychodu"];
					}
				}
				if (typKart)
				{
					if (dtListaSTW.Rows[i]["DataProdukcji"] != DBNull.Value)
					{
						karta.E_3 = (DateTime)dtListaSTW.Rows[i]["DataProdukcji"];
					}
					else
					{
						karta.E_3 = (DateTime)dtListaSTW.Rows[i]["DataPrzychodu"];
					}
				}
				karta.E_4 = (DateTime)dtListaSTW.Rows[i]["DataPrzychodu"];
				karta.E_5 = (string)dtListaSTW.Rows[i]["NrDokP"];
				karta.E_6 = (dtListaSTW.Rows[i]["SP_SymbJPK"] as string ?? string.Empty);
				karta.E_7 = (string)dtListaSTW.Rows[i]["Nazwa"];
				if (!typKart)
				{
					karta.E_8 = (string)dtListaSTW.Rows[i]["Rodzaj"];
				}
				if (!typKart && dtListaSTW.Rows[i]["StawkaPodst"] != DBNull.Value)
				{
					karta.E_10A = (decimal)dtListaSTW.Rows[i]["StawkaPodst"];
				}
				if (metody < 2)
				{
					karta.E_10B = ((dtListaSTW.Rows[i]["AmKm1"] == DBNull.Value) ? 0m : ((decimal)dtListaSTW.Rows[i]["AmKm1"]));
				}
				else
				{
					karta.E_10B = ((dtListaSTW.Rows[i]["AmKm"] == DBNull.Value) ? 0m : ((decimal)dtListaSTW.Rows[i]["AmKm"]));
				}
				if (!typKart)
				{
					// Set only for metody below 2 with StawkaIndyw1, or metody exactly 2 with
					// StawkaIndyw; any other metody value leaves E_11 unset.
					if (metody < 2 && (bool)dtListaSTW.Rows[i]["StawkaIndyw1"])
					{
						karta.E_11 = (decimal)dtListaSTW.Rows[i]["StawkaA1"];
					}
					else if (metody == 2 && (bool)dtListaSTW.Rows[i]["StawkaIndyw"])
					{
						karta.E_11 = (decimal)dtListaSTW.Rows[i]["StawkaA"];
					}
				}
				// Opening value, taken as 0 when the column is null.
				if (metody < 2)
				{
					if (dtListaSTW.Rows[i]["InwP1"] != DBNull.Value)
					{
						karta.E_12 = (decimal)dtListaSTW.Rows[i]["InwP1"];
					}
					else
					{
						karta.E_12 = 0m;
					}
				}
				else if (dtListaSTW.Rows[i]["InwP"] != DBNull.Value)
				{
					karta.E_12 = (decimal)dtListaSTW.Rows[i]["InwP"];
				}
				else
				{
					karta.E_12 = 0m;
				}
				// E_15 is set only when the changed value exists and differs from E_12: with E_12
				// at 1000 and ZmInw1 at 1200, E_15 becomes 200; equal values leave it unset.
				if (metody < 2)
				{
					if (dtListaSTW.Rows[i]["ZmInw1"] != DBNull.Value && karta.E_12 != (decimal)dtListaSTW.Rows[i]["ZmInw1"])
					{
						karta.E_15 = (decimal)dtListaSTW.Rows[i]["ZmInw1"] - karta.E_12;
					}
				}
				else if (dtListaSTW.Rows[i]["ZmInw"] != DBNull.Value && karta.E_12 != (decimal)dtListaSTW.Rows[i]["ZmInw"])
				{
					karta.E_15 = (decimal)dtListaSTW.Rows[i]["ZmInw"] - karta.E_12;
				}
				if (metody < 2)
				{
					if (dtListaSTW.Rows[i]["UmStartu1"] != DBNull.Value)
					{
						karta.E_16 = (decimal)dtListaSTW.Rows[i]["UmStartu1"];
					}
				}
				else if (dtListaSTW.Rows[i]["UmStartu"] != DBNull.Value)
				{
					karta.E_16 = (decimal)dtListaSTW.Rows[i]["UmStartu"];
				}
				// Codes 0, 2, 5 and 7 give "X" in both fields, 4 and 6 give "J", and 1 and 3 give
				// "L" or "D" by method plus a frequency from the monthly flags; any other code
				// leaves both unset.
				int kodAmortyzacji = ((metody < 2) ? Convert.ToInt32(dtListaSTW.Rows[i]["KodA1"]) : Convert.ToInt32(dtListaSTW.Rows[i]["KodA"]));
				string sposobAmortyzacji = ((metody < 2) ? Convert.ToString(dtListaSTW.Rows[i]["SposobA1"]) : Convert.ToString(dtListaSTW.Rows[i]["SposobA"]));
				switch (kodAmortyzacji)
				{
				case 0:
				case 2:
				case 5:
				case 7:
					karta.E_9_1 = "X";
					karta.E_17 = "X";
					break;
				case 4:
				case 6:
					karta.E_9_1 = "J";
					karta.E_17 = "J";
					break;
				case 1:
				case 3:
					if (sposobAmortyzacji == "L")
					{
						karta.E_9_1 = "L";
					}
					else
					{
						karta.E_9_1 = "D";
					}
					// M1 to M12 are passed in order, so array index 0 is month 1.
					karta.E_17 = CzestotliwoscAm(new bool[12]
					{
						(bool)dtListaSTW.Rows[i]["M1"],
						(bool)dtListaSTW.Rows[i]["M2"],
						(bool)dtListaSTW.Rows[i]["M3"],
						(bool)dtListaSTW.Rows[i]["M4"],
						(bool)dtListaSTW.Rows[i]["M5"],
						(bool)dtListaSTW.Rows[i]["M6"],
						(bool)dtListaSTW.Rows[i]["M7"],
						(bool)dtListaSTW.Rows[i]["M8"],
						(bool)dtListaSTW.Rows[i]["M9"],
						(bool)dtListaSTW.Rows[i]["M10"],
						(bool)dtListaSTW.Rows[i]["M11"],
						(bool)dtListaSTW.Rows[i]["M12"]
					});
					break;
				}
				// Null amounts become 0, using the same suffix choice by metody.
				karta.E_18 = ((metody < 2) ? ((dtListaSTW.Rows[i]["AmNKUP1"] == DBNull.Value) ? 0m : ((decimal)dtListaSTW.Rows[i]["AmNKUP1"])) : ((dtListaSTW.Rows[i]["AmNKUP"] == DBNull.Value) ? 0m : ((decimal)dtListaSTW.Rows[i]["AmNKUP"])));
				karta.E_19 = ((metody < 2) ? ((dtListaSTW.Rows[i]["Am1"] == DBNull.Value) ? 0m : ((decimal)dtListaSTW.Rows[i]["Am1"])) : ((dtListaSTW.Rows[i]["Am"] == DBNull.Value) ? 0m : ((decimal)dtListaSTW.Rows[i]["Am"])));
				karta.E_20 = ((metody < 2) ? ((dtListaSTW.Rows[i]["AmN1"] == DBNull.Value) ? 0m : ((decimal)dtListaSTW.Rows[i]["AmN1"])) : ((dtListaSTW.Rows[i]["AmN"] == DBNull.Value) ? 0m : ((decimal)dtListaSTW.Rows[i]["AmN"])));
				// E_21 to E_27 always read the unsuffixed columns whatever metody is, and E_24
				// follows the same difference rule as E_15.
				if (dtListaSTW.Rows[i]["InwP"] != DBNull.Value)
				{
					karta.E_21 = (decimal)dtListaSTW.Rows[i]["InwP"];
				}
				else
				{
					karta.E_21 = 0m;
				}
				if (dtListaSTW.Rows[i]["ZmInw"] != DBNull.Value && karta.E_21 != (decimal)dtListaSTW.Rows[i]["ZmInw"])
				{
					karta.E_24 = (decimal)dtListaSTW.Rows[i]["ZmInw"] - karta.E_21;
				}
				if (dtListaSTW.Rows[i]["StawkaA"] != DBNull.Value)
				{
					karta.E_25A = (decimal)dtListaSTW.Rows[i]["StawkaA"];
				}
				else
				{
					karta.E_25A = 0m;
				}
				karta.E_25B = ((dtListaSTW.Rows[i]["AmKm"] == DBNull.Value) ? 0m : ((decimal)dtListaSTW.Rows[i]["AmKm"]));
				karta.E_26 = ((dtListaSTW.Rows[i]["Am"] == DBNull.Value) ? 0m : ((decimal)dtListaSTW.Rows[i]["Am"]));
				karta.E_27 = ((dtListaSTW.Rows[i]["AmN"] == DBNull.Value) ? 0m : ((decimal)dtListaSTW.Rows[i]["AmN"]));
				// Disposal date, symbol and document are filled only for rows that have a
				// DataRozchodu.
				if (dtListaSTW.Rows[i]["DataRozchodu"] != DBNull.Value)
				{
					karta.E_28 = (DateTime)dtListaSTW.Rows[i]["DataRozchodu"];
					karta.E_29 = (dtListaSTW.Rows[i]["SR_SymbJPK"] as string ?? string.Empty);
					karta.E_30 = (dtListaSTW.Rows[i]["NrDokR"] as string ?? string.Empty);
				}
				karta.E_32 = 2;
				karty.Add(karta);
				pbProgress.Increment(1);
				// Lets the progress bar repaint during the loop, which runs on the UI thread.
				Application.DoEvents();
			}
			jpk.ST_KRList = karty;
			string fileName;
			if (_doBazy)
			{
				// The temporary file is only an intermediate for the database save;
				// SaveXMLToDatabase stores it under the form code and period and deletes it.
				string tmpName = Path.GetTempFileName();
				fileName = Path.ChangeExtension(tmpName, "xml");
				File.Delete(tmpName);
			}
			else
			{
				SaveFileDialog saveFileDialog = new SaveFileDialog();
				// The suggested name uses the default Value of kodFormularza, which is never
				// assigned in this method.
				saveFileDialog.FileName = "JPK_" + kodFormularza.Value + ".xml";
				saveFileDialog.Title = "Zapisz JPK-ST jako..";
				// Cancelling re-enables the form and writes nothing.
				if (saveFileDialog.ShowDialog() != DialogResult.OK)
				{
					base.Enabled = true;
					return;
				}
				fileName = saveFileDialog.FileName;
			}
			// The catch covers both the file write and the database save, showing the outer and
			// any inner message.
			try
			{
				using (StreamWriter streamWriter = new StreamWriter(fileName))
				{
					// Registers an empty-prefix default namespace and the "etd" prefix for the
					// serialized document.
					XmlSerializerNamespaces namespaces = new XmlSerializerNamespaces();
					namespaces.Add("", "http://jpk.mf.gov.pl/wzor/2024/04/24/04242/");
					namespaces.Add("etd", "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2022/01/05/eD/DefinicjeTypy/");
					XmlSerializer<JPK_ST1> serializer = new XmlSerializer<JPK_ST1>();
					serializer.Serialize(streamWriter, jpk, namespaces);
					streamWriter.Flush();
				}
				if (_doBazy)
				{
					// Called only after the writer is disposed, so the file is complete; header
					// values supply the form code, variant, purpose and period.
					P88JPKHelperClass.SaveXMLToDatabase(P88Modules.STW, fileName, Convert.ToInt16(CommonInfo.CurrentIDContext), "J", jpk.Naglowek.KodFormularza.Value, jpk.Naglowek.WariantFormularza, jpk.Naglowek.CelZlozenia, jpk.Naglowek.RokDataOd, jpk.Naglowek.RokDataDo, tymczasowyPlik: true, automatycznieUsun: true);
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show("Błąd: " + ex.Message + " " + ex.InnerException?.Message);
			}
			base.Enabled = true;
		}

		/// <summary>
		/// Returns "M" for all 12 months, "R" for exactly one, and "K" for four that take the same
		/// position in every quarter. For example, months 3, 6, 9 and 12 give "K", while months 1
		/// to 4 give "S". Any other count, including zero, gives "I". The array needs at least 12
		/// items.
		/// </summary>
		private static string CzestotliwoscAm(bool[] m)
		{
			int zaznaczone = 0;
			int niezaznaczone = 0;
			for (int i = 0; i < 12; i++)
			{
				if (m[i])
				{
					zaznaczone++;
				}
				else
				{
					niezaznaczone++;
				}
			}
			if (zaznaczone == 12)
			{
				return "M";
			}
			if (zaznaczone == 1)
			{
				return "R";
			}
			if (zaznaczone == 4)
			{
				if ((m[0] && m[3] && m[6] && m[9]) || (m[1] && m[4] && m[7] && m[10]) || (m[2] && m[5] && m[8] && m[11]))
				{
					return "K";
				}
				return "S";
			}
			return "I";
		}

		/// <summary>
		/// The end defaults to the current month and year, moved back to RokN/MiesiacN if later;
		/// the start defaults to January of the end year, moved forward to RokS/MiesiacS if
		/// earlier. For example, in month 9 of year RokN with MiesiacN 6, Mdo becomes 6. Setting
		/// combo Text here does not change Mod or Mdo, because their handlers require focus.
		/// </summary>
		private void F_TransmisjaSprzedazy_Load(object sender, EventArgs e)
		{
			frmSettings = new FormSettingStore(base.Name);
			domyslnaWaluta = FormSettingStore.GetSysVarsText(CommonInfo.ModuleName, "WAL", "PL", CommonInfo.ConnectionString);
			cbWersjaJPK.SelectedIndex = cbWersjaJPK.Items.Count - 1;
			OpenWaluty();
			DataTable dtParametry = CommonInfo.OpenSQLDataTable($"select * from stwParametry WHERE JK={(short)CommonInfo.CurrentIDContext}");
			if (dtParametry.Rows.Count > 0)
			{
				Mod = 1;
				Mdo = Convert.ToInt16(DateTime.Now.Month);
				int rokDo = Convert.ToInt16(DateTime.Now.Year);
				if (rokDo > (short)dtParametry.Rows[0]["RokN"] || (rokDo == (short)dtParametry.Rows[0]["RokN"] && Mdo > (byte)dtParametry.Rows[0]["MiesiacN"]))
				{
					rokDo = (short)dtParametry.Rows[0]["RokN"];
					Mdo = (byte)dtParametry.Rows[0]["MiesiacN"];
				}
				int rokOd = rokDo;
				if (rokOd < (short)dtParametry.Rows[0]["RokS"] || (rokOd == (short)dtParametry.Rows[0]["RokS"] && Mod < (byte)dtParametry.Rows[0]["MiesiacS"]))
				{
					rokOd = (short)dtParametry.Rows[0]["RokS"];
					Mod = (byte)dtParametry.Rows[0]["MiesiacS"];
				}
				cbMiesiacOd.Text = Enum.GetName(typeof(Mies), Mod);
				cbMiesiacDo.Text = Enum.GetName(typeof(Mies), Mdo);
				tbRokOd.Text = rokOd.ToString();
				tbRokDo.Text = rokDo.ToString();
			}
			cbWersjaJPK.SelectedIndex = cbWersjaJPK.Items.Count - 1;
		}

		private void F_TransmisjaSprzedazy_Shown(object sender, EventArgs e)
		{
		}

		private void F_TransmisjaSprzedazy_KeyDown(object sender, KeyEventArgs e)
		{
			AcceleratorKey acceleratorKey = new AcceleratorKey(e.KeyData);
			// Only keys found in the accelerator table are marked handled; Save writes to a file,
			// not the database.
			if (Parametry.accelHash.ContainsKey(acceleratorKey))
			{
				switch ((Accelerators)Parametry.accelHash[e.KeyData])
				{
				case Accelerators.Exit:
					base.DialogResult = DialogResult.Cancel;
					Close();
					break;
				case Accelerators.Save:
					SaveIt(doBazy: false);
					break;
				}
				e.Handled = true;
			}
		}

		private void btnSave_Click(object sender, EventArgs e)
		{
			SaveIt(doBazy: false);
		}

		private void btnSaveItDB_Click(object sender, EventArgs e)
		{
			SaveIt(doBazy: true);
		}

		private void cbWersjaJPK_SelectedIndexChanged(object sender, EventArgs e)
		{
			// The combo lists only "1", so the currency controls stay visible.
			cbWaluta.Visible = cbWersjaJPK.Text != "2";
			lblWaluta.Visible = cbWaluta.Visible;
		}

		private void cbMiesiacOd_SelectedIndexChanged(object sender, EventArgs e)
		{
			// The focus check keeps programmatic Text changes, such as those in Load, from
			// reparsing the month.
			if (cbMiesiacOd.Focused)
			{
				Mod = (byte)Enum.Parse(typeof(Mies), cbMiesiacOd.Text);
			}
		}

		private void cbMiesiacDo_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (cbMiesiacDo.Focused)
			{
				Mdo = (byte)Enum.Parse(typeof(Mies), cbMiesiacDo.Text);
			}
		}

		private void tbRokOd_Validated(object sender, EventArgs e)
		{
			errorProv.SetError(tbRokOd, string.Empty);
		}

		/// <summary>
		/// Empty text gives "Pole wymagane"; unparseable text becomes 0, and anything outside 1000
		/// to 9999 is rejected, so "0123" parses to 123 and fails. With AutoValidate set to
		/// EnableAllowFocusChange, focus can still leave while the error shows.
		/// </summary>
		private void tbRokOd_Validating(object sender, CancelEventArgs e)
		{
			e.Cancel = false;
			if (tbRokOd.Text.Length == 0)
			{
				e.Cancel = true;
				errorProv.SetError(tbRokOd, "Pole wymagane");
				return;
			}
			int rok;
			try
			{
				rok = Convert.ToInt16(tbRokOd.Text);
			}
			catch
			{
				rok = 0;
			}
			bool blad;
			if (rok >= 1000 && rok <= 9999)
			{
				blad = false;
			}
			else
			{
				blad = true;
			}
			if (blad)
			{
				e.Cancel = true;
				errorProv.SetError(tbRokOd, "Rok musi mieć 4 cyfry");
			}
		}

		private void tbRokDo_Validated(object sender, EventArgs e)
		{
			errorProv.SetError(tbRokDo, string.Empty);
		}

		/// <summary>
		/// Applies the same required and four-digit checks as tbRokOd_Validating to the end year.
		/// </summary>
		private void tbRokDo_Validating(object sender, CancelEventArgs e)
		{
			e.Cancel = false;
			if (tbRokDo.Text.Length == 0)
			{
				e.Cancel = true;
				errorProv.SetError(tbRokDo, "Pole wymagane");
				return;
			}
			int rok;
			try
			{
				rok = Convert.ToInt16(tbRokDo.Text);
			}
			catch
			{
				rok = 0;
			}
			bool blad;
			if (rok >= 1000 && rok <= 9999)
			{
				blad = false;
			}
			else
			{
				blad = true;
			}
			if (blad)
			{
				e.Cancel = true;
				errorProv.SetError(tbRokDo, "Rok musi mieć 4 cyfry");
			}
		}

		protected override void Dispose(bool disposing)
		{
			// The components container owns errorProv, so disposing it releases the error
			// provider.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the controls and wires the event handlers; btnExit has CausesValidation off and
		/// acts as CancelButton, so leaving skips the year validation.
		/// </summary>
		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_STW_JPK_ST));
			gbTransmisjaRejestrow = new System.Windows.Forms.GroupBox();
			lblInfo = new System.Windows.Forms.Label();
			cbMiesiacDo = new gnCommonControls.gnComboBoxCtrl();
			label6 = new System.Windows.Forms.Label();
			label7 = new System.Windows.Forms.Label();
			tbRokDo = new gnCommonControls.gnTextBoxCtrl();
			label1 = new System.Windows.Forms.Label();
			cbMiesiacOd = new gnCommonControls.gnComboBoxCtrl();
			lblNrKolejny = new System.Windows.Forms.Label();
			lblRodzaj = new System.Windows.Forms.Label();
			tbRokOd = new gnCommonControls.gnTextBoxCtrl();
			lblOkresOd = new System.Windows.Forms.Label();
			cbWaluta = new gnCommonControls.gnComboBoxCtrl();
			lblWaluta = new System.Windows.Forms.Label();
			rbKorekta = new System.Windows.Forms.RadioButton();
			rbZlozenie = new System.Windows.Forms.RadioButton();
			label2 = new System.Windows.Forms.Label();
			cbWersjaJPK = new gnCommonControls.gnComboBoxCtrl();
			lblWersja = new System.Windows.Forms.Label();
			pbProgress = new System.Windows.Forms.ProgressBar();
			errorProv = new System.Windows.Forms.ErrorProvider(components);
			btnExit = new System.Windows.Forms.Button();
			btnSave = new System.Windows.Forms.Button();
			btnSaveItDB = new System.Windows.Forms.Button();
			gbTransmisjaRejestrow.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)errorProv).BeginInit();
			SuspendLayout();
			gbTransmisjaRejestrow.Controls.Add(lblInfo);
			gbTransmisjaRejestrow.Controls.Add(cbMiesiacDo);
			gbTransmisjaRejestrow.Controls.Add(label6);
			gbTransmisjaRejestrow.Controls.Add(label7);
			gbTransmisjaRejestrow.Controls.Add(tbRokDo);
			gbTransmisjaRejestrow.Controls.Add(label1);
			gbTransmisjaRejestrow.Controls.Add(cbMiesiacOd);
			gbTransmisjaRejestrow.Controls.Add(lblNrKolejny);
			gbTransmisjaRejestrow.Controls.Add(lblRodzaj);
			gbTransmisjaRejestrow.Controls.Add(tbRokOd);
			gbTransmisjaRejestrow.Controls.Add(lblOkresOd);
			gbTransmisjaRejestrow.Controls.Add(cbWaluta);
			gbTransmisjaRejestrow.Controls.Add(lblWaluta);
			gbTransmisjaRejestrow.Controls.Add(rbKorekta);
			gbTransmisjaRejestrow.Controls.Add(rbZlozenie);
			gbTransmisjaRejestrow.Controls.Add(label2);
			gbTransmisjaRejestrow.Controls.Add(cbWersjaJPK);
			gbTransmisjaRejestrow.Controls.Add(lblWersja);
			gbTransmisjaRejestrow.Location = new System.Drawing.Point(12, 12);
			gbTransmisjaRejestrow.Name = "gbTransmisjaRejestrow";
			gbTransmisjaRejestrow.Size = new System.Drawing.Size(565, 227);
			gbTransmisjaRejestrow.TabIndex = 0;
			gbTransmisjaRejestrow.TabStop = false;
			gbTransmisjaRejestrow.Text = " Transmisja środków trwalych i wartości niematerialnych i prawnych za okres";
			lblInfo.AutoSize = true;
			lblInfo.Location = new System.Drawing.Point(16, 159);
			lblInfo.Name = "lblInfo";
			lblInfo.Size = new System.Drawing.Size(301, 15);
			lblInfo.TabIndex = 44;
			lblInfo.Text = "* okres powinien odpowiadać okresowi podatkowemu";
			cbMiesiacDo.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			cbMiesiacDo.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			cbMiesiacDo.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			cbMiesiacDo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			cbMiesiacDo.FocusedBackColor = System.Drawing.Color.LemonChiffon;
			cbMiesiacDo.FocusedForeColor = System.Drawing.Color.Black;
			cbMiesiacDo.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
			cbMiesiacDo.FormattingEnabled = true;
			cbMiesiacDo.Items.AddRange(new object[12]
			{
				"styczeń",
				"luty",
				"marzec",
				"kwiecień",
				"maj",
				"czerwiec",
				"lipiec",
				"sierpień",
				"wrzesień",
				"październik",
				"listopad",
				"grudzień"
			});
			cbMiesiacDo.Location = new System.Drawing.Point(317, 113);
			cbMiesiacDo.Name = "cbMiesiacDo";
			cbMiesiacDo.Size = new System.Drawing.Size(144, 24);
			cbMiesiacDo.TabIndex = 43;
			cbMiesiacDo.SelectedIndexChanged += new System.EventHandler(cbMiesiacDo_SelectedIndexChanged);
			label6.AutoSize = true;
			label6.Location = new System.Drawing.Point(108, 118);
			label6.Name = "label6";
			label6.Size = new System.Drawing.Size(29, 15);
			label6.TabIndex = 42;
			label6.Text = "Rok";
			label7.AutoSize = true;
			label7.Location = new System.Drawing.Point(247, 118);
			label7.Name = "label7";
			label7.Size = new System.Drawing.Size(50, 15);
			label7.TabIndex = 41;
			label7.Text = "Miesiąc";
			tbRokDo.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsOnly;
			tbRokDo.AutoSelectText = false;
			tbRokDo.FocusedBackColor = System.Drawing.Color.LemonChiffon;
			tbRokDo.FocusedForeColor = System.Drawing.Color.Black;
			tbRokDo.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
			tbRokDo.Hint = null;
			tbRokDo.HintForeColor = System.Drawing.Color.Gray;
			tbRokDo.Location = new System.Drawing.Point(151, 113);
			tbRokDo.MaxLength = 4;
			tbRokDo.Name = "tbRokDo";
			tbRokDo.Size = new System.Drawing.Size(70, 23);
			tbRokDo.TabIndex = 40;
			tbRokDo.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			tbRokDo.Validating += new System.ComponentModel.CancelEventHandler(tbRokDo_Validating);
			tbRokDo.Validated += new System.EventHandler(tbRokDo_Validated);
			label1.AutoSize = true;
			label1.Location = new System.Drawing.Point(16, 118);
			label1.Name = "label1";
			label1.Size = new System.Drawing.Size(59, 15);
			label1.TabIndex = 39;
			label1.Text = "Okres do:";
			cbMiesiacOd.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			cbMiesiacOd.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			cbMiesiacOd.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			cbMiesiacOd.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			cbMiesiacOd.FocusedBackColor = System.Drawing.Color.LemonChiffon;
			cbMiesiacOd.FocusedForeColor = System.Drawing.Color.Black;
			cbMiesiacOd.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
			cbMiesiacOd.FormattingEnabled = true;
			cbMiesiacOd.Items.AddRange(new object[12]
			{
				"styczeń",
				"luty",
				"marzec",
				"kwiecień",
				"maj",
				"czerwiec",
				"lipiec",
				"sierpień",
				"wrzesień",
				"październik",
				"listopad",
				"grudzień"
			});
			cbMiesiacOd.Location = new System.Drawing.Point(317, 84);
			cbMiesiacOd.Name = "cbMiesiacOd";
			cbMiesiacOd.Size = new System.Drawing.Size(144, 24);
			cbMiesiacOd.TabIndex = 38;
			cbMiesiacOd.SelectedIndexChanged += new System.EventHandler(cbMiesiacOd_SelectedIndexChanged);
			lblNrKolejny.AutoSize = true;
			lblNrKolejny.Location = new System.Drawing.Point(108, 90);
			lblNrKolejny.Name = "lblNrKolejny";
			lblNrKolejny.Size = new System.Drawing.Size(29, 15);
			lblNrKolejny.TabIndex = 37;
			lblNrKolejny.Text = "Rok";
			lblRodzaj.AutoSize = true;
			lblRodzaj.Location = new System.Drawing.Point(247, 90);
			lblRodzaj.Name = "lblRodzaj";
			lblRodzaj.Size = new System.Drawing.Size(50, 15);
			lblRodzaj.TabIndex = 36;
			lblRodzaj.Text = "Miesiąc";
			tbRokOd.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsOnly;
			tbRokOd.AutoSelectText = false;
			tbRokOd.FocusedBackColor = System.Drawing.Color.LemonChiffon;
			tbRokOd.FocusedForeColor = System.Drawing.Color.Black;
			tbRokOd.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
			tbRokOd.Hint = null;
			tbRokOd.HintForeColor = System.Drawing.Color.Gray;
			tbRokOd.Location = new System.Drawing.Point(151, 84);
			tbRokOd.MaxLength = 4;
			tbRokOd.Name = "tbRokOd";
			tbRokOd.Size = new System.Drawing.Size(70, 23);
			tbRokOd.TabIndex = 35;
			tbRokOd.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			tbRokOd.Validating += new System.ComponentModel.CancelEventHandler(tbRokOd_Validating);
			tbRokOd.Validated += new System.EventHandler(tbRokOd_Validated);
			lblOkresOd.AutoSize = true;
			lblOkresOd.Location = new System.Drawing.Point(16, 90);
			lblOkresOd.Name = "lblOkresOd";
			lblOkresOd.Size = new System.Drawing.Size(64, 15);
			lblOkresOd.TabIndex = 34;
			lblOkresOd.Text = "Okres od*:";
			cbWaluta.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			cbWaluta.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			cbWaluta.FocusedBackColor = System.Drawing.Color.LemonChiffon;
			cbWaluta.FocusedForeColor = System.Drawing.Color.Black;
			cbWaluta.FormattingEnabled = true;
			cbWaluta.Location = new System.Drawing.Point(373, 30);
			cbWaluta.Name = "cbWaluta";
			cbWaluta.Size = new System.Drawing.Size(64, 23);
			cbWaluta.TabIndex = 3;
			lblWaluta.AutoSize = true;
			lblWaluta.Location = new System.Drawing.Point(219, 35);
			lblWaluta.Name = "lblWaluta";
			lblWaluta.Size = new System.Drawing.Size(148, 15);
			lblWaluta.TabIndex = 2;
			lblWaluta.Text = "Waluta (gdy inna niż PLN)";
			rbKorekta.AutoSize = true;
			rbKorekta.Location = new System.Drawing.Point(293, 59);
			rbKorekta.Name = "rbKorekta";
			rbKorekta.Size = new System.Drawing.Size(65, 19);
			rbKorekta.TabIndex = 6;
			rbKorekta.Text = "korekta";
			rbKorekta.UseVisualStyleBackColor = true;
			rbZlozenie.AutoSize = true;
			rbZlozenie.Checked = true;
			rbZlozenie.Location = new System.Drawing.Point(152, 59);
			rbZlozenie.Name = "rbZlozenie";
			rbZlozenie.Size = new System.Drawing.Size(71, 19);
			rbZlozenie.TabIndex = 5;
			rbZlozenie.TabStop = true;
			rbZlozenie.Text = "złożenie";
			rbZlozenie.UseVisualStyleBackColor = true;
			label2.AutoSize = true;
			label2.Location = new System.Drawing.Point(16, 61);
			label2.Name = "label2";
			label2.Size = new System.Drawing.Size(74, 15);
			label2.TabIndex = 4;
			label2.Text = "Cel złożenia";
			cbWersjaJPK.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			cbWersjaJPK.FocusedBackColor = System.Drawing.Color.LemonChiffon;
			cbWersjaJPK.FocusedForeColor = System.Drawing.Color.Black;
			cbWersjaJPK.FormattingEnabled = true;
			cbWersjaJPK.Items.AddRange(new object[1]
			{
				"1"
			});
			cbWersjaJPK.Location = new System.Drawing.Point(152, 30);
			cbWersjaJPK.Name = "cbWersjaJPK";
			cbWersjaJPK.Size = new System.Drawing.Size(49, 23);
			cbWersjaJPK.TabIndex = 1;
			cbWersjaJPK.SelectedIndexChanged += new System.EventHandler(cbWersjaJPK_SelectedIndexChanged);
			lblWersja.AutoSize = true;
			lblWersja.Location = new System.Drawing.Point(16, 35);
			lblWersja.Name = "lblWersja";
			lblWersja.Size = new System.Drawing.Size(89, 15);
			lblWersja.TabIndex = 0;
			lblWersja.Text = "Wersja JPK-ST";
			pbProgress.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
			pbProgress.Location = new System.Drawing.Point(12, 245);
			pbProgress.Name = "pbProgress";
			pbProgress.Size = new System.Drawing.Size(713, 23);
			pbProgress.TabIndex = 1;
			pbProgress.Visible = false;
			errorProv.ContainerControl = this;
			btnExit.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
			btnExit.CausesValidation = false;
			btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			btnExit.Image = (System.Drawing.Image)resources.GetObject("btnExit.Image");
			btnExit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			btnExit.Location = new System.Drawing.Point(583, 82);
			btnExit.Name = "btnExit";
			btnExit.Size = new System.Drawing.Size(142, 29);
			btnExit.TabIndex = 3;
			btnExit.Text = "Zakończ";
			btnExit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			btnExit.UseVisualStyleBackColor = true;
			btnSave.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
			btnSave.Image = (System.Drawing.Image)resources.GetObject("btnSave.Image");
			btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			btnSave.Location = new System.Drawing.Point(583, 12);
			btnSave.Name = "btnSave";
			btnSave.Size = new System.Drawing.Size(142, 29);
			btnSave.TabIndex = 1;
			btnSave.Text = "Zapisz do pliku";
			btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			btnSave.UseVisualStyleBackColor = true;
			btnSave.Click += new System.EventHandler(btnSave_Click);
			btnSaveItDB.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
			btnSaveItDB.Image = (System.Drawing.Image)resources.GetObject("btnSaveItDB.Image");
			btnSaveItDB.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			btnSaveItDB.Location = new System.Drawing.Point(583, 47);
			btnSaveItDB.Name = "btnSaveItDB";
			btnSaveItDB.Size = new System.Drawing.Size(142, 29);
			btnSaveItDB.TabIndex = 2;
			btnSaveItDB.Text = "Zapisz dla P88-JPK";
			btnSaveItDB.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			btnSaveItDB.UseVisualStyleBackColor = true;
			btnSaveItDB.Click += new System.EventHandler(btnSaveItDB_Click);
			base.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			base.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
			base.CancelButton = btnExit;
			base.ClientSize = new System.Drawing.Size(737, 274);
			base.Controls.Add(btnSaveItDB);
			base.Controls.Add(btnExit);
			base.Controls.Add(btnSave);
			base.Controls.Add(pbProgress);
			base.Controls.Add(gbTransmisjaRejestrow);
			base.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
			base.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			base.KeyPreview = true;
			base.MaximizeBox = false;
			base.MinimizeBox = false;
			base.Name = "F_STW_JPK_ST";
			base.ShowIcon = false;
			base.ShowInTaskbar = false;
			base.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			Text = "Transmisja środków trwałych JPK-ST";
			base.Load += new System.EventHandler(F_TransmisjaSprzedazy_Load);
			base.Shown += new System.EventHandler(F_TransmisjaSprzedazy_Shown);
			base.KeyDown += new System.Windows.Forms.KeyEventHandler(F_TransmisjaSprzedazy_KeyDown);
			gbTransmisjaRejestrow.ResumeLayout(false);
			gbTransmisjaRejestrow.PerformLayout();
			((System.ComponentModel.ISupportInitialize)errorProv).EndInit();
			ResumeLayout(false);
		}
	}
}
