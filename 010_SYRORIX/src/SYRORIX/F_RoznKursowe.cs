/*
 * Lets the user compute exchange-rate differences for one accounting unit and fiscal year and post
 * them as accounting documents, either for receivables and payables (_Typ 0) or for a single
 * chosen account (_Typ 1). When the form is shown it restores the last choices for the current
 * mode, loads the year, its reporting periods, the open packages and the document types, and
 * decides whether saving is locked. Saving validates the fields and runs the matching stored
 * procedure, which returns one row per difference. PaczkaDokument then picks or creates a package
 * and sets the document-number prefix and counter (NrDow, Lp). A second procedure is called for
 * each row to write its document, and on close the choices are saved under keys ending in the mode
 * number.
 */
using lanroVio;
using System;
using System.Data;
using System.Globalization;
using System.Windows.Forms;
using gnCommonControls;
using Microsoft.Data.SqlClient;

namespace SYRORIX
{
	public partial class F_RoznKursowe : Form
	{
		/// <summary>
		/// Values passed in replace the CommonInfo defaults set by the field initializers only when
		/// they are usable: a non-empty period or year, and a JK of zero or more. Field
		/// initializers run before this body, so the readonly fields can still be overwritten here.
		/// </summary>
		public F_RoznKursowe(short JK, string RokObr, string OkrSpr, byte Typ, string Konto)
		{
			InitializeComponent();
			_Typ = Typ;
			if (OkrSpr != string.Empty)
			{
				_OkrSpr = OkrSpr;
			}
			if (RokObr != string.Empty)
			{
				_RokObr = RokObr;
			}
			if (JK > -1)
			{
				_JK = JK;
			}

            // The store is keyed by the form Name; F_RoznKursowe_Shown reads geometry and saved
            // values from it, and FormClosed writes them back.
            frmSettings = new FormSettingStore(Name);  // instancja pamięci rozmiaru i pozycjonowania

            // Both labels start blank until an account with evidence objects and an OE code is
            // chosen.
            lblOEMa.Text = string.Empty; // label z nazwą OE
			lblOEWn.Text = string.Empty; // label z nazwą OE
		}

		#region Deklaracje

		/// <summary>
		/// Fiscal-year symbol; it filters tblOkresySpraw, the chart of accounts and the search
		/// dialogs.
		/// </summary>
		private readonly string _RokObr = CommonInfo.CurrentStringContext2;
		/// <summary>
		/// Current reporting-period symbol, kept in step with cbOkr by Ustawienia; packages and the
		/// number counters are scoped to it.
		/// </summary>
		private string _OkrSpr = CommonInfo.CurrentStringContext;

		/// <summary>
		/// Converted once when the form is built; every query in the form filters on it.
		/// </summary>
		private readonly short _JK = Convert.ToInt16(CommonInfo.CurrentIDContext); // aktualne JK do wyliczania powprowadzanioch dowodów

		private lanroVio.FormSettingStore frmSettings;

		/// <summary>
		/// Period bounds are filled by Ustawienia and year bounds by F_RoznKursowe_Shown; together
		/// they clamp dtpDataKs.
		/// </summary>
		private DateTime _DataOdO = DateTime.MinValue;  // data od okresu sprawozdawczego
		private DateTime _DataDoO = DateTime.MinValue;  // data do okresu sprawozdawczego
		private DateTime _DataOdR = DateTime.MinValue;  // data od roku
		private DateTime _DataDoR = DateTime.MinValue;  // data do roku

		/// <summary>
		/// Set only by Konto(3); Guid.Empty means there is no valid account.
		/// </summary>
		private Guid _UIDk = Guid.Empty; // uid konta 
		/// <summary>
		/// Konto sets these to the account UID only when the account exists and allows posting;
		/// both go to the per-row procedures, so Guid.Empty reaches SQL as an all-zero identifier.
		/// </summary>
		private Guid _UIDwn = Guid.Empty; // uid konta WN
		private Guid _UIDma = Guid.Empty; // uid konta MA

		/// <summary>
		/// Stays Guid.Empty unless every difference goes into one document; the per-row procedure
		/// then receives the literal Null instead of a quoted id.
		/// </summary>
		private Guid UIDd = Guid.Empty; // UIDd Dodano dodania dowodu zbiorczego rozrachunków
		/// <summary>
		/// Set by PaczkaDokument, either to a new GUID inserted into fktPaczki or to the UID
		/// selected in cbPaczki.
		/// </summary>
		private Guid UIDp = Guid.Empty;	// UID paczki

		private DataTable dtPaczki = null;	// zestaw paczek
		private DataTable dtOkrSpr = null;  // zestaw okresów sprawozdawczych
		private DataTable dtTypD = null;    // typy dokumentów

		/// <summary>
		/// Document-number prefix from PaczkaDokument; with chJedenDok it is extended once with Lp
		/// to become the full number.
		/// </summary>
		private string NrDow = "";  // numer dowodu
		private string NrPaczki = "";   // numer paczki
		/// <summary>
		/// First number produced in this save; it stays empty when no rows came back, which
		/// SaveData reports as no data.
		/// </summary>
		private string NrDow1 = string.Empty;  // numer dowodu gdy NrPaczki.Lp dioowod zbiorczy
		/// <summary>
		/// Last number produced; SaveData compares it with NrDow1 to pick a one-document or range
		/// message.
		/// </summary>
		private string NrDow2 = "";    // numer dowodu gdy dowod zbiorczy

		/// <summary>
		/// Chosen by the caller; it decides which panels are shown, which procedure runs and which
		/// setting keys are used.
		/// </summary>
		private readonly byte _Typ;    // 0- należności i zobowiązania, 1- pozostałe rozrachunki
		/// <summary>
		/// True while saving is locked; btnSave.Enabled is always switched together with it.
		/// </summary>
		private bool _Blokada = false;
		/// <summary>
		/// Snapshot of the year-level lock taken at the end of Shown; when true, Ustawienia never
		/// unlocks saving for any period.
		/// </summary>
		private bool _BlokadaR = false;   // blokada okresu rok obr. sprawozdawczego

		/// <summary>
		/// Running document counter: PaczkaDokument seeds it, and each new number takes Lp + 1.
		/// </summary>
		private int Lp = 0;		// liczby kolejne dokumentów

		#endregion Deklaracje

