/*
 * Shows the balances and turnovers of one ledger account, period by period, for a chosen fiscal
 * year and accounting unit, read from a stored procedure into a grid. Every load path first passes
 * the account through JestKonto, which checks it against the chart of accounts, stores its UID and
 * fills the name and attribute labels; only then does LoadData run the procedure with that UID and
 * the approved-only flag. Nalicz compares the header controls with the fields _Konto, _RokObr, _JK
 * and _Zatw and reloads only when one differs, while Ustaw lets other forms retarget an open
 * instance. The selected row's period is handed to the entries and currency forms, and the loaded
 * table feeds printing.
 */
using System;
using System.Data;
using Microsoft.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using lanroVio;
using FRPrintingForm;
using gnCommonControls;

namespace SYRORIX
{
	public class F_StanyKonta : System.Windows.Forms.Form
	{
		/// <summary>
		/// Replaced by a new instance on every LoadData call, which then rebinds both the grid and
		/// the navigator to it.
		/// </summary>
		BindingSource bs = new BindingSource();
		/// <summary>
		/// Holds the procedure result of the last load; PrintIt passes this table as the report's
		/// detail data.
		/// </summary>
		DataTable dt = new DataTable();
		DataTable dtRok;
		DataTable dtJedn;
		/// <summary>
		/// Year, unit and period default to the shared context values; the constructor and Ustaw
		/// overwrite them.
		/// </summary>
		string _RokObr = CommonInfo.CurrentStringContext2;
		short _JK = Convert.ToInt16(CommonInfo.CurrentIDContext);
		string _OkrSpr = CommonInfo.CurrentStringContext;
		/// <summary>
		/// Empty means no account has been resolved yet; JestKonto clears it whenever a lookup
		/// finds nothing.
		/// </summary>
		string _Konto = "";
		/// <summary>
		/// 0 or 1, mirroring xZatw at the last reload; it starts at 0 and is passed as the
		/// procedure's second argument.
		/// </summary>
		byte _Zatw;
        readonly FormSettingStore frmSettings;

		Microsoft.Data.SqlClient.SqlDataAdapter da;
		/// <summary>
		/// Stays Guid.Empty until JestKonto finds the account; CSV export is refused while it is
		/// empty.
		/// </summary>
		Guid _UID = Guid.Empty;

