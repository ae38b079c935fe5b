/*
 * Imports price rows from a delimited text file into tblCennik, for the price-list type, customer,
 * warehouse, segment and date passed to the constructor. Load restores the separator, date format
 * and encoding from per-form settings and keeps each loaded value in the control's Tag.
 * FormClosing writes back only the values that differ from their Tag. Save, by button or
 * accelerator key, first runs child validation, then fills one SQL batch template per file line
 * from WK, Indeks, price and optional valid-from, valid-to and currency. Each line's result goes
 * to a log window, and the number of saved rows is reported before the form closes.
 */
using lanroVio;
using System;
using System.IO;
using System.Text;
using System.Linq;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Globalization;
using gnCommonControls;

namespace TorsaTec
{
	public partial class F_Cennik_ImportCSV : Form
	{
		/// <summary>
		/// Context from the constructor; -1 for customer or warehouse and an empty segment are
		/// written to SQL as NULL.
		/// </summary>
		private string _typCennika;
		private Int32 _IDOdbiorcy;
		private string _segmentRynku;
		private Int16 _nrMag;
		private DateTime _dataCennika;
		/// <summary>
		/// Created in Load and used again in FormClosing, so Load must run before the form closes.
		/// </summary>
		private FormSettingStore frmSettings;
	
//------------------------------------------------------------------------------
		public F_Cennik_ImportCSV(string typCennika, Int32 IDOdbiorcy, string segmentRynku, Int16 nrMag, DateTime dataCennika)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			_typCennika = typCennika;
			_IDOdbiorcy = IDOdbiorcy;
			_segmentRynku = segmentRynku;
			_nrMag = nrMag;
			_dataCennika = dataCennika;
		}
		/// <summary>
		/// Doubles single quotes so text can sit inside a quoted SQL literal; null stays null.
		/// </summary>
		private static string EscapeSql(string tekst)
		{
			return tekst == null ? null : tekst.Replace("'", "''");
		}
		private void SaveIt()
		{
			// Runs the Validating handlers, which reject an empty or missing file path and a
			// separator that is not exactly one character; Text[0] below depends on that.
			if (!this.ValidateChildren())
			{
				return;
			}
			int cenyZapisane = 0;
			// The loop calls Application.DoEvents, so these buttons are disabled while it runs.
			btnExit.Enabled = false;
			btnSave.Enabled = false;
			F_LogWindow log = new F_LogWindow();
			try
			{
				// Placeholders: {0} type, {1} WK, {2} Indeks, {3}/{4} net/gross price, {5}
				// valid-from, {6} valid-to literal or NULL, {7}-{10} customer, warehouse, segment,
				// currency or NULL, {11} user, {12} extra filter. The lookup finds a row that is
				// active on the valid-from date; if there is none, a new row is inserted.
				string instr = @"DECLARE @UID UNIQUEIDENTIFIER 
select @UID = UID from tblCennik WHERE Typ='{0}' AND WK={1} AND Indeks='{2}' AND WazneOd<='{5:yyyyMMdd}' and (WazneDo IS NULL OR WazneDo>='{5:yyyyMMdd}') {12}
IF @UID IS NULL
BEGIN
	INSERT INTO tblCennik (UID, Typ, WK, Indeks, CenaZbytuNetto, CenaZbytuBrutto, WazneOd, WazneDo, IDOdbiorcy, Nr_Mag, SymbolRynku, Waluta, Aktualizacja, Uzytkownik)
	VALUES (NEWID(), '{0}', {1}, '{2}', {3}, {4}, '{5:yyyyMMdd}', {6}, {7}, {8}, {9}, {10}, GETDATE(), '{11}')
END
ELSE BEGIN ";
				// Checked: the active row's prices are overwritten in place. Unchecked: the active
				// row is closed one day before the new valid-from date, and a new row is inserted
				// after it.
				if (chbAktualizujAktywnyCennik.Checked)
				{
					instr += @"UPDATE tblCennik SET CenaZbytuNetto={3}, CenaZbytuBrutto={4}, Uzytkownik='{11}', Aktualizacja=GETDATE() WHERE UID=@UID";
				}
				else
				{
					instr += @"UPDATE tblCennik SET WazneDo=DATEADD(d,-1,'{5:yyyyMMdd}'), Uzytkownik='{11}', Aktualizacja=GETDATE() WHERE UID=@UID 
INSERT INTO tblCennik (UID, Typ, WK, Indeks, CenaZbytuNetto, CenaZbytuBrutto, WazneOd, WazneDo, IDOdbiorcy, Nr_Mag, SymbolRynku, Waluta, Aktualizacja, Uzytkownik)
VALUES (NEWID(), '{0}', {1}, '{2}', {3}, {4}, '{5:yyyyMMdd}', {6}, {7}, {8}, {9}, {10}, GETDATE(), '{11}')";
				}
				instr += " END";
				// Narrows the active-row lookup to the same segment, customer or warehouse. Any
				// other type gets an empty filter.
				string DodatkowyFiltr = string.Empty;
				switch (_typCennika)
				{
					case "Segment rynkowy":
						DodatkowyFiltr = " AND Typ='" + EscapeSql(_typCennika) + "' AND SymbolRynku='" + EscapeSql(_segmentRynku) + "'";
					break;
					case "Dla klienta":
						DodatkowyFiltr = " AND Typ='" + EscapeSql(_typCennika) + "' AND IDOdbiorcy=" + _IDOdbiorcy.ToString();
					break;
					case "Oddziałowy":
						DodatkowyFiltr = " AND Typ='" + EscapeSql(_typCennika) + "' AND Nr_Mag=" + _nrMag.ToString();
					break;
				}
				// A file currency that equals this default, ignoring case, is stored as NULL.
				string walutaDomyslna = FormSettingStore.GetSysVarsText(string.Empty, "WAL", "PL", CommonInfo.ConnectionString, string.Empty
					, -1);
				string[] Pliki = File.ReadAllLines(tbPlik.Text, Encoding.GetEncoding(cbKodowanie.Text));
				DataTable dtWaluty = CommonInfo.OpenSQLDataTable("select IDWaluty from tslWaluta ORDER BY IDWaluty", false, null);
				// Index of the first data line; 1 skips the header line.
				int ile = chbNaglowek.Checked ? 1 : 0;
				if (Pliki.Length < (chbNaglowek.Checked ? 2 : 1)) //nie ma żadnych danych
				{
					MessageBox.Show("Plik nie zawiera żadnych wierszy", "Uwaga");
					btnExit.Enabled = true;
					btnSave.Enabled = true;
					return;
				}
				log.SetTitle("Import cennika");
				log.ProgressBarMaxValue(Pliki.Length - (chbNaglowek.Checked ? 1 : 0));
				log.Show();
				// Only the first data line's column count is checked here. If it is too short, the
				// whole import stops, while later short lines are only logged as errors.
				string WK_Indeks_Cena = Pliki[ile];
				string[] wiersz = WK_Indeks_Cena.Split(tbSeparator.Text[0]);

				if (wiersz.Length < 3)
				{
					MessageBox.Show("Plik wymaga co najmniej kolumn WK, Indeks, Cena", "Uwaga");
					log.Close();
					btnExit.Enabled = true;
					btnSave.Enabled = true;
					return;
				}
				Application.DoEvents();
				for (int count = ile; count < Pliki.Length; count++)
				{
					wiersz = Pliki[count].Split(tbSeparator.Text[0]);
					log.AddLogPos(count, "Linia :" + Pliki[count]);
					if (wiersz.Length < 3)
					{
						log.PosStateError("Za mało kolumn");
						log.ProgressBarStep();
						Application.DoEvents();
						continue;
					}
					Int16 WK;
					if (!(Int16.TryParse(wiersz[0], out WK)))
					{
						log.PosStateError("Błąd konwersji WK");
						log.ProgressBarStep();
						Application.DoEvents();
						continue;
					}
					string indeks = wiersz[1];
					decimal cena;
					// A comma becomes a dot before an invariant-culture parse, so "12,50" and
					// "12.50" both give 12.50.
					if (!(decimal.TryParse(wiersz[2].Replace(',', '.'), NumberStyles.Any, CultureInfo.InvariantCulture, out cena)))
					{
						log.PosStateError("Błąd konwersji ceny");
						log.ProgressBarStep();
						Application.DoEvents();
						continue;
					}
					DataTable dtkarta = new DataTable();
					dtkarta = CommonInfo.OpenSQLDataTable(string.Format("SELECT VAT FROM tblKartOp WHERE WK={0} and Indeks='{1}'", WK, EscapeSql(indeks)), false, null);
					// A WK/Indeks pair with no tblKartOp row is skipped without an error entry and
					// is not counted.
					if (dtkarta.Rows.Count <= 0)
					{
						log.ProgressBarStep();
						Application.DoEvents();
						continue;
					}
					string stawkaVAT = dtkarta.Rows[0]["VAT"] as string ?? string.Empty;
					decimal cenaNetto;
					decimal cenaBrutto;
					// The file price fills one column; the other is derived from the item's VAT
					// rate.
					if (chbCenaBrutto.Checked)
					{
						cenaBrutto = cena;
						cenaNetto = CommonInfo.CalculateNetValue(cena, stawkaVAT, false);
					}
					else
					{
						cenaNetto = cena;
						cenaBrutto = CommonInfo.CalculateGrossValue(cena, stawkaVAT, false);
					}
					// Valid-from comes from the fourth column. Only its first 10 characters are
					// parsed with the chosen format, which drops a trailing time part. A value
					// that is missing or fails to parse becomes today.
					DateTime? WazneOd = null;
					DateTime? WazneDo = null;
					string waluta = string.Empty;
					if (wiersz.Length > 3)
					{
						try
						{
							string sDate = wiersz[3].Trim();
							sDate = sDate.Left(10);
							WazneOd = DateTime.ParseExact(sDate, cbFormatDaty.Text, CultureInfo.InvariantCulture, DateTimeStyles.None);
						}
						catch
						{
						}
						if (!WazneOd.HasValue)
						{
							WazneOd = DateTime.Now.Date;
						}
					}
					// A valid-to value that fails to parse stays null, and the row is written with
					// WazneDo NULL, meaning no end date.
					if (wiersz.Length > 4)
					{
						try
						{
							string sDate = wiersz[4].Trim();
							sDate = sDate.Left(10);
							WazneDo = DateTime.ParseExact(sDate, cbFormatDaty.Text, CultureInfo.InvariantCulture, DateTimeStyles.None);
						}
						catch
						{
						}
					}
					// The currency is kept only on an exact, case-sensitive match against
					// tslWaluta; otherwise it becomes empty and is stored as NULL.
					if (wiersz.Length > 5)
					{
						waluta = wiersz[5];
						if (dtWaluty.AsEnumerable().Where(c => c.Field<string>("IDWaluty").Equals(waluta)).Count() == 0)
						{
							waluta = string.Empty;
						}
					}
					if (waluta.Equals(walutaDomyslna, StringComparison.CurrentCultureIgnoreCase))
					{
						waluta = string.Empty;
					}

					// Prices are written with two decimals in invariant culture, so SQL always
					// receives a dot as the decimal separator.
					string sqlstr = string.Format(instr,
								EscapeSql(_typCennika),
								WK,
								EscapeSql(indeks),
								cenaNetto.ToString("0.00", CultureInfo.InvariantCulture), 
								cenaBrutto.ToString("0.00", CultureInfo.InvariantCulture),
								WazneOd ?? DateTime.Now.Date, 
								WazneDo.HasValue ? "'" + WazneDo.Value.ToString("yyyyMMdd") + "'" : "NULL",
								_IDOdbiorcy == -1 ? "NULL" : _IDOdbiorcy.ToString(),
								_nrMag == -1 ? "NULL" : _nrMag.ToString(),
								_segmentRynku == string.Empty ? "NULL" : "'" + EscapeSql(_segmentRynku) + "'",
								waluta == string.Empty ? "NULL" : "'" + waluta + "'",
								EscapeSql(CommonInfo.LoginName),
								DodatkowyFiltr);
					// A return of -1 counts as failure. For Serwis logins the failing SQL is
					// shown, and the user may stop the loop.
					var ret = CommonInfo.ExecuteNonQuerySQL(sqlstr);
					if (ret != -1)
					{
						log.PosStateOK();
						cenyZapisane++;
					}
					else
					{
						if (CommonInfo.LoginType == TypesOfLogin.Serwis)
						{
							new F_ShowSpecialData(sqlstr).ShowDialog();
							if (MessageBox.Show("Czy przerwać dalsze przetwarzanie", "Uwaga", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
							{
								break;
							}
						}
					}
					log.ProgressBarStep();
					Application.DoEvents();
				}
				// Set even when no row was saved; the summary below is shown either way.
				DialogResult = DialogResult.OK;
			}
			catch (IOException ex)
			{
				MessageBox.Show("Błąd:" + ex.Message);
			}
			log.PosEndProcess();
			btnExit.Enabled = true;
			btnSave.Enabled = true;
			if (cenyZapisane == 0)
			{
				MessageBox.Show("Nie dodano żadnych cen", "Uwaga");
			}
			else
			{
				MessageBox.Show(string.Format("Dodano/poprawiono {0}", cenyZapisane), "Info");
			}
			Close();
		}
		/// <summary>
		/// Each Tag holds the loaded value, so FormClosing can tell whether it changed.
		/// </summary>
		private void F_Cennik_ImportCSV_Load(object sender, EventArgs e)
		{
			frmSettings = new FormSettingStore(this.Name);
			tbSeparator.Text = frmSettings.GetSettingValue("Separator", CommonInfo.CSVSeparator);
			tbSeparator.Tag = tbSeparator.Text;
			cbFormatDaty.Text = frmSettings.GetSettingValue("FormatDaty", "dd-MM-yyyy");
			cbFormatDaty.Tag = cbFormatDaty.Text;
			cbKodowanie.Text = frmSettings.GetSettingValue("Kodowanie", cbKodowanie.Items[0].ToString());
			cbKodowanie.Tag = cbKodowanie.Text;
		}

		private void btnSave_Click(object sender, EventArgs e)
		{
			SaveIt();
		}

		private void btnExit_Click(object sender, EventArgs e)
		{
			Close();
		}

		/// <summary>
		/// KeyPreview lets this handler see keys before the focused control does; only keys mapped
		/// in accelHash to Exit or Save are marked handled.
		/// </summary>
		private void F_Cennik_ImportCSV_KeyDown(object sender, KeyEventArgs e)
		{
			e.Handled = false;
			AcceleratorKey _accel = new AcceleratorKey(e.KeyData);
			if (Parametry.accelHash.ContainsKey(_accel))
			{
				switch ((Accelerators)(Parametry.accelHash[e.KeyData]))
				{
					case Accelerators.Exit:
						Close();
						break;
					case Accelerators.Save:
						SaveIt();
						break;
				}
				e.Handled = true;
			}
		}

		private void btnOpenFile_Click(object sender, EventArgs e)
		{
			using (OpenFileDialog ofd = new OpenFileDialog())
			{
				ofd.Filter = "Pliki CSV|*.csv|Pliki tekstowe|*.txt|Wszystkie pliki|*.*";
				ofd.Title = "Wskaż plik z cennikiem";
				if (ofd.ShowDialog() == DialogResult.OK)
				{
					tbPlik.Text = ofd.FileName;
				}
			}
		}

		/// <summary>
		/// Persists only the settings that differ from their values at load.
		/// </summary>
		private void F_Cennik_ImportCSV_FormClosing(object sender, FormClosingEventArgs e)
		{
			if (!cbFormatDaty.Tag.Equals(cbFormatDaty.Text))
			{
				frmSettings.SetSettingValue("FormatDaty", cbFormatDaty.Text);
			}
			if (!tbSeparator.Tag.Equals(tbSeparator.Text))
			{
				frmSettings.SetSettingValue("Separator", tbSeparator.Text);
			}
			if (!cbKodowanie.Tag.Equals(cbKodowanie.Text))
			{
				frmSettings.SetSettingValue("Kodowanie", cbKodowanie.Text);
			}
		}

		/// <summary>
		/// An empty path is rejected first. File.Exists then decides, and any exception it raises
		/// also counts as a failure.
		/// </summary>
		private void tbPlik_Validating(object sender, CancelEventArgs e)
		{
			e.Cancel = (tbPlik.TextLength == 0);
			if (e.Cancel)
			{
				errorProv.SetError(tbPlik, "Nie wskazano pliku");
				return;
			}
			try
			{
				e.Cancel = (!File.Exists(tbPlik.Text));
			}
			catch
			{
				e.Cancel = true;
			}
			if (e.Cancel)
			{
				errorProv.SetError(tbPlik, "Problem z dostępem do wskazanego pliku");
				return;
			}
		}

		/// <summary>
		/// Clears the error icon once the path passes validation.
		/// </summary>
		private void tbPlik_Validated(object sender, EventArgs e)
		{
			errorProv.SetError(tbPlik, string.Empty);
		}

		/// <summary>
		/// Exactly one character is required, because SaveIt splits each line on Text[0].
		/// </summary>
		private void tbSeparator_Validating(object sender, CancelEventArgs e)
		{
			e.Cancel = (tbSeparator.TextLength != 1);
			if (e.Cancel)
			{
				errorProv.SetError(tbSeparator, "Wpisz jeden znak separatora kolumn");
			}
		}

		/// <summary>
		/// Clears the error icon once the separator passes validation.
		/// </summary>
		private void tbSeparator_Validated(object sender, EventArgs e)
		{
			errorProv.SetError(tbSeparator, string.Empty);
		}
	}
}