		/// <summary>
		/// ValidateChildren runs the Validating handlers of every enabled control, so both
		/// accounts, the period and the document type must pass before any SQL runs.
		/// </summary>
		private void SaveData()
		{
			if (ValidateChildren(ValidationConstraints.Enabled))
			{
				if (Validate())
				{
					try
					{
						// Values of _Typ other than 0 and 1 run neither path, so NrDow1 stays
						// empty and the no-data branch follows.
						if (_Typ == 0) PrzeksNalZob();
						else if (_Typ == 1) PrzeksRozr();

						string msg = "";
						// NrDow1 is filled only when the procedure returned at least one row, so
						// an empty value means nothing was written.
						if (NrDow1 == string.Empty)
						{
							msg = "Brak danych";
							MessageBox.Show(msg, "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Information);
							DialogResult = DialogResult.No;
						}
						else if (UIDp != Guid.Empty)
						{
							if (NrDow1 != string.Empty)
							{
								if (NrPaczki.Length > 0)
								{
									// Numbers are equal with one collective document or a single
									// row; for example, prefix P with Lp going from 4 to 7 gives
									// the range P5 to P7.
									if (NrDow1 == NrDow2) msg = "Powstał dowód: " + NrDow1 + " w paczce: " + NrPaczki;
									else msg = "Dowody od: " + NrDow1 + "  do: " + NrDow2 + " zostały zapisane w paczce:" + NrPaczki;
									MessageBox.Show(msg, "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Information);
									DialogResult = DialogResult.OK;
								}
							}
						}
						// Close runs after every finished computation, including the no-data case;
						// an exception skips it and leaves the form open.
						Close();
					}
					catch (SqlException ex)
					{
						// Statements already executed before the failing one stay in effect; only
						// the message is shown here.
						CommonInfo.SQLErrorHandlerMsg(ex);
					}
					catch (FormatException)
					{
						// IdKontr throws this for a non-integer entry in either contractor list;
						// Ciag_l and Ciag_b run before any SQL, so nothing has been written by
						// then.
						MessageBox.Show("Nieprawidłowa lista kontrahentów", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
					}
				}
			}
			else
			{
				MessageBox.Show("Nie wszystkie pola zostały prawidłowo wypełnione", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}
		}

		#region Zdarzenia

		/// <summary>
		/// KeyPreview is set, so the form sees the key before the focused control. Any key
		/// registered in Parametry.accelHash is marked handled, even if no case below acts on it.
		/// </summary>
		private void F_RoznKursowe_KeyDown(object sender, KeyEventArgs e)
		{
			e.Handled = false;

			var key = new AcceleratorKey(e.KeyData);
			if (Parametry.accelHash.ContainsKey(key))
			{
				Accelerators _currentAccelerators = (Accelerators)Parametry.accelHash[e.KeyData];

				switch (_currentAccelerators)
				{
					case Accelerators.Exit:
						Close();
						break;
					case Accelerators.Save:
						SaveData();
						break;

					case Accelerators.Search:
						// Search opens the lookup that belongs to the focused field; the first
						// match wins and every branch breaks out of the switch.
						if (tbMaska.Focused || btnMaska.Focused)
						{
							WyszukajKonto(string.Empty, 0);	// maska
							break;
						}
						if (tbKontoWn.Focused || btnKontoWn.Focused)
						{
							WyszukajKonto(string.Empty, 1);	// konto minusowe
							break;
						}
						if (tbKontoMa.Focused || btnKontoMa.Focused)
						{
							WyszukajKonto(string.Empty, 2);	// konto plusowe
							break;
						}
						if (tbKonto.Focused || btnKonto.Focused)
						{
							WyszukajKonto(string.Empty, 3);	// konto przekwalifikowywane w pozostałych rozrachunkach
							break;
						}

						// OE lookups are offered only while the account's OE panel is enabled,
						// that is, when the account keeps evidence objects.
						if (tbOEWn.Focused && panOEWn.Enabled)
						{
							WyszukajOE(tbOEWn.Text, typ: 1);
							break;
						}

						if (tbOEMa.Focused && panOEMa.Enabled)
						{
							WyszukajOE(tbOEMa.Text, typ: 2);
							break;
						}

						// Contractor picks append to the include list (1) or the exclude list (2).
						if (tbKontr.Focused)
						{
							WyszukajKontrahenta(1);
							break;   // ograniczenia dodatnie
						}
						if (tbBezKontr.Focused)
						{
							WyszukajKontrahenta(2);
							break;  // ograniczenia ujemne
						}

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

		private void tbKonto_Validated(object sender, EventArgs e)
		{
			errorProv.SetError(tbKonto, string.Empty);
		}

		/// <summary>
		/// The single account is checked only in mode 1, where its panel is visible; in mode 0 the
		/// hidden box is never rejected.
		/// </summary>
		private void tbKonto_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			if (_Typ == 1)  // pozostałe rozrachunki
			{
				e.Cancel = !Konto(3);
				if (e.Cancel) errorProv.SetError(tbKonto, "Wybierz prawidłowe konto");
			}
		}

		private void tbKontoWn_Validated(object sender, EventArgs e)
		{
			errorProv.SetError(tbKontoWn, string.Empty);
		}

		/// <summary>
		/// Konto returns false for an empty box as well, so a Wn account is mandatory in both
		/// modes.
		/// </summary>
		private void tbKontoWn_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			e.Cancel = !Konto(1);
			if (e.Cancel) errorProv.SetError(tbKontoWn, "Wybierz prawidłowe konto");
		}

		private void tbKontoMa_Validated(object sender, EventArgs e)
		{
			errorProv.SetError(tbKontoMa, string.Empty);
		}

		private void tbKontoMa_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// The same rule applies to the Ma account: it must exist and allow posting.
			e.Cancel = !Konto(2);
			if (e.Cancel) errorProv.SetError(tbKontoMa, "Wybierz prawidłowe konto");
		}

		private void cbOkr_Validated(object sender, EventArgs e)
		{
			errorProv.SetError(cbOkr, string.Empty);
		}

		private void cbOkr_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			if (cbOkr.Text.Length == 0)
			{
				e.Cancel = true;
				if (e.Cancel) errorProv.SetError(cbOkr, "Pole nie może być puste");
			}
		}

		private void cbTypD_Validated(object sender, EventArgs e)
		{
			errorProv.SetError(cbTypD, string.Empty);
		}

		/// <summary>
		/// Typed text alone is not enough; PrzeksNalZob, PrzeksRozr and PaczkaDokument cast
		/// SelectedValue to string, so a list item must be chosen.
		/// </summary>
		private void cbTypD_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			if (cbTypD.Text.Length == 0 || cbTypD.SelectedValue == null)
			{
				e.Cancel = true;
				if (e.Cancel) errorProv.SetError(cbTypD, "Pole nie może być puste");
			}
		}

		/// <summary>
		/// ApplySettings restores geometry first, and the store is then rebuilt so that later reads
		/// and the final save start from a fresh instance for this Name.
		/// </summary>
		private void F_RoznKursowe_Shown(object sender, EventArgs e)
		{
			frmSettings.ApplySettings(this);
			frmSettings = new FormSettingStore(Name); // zabezpieczenie przed zmianą rozmiaru przez zmianę rozdzielczości

			string tmpstr = "-1";

			// Mode 1 hides the contractor and mask restrictions and the partial-payment option,
			// and shows the single-account panel.
			if (_Typ == 1)  // pozostałe rozrachunki
			{
				grOgr.Visible = false;
				panCZ.Visible = false;
				panKonto.Visible = true;
				lblCo.Text = "Pozostałe rozrachunki";

				// Settings keys end in 0 or 1 by mode, so each mode remembers its own choices;
				// "-1" marks a value that was never saved.
				chZatw.Checked = (frmSettings.GetSettingValue("Zatw1", "0") == "1");
				chJedenDok.Checked = (frmSettings.GetSettingValue("JedenDok1", "0") == "1");

				tmpstr = "-1";
				tmpstr = frmSettings.GetSettingValue("KontoWn1", "-1");
				if (tmpstr != "-1")
				{
					tbKontoWn.Text = tmpstr;
					// Konto is run after each restored account so its name, UID and OE panel match
					// the text, just as if the user had typed it.
					Konto(1);
				}
				tmpstr = "-1";
				tmpstr = frmSettings.GetSettingValue("KontoMa1", "-1");
				if (tmpstr != "-1")
				{
					tbKontoMa.Text = tmpstr;
					Konto(2);
				}
				tmpstr = "-1";
				tmpstr = frmSettings.GetSettingValue("Konto1", "-1");
				if (tmpstr != "-1")
				{
					tbKonto.Text = tmpstr;
					Konto(3);
				}
			}
			else // należności i zobowiązania
			{
				chZatw.Checked = (frmSettings.GetSettingValue("Zatw0", "0") == "1");
				chJedenDok.Checked = (frmSettings.GetSettingValue("JedenDok0", "0") == "1");

				tmpstr = "-1";
				tmpstr = frmSettings.GetSettingValue("KontoWn0", "-1");
				if (tmpstr != "-1")
				{
					tbKontoWn.Text = tmpstr;
					Konto(1);
				}
				tmpstr = "-1";
				tmpstr = frmSettings.GetSettingValue("KontoMa0", "-1");
				if (tmpstr != "-1")
				{
					tbKontoMa.Text = tmpstr;
					Konto(2);
				}
				chCZ.Checked = (frmSettings.GetSettingValue("CZ0", "0") == "1");

				tmpstr = "-1";
				tmpstr = frmSettings.GetSettingValue("Maska0", "-1");
				if (tmpstr != "-1")
				{
					tbMaska.Text = tmpstr;
				}

				tmpstr = "-1";
				tmpstr = frmSettings.GetSettingValue("Kontr0", "-1");
				if (tmpstr != "-1")
				{
					tbKontr.Text = tmpstr;
				}

				tmpstr = "-1";
				tmpstr = frmSettings.GetSettingValue("BezKontr0", "-1");
				if (tmpstr != "-1")
				{
					tbBezKontr.Text = tmpstr;
				}
			}


			// Operation and document dates start at today; the booking date is clamped into the
			// fiscal year below.
			dtpDataOper.Value = DateTime.Now;
			dtpDataDow.Value = DateTime.Now;


			// Reads the fiscal-year row for _RokObr; today is used as the booking date only when
			// it falls inside the year, otherwise the nearer year boundary is used.
			DataTable dtt = CommonInfo.OpenSQLDataTable($"SELECT DataOd,DataDo,DataBlokady FROM tblOkresySpraw " +
                $" WHERE Symbol='{_RokObr}'", false, null);
			if (dtt.Rows.Count > 0)
			{
				_DataOdR = (DateTime)dtt.Rows[0]["DataOd"];
				_DataDoR = (DateTime)dtt.Rows[0]["DataDo"];

				if (DateTime.Now < _DataOdR) dtpDataKs.Value = _DataOdR;
				else if (DateTime.Now > _DataDoR) dtpDataKs.Value = _DataDoR;
				else dtpDataKs.Value = DateTime.Now;
			}
			else
				Close();

			// Lists reporting periods whose start falls inside the fiscal year, newest first, so
			// row 0 is the latest period.
			dtOkrSpr = CommonInfo.OpenSQLDataTable($"SELECT o.* FROM fksOkresySpraw o INNER JOIN tblOkresySpraw r" +
                $"            ON o.DataOd BETWEEN r.DataOd And R.DataDo WHERE r.Symbol='{_RokObr}' ORDER BY o.DataOd DESC", false, null);
			cbOkr.DisplayMember = "Symbol";
			cbOkr.ValueMember = "Symbol";
			cbOkr.DataSource = dtOkrSpr;
			// The passed or context period is preselected; if it is not in the list, the newest
			// period is used instead.
			cbOkr.SelectedValue = _OkrSpr;
			if (cbOkr.SelectedItem == null)
			{
				_OkrSpr = (string)dtOkrSpr.Rows[0]["Symbol"];
				if (_OkrSpr.Length == 0) Close();
				cbOkr.SelectedValue = _OkrSpr;
			}

			// Packages must be loaded after _OkrSpr is settled, because Paczki filters on it.
			Paczki(); // wybór paczek

			// The display text joins code and name, for example "X - name", while SelectedValue
			// holds the code alone.
			dtTypD = CommonInfo.OpenSQLDataTable("SELECT Typ,Nazwa=Typ+' - '+Nazwa FROM fksTypyDow ORDER By Typ", false, null);
			cbTypD.DisplayMember = "Nazwa";
			cbTypD.ValueMember = "Typ";
			cbTypD.DataSource = dtTypD;
			// Nothing is preselected unless a saved type for this mode is restored below.
			cbTypD.SelectedItem = null;

			tmpstr = "-1";
			if (_Typ == 0)
			{
				tmpstr = frmSettings.GetSettingValue("TypD0", "-1");
			}
			else
			{
				tmpstr = frmSettings.GetSettingValue("TypD1", "-1");
			}
			if (tmpstr != "-1")
			{
				cbTypD.SelectedValue = tmpstr;
			}

			// BLOKADA

			if (CommonInfo.LoginHasAppsRights("D", true, false))
			{
				// When LoginHasAppsRights returns true for these arguments, saving stays locked
				// for the whole session, and the year and period checks are not needed.
				_Blokada = true;
				btnSave.Enabled = false;
			}

			if (!_Blokada)
			{
				dtt = new DataTable();
				// A non-null DataBlokady on the fiscal-year row locks saving in every period of
				// that year.
				dtt = CommonInfo.OpenSQLDataTable($"SELECT DataBlokady FROM tblOkresySpraw  WHERE Symbol='{_RokObr}'", false, null);

				if (dtt.Rows.Count > 0 && dtt.Rows[0]["DataBlokady"] != DBNull.Value)
				{
					_Blokada = true;
					btnSave.Enabled = false;
				}
			}

			// Ustawienia runs after this snapshot, so a year-level or rights lock cannot be undone
			// by a period without its own lock date.
			_BlokadaR = _Blokada;

			// *********

			Ustawienia();   // ustawienia wg wybranego okresu sprawozdawczego

		}

		/// <summary>
		/// Loads packages not yet approved (DataZatw null) for this JK and the current _OkrSpr,
		/// newest first, with UID as the value. Nothing is selected afterwards, so PaczkaDokument
		/// creates a new package unless the user picks one.
		/// </summary>
		private void Paczki()
		{
			dtPaczki = new DataTable();
			dtPaczki = CommonInfo.OpenSQLDataTable($"SELECT NrPaczki, UID, l45, Napis=convert(varchar(10),NrPaczki)+' - '+IsNull(Opis,'')" +
                $"                    FROM fktPaczki WHERE (DataZatw Is Null) AND (JK={_JK}) AND (OkrSpr='{_OkrSpr}') " +
                $"                    ORDER BY NrPaczki DESC", false, null);
			cbPaczki.DisplayMember = "Napis";
			cbPaczki.ValueMember = "UID";
			cbPaczki.DataSource = dtPaczki;
			cbPaczki.SelectedItem = null;
		}

		/// <summary>
		/// Syncs _OkrSpr with cbOkr, reloading packages when it changes, then reads the period row
		/// to set the lock and the allowed booking dates. If the period row is missing, the form
		/// closes.
		/// </summary>
		private void Ustawienia()
		{
			if (_OkrSpr != (string)cbOkr.SelectedValue)
			{
				_OkrSpr = (string)cbOkr.SelectedValue;
				Paczki();
			}
			var dt1 = CommonInfo.OpenSQLDataTable($"SELECT DataOd,DataDo,DataBlokady FROM fksOkresySpraw" +
                $"  WHERE Symbol='{_OkrSpr}'", false, null);

			if (dt1.Rows.Count > 0)
			{
				// The period's own lock date decides only when no year-level or rights lock
				// exists; a period without a date re-enables saving.
				if (!_BlokadaR)
				{
					if (dt1.Rows[0]["DataBlokady"] != DBNull.Value)
					{
						_Blokada = true;
						btnSave.Enabled = false;
					}
					else
					{
						_Blokada = false;
						btnSave.Enabled = true;
					}
				}

				// The range is first reset to the whole year, so moving from a short period to
				// another starts from the year bounds before narrowing.
				dtpDataKs.MinDate = _DataOdR;
				dtpDataKs.MaxDate = _DataDoR;

				if (dt1.Rows[0]["DataOd"] != DBNull.Value)
				{
					_DataOdO = (DateTime)dt1.Rows[0]["DataOd"];
					// The value is pulled inside the period before the limits change; for example,
					// a booking date before the period start moves to the first day of the period.
					if ((DateTime)dtpDataKs.Value < _DataOdO) dtpDataKs.Value = _DataOdO;
					dtpDataKs.MinDate = _DataOdO;
				}

				if (dt1.Rows[0]["DataDo"] != DBNull.Value)
				{
					_DataDoO = (DateTime)dt1.Rows[0]["DataDo"];
					if ((DateTime)dtpDataKs.Value > _DataDoO) dtpDataKs.Value = _DataDoO;
					dtpDataKs.MaxDate = _DataDoO;
				}
			}
			else
			{
				Close();
			}
		}

		#region Konta

		private void btnKontoWn_Click(object sender, EventArgs e)
		{
			WyszukajKonto(string.Empty, 1);		//  konto WN
		}

		private void btnKontoMa_Click(object sender, EventArgs e)
		{
			WyszukajKonto(string.Empty, 2);		//  konto Ma
		}

		private void btnMaska_Click(object sender, EventArgs e)
		{
			WyszukajKonto(string.Empty, 0);		// maska konta; szukanie , lub -
		}

		private void btnKonto_Click(object sender, EventArgs e)
		{
			WyszukajKonto(string.Empty, 3);   // konto
        }

		/// <summary>
		/// Opens the search dialog over accounts that allow posting (Wprow=1) in this JK and year;
		/// the dialog fills the &lt;DisplayFields&gt; and &lt;SearchFields&gt; placeholders itself.
		/// Co picks the target box: 0 mask, 1 Wn, 2 Ma, 3 single account.
		/// </summary>
		private void WyszukajKonto(string PoczKonta, byte Co)
		{
			using var dlg = new F_SearchForm();

			dlg.SearchQuery = $"SELECT <DisplayFields> FROM fktPlanKont WHERE (Wprow=1) AND (JK={_JK}) AND (RokObr='{_RokObr}') AND <SearchFields> ORDER BY Konto";
			dlg.KeyField = "Konto";
			dlg.KeyFieldVisble = true;

			dlg.Fields4Filter = new string[2] { "Konto", "Nazwa" };
			dlg.Fields4FilterType = new string[2] { "S", "S" };
			dlg.FieldsNames = new string[2] { "Konto", "Nazwa" };

			dlg.DefaultField = "Konto";
			dlg.DefaultValues = new string[2] { PoczKonta, "" };
			// Every caller in this form passes an empty prefix, so the dialog opens without an
			// automatic search.
			if (PoczKonta != string.Empty)
			{
				dlg.DefaultFieldOperand = F_SearchForm.Operands.StartsWith;
				dlg.AutoSearch = true;
			}

			dlg.ConnectionString = CommonInfo.ConnectionString;

			if (dlg.ShowDialog() == DialogResult.OK)
			{
				switch (Co)
				{
					case 0:	// maska
						if (dlg.KeyValue != null)
						{
							tbMaska.Text = (string)dlg.KeyValue;
						}
						else
						{
							// OK with no row selected clears the box rather than keeping the old
							// text.
							tbMaska.Text = "";
						}
						break;
					case 1: // konto WN
						if (dlg.KeyValue != null)
						{
							tbKontoWn.Text = (string)dlg.KeyValue;
						}
						else
						{
							tbKontoWn.Text = "";
						}
						break;
					case 2: // konto MA
						if (dlg.KeyValue != null)
						{
							tbKontoMa.Text = (string)dlg.KeyValue;
						}
						else
						{
							tbKontoMa.Text = "";
						}
						break;
					case 3: // konto pozostałe rozrachunki
						if (dlg.KeyValue != null)
						{
							tbKonto.Text = (string)dlg.KeyValue;
						}
						else
						{
							tbKonto.Text = "";
						}
						break;
				}
			}
			// Konto reruns even after Cancel, so the label, UID and OE panel always match the box;
			// the mask (0) is never looked up.
			if (Co > 0) Konto(Co);
		}

		/// <summary>
		/// Searches current evidence objects (Aktualny = 1); typ 1 fills the Wn fields, any other
		/// value the Ma fields.
		/// </summary>
		private void WyszukajOE(string PoczOE, byte typ)
		{
			using var dlg = new F_SearchForm();

			dlg.SearchQuery = "SELECT <DisplayFields> FROM fksObiektyEwidencyjne " +
				"WHERE Aktualny = 1 AND <SearchFields> ORDER BY OE";
			dlg.KeyField = "OE";
			dlg.KeyFieldVisble = true;

			dlg.Fields4Filter = new string[] { "OE", "Nazwa" };
			dlg.Fields4FilterType = new string[] { "S", "S" };
			dlg.FieldsNames = new string[] { "OE", "Nazwa" };

			dlg.DefaultField = "OE";
			dlg.DefaultValues = new string[] { PoczOE, "" };
			if (PoczOE != string.Empty)
			{
				dlg.DefaultFieldOperand = F_SearchForm.Operands.StartsWith;
				dlg.AutoSearch = true;
			}

			dlg.ConnectionString = CommonInfo.ConnectionString;

			if (dlg.ShowDialog() == DialogResult.OK && dlg.KeyValue != null)
			{
				string OE = (string)dlg.KeyValue;
				// An empty key clears only the name label; the typed code is kept.
				if (OE != string.Empty)
				{
					if (typ == 1)
					{
						tbOEWn.Text = OE;
						// A row whose name is null shows an empty label.
						lblOEWn.Text = dlg.CurrentRow()["Nazwa"] as string ?? string.Empty;
					}
					else
					{
						tbOEMa.Text = OE;
						lblOEMa.Text = dlg.CurrentRow()["Nazwa"] as string ?? string.Empty;
					}
					return;
				}
				if (typ == 1)
					lblOEWn.Text = "";
				else
					lblOEMa.Text = "";
			}
		}

		/// <summary>
		/// F_OE_Add is opened with Guid.Empty; on OK the new code and name are copied into the Wn
		/// or Ma fields.
		/// </summary>
		private void AddOE(byte typ)
		{
			using var dlg = new F_OE_Add(Guid.Empty);
			if (dlg.ShowDialog() == DialogResult.OK)
			{
				if (typ == 1)
				{
					tbOEWn.Text = dlg.CurrOE;
					lblOEWn.Text = dlg.CurrNazwa;
				}
				else
				{
					tbOEMa.Text = dlg.CurrOE;
					lblOEMa.Text = dlg.CurrNazwa;
				}
			}
		}

		/// <summary>
		/// Prefix match: the first OE in code order whose opening characters equal the typed text
		/// wins, and the box is replaced with the full code. For example, typing AB when AB01 is
		/// the first code starting with AB turns the box into AB01.
		/// </summary>
		private bool SprawdzOE(string OE, byte typ)
		{
            DataTable dt = CommonInfo.OpenSQLDataTable($"SELECT OE,Nazwa from fksObiektyEwidencyjne WHERE" +
                $"                             (Substring(IsNull(OE,''),1,{OE.Length})='{OE.Replace("'", "''")}') ORDER BY OE", false, null);
			if (dt.Rows.Count > 0)
			{
				if (typ == 1)
				{
					tbOEWn.Text = (string)dt.Rows[0]["OE"];
					lblOEWn.Text = (string)dt.Rows[0]["Nazwa"];
				}
				else
				{
					tbOEMa.Text = (string)dt.Rows[0]["OE"];
					lblOEMa.Text = (string)dt.Rows[0]["Nazwa"];
				}
				return true;
			}

			if (typ == 1)
				lblOEWn.Text = string.Empty;
			else
				lblOEMa.Text = string.Empty;

			return false;
		}

		/// <summary>
		/// Searches tblKlienci rows with Rodzaj 'F' and appends the chosen IDOdbiorcy to a comma
		/// list, for example "12" plus 40 gives "12,40"; Ciag_l or Ciag_b later parse that list.
		/// </summary>
		private void WyszukajKontrahenta(byte Co)
		{
			using var dlg = new F_SearchForm();

			dlg.SearchQuery = "SELECT <DisplayFields> FROM tblKlienci WHERE  (Rodzaj='F') AND <SearchFields>";

			dlg.KeyField = "IDOdbiorcy";
			dlg.KeyFieldVisble = true;

			dlg.Fields4Filter = new string[9] { "Aktualny", "ID Odbiorcy", "ID Płatnika", "NIP", "Akronim", "Nazwa firmy", "Ulica", "Miasto", "Typ klienta" };
			dlg.Fields4FilterType = new string[9] { "B", "N", "N", "S", "S", "S", "S", "S", "S" };
			dlg.FieldsNames = new string[9] { "Aktualny", "IDOdbiorcy", "IDPLatnika", "NIP_BEZ", "Akronim", "Nazwa_firmy", "Ulica", "Miasto", "Typ_KLienta" };

			// The first filter defaults to "Tak", so only current clients are listed at first.
			dlg.DefaultValues = new string[9] { "Tak", string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty };
			dlg.DefaultField = "Nazwa firmy";

			dlg.ConnectionString = CommonInfo.ConnectionString;
			if (dlg.ShowDialog() == DialogResult.OK)
			{
				if (dlg.KeyValue != null)
				{
					switch (Co)
					{
						case 1: // ograniczenia dodatnie
							tbKontr.Text += (tbKontr.TextLength == 0 ? string.Empty : ",") + dlg.KeyValue.ToString();
							break;
						case 2: // ograniczenia ujemne
							tbBezKontr.Text += (tbBezKontr.TextLength == 0 ? string.Empty : ",") + dlg.KeyValue.ToString();
							break;
					}
				}

				// Focus returns to the list box whenever the dialog ends with OK, even if no row
				// was chosen.
				if (Co == 1)
				{
					tbKontr.Focus();
				}
				else if (Co == 2)
				{
					tbBezKontr.Focus();
				}
			}
		}


		/// <summary>
		/// Leave refreshes the label and UID as focus moves, apart from the Validating check that
		/// can hold focus.
		/// </summary>
		private void tbKontoWn_Leave(object sender, EventArgs e)
		{
			Konto(1);  // konto WN
		}

		private void tbKontoMa_Leave(object sender, EventArgs e)
		{
			Konto(2);  // konto MA	
		}

		private void tbKonto_Leave(object sender, EventArgs e)
		{
			Konto(3);	// konto pozostałe rozrachunki
		}

		/// <summary>
		/// Looks up the account in the Wn (1), Ma (2) or single (3) box for this JK and year, then
		/// sets its UID field and name label. It returns true only for a found account; for 1 and 2
		/// the account must also allow posting. An empty box resets the UID and label and returns
		/// false without a query.
		/// </summary>
		private bool Konto(byte Co)
		{
			bool tmp = false;
			var nrKonta = "";

			switch (Co)
			{
				case 1:	// konto WN
					nrKonta = tbKontoWn.Text;
					if (nrKonta.Length == 0)
					{
						_UIDwn = Guid.Empty;
						lblKontoWn.Text = string.Empty;
						return tmp;
					}
					break;
				case 2: // konto MA
					nrKonta = tbKontoMa.Text;
					if (nrKonta.Length == 0)
					{
						_UIDma = Guid.Empty;
						lblKontoMa.Text = string.Empty;
						return tmp;
					}
					break;
				case 3: // konto pozostałe rozrachunki
					nrKonta = tbKonto.Text;
					if (nrKonta.Length == 0)
					{
						_UIDk = Guid.Empty;
						lblKonto.Text = string.Empty;
						return tmp;
					}
					break;
			}

            // The account number is trimmed and its quotes doubled; a null Wprow is read as 0, so
            // such an account cannot be posted to.
            DataTable dt = CommonInfo.OpenSQLDataTable($"select  UID, Nazwa, Wprow=IsNull(Wprow,0), ObiektEwid" +
                $"                    FROM fktPlanKont " +
                $"                    WHERE (JK={_JK}) AND (RokObr='{_RokObr}') AND (Konto='{nrKonta.Trim().Replace("'", "''")}')", false, null);

			switch (Co)
			{
				case 1: // konto WN
					// A missing or non-posting Wn account clears its UID and disables and empties
					// the OE panel, so no stale OE code is sent.
					if (dt.Rows.Count == 0)
					{
						lblKontoWn.Text = "Nie ma takiego konta !!!";
						_UIDwn = Guid.Empty;
						tbOEWn.Text = string.Empty;
						panOEWn.Enabled = false;
						lblOEWn.Text = string.Empty;
					}
					else if ((bool)dt.Rows[0]["Wprow"] == false)
					{
						lblKontoWn.Text = "Na koncie nie można księgować !!!";
						_UIDwn = Guid.Empty;
						tbOEWn.Text = string.Empty;
						panOEWn.Enabled = false;
						lblOEWn.Text = string.Empty;
					}
					else
					{
						_UIDwn = (Guid)dt.Rows[0]["UID"];
						lblKontoWn.Text = (string)dt.Rows[0]["Nazwa"];
						// The OE panel is enabled only for accounts flagged ObiektEwid; otherwise
						// any OE code entered earlier is cleared.
						if (Convert.ToBoolean(dt.Rows[0]["ObiektEwid"]))
						{
							panOEWn.Enabled = true;
						}
						else
						{
							tbOEWn.Text = string.Empty;
							panOEWn.Enabled = false;
							lblOEWn.Text = string.Empty;
						}
						tmp = true;
					}
					break;
				case 2:	// konto MA
					if (dt.Rows.Count == 0)
					{
						lblKontoMa.Text = "Nie ma takiego konta !!!";
						_UIDma = Guid.Empty;
						tbOEMa.Text = string.Empty;
						panOEMa.Enabled = false;
						lblOEMa.Text = string.Empty;
					}
					else if ((bool)dt.Rows[0]["Wprow"] == false)
					{
						lblKontoMa.Text = "Na koncie nie można księgować !!!";
						_UIDma = Guid.Empty;
						tbOEMa.Text = string.Empty;
						panOEMa.Enabled = false;
						lblOEMa.Text = string.Empty;
					}
					else
					{
						_UIDma = (Guid)dt.Rows[0]["UID"];
						lblKontoMa.Text = (string)dt.Rows[0]["Nazwa"];
						if (Convert.ToBoolean(dt.Rows[0]["ObiektEwid"]))
						{
							panOEMa.Enabled = true;
						}
						else
						{
							tbOEMa.Text = string.Empty;
							panOEMa.Enabled = false;
							lblOEMa.Text = string.Empty;
						}
						tmp = true;
					}
					break;
				case 3: // konto pozostałe rozrachunki
					// For the single account only its existence is checked; Wprow is not tested
					// here.
					if (dt.Rows.Count == 0)
					{
						lblKonto.Text = "Nie ma takiego konta !!!";
						_UIDk = Guid.Empty;
					}
					else
					{
						_UIDk = (Guid)dt.Rows[0]["UID"];
						lblKonto.Text = (string)dt.Rows[0]["Nazwa"];
						tmp = true;
					}
					break;
			}

			return tmp;
		}

		#endregion Konta

		private void cbOkr_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Only a change made by the user (combo focused) triggers Ustawienia; the selections
			// made in code during Shown do not, because Shown calls Ustawienia itself once the
			// year dates are known.
			if (cbOkr.Focused)
			{
				Ustawienia();
			}
		}

		private void cbPaczki_SelectedIndexChanged(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Builds the contractor filters, recreates the #lRoznice temp table, and calls
		/// fk_RoznKursowe, which returns one row per difference. PaczkaDokument then sets the
		/// package and numbering, and fk_RoznKursowe_nowyDok is called once for each row.
		/// </summary>
		private void PrzeksNalZob()
		{
			string UIDKontrahentaLubNull = "";
			string UIDKontrahentaBezNull = "";
			// A fresh identifier per run, passed as the procedure's first argument.
			Guid UID_DNot = Guid.NewGuid();
			UIDd = Guid.Empty;			// UIDd dodania dowodu zbiorczego rozrachunków

            panUwagi.Text = "Proszę czekać - trwa wyliczanie różnic kursowych !!!";
            // DoEvents lets the status panel repaint before the long-running SQL starts.
            Application.DoEvents();


            //wybór kontrahentów
            if (tbKontr.Text.Length > 0)
			{
				// For example, "1,5-9" becomes "ds.IDKontrahenta = 1 OR ( ds.IDKontrahenta BETWEEN
				// 5 AND 9 )".
				UIDKontrahentaLubNull = Ciag_l("ds.IDKontrahenta", tbKontr.Text);
			}
			if (tbBezKontr.Text.Length > 0)
			{
				// For example, "3" becomes "ds.IDKontrahenta <> 3"; an empty box leaves the
				// argument as an empty string.
				UIDKontrahentaBezNull = Ciag_b("ds.IDKontrahenta", tbBezKontr.Text);
			}

			// wybór różnic kursowych

			CommonInfo.ExecuteNonQuerySQL("IF ((SELECT OBJECT_ID('tempdb..#lRoznice')) IS NOT NULL) DROP TABLE #lRoznice");
			// Any previous #lRoznice is dropped first, so creating the table here does not fail on
			// a second run.
			CommonInfo.ExecuteNonQuerySQL("CREATE TABLE #lRoznice (UID	uniqueidentifier DEFAULT newid() PRIMARY KEY,"
				+ "UID_t uniqueidentifier, WSK nvarchar(1), UID_fktDowodyKsSzcz uniqueidentifier,"
				+ "Konto nvarchar(30), NazwaK nvarchar(250), Typ nvarchar(1), Wn money, Ma money, Waluta nvarchar(3),"
				+ "Odsetki money, Faktura nvarchar(30), DataWystawienia datetime, TerminZaplaty datetime,"
				+ "DataZaplaty datetime, UID_ROR uniqueidentifier, ArchROR bit, NazwaROR nvarchar(100), DataDow datetime,"
				+ "NrDow nvarchar(20), DataZatw datetime, DataR datetime, UID_R uniqueidentifier, lp0 smallint,"
				+ "lp	smallint, WnW money, MaW money, IDKontrahenta int, "
                + "TabOds nvarchar(2), DataKs datetime, DataI datetime, Tresc nvarchar(100), lp1 smallint,"
				+ "JK smallint,  IDKontrahentaR int)");

			// Arguments in order: run id, JK, year, approved-only flag, include filter, exclude
			// filter, booking date as yyyyMMdd, mask and partial-payment flag. In the mask, *
			// becomes % and ? becomes _, so "20*" is sent as "20%".
			var strq = "EXEC fk_RoznKursowe '{0}',{1},'{2}',{3},'{4}','{5}','{6:yyyyMMdd}','{7}',{8}";
			var dt = CommonInfo.OpenSQLDataTable(string.Format(strq, UID_DNot, _JK, _RokObr,
				chZatw.Checked ? "1" : "0", UIDKontrahentaLubNull.Replace("'", "''"), UIDKontrahentaBezNull.Replace("'", "''"),
				dtpDataKs.Value,
				tbMaska.Text.Length == 0 ? "" : tbMaska.Text.Replace("*", "%").Replace("?", "_").Replace("'", "''"),
				chCZ.Checked ? "1" : "0"), false, null);


			if (dt.Rows.Count > 0)
			{
				// Numbers to reserve: one with a collective document, otherwise one per row, so
				// three rows reserve three numbers.
				short IleNal = (short)dt.Rows.Count;
				if (chJedenDok.Checked) IleNal = 1;
				PaczkaDokument("Różnice kursowe należności i zobowiązań", IleNal);	// wybór paczki!!!

				var TypD = ((string)cbTypD.SelectedValue).Trim();
				if (chJedenDok.Checked) //wszystko w jednym dowodzie
				{
					// One header is written here and every row is linked to it through UIDd. With
					// prefix P and Lp at 7, the number becomes P8 and is both first and last.
					UIDd = Guid.NewGuid();
					Lp++;
					NrDow += Lp.ToString().Trim();

					var strr = "INSERT INTO fktDowodyKs(UID, UID_fktPaczki, DataOperacji, Typ, DataDow, NrDow, DataKs,Uzytkownik)" +
                        $"                    Values ('{UIDd}', '{UIDp}', '{dtpDataOper.Value:yyyyMMdd}', '{TypD}',  '{dtpDataDow.Value:yyyyMMdd}', '{NrDow}', '{dtpDataKs.Value:yyyyMMdd}','{CommonInfo.LoginName}')";
					CommonInfo.ExecuteNonQuerySQL(string.Format(strr));
					NrDow1 = NrDow2 = NrDow;
				}

				// The count is reset to the row total because the loop must visit every row, even
				// when only one number was reserved.
				IleNal = (short)dt.Rows.Count;
				for (short i = 0; i < IleNal; i++)
				{
					if (!chJedenDok.Checked)
					{
						// Each row gets the next number: with Lp at 4 and three rows, the numbers
						// are P5, P6 and P7, and NrDow1 keeps P5.
						Lp++;
						NrDow2 = NrDow + Lp.ToString().Trim();
						if (NrDow1 == string.Empty) NrDow1 = NrDow2;
					}

					panUwagi.Text = $"paczka: " +NrPaczki +"   kontr." + Convert.ToString(dt.Rows[i]["IDKontrahenta"]) + "   faktura: " + (string)dt.Rows[i]["Faktura"];
					Application.DoEvents();

					// Arguments: row UID, package, type, document and booking dates, number, Wn
					// and Ma account UIDs, the collective header or the bare word Null, then the
					// Wn and Ma OE codes.
					var strw = "EXEC fk_RoznKursowe_nowyDok '{0}','{1}','{2}','{3:yyyyMMdd}','{4:yyyyMMdd}','{5}','{6}','{7}',{8}, '{9}', '{10}'";
					CommonInfo.ExecuteNonQuerySQL(string.Format(strw,
						(Guid)dt.Rows[i]["UID"], UIDp, TypD, dtpDataDow.Value,
						dtpDataKs.Value, NrDow2, _UIDwn, _UIDma,
						UIDd == Guid.Empty ? "Null" : "'" + UIDd.ToString() + "'", tbOEWn.Text.Replace("'", "''"), tbOEMa.Text.Replace("'", "''")));
				}
				panUwagi.Text = "Koniec";
			}
			else
			{
                panUwagi.Text = "Brak danych";
            }
            Application.DoEvents();
        }

		/// <summary>
		/// Same flow as PrzeksNalZob, but for one account: the #lRoznicePR table and
		/// fk_RoznKursowePR take JK, year, approved flag, booking date and the trimmed account
		/// text, with no contractor, mask or partial-payment restrictions.
		/// </summary>
		private void PrzeksRozr()
		{
            Guid UID_DNot = Guid.NewGuid();
            UIDd = Guid.Empty;			// UIDd dodania dowodu zbiorczego rozrachunków

            panUwagi.Text = "Proszę czekać - trwa wyliczanie różnic kursowych !!!";
            Application.DoEvents();

            // różnice kursowe

            CommonInfo.ExecuteNonQuerySQL("IF ((SELECT OBJECT_ID('tempdb..#lRoznicePR')) IS NOT NULL) DROP TABLE #lRoznicePR");
            CommonInfo.ExecuteNonQuerySQL("CREATE TABLE #lRoznicePR (UID uniqueidentifier DEFAULT newid() PRIMARY KEY,"
				+ "Wn money, Ma money, Waluta nvarchar(3), Faktura nvarchar(30), UID_ROR uniqueidentifier, ROR	nvarchar(3),"
				+ "IDKontrahenta int, UID_tblPracownicy uniqueidentifier,	UID_fktPlanKont	uniqueidentifier,DataKs datetime, lp bigint)");

			var strq = "EXEC fk_RoznKursowePR {0},'{1}',{2},'{3:yyyyMMdd}','{4}'";
			var dt = CommonInfo.OpenSQLDataTable(string.Format(strq, _JK, _RokObr, chZatw.Checked ? "1" : "0",
				dtpDataKs.Value, tbKonto.Text.Trim().Replace("'", "''")), false, null);

			if (dt.Rows.Count > 0)
			{
				short IleNal = (short)dt.Rows.Count;
				if (chJedenDok.Checked) IleNal = 1;
				// The package description names the account, so new packages can be told apart.
				PaczkaDokument("Różnice kursowe konta: " +tbKonto.Text, IleNal);	// wybór paczki!!!

				var TypD = ((string)cbTypD.SelectedValue).Trim();
				if (chJedenDok.Checked) //wszystko w jednym dowodzie
				{
					UIDd = Guid.NewGuid();
					Lp++;
					NrDow += Lp.ToString().Trim();

					var strd = "INSERT INTO fktDowodyKs(UID, UID_fktPaczki, DataOperacji, Typ, DataDow, NrDow, DataKs,Uzytkownik)" +
						$"                    Values ('{UIDd}', '{UIDp}', '{dtpDataOper.Value:yyyyMMdd}', '{TypD}',  '{dtpDataDow.Value:yyyyMMdd}', '{NrDow}', '{dtpDataKs.Value:yyyyMMdd}','{CommonInfo.LoginName}')";
					CommonInfo.ExecuteNonQuerySQL(string.Format(strd));
					NrDow1 = NrDow2 = NrDow;
				}


				IleNal = (short)dt.Rows.Count;
                for (short i = 0; i < IleNal; i++)
				{
					if (!chJedenDok.Checked)
					{
						Lp++;
						NrDow2 = NrDow + Lp.ToString().Trim();
						if (NrDow1 == string.Empty) NrDow1 = NrDow2;
					}

					// Faktura is read with ?.ToString, so a DBNull invoice shows as empty text.
					panUwagi.Text = $"paczka: " +NrPaczki +"   kontr." + Convert.ToString(dt.Rows[i]["IDKontrahenta"]) + "   faktura: " + dt.Rows[i]["Faktura"]?.ToString();
					Application.DoEvents();

					var strq1 = "EXEC fk_RoznKursowePR_nowyDok '{0}','{1}','{2}','{3:yyyyMMdd}','{4:yyyyMMdd}','{5}','{6}','{7}',{8}, '{9}', '{10}'";
					// Same argument order as fk_RoznKursowe_nowyDok; the OE codes still come from
					// the Wn and Ma panels.
					CommonInfo.ExecuteNonQuerySQL(string.Format(strq1,
						(Guid)dt.Rows[i]["UID"], UIDp, TypD, dtpDataDow.Value,
						dtpDataKs.Value, NrDow2, _UIDwn, _UIDma,
						UIDd == Guid.Empty ? "Null" : "'" + UIDd.ToString() + "'", tbOEWn.Text.Replace("'", "''"), tbOEMa.Text.Replace("'", "''")));
				}
				panUwagi.Text = "Koniec";
			}
            else
            {
                panUwagi.Text = "Brak danych";
            }
            Application.DoEvents();
        }

		/// <summary>
		/// Chooses the package and sets NrDow and Lp. NumDow from fksJednKalk (0 when there is no
		/// row) selects the numbering: 1 numbers per period and type through fksNumeracjaDow, any
		/// other value numbers within the package. Ile is the count of numbers to reserve.
		/// </summary>
		private void PaczkaDokument(string Napis, short Ile)
		{
			NrPaczki = "";
			byte NumDow = 0;
			var TypD = ((string)cbTypD.SelectedValue).Trim();

            DataTable dt = CommonInfo.OpenSQLDataTable($"SELECT NumDow = IsNull(NumDow, 0)" +
                $"  FROM fksJednKalk WHERE JK = {_JK}", false, null);
			if (dt.Rows.Count > 0) NumDow = Convert.ToByte(dt.Rows[0]["NumDow"]);

            // An empty combo means a new package: it is inserted with today's date and the
            // description, and its NrPaczki is read back by UID.
            if (cbPaczki.Text.Length == 0)	// paczki nie wybrano;  tworzenie nowej
            {
                UIDp = Guid.NewGuid();
                CommonInfo.ExecuteNonQuerySQL($"INSERT INTO fktPaczki(UID, JK, OkrSpr, DataOtwarcia, Opis,Uzytkownik)" +
                    $"                Values('{UIDp}', {_JK}, '{_OkrSpr}', dbo.Fn_DateWithoutTime(getdate()), '{Napis.Replace("'", "''")}','{CommonInfo.LoginName}')");
                dt = new DataTable();
                dt = CommonInfo.OpenSQLDataTable($"SELECT NrPaczki  FROM fktPaczki WHERE  UID='{UIDp}'", false, null);
                if (dt.Rows.Count > 0) NrPaczki = Convert.ToString(dt.Rows[0]["NrPaczki"]);

                if (NumDow == 1)//numerterowanie jest od początku roku
                {
                    // Lp briefly holds the booking month to build the prefix: month 3 gives
                    // "03-X-" and month 11 gives "11-X-"; the counter then replaces it.
                    Lp = ((DateTime)dtpDataKs.Value).Month;
                    if (Lp < 10) NrDow = "0" + Lp.ToString().Trim() + "-" + TypD + "-";
                    else NrDow = Lp.ToString().Trim() + "-" + TypD + "-";
                    dt = CommonInfo.OpenSQLDataTable($"SELECT lp=IsNull(Numer,0) FROM fksNumeracjaDow WHERE(JK = {_JK}) AND (OkrSpr = '{_OkrSpr}') AND(Typ = '{TypD}')", false, null);
                    // With no counter row, numbering starts at 1 and a row is created already
                    // holding Ile; for Ile 3 the numbers are 1 to 3 and 3 is stored.
                    if (dt.Rows.Count == 0)
                    {
                        Lp = 0;
                        CommonInfo.ExecuteNonQuerySQL($"INSERT INTO   fksNumeracjaDow (JK,OkrSpr,Typ,Numer,Uzytkownik)" +
                            $"                Values( {_JK}, '{_OkrSpr}', '{TypD}',{Ile},'{CommonInfo.LoginName}')");
                    }
                    else
                    {
                        // An existing counter of 10 with Ile 3 gives numbers 11 to 13 and stores
                        // 13; the column is cast to int.
                        Lp = (int)dt.Rows[0]["lp"];
                        CommonInfo.ExecuteNonQuerySQL($"UPDATE fksNumeracjaDow SET Numer=IsNull(Numer,0)+{Ile}" +
                            $"                WHERE (JK={_JK}) AND (OkrSpr='{_OkrSpr}') AND (Typ='{TypD}')");
                    }
                }
                else
                {
                    Lp = 0;
                    // A new package numbers its documents from 1, with the prefix type-package-,
                    // for example "X-15-1".
                    NrDow = TypD + "-" + NrPaczki.Trim() + "-";
                }
            }
            else   //paczkę wybrano
            {
                // The combo value is the package UID, as bound in Paczki.
                UIDp = (Guid)cbPaczki.SelectedValue;
                dt = new DataTable();
                dt = CommonInfo.OpenSQLDataTable($"SELECT NrPaczki  FROM fktPaczki WHERE  UID='{UIDp}'", false, null);

                if (dt.Rows.Count > 0) NrPaczki = Convert.ToString(dt.Rows[0]["NrPaczki"]);

                if (NumDow == 1)	// numerowanie od początku roku
                {
                    Lp = ((DateTime)dtpDataKs.Value).Month;
                    if (Lp < 10) NrDow = "0" + Lp.ToString().Trim() + "-" + TypD + "-";
                    else NrDow = Lp.ToString().Trim() + "-" + TypD + "-";

                    dt = CommonInfo.OpenSQLDataTable($"SELECT lp=IsNull(Numer,0) FROM fksNumeracjaDow WHERE(JK = {_JK}) AND (OkrSpr = '{_OkrSpr}') AND(Typ = '{TypD}')", false, null);
                    if (dt.Rows.Count == 0)
                    {
                        Lp = 0;
                        CommonInfo.ExecuteNonQuerySQL($"INSERT INTO   fksNumeracjaDow (JK,OkrSpr,Typ,Numer,Uzytkownik)" +
                            $"                Values( {_JK}, '{_OkrSpr}', '{TypD}',{Ile},'{CommonInfo.LoginName}')");
                    }
                    else
                    {
                        Lp = (int)dt.Rows[0]["lp"];
                        CommonInfo.ExecuteNonQuerySQL($"UPDATE fksNumeracjaDow SET Numer=IsNull(Numer,0)+{Ile}"+
                             $"                WHERE (JK={_JK}) AND (OkrSpr='{_OkrSpr}') AND (Typ='{TypD}')");
                    }
                }
                else	// numerowanie od początku paczki
                {
                    Lp = 0;
                    // Within an existing package, numbering continues after the highest value
                    // fk_KolejnyWNrDow returns for its documents; an empty package starts at 1.
                    dt = CommonInfo.OpenSQLDataTable($"SELECT TOP 1 lp=dbo.fk_KolejnyWNrDow(NrDow) FROM fktDowodyKs WHERE (UID_fktPaczki ='{UIDp}') ORDER BY dbo.fk_KolejnyWNrDow(NrDow) DESC", false, null);

                    if (dt.Rows.Count > 0) Lp = Convert.ToInt16(dt.Rows[0]["lp"]);
                    NrDow = TypD + "-" + NrPaczki.Trim() + "-";
                }
            }
		}

		private void cbPaczki_KeyDown(object sender, KeyEventArgs e)
		{
			// Delete clears the package choice, so the next save creates a new package.
			if (e.KeyCode == Keys.Delete)
			{
				cbPaczki.SelectedItem = null;
			}
		}

		/// <summary>
		/// Geometry and the mode's values are written back; an empty field is stored as "-1", the
		/// same sentinel Shown tests. Mode 1 saves no mask, contractor or partial-payment values
		/// because those controls are hidden there.
		/// </summary>
		private void F_RoznKursowe_FormClosed(object sender, FormClosedEventArgs e)
		{
			frmSettings.SaveSettings(this);
			if (_Typ == 0)
			{
				frmSettings.SetSettingValue("Zatw0", chZatw.Checked ? "1" : "0");
				frmSettings.SetSettingValue("JedenDok0", chJedenDok.Checked ? "1" : "0");

				if (cbTypD.Text.Length == 0)
				{
					frmSettings.SetSettingValue("TypD0", "-1");
				}
				else
				{
					frmSettings.SetSettingValue("TypD0", ((string)cbTypD.SelectedValue).Trim());
				}

				if (tbKontoWn.Text.Length == 0)
				{
					frmSettings.SetSettingValue("KontoWn0", "-1");
				}
				else
				{
					frmSettings.SetSettingValue("KontoWn0", tbKontoWn.Text.Trim());
				}
				if (tbKontoMa.Text.Length == 0)
				{
					frmSettings.SetSettingValue("KontoMa0", "-1");
				}
				else
				{
					frmSettings.SetSettingValue("KontoMa0", tbKontoMa.Text.Trim());
				}

				frmSettings.SetSettingValue("CZ0", chCZ.Checked ? "1" : "0");

				if (tbMaska.Text.Length == 0)
				{
					frmSettings.SetSettingValue("Maska0", "-1");
				}
				else
				{
					frmSettings.SetSettingValue("Maska0", tbMaska.Text.Trim());
				}
				if (tbKontr.Text.Length == 0)
				{
					frmSettings.SetSettingValue("Kontr0", "-1");
				}
				else
				{
					frmSettings.SetSettingValue("Kontr0", tbKontr.Text.Trim());
				}
				if (tbBezKontr.Text.Length == 0)
				{
					frmSettings.SetSettingValue("BezKontr0", "-1");
				}
				else
				{
					frmSettings.SetSettingValue("BezKontr0", tbBezKontr.Text.Trim());
				}
			}
			else
			{
				frmSettings.SetSettingValue("Zatw1", chZatw.Checked ? "1" : "0");
				frmSettings.SetSettingValue("JedenDok1", chJedenDok.Checked ? "1" : "0");

				if (cbTypD.Text.Length == 0)
				{
					frmSettings.SetSettingValue("TypD1", "-1");
				}
				else
				{
					frmSettings.SetSettingValue("TypD1", ((string)cbTypD.SelectedValue).Trim());
				}

				if (tbKontoWn.Text.Length == 0)
				{
					frmSettings.SetSettingValue("KontoWn1", "-1");
				}
				else
				{
					frmSettings.SetSettingValue("KontoWn1", tbKontoWn.Text.Trim());
				}
				if (tbKontoMa.Text.Length == 0)
				{
					frmSettings.SetSettingValue("KontoMa1", "-1");
				}
				else
				{
					frmSettings.SetSettingValue("KontoMa1", tbKontoMa.Text.Trim());
				}
				if (tbKonto.Text.Length == 0)
				{
					frmSettings.SetSettingValue("Konto1", "-1");
				}
				else
				{
					frmSettings.SetSettingValue("Konto1", tbKonto.Text.Trim());
				}
			}
		}

		/// <summary>
		/// Splits the comma list and turns each trimmed entry into a condition on PWstaw, joined by
		/// OR: "-N" gives &lt;= N, "N-" gives &gt;= N, "A-B" gives BETWEEN, and a plain number
		/// gives =. For example, "5,-3,10-" becomes "ds.IDKontrahenta = 5 OR ds.IDKontrahenta &lt;=
		/// 3 OR ds.IDKontrahenta &gt;= 10". Empty entries are skipped, and an empty list yields "".
		/// </summary>
		private static string Ciag_l(string PWstaw, string SLista)
		{
			string sa = "";
			string wynikSQL = "";
			string LstIDs = SLista.Trim();

			while (LstIDs.Length > 0)
			{
				int pos = LstIDs.IndexOf(",");
				if (pos > -1)
				{
					sa = LstIDs.Substring(0, pos);
					LstIDs = LstIDs.Substring(pos + 1, LstIDs.Length - pos - 1);
				}
				else
				{
					sa = LstIDs;
					LstIDs = "";
				}

				sa = sa.Trim();
				if (sa.Length > 0)
				{
					//sprawodzanie szukanego znaku zakresu
					//-1 - nie ma znaku zakresu
					// 0 - zakres na przodzie ciagu
					// dl-1 - zakres na końcu ciagu
					//reszta zakres we wnętrzu ciagu
					pos = sa.IndexOf("-");

					if (pos > -1)
					{
						if (pos == 0)
						{
							wynikSQL = wynikSQL + " OR " + PWstaw + " <= " + IdKontr(sa.Substring(1));
						}
						else if (pos == sa.Length - 1)
						{
							wynikSQL = wynikSQL + " OR " + PWstaw + " >= " + IdKontr(sa.Substring(0, pos));
						}
						else
						{
							wynikSQL = wynikSQL + " OR ( " + PWstaw + " BETWEEN " + IdKontr(sa.Substring(0, pos)) + " AND " + IdKontr(sa.Substring(pos + 1, sa.Length - pos - 1)) + " )";
						}
					}
					else
					{
						wynikSQL = wynikSQL + " OR " + PWstaw + " = " + IdKontr(sa);
					}
				}
			}

			// This drops the leading " OR " (four characters) added before the first condition.
			if (wynikSQL.Length > 4)
			{
				wynikSQL = wynikSQL.Substring(4).Trim();
			}

			return wynikSQL;
		}

		/// <summary>
		/// Builds the complement of Ciag_l, joined by AND: "-N" gives &gt; N, "N-" gives &lt; N,
		/// "A-B" gives (&lt; A OR &gt; B), and a plain number gives &lt;&gt;. For example,
		/// "7,20-30" becomes "ds.IDKontrahenta &lt;&gt; 7 AND ( ds.IDKontrahenta &lt; 20 OR
		/// ds.IDKontrahenta &gt; 30 )".
		/// </summary>
		private static string Ciag_b(string PWstaw, string SLista)
		{
			string sa = "";
			string wynikSQL = "";
			string LstIDs = SLista.Trim();

			while (LstIDs.Length > 0)
			{
				int pos = LstIDs.IndexOf(",");
				if (pos > -1)
				{
					sa = LstIDs.Substring(0, pos);
					LstIDs = LstIDs.Substring(pos + 1, LstIDs.Length - pos - 1);
				}
				else
				{
					sa = LstIDs;
					LstIDs = "";
				}
				sa = sa.Trim();
				if (sa.Length > 0)
				{
					//sprawdzanie szukanego znaku zakresu
					//-1 - nie ma znaku zakresu
					// 0 - zakres na przodzie ciagu
					// dl-1 - zakres na końcu ciagu
					//reszta zakres we wnętrzu ciagu
					pos = sa.IndexOf("-");
					if (pos > -1)
					{
						if (pos == 0)
						{
							wynikSQL = wynikSQL + " AND " + PWstaw + " > " + IdKontr(sa.Substring(1));
						}
						else if (pos == sa.Length - 1)
						{
							wynikSQL = wynikSQL + " AND " + PWstaw + " < " + IdKontr(sa.Substring(0, pos));
						}
						else
						{
							wynikSQL = wynikSQL + " AND ( " + PWstaw + " < " + IdKontr(sa.Substring(0, pos)) + " OR " + PWstaw + " > " + IdKontr(sa.Substring(pos + 1, sa.Length - pos - 1)) + " )";
						}
					}
					else
					{
						wynikSQL = wynikSQL + " AND " + PWstaw + " <> " + IdKontr(sa);
					}
				}
			}

			// This drops the leading " AND " (five characters).
			if (wynikSQL.Length > 5)
			{
				wynikSQL = wynikSQL.Substring(5).Trim();
			}

			return wynikSQL;
		}

		private static string IdKontr(string s)
		{
			// Parses with the invariant culture and prints the number again, so only a plain
			// integer is placed in the SQL: " 007" becomes "7". Text that is not an integer throws
			// FormatException, and values outside the int range throw OverflowException.
			return int.Parse(s.Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture).ToString(CultureInfo.InvariantCulture);
		}

		private void btnOEWn_Click(object sender, EventArgs e)
		{
			WyszukajOE(tbOEWn.Text, 1);
		}

		private void btnOEMa_Click(object sender, EventArgs e)
		{
			WyszukajOE(tbOEMa.Text, 2);
		}

		private void btnAddOEWn_Click(object sender, EventArgs e)
		{
			AddOE(1);
		}

		private void btnAddOEMa_Click(object sender, EventArgs e)
		{
			AddOE(2);
		}

		private void tbOEWn_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// The code is checked only when the OE panel is enabled and the box is not empty, so
			// an empty OE code is allowed.
			if (panOEWn.Enabled)
			{
				if (tbOEWn.TextLength > 0)
				{
					e.Cancel = !SprawdzOE(tbOEWn.Text, 1);
					if (e.Cancel) errorProv.SetError(tbOEWn, "Błędny obiekt ewidencyjny");
				}
			}				
		}

		private void tbOEWn_Validated(object sender, EventArgs e)
		{
			errorProv.SetError(tbOEWn, string.Empty);
		}

		private void tbOEMa_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			if (panOEMa.Enabled)
			{
				if (tbOEMa.TextLength > 0)
				{
					e.Cancel = !SprawdzOE(tbOEMa.Text, 2);
					if (e.Cancel) errorProv.SetError(tbOEMa, "Błędny obiekt ewidencyjny");
				}
			}
		}