		/// <summary>
		/// An empty RokObr, a JK of -1 or an empty OkrSpr keeps the context default for that value,
		/// so callers can override only what they know.
		/// </summary>
		public F_StanyKonta (string Konto,string RokObr,short JK,string OkrSpr="")
		{
			InitializeComponent();

			_Konto = Konto;
			if ( RokObr != string.Empty )
				_RokObr = RokObr;
			if ( JK > -1 )
				_JK = JK;
			if ( OkrSpr.Length > 0)
				_OkrSpr = OkrSpr;

			// The grid is bound to the initial, empty source here; LoadData later swaps in a fresh
			// one.
			this.dgMain.DataSource = bs;
			this.dgMain.AutoGenerateColumns = false;
			// ustawiam wlasnosci DataGridView
			CommonInfo.DataGridDoubleBuffered(dgMain,true);

			// ustawienia wizualne
			this.dgcNz.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
			this.dgcKwotaWn.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
			this.dgcKwotaMa.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
			this.dgcWnMaO.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
			this.dgcWnMaR.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
			this.dgcWnMaW.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
			this.dgcNz.HeaderCell.Style.Font =
				new Font(dgMain.Font.Name,10F,FontStyle.Regular);
			this.dgcOkrSpr.HeaderCell.Style.Font=this.dgcNz.HeaderCell.Style.Font;
			this.dgcKwotaWn.HeaderCell.Style.Font = this.dgcNz.HeaderCell.Style.Font; ;
			this.dgcKwotaMa.HeaderCell.Style.Font = this.dgcNz.HeaderCell.Style.Font;
			this.dgcWnMaO.HeaderCell.Style.Font = this.dgcNz.HeaderCell.Style.Font;
			this.dgcWnMaR.HeaderCell.Style.Font = this.dgcNz.HeaderCell.Style.Font;
			this.dgcWnMaW.HeaderCell.Style.Font = this.dgcNz.HeaderCell.Style.Font;

            // Settings are keyed by the form's Name, applied in Shown and saved in FormClosed.
            frmSettings = new FormSettingStore(this.Name);
		}
		// metoda wczytuje kontrolki slownikowe
		public void Slowniki()
		{
			dtRok = new DataTable();
			// Years are listed newest first by DataDo, and cbRok both shows and returns the Symbol
			// column, so _RokObr holds a symbol, not a date.
			dtRok = CommonInfo.OpenSQLDataTable
				("SELECT * FROM tblOkresySpraw Order by DataDo DESC", false, null);
			cbRok.DisplayMember = "Symbol";
			cbRok.ValueMember = "Symbol";
			cbRok.DisplayMemberColList = new string[] { "Symbol" };
			cbRok.DataSource = dtRok;
			cbRok.Text = _RokObr;

			dtJedn = new DataTable();
			string sqlS = "SELECT ";
			SqlParameter[] prms = new SqlParameter[0];
			// A user login sees only units whose access row for this login and module has Dostep
			// 1; the LEFT JOIN with ISNULL drops units with no access row at all. Other login
			// types see every unit.
			if (CommonInfo.LoginType == TypesOfLogin.User)
			{
				sqlS +=
					@" MA.JK,MA.Nazwa FROM fksJednKalk MA
                    LEFT JOIN (select SubModID, Dostep from toolSysAppsAccess SAA
                    INNER JOIN toolsysLicencja LIC ON LIC.IDMod = SAA.IDMod
                    INNER JOIN toolSysUzytkownicy UZ ON UZ.ID = SAA.IDLog
                    WHERE UZ.Login= @Login AND NazwaMod = @NazwaMod) A 
                    ON A.SubModID = MA.JK
                    WHERE ISNULL(A.Dostep, 0)=1
                    ORDER BY MA.Nazwa,Ma.JK";
				prms = new SqlParameter[]
				{
					new SqlParameter("@Login", (object)CommonInfo.LoginName ?? DBNull.Value),
					new SqlParameter("@NazwaMod", (object)CommonInfo.ModuleName ?? DBNull.Value)
				};
			}
			else
			{
				sqlS += " JK,Nazwa FROM fksJednKalk ORDER BY Nazwa,JK";
			}
			dtJedn = OpenTable(sqlS, prms);
			cbJedn.DisplayMember = "Nazwa";
			cbJedn.ValueMember = "JK";
			cbJedn.DisplayMemberColList = new string[] { "Nazwa", "JK" };
			cbJedn.DataSource = dtJedn;
			// Must run after DataSource is set, otherwise there are no items to match _JK against.
			cbJedn.SelectedValue = _JK;

		}
		/// <summary>
		/// An empty Konto leaves the form untouched. Otherwise the fields and combos are set before
		/// JestKonto runs, because JestKonto filters by _JK and _RokObr; _Zatw is not re-read from
		/// the checkbox here.
		/// </summary>
		public void Ustaw(string Konto,string RokObr,short JK,string OkrSpr="")
		{
			if (Konto != string.Empty)
			{
				_Konto = Konto;
				tbKonto.Text = _Konto;
				_RokObr=RokObr;
				_JK=JK;
				cbJedn.SelectedValue=_JK;
				cbRok.SelectedValue=_RokObr;
				if ( OkrSpr.Length > 0)
					_OkrSpr = OkrSpr;

				if (JestKonto(_Konto))
				{
					// The bar-less progress form is pumped with DoEvents so it paints before the
					// blocking load; finally closes it even when LoadData throws.
					F_ProgressForm fP = new F_ProgressForm();
					fP.HideProgressBar = true;
					fP.StepMsg = "Ładowanie danych";
					fP.InfoMsg = "Stany i obroty konta";
					fP.Show();
					Application.DoEvents();
					try
					{
						LoadData();
					}
					finally
					{
						fP.Close(); fP = null;
					}
				}
			}
		}
		// metoda laduje dane
		private void LoadData()
		{
			// The CurrentChanged handler is attached to each new source because the old source is
			// dropped.
			bs = new BindingSource();
			bs.CurrentChanged += new EventHandler(bs_CurrentChanged);

			dt = new DataTable();

			try
			{
				lKonto.Text = "konto: " + _Konto;

				// otwieram dane

				da = new SqlDataAdapter(
					new SqlCommand(
					string.Format("exec fk_ObrotyKonta_RokObr '{0}',{1},1",
					_UID.ToString(), _Zatw),
					CommonInfo.Conn));
				// AddWithKey also loads key information into dt along with the rows.
				da.MissingSchemaAction = System.Data.MissingSchemaAction.AddWithKey;
				da.Fill(dt);
				bs.DataSource = dt;
			}
			catch (Microsoft.Data.SqlClient.SqlException e)
			{
				// On a SQL error bs gets no data source, so Count is 0 and focus falls back to the
				// account box below.
				MessageBox.Show(e.Message, "Błąd",
						MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
			dgMain.DataSource = bs;
			bindingNavi.BindingSource = bs;
			// Reselects the remembered period after a reload; when Find returns -1 the position
			// stays on the first row.
			if ( _OkrSpr != "")
			{
				int i = bs.Find("OkrSpr",_OkrSpr);
				if (i >= 0)
				{
					bs.Position = i;
				}
			}
			// Focus failures are swallowed so a focus problem never aborts a finished load.
			if (bs.Count>0)	
			{
				try
				{
					dgMain.Focus();
				}
				catch
				{				
				}
			}
			else
			{
				try
				{
					tbKonto.Focus();
				}
				catch
				{				
				}
			
			}
		}
		/// <summary>
		/// Reads all header controls, and only then decides whether anything changed, so a single
		/// click or keystroke never causes a reload when the values are unchanged.
		/// </summary>
		private void Nalicz()
		{
			byte NZatw=0;
			string NRokObr = (string)cbRok.SelectedValue;
			// Relies on cbJedn's value column being a short; cbRok's must be a string.
			short NJK = (short)cbJedn.SelectedValue;
			if (xZatw.Checked)
			{
				NZatw = 1;
			}
			else
			{
				NZatw = 0;	
			}

			string NKonto = tbKonto.Text;
			// An empty account shows the prompt and keeps the previous grid.
			if (NKonto.Length == 0)
			{
				lNazwa.Text = " Podaj konto"; 
				return;
			}
			// Any single difference triggers a reload. Example: same account, year and unit, but
			// ticking xZatw gives NZatw 1 against _Zatw 0, so the data is reloaded with approved
			// entries only. _Konto is set by JestKonto, not here.
			if (_Zatw != NZatw || _Konto!=NKonto ||
				  _JK != NJK || _RokObr != NRokObr)
			{
				// A new year clears the remembered period so LoadData does not try to reselect a
				// period from the previous year.
				if (_RokObr !=NRokObr)
				{
					_OkrSpr="";
				}
				_Zatw = NZatw; 
				_RokObr = NRokObr;
				_JK=NJK;
				
				// If the account is missing, JestKonto empties _Konto, so pressing the same text
				// again repeats the lookup.
				if (JestKonto(NKonto))
				{
					F_ProgressForm fP = new F_ProgressForm();
					fP.HideProgressBar = true;
					fP.StepMsg = "Ładowanie danych";
					fP.InfoMsg = "Stany i obroty konta";
					fP.Show();
					Application.DoEvents();
					try
					{
						LoadData();
					}
					finally
					{
						fP.Close(); fP = null;
					}
				}
			}
		}

		private void bs_CurrentChanged(object sender, EventArgs e)
		{
		}
		private void btnExportToCSV_Click(object sender, EventArgs e)
		{
			// Exports only once an account has been resolved.
			if (_UID != Guid.Empty)
				CommonInfo.ExtractDatagridToCSV(dgMain, null, false, true, false, false);
		}

		private void btnExit_Click(object sender, System.EventArgs e)
		{
			this.Close();		
		}

        private void F_StanyKont_FormClosed(object sender, FormClosedEventArgs e)
        {
            frmSettings.SaveSettings(this);
        }
		#region Zdarzenia// zdarzenie Shown
		private void F_StanyKont_Shown(object sender, EventArgs e)
		{
            // Slowniki must run before any load so the combos hold their lists and the current
            // selections.
            frmSettings.ApplySettings(this);
			// przygotuj kontrolki slownikowe
			Slowniki();

			// jesli nie przyszlo konto
			if (_Konto.Equals(string.Empty))
			{
				_Konto = "";
				return;
			}
			tbKonto.Text = _Konto;


			// Checks the account passed to the constructor using the year and unit stored in the
			// fields.
			if (JestKonto(_Konto))
			{
				F_ProgressForm fP = new F_ProgressForm();
				fP.HideProgressBar = true;
				fP.StepMsg = "Ładowanie danych";
				fP.InfoMsg = "Stany i obroty konta";
				fP.Show();
				Application.DoEvents();
				try
				{
					LoadData();
				}
				finally
				{
					fP.Close(); fP = null;
				}
			}
		}
		// zdarzenie F_StanyKont_KeyDown
		private void F_StanyKont_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			e.Handled = false;
			// KeyPreview is on, so the form sees keys before its controls; a configured
			// accelerator wins over the Escape branch, and handled keys are marked so controls
			// skip them.
			AcceleratorKey ak =  new AcceleratorKey(e.KeyData); 
			if (Parametry.accelHash.ContainsKey(ak))
			{
				switch ((lanroVio.Accelerators)Parametry.accelHash[e.KeyData])
				{
					case lanroVio.Accelerators.Exit:
						this.Close();
						break;
					case lanroVio.Accelerators.Print:
						PrintIt();
						break;
					case lanroVio.Accelerators.Search:
						// Search opens with no prefix, listing the whole chart for the current
						// unit and year.
						SzukajKonto(string.Empty);
						break;
					default:
						break;
				}
				e.Handled = true;
				return;
			}
			else if (e.KeyCode == Keys.Escape)
			{
				// zamknij okno
				this.Close();
				e.Handled = true;
			}
		}

		private void dgMain_DoubleClick(object sender, EventArgs e)
		{
			Zapisy();
		}
		private void xB_Click(object sender, EventArgs e)
		{
			// Wired to both Click and Leave of xZatw, so leaving the checkbox also runs Nalicz,
			// which does nothing if the values are unchanged.
			Nalicz();
		}

		private void tbKonto_Leave(object sender, EventArgs e)
		{
			Konto();
		}

		private void tbKonto_KeyDown(object sender, KeyEventArgs e)
		{
			// Enter validates the account; any other key clears the name and description labels so
			// a stale description is not shown while typing.
			if (e.KeyCode == Keys.Enter)
			{
				Konto();
			}
			else
			{
				lNazwa.Text = "";
				lNapis.Text = "";
			}
		}

		/// <summary>
		/// An empty box goes to Nalicz, which shows the prompt. Text matching no account (after
		/// trimming) opens the search dialog with that text as a prefix; a match goes to Nalicz.
		/// </summary>
		private void Konto()
		{
			string XX = tbKonto.Text;
			if (XX.Length == 0)
			{
				Nalicz();
				return;
			}
			if (OpenTable(
				@"select  UID FROM fktPlanKont 
                    WHERE (JK=@JK) AND (RokObr=@RokObr) AND (Konto=@Konto)",
				new SqlParameter("@JK", _JK),
				new SqlParameter("@RokObr", (object)_RokObr ?? DBNull.Value),
				new SqlParameter("@Konto", XX.Trim())).Rows.Count == 0)
			{
				SzukajKonto(XX);
				return;
			}
			Nalicz();
		}

		private void dgMain_MouseDown(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Right)
			{
				dgMain.PointToClient(Cursor.Position);
			}
		}


