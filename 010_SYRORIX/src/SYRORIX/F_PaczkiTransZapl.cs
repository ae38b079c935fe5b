/*
 * Exports the payments of one package to a CSV or XML file. The constructor loads the package
 * header, Load opens the form's settings store, and Shown restores the saved folder, format and
 * header option, builds a default file name and fills the document list. SaveIt validates the
 * path, runs a stored procedure for the package, stores only the settings the user changed, then
 * hands the rows to SaveItCSV or SaveItXML. The Tag values of rbCSV and chbBezNagl, and
 * pathToFile, hold what Shown loaded, so SaveIt can tell which settings changed.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Xml.Serialization;

using lanroVio;
using TorsaTec;

namespace SYRORIX;

public partial class F_PaczkiTransZapl : Form
{
	/// <summary>
	/// Rows returned by the export procedure, refilled on every SaveIt and read by both writers.
	/// </summary>
	private DataTable dtExport;
	/// <summary>
	/// Package header; Shown closes the form when it has no rows, and SaveItXML reads row 0.
	/// </summary>
	private readonly DataTable dtPaczka;
	private readonly Guid _UIDPaczki;
	/// <summary>
	/// Created in Load under the form's Name, so it exists before Shown and any save.
	/// </summary>
	private FormSettingStore frmSettings;
	/// <summary>
	/// Export folder as loaded in Shown, compared in SaveIt with the chosen file's folder.
	/// </summary>
	private string pathToFile;

	public F_PaczkiTransZapl(Guid UIDPaczki)
	{
		InitializeComponent();

		_UIDPaczki = UIDPaczki;
		// The LEFT JOINs keep the package row even without a matching unit or period, so Nazwa and
		// Symbol can be DBNull.
		dtPaczka = CommonInfo.OpenSQLDataTable("select P.JK, P.NrPaczki, P.DataOtwarcia, P.Opis, OS.Symbol, JK.Nazwa from fktPaczki P\r\n"
			+ "LEFT JOIN fksJednKalk JK ON JK.JK = P.JK \r\n" + "LEFT JOIN fksOkresySpraw OKS ON OKS.Symbol = p.OkrSpr\r\n"
			+ "LEFT JOIN tblOkresySpraw OS ON OKS.DataOd BETWEEN OS.DataOd AND OS.DataDo\r\n" + "WHERE P.UID='" + _UIDPaczki.ToString() + "'");
	}

	private void SaveIt()
	{
		// Runs tbPlik_Validating; nothing is queried or written while the folder or file name is
		// invalid.
		if (!ValidateChildren())
			return;

		dtExport = new DataTable();
		// The document argument is NULL when nothing or the blank first list row (UID NULL) is
		// selected. Single quotes in the mask are doubled, so O'K is sent as 'O''K'.
		dtExport = CommonInfo.OpenSQLDataTable("exec fk_ZaplNalWyc_transTxt '" + _UIDPaczki.ToString() + "', " + (cbDowod.SelectedItem == null || cbDowod.SelectedValue == DBNull.Value ? "NULL" : "'" + ((Guid)cbDowod.SelectedValue).ToString() + "'") + ", '" + tbMaskaFaktury.Text.Replace("'", "''") + "'");
		// With no rows the user is told and no settings or file are written.
		if (dtExport.Rows.Count == 0)
		{
			MessageBox.Show("Brak danych do eksportu", "Uwaga");
			return;
		}

		// Settings are stored only when they differ from the values loaded in Shown.
		if (rbCSV.Checked != (bool)rbCSV.Tag)
			frmSettings.SetSettingValue("FormatPliku", rbCSV.Checked ? "CSV" : "XML");
		if (pathToFile != Path.GetDirectoryName(tbPlik.Text))
			frmSettings.SetSettingValue("FolderEksportu", Path.GetDirectoryName(tbPlik.Text));
		if (chbBezNagl.Checked != (bool)chbBezNagl.Tag)
			frmSettings.SetSettingValue("CSVBezNaglowka", chbBezNagl.Checked ? "T" : "N");

		if (rbCSV.Checked)
			SaveItCSV();
		else
			SaveItXML();
	}

	private void SaveItCSV()
	{
		// Eleven column names, one for each placeholder in the row format below.
		var nagl = "Nr paczki;Nr dowodu;Data operacji;NIP;Symbol płatnika;Nr faktury;Kwota;Kwota waluty;ID waluty;Kurs;Sposobzapłaty";
		var @out = new StringBuilder();

		if (!chbBezNagl.Checked)
			@out.AppendLine(nagl);
		// A line break goes before every row except the first, so the file has no trailing line
		// break.
		for (int i = 0, loopTo = dtExport.Rows.Count - 1; i <= loopTo; i++)
		{
			if (i > 0)
				@out.AppendLine();
			// Amounts use the invariant culture, so 1234.5 becomes 1234.50; a null KwotaW gives
			// 0.00, a null Kurs gives 0.0000, and null text columns give empty fields. NrDow,
			// Faktura, Kwota and DataOperacji are cast directly and need values.
			@out.Append(string.Format("{0};{1};{2};{3};{4};{5};{6};{7};{8};{9};{10}", Convert.ToInt32(dtExport.Rows[i]["NrPaczki"]), (string)dtExport.Rows[i]["NrDow"], ((DateTime)dtExport.Rows[i]["DataOperacji"]).ToString("yyyyMMdd"), dtExport.Rows[i]["NIP"] as string ?? string.Empty, Convert.ToInt32(dtExport.Rows[i]["IDKontrahenta"]), (string)dtExport.Rows[i]["Faktura"], ((decimal)dtExport.Rows[i]["Kwota"]).ToString("0.00", System.Globalization.CultureInfo.InvariantCulture), dtExport.Rows[i]["KwotaW"] == DBNull.Value ? "0.00" : ((decimal)dtExport.Rows[i]["KwotaW"]).ToString("0.00", System.Globalization.CultureInfo.InvariantCulture), dtExport.Rows[i]["IDWaluty"] as string ?? string.Empty, dtExport.Rows[i]["Kurs"] == DBNull.Value ? "0.0000" : ((decimal)dtExport.Rows[i]["Kurs"]).ToString("0.0000", System.Globalization.CultureInfo.InvariantCulture), dtExport.Rows[i]["SposobZaplaty"] as string ?? string.Empty));
		}

		try
		{
			// Overwrites any existing file, using the system default encoding.
			using (StreamWriter outf = new StreamWriter(tbPlik.Text, false, lanroVio.EncodingExtensions.SystemDefault))
				outf.Write(@out.ToString());
			// The form closes only after a successful write; on failure it stays open.
			Close();
		}
		catch
		{
			MessageBox.Show("Wystąpiły problemy z zapisaniem danych do pliku");
		}
	}

	private void SaveItXML()
	{
		// Builds one register holding one report whose entries are the exported rows.
		var ctrl = new P88XMLKasaBank();
		var rejestr = new P88XMLKasaBank.Rejestr();
		rejestr.JK = Convert.ToInt16(CommonInfo.CurrentIDContext);
		// Falls back to "JK" when the unit name is null.
		rejestr.NazwaJK = dtPaczka.Rows[0]["Nazwa"] as string ?? "JK";
		rejestr.NazwaRej = "zapłaty";
		rejestr.TypRej = "0";
		rejestr.Konto = string.Empty;
		rejestr.IDWaluty = string.Empty;
		rejestr.NazwaFirmy = CommonInfo.CompanyName;
		rejestr.Ulica = CommonInfo.CompanyStreet;
		rejestr.KodPocztowy = CommonInfo.CompanyPostCode;
		rejestr.Miasto = CommonInfo.CompanyCity;
		rejestr.IDKraju = string.Empty;
		rejestr.KontoKsieg = string.Empty;
		// The period runs from the earliest to the latest DataOperacji; row 0 exists because
		// SaveIt returns on an empty result.
		ctrl.OkresOd = (DateTime)dtExport.Rows[0]["DataOperacji"];
		ctrl.OkresDo = ctrl.OkresOd;
		for (int i = 0, loopTo = dtExport.Rows.Count - 1; i <= loopTo; i++)
		{
			var dt = (DateTime)dtExport.Rows[i]["DataOperacji"];
			if (ctrl.OkresOd > dt)
				ctrl.OkresOd = dt;
			if (ctrl.OkresDo < dt)
				ctrl.OkresDo = dt;
		}

		List<P88XMLKasaBank.Raport> raports = new List<P88XMLKasaBank.Raport>();
		var raport = new P88XMLKasaBank.Raport();
		raport.DataOd = ctrl.OkresOd;
		raport.DataDo = ctrl.OkresDo;
		// Package 5 with symbol X gives IN/P_5_X; a null symbol leaves the end empty.
		raport.NrRej = "IN/P_" + Convert.ToInt32(dtPaczka.Rows[0]["NrPaczki"]) + "_" + dtPaczka.Rows[0]["Symbol"];
		raport.SaldoPocz = 0m;
		var lst = new List<P88XMLKasaBank.PozycjaRaportu>();
		for (int i = 0, loopTo1 = dtExport.Rows.Count - 1; i <= loopTo1; i++)
		{
			var pkwr = new P88XMLKasaBank.PozycjaRaportu();
			{
				// Writes through the reference land directly in pkwr.
				ref var withBlock = ref pkwr;
				var date = (DateTime)dtExport.Rows[i]["DataOperacji"];
				// Entry numbers start at 1.
				withBlock.Lp = i + 1;
				withBlock.DataOperacji = date;
				withBlock.Konto = dtExport.Rows[i]["Konto"] as string ?? string.Empty;
				withBlock.NrDokKas = dtExport.Rows[i]["NrDow"] as string ?? string.Empty;
				withBlock.NrDokumentu = dtExport.Rows[i]["Faktura"] as string ?? string.Empty;
				// DataDokumentu keeps its default when the issue date is null.
				if (dtExport.Rows[i]["DataWystawienia"] != DBNull.Value)
					withBlock.DataDokumentu = (DateTime)dtExport.Rows[i]["DataWystawienia"];
				withBlock.OpisOperacji = "Zapłata za " + withBlock.NrDokumentu;
				withBlock.Rozrachunki = Convert.ToInt16(dtExport.Rows[i]["Rozrachunki"]);
				withBlock.Strona = 0;
				// Uses the currency amount when present, otherwise the base amount.
				withBlock.Kwota = dtExport.Rows[i]["KwotaW"] == DBNull.Value ? Convert.ToDecimal(dtExport.Rows[i]["Kwota"]) : Convert.ToDecimal(dtExport.Rows[i]["KwotaW"]);
			}

			var n = new P88XMLNabywca();
			{
				ref var withBlock1 = ref n;
				withBlock1.ID = Convert.ToInt32(dtExport.Rows[i]["IDKontrahenta"]);
				withBlock1.Nazwa = dtExport.Rows[i]["Nazwa_Firmy"] as string ?? string.Empty;
				withBlock1.Ulica = dtExport.Rows[i]["Ulica"] as string ?? string.Empty;
				withBlock1.KodPocztowy = dtExport.Rows[i]["Kod_Pocztowy"] as string ?? string.Empty;
				withBlock1.Miasto = dtExport.Rows[i]["Miasto"] as string ?? string.Empty;
				withBlock1.NIP = dtExport.Rows[i]["NIP"] as string ?? string.Empty;
				withBlock1.Kraj = dtExport.Rows[i]["KrajNazwa"] as string ?? string.Empty;
			}

			pkwr.Kontrahent = n;
			lst.Add(pkwr);
		}

		raport.Pozycje = lst;
		raports.Add(raport);
		rejestr.Raporty = raports;
		ctrl.rejestr = rejestr;
		pbProgress.Visible = false;
		try
		{
			// Written with the StreamWriter default encoding, not the system default used for CSV.
			using (StreamWriter outf = new StreamWriter(tbPlik.Text, false))
			{
				var ns = new XmlSerializerNamespaces();
				// Mapping an empty prefix to an empty namespace keeps the serializer from adding
				// xsi and xsd declarations.
				ns.Add(string.Empty, string.Empty);
				var ser = new XmlSerializer<P88XMLKasaBank>();
				ser.Serialize(outf, ctrl, ns);
				outf.Flush();
			}
		}
		catch (Exception e)
		{
			MessageBox.Show("Błąd: " + e.Message);
		}

		// The form closes whether or not writing succeeded.
		Close();
	}

	private void F_PaczkiTransZapl_Load(object sender, EventArgs e)
	{
		frmSettings = new FormSettingStore(Name);
	}

	private void F_PaczkiTransZapl_Shown(object sender, EventArgs e)
	{
		if (dtPaczka.Rows.Count == 0)
		{
			MessageBox.Show("Problem z otwarciem danych paczki");
			Close();
			return;
		}
		// Without a stored folder the desktop is used.
		pathToFile = frmSettings.GetSettingValue("FolderEksportu", Environment.GetFolderPath(Environment.SpecialFolder.Desktop));
		rbCSV.Checked = frmSettings.GetSettingValue("FormatPliku", "CSV") == "CSV";
		// Tags record the loaded values for the change checks in SaveIt.
		rbCSV.Tag = rbCSV.Checked;
		chbBezNagl.Enabled = rbCSV.Checked;
		chbBezNagl.Checked = frmSettings.GetSettingValue("CSVBezNaglowka", "N") == "T";
		chbBezNagl.Tag = chbBezNagl.Checked;
		rbXMLKasaBank.Checked = !rbCSV.Checked;
		// The extension is chosen here, so package 12 gives EkspZapl_paczka_12_z_ plus the opening
		// date as yyyyMMdd and .csv.
		tbPlik.Text = Path.Combine(pathToFile, "EkspZapl_paczka_" + ((int)dtPaczka.Rows[0]["NrPaczki"]).ToString() + "_z_" + ((DateTime)dtPaczka.Rows[0]["DataOtwarcia"]).ToString("yyyyMMdd") + "." + (rbCSV.Checked ? "csv" : "xml"));
		DataTable dt;
		// The leading blank row lets the user pick no document, which SaveIt sends as NULL.
		if (CommonInfo.OpenSQLDataTable("SELECT NULL AS UID, '' AS NrDow UNION ALL SELECT UID, NrDow FROM fktDowodyKs WHERE UID_fktPaczki='" + _UIDPaczki.ToString() + "' ORDER BY NrDow", out dt))
		{
			cbDowod.DataSource = dt;
			cbDowod.DisplayMember = "NrDow";
			cbDowod.ValueMember = "UID";
		}
	}

	private void F_PaczkiTransZapl_KeyDown(object sender, KeyEventArgs e)
	{
		var ak = new AcceleratorKey(e.KeyData);
		// Only keys found in the accelerator table are marked handled; Save behaves like the Save
		// button.
		if (Parametry.accelHash.ContainsKey(ak))
		{
			switch ((Accelerators)Parametry.accelHash[e.KeyData])
			{
				case Accelerators.Exit:
					{
						DialogResult = DialogResult.Cancel;
						Close();
						break;
					}

				case Accelerators.Save:
					{
						SaveIt();
						break;
					}
			}

			e.Handled = true;
		}
	}

	private void btnSave_Click(object sender, EventArgs e)
	{
		SaveIt();
	}

	private void btnPlik_Click(object sender, EventArgs e)
	{
		using (var dlgSaveAs = new SaveFileDialog())
		{
			dlgSaveAs.Title = "Zapisz plika jako..";
			// The dialog starts at the current path, with filter and extension following the
			// chosen format.
			dlgSaveAs.FileName = tbPlik.Text;
			dlgSaveAs.AddExtension = true;
			if (rbCSV.Checked)
			{
				dlgSaveAs.Filter = "Pliki CSV | *.csv";
				dlgSaveAs.DefaultExt = "csv";
			}
			else
			{
				dlgSaveAs.Filter = "Pliki XML | *.xml";
				dlgSaveAs.DefaultExt = "xml";
			}

			if (dlgSaveAs.ShowDialog() == DialogResult.OK)
				tbPlik.Text = dlgSaveAs.FileName;
		}
	}

	private void rbCSV_CheckedChanged(object sender, EventArgs e)
	{
		// Changing format swaps only the extension, and the header option is enabled for CSV
		// alone.
		if (rbCSV.Checked)
			tbPlik.Text = Path.ChangeExtension(tbPlik.Text, "csv");
		else
			tbPlik.Text = Path.ChangeExtension(tbPlik.Text, "xml");
		chbBezNagl.Enabled = rbCSV.Checked;
	}

	private void tbPlik_Validating(object sender, CancelEventArgs e)
	{
		// The folder must exist first; then a path ending in a separator fails because its file
		// name is empty.
		e.Cancel = !Directory.Exists(Path.GetDirectoryName(tbPlik.Text));
		if (e.Cancel)
		{
			errorProv.SetError(tbPlik, "Wskazany folder nie istnieje lub nie ma do niego dostępu");
			return;
		}
		e.Cancel = Path.GetFileName(tbPlik.Text) == string.Empty;
		if (e.Cancel)
			errorProv.SetError(tbPlik, "Nieprawidłowa nazwa pliku lub jej brak");
	}

	private void tbPlik_Validated(object sender, EventArgs e)
	{
		// Clears the error icon once the path passes validation.
		errorProv.SetError(tbPlik, string.Empty);
	}
}