		private void tbOEMa_Validated(object sender, EventArgs e)
		{
			errorProv.SetError(tbOEMa, string.Empty);
		}

		private void btnKlienci_Click(object sender, EventArgs e)
		{
			WyszukajKontrahenta(1);
		}

		private void btnKlienci_Bez_Click(object sender, EventArgs e)
		{
			WyszukajKontrahenta(2);
		}

		#endregion Zdarzenia








		#region Windows Form Designer generated code

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// The components container holds errorProv, so disposing it releases the error
			// provider too.
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#region Kontrolki

		/// <summary>
		/// Container for components that need disposal, created at the start of
		/// InitializeComponent.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Button btnExit;
		private System.Windows.Forms.Button btnSave;
		private System.Windows.Forms.ErrorProvider errorProv;
		private System.Windows.Forms.Panel panDok;
		private gnDateTimePicker dtpDataOper;
		private System.Windows.Forms.Label label3;
		private gnDateTimePicker dtpDataDow;
		private System.Windows.Forms.Label label13;
		private gnDateTimePicker dtpDataKs;
		private System.Windows.Forms.Label label12;
		/// <summary>
		/// Unlike cbOkr and cbPaczki, this combo allows typing, which is why cbTypD_Validating also
		/// requires a SelectedValue.
		/// </summary>
		private gnComboBoxCtrlEx cbTypD;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label4;
		private gnComboBoxCtrlEx cbOkr;
		private System.Windows.Forms.Label label7;
		private gnComboBoxCtrlEx cbPaczki;
		private System.Windows.Forms.CheckBox chZatw;
		private System.Windows.Forms.CheckBox chJedenDok;
		private gnTextBoxCtrl tbKontoMa;
		private System.Windows.Forms.Button btnKontoMa;
		private gnTextBoxCtrl tbKontoWn;
		private System.Windows.Forms.Button btnKontoWn;
		private System.Windows.Forms.Label lblKontoMa;
		private System.Windows.Forms.Label lblKontoWn;
		private System.Windows.Forms.GroupBox groupBox1;
		/// <summary>
		/// A borderless button is used as the title; Shown changes its text in mode 1.
		/// </summary>
		private System.Windows.Forms.Button lblCo;
		private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
		private System.Windows.Forms.Panel panCZ;
		private System.Windows.Forms.CheckBox chCZ;
		private System.Windows.Forms.GroupBox grOgr;
		private System.Windows.Forms.Button btnMaska;
		private gnTextBoxCtrl tbMaska;
		private gnTextBoxCtrl tbKontr;
		private System.Windows.Forms.Button btnKlienci;
		private System.Windows.Forms.Button btnKlienci_Bez;
		private gnTextBoxCtrl tbBezKontr;
		private System.Windows.Forms.Panel panKonto;
		private System.Windows.Forms.Label lblKonto;
		private System.Windows.Forms.Button btnKonto;
		private gnTextBoxCtrl tbKonto;
		private System.Windows.Forms.Panel panUwagi;
		private System.Windows.Forms.Panel panOEMa;
		private System.Windows.Forms.Label lblOEMa;
		private System.Windows.Forms.Button btnAddOEMa;
		private gnTextBoxCtrl tbOEMa;
		private System.Windows.Forms.Button btnOEMa;
		private System.Windows.Forms.Panel panOEWn;
		private System.Windows.Forms.Label lblOEWn;
		private System.Windows.Forms.Button btnAddOEWn;
		private gnTextBoxCtrl tbOEWn;
		private System.Windows.Forms.Button btnOEWn;
		#endregion Kontrolki