		#region dodatkowe procedury
		/// <summary>
		/// Runs parameterised SQL on the shared CommonInfo.Conn; the command and adapter are
		/// disposed here, the connection is not.
		/// </summary>
		private static DataTable OpenTable(string sql, params SqlParameter[] parameters)
		{
			DataTable table = new DataTable();
			using (SqlCommand cmd = new SqlCommand(sql, CommonInfo.Conn))
			{
				cmd.Parameters.AddRange(parameters);
				using (SqlDataAdapter adapter = new SqlDataAdapter(cmd))
				{
					adapter.Fill(table);
				}
			}
			return table;
		}

		/// <summary>
		/// Looks up the account in the current _JK and _RokObr. On a miss it clears _UID and _Konto
		/// and shows a message; on a hit it stores the UID and fills the name, S/A marker and
		/// attribute line.
		/// </summary>
		bool JestKonto(string xx)
		{
			DataTable dt1;
			dt1 = OpenTable(
				@"SELECT * FROM fktPlanKont WHERE (JK=@JK) AND (RokObr=@RokObr) AND (Konto=@Konto)",
				new SqlParameter("@JK", _JK),
				new SqlParameter("@RokObr", (object)_RokObr ?? DBNull.Value),
				new SqlParameter("@Konto", xx ?? string.Empty));
			if (dt1.Rows.Count == 0)
			{
				_UID = Guid.Empty;
				_Konto = "";
				lNazwa.Text="Nie ma takiego konta !!!";
				lNapis.Text = "";
				return false;
			}
			_UID = (Guid)dt1.Rows[0]["UID"];
			_Konto = xx;
			lNazwa.Text = (string)dt1.Rows[0]["Nazwa"];
			string NapisKonto = "";

			// Syntetyka is cast without a DBNull check, so that column must be non-null for every
			// account; the later columns are checked first.
			if ((bool)dt1.Rows[0]["Syntetyka"])
			{
				lAS.Text = "S";
			}
			else
			{
				lAS.Text = "A";
			}
			// Each attribute adds four spaces and its label, e.g. Waluta true plus Zlecenia true
			// gives "    waluta    zlecenia".
			if (dt1.Rows[0]["Waluta"] != System.DBNull.Value)
			{
				if ((bool)dt1.Rows[0]["Waluta"])
				{
					NapisKonto = NapisKonto + "    waluta";
				}
			}
			// Any non-null TypJN adds the label, whatever its value.
			if (dt1.Rows[0]["TypJN"] != System.DBNull.Value)
			{
				NapisKonto = NapisKonto + "    jednostki naturalne";
			}
			if (dt1.Rows[0]["Zlecenia"] != System.DBNull.Value)
			{
				if ((bool)dt1.Rows[0]["Zlecenia"])
				{
					NapisKonto = NapisKonto + "    zlecenia";
				}
			}
			if (dt1.Rows[0]["ObiektEwid"] != System.DBNull.Value)
			{
				if ((bool)dt1.Rows[0]["ObiektEwid"])
				{
					NapisKonto = NapisKonto + "    obiekty ewidencyjne";
				}
			}
			if (dt1.Rows[0]["Rozrachunki"] != System.DBNull.Value)
			{
				// Codes 1 to 6 each add one label; other codes add nothing, e.g. 3 appends the
				// supplier settlements text.
				switch ((short)dt1.Rows[0]["Rozrachunki"])
				{
					case 1:
						NapisKonto = NapisKonto + "    środki pieniężne w drodze";
						break;
					case 2:
						NapisKonto = NapisKonto + "    rozrachunki z odbiorcami";
						break;
					case 3:
						NapisKonto = NapisKonto + "    rozrachunki z dostawcami";
						break;
					case 4:
						NapisKonto = NapisKonto + "    zaliczki otrzymane na poczet dostaw.robót i usług";
						break;
					case 5:
						NapisKonto = NapisKonto + "    rozrachunki z pracownikami";
						break;
					case 6:
						NapisKonto = NapisKonto + "    rozliczenie zakupu";
						break;
					default:
						break;
				}
			}
			lNapis.Text = NapisKonto;
			return true;
		}
		#endregion

		private void btnKontoOd_Click(object sender, EventArgs e)
		{
			SzukajKonto(string.Empty);
		}
		#region SzukajKonto
		private void SzukajKonto(string PoczKonta)
		{
			F_SearchForm dlg = new F_SearchForm();
			dlg.KeyField = "Konto";
			dlg.KeyFieldVisble = true;
			dlg.Fields4Filter =
				new string[2] { "Konto", "Nazwa" };
			dlg.Fields4FilterType =
				new string[2] { "S", "S" };
			dlg.FieldsNames =
				new string[2] { "Konto", "Nazwa" };
			dlg.DefaultField = "Konto";
			dlg.DefaultValues =
				new string[2] { PoczKonta, "" };
			if (PoczKonta != string.Empty)
			{
				dlg.DefaultFieldOperand = F_SearchForm.Operands.StartsWith;
				dlg.AutoSearch = true;
			}

			// The dialog fills the DisplayFields and SearchFields placeholders; the year is
			// embedded as text, so its quotes are doubled first.
			dlg.SearchQuery = String.Format(
				@"SELECT <DisplayFields> FROM fktPlanKont 
                    WHERE (JK={0}) AND (RokObr='{1}') AND <SearchFields> ORDER BY Konto",
				_JK,
				(_RokObr ?? string.Empty).Replace("'", "''"));
			dlg.ConnectionString = CommonInfo.ConnectionString;
			dlg.AlwaysReturnResults = true;

			if (dlg.ShowDialog() == DialogResult.OK)
			{
				// A null key becomes an empty string, which skips the reload below.
				tbKonto.Text = ((dlg.KeyValue == null) ? string.Empty : Convert.ToString(dlg.KeyValue));
				tbKonto.Focus();

				if (tbKonto.TextLength > 0)
				{
					// Loads directly with the stored _JK, _RokObr and _Zatw rather than re-reading
					// the header controls, as Nalicz would.
					if (JestKonto(tbKonto.Text))
					{
						F_ProgressForm fP = new F_ProgressForm();
						fP.HideProgressBar = true;
						fP.StepMsg = "Ładowanie danych";
						fP.InfoMsg = "Stany i obroty konta";
						fP.Show();
						Application.DoEvents();
						try
						{
							LoadData();
						}
						finally
						{
							fP.Close(); fP = null;
						}
					}
				}
			}
		}
		#endregion

