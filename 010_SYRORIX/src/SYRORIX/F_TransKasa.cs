/*
 * Runs a transfer of register data (tslKasa, tblKasaDok, tblKasaDokSzcz) into bookkeeping
 * documents through SQL built in code and stored procedures. When the form is shown it restores
 * saved choices, reads the period dates and lock flags, and fills the combo boxes; SaveData then
 * checks the input, runs fk_TransmisjaKasa_nowa or fk_TransmisjaKasa_powt to get a run UID, and
 * reads that run's rows from fktTransmisjaKasa_wykS. It creates a new open fktPaczki row or reuses
 * the selected one, reserves numbers through NumDow, and calls fk_TransmisjaKasa_nowyDokR or
 * nowyDokD once per row. SaveData and NumDow share UIDp, NrPaczki, TypDow, Nr_Dow and Lp_Dow, and
 * NumDow must run after NrPaczki and UIDp are set.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using FRPrintingForm;
using lanroVio;
using gnCommonControls;

namespace SYRORIX;

public class F_TransKasa : Form
{
	/// <summary>
	/// Restores control layout and the saved checkbox, account, employee, type and register
	/// choices; FormClosed writes them back.
	/// </summary>
	private FormSettingStore frmSettings;

	/// <summary>
	/// Defaults come from CommonInfo and can be replaced by the constructor; readonly fields may
	/// still be assigned there.
	/// </summary>
	private readonly string _OkrSpr = CommonInfo.CurrentStringContext;

	private readonly string _RokObr = CommonInfo.CurrentStringContext2;

	private readonly short _JK = Convert.ToInt16(CommonInfo.CurrentIDContext);

	/// <summary>
	/// Set when the user lacks rights or the period or year has DataBlokady; SaveData returns at
	/// once while it is true.
	/// </summary>
	private bool _Blokada;

	/// <summary>
	/// Start and end of the period, read from fksOkresySpraw in Shown. They stay DateTime.MinValue
	/// if the columns are null.
	/// </summary>
	private DateTime _DataOdO = DateTime.MinValue;

	private DateTime _DataDoO = DateTime.MinValue;

	private DateTime _DataDo = DateTime.MinValue;

	private string napis = string.Empty;

	private int i;

	private DataTable dtPaczki;

	private DataTable dtTypD;

	/// <summary>
	/// Target fktPaczki UID for the current run; SaveData clears it and then fills it from the
	/// selection or a new insert.
	/// </summary>
	private Guid UIDp = Guid.Empty;

	/// <summary>
	/// UID passed to the constructor; while it is set, Paczki pins cbPaczki to that row and
	/// disables the combo.
	/// </summary>
	private Guid _UIDp = Guid.Empty;

	private DataTable dtTypK;

	private DataTable dtKasa;

	private DataTable dtPowt;

	/// <summary>
	/// Last document number produced in a run; NrDow1 keeps the first, so the final message can
	/// show a single number or a range.
	/// </summary>
	private string NrDow = string.Empty;

	private string NrDow1 = string.Empty;

	/// <summary>
	/// Number prefix built by NumDow; an empty value after NumDow tells SaveData to stop.
	/// </summary>
	private string Nr_Dow = string.Empty;

	private string TypDow = string.Empty;

	/// <summary>
	/// Running sequence number; NumDow sets the starting value and SaveData increments it before
	/// building each number.
	/// </summary>
	private int Lp_Dow;

	/// <summary>
	/// Stays -1 until a fktPaczki row is chosen or created.
	/// </summary>
	private short NrPaczki = -1;

	private IContainer components;

	private FlowLayoutPanel flpHeader;

	private Panel panKeys;

	private Button btnExit;

	private Button btnSave;

	private ErrorProvider errorProv;

	private ToolTip toolTip;

	private Panel panPaczka;

	private Panel panDok;

	private gnComboBoxCtrlEx cbPaczki;

	private Label label1;

	private Panel panWyb;

	private gnDateTimePicker dtpDataDow;

	private Label label13;

	private gnDateTimePicker dtpDataKs;

	private Label label12;

	private gnComboBoxCtrlEx cbTypD;

	private Label label11;

	private Label lblUwagi;

	private Label label8;

	private Label label6;

	private Label label5;

	private Label label4;

	private Label lblNazwaPaczki;

	private gnTextBoxCtrl tbNazwaPaczki;

	private gnTextBoxCtrl tbKontoWn;

	private Button btnKontoWn;

	private gnTextBoxCtrl tbEto;

	private Button btnEto;

	private gnTextBoxCtrl tbKontoMa;

	private Button btnKontoMa;

	private Button btnSaveZ;

	private Panel panPowt;

	private gnComboBoxCtrlEx cbPowtorka;

	private Label label9;

	private Panel panNowa;

	private gnComboBoxCtrlEx cbTyp;

	private Label label7;

	private gnDateTimePicker dtpDataDo;

	private gnDateTimePicker dtpDataOd;

	private Label label14;

	private Label label15;

	private Label label10;

	private Panel panel1;

	private GroupBox xRodzajT;

	private RadioButton xP;

	private RadioButton xN;

	private CheckBox ch54;

	private CheckBox chNal;

	private CheckBox chRap;

	private gnComboBoxCtrlEx cbKasa;

	private Label label3;

	private Button btnWydrBl;

	/// <summary>
	/// Guards against a second SaveData while one is running, because Application.DoEvents lets
	/// button and key events be handled mid-run.
	/// </summary>
	private bool _Wykonywanie;

	/// <summary>
	/// Guid.Empty, -1 and empty strings mean "keep the CommonInfo default" for each argument.
	/// </summary>
	public F_TransKasa(Guid UIDpaczki, short JK, string OkrSpr, string RokObr)
	{
		InitializeComponent();
		frmSettings = new FormSettingStore(base.Name);
		if (UIDpaczki != Guid.Empty)
		{
			UIDp = UIDpaczki;
			_UIDp = UIDpaczki;
		}
		if (JK != -1)
		{
			_JK = JK;
		}
		if (RokObr != string.Empty)
		{
			_RokObr = RokObr;
		}
		if (OkrSpr != string.Empty)
		{
			_OkrSpr = OkrSpr;
		}
	}

	/// <summary>
	/// Zamknij closes the form after a successful run; otherwise the list of open packages is
	/// reloaded.
	/// </summary>
	private void SaveData(bool Zamknij)
	{
		// A true result from LoginHasAppsRights("T", true) ends the method here; Shown locks the
		// buttons in the same case.
		if (CommonInfo.LoginHasAppsRights("T", true))
		{
			return;
		}
		if (_Blokada || _Wykonywanie)
		{
			return;
		}
		if (cbKasa.Text.Length == 0)
		{
			MessageBox.Show("Podaj z jakiej kasy transmisja ???", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			cbKasa.Focus();
			return;
		}
		if (xN.Checked)
		{
			if (dtpDataOd.Text.Length == 0 && dtpDataOd.Text.Length == 0)
			{
				MessageBox.Show("Podaj okresu transmisji  ???", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				dtpDataOd.Focus();
				return;
			}
		}
		else if (cbPowtorka.Text.Length == 0)
		{
			MessageBox.Show("Wybierz transmisje do powtórzenia ???", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			cbPowtorka.Focus();
			return;
		}
		if (cbTypD.Text.Length == 0)
		{
			MessageBox.Show("Podaj typ dowodów ???", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			cbTypD.Focus();
			return;
		}
		DataTable dataTable = new DataTable();
		string text = "";
		// Reset on every run, so a new fktPaczki row is made unless cbPaczki has a selection.
		UIDp = Guid.Empty;
		NrDow = string.Empty;
		TypDow = (string)cbTypD.SelectedValue;
		NrPaczki = -1;
		if (cbPaczki.Text.Length > 0)
		{
			// Checks again that the selected package still exists and is not approved (DataZatw
			// null), since the combo list can be out of date.
			text = $"SELECT * FROM fktPaczki WHERE (DataZatw Is Null) AND (UID='{(Guid)cbPaczki.SelectedValue}')";
			dataTable = CommonInfo.OpenSQLDataTable(text);
			if (dataTable.Rows.Count == 0)
			{
				MessageBox.Show("Nie ma takiej paczki lub jest już zatwierdzona ???", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				return;
			}
			UIDp = (Guid)dataTable.Rows[0]["UID"];
			NrPaczki = Convert.ToInt16(dataTable.Rows[0]["NrPaczki"]);
		}
		// Set only after every early return above, so the finally block below is the only place
		// that clears it.
		_Wykonywanie = true;
		try
		{
		if (xN.Checked)
		{
			lblUwagi.Text = "Proszę czekać - wybieram dane do transmisji !!!";
			Application.DoEvents();
			// Arguments: year, JK, date range as yyyyMMdd, register number, register document type
			// or '' for all types, and employee number or the literal Null. For example, tbEto
			// "123" sends 123, while "abc" or empty sends Null.
			text = "EXEC fk_TransmisjaKasa_nowa '{0}',{1},'{2:yyyyMMdd}','{3:yyyyMMdd}',{4},'{5}',{6}";
			text = string.Format(text, SqlText(_RokObr), _JK, (DateTime)dtpDataOd.Value, (DateTime)dtpDataDo.Value, Convert.ToInt16(cbKasa.SelectedValue), (cbTyp.Text.Length == 0) ? "" : SqlText((string)cbTyp.SelectedValue), int.TryParse(tbEto.Text, out int nrEto) ? nrEto.ToString() : "Null");
		}
		else
		{
			lblUwagi.Text = "Proszę czekać - przepisuje wybrną transmise !!!";
			Application.DoEvents();
			text = string.Format("EXEC fk_TransmisjaKasa_powt '{0}',{1},'{2}'", SqlText(_RokObr), _JK, (Guid)cbPowtorka.SelectedValue);
		}
		// The first row is expected to hold il (the count of selected items) and UID (the run id).
		dataTable = CommonInfo.OpenSQLDataTable(text);
		if (dataTable.Rows.Count == 0)
		{
			lblUwagi.Text = "";
			Application.DoEvents();
			MessageBox.Show("Brak danych do transmisji ???", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
		}
		else if ((int)dataTable.Rows[0]["il"] == 0)
		{
			lblUwagi.Text = "";
			Application.DoEvents();
			MessageBox.Show("Brak danych do transmisji ???", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
		}
		else
		{
			Guid uidWyk = (Guid)dataTable.Rows[0]["UID"];
			Guid uidKontoWn = Guid.Empty;
			Guid uidKontoMa = Guid.Empty;
			// Account numbers are resolved to fktPlanKont UIDs for this JK and year. An account
			// that is not found leaves Guid.Empty, which is later sent as Null.
			if (tbKontoWn.Text.Length > 0)
			{
				dataTable = new DataTable();
				text = $"SELECT UID FROM fktPlanKont WHERE (Konto='{tbKontoWn.Text.Trim().Replace("'", "''")}') and (JK={_JK}) and (RokObr='{SqlText(_RokObr)}')";
				dataTable = CommonInfo.OpenSQLDataTable(text);
				if (dataTable.Rows.Count > 0)
				{
					uidKontoWn = (Guid)dataTable.Rows[0]["UID"];
				}
			}
			if (tbKontoMa.Text.Length > 0)
			{
				dataTable = new DataTable();
				text = $"SELECT UID FROM fktPlanKont WHERE (Konto='{tbKontoMa.Text.Trim().Replace("'", "''")}') and (JK={_JK}) and (RokObr='{SqlText(_RokObr)}')";
				dataTable = CommonInfo.OpenSQLDataTable(text);
				if (dataTable.Rows.Count > 0)
				{
					uidKontoMa = (Guid)dataTable.Rows[0]["UID"];
				}
			}
			dataTable = new DataTable();
			// With chRap checked, each report becomes one document (grouped by UID_KasaRap, with
			// Symbol and NrDok blank); otherwise each register document becomes one.
			if (chRap.Checked)
			{
				text = $"SELECT UID_KasaRap AS UID, NrRap, Symbol='',NrDok=''\r\n                FROM  fktTransmisjaKasa_wykS\r\n                WHERE UID_fktTransmisjaKasa_wyk = '{uidWyk}'\r\n                GROUP BY  UID_KasaRap,DataOd,  NrRap\r\n                ORDER BY DataOd, NrRap";
			}
			else
			{
				text = $"SELECT UID_KasaDok AS UID, NrRap, Symbol, NrDok\r\n                FROM  fktTransmisjaKasa_wykS\r\n                WHERE UID_fktTransmisjaKasa_wyk = '{uidWyk}'\r\n                GROUP BY  UID_KasaDok,DataOd, NrRap, LPd, Symbol, NrDok\r\n                ORDER BY DataOd, NrRap,LPd";
			}
			dataTable = CommonInfo.OpenSQLDataTable(text);
			// Returns without a message, leaving the progress text in lblUwagi.
			if (dataTable.Rows.Count == 0)
			{
				return;
			}
			// The INSERT does not supply NrPaczki, so the row is read back to get the number the
			// database assigned.
			if (UIDp == Guid.Empty)
			{
				UIDp = Guid.NewGuid();
				string sqlPaczka = "INSERT INTO fktPaczki  (UID, JK,OkrSpr,DataOtwarcia,Opis,Uzytkownik)\r\n                    Values ('{0}', {1}, '{2}', '{3:yyyyMMdd}','{4}','{5}')";
				text = string.Format(sqlPaczka, UIDp, _JK, SqlText(_OkrSpr), DateTime.Now, (tbNazwaPaczki.Text.Length == 0) ? "Transmisja z kasy" : tbNazwaPaczki.Text.Trim().Replace("'", "''"), SqlText(CommonInfo.LoginName));
				CommonInfo.ExecuteNonQuerySQL(text);
				text = $"SELECT * FROM fktPaczki WHERE (DataZatw Is Null) AND (UID='{UIDp}')";
				DataTable dtNowaPaczka = CommonInfo.OpenSQLDataTable(text);
				if (dtNowaPaczka.Rows.Count == 0)
				{
					MessageBox.Show("Paczka nie powstała ???", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
					return;
				}
				NrPaczki = Convert.ToInt16(dtNowaPaczka.Rows[0]["NrPaczki"]);
			}
			else
			{
				// Relies on dtPaczki being the data source of cbPaczki, so SelectedIndex points at
				// the matching row.
				NrPaczki = Convert.ToInt16(dtPaczki.Rows[cbPaczki.SelectedIndex]["NrPaczki"]);
			}
			NrDow = "";
			NrDow1 = "";
			int count = dataTable.Rows.Count;
			// Reserves count numbers before any document is written; the user can cancel here, and
			// nothing has been posted yet at that point.
			NumDow(count);
			if (Nr_Dow.Length == 0)
			{
				lblUwagi.Text = "";
				return;
			}
			// This local i hides the field of the same name. Example: with Nr_Dow "KB-7-" and
			// Lp_Dow 41 and three rows, the loop writes KB-7-42, KB-7-43 and KB-7-44; NrDow1 is
			// KB-7-42 and NrDow is KB-7-44.
			for (int i = 0; i < count; i++)
			{
				lblUwagi.Text = "paczka: " + NrPaczki + "   raport: " + Convert.ToString(dataTable.Rows[i]["NrRap"]) + "  " + Convert.ToString(dataTable.Rows[i]["Symbol"]) + Convert.ToString(dataTable.Rows[i]["NrDok"]);
				Application.DoEvents();
				Lp_Dow++;
				NrDow = Nr_Dow + Lp_Dow.ToString().Trim();
				if (NrDow1.Length == 0)
				{
					NrDow1 = NrDow;
				}
				string sqlDok = "EXEC fk_TransmisjaKasa_nowyDok{0} '{1}','{2}','{3}',{4},'{5}','{6}','{7:yyyyMMdd}','{8:yyyyMMdd}','{9}',{10},{11}";
				// The procedure suffix R or D matches the grouping chosen above, and each call
				// passes the row UID, target package, type, both dates, number and optional
				// accounts.
				text = string.Format(sqlDok, chRap.Checked ? "R" : "D", uidWyk, UIDp, (Guid)dataTable.Rows[i]["UID"], _JK, SqlText(_OkrSpr), SqlText(TypDow), (DateTime)dtpDataDow.Value, (DateTime)dtpDataKs.Value, SqlText(NrDow), (uidKontoWn == Guid.Empty) ? "Null" : ("'" + Convert.ToString(uidKontoWn) + "'"), (uidKontoMa == Guid.Empty) ? "Null" : ("'" + Convert.ToString(uidKontoMa) + "'"));
				CommonInfo.ExecuteNonQuerySQL(text);
			}
			// The follow-up steps run only if at least one document number was produced.
			if (NrDow.Length > 0)
			{
				if (chNal.Checked)
				{
					lblUwagi.Text = "Paczka: " + NrPaczki + "  - łącze należnosci i zobowiązania";
					Application.DoEvents();
					text = "EXEC fk_NalZob_PP '{0}'";
					CommonInfo.ExecuteNonQuerySQL(string.Format(text, UIDp));
				}
				// Sets l45 on the package before calling fk_P45 for it.
				if (ch54.Checked)
				{
					lblUwagi.Text = "Paczka: " + NrPaczki + "  - przenosze 5 -> 4";
					Application.DoEvents();
					text = "UPDATE fktPaczki SET l45= 1 WHERE UID='{0}'";
					CommonInfo.ExecuteNonQuerySQL(string.Format(text, UIDp));
					text = "EXEC fk_P45 '{0}',{1},'{2}',0,'{3}'";
					string sqlP45 = text;
					CommonInfo.ExecuteNonQuerySQL(string.Format(sqlP45, UIDp, _JK, SqlText(_RokObr), SqlText(CommonInfo.LoginName)));
				}
				// Only a new transfer marks its source detail rows with FK = 1; a repeat leaves
				// them as they are.
				if (xN.Checked)
				{
					lblUwagi.Text = "Ustawiam wskaźniki zatwierdzenia w KASIE !!!";
					Application.DoEvents();
					text = "UPDATE tblKasaDokSzcz  SET FK = 1\r\n                        WHERE UID IN(SELECT UID_tblKasaDokSzcz\r\n                        FROM fktTransmisjaKasa_wykS WHERE UID_fktTransmisjaKasa_wyk = '{0}')";
					CommonInfo.ExecuteNonQuerySQL(string.Format(text, uidWyk));
				}
			}
			lblUwagi.Text = "Koniec";
			Application.DoEvents();
			if (NrDow.Length > 0)
			{
				if (NrDow == NrDow1)
				{
					MessageBox.Show("Dow.ksiegowy: " + NrDow + "  w paczce: " + NrPaczki, "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				}
				else
				{
					MessageBox.Show("Dow.ksiegowe od: " + NrDow1 + "  do: " + NrDow + "  w paczce: " + NrPaczki, "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				}
				Application.DoEvents();
			}
			if (Zamknij)
			{
				Close();
			}
			else
			{
				Paczki();
			}
		}
		}
		finally
		{
			_Wykonywanie = false;
		}
	}

	/// <summary>
	/// Doubles single quotes for use inside SQL literals; null stays null.
	/// </summary>
	private static string SqlText(string value)
	{
		return value?.Replace("'", "''");
	}

	/// <summary>
	/// Sets Nr_Dow and the starting Lp_Dow for ilosc new documents, using the numbering mode in
	/// fksJednKalk.NumDow (null counts as 0).
	/// </summary>
	private void NumDow(int ilosc)
	{
		byte sposobNum = 0;
		TypDow = (string)cbTypD.SelectedValue;
		Lp_Dow = 0;
		DataTable dataTable = CommonInfo.OpenSQLDataTable($"SELECT NumDow=IsNull(NumDow,0) FROM fksJednKalk  WHERE JK={_JK}");
		if (dataTable.Rows.Count != 0)
		{
			sposobNum = Convert.ToByte(dataTable.Rows[0]["NumDow"]);
		}
		// Mode 1 gives numbers like MM-Typ-n per period and type, taking the month from the period
		// start (01 when the period has no start date).
		if (sposobNum == 1)
		{
			Nr_Dow = _DataOdO.ToString("MM") + "-" + TypDow.Trim() + "-";
			string commandText = "EXEC fk_NumDowTyp2 {0},'{1}','{2}',{3}";
			dataTable = CommonInfo.OpenSQLDataTable(string.Format(commandText, _JK, SqlText(_OkrSpr), SqlText(TypDow), ilosc));
			// Bl = 1 means fk_NumDowTyp2 found a numbering conflict; NrN is the last number it
			// reports.
			if ((int)dataTable.Rows[0]["Bl"] == 1)
			{
				if (MessageBox.Show("Błąd w numeracji - ostatni numer dowodu  " + TypDow + ":" + Convert.ToString(dataTable.Rows[0]["NrN"]) + "     Czy kontynuować ?", "Uwaga", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
				{
					Lp_Dow = Convert.ToInt32(dataTable.Rows[0]["NrN"]);
				}
				else
				{
					// Clearing Nr_Dow makes SaveData stop before writing anything.
					btnSave.Enabled = true;
					Nr_Dow = string.Empty;
					return;
				}
			}
			else if (dataTable.Rows[0]["Numer"] != DBNull.Value)
			{
				Lp_Dow = Convert.ToInt32(dataTable.Rows[0]["Numer"]);
			}
			// Reserves the block: with Numer 40 and ilosc 3, fksNumeracjaDow is set to 43 and
			// SaveData uses 41 to 43.
			int nowyNumer = Lp_Dow + ilosc;
			commandText = "UPDATE fksNumeracjaDow SET Numer={0} WHERE (JK={1}) AND  (OkrSpr='{2}') AND (Typ='{3}')";
			CommonInfo.ExecuteNonQuerySQL(string.Format(commandText, nowyNumer, _JK, SqlText(_OkrSpr), SqlText(TypDow)));
			return;
		}
		// Any other mode gives Typ-NrPaczki-n. For an existing package it continues after the
		// highest sequence already in fktDowodyKs; for a new package Lp_Dow stays 0, so numbering
		// starts at 1.
		Nr_Dow = TypDow.Trim() + "-" + NrPaczki.ToString().Trim() + "-";
		if (cbPaczki.Text.Length > 0)
		{
			dataTable = CommonInfo.OpenSQLDataTable($"SELECT TOP 1 KNrDow=dbo.fk_KolejnyWNrDow(NrDow) FROM fktDowodyKs WHERE UID_fktPaczki = '{UIDp}' ORDER BY dbo.fk_KolejnyWNrDow(NrDow) DESC");
			if (dataTable.Rows.Count != 0)
			{
				Lp_Dow = Convert.ToInt32(dataTable.Rows[0]["KNrDow"]);
			}
		}
	}

	private void btnSave_Click(object sender, EventArgs e)
	{
		SaveData(Zamknij: false);
	}

	private void btnSaveZ_Click(object sender, EventArgs e)
	{
		SaveData(Zamknij: true);
	}

	private void btnExit_Click(object sender, EventArgs e)
	{
		Close();
	}

	/// <summary>
	/// Parametry.accelHash maps key combinations to actions. Save runs only while btnSave is
	/// enabled, so a locked form cannot save through the key.
	/// </summary>
	private void F_TransKasa_KeyDown(object sender, KeyEventArgs e)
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
				if (btnSave.Enabled)
				{
					SaveData(Zamknij: false);
				}
				break;
			}
			e.Handled = true;
		}
	}

	/// <summary>
	/// Runs once when the form is first displayed; combo data and lock state are built here, not in
	/// the constructor.
	/// </summary>
	private void F_TransKasa_Shown(object sender, EventArgs e)
	{
		frmSettings.ApplySettings(this);
		frmSettings = new FormSettingStore(base.Name);
		chNal.Checked = frmSettings.GetSettingValue("xNal", "0") == "1";
		chRap.Checked = frmSettings.GetSettingValue("xRap", "0") == "1";
		tbKontoWn.Text = frmSettings.GetSettingValue("xKontoWn", "");
		tbKontoMa.Text = frmSettings.GetSettingValue("xKontoMa", "");
		tbEto.Text = frmSettings.GetSettingValue("xEto", "");
		Text = Text + "   - " + _OkrSpr;
		// Each of the three lock sources (rights, period DataBlokady, year DataBlokady) sets
		// _Blokada and disables both save buttons.
		if (CommonInfo.LoginHasAppsRights("T", true))
		{
			_Blokada = true;
			btnSave.Enabled = false;
			btnSaveZ.Enabled = false;
		}
		DataTable dataTable = CommonInfo.OpenSQLDataTable($"SELECT DataOd,DataDo,DataBlokady FROM fksOkresySpraw  WHERE Symbol='{SqlText(_OkrSpr)}'");
		dtpDataOd.Value = DateTime.Now;
		dtpDataDo.Value = DateTime.Now;
		dtpDataKs.Value = DateTime.Now;
		dtpDataDow.Value = DateTime.Now;
		if (dataTable.Rows.Count > 0)
		{
			if (dataTable.Rows[0]["DataOd"] != DBNull.Value)
			{
				_DataOdO = (DateTime)dataTable.Rows[0]["DataOd"];
				// Keeps the posting and document dates inside the period. If today is before
				// DataOd both are moved to DataOd; if after DataDo, to DataDo. MinDate and MaxDate
				// then bound dtpDataKs.
				if ((DateTime)dtpDataKs.Value < _DataOdO)
				{
					dtpDataDow.Value = _DataOdO;
					dtpDataKs.Value = _DataOdO;
				}
				dtpDataKs.MinDate = _DataOdO;
				dtpDataOd.Value = _DataOdO;
			}
			if (dataTable.Rows[0]["DataDo"] != DBNull.Value)
			{
				_DataDoO = (DateTime)dataTable.Rows[0]["DataDo"];
				if ((DateTime)dtpDataKs.Value > _DataDoO)
				{
					dtpDataDow.Value = _DataDoO;
					dtpDataKs.Value = _DataDoO;
				}
				dtpDataKs.MaxDate = _DataDoO;
				dtpDataDo.Value = _DataOdO;
			}
			// The transfer range starts as a single day equal to dtpDataOd.
			dtpDataDo.Value = dtpDataOd.Value;
			if (dataTable.Rows[0]["DataBlokady"] != DBNull.Value)
			{
				_Blokada = true;
				btnSave.Enabled = false;
				btnSaveZ.Enabled = false;
			}
		}
		if (!_Blokada)
		{
			dataTable = CommonInfo.OpenSQLDataTable($"SELECT DataBlokady FROM tblOkresySpraw  WHERE Symbol='{SqlText(_RokObr)}'");
			if (dataTable.Rows.Count > 0 && dataTable.Rows[0]["DataBlokady"] != DBNull.Value)
			{
				_Blokada = true;
				btnSave.Enabled = false;
				btnSaveZ.Enabled = false;
			}
		}
		dataTable = CommonInfo.OpenSQLDataTable($"SELECT K45 FROM fksJednKalk  WHERE JK={_JK}");
		// K45 set for this JK turns on ch54 as the default.
		if (dataTable.Rows.Count != 0 && dataTable.Rows[0]["K45"] != DBNull.Value && (bool)dataTable.Rows[0]["K45"])
		{
			ch54.Checked = true;
		}
		Paczki();
		dtTypD = CommonInfo.OpenSQLDataTable("SELECT Typ,Napis=Typ+' - '+Nazwa FROM fksTypyDow ORDER By Typ");
		cbTypD.DisplayMember = "Napis";
		cbTypD.ValueMember = "Typ";
		cbTypD.DataSource = dtTypD;
		cbTypD.SelectedItem = null;
		// Saved selections are applied inside empty catch blocks, so a value that no longer
		// matches the list is ignored.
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
		dtKasa = CommonInfo.OpenSQLDataTable("SELECT NrKasy, Napis=Convert(varchar(5),NrKasy)+' - '+Nazwa, UID FROM tslKasa ORDER BY NrKasy");
		cbKasa.DisplayMember = "Napis";
		cbKasa.ValueMember = "NrKasy";
		cbKasa.DataSource = dtKasa;
		cbKasa.SelectedItem = null;
		settingValue = frmSettings.GetSettingValue("Kasa", "-1");
		if (settingValue != "-1")
		{
			try
			{
				cbKasa.SelectedValue = Convert.ToInt16(settingValue);
			}
			catch
			{
			}
		}
		// Loads the document types for a register restored from settings, because setting
		// SelectedValue here may not raise the handler with a selection already in place.
		if (cbKasa.Text.Length > 0)
		{
			TypK((Guid)dtKasa.Rows[cbKasa.SelectedIndex]["UID"]);
		}
	}

	/// <summary>
	/// Fills cbTyp with the document types of one register, with nothing selected; an empty choice
	/// means all types in SaveData and the printout.
	/// </summary>
	private void TypK(Guid UIDkasy)
	{
		dtTypK = new DataTable();
		dtTypK = CommonInfo.OpenSQLDataTable($"select Napis=TypDok+' - '+Nazwa, TypDok, Nazwa from tslKasaTyp WHERE UID_kasa = '{UIDkasy}'");
		cbTyp.DisplayMember = "Napis";
		cbTyp.ValueMember = "TypDok";
		cbTyp.DataSource = dtTypK;
		cbTyp.SelectedItem = null;
	}

	/// <summary>
	/// Lists earlier runs for this register whose DataOd falls in the period, newest run first; the
	/// UID feeds fk_TransmisjaKasa_powt.
	/// </summary>
	private void Powtorka(short NrKasy)
	{
		dtPowt = new DataTable();
		dtPowt = CommonInfo.OpenSQLDataTable($"SELECT UID,\r\n            Napis = Convert(Varchar(10),DataOd,105)+'  -  '+  Convert(Varchar(10),DataDo,105)+ ' (wyk: '+convert(varchar(10),DataWyk,105)+CASE WHEN Len(IsNull(TypDok,''))>0 THEN  ', typ dok: '+ TypDok ELSE '' END+')'\r\n            FROM fktTransmisjaKasa_wyk\r\n            WHERE  (DataOd Between '{_DataOdO:yyyyMMdd}' And '{_DataDoO:yyyyMMdd}')  AND (NrKasy = {NrKasy})\r\n            ORDER BY DataWyk DESC, Aktualizacja DESC");
		cbPowtorka.DisplayMember = "Napis";
		cbPowtorka.ValueMember = "UID";
		cbPowtorka.DataSource = dtPowt;
		cbPowtorka.SelectedItem = null;
	}

	/// <summary>
	/// Reloads the open packages for this JK and period, keeping the current choice. A package
	/// passed to the constructor is selected and the combo locked; if it is no longer open, both
	/// UIDs are cleared and the combo is unlocked.
	/// </summary>
	private void Paczki()
	{
		Guid wybrana = Guid.Empty;
		if (cbPaczki.Enabled && cbPaczki.Text.Length > 0)
		{
			wybrana = (Guid)cbPaczki.SelectedValue;
		}
		dtPaczki = CommonInfo.OpenSQLDataTable($"SELECT NrPaczki, UID, Napis=convert(varchar(10),Nrpaczki)+' - '+IsNull(Opis,'')\r\n                    FROM fktPaczki WHERE (DataZatw Is Null) AND (JK={_JK}) AND (OkrSpr='{SqlText(_OkrSpr)}') \r\n                    ORDER BY NrPaczki DESC");
		cbPaczki.DisplayMember = "Napis";
		cbPaczki.ValueMember = "UID";
		cbPaczki.DataSource = dtPaczki;
		cbPaczki.SelectedItem = null;
		if (_UIDp != Guid.Empty)
		{
			cbPaczki.SelectedValue = _UIDp;
			if (cbPaczki.SelectedItem == null)
			{
				_UIDp = Guid.Empty;
				UIDp = Guid.Empty;
				cbPaczki.Enabled = true;
			}
			else
			{
				cbPaczki.Enabled = false;
			}
		}
		else if (wybrana != Guid.Empty)
		{
			cbPaczki.SelectedValue = wybrana;
		}
		else
		{
			cbPaczki.SelectedItem = null;
		}
	}

	/// <summary>
	/// Writes the choices back under the same keys Shown reads, storing -1 when a combo is empty.
	/// </summary>
	private void F_TransKasa_FormClosed(object sender, FormClosedEventArgs e)
	{
		frmSettings.SaveSettings(this);
		frmSettings.SetSettingValue("xNal", chNal.Checked ? "1" : "0");
		frmSettings.SetSettingValue("xRap", chRap.Checked ? "1" : "0");
		frmSettings.SetSettingValue("xKontoWn", tbKontoWn.Text);
		frmSettings.SetSettingValue("xKontoMa", tbKontoMa.Text);
		frmSettings.SetSettingValue("xEto", tbEto.Text);
		if (cbTypD.Text.Length == 0)
		{
			frmSettings.SetSettingValue("TypD", "-1");
		}
		else
		{
			frmSettings.SetSettingValue("TypD", (string)cbTypD.SelectedValue);
		}
		if (cbKasa.Text.Length == 0)
		{
			frmSettings.SetSettingValue("Kasa", "-1");
		}
		else
		{
			frmSettings.SetSettingValue("Kasa", Convert.ToString(cbKasa.SelectedValue));
		}
	}

	/// <summary>
	/// Refreshes the package list each time the form regains focus, unless it is pinned to a
	/// constructor-given package.
	/// </summary>
	private void F_TransKasa_Activated(object sender, EventArgs e)
	{
		if (cbPaczki.Enabled)
		{
			Paczki();
		}
	}

	/// <summary>
	/// Shows the name field only when no existing package is chosen, because SaveData uses that
	/// name only when it inserts a new fktPaczki row.
	/// </summary>
	private void NazwaPaczki()
	{
		if (cbPaczki.Text.Length == 0)
		{
			lblNazwaPaczki.Visible = true;
			tbNazwaPaczki.Visible = true;
		}
		else
		{
			lblNazwaPaczki.Visible = false;
			tbNazwaPaczki.Visible = false;
		}
	}

	private void btnKontoWn_Click(object sender, EventArgs e)
	{
		WyszukajKonto(string.Empty, 1);
	}

	private void btnKontoMa_Click(object sender, EventArgs e)
	{
		WyszukajKonto(string.Empty, 2);
	}

	private void btnEto_Click(object sender, EventArgs e)
	{
		WyszukajPrac("");
	}

	/// <summary>
	/// Delete clears the date; the same applies to dtpDataDo below.
	/// </summary>
	private void dtpDataWod_KeyDown(object sender, KeyEventArgs e)
	{
		if (e.KeyCode == Keys.Delete)
		{
			dtpDataOd.Value = null;
		}
	}

	private void dtpDataWdo_KeyDown(object sender, KeyEventArgs e)
	{
		if (e.KeyCode == Keys.Delete)
		{
			dtpDataDo.Value = null;
		}
	}

	/// <summary>
	/// Opens the account search limited to this JK and year. Co = 1 fills the Wn account and any
	/// other value fills Ma; a cancelled or empty result changes nothing.
	/// </summary>
	private void WyszukajKonto(string PoczKonta, byte Co)
	{
		F_SearchForm searchForm = new F_SearchForm();
		searchForm.SearchQuery = $"SELECT <DisplayFields> FROM fktPlanKont WHERE  (JK={_JK}) AND (RokObr='{SqlText(_RokObr)}') AND <SearchFields> ORDER BY Konto";
		searchForm.KeyField = "Konto";
		searchForm.KeyFieldVisble = true;
		searchForm.Fields4Filter = new string[2] { "Konto", "Nazwa" };
		searchForm.Fields4FilterType = new string[2] { "S", "S" };
		searchForm.FieldsNames = new string[2] { "Konto", "Nazwa" };
		searchForm.AddOnFields = new string[1] { "Wprow" };
		searchForm.AddOnFieldsNames = new string[1] { "Wprow" };
		searchForm.DefaultField = "Konto";
		searchForm.DefaultValues = new string[2] { PoczKonta, "" };
		// A non-empty prefix starts the search at once using StartsWith on Konto.
		if (PoczKonta != string.Empty)
		{
			searchForm.DefaultFieldOperand = F_SearchForm.Operands.StartsWith;
			searchForm.AutoSearch = true;
		}
		searchForm.ConnectionString = CommonInfo.ConnectionString;
		if (searchForm.ShowDialog() != DialogResult.OK || searchForm.KeyValue == null)
		{
			return;
		}
		string text = (string)searchForm.KeyValue;
		if (!(text == string.Empty))
		{
			if (Co == 1)
			{
				tbKontoWn.Text = text;
			}
			else
			{
				tbKontoMa.Text = text;
			}
		}
	}

	/// <summary>
	/// Opens the employee search for JK 0 or the current JK. When the year start date can be read,
	/// it also skips people dismissed before that date; otherwise no dismissal filter is applied.
	/// </summary>
	private void WyszukajPrac(string PoczPrac)
	{
		F_SearchForm searchForm = new F_SearchForm();
		string value;
		try
		{
			value = (string)CommonInfo.ReturnSingleValueFromSQL($"SELECT DaOd=Convert(Varchar(8),DataOd,112) FROM tblOkresySpraw WHERE Symbol='{SqlText(_RokObr)}'");
		}
		catch
		{
			value = "";
		}
		if (value == null)
		{
			value = "";
		}
		if (value.Length == 0)
		{
			searchForm.SearchQuery = $"SELECT <DisplayFields> FROM tblPracownicy WHERE ((JK=0) OR (IsNull(JK,{_JK})={_JK}))  AND <SearchFields>\r\n                            ORDER BY Nazwisko ASC, Imie ASC, NrEto ASC, JK ASC";
		}
		else
		{
			searchForm.SearchQuery = $"SELECT <DisplayFields> FROM tblPracownicy WHERE ((JK=0) OR (IsNull(JK,{_JK})={_JK}))  AND (IsNull(DataZwolnienia,'{value}')>='{value}') AND <SearchFields>\r\n                            ORDER BY Nazwisko ASC, Imie ASC, NrEto ASC, JK ASC";
		}
		searchForm.KeyField = "NrEto";
		searchForm.KeyFieldVisble = false;
		searchForm.Fields4Filter = new string[7] { "Nr Eto", "Nazwisko", "Imie", "Drugie imie", "JK", "Data zatrudnienia", "Data zwolnienia" };
		searchForm.Fields4FilterType = new string[7] { "N", "S", "S", "S", "N", "D", "D" };
		searchForm.FieldsNames = new string[7] { "NrEto", "Nazwisko", "Imie", "ImieDrugie", "JK", "DataZatrudnienia", "DataZwolnienia" };
		searchForm.DefaultField = "Nazwisko";
		searchForm.DefaultValues = new string[7] { "", PoczPrac, "", "", "", "", "" };
		if (PoczPrac.Length > 0)
		{
			searchForm.AutoSearch = true;
		}
		searchForm.ConnectionString = CommonInfo.ConnectionString;
		if (searchForm.ShowDialog() == DialogResult.OK)
		{
			if (searchForm.KeyValue != null)
			{
				// The key field NrEto is read as an int and written to tbEto, which SaveData later
				// parses.
				tbEto.Text = ((int)searchForm.KeyValue).ToString();
			}
			tbEto.Focus();
		}
	}

	/// <summary>
	/// Wired to Click and Leave of both radio buttons. It shows the repeat panel and loads past
	/// runs for the chosen register, or shows the new-transfer panel.
	/// </summary>
	private void xN_Click(object sender, EventArgs e)
	{
		if (xP.Checked)
		{
			panNowa.Visible = false;
			panPowt.Visible = true;
			if (cbKasa.Text.Length > 0)
			{
				Powtorka((short)cbKasa.SelectedValue);
			}
		}
		else
		{
			panPowt.Visible = false;
			panNowa.Visible = true;
		}
	}

	/// <summary>
	/// Changing the register reloads its document types and, in repeat mode, its past runs.
	/// </summary>
	private void cbKasa_SelectedIndexChanged(object sender, EventArgs e)
	{
		if (cbKasa.Text.Length > 0)
		{
			TypK((Guid)dtKasa.Rows[cbKasa.SelectedIndex]["UID"]);
			if (xP.Checked)
			{
				Powtorka((short)cbKasa.SelectedValue);
			}
		}
	}

	/// <summary>
	/// Lists detail lines from approved reports in the date range whose FK is still 0, optionally
	/// limited to one type. Any open F_PrintFR is closed before a new one is shown; an empty result
	/// shows a message instead.
	/// </summary>
	private void btnWydrBl_Click(object sender, EventArgs e)
	{
		string commandText = "SELECT r.DataOd, r.NrRap,\tk.NrKasy, t.TypDok, d.Symbol, d.NrDok, d.DataDok,\r\n\t\t        ds.Napis, ds.Kwota, ds.Konto, ds.Strona, ds.NrFakt\r\n            FROM  dbo.tslKasa k INNER JOIN\r\n                      \tdbo.tblKasaRap r ON k.UID = r.UID_Kasa INNER JOIN\r\n                      \tdbo.tblKasaDok d ON r.UID = d.UID_KasaRap INNER JOIN\r\n                      \tdbo.tblKasaDokSzcz ds ON d.UID = ds.UID_KasaDok LEFT OUTER JOIN\r\n                      \tdbo.tslKasaTyp t ON t.UID = d.UID_KasaTyp\r\n            WHERE  (k.NrKasy= {0}) AND (r.DataZatw IS NOT NULL) AND (IsNull(ds.FK,0) = 0)\r\n\t\t        and (r.DataOd BETWEEN '{1:yyyyMMdd}' AND '{2:yyyyMMdd}') {3}\r\n            ORDER BY r.NrRap, d.lp, ds.lp";
		DataTable dataTable = CommonInfo.OpenSQLDataTable(string.Format(commandText, Convert.ToInt16(cbKasa.SelectedValue), (DateTime)dtpDataOd.Value, (DateTime)dtpDataDo.Value, (cbTyp.Text.Length == 0) ? "" : (" AND (t.TypDok='" + SqlText((string)cbTyp.SelectedValue) + "')")));
		if (dataTable.Rows.Count > 0)
		{
			F_PrintFR printForm = CommonInfo.FindFormOpen<F_PrintFR>();
			if (printForm != null)
			{
				printForm.Close();
			}
			printForm = new F_PrintFR(F_PrintFR.zest.fk_TranKasa);
			printForm.Text += "    Transmisja z systemu P88-Kasa - tabulogram błędów ";
			printForm.ReportFriendlyName = "Transmisja z z systemu P88-Kasa - tabulogram błędów";
			printForm.MdiParent = base.MdiParent;
			printForm.DaneSzczegolowe = dataTable;
			printForm.CurrJK = _JK;
			printForm.CurrTextID = cbKasa.Text;
			printForm.CurrTextID1 = ((DateTime)dtpDataOd.Value).ToString("dd-MM-yyyy");
			// The subtitle shows one date, or a range when the two pickers differ.
			if (dtpDataOd.Text != dtpDataDo.Text)
			{
				printForm.CurrTextID1 = printForm.CurrTextID1 + "  -  " + ((DateTime)dtpDataDo.Value).ToString("dd-MM-yyyy");
			}
			printForm.Show();
		}
		else
		{
			MessageBox.Show("Wszystkie pozycje przeszły do FK", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
		}
	}

	protected override void Dispose(bool disposing)
	{
		if (disposing && components != null)
		{
			components.Dispose();
		}
		base.Dispose(disposing);
	}

	/// <summary>
	/// Builds the controls and wires every event handler used above, including Shown, Activated,
	/// FormClosed and KeyDown; KeyPreview lets the form see keys first.
	/// </summary>
	private void InitializeComponent()
	{
		components = new Container();
		ComponentResourceManager resources = new ComponentResourceManager(typeof(F_TransKasa));
		flpHeader = new FlowLayoutPanel();
		panWyb = new Panel();
		panPowt = new Panel();
		cbPowtorka = new gnComboBoxCtrlEx();
		label9 = new Label();
		panNowa = new Panel();
		cbTyp = new gnComboBoxCtrlEx();
		label7 = new Label();
		dtpDataDo = new gnDateTimePicker();
		dtpDataOd = new gnDateTimePicker();
		label14 = new Label();
		label15 = new Label();
		label10 = new Label();
		panel1 = new Panel();
		ch54 = new CheckBox();
		chNal = new CheckBox();
		chRap = new CheckBox();
		cbKasa = new gnComboBoxCtrlEx();
		label3 = new Label();
		xRodzajT = new GroupBox();
		xP = new RadioButton();
		xN = new RadioButton();
		label8 = new Label();
		label6 = new Label();
		label5 = new Label();
		label4 = new Label();
		panPaczka = new Panel();
		lblNazwaPaczki = new Label();
		tbNazwaPaczki = new gnTextBoxCtrl();
		cbPaczki = new gnComboBoxCtrlEx();
		label1 = new Label();
		panDok = new Panel();
		label11 = new Label();
		tbEto = new gnTextBoxCtrl();
		btnEto = new Button();
		tbKontoMa = new gnTextBoxCtrl();
		btnKontoMa = new Button();
		tbKontoWn = new gnTextBoxCtrl();
		btnKontoWn = new Button();
		dtpDataDow = new gnDateTimePicker();
		label13 = new Label();
		dtpDataKs = new gnDateTimePicker();
		label12 = new Label();
		cbTypD = new gnComboBoxCtrlEx();
		lblUwagi = new Label();
		panKeys = new Panel();
		btnWydrBl = new Button();
		btnSaveZ = new Button();
		btnExit = new Button();
		btnSave = new Button();
		errorProv = new ErrorProvider(components);
		toolTip = new ToolTip(components);
		flpHeader.SuspendLayout();
		panWyb.SuspendLayout();
		panPowt.SuspendLayout();
		panNowa.SuspendLayout();
		dtpDataDo.BeginInit();
		dtpDataOd.BeginInit();
		panel1.SuspendLayout();
		xRodzajT.SuspendLayout();
		panPaczka.SuspendLayout();
		panDok.SuspendLayout();
		dtpDataDow.BeginInit();
		dtpDataKs.BeginInit();
		panKeys.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)errorProv).BeginInit();
		SuspendLayout();
		flpHeader.AutoScroll = true;
		flpHeader.Controls.Add(panWyb);
		flpHeader.Controls.Add(panPaczka);
		flpHeader.Controls.Add(panDok);
		flpHeader.Controls.Add(lblUwagi);
		flpHeader.Dock = DockStyle.Fill;
		flpHeader.FlowDirection = FlowDirection.TopDown;
		flpHeader.Location = new Point(0, 0);
		flpHeader.Margin = new Padding(0);
		flpHeader.Name = "flpHeader";
		flpHeader.Size = new Size(785, 462);
		flpHeader.TabIndex = 0;
		panWyb.BackColor = Color.FloralWhite;
		panWyb.Controls.Add(panPowt);
		panWyb.Controls.Add(panNowa);
		panWyb.Controls.Add(panel1);
		panWyb.Controls.Add(label8);
		panWyb.Controls.Add(label6);
		panWyb.Controls.Add(label5);
		panWyb.Controls.Add(label4);
		panWyb.Dock = DockStyle.Top;
		panWyb.Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Regular, GraphicsUnit.Point, 238);
		panWyb.Location = new Point(3, 3);
		panWyb.Name = "panWyb";
		panWyb.Size = new Size(760, 190);
		panWyb.TabIndex = 0;
		panPowt.Controls.Add(cbPowtorka);
		panPowt.Controls.Add(label9);
		panPowt.Dock = DockStyle.Top;
		panPowt.Location = new Point(0, 183);
		panPowt.Name = "panPowt";
		panPowt.Size = new Size(760, 44);
		panPowt.TabIndex = 26;
		panPowt.Visible = false;
		cbPowtorka.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
		cbPowtorka.AutoCompleteSource = AutoCompleteSource.ListItems;
		cbPowtorka.DisplayMemberColList = new string[0];
		cbPowtorka.FocusedBackColor = Color.LemonChiffon;
		cbPowtorka.FocusedForeColor = Color.Black;
		cbPowtorka.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Regular, GraphicsUnit.Point, 238);
		cbPowtorka.FormattingEnabled = true;
		cbPowtorka.Location = new Point(249, 7);
		cbPowtorka.Margin = new Padding(3, 4, 3, 4);
		cbPowtorka.Name = "cbPowtorka";
		cbPowtorka.Size = new Size(488, 27);
		cbPowtorka.TabIndex = 23;
		label9.AutoSize = true;
		label9.Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Regular, GraphicsUnit.Point, 238);
		label9.Location = new Point(76, 13);
		label9.Name = "label9";
		label9.Size = new Size(72, 17);
		label9.TabIndex = 22;
		label9.Text = "Powtórzyć";
		panNowa.BackColor = Color.FloralWhite;
		panNowa.Controls.Add(cbTyp);
		panNowa.Controls.Add(label7);
		panNowa.Controls.Add(dtpDataDo);
		panNowa.Controls.Add(dtpDataOd);
		panNowa.Controls.Add(label14);
		panNowa.Controls.Add(label15);
		panNowa.Controls.Add(label10);
		panNowa.Dock = DockStyle.Top;
		panNowa.Location = new Point(0, 109);
		panNowa.Name = "panNowa";
		panNowa.Size = new Size(760, 74);
		panNowa.TabIndex = 25;
		cbTyp.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
		cbTyp.AutoCompleteSource = AutoCompleteSource.ListItems;
		cbTyp.DisplayMemberColList = new string[0];
		cbTyp.FocusedBackColor = Color.LemonChiffon;
		cbTyp.FocusedForeColor = Color.Black;
		cbTyp.Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Regular, GraphicsUnit.Point, 238);
		cbTyp.FormattingEnabled = true;
		cbTyp.Location = new Point(249, 40);
		cbTyp.Margin = new Padding(3, 4, 3, 4);
		cbTyp.Name = "cbTyp";
		cbTyp.Size = new Size(488, 24);
		cbTyp.TabIndex = 23;
		label7.AutoSize = true;
		label7.Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Regular, GraphicsUnit.Point, 238);
		label7.Location = new Point(76, 43);
		label7.Name = "label7";
		label7.Size = new Size(121, 17);
		label7.TabIndex = 22;
		label7.Text = "Tylko wybrany typ";
		dtpDataDo.AllowNull = false;
		dtpDataDo.CustomFormat = "dd-MM-yyyy";
		dtpDataDo.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Regular, GraphicsUnit.Point, 238);
		dtpDataDo.Format = DateTimePickerFormat.Custom;
		dtpDataDo.Location = new Point(418, 8);
		dtpDataDo.Name = "dtpDataDo";
		dtpDataDo.ShowWeekNumbers = false;
		dtpDataDo.Size = new Size(130, 26);
		dtpDataDo.TabIndex = 21;
		dtpDataDo.Value = new DateTime(2020, 10, 20, 0, 0, 0, 0);
		dtpDataOd.AllowNull = false;
		dtpDataOd.CustomFormat = "dd-MM-yyyy";
		dtpDataOd.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Regular, GraphicsUnit.Point, 238);
		dtpDataOd.Format = DateTimePickerFormat.Custom;
		dtpDataOd.Location = new Point(248, 7);
		dtpDataOd.Name = "dtpDataOd";
		dtpDataOd.ShowWeekNumbers = false;
		dtpDataOd.Size = new Size(130, 26);
		dtpDataOd.TabIndex = 19;
		dtpDataOd.Value = new DateTime(2020, 10, 20, 0, 0, 0, 0);
		label14.AutoSize = true;
		label14.Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Regular, GraphicsUnit.Point, 238);
		label14.Location = new Point(388, 15);
		label14.Name = "label14";
		label14.Size = new Size(24, 17);
		label14.TabIndex = 20;
		label14.Text = "do";
		label15.AutoSize = true;
		label15.Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Regular, GraphicsUnit.Point, 238);
		label15.Location = new Point(218, 15);
		label15.Name = "label15";
		label15.Size = new Size(24, 17);
		label15.TabIndex = 18;
		label15.Text = "od";
		label10.AutoSize = true;
		label10.Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Bold, GraphicsUnit.Point, 238);
		label10.Location = new Point(76, 17);
		label10.Name = "label10";
		label10.Size = new Size(127, 17);
		label10.TabIndex = 17;
		label10.Text = "Rapory z okresu";
		panel1.Controls.Add(ch54);
		panel1.Controls.Add(chNal);
		panel1.Controls.Add(chRap);
		panel1.Controls.Add(cbKasa);
		panel1.Controls.Add(label3);
		panel1.Controls.Add(xRodzajT);
		panel1.Dock = DockStyle.Top;
		panel1.Location = new Point(0, 0);
		panel1.Name = "panel1";
		panel1.Size = new Size(760, 109);
		panel1.TabIndex = 24;
		ch54.AutoSize = true;
		ch54.Location = new Point(490, 38);
		ch54.Name = "ch54";
		ch54.Size = new Size(129, 21);
		ch54.TabIndex = 32;
		ch54.Text = "przenieść 5 -> 4";
		ch54.UseVisualStyleBackColor = true;
		chNal.AutoSize = true;
		chNal.Location = new Point(490, 16);
		chNal.Name = "chNal";
		chNal.Size = new Size(181, 21);
		chNal.TabIndex = 31;
		chNal.Text = "połączyć w należnościch";
		chNal.UseVisualStyleBackColor = true;
		chRap.AutoSize = true;
		chRap.Location = new Point(249, 32);
		chRap.Name = "chRap";
		chRap.Size = new Size(200, 21);
		chRap.TabIndex = 30;
		chRap.Text = "raport jako jeden dokument";
		chRap.UseVisualStyleBackColor = true;
		cbKasa.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
		cbKasa.AutoCompleteSource = AutoCompleteSource.ListItems;
		cbKasa.DisplayMemberColList = new string[0];
		cbKasa.FocusedBackColor = Color.LemonChiffon;
		cbKasa.FocusedForeColor = Color.Black;
		cbKasa.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Regular, GraphicsUnit.Point, 238);
		cbKasa.FormattingEnabled = true;
		cbKasa.Location = new Point(248, 70);
		cbKasa.Margin = new Padding(3, 4, 3, 4);
		cbKasa.Name = "cbKasa";
		cbKasa.Size = new Size(489, 27);
		cbKasa.TabIndex = 29;
		cbKasa.SelectedIndexChanged += new EventHandler(cbKasa_SelectedIndexChanged);
		label3.AutoSize = true;
		label3.Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Bold, GraphicsUnit.Point, 238);
		label3.Location = new Point(76, 76);
		label3.Name = "label3";
		label3.Size = new Size(56, 17);
		label3.TabIndex = 28;
		label3.Text = "Z kasy";
		xRodzajT.Controls.Add(xP);
		xRodzajT.Controls.Add(xN);
		xRodzajT.Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Regular, GraphicsUnit.Point, 238);
		xRodzajT.Location = new Point(6, 10);
		xRodzajT.Margin = new Padding(3, 4, 3, 4);
		xRodzajT.Name = "xRodzajT";
		xRodzajT.Padding = new Padding(3, 4, 3, 4);
		xRodzajT.Size = new Size(220, 55);
		xRodzajT.TabIndex = 24;
		xRodzajT.TabStop = false;
		xRodzajT.Text = "Rodzaj transmisji";
		xP.AutoSize = true;
		xP.Location = new Point(108, 26);
		xP.Margin = new Padding(3, 4, 3, 4);
		xP.Name = "xP";
		xP.Size = new Size(106, 21);
		xP.TabIndex = 1;
		xP.Text = "powtórzenie ";
		xP.UseVisualStyleBackColor = true;
		xP.Click += new EventHandler(xN_Click);
		xP.Leave += new EventHandler(xN_Click);
		xN.AutoSize = true;
		xN.Checked = true;
		xN.Location = new Point(23, 26);
		xN.Margin = new Padding(3, 4, 3, 4);
		xN.Name = "xN";
		xN.Size = new Size(59, 21);
		xN.TabIndex = 0;
		xN.TabStop = true;
		xN.Text = "nowa";
		xN.UseVisualStyleBackColor = true;
		xN.Click += new EventHandler(xN_Click);
		xN.Leave += new EventHandler(xN_Click);
		label8.AutoSize = true;
		label8.Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Regular, GraphicsUnit.Point, 238);
		label8.Location = new Point(254, 63);
		label8.Name = "label8";
		label8.Size = new Size(0, 17);
		label8.TabIndex = 8;
		label6.AutoSize = true;
		label6.Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Regular, GraphicsUnit.Point, 238);
		label6.Location = new Point(331, 10);
		label6.Name = "label6";
		label6.Size = new Size(0, 17);
		label6.TabIndex = 3;
		label5.AutoSize = true;
		label5.Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Bold, GraphicsUnit.Point, 238);
		label5.Location = new Point(224, 10);
		label5.Name = "label5";
		label5.Size = new Size(0, 17);
		label5.TabIndex = 2;
		label4.AutoSize = true;
		label4.Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Regular, GraphicsUnit.Point, 238);
		label4.Location = new Point(254, 33);
		label4.Name = "label4";
		label4.Size = new Size(0, 17);
		label4.TabIndex = 5;
		panPaczka.Controls.Add(lblNazwaPaczki);
		panPaczka.Controls.Add(tbNazwaPaczki);
		panPaczka.Controls.Add(cbPaczki);
		panPaczka.Controls.Add(label1);
		panPaczka.Location = new Point(3, 199);
		panPaczka.Name = "panPaczka";
		panPaczka.Size = new Size(760, 70);
		panPaczka.TabIndex = 1;
		lblNazwaPaczki.AutoSize = true;
		lblNazwaPaczki.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Regular, GraphicsUnit.Point, 238);
		lblNazwaPaczki.Location = new Point(120, 39);
		lblNazwaPaczki.Name = "lblNazwaPaczki";
		lblNazwaPaczki.Size = new Size(122, 15);
		lblNazwaPaczki.TabIndex = 2;
		lblNazwaPaczki.Text = " Nazwa nowej paczki";
		tbNazwaPaczki.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
		tbNazwaPaczki.AutoSelectText = false;
		tbNazwaPaczki.FocusedBackColor = Color.LemonChiffon;
		tbNazwaPaczki.FocusedForeColor = Color.Black;
		tbNazwaPaczki.Location = new Point(249, 39);
		tbNazwaPaczki.MaxLength = 60;
		tbNazwaPaczki.Name = "tbNazwaPaczki";
		tbNazwaPaczki.Size = new Size(488, 23);
		tbNazwaPaczki.TabIndex = 3;
		tbNazwaPaczki.Text = "Transmisja z kasy";
		cbPaczki.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
		cbPaczki.AutoCompleteSource = AutoCompleteSource.ListItems;
		cbPaczki.DisplayMemberColList = new string[0];
		cbPaczki.FocusedBackColor = Color.LemonChiffon;
		cbPaczki.FocusedForeColor = Color.Black;
		cbPaczki.Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Regular, GraphicsUnit.Point, 238);
		cbPaczki.FormattingEnabled = true;
		cbPaczki.Location = new Point(249, 4);
		cbPaczki.Margin = new Padding(3, 4, 3, 4);
		cbPaczki.Name = "cbPaczki";
		cbPaczki.Size = new Size(488, 24);
		cbPaczki.TabIndex = 1;
		label1.AutoSize = true;
		label1.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Regular, GraphicsUnit.Point, 238);
		label1.Location = new Point(3, 10);
		label1.Name = "label1";
		label1.Size = new Size(245, 15);
		label1.TabIndex = 0;
		label1.Text = " Do istniejącej paczki (puste - nowa paczka)";
		panDok.BackColor = SystemColors.Control;
		panDok.Controls.Add(label11);
		panDok.Controls.Add(tbEto);
		panDok.Controls.Add(btnEto);
		panDok.Controls.Add(tbKontoMa);
		panDok.Controls.Add(btnKontoMa);
		panDok.Controls.Add(tbKontoWn);
		panDok.Controls.Add(btnKontoWn);
		panDok.Controls.Add(dtpDataDow);
		panDok.Controls.Add(label13);
		panDok.Controls.Add(dtpDataKs);
		panDok.Controls.Add(label12);
		panDok.Controls.Add(cbTypD);
		panDok.Dock = DockStyle.Top;
		panDok.Location = new Point(3, 276);
		panDok.Margin = new Padding(3, 4, 3, 4);
		panDok.Name = "panDok";
		panDok.Size = new Size(760, 135);
		panDok.TabIndex = 2;
		label11.AutoSize = true;
		label11.Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Regular, GraphicsUnit.Point, 238);
		label11.Location = new Point(3, 10);
		label11.Name = "label11";
		label11.Size = new Size(94, 17);
		label11.TabIndex = 0;
		label11.Text = "Typ dowodów";
		tbEto.AutoSelectText = false;
		tbEto.FocusedBackColor = Color.LemonChiffon;
		tbEto.FocusedForeColor = Color.Black;
		tbEto.Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Regular, GraphicsUnit.Point, 238);
		errorProv.SetIconAlignment(tbEto, ErrorIconAlignment.MiddleLeft);
		tbEto.Location = new Point(526, 101);
		tbEto.Margin = new Padding(3, 4, 3, 4);
		tbEto.Name = "tbEto";
		tbEto.Size = new Size(211, 23);
		tbEto.TabIndex = 15;
		btnEto.CausesValidation = false;
		btnEto.FlatAppearance.BorderSize = 0;
		btnEto.FlatStyle = FlatStyle.Flat;
		btnEto.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Regular, GraphicsUnit.Point, 238);
		btnEto.Image = (Image)resources.GetObject("btnEto.Image");
		btnEto.ImageAlign = ContentAlignment.MiddleRight;
		btnEto.Location = new Point(350, 100);
		btnEto.Margin = new Padding(3, 4, 3, 4);
		btnEto.Name = "btnEto";
		btnEto.Size = new Size(169, 23);
		btnEto.TabIndex = 14;
		btnEto.TabStop = false;
		btnEto.Text = "Nr ETO pracownika";
		btnEto.TextAlign = ContentAlignment.MiddleLeft;
		btnEto.UseVisualStyleBackColor = true;
		btnEto.Click += new EventHandler(btnEto_Click);
		tbKontoMa.AutoSelectText = false;
		tbKontoMa.FocusedBackColor = Color.LemonChiffon;
		tbKontoMa.FocusedForeColor = Color.Black;
		tbKontoMa.Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Regular, GraphicsUnit.Point, 238);
		errorProv.SetIconAlignment(tbKontoMa, ErrorIconAlignment.MiddleLeft);
		tbKontoMa.Location = new Point(526, 70);
		tbKontoMa.Margin = new Padding(3, 4, 3, 4);
		tbKontoMa.Name = "tbKontoMa";
		tbKontoMa.Size = new Size(211, 23);
		tbKontoMa.TabIndex = 13;
		btnKontoMa.CausesValidation = false;
		btnKontoMa.FlatAppearance.BorderSize = 0;
		btnKontoMa.FlatStyle = FlatStyle.Flat;
		btnKontoMa.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Regular, GraphicsUnit.Point, 238);
		btnKontoMa.Image = (Image)resources.GetObject("btnKontoMa.Image");
		btnKontoMa.ImageAlign = ContentAlignment.MiddleRight;
		btnKontoMa.Location = new Point(350, 69);
		btnKontoMa.Margin = new Padding(3, 4, 3, 4);
		btnKontoMa.Name = "btnKontoMa";
		btnKontoMa.Size = new Size(169, 23);
		btnKontoMa.TabIndex = 12;
		btnKontoMa.TabStop = false;
		btnKontoMa.Text = "Konto przeciwstawne Ma";
		btnKontoMa.TextAlign = ContentAlignment.MiddleLeft;
		btnKontoMa.UseVisualStyleBackColor = true;
		btnKontoMa.Click += new EventHandler(btnKontoMa_Click);
		tbKontoWn.AutoSelectText = false;
		tbKontoWn.FocusedBackColor = Color.LemonChiffon;
		tbKontoWn.FocusedForeColor = Color.Black;
		tbKontoWn.Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Regular, GraphicsUnit.Point, 238);
		errorProv.SetIconAlignment(tbKontoWn, ErrorIconAlignment.MiddleLeft);
		tbKontoWn.Location = new Point(526, 38);
		tbKontoWn.Margin = new Padding(3, 4, 3, 4);
		tbKontoWn.Name = "tbKontoWn";
		tbKontoWn.Size = new Size(211, 23);
		tbKontoWn.TabIndex = 11;
		btnKontoWn.CausesValidation = false;
		btnKontoWn.FlatAppearance.BorderSize = 0;
		btnKontoWn.FlatStyle = FlatStyle.Flat;
		btnKontoWn.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Regular, GraphicsUnit.Point, 238);
		btnKontoWn.Image = (Image)resources.GetObject("btnKontoWn.Image");
		btnKontoWn.ImageAlign = ContentAlignment.MiddleRight;
		btnKontoWn.Location = new Point(350, 40);
		btnKontoWn.Margin = new Padding(3, 4, 3, 4);
		btnKontoWn.Name = "btnKontoWn";
		btnKontoWn.Size = new Size(169, 23);
		btnKontoWn.TabIndex = 10;
		btnKontoWn.TabStop = false;
		btnKontoWn.Text = "Konto przeciwstawne Wn";
		btnKontoWn.TextAlign = ContentAlignment.MiddleLeft;
		btnKontoWn.UseVisualStyleBackColor = true;
		btnKontoWn.Click += new EventHandler(btnKontoWn_Click);
		dtpDataDow.AllowNull = false;
		dtpDataDow.CustomFormat = "dd-MM-yyyy";
		dtpDataDow.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Regular, GraphicsUnit.Point, 238);
		dtpDataDow.Format = DateTimePickerFormat.Custom;
		dtpDataDow.Location = new Point(151, 68);
		dtpDataDow.Name = "dtpDataDow";
		dtpDataDow.ShowWeekNumbers = false;
		dtpDataDow.Size = new Size(130, 26);
		dtpDataDow.TabIndex = 5;
		dtpDataDow.Value = new DateTime(2020, 10, 20, 0, 0, 0, 0);
		label13.AutoSize = true;
		label13.Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Regular, GraphicsUnit.Point, 238);
		label13.Location = new Point(3, 76);
		label13.Name = "label13";
		label13.Size = new Size(100, 17);
		label13.TabIndex = 4;
		label13.Text = "Data dowodów";
		dtpDataKs.AllowNull = false;
		dtpDataKs.CustomFormat = "dd-MM-yyyy";
		dtpDataKs.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Regular, GraphicsUnit.Point, 238);
		dtpDataKs.Format = DateTimePickerFormat.Custom;
		dtpDataKs.Location = new Point(151, 38);
		dtpDataKs.Name = "dtpDataKs";
		dtpDataKs.ShowWeekNumbers = false;
		dtpDataKs.Size = new Size(130, 26);
		dtpDataKs.TabIndex = 3;
		dtpDataKs.Value = new DateTime(2020, 10, 20, 0, 0, 0, 0);
		label12.AutoSize = true;
		label12.Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Regular, GraphicsUnit.Point, 238);
		label12.Location = new Point(3, 46);
		label12.Name = "label12";
		label12.Size = new Size(135, 17);
		label12.TabIndex = 2;
		label12.Text = "Księgować pod datą";
		cbTypD.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
		cbTypD.AutoCompleteSource = AutoCompleteSource.ListItems;
		cbTypD.DisplayMemberColList = new string[0];
		cbTypD.FocusedBackColor = Color.LemonChiffon;
		cbTypD.FocusedForeColor = Color.Black;
		cbTypD.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Regular, GraphicsUnit.Point, 238);
		cbTypD.FormattingEnabled = true;
		cbTypD.Location = new Point(114, 4);
		cbTypD.Margin = new Padding(3, 4, 3, 4);
		cbTypD.Name = "cbTypD";
		cbTypD.Size = new Size(623, 27);
		cbTypD.TabIndex = 1;
		lblUwagi.AutoSize = true;
		lblUwagi.Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Regular, GraphicsUnit.Point, 238);
		lblUwagi.Location = new Point(3, 415);
		lblUwagi.Name = "lblUwagi";
		lblUwagi.Size = new Size(12, 17);
		lblUwagi.TabIndex = 3;
		lblUwagi.Text = " ";
		panKeys.Controls.Add(btnWydrBl);
		panKeys.Controls.Add(btnSaveZ);
		panKeys.Controls.Add(btnExit);
		panKeys.Controls.Add(btnSave);
		panKeys.Dock = DockStyle.Right;
		panKeys.Location = new Point(785, 0);
		panKeys.Name = "panKeys";
		panKeys.Size = new Size(126, 462);
		panKeys.TabIndex = 1;
		btnWydrBl.Anchor = AnchorStyles.Top | AnchorStyles.Right;
		btnWydrBl.CausesValidation = false;
		btnWydrBl.DialogResult = DialogResult.Cancel;
		btnWydrBl.Image = Properties.Resources.Print;
		btnWydrBl.ImageAlign = ContentAlignment.MiddleLeft;
		btnWydrBl.Location = new Point(13, 408);
		btnWydrBl.Name = "btnWydrBl";
		btnWydrBl.Size = new Size(100, 30);
		btnWydrBl.TabIndex = 4;
		btnWydrBl.Text = "Wydruk";
		btnWydrBl.TextAlign = ContentAlignment.MiddleRight;
		btnWydrBl.UseVisualStyleBackColor = true;
		btnWydrBl.Click += new EventHandler(btnWydrBl_Click);
		btnSaveZ.Anchor = AnchorStyles.Top | AnchorStyles.Right;
		btnSaveZ.Image = (Image)resources.GetObject("btnSaveZ.Image");
		btnSaveZ.ImageAlign = ContentAlignment.MiddleLeft;
		btnSaveZ.Location = new Point(13, 19);
		btnSaveZ.Name = "btnSaveZ";
		btnSaveZ.Size = new Size(100, 47);
		btnSaveZ.TabIndex = 3;
		btnSaveZ.Text = "Wykonaj i zamknij";
		btnSaveZ.TextAlign = ContentAlignment.MiddleRight;
		btnSaveZ.UseVisualStyleBackColor = true;
		btnSaveZ.Click += new EventHandler(btnSaveZ_Click);
		btnExit.Anchor = AnchorStyles.Top | AnchorStyles.Right;
		btnExit.CausesValidation = false;
		btnExit.DialogResult = DialogResult.Cancel;
		btnExit.Image = (Image)resources.GetObject("btnExit.Image");
		btnExit.ImageAlign = ContentAlignment.MiddleLeft;
		btnExit.Location = new Point(13, 108);
		btnExit.Name = "btnExit";
		btnExit.Size = new Size(100, 30);
		btnExit.TabIndex = 1;
		btnExit.Text = "Rezygnuje";
		btnExit.TextAlign = ContentAlignment.MiddleRight;
		btnExit.UseVisualStyleBackColor = true;
		btnExit.Click += new EventHandler(btnExit_Click);
		btnSave.Anchor = AnchorStyles.Top | AnchorStyles.Right;
		btnSave.Image = (Image)resources.GetObject("btnSave.Image");
		btnSave.ImageAlign = ContentAlignment.MiddleLeft;
		btnSave.Location = new Point(13, 72);
		btnSave.Name = "btnSave";
		btnSave.Size = new Size(100, 30);
		btnSave.TabIndex = 0;
		btnSave.Text = "Wykonaj";
		btnSave.TextAlign = ContentAlignment.MiddleRight;
		btnSave.UseVisualStyleBackColor = true;
		btnSave.Click += new EventHandler(btnSave_Click);
		errorProv.ContainerControl = this;
		base.AutoScaleDimensions = new SizeF(8f, 16f);
		base.AutoScaleMode = AutoScaleMode.Font;
		AutoValidate = AutoValidate.EnableAllowFocusChange;
		base.CancelButton = btnExit;
		base.ClientSize = new Size(911, 462);
		base.Controls.Add(flpHeader);
		base.Controls.Add(panKeys);
		Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Regular, GraphicsUnit.Point, 238);
		base.FormBorderStyle = FormBorderStyle.FixedDialog;
		base.KeyPreview = true;
		base.MaximizeBox = false;
		base.MinimizeBox = false;
		base.Name = "F_TransKasa";
		base.StartPosition = FormStartPosition.CenterParent;
		Text = "Transmisja danych z systemu P88-Kasa";
		base.Activated += new EventHandler(F_TransKasa_Activated);
		base.FormClosed += new FormClosedEventHandler(F_TransKasa_FormClosed);
		base.Shown += new EventHandler(F_TransKasa_Shown);
		base.KeyDown += new KeyEventHandler(F_TransKasa_KeyDown);
		flpHeader.ResumeLayout(false);
		flpHeader.PerformLayout();
		panWyb.ResumeLayout(false);
		panWyb.PerformLayout();
		panPowt.ResumeLayout(false);
		panPowt.PerformLayout();
		panNowa.ResumeLayout(false);
		panNowa.PerformLayout();
		dtpDataDo.EndInit();
		dtpDataOd.EndInit();
		panel1.ResumeLayout(false);
		panel1.PerformLayout();
		xRodzajT.ResumeLayout(false);
		xRodzajT.PerformLayout();
		panPaczka.ResumeLayout(false);
		panPaczka.PerformLayout();
		panDok.ResumeLayout(false);
		panDok.PerformLayout();
		dtpDataDow.EndInit();
		dtpDataKs.EndInit();
		panKeys.ResumeLayout(false);
		((System.ComponentModel.ISupportInitialize)errorProv).EndInit();
		ResumeLayout(false);
	}
}