		/// <summary>
		/// Builds and lays out the controls. AutoValidate EnableAllowFocusChange lets focus leave a
		/// field that failed validation, and btnExit skips validation and acts as CancelButton.
		/// Both OE panels start disabled and the single-account panel starts hidden. The fixed
		/// items in cbOkr and cbPaczki are replaced when Shown binds their data sources.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			var resources = new System.ComponentModel.ComponentResourceManager(typeof(F_RoznKursowe));
			this.errorProv = new System.Windows.Forms.ErrorProvider(this.components);
			this.tbOEWn = new gnTextBoxCtrl();
			this.tbOEMa = new gnTextBoxCtrl();
			this.btnExit = new System.Windows.Forms.Button();
			this.btnSave = new System.Windows.Forms.Button();
			this.panDok = new System.Windows.Forms.Panel();
			this.chJedenDok = new System.Windows.Forms.CheckBox();
			this.cbPaczki = new gnComboBoxCtrlEx();
			this.cbOkr = new gnComboBoxCtrlEx();
			this.label7 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.dtpDataOper = new gnDateTimePicker();
			this.label3 = new System.Windows.Forms.Label();
			this.dtpDataDow = new gnDateTimePicker();
			this.label13 = new System.Windows.Forms.Label();
			this.dtpDataKs = new gnDateTimePicker();
			this.label12 = new System.Windows.Forms.Label();
			this.cbTypD = new gnComboBoxCtrlEx();
			this.label11 = new System.Windows.Forms.Label();
			this.chZatw = new System.Windows.Forms.CheckBox();
			this.btnKontoWn = new System.Windows.Forms.Button();
			this.btnKontoMa = new System.Windows.Forms.Button();
			this.lblKontoWn = new System.Windows.Forms.Label();
			this.lblKontoMa = new System.Windows.Forms.Label();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.panOEMa = new System.Windows.Forms.Panel();
			this.lblOEMa = new System.Windows.Forms.Label();
			this.btnAddOEMa = new System.Windows.Forms.Button();
			this.btnOEMa = new System.Windows.Forms.Button();
			this.panOEWn = new System.Windows.Forms.Panel();
			this.lblOEWn = new System.Windows.Forms.Label();
			this.btnAddOEWn = new System.Windows.Forms.Button();
			this.btnOEWn = new System.Windows.Forms.Button();
			this.tbKontoWn = new gnTextBoxCtrl();
			this.tbKontoMa = new gnTextBoxCtrl();
			this.lblCo = new System.Windows.Forms.Button();
			this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
			this.panCZ = new System.Windows.Forms.Panel();
			this.chCZ = new System.Windows.Forms.CheckBox();
			this.grOgr = new System.Windows.Forms.GroupBox();
			this.btnMaska = new System.Windows.Forms.Button();
			this.tbMaska = new gnTextBoxCtrl();
			this.tbKontr = new gnTextBoxCtrl();
			this.btnKlienci = new System.Windows.Forms.Button();
			this.btnKlienci_Bez = new System.Windows.Forms.Button();
			this.tbBezKontr = new gnTextBoxCtrl();
			this.panKonto = new System.Windows.Forms.Panel();
			this.lblKonto = new System.Windows.Forms.Label();
			this.btnKonto = new System.Windows.Forms.Button();
			this.tbKonto = new gnTextBoxCtrl();
			this.panUwagi = new System.Windows.Forms.Panel();
			((System.ComponentModel.ISupportInitialize)(this.errorProv)).BeginInit();
			this.panDok.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dtpDataOper)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dtpDataDow)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dtpDataKs)).BeginInit();
			this.groupBox1.SuspendLayout();
			this.panOEMa.SuspendLayout();
			this.panOEWn.SuspendLayout();
			this.flowLayoutPanel1.SuspendLayout();
			this.panCZ.SuspendLayout();
			this.grOgr.SuspendLayout();
			this.panKonto.SuspendLayout();
			this.SuspendLayout();
			// 
			// errorProv
			// 
			this.errorProv.ContainerControl = this;
			// 
			// tbOEWn
			// 
			this.tbOEWn.AutoSelectText = false;
			this.tbOEWn.FocusedBackColor = System.Drawing.Color.LemonChiffon;
			this.tbOEWn.FocusedForeColor = System.Drawing.Color.Black;
			this.tbOEWn.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.tbOEWn.Hint = null;
			this.tbOEWn.HintForeColor = System.Drawing.Color.Gray;
			this.errorProv.SetIconAlignment(this.tbOEWn, System.Windows.Forms.ErrorIconAlignment.MiddleLeft);
			this.tbOEWn.Location = new System.Drawing.Point(141, 2);
			this.tbOEWn.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.tbOEWn.MaxLength = 20;
			this.tbOEWn.Name = "tbOEWn";
			this.tbOEWn.Size = new System.Drawing.Size(167, 26);
			this.tbOEWn.TabIndex = 2;
			this.tbOEWn.Validating += new System.ComponentModel.CancelEventHandler(this.tbOEWn_Validating);
			this.tbOEWn.Validated += new System.EventHandler(this.tbOEWn_Validated);
			// 
			// tbOEMa
			// 
			this.tbOEMa.AutoSelectText = false;
			this.tbOEMa.FocusedBackColor = System.Drawing.Color.LemonChiffon;
			this.tbOEMa.FocusedForeColor = System.Drawing.Color.Black;
			this.tbOEMa.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.tbOEMa.Hint = null;
			this.tbOEMa.HintForeColor = System.Drawing.Color.Gray;
			this.errorProv.SetIconAlignment(this.tbOEMa, System.Windows.Forms.ErrorIconAlignment.MiddleLeft);
			this.tbOEMa.Location = new System.Drawing.Point(141, 2);
			this.tbOEMa.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.tbOEMa.MaxLength = 20;
			this.tbOEMa.Name = "tbOEMa";
			this.tbOEMa.Size = new System.Drawing.Size(167, 26);
			this.tbOEMa.TabIndex = 2;
			this.tbOEMa.Validating += new System.ComponentModel.CancelEventHandler(this.tbOEMa_Validating);
			this.tbOEMa.Validated += new System.EventHandler(this.tbOEMa_Validated);
			// 
			// btnExit
			// 
			this.btnExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnExit.CausesValidation = false;
			this.btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnExit.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.btnExit.Image = (System.Drawing.Image)(resources.GetObject("btnExit.Image"));
			this.btnExit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnExit.Location = new System.Drawing.Point(745, 44);
			this.btnExit.Name = "btnExit";
			this.btnExit.Size = new System.Drawing.Size(94, 25);
			this.btnExit.TabIndex = 6;
			this.btnExit.Text = "Zakończ";
			this.btnExit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnExit.UseVisualStyleBackColor = true;
			this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
			// 
			// btnSave
			// 
			this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnSave.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.btnSave.Image = (System.Drawing.Image)(resources.GetObject("btnSave.Image"));
			this.btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnSave.Location = new System.Drawing.Point(745, 13);
			this.btnSave.Name = "btnSave";
			this.btnSave.Size = new System.Drawing.Size(94, 25);
			this.btnSave.TabIndex = 5;
			this.btnSave.Text = "Zapisz";
			this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnSave.UseVisualStyleBackColor = true;
			this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
			// 
			// panDok
			// 
			this.panDok.Controls.Add(this.chJedenDok);
			this.panDok.Controls.Add(this.cbPaczki);
			this.panDok.Controls.Add(this.cbOkr);
			this.panDok.Controls.Add(this.label7);
			this.panDok.Controls.Add(this.label5);
			this.panDok.Controls.Add(this.label4);
			this.panDok.Controls.Add(this.dtpDataOper);
			this.panDok.Controls.Add(this.label3);
			this.panDok.Controls.Add(this.dtpDataDow);
			this.panDok.Controls.Add(this.label13);
			this.panDok.Controls.Add(this.dtpDataKs);
			this.panDok.Controls.Add(this.label12);
			this.panDok.Controls.Add(this.cbTypD);
			this.panDok.Controls.Add(this.label11);
			this.panDok.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panDok.Location = new System.Drawing.Point(0, 421);
			this.panDok.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.panDok.Name = "panDok";
			this.panDok.Size = new System.Drawing.Size(866, 212);
			this.panDok.TabIndex = 4;
			// 
			// chJedenDok
			// 
			this.chJedenDok.AutoSize = true;
			this.chJedenDok.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.chJedenDok.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.chJedenDok.Location = new System.Drawing.Point(418, 151);
			this.chJedenDok.Name = "chJedenDok";
			this.chJedenDok.Size = new System.Drawing.Size(282, 21);
			this.chJedenDok.TabIndex = 13;
			this.chJedenDok.Text = "Wszystkie różnice w jednym dokumencie";
			this.chJedenDok.UseVisualStyleBackColor = true;
			// 
			// cbPaczki
			// 
			this.cbPaczki.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cbPaczki.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cbPaczki.DisplayMemberColList = new string[0];
			this.cbPaczki.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbPaczki.FocusedBackColor = System.Drawing.Color.LemonChiffon;
			this.cbPaczki.FocusedForeColor = System.Drawing.Color.Black;
			this.cbPaczki.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.cbPaczki.FormattingEnabled = true;
			this.cbPaczki.Items.AddRange(new object[] {
            "BILANSOWO",
            "KOSZTOWO",
            "INACZEJ"});
			this.cbPaczki.Location = new System.Drawing.Point(212, 36);
			this.cbPaczki.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.cbPaczki.Name = "cbPaczki";
			this.cbPaczki.Size = new System.Drawing.Size(391, 27);
			this.cbPaczki.TabIndex = 3;
			this.cbPaczki.SelectedIndexChanged += new System.EventHandler(this.cbPaczki_SelectedIndexChanged);
			this.cbPaczki.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbPaczki_KeyDown);
			// 
			// cbOkr
			// 
			this.cbOkr.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cbOkr.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cbOkr.DisplayMemberColList = new string[0];
			this.cbOkr.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbOkr.FocusedBackColor = System.Drawing.Color.LemonChiffon;
			this.cbOkr.FocusedForeColor = System.Drawing.Color.Black;
			this.cbOkr.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.cbOkr.FormattingEnabled = true;
			this.cbOkr.Items.AddRange(new object[] {
            "BILANSOWO",
            "KOSZTOWO",
            "INACZEJ"});
			this.cbOkr.Location = new System.Drawing.Point(211, 4);
			this.cbOkr.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.cbOkr.Name = "cbOkr";
			this.cbOkr.Size = new System.Drawing.Size(526, 27);
			this.cbOkr.TabIndex = 1;
			this.cbOkr.SelectedIndexChanged += new System.EventHandler(this.cbOkr_SelectedIndexChanged);
			this.cbOkr.Validating += new System.ComponentModel.CancelEventHandler(this.cbOkr_Validating);
			this.cbOkr.Validated += new System.EventHandler(this.cbOkr_Validated);
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.label7.Location = new System.Drawing.Point(13, 10);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(192, 17);
			this.label7.TabIndex = 0;
			this.label7.Text = "Okres sprawozdawczy paczki";
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.label5.Location = new System.Drawing.Point(609, 46);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(152, 17);
			this.label5.TabIndex = 4;
			this.label5.Text = " (puste - nowa paczka)";
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.label4.Location = new System.Drawing.Point(13, 46);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(136, 17);
			this.label4.TabIndex = 2;
			this.label4.Text = "Do istniejącej paczki";
			// 
			// dtpDataOper
			// 
			this.dtpDataOper.AllowNull = false;
			this.dtpDataOper.CustomFormat = "dd-MM-yyyy";
			this.dtpDataOper.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.dtpDataOper.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dtpDataOper.Location = new System.Drawing.Point(212, 137);
			this.dtpDataOper.Name = "dtpDataOper";
			this.dtpDataOper.ShowWeekNumbers = false;
			this.dtpDataOper.Size = new System.Drawing.Size(130, 26);
			this.dtpDataOper.TabIndex = 10;
			this.dtpDataOper.Value = new System.DateTime(2024, 3, 6, 0, 0, 0, 0);
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.label3.Location = new System.Drawing.Point(64, 145);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(92, 17);
			this.label3.TabIndex = 9;
			this.label3.Text = "Data operacji";
			// 
			// dtpDataDow
			// 
			this.dtpDataDow.AllowNull = false;
			this.dtpDataDow.CustomFormat = "dd-MM-yyyy";
			this.dtpDataDow.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.dtpDataDow.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dtpDataDow.Location = new System.Drawing.Point(211, 105);
			this.dtpDataDow.Name = "dtpDataDow";
			this.dtpDataDow.ShowWeekNumbers = false;
			this.dtpDataDow.Size = new System.Drawing.Size(130, 26);
			this.dtpDataDow.TabIndex = 8;
			this.dtpDataDow.Value = new System.DateTime(2024, 3, 6, 0, 0, 0, 0);
			// 
			// label13
			// 
			this.label13.AutoSize = true;
			this.label13.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.label13.Location = new System.Drawing.Point(63, 113);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(100, 17);
			this.label13.TabIndex = 7;
			this.label13.Text = "Data dowodów";
			// 
			// dtpDataKs
			// 
			this.dtpDataKs.AllowNull = false;
			this.dtpDataKs.CustomFormat = "dd-MM-yyyy";
			this.dtpDataKs.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.dtpDataKs.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dtpDataKs.Location = new System.Drawing.Point(211, 169);
			this.dtpDataKs.Name = "dtpDataKs";
			this.dtpDataKs.ShowWeekNumbers = false;
			this.dtpDataKs.Size = new System.Drawing.Size(130, 26);
			this.dtpDataKs.TabIndex = 12;
			this.dtpDataKs.Value = new System.DateTime(2024, 3, 6, 0, 0, 0, 0);
			// 
			// label12
			// 
			this.label12.AutoSize = true;
			this.label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.label12.Location = new System.Drawing.Point(63, 177);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(135, 17);
			this.label12.TabIndex = 11;
			this.label12.Text = "Księgować pod datą";
			// 
			// cbTypD
			// 
			this.cbTypD.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cbTypD.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cbTypD.DisplayMemberColList = new string[0];
			this.cbTypD.FocusedBackColor = System.Drawing.Color.LemonChiffon;
			this.cbTypD.FocusedForeColor = System.Drawing.Color.Black;
			this.cbTypD.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.cbTypD.FormattingEnabled = true;
			this.cbTypD.Location = new System.Drawing.Point(211, 71);
			this.cbTypD.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.cbTypD.Name = "cbTypD";
			this.cbTypD.Size = new System.Drawing.Size(391, 27);
			this.cbTypD.TabIndex = 6;
			this.cbTypD.Validating += new System.ComponentModel.CancelEventHandler(this.cbTypD_Validating);
			this.cbTypD.Validated += new System.EventHandler(this.cbTypD_Validated);
			// 
			// label11
			// 
			this.label11.AutoSize = true;
			this.label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.label11.Location = new System.Drawing.Point(64, 77);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(94, 17);
			this.label11.TabIndex = 5;
			this.label11.Text = "Typ dowodów";
			// 
			// chZatw
			// 
			this.chZatw.AutoSize = true;
			this.chZatw.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.chZatw.Location = new System.Drawing.Point(106, 45);
			this.chZatw.Name = "chZatw";
			this.chZatw.Size = new System.Drawing.Size(239, 24);
			this.chZatw.TabIndex = 1;
			this.chZatw.Text = "Tylko dokumeny zatwierdzone";
			this.chZatw.UseVisualStyleBackColor = true;
			// 
			// btnKontoWn
			// 
			this.btnKontoWn.CausesValidation = false;
			this.btnKontoWn.FlatAppearance.BorderSize = 0;
			this.btnKontoWn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnKontoWn.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.btnKontoWn.Image = (System.Drawing.Image)(resources.GetObject("btnKontoWn.Image"));
			this.btnKontoWn.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnKontoWn.Location = new System.Drawing.Point(7, 19);
			this.btnKontoWn.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.btnKontoWn.Name = "btnKontoWn";
			this.btnKontoWn.Size = new System.Drawing.Size(131, 28);
			this.btnKontoWn.TabIndex = 0;
			this.btnKontoWn.TabStop = false;
			this.btnKontoWn.Text = "Wn (ujemne)";
			this.btnKontoWn.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnKontoWn.UseVisualStyleBackColor = true;
			this.btnKontoWn.Click += new System.EventHandler(this.btnKontoWn_Click);
			// 
			// btnKontoMa
			// 
			this.btnKontoMa.CausesValidation = false;
			this.btnKontoMa.FlatAppearance.BorderSize = 0;
			this.btnKontoMa.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnKontoMa.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.btnKontoMa.Image = (System.Drawing.Image)(resources.GetObject("btnKontoMa.Image"));
			this.btnKontoMa.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnKontoMa.Location = new System.Drawing.Point(10, 93);
			this.btnKontoMa.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.btnKontoMa.Name = "btnKontoMa";
			this.btnKontoMa.Size = new System.Drawing.Size(128, 28);
			this.btnKontoMa.TabIndex = 4;
			this.btnKontoMa.TabStop = false;
			this.btnKontoMa.Text = "Ma (dodatnie)";
			this.btnKontoMa.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnKontoMa.UseVisualStyleBackColor = true;
			this.btnKontoMa.Click += new System.EventHandler(this.btnKontoMa_Click);
			// 
			// lblKontoWn
			// 
			this.lblKontoWn.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.lblKontoWn.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.lblKontoWn.ForeColor = System.Drawing.SystemColors.Highlight;
			this.lblKontoWn.Location = new System.Drawing.Point(444, 22);
			this.lblKontoWn.Name = "lblKontoWn";
			this.lblKontoWn.Size = new System.Drawing.Size(356, 22);
			this.lblKontoWn.TabIndex = 2;
			// 
			// lblKontoMa
			// 
			this.lblKontoMa.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.lblKontoMa.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.lblKontoMa.ForeColor = System.Drawing.SystemColors.Highlight;
			this.lblKontoMa.Location = new System.Drawing.Point(444, 99);
			this.lblKontoMa.Name = "lblKontoMa";
			this.lblKontoMa.Size = new System.Drawing.Size(362, 22);
			this.lblKontoMa.TabIndex = 6;
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.panOEMa);
			this.groupBox1.Controls.Add(this.panOEWn);
			this.groupBox1.Controls.Add(this.tbKontoWn);
			this.groupBox1.Controls.Add(this.lblKontoMa);
			this.groupBox1.Controls.Add(this.btnKontoWn);
			this.groupBox1.Controls.Add(this.lblKontoWn);
			this.groupBox1.Controls.Add(this.btnKontoMa);
			this.groupBox1.Controls.Add(this.tbKontoMa);
			this.groupBox1.Location = new System.Drawing.Point(7, 249);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(815, 165);
			this.groupBox1.TabIndex = 3;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = " Konta różnic kursowych ";
			// 
			// panOEMa
			// 
			this.panOEMa.Controls.Add(this.lblOEMa);
			this.panOEMa.Controls.Add(this.btnAddOEMa);
			this.panOEMa.Controls.Add(this.tbOEMa);
			this.panOEMa.Controls.Add(this.btnOEMa);
			this.panOEMa.Enabled = false;
			this.panOEMa.Location = new System.Drawing.Point(3, 126);
			this.panOEMa.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.panOEMa.Name = "panOEMa";
			this.panOEMa.Size = new System.Drawing.Size(806, 32);
			this.panOEMa.TabIndex = 7;
			// 
			// lblOEMa
			// 
			this.lblOEMa.AutoSize = true;
			this.lblOEMa.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.lblOEMa.ForeColor = System.Drawing.SystemColors.Highlight;
			this.lblOEMa.Location = new System.Drawing.Point(314, 8);
			this.lblOEMa.Name = "lblOEMa";
			this.lblOEMa.Size = new System.Drawing.Size(72, 17);
			this.lblOEMa.TabIndex = 3;
			this.lblOEMa.Text = "nazwa OE";
			// 
			// btnAddOEMa
			// 
			this.btnAddOEMa.CausesValidation = false;
			this.btnAddOEMa.FlatAppearance.BorderSize = 0;
			this.btnAddOEMa.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnAddOEMa.Image = (System.Drawing.Image)(resources.GetObject("btnAddOEMa.Image"));
			this.btnAddOEMa.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnAddOEMa.Location = new System.Drawing.Point(114, 5);
			this.btnAddOEMa.Name = "btnAddOEMa";
			this.btnAddOEMa.Size = new System.Drawing.Size(24, 23);
			this.btnAddOEMa.TabIndex = 1;
			this.btnAddOEMa.TabStop = false;
			this.btnAddOEMa.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnAddOEMa.UseVisualStyleBackColor = true;
			this.btnAddOEMa.Click += new System.EventHandler(this.btnAddOEMa_Click);
			// 
			// btnOEMa
			// 
			this.btnOEMa.CausesValidation = false;
			this.btnOEMa.FlatAppearance.BorderSize = 0;
			this.btnOEMa.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnOEMa.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.btnOEMa.Image = (System.Drawing.Image)(resources.GetObject("btnOEMa.Image"));
			this.btnOEMa.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnOEMa.Location = new System.Drawing.Point(8, 3);
			this.btnOEMa.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.btnOEMa.Name = "btnOEMa";
			this.btnOEMa.Size = new System.Drawing.Size(100, 23);
			this.btnOEMa.TabIndex = 2;
			this.btnOEMa.TabStop = false;
			this.btnOEMa.Text = "&OE Ma";
			this.btnOEMa.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnOEMa.UseVisualStyleBackColor = true;
			this.btnOEMa.Click += new System.EventHandler(this.btnOEMa_Click);
			// 
			// panOEWn
			// 
			this.panOEWn.Controls.Add(this.lblOEWn);
			this.panOEWn.Controls.Add(this.btnAddOEWn);
			this.panOEWn.Controls.Add(this.tbOEWn);
			this.panOEWn.Controls.Add(this.btnOEWn);
			this.panOEWn.Enabled = false;
			this.panOEWn.Location = new System.Drawing.Point(3, 55);
			this.panOEWn.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.panOEWn.Name = "panOEWn";
			this.panOEWn.Size = new System.Drawing.Size(806, 32);
			this.panOEWn.TabIndex = 3;
			// 
			// lblOEWn
			// 
			this.lblOEWn.AutoSize = true;
			this.lblOEWn.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.lblOEWn.ForeColor = System.Drawing.SystemColors.Highlight;
			this.lblOEWn.Location = new System.Drawing.Point(314, 8);
			this.lblOEWn.Name = "lblOEWn";
			this.lblOEWn.Size = new System.Drawing.Size(72, 17);
			this.lblOEWn.TabIndex = 3;
			this.lblOEWn.Text = "nazwa OE";
			// 
			// btnAddOEWn
			// 
			this.btnAddOEWn.CausesValidation = false;
			this.btnAddOEWn.FlatAppearance.BorderSize = 0;
			this.btnAddOEWn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnAddOEWn.Image = (System.Drawing.Image)(resources.GetObject("btnAddOEWn.Image"));
			this.btnAddOEWn.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnAddOEWn.Location = new System.Drawing.Point(114, 5);
			this.btnAddOEWn.Name = "btnAddOEWn";
			this.btnAddOEWn.Size = new System.Drawing.Size(24, 23);
			this.btnAddOEWn.TabIndex = 1;
			this.btnAddOEWn.TabStop = false;
			this.btnAddOEWn.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnAddOEWn.UseVisualStyleBackColor = true;
			this.btnAddOEWn.Click += new System.EventHandler(this.btnAddOEWn_Click);
			// 
			// btnOEWn
			// 
			this.btnOEWn.CausesValidation = false;
			this.btnOEWn.FlatAppearance.BorderSize = 0;
			this.btnOEWn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnOEWn.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.btnOEWn.Image = (System.Drawing.Image)(resources.GetObject("btnOEWn.Image"));
			this.btnOEWn.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnOEWn.Location = new System.Drawing.Point(8, 3);
			this.btnOEWn.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.btnOEWn.Name = "btnOEWn";
			this.btnOEWn.Size = new System.Drawing.Size(100, 23);
			this.btnOEWn.TabIndex = 0;
			this.btnOEWn.TabStop = false;
			this.btnOEWn.Text = "&OE Wn";
			this.btnOEWn.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnOEWn.UseVisualStyleBackColor = true;
			this.btnOEWn.Click += new System.EventHandler(this.btnOEWn_Click);
			// 
			// tbKontoWn
			// 
			this.tbKontoWn.AutoSelectText = false;
			this.tbKontoWn.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.tbKontoWn.FocusedBackColor = System.Drawing.Color.LemonChiffon;
			this.tbKontoWn.FocusedForeColor = System.Drawing.Color.Black;
			this.tbKontoWn.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.tbKontoWn.Hint = null;
			this.tbKontoWn.HintForeColor = System.Drawing.Color.Gray;
			this.tbKontoWn.Location = new System.Drawing.Point(144, 19);
			this.tbKontoWn.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.tbKontoWn.Name = "tbKontoWn";
			this.tbKontoWn.Size = new System.Drawing.Size(294, 26);
			this.tbKontoWn.TabIndex = 1;
			this.tbKontoWn.Leave += new System.EventHandler(this.tbKontoWn_Leave);
			this.tbKontoWn.Validating += new System.ComponentModel.CancelEventHandler(this.tbKontoWn_Validating);
			this.tbKontoWn.Validated += new System.EventHandler(this.tbKontoWn_Validated);
			// 
			// tbKontoMa
			// 
			this.tbKontoMa.AutoSelectText = false;
			this.tbKontoMa.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.tbKontoMa.FocusedBackColor = System.Drawing.Color.LemonChiffon;
			this.tbKontoMa.FocusedForeColor = System.Drawing.Color.Black;
			this.tbKontoMa.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.tbKontoMa.Hint = null;
			this.tbKontoMa.HintForeColor = System.Drawing.Color.Gray;
			this.tbKontoMa.Location = new System.Drawing.Point(144, 95);
			this.tbKontoMa.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.tbKontoMa.Name = "tbKontoMa";
			this.tbKontoMa.Size = new System.Drawing.Size(294, 26);
			this.tbKontoMa.TabIndex = 5;
			this.tbKontoMa.Leave += new System.EventHandler(this.tbKontoMa_Leave);
			this.tbKontoMa.Validating += new System.ComponentModel.CancelEventHandler(this.tbKontoMa_Validating);
			this.tbKontoMa.Validated += new System.EventHandler(this.tbKontoMa_Validated);
			// 
			// lblCo
			// 
			this.lblCo.CausesValidation = false;
			this.lblCo.FlatAppearance.BorderSize = 0;
			this.lblCo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.lblCo.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.lblCo.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblCo.Location = new System.Drawing.Point(111, 0);
			this.lblCo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.lblCo.Name = "lblCo";
			this.lblCo.Size = new System.Drawing.Size(510, 28);
			this.lblCo.TabIndex = 0;
			this.lblCo.TabStop = false;
			this.lblCo.Text = "Należności i zobowiązania";
			this.lblCo.UseVisualStyleBackColor = true;
			// 
			// flowLayoutPanel1
			// 
			this.flowLayoutPanel1.Controls.Add(this.panCZ);
			this.flowLayoutPanel1.Controls.Add(this.grOgr);
			this.flowLayoutPanel1.Controls.Add(this.panKonto);
			this.flowLayoutPanel1.Location = new System.Drawing.Point(7, 75);
			this.flowLayoutPanel1.Name = "flowLayoutPanel1";
			this.flowLayoutPanel1.Size = new System.Drawing.Size(834, 161);
			this.flowLayoutPanel1.TabIndex = 2;
			// 
			// panCZ
			// 
			this.panCZ.Controls.Add(this.chCZ);
			this.panCZ.Dock = System.Windows.Forms.DockStyle.Top;
			this.panCZ.Location = new System.Drawing.Point(3, 4);
			this.panCZ.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.panCZ.Name = "panCZ";
			this.panCZ.Size = new System.Drawing.Size(804, 30);
			this.panCZ.TabIndex = 0;
			// 
			// chCZ
			// 
			this.chCZ.AutoSize = true;
			this.chCZ.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.chCZ.Location = new System.Drawing.Point(96, 3);
			this.chCZ.Name = "chCZ";
			this.chCZ.Size = new System.Drawing.Size(355, 24);
			this.chCZ.TabIndex = 0;
			this.chCZ.Text = " Liczyć różnice kursowe od częściowych zapłat";
			this.chCZ.UseVisualStyleBackColor = true;
			// 
			// grOgr
			// 
			this.grOgr.Controls.Add(this.btnMaska);
			this.grOgr.Controls.Add(this.tbMaska);
			this.grOgr.Controls.Add(this.tbKontr);
			this.grOgr.Controls.Add(this.btnKlienci);
			this.grOgr.Controls.Add(this.btnKlienci_Bez);
			this.grOgr.Controls.Add(this.tbBezKontr);
			this.grOgr.Dock = System.Windows.Forms.DockStyle.Top;
			this.grOgr.Location = new System.Drawing.Point(3, 41);
			this.grOgr.Name = "grOgr";
			this.grOgr.Size = new System.Drawing.Size(812, 113);
			this.grOgr.TabIndex = 1;
			this.grOgr.TabStop = false;
			this.grOgr.Text = " Ograniczenia ";
			// 
			// btnMaska
			// 
			this.btnMaska.CausesValidation = false;
			this.btnMaska.FlatAppearance.BorderSize = 0;
			this.btnMaska.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnMaska.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.btnMaska.Image = (System.Drawing.Image)(resources.GetObject("btnMaska.Image"));
			this.btnMaska.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnMaska.Location = new System.Drawing.Point(9, 76);
			this.btnMaska.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.btnMaska.Name = "btnMaska";
			this.btnMaska.Size = new System.Drawing.Size(179, 28);
			this.btnMaska.TabIndex = 4;
			this.btnMaska.TabStop = false;
			this.btnMaska.Text = "Maska kont";
			this.btnMaska.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnMaska.UseVisualStyleBackColor = true;
			this.btnMaska.Click += new System.EventHandler(this.btnMaska_Click);
			// 
			// tbMaska
			// 
			this.tbMaska.AutoSelectText = false;
			this.tbMaska.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.tbMaska.FocusedBackColor = System.Drawing.Color.LemonChiffon;
			this.tbMaska.FocusedForeColor = System.Drawing.Color.Black;
			this.tbMaska.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.tbMaska.Hint = null;
			this.tbMaska.HintForeColor = System.Drawing.Color.Gray;
			this.tbMaska.Location = new System.Drawing.Point(201, 76);
			this.tbMaska.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.tbMaska.Name = "tbMaska";
			this.tbMaska.Size = new System.Drawing.Size(316, 26);
			this.tbMaska.TabIndex = 5;
			// 
			// tbKontr
			// 
			this.tbKontr.AutoSelectText = false;
			this.tbKontr.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.tbKontr.FocusedBackColor = System.Drawing.Color.LemonChiffon;
			this.tbKontr.FocusedForeColor = System.Drawing.Color.Black;
			this.tbKontr.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.tbKontr.Hint = null;
			this.tbKontr.HintForeColor = System.Drawing.Color.Gray;
			this.tbKontr.Location = new System.Drawing.Point(201, 17);
			this.tbKontr.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.tbKontr.Name = "tbKontr";
			this.tbKontr.Size = new System.Drawing.Size(316, 26);
			this.tbKontr.TabIndex = 1;
			// 
			// btnKlienci
			// 
			this.btnKlienci.CausesValidation = false;
			this.btnKlienci.FlatAppearance.BorderSize = 0;
			this.btnKlienci.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnKlienci.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.btnKlienci.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnKlienci.Location = new System.Drawing.Point(7, 19);
			this.btnKlienci.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.btnKlienci.Name = "btnKlienci";
			this.btnKlienci.Size = new System.Drawing.Size(181, 28);
			this.btnKlienci.TabIndex = 0;
			this.btnKlienci.TabStop = false;
			this.btnKlienci.Text = "Wybrani kontrahenci";
			this.btnKlienci.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnKlienci.UseVisualStyleBackColor = true;
			this.btnKlienci.Click += new System.EventHandler(this.btnKlienci_Click);
			// 
			// btnKlienci_Bez
			// 
			this.btnKlienci_Bez.CausesValidation = false;
			this.btnKlienci_Bez.FlatAppearance.BorderSize = 0;
			this.btnKlienci_Bez.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnKlienci_Bez.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.btnKlienci_Bez.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnKlienci_Bez.Location = new System.Drawing.Point(7, 47);
			this.btnKlienci_Bez.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.btnKlienci_Bez.Name = "btnKlienci_Bez";
			this.btnKlienci_Bez.Size = new System.Drawing.Size(188, 28);
			this.btnKlienci_Bez.TabIndex = 2;
			this.btnKlienci_Bez.TabStop = false;
			this.btnKlienci_Bez.Text = "Bez kontrahentów";
			this.btnKlienci_Bez.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnKlienci_Bez.UseVisualStyleBackColor = true;
			this.btnKlienci_Bez.Click += new System.EventHandler(this.btnKlienci_Bez_Click);
			// 
			// tbBezKontr
			// 
			this.tbBezKontr.AutoSelectText = false;
			this.tbBezKontr.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.tbBezKontr.FocusedBackColor = System.Drawing.Color.LemonChiffon;
			this.tbBezKontr.FocusedForeColor = System.Drawing.Color.Black;
			this.tbBezKontr.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.tbBezKontr.Hint = null;
			this.tbBezKontr.HintForeColor = System.Drawing.Color.Gray;
			this.tbBezKontr.Location = new System.Drawing.Point(201, 46);
			this.tbBezKontr.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.tbBezKontr.Name = "tbBezKontr";
			this.tbBezKontr.Size = new System.Drawing.Size(316, 26);
			this.tbBezKontr.TabIndex = 3;
			// 
			// panKonto
			// 
			this.panKonto.Controls.Add(this.lblKonto);
			this.panKonto.Controls.Add(this.btnKonto);
			this.panKonto.Controls.Add(this.tbKonto);
			this.panKonto.Dock = System.Windows.Forms.DockStyle.Top;
			this.panKonto.Location = new System.Drawing.Point(3, 161);
			this.panKonto.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.panKonto.Name = "panKonto";
			this.panKonto.Size = new System.Drawing.Size(804, 41);
			this.panKonto.TabIndex = 2;
			this.panKonto.Visible = false;
			// 
			// lblKonto
			// 
			this.lblKonto.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.lblKonto.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.lblKonto.ForeColor = System.Drawing.SystemColors.Highlight;
			this.lblKonto.Location = new System.Drawing.Point(484, 13);
			this.lblKonto.Name = "lblKonto";
			this.lblKonto.Size = new System.Drawing.Size(313, 22);
			this.lblKonto.TabIndex = 2;
			// 
			// btnKonto
			// 
			this.btnKonto.FlatAppearance.BorderSize = 0;
			this.btnKonto.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnKonto.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.btnKonto.Image = (System.Drawing.Image)(resources.GetObject("btnKonto.Image"));
			this.btnKonto.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnKonto.Location = new System.Drawing.Point(3, 9);
			this.btnKonto.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.btnKonto.Name = "btnKonto";
			this.btnKonto.Size = new System.Drawing.Size(77, 28);
			this.btnKonto.TabIndex = 0;
			this.btnKonto.TabStop = false;
			this.btnKonto.Text = "Konto";
			this.btnKonto.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnKonto.UseVisualStyleBackColor = true;
			this.btnKonto.Click += new System.EventHandler(this.btnKonto_Click);
			// 
			// tbKonto
			// 
			this.tbKonto.AutoSelectText = false;
			this.tbKonto.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.tbKonto.FocusedBackColor = System.Drawing.Color.LemonChiffon;
			this.tbKonto.FocusedForeColor = System.Drawing.Color.Black;
			this.tbKonto.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.tbKonto.Hint = null;
			this.tbKonto.HintForeColor = System.Drawing.Color.Gray;
			this.tbKonto.Location = new System.Drawing.Point(162, 9);
			this.tbKonto.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.tbKonto.Name = "tbKonto";
			this.tbKonto.Size = new System.Drawing.Size(316, 26);
			this.tbKonto.TabIndex = 1;
			this.tbKonto.Leave += new System.EventHandler(this.tbKonto_Leave);
			this.tbKonto.Validating += new System.ComponentModel.CancelEventHandler(this.tbKonto_Validating);
			this.tbKonto.Validated += new System.EventHandler(this.tbKonto_Validated);
			// 
			// panUwagi
			// 
			this.panUwagi.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panUwagi.Location = new System.Drawing.Point(0, 633);
			this.panUwagi.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.panUwagi.Name = "panUwagi";
			this.panUwagi.Size = new System.Drawing.Size(866, 30);
			this.panUwagi.TabIndex = 7;
			// 
			// F_RoznKursowe
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
			this.CancelButton = this.btnExit;
			this.ClientSize = new System.Drawing.Size(866, 663);
			this.Controls.Add(this.flowLayoutPanel1);
			this.Controls.Add(this.lblCo);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.chZatw);
			this.Controls.Add(this.panDok);
			this.Controls.Add(this.btnExit);
			this.Controls.Add(this.btnSave);
			this.Controls.Add(this.panUwagi);
			this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.KeyPreview = true;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "F_RoznKursowe";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Różnice kursowe";
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.F_RoznKursowe_FormClosed);
			this.Shown += new System.EventHandler(this.F_RoznKursowe_Shown);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_RoznKursowe_KeyDown);
			((System.ComponentModel.ISupportInitialize)(this.errorProv)).EndInit();
			this.panDok.ResumeLayout(false);
			this.panDok.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.dtpDataOper)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dtpDataDow)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dtpDataKs)).EndInit();
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.panOEMa.ResumeLayout(false);
			this.panOEMa.PerformLayout();
			this.panOEWn.ResumeLayout(false);
			this.panOEWn.PerformLayout();
			this.flowLayoutPanel1.ResumeLayout(false);
			this.panCZ.ResumeLayout(false);
			this.panCZ.PerformLayout();
			this.grOgr.ResumeLayout(false);
			this.grOgr.PerformLayout();
			this.panKonto.ResumeLayout(false);
			this.panKonto.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