		private void btnP_Click(object sender, EventArgs e)
		{
			if (tbKonto.TextLength > 0)
			{
				// Picks the greatest account that sorts below the text. Example: with accounts
				// 200, 2005 and 201 and text 201, the result is 2005, because 2005 sorts before
				// 201 as a string.
				DataTable dt1 = OpenTable(
					@"SELECT TOP 1 Konto FROM fktPlanKont 
                      WHERE (JK=@JK) AND (RokObr=@RokObr) AND (Konto<@Konto) ORDER BY Konto DESC",
					new SqlParameter("@JK", _JK),
					new SqlParameter("@RokObr", (object)_RokObr ?? DBNull.Value),
					new SqlParameter("@Konto", tbKonto.Text));
				if (dt1.Rows.Count != 0)
				{
					tbKonto.Text = (string)dt1.Rows[0]["Konto"];
					Nalicz();
				}
			}
		}
		private void btnN_Click(object sender, EventArgs e)
		{
			// Picks the smallest account that sorts above the text; with an empty box that is the
			// first account of the unit and year.
			DataTable dt1 = OpenTable(
				@"SELECT TOP 1 Konto FROM fktPlanKont 
                    WHERE (JK=@JK) AND (RokObr=@RokObr) AND (Konto>@Konto) ORDER BY Konto",
				new SqlParameter("@JK", _JK),
				new SqlParameter("@RokObr", (object)_RokObr ?? DBNull.Value),
				new SqlParameter("@Konto", tbKonto.Text));
			if (dt1.Rows.Count != 0)
			{
				tbKonto.Text = (string)dt1.Rows[0]["Konto"];
				Nalicz();
			}

		}
		private void btnOkres_Click(object sender, EventArgs e)
		{
			Zapisy();
		}

		/// <summary>
		/// Opens the entries form for the selected period. A BO row takes the next row's period,
		/// e.g. BO followed by a first period yields that period; RAZEM and SALDO, or a missing
		/// next row, yield an empty period.
		/// </summary>
		private void Zapisy()
		{
			if (tbKonto.Text.Length > 0)
			{
				Form f;
				string NOS = string.Empty;
				if (bs.Count != 0)
				{
					DataRowView drv = bs.Current as DataRowView;
					if (drv["OkrSpr"] != System.DBNull.Value)
					{
						NOS = (string)drv["OkrSpr"];
						if (NOS == "BO")
						{
							NOS = "RAZEM";
							try
							{
								drv = (DataRowView)bs[1];
								if (drv["OkrSpr"] != System.DBNull.Value)
								{
									NOS = (string)drv["OkrSpr"];
								}
							}
							catch
							{
							}

						}
						if (NOS == "RAZEM" || NOS == "SALDO")
						{
							NOS = string.Empty;
						}
					}
				}
				// An open entries form is retargeted through Ustaw instead of opening a second
				// one.
				f = CommonInfo.FindFormOpen("F_ZapisyKonta");
				if (f == null)
				{
					f = new F_ZapisyKonta(tbKonto.Text, _RokObr, NOS, _JK);
					f.MdiParent = this.MdiParent;
					f.Show();
				}
				else
				{
					((F_ZapisyKonta)f).Ustaw(tbKonto.Text, _RokObr, NOS, _JK);
				}
				f.BringToFront();
			}
		}

		private void btnWaluta_Click(object sender, EventArgs e)
		{
			if (tbKonto.Text.Length > 0)
			{
				Form f;
				string NOS = string.Empty;
				if (bs.Count != 0)
				{
					DataRowView drv = bs.Current as DataRowView;
					if (drv["OkrSpr"] != System.DBNull.Value)
					{
						NOS = (string)drv["OkrSpr"];
						if (NOS == "RAZEM" || NOS == "SALDO")
						{
							// Assumes the grid ends with the last period, then "RAZEM", then
							// "SALDO". Both "RAZEM" and "SALDO" map to the row at RC-3, the last
							// period, so the result depends on the row order the procedure
							// returns.
							int RC = dgMain.RowCount;
							try
							{
								if (NOS == "RAZEM")
								{
									NOS = Convert.ToString((
										(DataRowView)dgMain.Rows[RC - 3].DataBoundItem)["OkrSpr"]);
								}
								else
								{
									NOS = Convert.ToString((
										(DataRowView)dgMain.Rows[RC - 3].DataBoundItem)["OkrSpr"]);
								}
							}
							catch
							{
								NOS = string.Empty;
							}
						}
						// BO maps to the period on grid row 1, the row after BO. Example: with
						// rows BO, twelve periods, RAZEM and SALDO, RowCount is 15, so RAZEM and
						// SALDO read row 12, the twelfth period.
						if (NOS != string.Empty)
						{
							if (NOS == "BO")
							{
								try
								{
									NOS = Convert.ToString((
										(DataRowView)dgMain.Rows[1].DataBoundItem)["OkrSpr"]);
								}
								catch
								{
									NOS = string.Empty;
								}
							}
						}
					}
				}
				// Unlike Zapisy, the currency form opens only when a period has been resolved.
				if (NOS != string.Empty)
				{
					f = CommonInfo.FindFormOpen("F_WalutyKonta");
					if (f == null)
					{
						f = new F_WalutyKonta(tbKonto.Text, _RokObr, NOS, _JK);
						f.MdiParent = this.MdiParent;
						f.Show();
					}
					else
					{
						((F_WalutyKonta)f).Ustaw(tbKonto.Text, _RokObr, NOS, _JK);
					}
					f.BringToFront();
				}
			}
		}

		private void cbJedn_SelectedIndexChanged(object sender, EventArgs e)
		{
			// The Focused guard limits reloads to user choices; setting SelectedValue in code, as
			// Slowniki and Ustaw do, raises the event without focus.
			if (cbJedn.Focused) Nalicz();
		}

		private void cbRok_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (cbRok.Focused) Nalicz();
		}

		private void dgMain_KeyDown(object sender, KeyEventArgs e)
		{
			if ( e.KeyCode == Keys.Enter )
			{
				// Enter opens the entries form; Escape closes the form, as the form-level handler
				// also does.
				Zapisy();
			}
			else if ( e.KeyCode == Keys.Escape )
			{
				this.Close();
			}
		}


		private void cmsdgMain_Copy_Click(object sender, System.EventArgs e)
		{
			CommonInfo.ExtractDatagridToClipboard(dgMain, false);
		}

		private void cmsdgMain_CopyWithColumnTitle_Click(object sender, System.EventArgs e)
		{
			CommonInfo.ExtractDatagridToClipboard(dgMain, true);
		}

		private void btnPrint_Click(object sender, EventArgs e)
		{
			PrintIt();
		}

		private void PrintIt()
		{
			// With no loaded rows nothing is printed; an open print form is closed first, so only
			// one is shown.
			if ( dt == null || bs.Count == 0) return;
			// jesli juz otwarte to zamknij
			CommonInfo.FindFormOpen<FRPrintingForm.F_PrintFR>()?.Close();
            F_PrintFR dlg = new F_PrintFR(F_PrintFR.zest.fk_StanyKonta);
			dlg.Text += "   Stany i obroty konta: " + tbKonto.Text ;
			dlg.ReportFriendlyName = "StanyKonta";
			dlg.MdiParent = this.MdiParent;
			dlg.DaneSzczegolowe = dt;
			dlg.CurrJK = _JK;
			dlg.CurrRokObr = _RokObr;
			// The report receives the account UID, unit and year, plus a text line that is set
			// only when approved-only was ticked.
			dlg.CurrGUID = _UID;
			string rrrr = "";
			if (xZatw.Checked)
			{
				rrrr = "Tylko dokumenty z paczek zatwierdzonych";
			}
			dlg.CurrTextID = rrrr;
			dlg.Show();

		}
		#endregion

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// This method is required for Windows Forms designer support.
		/// Do not change the method contents inside the source code editor. The Forms designer might
		/// not be able to load this method if it was changed manually.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SYRORIX.F_StanyKonta));
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
			this.bindingNavi = new System.Windows.Forms.BindingNavigator(this.components);
			this.bindingNavigatorCount = new System.Windows.Forms.ToolStripLabel();
			this.bindingNaviMoveFirst = new System.Windows.Forms.ToolStripButton();
			this.sep1 = new System.Windows.Forms.ToolStripSeparator();
			this.bindingNaviMovePrevious = new System.Windows.Forms.ToolStripButton();
			this.bindingNaviPosition = new System.Windows.Forms.ToolStripTextBox();
			this.sep2 = new System.Windows.Forms.ToolStripSeparator();
			this.bindingNaviMoveNext = new System.Windows.Forms.ToolStripButton();
			this.bindingNavigatorMoveLastItem = new System.Windows.Forms.ToolStripButton();
			this.sep3 = new System.Windows.Forms.ToolStripSeparator();
			this.btnWaluta = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
			this.btnOkres = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
			this.btnExportToCSV = new System.Windows.Forms.ToolStripButton();
			this.btnCopyToClipboard = new System.Windows.Forms.ToolStripSplitButton();
			this.cmsdgMain = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.cmsdgMain_Copy = new System.Windows.Forms.ToolStripMenuItem();
			this.cmsdgMain_CopyWithColumnTitle = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.btnExit = new System.Windows.Forms.ToolStripButton();
			this.sep6 = new System.Windows.Forms.ToolStripSeparator();
			this.lKonto = new System.Windows.Forms.ToolStripLabel();
			this.dgMain = new System.Windows.Forms.DataGridView();
			this.dgcNz = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgcOkrSpr = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgcKwotaWn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgcKwotaMa = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgcWnMaO = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgcWnMaR = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgcWnMaW = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgSuma = new System.Windows.Forms.Panel();
			this.cbRok = new gnCommonControls.gnComboBoxCtrlEx();
			this.label1 = new System.Windows.Forms.Label();
			this.cbJedn = new gnCommonControls.gnComboBoxCtrlEx();
			this.lblMiesiac = new System.Windows.Forms.Label();
			this.btnP = new System.Windows.Forms.Button();
			this.btnN = new System.Windows.Forms.Button();
			this.lNapis = new System.Windows.Forms.Label();
			this.lAS = new System.Windows.Forms.Label();
			this.lNazwa = new System.Windows.Forms.Label();
			this.btnKontoOd = new System.Windows.Forms.Button();
			this.tbKonto = new System.Windows.Forms.MaskedTextBox();
			this.xZatw = new System.Windows.Forms.CheckBox();
			this.errorProv = new System.Windows.Forms.ErrorProvider(this.components);
			this.btnPrint = new System.Windows.Forms.ToolStripButton();
			((System.ComponentModel.ISupportInitialize)(this.bindingNavi)).BeginInit();
			this.bindingNavi.SuspendLayout();
			this.cmsdgMain.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgMain)).BeginInit();
			this.dgSuma.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.errorProv)).BeginInit();
			this.SuspendLayout();
			// 
			// bindingNavi
			// 
			this.bindingNavi.AddNewItem = null;
			this.bindingNavi.CountItem = this.bindingNavigatorCount;
			this.bindingNavi.DeleteItem = null;
			this.bindingNavi.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bindingNaviMoveFirst,
            this.sep1,
            this.bindingNaviMovePrevious,
            this.bindingNaviPosition,
            this.bindingNavigatorCount,
            this.sep2,
            this.bindingNaviMoveNext,
            this.bindingNavigatorMoveLastItem,
            this.sep3,
            this.btnWaluta,
            this.toolStripSeparator3,
            this.btnOkres,
            this.toolStripSeparator2,
            this.btnExportToCSV,
            this.btnCopyToClipboard,
            this.btnPrint,
            this.toolStripSeparator1,
            this.btnExit,
            this.sep6,
            this.lKonto});
			this.bindingNavi.Location = new System.Drawing.Point(0, 111);
			this.bindingNavi.MoveFirstItem = this.bindingNaviMoveFirst;
			this.bindingNavi.MoveLastItem = this.bindingNavigatorMoveLastItem;
			this.bindingNavi.MoveNextItem = this.bindingNaviMoveNext;
			this.bindingNavi.MovePreviousItem = this.bindingNaviMovePrevious;
			this.bindingNavi.Name = "bindingNavi";
			this.bindingNavi.PositionItem = this.bindingNaviPosition;
			this.bindingNavi.Size = new System.Drawing.Size(902, 25);
			this.bindingNavi.TabIndex = 1;
			this.bindingNavi.Text = "Nawigacja";
			// 
			// bindingNavigatorCount
			// 
			this.bindingNavigatorCount.Name = "bindingNavigatorCount";
			this.bindingNavigatorCount.Size = new System.Drawing.Size(29, 22);
			this.bindingNavigatorCount.Text = "z {0}";
			this.bindingNavigatorCount.ToolTipText = "Całkowita liczba rekordów";
			// 
			// bindingNaviMoveFirst
			// 
			this.bindingNaviMoveFirst.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.bindingNaviMoveFirst.Image = ((System.Drawing.Image)(resources.GetObject("bindingNaviMoveFirst.Image")));
			this.bindingNaviMoveFirst.Name = "bindingNaviMoveFirst";
			this.bindingNaviMoveFirst.RightToLeftAutoMirrorImage = true;
			this.bindingNaviMoveFirst.Size = new System.Drawing.Size(23, 22);
			this.bindingNaviMoveFirst.Text = "Pierwszy rekord";
			// 
			// sep1
			// 
			this.sep1.Name = "sep1";
			this.sep1.Size = new System.Drawing.Size(6, 25);
			// 
			// bindingNaviMovePrevious
			// 
			this.bindingNaviMovePrevious.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.bindingNaviMovePrevious.Image = ((System.Drawing.Image)(resources.GetObject("bindingNaviMovePrevious.Image")));
			this.bindingNaviMovePrevious.Name = "bindingNaviMovePrevious";
			this.bindingNaviMovePrevious.RightToLeftAutoMirrorImage = true;
			this.bindingNaviMovePrevious.Size = new System.Drawing.Size(23, 22);
			this.bindingNaviMovePrevious.Text = "Poprzedni rekord";
			// 
			// bindingNaviPosition
			// 
			this.bindingNaviPosition.AccessibleName = "Position";
			this.bindingNaviPosition.AutoSize = false;
			this.bindingNaviPosition.Name = "bindingNaviPosition";
			this.bindingNaviPosition.Size = new System.Drawing.Size(85, 23);
			this.bindingNaviPosition.Text = "0";
			this.bindingNaviPosition.ToolTipText = "Bieżąca pozycja";
			// 
			// sep2
			// 
			this.sep2.Name = "sep2";
			this.sep2.Size = new System.Drawing.Size(6, 25);
			// 
			// bindingNaviMoveNext
			// 
			this.bindingNaviMoveNext.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.bindingNaviMoveNext.Image = ((System.Drawing.Image)(resources.GetObject("bindingNaviMoveNext.Image")));
			this.bindingNaviMoveNext.Name = "bindingNaviMoveNext";
			this.bindingNaviMoveNext.RightToLeftAutoMirrorImage = true;
			this.bindingNaviMoveNext.Size = new System.Drawing.Size(23, 22);
			this.bindingNaviMoveNext.Text = "Następny rekord";
			this.bindingNaviMoveNext.ToolTipText = "Następny rekord";
			// 
			// bindingNavigatorMoveLastItem
			// 
			this.bindingNavigatorMoveLastItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.bindingNavigatorMoveLastItem.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorMoveLastItem.Image")));
			this.bindingNavigatorMoveLastItem.Name = "bindingNavigatorMoveLastItem";
			this.bindingNavigatorMoveLastItem.RightToLeftAutoMirrorImage = true;
			this.bindingNavigatorMoveLastItem.Size = new System.Drawing.Size(23, 22);
			this.bindingNavigatorMoveLastItem.Text = "Ostatni rekord";
			// 
			// sep3
			// 
			this.sep3.Name = "sep3";
			this.sep3.Size = new System.Drawing.Size(6, 25);
			// 
			// btnWaluta
			// 
			this.btnWaluta.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.btnWaluta.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
			this.btnWaluta.ForeColor = System.Drawing.SystemColors.MenuText;
			this.btnWaluta.Image = ((System.Drawing.Image)(resources.GetObject("btnWaluta.Image")));
			this.btnWaluta.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnWaluta.Name = "btnWaluta";
			this.btnWaluta.Size = new System.Drawing.Size(50, 22);
			this.btnWaluta.Text = "&Waluta";
			this.btnWaluta.Click += new System.EventHandler(this.btnWaluta_Click);
			// 
			// toolStripSeparator3
			// 
			this.toolStripSeparator3.Name = "toolStripSeparator3";
			this.toolStripSeparator3.Size = new System.Drawing.Size(6, 25);
			// 
			// btnOkres
			// 
			this.btnOkres.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.btnOkres.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
			this.btnOkres.ForeColor = System.Drawing.SystemColors.MenuText;
			this.btnOkres.Image = ((System.Drawing.Image)(resources.GetObject("btnOkres.Image")));
			this.btnOkres.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnOkres.Name = "btnOkres";
			this.btnOkres.Size = new System.Drawing.Size(45, 22);
			this.btnOkres.Text = "&Zapisy";
			this.btnOkres.ToolTipText = "Zapisy";
			this.btnOkres.Click += new System.EventHandler(this.btnOkres_Click);
			// 
			// toolStripSeparator2
			// 
			this.toolStripSeparator2.Name = "toolStripSeparator2";
			this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
			// 
			// btnExportToCSV
			// 
			this.btnExportToCSV.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.btnExportToCSV.Image = ((System.Drawing.Image)(resources.GetObject("btnExportToCSV.Image")));
			this.btnExportToCSV.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnExportToCSV.Name = "btnExportToCSV";
			this.btnExportToCSV.Size = new System.Drawing.Size(23, 22);
			this.btnExportToCSV.Text = "Eksportuj dane do CSV";
			this.btnExportToCSV.Click += new System.EventHandler(this.btnExportToCSV_Click);
			// 
			// btnCopyToClipboard
			// 
			this.btnCopyToClipboard.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.btnCopyToClipboard.DropDown = this.cmsdgMain;
			this.btnCopyToClipboard.Image = ((System.Drawing.Image)(resources.GetObject("btnCopyToClipboard.Image")));
			this.btnCopyToClipboard.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnCopyToClipboard.Name = "btnCopyToClipboard";
			this.btnCopyToClipboard.Size = new System.Drawing.Size(32, 22);
			this.btnCopyToClipboard.Text = "Kopij do schowka";
			// 
			// cmsdgMain
			// 
			this.cmsdgMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmsdgMain_Copy,
            this.cmsdgMain_CopyWithColumnTitle});
			this.cmsdgMain.Name = "cmsdgMain";
			this.cmsdgMain.Size = new System.Drawing.Size(211, 48);
			// 
			// cmsdgMain_Copy
			// 
			this.cmsdgMain_Copy.Name = "cmsdgMain_Copy";
			this.cmsdgMain_Copy.ShortcutKeyDisplayString = "Ctrl-C";
			this.cmsdgMain_Copy.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.C)));
			this.cmsdgMain_Copy.Size = new System.Drawing.Size(210, 22);
			this.cmsdgMain_Copy.Text = "Kopiuj";
			this.cmsdgMain_Copy.Click += new System.EventHandler(this.cmsdgMain_Copy_Click);
			// 
			// cmsdgMain_CopyWithColumnTitle
			// 
			this.cmsdgMain_CopyWithColumnTitle.Name = "cmsdgMain_CopyWithColumnTitle";
			this.cmsdgMain_CopyWithColumnTitle.Size = new System.Drawing.Size(210, 22);
			this.cmsdgMain_CopyWithColumnTitle.Text = "Kopiuj z tytułem kolumny";
			this.cmsdgMain_CopyWithColumnTitle.Click += new System.EventHandler(this.cmsdgMain_CopyWithColumnTitle_Click);
			// 
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
			// 
			// btnExit
			// 
			this.btnExit.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.btnExit.Image = ((System.Drawing.Image)(resources.GetObject("btnExit.Image")));
			this.btnExit.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnExit.Name = "btnExit";
			this.btnExit.Size = new System.Drawing.Size(23, 22);
			this.btnExit.Text = "Zamknij okno";
			this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
			// 
			// sep6
			// 
			this.sep6.Name = "sep6";
			this.sep6.Size = new System.Drawing.Size(6, 25);
			// 
			// lKonto
			// 
			this.lKonto.ActiveLinkColor = System.Drawing.Color.Black;
			this.lKonto.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			this.lKonto.Name = "lKonto";
			this.lKonto.Size = new System.Drawing.Size(0, 22);
			// 
			// dgMain
			// 
			this.dgMain.AllowUserToAddRows = false;
			this.dgMain.AllowUserToDeleteRows = false;
			dataGridViewCellStyle1.BackColor = System.Drawing.Color.WhiteSmoke;
			this.dgMain.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
			this.dgMain.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
			this.dgMain.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dgMain.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgcNz,
            this.dgcOkrSpr,
            this.dgcKwotaWn,
            this.dgcKwotaMa,
            this.dgcWnMaO,
            this.dgcWnMaR,
            this.dgcWnMaW});
			this.dgMain.ContextMenuStrip = this.cmsdgMain;
			this.dgMain.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dgMain.Location = new System.Drawing.Point(0, 136);
			this.dgMain.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.dgMain.Name = "dgMain";
			this.dgMain.ReadOnly = true;
			this.dgMain.Size = new System.Drawing.Size(902, 374);
			this.dgMain.TabIndex = 2;
			this.dgMain.DoubleClick += new System.EventHandler(this.dgMain_DoubleClick);
			this.dgMain.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgMain_KeyDown);
			this.dgMain.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dgMain_MouseDown);
			// 
			// dgcNz
			// 
			this.dgcNz.DataPropertyName = "Nz";
			dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			this.dgcNz.DefaultCellStyle = dataGridViewCellStyle2;
			this.dgcNz.HeaderText = "Nz";
			this.dgcNz.Name = "dgcNz";
			this.dgcNz.ReadOnly = true;
			this.dgcNz.Width = 30;
			// 
			// dgcOkrSpr
			// 
			this.dgcOkrSpr.DataPropertyName = "OkrSpr";
			dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.dgcOkrSpr.DefaultCellStyle = dataGridViewCellStyle3;
			this.dgcOkrSpr.FillWeight = 150F;
			this.dgcOkrSpr.HeaderText = "Okres";
			this.dgcOkrSpr.MinimumWidth = 150;
			this.dgcOkrSpr.Name = "dgcOkrSpr";
			this.dgcOkrSpr.ReadOnly = true;
			this.dgcOkrSpr.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.dgcOkrSpr.Width = 200;
			// 
			// dgcKwotaWn
			// 
			this.dgcKwotaWn.DataPropertyName = "KwotaWn";
			dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopRight;
			dataGridViewCellStyle4.Format = "N2";
			dataGridViewCellStyle4.NullValue = null;
			this.dgcKwotaWn.DefaultCellStyle = dataGridViewCellStyle4;
			this.dgcKwotaWn.HeaderText = "Kwota Wn";
			this.dgcKwotaWn.Name = "dgcKwotaWn";
			this.dgcKwotaWn.ReadOnly = true;
			this.dgcKwotaWn.Width = 120;
			// 
			// dgcKwotaMa
			// 
			this.dgcKwotaMa.DataPropertyName = "KwotaMa";
			dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle5.Format = "N2";
			dataGridViewCellStyle5.NullValue = null;
			this.dgcKwotaMa.DefaultCellStyle = dataGridViewCellStyle5;
			this.dgcKwotaMa.HeaderText = "Kwota Ma";
			this.dgcKwotaMa.Name = "dgcKwotaMa";
			this.dgcKwotaMa.ReadOnly = true;
			this.dgcKwotaMa.Width = 120;
			// 
			// dgcWnMaO
			// 
			this.dgcWnMaO.DataPropertyName = "WnMaO";
			dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle6.Format = "N2";
			dataGridViewCellStyle6.NullValue = null;
			this.dgcWnMaO.DefaultCellStyle = dataGridViewCellStyle6;
			this.dgcWnMaO.HeaderText = "Wn-Ma (Okres)";
			this.dgcWnMaO.Name = "dgcWnMaO";
			this.dgcWnMaO.ReadOnly = true;
			this.dgcWnMaO.Width = 120;
			// 
			// dgcWnMaR
			// 
			this.dgcWnMaR.DataPropertyName = "WnMaR";
			dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle7.Format = "N2";
			dataGridViewCellStyle7.NullValue = null;
			this.dgcWnMaR.DefaultCellStyle = dataGridViewCellStyle7;
			this.dgcWnMaR.HeaderText = "Wn-Ma (Narastająco)";
			this.dgcWnMaR.Name = "dgcWnMaR";
			this.dgcWnMaR.ReadOnly = true;
			this.dgcWnMaR.Width = 120;
			// 
			// dgcWnMaW
			// 
			this.dgcWnMaW.DataPropertyName = "WnMaW";
			dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle8.Format = "N2";
			dataGridViewCellStyle8.NullValue = null;
			this.dgcWnMaW.DefaultCellStyle = dataGridViewCellStyle8;
			this.dgcWnMaW.HeaderText = "Wn-Ma Waluta (Narastająco)";
			this.dgcWnMaW.Name = "dgcWnMaW";
			this.dgcWnMaW.ReadOnly = true;
			this.dgcWnMaW.Width = 140;
			// 
			// dgSuma
			// 
			this.dgSuma.BackColor = System.Drawing.Color.LemonChiffon;
			this.dgSuma.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.dgSuma.Controls.Add(this.cbRok);
			this.dgSuma.Controls.Add(this.label1);
			this.dgSuma.Controls.Add(this.cbJedn);
			this.dgSuma.Controls.Add(this.lblMiesiac);
			this.dgSuma.Controls.Add(this.btnP);
			this.dgSuma.Controls.Add(this.btnN);
			this.dgSuma.Controls.Add(this.lNapis);
			this.dgSuma.Controls.Add(this.lAS);
			this.dgSuma.Controls.Add(this.lNazwa);
			this.dgSuma.Controls.Add(this.btnKontoOd);
			this.dgSuma.Controls.Add(this.tbKonto);
			this.dgSuma.Controls.Add(this.xZatw);
			this.dgSuma.Dock = System.Windows.Forms.DockStyle.Top;
			this.dgSuma.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.dgSuma.Location = new System.Drawing.Point(0, 0);
			this.dgSuma.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.dgSuma.Name = "dgSuma";
			this.dgSuma.Size = new System.Drawing.Size(902, 111);
			this.dgSuma.TabIndex = 0;
			// 
			// cbRok
			// 
			this.cbRok.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cbRok.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cbRok.DisplayMemberColList = new string[0];
			this.cbRok.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbRok.FocusedBackColor = System.Drawing.Color.LemonChiffon;
			this.cbRok.FocusedForeColor = System.Drawing.Color.Black;
			this.cbRok.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.cbRok.FormattingEnabled = true;
			this.cbRok.Location = new System.Drawing.Point(607, 6);
			this.cbRok.MaxDropDownItems = 20;
			this.cbRok.MaxLength = 3;
			this.cbRok.Name = "cbRok";
			this.cbRok.Size = new System.Drawing.Size(155, 24);
			this.cbRok.TabIndex = 11;
			this.cbRok.SelectedIndexChanged += new System.EventHandler(this.cbRok_SelectedIndexChanged);
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.label1.Location = new System.Drawing.Point(506, 9);
			this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(94, 17);
			this.label1.TabIndex = 10;
			this.label1.Text = "Rok obrotowy";
			// 
			// cbJedn
			// 
			this.cbJedn.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cbJedn.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cbJedn.DisplayMemberColList = new string[0];
			this.cbJedn.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbJedn.FocusedBackColor = System.Drawing.Color.LemonChiffon;
			this.cbJedn.FocusedForeColor = System.Drawing.Color.Black;
			this.cbJedn.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.cbJedn.FormattingEnabled = true;
			this.cbJedn.Location = new System.Drawing.Point(98, 6);
			this.cbJedn.MaxDropDownItems = 20;
			this.cbJedn.MaxLength = 3;
			this.cbJedn.Name = "cbJedn";
			this.cbJedn.Size = new System.Drawing.Size(350, 24);
			this.cbJedn.TabIndex = 8;
			this.cbJedn.SelectedIndexChanged += new System.EventHandler(this.cbJedn_SelectedIndexChanged);
			// 
			// lblMiesiac
			// 
			this.lblMiesiac.AutoSize = true;
			this.lblMiesiac.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.lblMiesiac.Location = new System.Drawing.Point(18, 9);
			this.lblMiesiac.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lblMiesiac.Name = "lblMiesiac";
			this.lblMiesiac.Size = new System.Drawing.Size(73, 17);
			this.lblMiesiac.TabIndex = 7;
			this.lblMiesiac.Text = "Jednostka";
			// 
			// btnP
			// 
			this.btnP.Image = ((System.Drawing.Image)(resources.GetObject("btnP.Image")));
			this.btnP.Location = new System.Drawing.Point(10, 68);
			this.btnP.Name = "btnP";
			this.btnP.Size = new System.Drawing.Size(22, 23);
			this.btnP.TabIndex = 3;
			this.btnP.UseVisualStyleBackColor = true;
			this.btnP.Click += new System.EventHandler(this.btnP_Click);
			// 
			// btnN
			// 
			this.btnN.Image = ((System.Drawing.Image)(resources.GetObject("btnN.Image")));
			this.btnN.Location = new System.Drawing.Point(38, 68);
			this.btnN.Name = "btnN";
			this.btnN.Size = new System.Drawing.Size(22, 23);
			this.btnN.TabIndex = 4;
			this.btnN.UseVisualStyleBackColor = true;
			this.btnN.Click += new System.EventHandler(this.btnN_Click);
			// 
			// lNapis
			// 
			this.lNapis.AutoSize = true;
			this.lNapis.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.lNapis.Location = new System.Drawing.Point(95, 88);
			this.lNapis.Name = "lNapis";
			this.lNapis.Size = new System.Drawing.Size(0, 13);
			this.lNapis.TabIndex = 6;
			// 
			// lAS
			// 
			this.lAS.AutoSize = true;
			this.lAS.Location = new System.Drawing.Point(460, 46);
			this.lAS.Name = "lAS";
			this.lAS.Size = new System.Drawing.Size(0, 17);
			this.lAS.TabIndex = 9;
			// 
			// lNazwa
			// 
			this.lNazwa.AutoSize = true;
			this.lNazwa.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.lNazwa.Location = new System.Drawing.Point(95, 68);
			this.lNazwa.Name = "lNazwa";
			this.lNazwa.Size = new System.Drawing.Size(99, 17);
			this.lNazwa.TabIndex = 5;
			this.lNazwa.Text = " Podaj konto";
			// 
			// btnKontoOd
			// 
			this.btnKontoOd.CausesValidation = false;
			this.btnKontoOd.FlatAppearance.BorderSize = 0;
			this.btnKontoOd.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnKontoOd.Image = ((System.Drawing.Image)(resources.GetObject("btnKontoOd.Image")));
			this.btnKontoOd.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnKontoOd.Location = new System.Drawing.Point(10, 42);
			this.btnKontoOd.Name = "btnKontoOd";
			this.btnKontoOd.Size = new System.Drawing.Size(79, 23);
			this.btnKontoOd.TabIndex = 0;
			this.btnKontoOd.Text = "Konto";
			this.btnKontoOd.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnKontoOd.UseVisualStyleBackColor = true;
			this.btnKontoOd.Click += new System.EventHandler(this.btnKontoOd_Click);
			// 
			// tbKonto
			// 
			this.tbKonto.AsciiOnly = true;
			this.tbKonto.Location = new System.Drawing.Point(98, 42);
			this.tbKonto.Name = "tbKonto";
			this.tbKonto.Size = new System.Drawing.Size(350, 23);
			this.tbKonto.SkipLiterals = false;
			this.tbKonto.TabIndex = 1;
			this.tbKonto.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbKonto_KeyDown);
			this.tbKonto.Leave += new System.EventHandler(this.tbKonto_Leave);
			// 
			// xZatw
			// 
			this.xZatw.AutoSize = true;
			this.xZatw.Location = new System.Drawing.Point(509, 44);
			this.xZatw.Name = "xZatw";
			this.xZatw.Size = new System.Drawing.Size(221, 21);
			this.xZatw.TabIndex = 2;
			this.xZatw.Text = "Tylko dokumenty zatwierdzone";
			this.xZatw.UseVisualStyleBackColor = true;
			this.xZatw.Click += new System.EventHandler(this.xB_Click);
			this.xZatw.Leave += new System.EventHandler(this.xB_Click);
			// 
			// errorProv
			// 
			this.errorProv.ContainerControl = this;
			// 
			// btnPrint
			// 
			this.btnPrint.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.btnPrint.Image = global::SYRORIX.Properties.Resources.Print;
			this.btnPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnPrint.Name = "btnPrint";
			this.btnPrint.Size = new System.Drawing.Size(23, 22);
			this.btnPrint.Text = "Zestawienie obrotów i sald kont księgi głównej";
			this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
			// 
			// F_StanyKonta
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(902, 510);
			this.Controls.Add(this.dgMain);
			this.Controls.Add(this.bindingNavi);
			this.Controls.Add(this.dgSuma);
			this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.KeyPreview = true;
			this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.Name = "F_StanyKonta";
			this.Text = "Stany i obroty konta w roku obrotowym";
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.F_StanyKont_FormClosed);
			this.Shown += new System.EventHandler(this.F_StanyKont_Shown);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_StanyKont_KeyDown);
			((System.ComponentModel.ISupportInitialize)(this.bindingNavi)).EndInit();
			this.bindingNavi.ResumeLayout(false);
			this.bindingNavi.PerformLayout();
			this.cmsdgMain.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dgMain)).EndInit();
			this.dgSuma.ResumeLayout(false);
			this.dgSuma.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.errorProv)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.BindingNavigator bindingNavi;
		private System.Windows.Forms.ToolStripLabel bindingNavigatorCount;
		private System.Windows.Forms.ToolStripButton bindingNaviMoveFirst;
		private System.Windows.Forms.ToolStripSeparator sep1;
		private System.Windows.Forms.ToolStripButton bindingNaviMovePrevious;
		private System.Windows.Forms.ToolStripTextBox bindingNaviPosition;
		private System.Windows.Forms.ToolStripSeparator sep2;
		private System.Windows.Forms.ToolStripButton bindingNaviMoveNext;
		private System.Windows.Forms.ToolStripButton bindingNavigatorMoveLastItem;
		private System.Windows.Forms.ToolStripSeparator sep3;
		private System.Windows.Forms.ToolStripButton btnExportToCSV;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
		private System.Windows.Forms.ToolStripButton btnExit;
		private System.Windows.Forms.ToolStripSeparator sep6;
		private System.Windows.Forms.DataGridView dgMain;
		private System.Windows.Forms.Panel dgSuma;
		private System.Windows.Forms.CheckBox xZatw;
		private System.Windows.Forms.MaskedTextBox tbKonto;
		private System.Windows.Forms.ErrorProvider errorProv;
		private System.Windows.Forms.Button btnKontoOd;
		private System.Windows.Forms.Label lNazwa;
		private System.Windows.Forms.Label lAS;
		private System.Windows.Forms.Label lNapis;
		private System.Windows.Forms.ToolStripButton btnOkres;
		private System.Windows.Forms.ToolStripButton btnWaluta;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
		private System.Windows.Forms.Button btnN;
		private System.Windows.Forms.ToolStripLabel lKonto;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
		private System.Windows.Forms.Button btnP;
		private System.Windows.Forms.DataGridViewTextBoxColumn dgcNz;
		private System.Windows.Forms.DataGridViewTextBoxColumn dgcOkrSpr;
		private System.Windows.Forms.DataGridViewTextBoxColumn dgcKwotaWn;
		private System.Windows.Forms.DataGridViewTextBoxColumn dgcKwotaMa;
		private System.Windows.Forms.DataGridViewTextBoxColumn dgcWnMaO;
		private System.Windows.Forms.DataGridViewTextBoxColumn dgcWnMaR;
		private System.Windows.Forms.DataGridViewTextBoxColumn dgcWnMaW;
		private gnCommonControls.gnComboBoxCtrlEx cbRok;
		private System.Windows.Forms.Label label1;
		private gnCommonControls.gnComboBoxCtrlEx cbJedn;
		private System.Windows.Forms.Label lblMiesiac;
		private System.Windows.Forms.ContextMenuStrip cmsdgMain;
		private System.Windows.Forms.ToolStripMenuItem cmsdgMain_Copy;
		private System.Windows.Forms.ToolStripMenuItem cmsdgMain_CopyWithColumnTitle;
		private System.Windows.Forms.ToolStripSplitButton btnCopyToClipboard;
		private System.Windows.Forms.ToolStripButton btnPrint;
	}
}
