/*
 * Shows the stock of items in one selected magazine in the upper grid and, for the current item,
 * one of nine detail views in the lower grid, all read with SQL over the shared connection. Load
 * restores stored settings and fills the lookup combos, and Shown builds the detail columns before
 * the first LoadData. Each LoadData call creates a new BindingSource, binds the grid and navigator
 * to it and hooks its CurrentChanged to LoadDetailData, so moving the upper row re-queries the
 * lower grid. A change of detail view must run SetDetailGrid before LoadDetailData, because both
 * grids bind only to hand-made columns.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Globalization;

using Microsoft.Data.SqlClient;
using lanroVio;
using System.ComponentModel;
using ElteTec;

namespace TorsaTec
{
	public partial class F_StanyMag : System.Windows.Forms.Form
	{
		/// <summary>
		/// Binding for the upper grid. LoadData replaces this object on every call, so the old
		/// instance and its handlers are dropped. The filter expression survives only when LoadData
		/// is asked to copy it.
		/// </summary>
		BindingSource bs = new BindingSource();
		/// <summary>
		/// Binding for the lower grid, replaced by LoadDetailData on each reload. A lower-part
		/// filter set through FilterIt is therefore lost whenever the current item or a detail
		/// option changes.
		/// </summary>
		BindingSource bsDetail = new BindingSource();
		/// <summary>
		/// Result of the latest upper query. LoadData rebuilds it and also searches it to find a
		/// row by WK and Indeks.
		/// </summary>
		DataTable dt = new DataTable();
		DataTable dtDetail = new DataTable();
		/// <summary>
		/// Created in F_StanyMag_Load. Every handler that reads or writes settings (filters, check
		/// boxes, sort column, show options) relies on Load having run first.
		/// </summary>
		FormSettingStore frmSettings;
		/// <summary>
		/// Lookup tables behind the WK, magazine and period combos. OpenDictionaries replaces each
		/// of them through an out parameter.
		/// </summary>
		DataTable tslKartMag = new DataTable();
		DataTable tslMagazyn = new DataTable();
		DataTable tblOkresySpraw = new DataTable();
		/// <summary>
		/// The value -1 means "not preset". iMagazyn comes from the application context in the
		/// constructor or from SetNrMag. iWK comes from SetWK and is applied in Shown only when it
		/// is not -1.
		/// </summary>
		Int16 iMagazyn = -1, iWK = -1;
        /// <summary>
        /// Index passed in through SetIndeks. When it is non-empty, Shown switches to "wszystkie"
        /// and "wg wszystkich dokumentów" and moves to the first row with this Indeks.
        /// </summary>
        String sIndeks = String.Empty;
        String domyslnaWaluta = String.Empty;
        /// <summary>
        /// Adapters of the last upper and lower queries. LoadData gives da an update command that
        /// writes Zapas_min back.
        /// </summary>
        private SqlDataAdapter da, daDetail;
		/// <summary>
		/// The member order must match the items of cbSzczegoly, because the code casts
		/// SelectedIndex straight to this enum: index 0 is wgDostaw, 6 is wOkresie and 8 is
		/// cenyZbytu. Adding or reordering combo items needs the same change here.
		/// </summary>
		enum TypSzczegolow { wgDostaw, wgDostawWszystkieMag, wgWszystkichDok, wgWszystkichDokWszMag, wgDokWOkresie, wgDokWOkresieWszMag, wOkresie, wMagOgolem, cenyZbytu };

		/// <summary>
		/// Prepares both grids for manual columns and double buffering, and takes the magazine
		/// number from the application context. No data is read until Load and Shown run.
		/// </summary>
		public F_StanyMag()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			// With AutoGenerateColumns off, columns that the SQL returns but that no grid column
			// binds stay out of the grid, and the column order stays as designed.
			dgMain.DataSource = this.bs;
			dgMain.AutoGenerateColumns = false;
			dgDetail.AutoGenerateColumns = false;
			CommonInfo.DataGridDoubleBuffered(dgMain, true);
			CommonInfo.DataGridDoubleBuffered(dgDetail, true);

			// The designer styles only cover cells. Headers get the same right or centre alignment
			// here so that the titles line up with numbers and short codes.
			dgcSrCenaEwid.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
			dgcStan.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
			dgcZapas_Min.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
			dgcIloscZamDos.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
			dgcIloscRez.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
			dgcSzerokosc.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
			dgcWysokosc.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
			dgcDlugosc.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
			dgcJM.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
			dgcWK.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;

			// If the context value cannot be cast to Int16, the exception is swallowed and
			// iMagazyn stays -1. OpenDictionaries then tries to select that value in the magazine
			// combo.
			try
			{
				iMagazyn = (Int16)CommonInfo.CurrentIDContext;
			}
			catch { }
		}

		/// <summary>
		/// Write-only presets for the caller. They must be set before the form is shown, because
		/// iMagazyn is read in Load and iWK in Shown.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public Int16 SetNrMag
		{
			set { iMagazyn = value; }
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public Int16 SetWK
		{
			set { iWK = value; }
		}

		/// <summary>
		/// Read once in Shown, so it only has an effect when set before the form is shown.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public String SetIndeks
		{
			set { sIndeks = value; }
		}

		/// <summary>
		/// LoadData attaches this handler to each new BindingSource. Every move of the current
		/// upper row reloads the lower grid for that item.
		/// </summary>
		private void bs_CurrentChanged(object sender, EventArgs e)
		{
			LoadDetailData();
		}

		/// <summary>
		/// Fills the WK, magazine and period combos from the database. Each combo is bound only
		/// when its query succeeds, so a failed read leaves that combo without data.
		/// </summary>
		void OpenDictionaries()
		{
			// The UNION adds a row with a NULL WK labelled as "all". LoadData recognises it
			// because SelectedValue is DBNull, and then adds no WK condition.
			String sSQL = "(SELECT NULL AS WK, ' - wszystkie - ' AS Nazwa UNION ALL select WK, Nazwa from tslKartMag) ORDER BY Nazwa";
			if (CommonInfo.OpenSQLDataTable(sSQL, out tslKartMag))
			{
				cbWK.DisplayMember = "Nazwa";
				cbWK.ValueMember = "WK";
				cbWK.DataSource = tslKartMag;
			}

			// LiczycWStu is read later from the selected magazine row. It chooses between margin
			// and markup in the price view and its column title.
			sSQL = "select Nr_Mag, Nazwa, LiczycWStu from tslMagazyn";
			// For User logins the list is limited to magazines whose number appears as SubModID in
			// access rows with Dostep=1 for this login and module. Quotes in the login are doubled
			// before it goes into the text. Other login types see every magazine.
			if (CommonInfo.LoginType == TypesOfLogin.User)
				sSQL += String.Format(" WHERE Nr_Mag IN (select SubModID from toolSysAppsAccess SAA\r\n" +
											  "                                                        INNER JOIN toolsysLicencja LIC ON LIC.IDMod = SAA.IDMod\r\n" +
											  "                                                        INNER JOIN toolSysUzytkownicy UZ ON UZ.ID = SAA.IDLog\r\n" +
											  "                                                        WHERE UZ.Login='{0}' AND NazwaMod = '{1}' AND Dostep=1) ORDER BY Nazwa",
											  CommonInfo.LoginName?.Replace("'", "''"), CommonInfo.ModuleName);
			else
				sSQL += " ORDER BY Nazwa";

			if (CommonInfo.OpenSQLDataTable(sSQL, out tslMagazyn))
			{
				cbMagazyn.DisplayMember = "Nazwa";
				cbMagazyn.ValueMember = "Nr_Mag";
				cbMagazyn.DisplayMemberColList = new string[] { "Nazwa", "Nr_Mag" };
				cbMagazyn.DataSource = tslMagazyn;
				// Preselects the magazine from the context or from SetNrMag. If SelectedValue ends
				// up null, LoadData leaves both grids empty.
				cbMagazyn.SelectedValue = iMagazyn;
			}

			sSQL = "select Symbol, DataOd, DataDo, Domyslny from tblOkresySpraw ORDER By DataOd DESC";
			if (CommonInfo.OpenSQLDataTable(sSQL, out tblOkresySpraw))
			{
				cbOkres.DisplayMember = "Symbol";
				cbOkres.ValueMember = "Symbol";
				cbOkres.DataSource = tblOkresySpraw;

				// A period symbol in the application context wins. Otherwise the first row with
				// Domyslny set is chosen, in newest-DataOd-first order. With no such row the combo
				// keeps the selection its binding gives it.
				if (CommonInfo.CurrentStringContext.Length > 0)
				{
					cbOkres.SelectedValue = CommonInfo.CurrentStringContext;
                }
				else
				{
					foreach (DataRow dr in tblOkresySpraw.Rows)
					{
						if (Convert.ToBoolean(dr["domyslny"]))
						{
							cbOkres.SelectedValue = dr["Symbol"];
							break;
						}
                    }
                }
			}
		}

		/// <summary>
		/// Rebuilds the upper grid for the selected magazine. wk and indeks name the row to make
		/// current afterwards; -1 or an empty string skips that step. withFilter carries the
		/// previous row filter over. The sort is restored and the lower grid reloaded at the end.
		/// An SqlException is shown in a message box and leaves the grid empty.
		/// </summary>
		public void LoadData(Int16 wk, String indeks, bool withFilter)
		{
			// The sort is captured before rebinding, because binding a new source drops it. It is
			// reapplied near the end.
			DataGridViewColumn oldSortedColumn = dgMain.SortedColumn;
			System.Windows.Forms.SortOrder oldSortOrder = dgMain.SortOrder;

			String sBS = String.Empty;
			// Only the filter expression is copied. The old BindingSource itself is replaced just
			// below.
			if (withFilter)
				sBS = (bs != null) ? bs.Filter : String.Empty;

			bs = new BindingSource();
			dt = new DataTable();

			if (cbMagazyn.SelectedValue != null)
			{
				try
				{
					String sWhere = string.Empty;
					// The "all" row of cbWK carries DBNull, which leaves sWhere empty. Any other
					// row limits the query to that WK.
					if (cbWK.SelectedValue != System.DBNull.Value)
						sWhere = "AND KO.WK=" + Convert.ToInt16(cbWK.SelectedValue).ToString();
					String sHaving = string.Empty;
					String sWhereIndeks = string.Empty;
					if (this.chbBezWycofanych.Checked)
						sWhereIndeks = "AND KO.Wycofany=0 ";
					// For each row of the inner result A, sums the quantity still to be received
					// (IlZam minus IlZreal) over non-archived own orders for the same WK and
					// Indeks. It is joined only when "bez zam. do dostawców" is cleared.
					String sZamDos = "OUTER APPLY (\r\nselect ZS.WK, ZS.Indeks, SUM(ZS.IlZam-ZS.IlZreal) AS IloscZam from tblZamowieniaWlasne ZA\r\nLEFT JOIN tblZamowieniaWlasneSzcz ZS ON ZS.uidMain = ZA.UID\r\nWHERE ZA.Archiwum=0 AND ZS.IlZam>ZS.IlZreal AND ZS.WK=A.WK AND ZS.Indeks=A.Indeks\r\nGROUP BY ZS.WK, ZS.Indeks\r\n) ZAD  ";
					// Same pattern for customer orders. It sums ordered minus realised quantity
					// over orders whose Status is not 0 or 3 and whose remainder is positive. It
					// is joined only when "bez rezerwacji" is cleared.
					String sZamRez = "OUTER APPLY (\r\nselect ZS.WK, ZS.Indeks, SUM(ZS.IloscZamawiana-ISNULL(ZS.IloscZrealizowana,0)) AS IloscZam from tblZamowienia ZA \r\nLEFT JOIN tblZamowieniaSzcz ZS ON ZS.MainUID=ZA.UID\r\nWHERE ZA.Status NOT IN (0,3) \r\nAND ZS.IloscZamawiana-ISNULL(ZS.IloscZrealizowana,0)>0 AND ZS.WK = A.WK AND ZS.Indeks=A.Indeks\r\nGROUP BY ZS.WK, ZS.Indeks) ZAR  ";

					string sSQL = string.Empty;
					// Choices 0 to 2 of cbCoPokazac start from document lines of this magazine, so
					// only items with movements there appear. Choice 3 starts from the item table
					// instead.
					if (cbCoPokazac.SelectedIndex != 3)
					{
						switch (cbCoPokazac.SelectedIndex)
						{
							// HAVING works on the summed stock. Choice 0 keeps items with non-zero
							// stock, 1 keeps items whose movements net to zero, and 2 keeps all.
							case 0: sHaving = "HAVING SUM(DS.Stan)<>0"; break;
							case 1: sHaving = "HAVING SUM(DS.Stan)=0"; break;
							default: sHaving = String.Empty; break;
						}

						sSQL = "SELECT DS.Wk, DS.Indeks, KO.KodKreskowy, KO.Akronim, KO.Nazwa, KO.Opis, KO.Grupa, KO.Typ, KO.RodzajTowaru, SUM(DS.Stan) AS Stan, Zapas_Min, {4} {5} ROUND(SUM(DS.Stan*DS.CenaEwid)/NULLIF(SUM(DS.Stan),0),2) AS SrCenaEw, KO.JM, KO.Nr_Katalog, KO.Szerokosc, KO.Dlugosc, KO.Wysokosc FROM tblDokMagSzcz DS\r\n" +
							                   "INNER JOIN tblDokMag DM ON DM.ID = DS.ID_DokMag\r\n" +
							                   "INNER JOIN tblKartOp KO ON KO.WK = DS.WK AND KO.Indeks=DS.Indeks\r\n" +
							                   "WHERE DM.Nr_Mag={0} AND DS.ID_Dostawy IS NULL {1} {3} \r\n" +
							                   "GROUP BY DS.WK, DS.Indeks, KO.KodKreskowy, KO.Akronim, KO.Nazwa, KO.Opis, KO.Grupa, KO.Typ, KO.RodzajTowaru, KO.JM, KO.Nr_Katalog, KO.Zapas_Min, KO.Szerokosc, KO.Dlugosc, KO.Wysokosc\r\n" +
											 "{2} ";
					}
					else
					{
						// The left joins keep items that have no document line at all.
						// ISNULL(DM.Nr_Mag,{0})={0} lets such rows pass, and ISNULL on the sum
						// shows their stock as 0.
						sSQL = "SELECT KO.Wk, KO.Indeks, KO.KodKreskowy, KO.Akronim, KO.Nazwa, KO.Opis, KO.Grupa, KO.Typ, KO.RodzajTowaru, ISNULL(SUM(DS.Stan),0) AS Stan, Zapas_Min, {4} {5} ROUND(SUM(DS.Stan*DS.CenaEwid)/NULLIF(SUM(DS.Stan),0),2) AS SrCenaEw, KO.JM, KO.Nr_Katalog, KO.Szerokosc, KO.Dlugosc, KO.Wysokosc FROM tblKartOp KO\r\n" +
											 "LEFT JOIN tblDokMagSzcz DS ON DS.WK = KO.WK AND DS.Indeks = KO.Indeks\r\n" +
											 "LEFT JOIN tblDokMag DM ON DM.ID = DS.ID_DokMag\r\n" +
											 "WHERE ISNULL(DM.Nr_Mag,{0})={0} AND DS.ID_Dostawy IS NULL {1} {3} \r\n" +
											 "GROUP BY KO.WK, KO.Indeks, KO.KodKreskowy, KO.Akronim, KO.Nazwa, KO.Opis, KO.Grupa, KO.Typ, KO.RodzajTowaru, KO.JM, KO.Nr_Katalog, KO.Zapas_Min, KO.Szerokosc, KO.Dlugosc, KO.Wysokosc\r\n" +
											 "{2}";
					}

					// When a box is checked, its column is produced here as NULL. When it is
					// cleared, the wrapper below adds the column, so the result has both
					// IloscZamDos and IloscRez whatever the boxes say.
					sSQL = String.Format(sSQL, Convert.ToInt32(cbMagazyn.SelectedValue), sWhere, sHaving, sWhereIndeks, chbBezZamDost.Checked ? " NULL AS IloscZamDos, " : string.Empty,
					                           chbBezRezerwacji.Checked ? " NULL AS IloscRez, " : string.Empty);

					// When either box is cleared, the query is wrapped as A and joined to the
					// matching OUTER APPLY. With both cleared, the select list reads A.*,
					// ZAD.IloscZam AS IloscZamDos, ZAR.IloscZam AS IloscRez. With one cleared, the
					// comma between them is left out.
					if (!chbBezZamDost.Checked || !chbBezRezerwacji.Checked)
						sSQL = $"SELECT A.*, {(chbBezZamDost.Checked ? string.Empty : "ZAD.IloscZam AS IloscZamDos ")} {(!chbBezZamDost.Checked && !chbBezRezerwacji.Checked ? "," : string.Empty)}\r\n{(chbBezRezerwacji.Checked ? string.Empty : "ZAR.IloscZam AS IloscRez ")}\r\nFROM ({sSQL}) A {(chbBezZamDost.Checked ? string.Empty : sZamDos)}{(chbBezRezerwacji.Checked ? string.Empty : sZamRez)}";

					SqlCommand command = new SqlCommand(sSQL, CommonInfo.Conn);
					da = new SqlDataAdapter(command);
					// AddWithKey makes Fill also create whatever key information the result
					// exposes, not only the plain columns.
					da.MissingSchemaAction = MissingSchemaAction.AddWithKey;

					// Writes Zapas_min back for one item, found by WK and Indeks, and stamps the
					// time with GETDATE(). Each parameter below reads the Current version of the
					// row column with the same name.
					SqlCommand updateCommandIndeks = new SqlCommand("update tblKartOp SET Zapas_min=@Zapas_min, Aktualizacja=GETDATE(), Uzytkownik=@Uzytkownik WHERE WK = @WK AND Indeks=@Indeks", da.SelectCommand.Connection);
					da.UpdateCommand = updateCommandIndeks;
					String colName = "WK";
					updateCommandIndeks.Parameters.Add(new SqlParameter("@" + colName, SqlDbType.SmallInt));
					updateCommandIndeks.Parameters["@" + colName].SourceVersion = DataRowVersion.Current;
					updateCommandIndeks.Parameters["@" + colName].SourceColumn = colName;
					colName = "Indeks";
					updateCommandIndeks.Parameters.Add(new SqlParameter("@" + colName, SqlDbType.NVarChar));
					updateCommandIndeks.Parameters["@" + colName].SourceVersion = DataRowVersion.Current;
					updateCommandIndeks.Parameters["@" + colName].SourceColumn = colName;
					colName = "Zapas_min";
					updateCommandIndeks.Parameters.Add(new SqlParameter("@" + colName, SqlDbType.Decimal));
					updateCommandIndeks.Parameters["@" + colName].SourceVersion = DataRowVersion.Current;
					updateCommandIndeks.Parameters["@" + colName].SourceColumn = colName;
					colName = "Uzytkownik";
					updateCommandIndeks.Parameters.Add(new SqlParameter("@" + colName, SqlDbType.NVarChar));
					updateCommandIndeks.Parameters["@" + colName].SourceVersion = DataRowVersion.Current;
					updateCommandIndeks.Parameters["@" + colName].SourceColumn = colName;

					// Fill runs inside the try, so an SqlException leaves dt empty and bs without
					// a data source. Only SqlException is caught here.
					da.Fill(dt);
					bs.DataSource = dt;
				}
				catch (SqlException ex)
				{
					MessageBox.Show(ex.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
			}
			// The kept filter is applied to the new source even when the query failed.
			if (!String.IsNullOrEmpty(sBS))
				bs.Filter = sBS;
			// The navigator must point at the new source too. Otherwise it would keep counting the
			// rows of the discarded one.
			dgMain.DataSource = bs;
			bindingNavi.BindingSource = bs;

			// Znajdź rekord i ustaw
			if ((wk >= 0) && (!indeks.Equals(String.Empty)))
			{
				// Looks the item up in the full table, with quotes in Indeks doubled for the
				// expression. Positioning happens only when exactly one row matches.
				DataRow[] rows = dt.Select(String.Format("WK={0} AND Indeks='{1}'", wk, indeks.Replace("'", "''")));
				if (rows.Length == 1)
				{
					// Position counts rows as the BindingSource shows them. The rows are therefore
					// selected again with its filter and sort, and the index in that array is
					// used. For example, a row that comes third after sorting gets Position 2.
					DataRow[] rowsFilter = dt.Select(bs.Filter, bs.Sort);
					bs.Position = Array.IndexOf(rowsFilter, rows[0]);
				}
			}

			// Reapplies the sort captured at the start in the same direction, so a column sorted
			// descending stays descending.
			if (oldSortedColumn != null)
				dgMain.Sort(oldSortedColumn, (oldSortOrder == System.Windows.Forms.SortOrder.Ascending) ? ListSortDirection.Ascending : ListSortDirection.Descending);

			lblFilteredUpper.Visible = !String.IsNullOrEmpty(sBS);

			// The handler is attached after Position was set, so that move did not trigger it.
			// LoadDetailData is therefore called directly.
			bs.CurrentChanged += new System.EventHandler(this.bs_CurrentChanged);
			LoadDetailData();
		}


		/// <summary>
		/// Builds and runs the query of the selected detail view for the current upper row, and
		/// binds the result to the lower grid. With no magazine or no current row, the grid is
		/// bound to an empty source. Numbers go into the text through placeholders, while Indeks,
		/// the period and the currency are sent as parameters.
		/// </summary>
		public void LoadDetailData()
		{
			bsDetail = new BindingSource();
			dtDetail = new DataTable();
			if (cbMagazyn.SelectedValue != null && bs.Current != null)
			{
				DataRowView drv = bs.Current as DataRowView;
				try
				{
					string sSQL;
					switch ((TypSzczegolow)cbSzczegoly.SelectedIndex)
					{
						case TypSzczegolow.wgDostaw:
						case TypSzczegolow.wgDostawWszystkieMag:
							// Lists the item's lines whose ID_DOstawy is NULL, with their
							// remaining stock, cost, batch, expiry and partner. Elsewhere such a
							// line acts as its own delivery.
							sSQL = "SELECT DS.ID, DS.ID_DokMag, DM.Nr_Mag, DM.RokObr, DM.KodDok, DM.NrDokum, DS.Stan, DS.CenaEwid, DM.DataWystawienia AS DataDostawy, DS.NrPartii, DS.TerminPrzydDoSpoz,  DM.IDOdbiorcy, KL.Nazwa_Firmy FROM tblDokMagSzcz DS\r\n" +
								  "                                    INNER JOIN tblDokMag DM ON DM.ID = DS.ID_DokMag\r\n" +
								  "                                    INNER JOIN tblKlienci KL ON KL.IDODbiorcy = DM.IDOdbiorcy\r\n" +
								  "                                    WHERE DM.Nr_Mag={0} AND DS.ID_DOstawy IS NULL AND DS.WK={1} AND DS.Indeks=@Indeks {2}";

							// For index 1, {0} is the column name DM.Nr_Mag. The condition then
							// compares the column with itself and spans all magazines. {2} adds
							// Stan <> 0 while "pomiń zerowe" is ticked.
							sSQL = String.Format(sSQL,
								cbSzczegoly.SelectedIndex == 1 ? "DM.Nr_Mag" : Convert.ToInt32(cbMagazyn.SelectedValue).ToString(),
								Convert.ToInt16(drv["WK"]), cbUklad.Checked ? "AND DS.Stan <> 0" : string.Empty);
							break;

						case TypSzczegolow.wgWszystkichDok:
						case TypSzczegolow.wgWszystkichDokWszMag:
						case TypSzczegolow.wgDokWOkresie:
						case TypSzczegolow.wgDokWOkresieWszMag:
							// For the two period views, the document year must equal the text of
							// cbOkres, which is sent as @RokObr.
							string sRokObr = cbSzczegoly.SelectedIndex == (int)TypSzczegolow.wgDokWOkresie || cbSzczegoly.SelectedIndex == (int)TypSzczegolow.wgDokWOkresieWszMag
								? " AND DM.RokObr=@RokObr" : string.Empty;
							// R is '+' for document kinds with Rodzaj 1 and '-' otherwise. DSD is
							// the delivery line: the one named by ID_Dostawy, or the line itself
							// when that is NULL. Cost, delivery date and delivery number come from
							// DSD. NrPartii comes from the line itself only when the magazine's
							// MetodaRozchodu is 4. Newest documents come first.
							sSQL = "SELECT DS.ID, DM.RokObr, DM.Nr_Mag, DS.ID_DokMag, CASE WHEN KD.Rodzaj = 1 THEN '+' ELSE '-' END AS R, KD.Symbol, KD.KodDok, DM.NrDokum,\r\n" +
		                           "\t\t                                                DM.DataWystawienia, DS.Ilosc, DS.CenaDok, DM.IDWaluty, DSD.CenaEwid, DMD.DataWystawienia AS DataDostawy,\r\n" +
		                           "\t\t                                                CASE WHEN MAG.MetodaRozchodu=4 THEN DS.NrPartii ELSE DSD.NrPartii END AS NrPartii, DSD.TerminPrzydDoSpoz, DS.NrZlecenia,  DM.IDOdbiorcy, KL.Nazwa_Firmy, DS.ID_Dostawy, DMD.NrDokum AS NrDokDost\r\n" +
		                           "                                                        FROM tblDokMag DM\r\n" +
		                           "                                                        INNER JOIN tslKodyDok KD ON KD.Nr_Mag = DM.Nr_Mag AND KD.KodDok = DM.KodDok\r\n" +
		                           "                                                        INNER JOIN tblDokMagSzcz DS ON DS.ID_DokMag = DM.ID\r\n" +
		                           "                                                        INNER JOIN tslMagazyn MAG ON MAG.Nr_Mag=DM.Nr_Mag\r\n" +
		                           "                                                        LEFT JOIN tblDokMagSzcz DSD ON DSD.ID = ISNULL(DS.ID_Dostawy, DS.ID)\r\n" +
		                           "                                                        LEFT JOIN tblDokMag DMD ON DMD.ID = DSD.ID_DokMag  \r\n" +
		                           "                                                        INNER JOIN tblKlienci KL ON KL.IDOdbiorcy=DM.IDOdbiorcy\r\n" +
		                           "                                                        WHERE {0} DS.WK={1} AND DS.Indeks=@Indeks {2}\r\n" +
		                           "                                                        ORDER BY DM.DataWystawienia DESC";
							// {0} limits the query to the selected magazine for wgWszystkichDok
							// and wgDokWOkresie. It stays empty for the two all-magazine views.
							sSQL = String.Format(sSQL,
								cbSzczegoly.SelectedIndex == (int)TypSzczegolow.wgWszystkichDok || cbSzczegoly.SelectedIndex == (int)TypSzczegolow.wgDokWOkresie ? String.Format("DM.Nr_Mag={0} AND", Convert.ToInt32(cbMagazyn.SelectedValue)) : String.Empty,
								Convert.ToInt16(drv["WK"]), sRokObr);

							break;

						case TypSzczegolow.wOkresie:
							// Hands the work to a stored procedure with period, magazine, WK and
							// Indeks. Its result must supply Lp, Miesiac, Poczatek, Przychod,
							// Rozchod and Koniec, which SetDetailGrid binds.
							sSQL = "EXEC\twi_RuchIndeksuDokMag @RokObr, {0},{1},@Indeks";

							sSQL = String.Format(sSQL,
								Convert.ToInt32(cbMagazyn.SelectedValue), Convert.ToInt16(drv["WK"]));
							break;

						case TypSzczegolow.wMagOgolem:
							// Stock of the item per magazine, summed over lines without
							// ID_Dostawy, one row per magazine ordered by number.
							sSQL = String.Format("SELECT DM.Nr_Mag, MAG.Nazwa AS MagNazwa, SUM(DS.Stan) AS Stan FROM tblDokMag DM\r\n" +
																"                                                        INNER JOIN tslMagazyn MAG ON MAG.Nr_Mag = DM.Nr_Mag\r\n" +
																"                                                        INNER JOIN tblDokMagSzcz DS ON DS.ID_DokMag=DM.ID\r\n" +
																"                                                        WHERE DS.Wk = {0} AND DS.Indeks = @Indeks AND DS.ID_Dostawy IS NULL\r\n" +
																"                                                        GROUP BY DM.Nr_Mag, MAG.Nazwa\r\n" +
																"                                                        ORDER BY DM.Nr_Mag",
																Convert.ToInt16(drv["WK"]));
							break;

						case TypSzczegolow.cenyZbytu:

							// Average cost taken from the upper row, with NULL read as zero.
							Decimal dCenaEwidUID = (drv["SrCenaEw"] == System.DBNull.Value) ? Decimal.Zero : (Decimal)drv["SrCenaEw"];
							bool bLiczycWStu = true;
							// Without a selected magazine item the margin formula is used.
							if (cbMagazyn.SelectedItem != null)
								bLiczycWStu = Convert.ToBoolean(((DataRowView)cbMagazyn.SelectedItem)["LiczycWStu"]);
							// A zero cost becomes the SQL literal NULL, so Narzut comes out NULL
							// instead of dividing by zero. Otherwise the cost is written with a
							// dot whatever the culture, so 6.5 becomes "6.50".
							string sCenaEwid = dCenaEwidUID == Decimal.Zero ? "NULL" : dCenaEwidUID.ToString("0.00", CultureInfo.InvariantCulture);
							short wkCen;
							// Without right "H", the query filters on WK -1 instead of the item's
							// WK.
							if (!CommonInfo.LoginHasAppsRights("H", false, false))
								wkCen = -1;
							else
								wkCen = Convert.ToInt16(drv["WK"]);


							// Selects price rows valid today: WazneOd on or before today, and
							// WazneDo empty or on or after today. A price in the default currency
							// shows no currency and gets Narzut; any other currency is shown and
							// gets no Narzut. With LiczycWStu the value is a margin on the selling
							// price, otherwise a markup on cost. Netto 10.00 and cost 8.00 give a
							// margin of 20.00 and a markup of 25.00.
							sSQL = String.Format("select CE.UID, CE.Typ, CenaZbytuNetto, CenaZbytuBrutto, NULLIF(Waluta, @Waluta) AS Waluta, Narzut = CASE WHEN NULLIF(Waluta, @Waluta) IS NOT NULL THEN NULL ELSE {2} END, CE.IDOdbiorcy, KL.Nazwa_Firmy, CE.Nr_Mag, CE.SymbolRynku from tblCennik CE\r\n" +
								"                                                        LEFT JOIN tblKlienci KL ON KL.IDOdbiorcy=CE.IDODbiorcy\r\n" +
								"                                                        WHERE WK={0} AND Indeks=@Indeks\r\n" +
								"                                                        AND WazneOd<='{1}' AND (WazneDo IS NULL OR WazneDo>='{1}')\r\n" +
								"                                                        ORDER BY CE.Typ", 
								wkCen, DateTime.Now.Date.ToString("yyyyMMdd"), 
								bLiczycWStu ? String.Format("ROUND(((CenaZbytuNetto-{0})/CenaZbytuNetto)*100,2)", sCenaEwid) : String.Format("ROUND((CenaZbytuNetto/{0}-1)*100,2)", sCenaEwid));
							break;

						default:
							sSQL = String.Empty;
							break;
					}

					// Every command gets all three parameters, whether its text uses them or not.
					// A null Indeks or period text becomes an empty string.
					SqlCommand command = new SqlCommand(sSQL, CommonInfo.Conn);
					command.Parameters.Add("@Indeks", SqlDbType.NVarChar).Value = Convert.ToString(drv["Indeks"]) ?? string.Empty;
					command.Parameters.Add("@RokObr", SqlDbType.NVarChar).Value = cbOkres.Text ?? string.Empty;
					command.Parameters.Add("@Waluta", SqlDbType.NVarChar).Value = domyslnaWaluta ?? string.Empty;
					daDetail = new SqlDataAdapter(command);
					daDetail.MissingSchemaAction = MissingSchemaAction.AddWithKey;

					daDetail.Fill(dtDetail);
					bsDetail.DataSource = dtDetail;
				}
				catch (SqlException ex)
				{
					MessageBox.Show(ex.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
			}
			dgDetail.DataSource = bsDetail;
			// bsDetail is new after every call, so this label is hidden after each reload.
			lblFilteredDown.Visible = !String.IsNullOrEmpty(bsDetail.Filter);
		}

		/// <summary>
		/// Replaces the lower grid's columns with those of the selected view. It does not load
		/// data, so LoadDetailData has to follow. Each DataPropertyName must match an alias in the
		/// matching query in LoadDetailData.
		/// </summary>
		private void SetDetailGrid()
		{
			if (dgDetail.Columns.Count > 0)
				dgDetail.Columns.Clear();
			if (dgDetail.Rows.Count > 0)
				dgDetail.Rows.Clear();
			// The grid is unbound so the new columns are not filled from the previous result.
			// LoadDetailData binds it again.
			dgDetail.DataSource = null;

			switch ((TypSzczegolow)cbSzczegoly.SelectedIndex)
			{
				case TypSzczegolow.wgDostaw:
				case TypSzczegolow.wgDostawWszystkieMag:
				{
					btnPrintLabel_Logistyczna.Visible = true;
					// The all-magazine variant gets an extra leading Nr Mag column, because its
					// rows come from several magazines.
					if (cbSzczegoly.SelectedIndex == (int)TypSzczegolow.wgDostawWszystkieMag)
                    {
						DataGridViewTextBoxColumn txtCol = new DataGridViewTextBoxColumn();
						txtCol.HeaderText = "Nr Mag";
						txtCol.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
						txtCol.Name = "dgcNr_Mag";
						txtCol.DataPropertyName = "Nr_Mag";
						txtCol.Width = 50;
						txtCol.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
						dgDetail.Columns.Add(txtCol);

					}

					DataGridViewTextBoxColumn dgcKodDok = new DataGridViewTextBoxColumn();
					dgcKodDok.HeaderText = "Kod dok.";
					dgcKodDok.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
					dgcKodDok.Name = "dgcKodDok";
					dgcKodDok.DataPropertyName = "KodDok";
					dgcKodDok.Width = 50;
					dgcKodDok.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
					dgDetail.Columns.Add(dgcKodDok);

					DataGridViewTextBoxColumn dgcNr_Dokum = new DataGridViewTextBoxColumn();
					dgcNr_Dokum.HeaderText = "Nr dokum.";
					dgcNr_Dokum.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
					dgcNr_Dokum.Name = "dgcNr_Dokum";
					dgcNr_Dokum.DataPropertyName = "NrDokum";
					dgcNr_Dokum.Width = 120;
					dgcNr_Dokum.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
					dgDetail.Columns.Add(dgcNr_Dokum);

					DataGridViewTextBoxColumn dgcStan = new DataGridViewTextBoxColumn();
					dgcStan.HeaderText = "Stan";
					dgcStan.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
					dgcStan.Name = "dgcStan";
					dgcStan.DataPropertyName = "Stan";
					dgcStan.Width = 90;
					dgcStan.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
					dgcStan.DefaultCellStyle.Format = "N3";
					dgDetail.Columns.Add(dgcStan);

					DataGridViewTextBoxColumn DataGridViewTextBoxColumn3 = new DataGridViewTextBoxColumn();
					DataGridViewTextBoxColumn3.HeaderText = "Cena ewid.";
					DataGridViewTextBoxColumn3.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
					DataGridViewTextBoxColumn3.Name = "dgcCenaEwid";
					DataGridViewTextBoxColumn3.DataPropertyName = "CenaEwid";
					DataGridViewTextBoxColumn3.Width = 90;
					DataGridViewTextBoxColumn3.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
					DataGridViewTextBoxColumn3.DefaultCellStyle.Format = "N2";
					dgDetail.Columns.Add(DataGridViewTextBoxColumn3);

					DataGridViewTextBoxColumn DataGridViewTextBoxColumn2 = new DataGridViewTextBoxColumn();
					DataGridViewTextBoxColumn2.HeaderText = "Data dost.";
					DataGridViewTextBoxColumn2.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
					DataGridViewTextBoxColumn2.Name = "dgcDataDostawy";
					DataGridViewTextBoxColumn2.DataPropertyName = "DataDostawy";
					DataGridViewTextBoxColumn2.Width = 90;
					DataGridViewTextBoxColumn2.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
					DataGridViewTextBoxColumn2.DefaultCellStyle.Format = "d";
					dgDetail.Columns.Add(DataGridViewTextBoxColumn2);

					DataGridViewTextBoxColumn dgcNrPartii = new DataGridViewTextBoxColumn();
					dgcNrPartii.HeaderText = "Nr partii";
					dgcNrPartii.Name = "dgcNrPartii";
					dgcNrPartii.DataPropertyName = "NrPartii";
					dgcNrPartii.Width = 120;
					dgDetail.Columns.Add(dgcNrPartii);

					DataGridViewTextBoxColumn dgcTerminDoSpoz = new DataGridViewTextBoxColumn();
					dgcTerminDoSpoz.HeaderText = "Termin przyd.";
					dgcTerminDoSpoz.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
					dgcTerminDoSpoz.Name = "dgcTerminPrzydDoSpoz";
					dgcTerminDoSpoz.DataPropertyName = "TerminPrzydDoSpoz";
					dgcTerminDoSpoz.Width = 90;
					dgcTerminDoSpoz.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
					dgcTerminDoSpoz.DefaultCellStyle.Format = "d";
					dgDetail.Columns.Add(dgcTerminDoSpoz);

					DataGridViewTextBoxColumn DataGridViewTextBoxColumn4 = new DataGridViewTextBoxColumn();
					DataGridViewTextBoxColumn4.HeaderText = "ID Dostawcy";
					DataGridViewTextBoxColumn4.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
					DataGridViewTextBoxColumn4.Name = "dgcSymbolDostawcy";
					// Titled as supplier but bound to IDOdbiorcy, the partner id that the delivery
					// query returns from the document.
					DataGridViewTextBoxColumn4.DataPropertyName = "IDOdbiorcy";
					DataGridViewTextBoxColumn4.Width = 80;
					DataGridViewTextBoxColumn4.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
					dgDetail.Columns.Add(DataGridViewTextBoxColumn4);

					DataGridViewTextBoxColumn DataGridViewTextBoxColumn5 = new DataGridViewTextBoxColumn();
					DataGridViewTextBoxColumn5.HeaderText = "Nazwa dostawcy";
					DataGridViewTextBoxColumn5.Name = "dgcNazwaDostawcy";
					DataGridViewTextBoxColumn5.DataPropertyName = "Nazwa_Firmy";
					DataGridViewTextBoxColumn5.FillWeight = 120F;
					// This column takes up the remaining width, while the others keep fixed
					// widths.
					DataGridViewTextBoxColumn5.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
					dgDetail.Columns.Add(DataGridViewTextBoxColumn5);

					break;
				}
				case TypSzczegolow.wgWszystkichDok:
				case TypSzczegolow.wgWszystkichDokWszMag:
				case TypSzczegolow.wgDokWOkresie:
						case TypSzczegolow.wgDokWOkresieWszMag:
				{
					btnPrintLabel_Logistyczna.Visible = true;

					// Despite the variable name, this column shows R, the '+' or '-' direction of
					// the document.
					DataGridViewTextBoxColumn dgcRoKObr = new DataGridViewTextBoxColumn();
					dgcRoKObr.HeaderText = "Kier.";
					dgcRoKObr.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
					dgcRoKObr.Name = "dgcR";
					dgcRoKObr.DataPropertyName = "R";
					dgcRoKObr.Width = 30;
					dgcRoKObr.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
					dgDetail.Columns.Add(dgcRoKObr);
					DataGridViewTextBoxColumn dgcSymbolDok = new DataGridViewTextBoxColumn();
					dgcSymbolDok.HeaderText = "Symbol";
					dgcSymbolDok.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
					dgcSymbolDok.Name = "dgcSymbol";
					dgcSymbolDok.DataPropertyName = "Symbol";
					dgcSymbolDok.Width = 60;
					dgcSymbolDok.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
					dgDetail.Columns.Add(dgcSymbolDok);

					// The magazine column is added only for the two document views that span all
					// magazines.
					if (cbSzczegoly.SelectedIndex == (int)TypSzczegolow.wgDokWOkresieWszMag || cbSzczegoly.SelectedIndex == (int)TypSzczegolow.wgWszystkichDokWszMag)
                    {
						DataGridViewTextBoxColumn txtCol = new DataGridViewTextBoxColumn();
						txtCol.HeaderText = "Nr Mag";
						txtCol.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
						txtCol.Name = "dgcNr_Mag";
						txtCol.DataPropertyName = "Nr_Mag";
						txtCol.Width = 50;
						txtCol.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
						dgDetail.Columns.Add(txtCol);
					}

					DataGridViewTextBoxColumn dgcKodDok = new DataGridViewTextBoxColumn();
					dgcKodDok.HeaderText = "Kod dok.";
					dgcKodDok.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
					dgcKodDok.Name = "dgcKodDok";
					dgcKodDok.DataPropertyName = "KodDok";
					dgcKodDok.Width = 50;
					dgcKodDok.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
					dgDetail.Columns.Add(dgcKodDok);

					DataGridViewTextBoxColumn dgcNr_Dokum = new DataGridViewTextBoxColumn();
					dgcNr_Dokum.HeaderText = "Nr dokum.";
					dgcNr_Dokum.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
					dgcNr_Dokum.Name = "dgcNr_Dokum";
					dgcNr_Dokum.DataPropertyName = "NrDokum";
					dgcNr_Dokum.Width = 120;
					dgcNr_Dokum.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
					dgDetail.Columns.Add(dgcNr_Dokum);

					DataGridViewTextBoxColumn dgcData_Wyst = new DataGridViewTextBoxColumn();
					dgcData_Wyst.HeaderText = "Data dokum.";
					dgcData_Wyst.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
					dgcData_Wyst.Name = "dgcData_Wystawienia";
					dgcData_Wyst.DataPropertyName = "DataWystawienia";
					dgcData_Wyst.Width = 80;
					dgcData_Wyst.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
					dgcData_Wyst.DefaultCellStyle.Format = "d";
					dgDetail.Columns.Add(dgcData_Wyst);

					DataGridViewTextBoxColumn dgcIlosc = new DataGridViewTextBoxColumn();
					dgcIlosc.HeaderText = "Ilość";
					dgcIlosc.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
					dgcIlosc.Name = "dgcIlosc";
					dgcIlosc.DataPropertyName = "Ilosc";
					dgcIlosc.Width = 90;
					dgcIlosc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
					dgcIlosc.DefaultCellStyle.Format = "N3";
					dgDetail.Columns.Add(dgcIlosc);

					DataGridViewTextBoxColumn dgcCenaDok = new DataGridViewTextBoxColumn();
					dgcCenaDok.HeaderText = "Cena z dok.";
					dgcCenaDok.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
					dgcCenaDok.Name = "dgcCenaDok";
					dgcCenaDok.DataPropertyName = "CenaDok";
					dgcCenaDok.Width = 90;
					dgcCenaDok.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
					dgcCenaDok.DefaultCellStyle.Format = "N2";
					dgDetail.Columns.Add(dgcCenaDok);

					DataGridViewTextBoxColumn dgcWal = new DataGridViewTextBoxColumn();
					dgcWal.HeaderText = "Wal.";
					dgcWal.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
					dgcWal.Name = "dgcIDWaluty";
					dgcWal.DataPropertyName = "IDWaluty";
					dgcWal.Width = 40;
					dgcWal.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
					dgDetail.Columns.Add(dgcWal);

					DataGridViewTextBoxColumn dgcCenaEwid = new DataGridViewTextBoxColumn();
					dgcCenaEwid.HeaderText = "Cena ewid.";
					dgcCenaEwid.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
					dgcCenaEwid.Name = "dgcCenaEwid";
					dgcCenaEwid.DataPropertyName = "CenaEwid";
					dgcCenaEwid.Width = 90;
					dgcCenaEwid.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
					dgcCenaEwid.DefaultCellStyle.Format = "N2";
					dgDetail.Columns.Add(dgcCenaEwid);

					DataGridViewTextBoxColumn dgcDataDostawy = new DataGridViewTextBoxColumn();
					dgcDataDostawy.HeaderText = "Data dost.";
					dgcDataDostawy.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
					dgcDataDostawy.Name = "dgcDataDostawy";
					dgcDataDostawy.DataPropertyName = "DataDostawy";
					dgcDataDostawy.Width = 80;
					dgcDataDostawy.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
					dgcDataDostawy.DefaultCellStyle.Format = "d";
					dgDetail.Columns.Add(dgcDataDostawy);

					DataGridViewTextBoxColumn dgcNrDokDost = new DataGridViewTextBoxColumn();
					dgcNrDokDost.HeaderText = "Dokum dost.";
					dgcNrDokDost.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
					dgcNrDokDost.Name = "dgcNrDokDost";
					dgcNrDokDost.DataPropertyName = "NrDokDost";
					dgcNrDokDost.Width = 120;
					dgcNrDokDost.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
					dgDetail.Columns.Add(dgcNrDokDost);

					DataGridViewTextBoxColumn dgcNrPartii = new DataGridViewTextBoxColumn();
					dgcNrPartii.HeaderText = "Nr partii";
					dgcNrPartii.Name = "dgcNrPartii";
					dgcNrPartii.DataPropertyName = "NrPartii";
					dgcNrPartii.Width = 120;
					dgDetail.Columns.Add(dgcNrPartii);

					DataGridViewTextBoxColumn dgcTerminDoSpoz = new DataGridViewTextBoxColumn();
					dgcTerminDoSpoz.HeaderText = "Termin przyd.";
					dgcTerminDoSpoz.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
					dgcTerminDoSpoz.Name = "dgcTerminPrzydDoSpoz";
					dgcTerminDoSpoz.DataPropertyName = "TerminPrzydDoSpoz";
					dgcTerminDoSpoz.Width = 90;
					dgcTerminDoSpoz.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
					dgcTerminDoSpoz.DefaultCellStyle.Format = "d";
					dgDetail.Columns.Add(dgcTerminDoSpoz);

					DataGridViewTextBoxColumn dgcNrZlecenia = new DataGridViewTextBoxColumn();
					dgcNrZlecenia.HeaderText = "Nr zlecenia";
					dgcNrZlecenia.Name = "dgcNrZlecenia";
					dgcNrZlecenia.DataPropertyName = "NrZlecenia";
					dgcNrZlecenia.Width = 120;
					dgDetail.Columns.Add(dgcNrZlecenia);

					DataGridViewTextBoxColumn DataGridViewTextBoxColumn4 = new DataGridViewTextBoxColumn();
					DataGridViewTextBoxColumn4.HeaderText = "ID klienta";
					DataGridViewTextBoxColumn4.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
					DataGridViewTextBoxColumn4.Name = "dgcIDOdbiorcy";
					DataGridViewTextBoxColumn4.DataPropertyName = "IDODbiorcy";
					DataGridViewTextBoxColumn4.Width = 80;
					DataGridViewTextBoxColumn4.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
					dgDetail.Columns.Add(DataGridViewTextBoxColumn4);

					DataGridViewTextBoxColumn DataGridViewTextBoxColumn5 = new DataGridViewTextBoxColumn();
					DataGridViewTextBoxColumn5.HeaderText = "Nazwa klienta";
					DataGridViewTextBoxColumn5.Name = "dgcNazwaKontrahenta";
					DataGridViewTextBoxColumn5.DataPropertyName = "Nazwa_Firmy";
					DataGridViewTextBoxColumn5.FillWeight = 120F;
					DataGridViewTextBoxColumn5.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
					dgDetail.Columns.Add(DataGridViewTextBoxColumn5);

					break;
				}
				case TypSzczegolow.wOkresie:
				{
					// btnPrintLabel_Logistyczna_Click reads ID from the current lower row. This
					// view and the two after it hide that menu item.
					btnPrintLabel_Logistyczna.Visible = false;

					DataGridViewTextBoxColumn dgcLp = new DataGridViewTextBoxColumn();
					dgcLp.HeaderText = "Lp";
					dgcLp.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
					dgcLp.Name = "dgcLp";
					dgcLp.DataPropertyName = "Lp";
					dgcLp.Width = 30;
					dgcLp.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
					dgDetail.Columns.Add(dgcLp);

					DataGridViewTextBoxColumn dgcMiesiac = new DataGridViewTextBoxColumn();
					dgcMiesiac.HeaderText = "Miesiąc";
					dgcMiesiac.Name = "dgcMiesiac";
					dgcMiesiac.DataPropertyName = "Miesiac";
					dgcMiesiac.Width = 130;
					dgDetail.Columns.Add(dgcMiesiac);

					DataGridViewTextBoxColumn dgcPoczatek = new DataGridViewTextBoxColumn();
					dgcPoczatek.HeaderText = "Pocz. okresu";
					dgcPoczatek.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
					dgcPoczatek.Name = "dgcPoczatek";
					dgcPoczatek.DataPropertyName = "Poczatek";
					dgcPoczatek.Width = 100;
					dgcPoczatek.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
					dgcPoczatek.DefaultCellStyle.Format = "N3";
					dgDetail.Columns.Add(dgcPoczatek);

					DataGridViewTextBoxColumn dgcPrzychod = new DataGridViewTextBoxColumn();
					dgcPrzychod.HeaderText = "Przychód";
					dgcPrzychod.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
					dgcPrzychod.Name = "dgcPrzychod";
					dgcPrzychod.DataPropertyName = "Przychod";
					dgcPrzychod.Width = 100;
					dgcPrzychod.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
					dgcPrzychod.DefaultCellStyle.Format = "N3";
					dgDetail.Columns.Add(dgcPrzychod);

					DataGridViewTextBoxColumn dgcRozchod = new DataGridViewTextBoxColumn();
					dgcRozchod.HeaderText = "Rozchód";
					dgcRozchod.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
					dgcRozchod.Name = "dgcRozchod";
					dgcRozchod.DataPropertyName = "Rozchod";
					dgcRozchod.Width = 100;
					dgcRozchod.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
					dgcRozchod.DefaultCellStyle.Format = "N3";
					dgDetail.Columns.Add(dgcRozchod);

					DataGridViewTextBoxColumn dgcKoniec = new DataGridViewTextBoxColumn();
					dgcKoniec.HeaderText = "Koniec okresu";
					dgcKoniec.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
					dgcKoniec.Name = "dgcKoniec";
					dgcKoniec.DataPropertyName = "Koniec";
					dgcKoniec.Width = 100;
					dgcKoniec.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
					dgcKoniec.DefaultCellStyle.Format = "N3";
					dgDetail.Columns.Add(dgcKoniec);
					break;
				}
				case TypSzczegolow.wMagOgolem:
				{
					btnPrintLabel_Logistyczna.Visible = false;

					DataGridViewTextBoxColumn dgcNr_Mag = new DataGridViewTextBoxColumn();
					dgcNr_Mag.HeaderText = "Nr mag.";
					dgcNr_Mag.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
					dgcNr_Mag.Name = "dgcNr_Mag";
					dgcNr_Mag.DataPropertyName = "Nr_Mag";
					dgcNr_Mag.Width = 50;
					dgcNr_Mag.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
					dgDetail.Columns.Add(dgcNr_Mag);

					DataGridViewTextBoxColumn dgcMagNazwa = new DataGridViewTextBoxColumn();
					dgcMagNazwa.HeaderText = "Nazwa magazynu";
					dgcMagNazwa.Name = "dgcMagNazwa";
					dgcMagNazwa.DataPropertyName = "MagNazwa";
					dgcMagNazwa.Width = 150;
					dgDetail.Columns.Add(dgcMagNazwa);

					DataGridViewTextBoxColumn DataGridViewTextBoxColumn3 = new DataGridViewTextBoxColumn();
					DataGridViewTextBoxColumn3 = new DataGridViewTextBoxColumn();
					DataGridViewTextBoxColumn3.HeaderText = "Stan";
					DataGridViewTextBoxColumn3.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
					DataGridViewTextBoxColumn3.Name = "dgcStan";
					DataGridViewTextBoxColumn3.DataPropertyName = "Stan";
					DataGridViewTextBoxColumn3.Width = 100;
					DataGridViewTextBoxColumn3.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
					DataGridViewTextBoxColumn3.DefaultCellStyle.Format = "N3";
					dgDetail.Columns.Add(DataGridViewTextBoxColumn3);
					break;
				}
				case TypSzczegolow.cenyZbytu:
				{
					btnPrintLabel_Logistyczna.Visible = false;

					DataGridViewTextBoxColumn dgcTyp = new DataGridViewTextBoxColumn();
					dgcTyp.HeaderText = "Typ";
					dgcTyp.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
					dgcTyp.Name = "dgcTyp";
					dgcTyp.DataPropertyName = "Typ";
					dgcTyp.Width = 120;
					dgcTyp.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
					dgDetail.Columns.Add(dgcTyp);

					DataGridViewTextBoxColumn dgcCenaZbytuNetto = new DataGridViewTextBoxColumn();
					dgcCenaZbytuNetto.HeaderText = "Cena netto";
					dgcCenaZbytuNetto.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
					dgcCenaZbytuNetto.Name = "dgcCenaZbytuNetto";
					dgcCenaZbytuNetto.DataPropertyName = "CenaZbytuNetto";
					dgcCenaZbytuNetto.Width = 90;
					dgcCenaZbytuNetto.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
					dgcCenaZbytuNetto.DefaultCellStyle.Format = "N2";
					dgDetail.Columns.Add(dgcCenaZbytuNetto);

					DataGridViewTextBoxColumn dgcCenaZbytuBrutto = new DataGridViewTextBoxColumn();
					dgcCenaZbytuBrutto.HeaderText = "Cena brutto";
					dgcCenaZbytuBrutto.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
					dgcCenaZbytuBrutto.Name = "dgcCenaZbytuBrutto";
					dgcCenaZbytuBrutto.DataPropertyName = "CenaZbytuBrutto";
					dgcCenaZbytuBrutto.Width = 90;
					dgcCenaZbytuBrutto.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
					dgcCenaZbytuBrutto.DefaultCellStyle.Format = "N2";
					dgDetail.Columns.Add(dgcCenaZbytuBrutto);

					DataGridViewTextBoxColumn dgcNarzut = new DataGridViewTextBoxColumn();
					// The title follows the same LiczycWStu flag as the formula in LoadDetailData.
					// SelectedItem is cast directly, so a magazine row must be selected.
					dgcNarzut.HeaderText = Convert.ToBoolean(((DataRowView)cbMagazyn.SelectedItem)["LiczycWStu"]) ? "Marża" : "Narzut";
					dgcNarzut.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
					dgcNarzut.Name = "dgcNarzut";
					dgcNarzut.DataPropertyName = "Narzut";
					dgcNarzut.Width = 70;
					dgcNarzut.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
					dgcNarzut.DefaultCellStyle.Format = "N2";
					dgDetail.Columns.Add(dgcNarzut);

					DataGridViewTextBoxColumn dgcWaluta = new DataGridViewTextBoxColumn();
					dgcWaluta.HeaderText = "Waluta";
					dgcWaluta.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
					dgcWaluta.Name = "dgcWaluta";
					dgcWaluta.DataPropertyName = "Waluta";
					dgcWaluta.Width = 50;
					dgcWaluta.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
					dgDetail.Columns.Add(dgcWaluta);

					DataGridViewTextBoxColumn dgcIDOdbiorcy = new DataGridViewTextBoxColumn();
					dgcIDOdbiorcy.HeaderText = "ID Odbiorcy";
					dgcIDOdbiorcy.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
					dgcIDOdbiorcy.Name = "dgcIDOdbiorcy";
					dgcIDOdbiorcy.DataPropertyName = "IDOdbiorcy";
					dgcIDOdbiorcy.Width = 90;
					dgcIDOdbiorcy.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
					dgDetail.Columns.Add(dgcIDOdbiorcy);

					DataGridViewTextBoxColumn dgcNazwa_Firmy = new DataGridViewTextBoxColumn();
					dgcNazwa_Firmy.HeaderText = "Nazwa";
					dgcNazwa_Firmy.Name = "dgcNazwa_Firmy";
					dgcNazwa_Firmy.DataPropertyName = "Nazwa_Firmy";
					dgcNazwa_Firmy.Width = 200;
					dgDetail.Columns.Add(dgcNazwa_Firmy);

					DataGridViewTextBoxColumn dgcMagazyn = new DataGridViewTextBoxColumn();
					dgcMagazyn.HeaderText = "Nr mag.";
					dgcMagazyn.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
					dgcMagazyn.Name = "dgcNr_Mag";
					dgcMagazyn.DataPropertyName = "Nr_Mag";
					dgcMagazyn.Width = 90;
					dgcMagazyn.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
					dgDetail.Columns.Add(dgcMagazyn);

					DataGridViewTextBoxColumn dgcSymbolRynku = new DataGridViewTextBoxColumn();
					dgcSymbolRynku.HeaderText = "Symb. rynku";
					dgcSymbolRynku.Name = "dgcSymbolRynku";
					dgcSymbolRynku.DataPropertyName = "SymbolRynku";
					dgcSymbolRynku.Width = 80;
					dgDetail.Columns.Add(dgcSymbolRynku);

					break;
				}
			}
		}

		/// <summary>
		/// With addNew true, opens the item dialog for a new item with the WK from cbWK, or -1 for
		/// the "all" row. With false, edits the current row and returns when there is none. After
		/// OK, LoadData positions on the item the dialog reports and drops any filter.
		/// </summary>
		void AddNew(bool addNew)
		{
			string sIndeks = string.Empty;
			Int16 wk = -1;
			DataRowView dr = bs.Current as DataRowView;

			if (!addNew)
			{
				if (dr == null)
					return;
				// Direct casts: WK must arrive as smallint and Indeks as a string.
				wk = (Int16)dr["WK"];
				sIndeks = (string)dr["Indeks"];
			}
			else
			{
				if (cbWK.SelectedItem != null)
					if (cbWK.SelectedValue != System.DBNull.Value)
						wk = Convert.ToInt16(cbWK.SelectedValue);
            }

			using (F_Indeks_Add frmIndeksAdd = new F_Indeks_Add(wk, sIndeks))
			{
				if (frmIndeksAdd.ShowDialog() == DialogResult.OK)
				{
					// Choice 3 makes an item with no movements appear in the list. Setting
					// SelectedIndex in code does not raise SelectionChangeCommitted, so the stored
					// setting is left unchanged.
					cbCoPokazac.SelectedIndex = 3;
					LoadData(frmIndeksAdd.CurrWK, frmIndeksAdd.CurrIndeks, false);
				}
			}
			return;
		}

		/// <summary>
		/// Opens the filter builder for the upper or lower grid and applies the returned expression
		/// to bs or bsDetail, updating the matching "Włączony filtr" label. For the upper grid, the
		/// default field and operator are read from form settings and written back when changed.
		/// </summary>
		void FilterIt(bool upperPart)
		{
			if (!upperPart)
            {
				// The month summary, per-magazine and price views get no lower filter. They return
				// before any dialog opens.
				if (cbSzczegoly.SelectedIndex == (int)TypSzczegolow.wMagOgolem || cbSzczegoly.SelectedIndex == (int)TypSzczegolow.wOkresie || cbSzczegoly.SelectedIndex == (int)TypSzczegolow.cenyZbytu)
                    return;
            }
			
			string sdefaultField = string.Empty;
			string operFilter = string.Empty;
			FilterDefinition.Operators? operand = null;

			FilterDefinitionBuilder defFilters = lanroVio.FilterDefinition.Builder();

			if (!upperPart)
			{
				switch ((TypSzczegolow)cbSzczegoly.SelectedIndex)
				{
					case TypSzczegolow.wgDostaw:
					    case TypSzczegolow.wgDostawWszystkieMag:
						defFilters.AddString("NrPartii", "Nr partii");
						defFilters.AddDate("TerminPrzydDoSpoz", "Termin przyd.");
						defFilters.AddDate("DataDostawy", "Data dostawy");
						defFilters.AddString("NrDokum", "Nr dokumentu");
						defFilters.AddString("Nazwa_Firmy", "Nazwa dostawcy");
						break;

					default:
						defFilters.AddString("NrPartii", "Nr partii");
						defFilters.AddDate("TerminPrzydDoSpoz", "Termin przyd.");
						defFilters.AddDate("DataWystawienia", "Data dokumentu");
						if (cbSzczegoly.SelectedIndex == (int)TypSzczegolow.wgWszystkichDokWszMag || cbSzczegoly.SelectedIndex == (int)TypSzczegolow.wgWszystkichDok ||
						    cbSzczegoly.SelectedIndex == (int)TypSzczegolow.wgDokWOkresieWszMag || cbSzczegoly.SelectedIndex == (int)TypSzczegolow.wgDokWOkresie)
							defFilters.AddString("NrZlecenia", "Nr zlecenia");
						defFilters.AddString("NrDokum", "Nr dokumentu");
						defFilters.AddString("NrDokDost", "Nr dokumentu dostawy");
						defFilters.AddDate("DataDostawy", "Data dostawy");
						defFilters.AddString("Nazwa_Firmy", "Nazwa klienta");
						break;
				}
			}
			else
			{
				// Nazwa is the default search field when none is stored. A stored operator that
				// fails to parse is ignored and stays null.
				sdefaultField = frmSettings.GetSettingValue("Wyszukaj", "Nazwa");
				operFilter = frmSettings.GetSettingValue("Wyszukaj_Operand", string.Empty);
				if (operFilter != string.Empty)
					try
					{
						operand = Enum.Parse<FilterDefinition.Operators>(operFilter);
					}
					catch { }

				defFilters = lanroVio.FilterDefinition.Builder()
				   .AddString("Akronim", "Akronim")
				   .AddString("Indeks", "Indeks")
				   .AddString("Nazwa", "Nazwa")
				   .AddString("Grupa", "Grupa")
				   .AddString("Typ", "Typ")
				   .AddString("RodzajTowaru", "Rodzaj")
				   .AddString("Opis", "Opis")
				   .AddString("KodKreskowy", "Kod kreskowy")
				   .AddString("Nr_Katalog", "Nr katalogowy");
			}


			F_FilterBuilderForm frm = new F_FilterBuilderForm(defFilters);
			if (upperPart)
			{
				frm.DefaultField = sdefaultField;
				frm.DefaultFieldOperand = operand;
			}
			frm.Location = new System.Drawing.Point(this.Location.X + 20, this.Location.Y + 20);
			// The expression from GetFiter is applied after the dialog closes, whatever way it
			// closed. An empty expression clears the filter.
			frm.ShowDialog();
			if (!upperPart)
			{
				this.bsDetail.Filter = frm.GetFiter();
				lblFilteredDown.Visible = !string.IsNullOrEmpty(this.bsDetail.Filter);
			}
			else
			{
				// Settings are written only when the dialog's default field or operator differs
				// from what was read.
				if (sdefaultField != frm.DefaultField)
					frmSettings.SetSettingValue("Wyszukaj", frm.DefaultField);
				if (operand != frm.DefaultFieldOperand)
					frmSettings.SetSettingValue("Wyszukaj_Operand", frm.DefaultFieldOperand.ToString());

				this.bs.Filter = frm.GetFiter();
				lblFilteredUpper.Visible = !string.IsNullOrEmpty(this.bs.Filter);
			}
		}

		/// <summary>
		/// Reloads with the current filter and stays on the current item. Without a current row it
		/// reloads without positioning.
		/// </summary>
		void RefreshIt()
		{
			if (bs.Current != null)
				LoadData((Int16)((DataRowView)bs.Current)["WK"], (String)((DataRowView)bs.Current)["Indeks"], true);
			else
				LoadData(-1, String.Empty, true);
		}

		/// <summary>
		/// For delivery and document views, opens the magazine document of the current lower row as
		/// an MDI child. For the price view, opens the price editor and reloads the lower grid on
		/// OK. Other views do nothing.
		/// </summary>
		void ShowDetails()
		{
			if (bs.Current == null)
				return;

			DataRowView drv = null;
			int iCount;
			TypSzczegolow selTyp = (TypSzczegolow)cbSzczegoly.SelectedIndex;
			switch (selTyp)
			{
				case TypSzczegolow.wgDostaw:
				case TypSzczegolow.wgWszystkichDok:
				case TypSzczegolow.wgDokWOkresie:
				case TypSzczegolow.wgDokWOkresieWszMag:

					if (this.dgDetail.CurrentRow == null)
						return;
					drv = (DataRowView)dgDetail.CurrentRow.DataBoundItem;

					if (drv == null)
						return;

					// In views spanning all magazines, a User login must have access to the row's
					// magazine. The check counts matches with the same access query as
					// OpenDictionaries.
					if (cbSzczegoly.SelectedIndex == (int)TypSzczegolow.wgDokWOkresieWszMag || cbSzczegoly.SelectedIndex == (int)TypSzczegolow.wgWszystkichDokWszMag)
					{
						if (CommonInfo.LoginType == TypesOfLogin.User)
							if (Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL(String.Format("select COUNT(*) from tslMagazyn WHERE Nr_Mag={0} AND Nr_Mag IN (select SubModID from toolSysAppsAccess SAA\r\n" +
																														"                                                        INNER JOIN toolsysLicencja LIC ON LIC.IDMod = SAA.IDMod\r\n" +
																														"                                                        INNER JOIN toolSysUzytkownicy UZ ON UZ.ID = SAA.IDLog\r\n" +
																														"                                                        WHERE UZ.Login='{1}' AND NazwaMod = '{2}' AND Dostep=1)",
																														Convert.ToInt16(drv["Nr_Mag"]), CommonInfo.LoginName?.Replace("'", "''"), CommonInfo.ModuleName))) == 0)
							{
								MessageBox.Show("Nie masz uprawnień do tego magazynu");
								return;
							}
					}

					iCount = 0;
					// Otworzone są cztery okna dokumentów - nie otwieramy już następnych, tylko informujemy
					foreach (Form frm in this.MdiParent != null ? this.MdiParent.MdiChildren : this.MdiChildren)
						if (frm.Name.Contains("F_DokMagSzcz"))
							iCount++;
					// Windows are counted among the MDI siblings, or among own children when there
					// is no MDI parent, by a name containing F_DokMagSzcz.
					if (iCount >= 4)
					{
						MessageBox.Show("Możesz otworzyć maksymalnie 4 okna dokumentów", "Uwaga!!!", MessageBoxButtons.OK, MessageBoxIcon.Error);
						return;
					}

					// The lower row must hold Nr_Mag, KodDok, RokObr and ID_DokMag. The delivery
					// and document queries both return these columns.
					F_DokMagSzcz frm1 = new F_DokMagSzcz(Convert.ToInt16(drv["Nr_Mag"]), Convert.ToInt16(drv["KodDok"]), Convert.ToString(drv["RokObr"]), Convert.ToInt32(drv["ID_DokMag"]), F_DokMagSzcz.TypTworzeniaDok.recznie);
					// A Guid makes each name distinct while keeping the prefix that the counter
					// above looks for.
					frm1.Name = String.Format("{0}_{1}", "F_DokMagSzcz", Guid.NewGuid().ToString());
					frm1.Text = String.Format("{0} - magazyn: {1} kod: {2}", frm1.Text, Convert.ToInt16(drv["Nr_Mag"]), Convert.ToInt16(drv["KodDok"]));
					frm1.MdiParent = this.MdiParent;
					frm1.Show();
					break;

				case TypSzczegolow.cenyZbytu:
					// Needs right "H". Guid.Empty is passed when no price row is current.
					if (CommonInfo.LoginHasAppsRights("H", false, true))
					{
						Guid uidRek = Guid.Empty;
						if (this.dgDetail.CurrentRow != null)
							drv = (DataRowView)dgDetail.CurrentRow.DataBoundItem;
						if (drv != null)
							uidRek = (Guid)drv["UID"];

						using (F_CennikSzcz_Add frmAdd = new F_CennikSzcz_Add(uidRek, (Int16)((DataRowView)bs.Current)["WK"], (String)((DataRowView)bs.Current)["Indeks"]))
						{
							if (frmAdd.ShowDialog() == DialogResult.OK)
							{
								LoadDetailData();
							}
						}
					}
                    break;
			}
		}


		/// <summary>
		/// Order matters here. The settings store comes first because every later step reads it,
		/// and OpenDictionaries selects the magazine before the show options are restored. The Tag
		/// values keep the loaded indexes, so the change handlers write a setting only on a real
		/// change.
		/// </summary>
		private void F_StanyMag_Load(object sender, System.EventArgs e)
		{
			frmSettings = new FormSettingStore(this.Name);
            domyslnaWaluta = FormSettingStore.GetSysVarsText(String.Empty, "WAL", "PL", CommonInfo.ConnectionString, String.Empty, -1);

			// Load the sort column
			String cSerPasek = frmSettings.GetSettingValue("SortedColumn", String.Empty);
			CommonInfo.DataGridSetSortedColumnFromString(ref dgMain, cSerPasek);

			OpenDictionaries();

			// The stored show and detail choices default to "0", which is the first item.
			cbCoPokazac.SelectedIndex = Convert.ToInt32(frmSettings.GetSettingValue(this, "CoPokazac", "0"));
			cbCoPokazac.Tag = cbCoPokazac.SelectedIndex;

			cbSzczegoly.SelectedIndex = Convert.ToInt32(frmSettings.GetSettingValue(this, "TypSzczegolow", "0"));
			cbSzczegoly.Tag = cbSzczegoly.SelectedIndex;

			// ZamDost stores "T" while the box is checked. If the stored value differs from the
			// designer's checked state, setting Checked runs chbBezZamDost_CheckedChanged, which
			// may call LoadData before Shown.
			chbBezZamDost.Checked = frmSettings.GetSettingValue(this, "ZamDost", "T") == "T";
			dgcIloscZamDos.Visible = !chbBezZamDost.Checked;

			// RezDost uses the opposite letters: "N" means the box is checked. The default "T"
			// leaves it cleared, so reservations show until the user ticks it. Here too, a change
			// from the designer's checked state runs the handler, which may call LoadData and
			// writes the setting back.
			chbBezRezerwacji.Checked = frmSettings.GetSettingValue(this, "RezDost", "T") == "N";			
			dgcIloscRez.Visible = !chbBezRezerwacji.Checked;
		}

		/// <summary>
		/// A magazine change keeps the current filter.
		/// </summary>
		private void cbMagazyn_SelectionChangeCommitted(object sender, System.EventArgs e)
		{
			LoadData(-1, String.Empty, true);
		}

		/// <summary>
		/// A WK change reloads without the previous filter.
		/// </summary>
		private void cbWK_SelectionChangeCommitted(object sender, System.EventArgs e)
		{
			LoadData(-1, String.Empty, false);
		}

		private void chbBezWycofanych_CheckedChanged(object sender, EventArgs e)
		{
			LoadData(-1, String.Empty, true);
		}

		/// <summary>
		/// Showing the column needs a reload, because the query computes the quantity only while
		/// the box is cleared. Hiding it just hides the column and keeps the loaded values.
		/// </summary>
		private void chbBezZamDost_CheckedChanged(object sender, EventArgs e)
		{
			dgcIloscZamDos.Visible = !chbBezZamDost.Checked;
			if (dgcIloscZamDos.Visible)
				LoadData(-1, String.Empty, true);
			frmSettings.SetSettingValue(this, "ZamDost", chbBezZamDost.Checked ? "T" : "N");
		}

		private void chbBezRezerwacji_CheckedChanged(object sender, EventArgs e)
		{
			dgcIloscRez.Visible = !chbBezRezerwacji.Checked;
			if (dgcIloscRez.Visible)
				LoadData(-1, String.Empty, true);
			frmSettings.SetSettingValue(this, "RezDost", chbBezRezerwacji.Checked ? "N" : "T");
		}

		/// <summary>
		/// Tag holds the index loaded at start. The setting is written only when the choice differs
		/// from it.
		/// </summary>
		private void cbCoPokazac_SelectionChangeCommitted(object sender, EventArgs e)
		{
			if (Convert.ToInt32(cbCoPokazac.Tag) != cbCoPokazac.SelectedIndex)
				frmSettings.SetSettingValue(this, "CoPokazac", cbCoPokazac.SelectedIndex.ToString());
			RefreshIt();
		}

		private void F_StanyMag_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
		{
			frmSettings.SaveSettings(this);
		}

		/// <summary>
		/// Runs the first load after the stored layout is applied. SetDetailGrid must come before
		/// LoadData, because LoadData ends by calling LoadDetailData, which binds to those columns.
		/// </summary>
		private void F_StanyMag_Shown(object sender, EventArgs e)
		{
			frmSettings.ApplySettings(this);
			btnFIlter_DomyslnieGorny.Checked = frmSettings.GetSettingValue("DomyslnyFiltr", "N") == "T";

			// Wczytaj kolejnosc tabel
			string order = FormSettingStore.GetUsersVarsText(CommonInfo.ModuleName, CommonInfo.LoginName, "ColumnOrder", this.Name, CommonInfo.ConnectionString, String.Empty);
			if (order != string.Empty)
				CommonInfo.DataGridSetColumnOrder(dgMain, order);

			// Assigned in code, so no handler runs. LoadData below reads the WK from the combo.
			if (iWK != -1)
				cbWK.SelectedValue = iWK;

			// An item preset overrides the stored show and detail choices with "wszystkie" and "wg
			// wszystkich dokumentów".
			if (sIndeks != string.Empty)
			{
				cbCoPokazac.SelectedIndex = 2;
				cbSzczegoly.SelectedIndex = 2;
            }

			cbUklad.Visible = cbSzczegoly.SelectedIndex == (int)TypSzczegolow.wgDostaw;
			lblOkres.Visible = cbSzczegoly.SelectedIndex == (int)TypSzczegolow.wOkresie || cbSzczegoly.SelectedIndex == (int)TypSzczegolow.wgDokWOkresie || cbSzczegoly.SelectedIndex == (int)TypSzczegolow.wgDokWOkresieWszMag;
			cbOkres.Visible = cbSzczegoly.SelectedIndex == (int)TypSzczegolow.wOkresie || cbSzczegoly.SelectedIndex == (int)TypSzczegolow.wgDokWOkresie || cbSzczegoly.SelectedIndex == (int)TypSzczegolow.wgDokWOkresieWszMag;

			SetDetailGrid();
			LoadData(-1, String.Empty, false);

			// Znajdź rekord i ustaw
			if (sIndeks != string.Empty)
            {
				// Find matches Indeks only. If the same Indeks exists in several WKs, the first in
				// view order becomes current.
				int i = this.bs.Find("Indeks", sIndeks);
				if (i >= 0)
					this.bs.Position = i;
			}

			// Focus goes to the grid when it has rows, otherwise to the magazine combo so another
			// one can be picked.
			if (dgMain.Rows.Count > 0)
				dgMain.Focus();
			else
				cbMagazyn.Focus();
		}

		/// <summary>
		/// Saves the new detail view only when it differs from the one loaded at start, then
		/// adjusts the detail controls, rebuilds the columns and reloads.
		/// </summary>
		private void cbSzczegoly_SelectionChangeCommitted(object sender, EventArgs e)
		{
			if (Convert.ToInt32(cbSzczegoly.Tag) != cbSzczegoly.SelectedIndex)
				frmSettings.SetSettingValue(this, "TypSzczegolow", cbSzczegoly.SelectedIndex.ToString());

			// The button is enabled for exactly the five views that ShowDetails acts on.
			btnDetDok.Enabled = cbSzczegoly.SelectedIndex == (int)TypSzczegolow.wgDostaw || cbSzczegoly.SelectedIndex == (int)TypSzczegolow.wgWszystkichDok || cbSzczegoly.SelectedIndex == (int)TypSzczegolow.wgDokWOkresie ||
				                cbSzczegoly.SelectedIndex == (int)TypSzczegolow.wgDokWOkresieWszMag || cbSzczegoly.SelectedIndex == (int)TypSzczegolow.cenyZbytu;

			cbUklad.Visible = cbSzczegoly.SelectedIndex == (int)TypSzczegolow.wgDostaw;
			// As in Shown, the period selector here is visible only for the views that filter
			// by period.
			lblOkres.Visible = cbSzczegoly.SelectedIndex == (int)TypSzczegolow.wOkresie || cbSzczegoly.SelectedIndex == (int)TypSzczegolow.wgDokWOkresie || cbSzczegoly.SelectedIndex == (int)TypSzczegolow.wgDokWOkresieWszMag;
			cbOkres.Visible = lblOkres.Visible;

			// Columns must be rebuilt before the reload so that the new result has matching
			// columns to bind to.
			SetDetailGrid();
			LoadDetailData();
		}

		private void cbUklad_CheckedChanged(object sender, EventArgs e)
		{
			LoadDetailData();
		}

		private void cbOkres_SelectionChangeCommitted(object sender, EventArgs e)
		{
			LoadDetailData();
		}

		private void btnAdd_Click(object sender, EventArgs e)
		{
			AddNew(true);
		}

		/// <summary>
		/// Hovering opens the drop-down, so its items can be picked without clicking the arrow.
		/// </summary>
		private void btnFilter_MouseEnter(object sender, EventArgs e)
		{
			btnFilter.ShowDropDown();
		}

		private void btnFilter_Upper_Click(object sender, EventArgs e)
		{
			FilterIt(true);
		}

		private void btnFiltr_Down_Click(object sender, EventArgs e)
		{
			FilterIt(false);
		}

		/// <summary>
		/// Exports whichever grid has focus. The upper grid uses the configured separator, the
		/// lower one passes null. With neither focused, nothing is exported.
		/// </summary>
		private void btnExportToCSV_Click(object sender, EventArgs e)
		{
			if (dgMain.Focused)
				CommonInfo.ExtractDatagridToCSV(dgMain, CommonInfo.CSVSeparator, false, true, false, true);
			else if (dgDetail.Focused)
				CommonInfo.ExtractDatagridToCSV(dgDetail, null, false, true);
		}

		/// <summary>
		/// Builds the export list for the collector dialog. It holds the items with non-zero stock
		/// in the selected magazine, plus every non-withdrawn item of kartoteki with TypKartoteki
		/// 2, whose Stan is fixed at 1. Kod is the barcode, or Indeks when the barcode is empty.
		/// The price is the newest "Centralny" entry valid today, and the first branch also
		/// requires it to have no currency.
		/// </summary>
		private void btnExport_Click(object sender, EventArgs e)
		{
			using (F_KolektorCipherLab frm = new F_KolektorCipherLab(F_KolektorCipherLab.TransDirection.Export))
			{
				string sSQL = "SELECT ISNULL(NULLIF(KO.KodKreskowy,''), KO.Indeks) AS Kod, KO.Nazwa, TAB.CenaZbytuBrutto, SUM(DS.Stan) AS Stan FROM tblDokMagSzcz DS\r\n" +
                                    "INNER JOIN tblDokMag DM ON DM.ID = DS.ID_DokMag\r\n" +
                                    "INNER JOIN tblKartOp KO ON KO.WK = DS.WK AND KO.Indeks=DS.Indeks\r\n" +
									"OUTER APPLY (select TOP 1 CenaZbytuBrutto FROM tblCennik CE WHERE CE.WK=KO.WK AND CE.Indeks = KO.Indeks AND Typ='Centralny' AND WazneOD<='{1}' AND ISNULL(WazneDo,'{1}')>='{1}' AND Waluta IS NULL ORDER BY WazneOd DESC) TAB\r\n" +
                                    "WHERE DM.Nr_Mag={0} AND DS.ID_Dostawy IS NULL AND DS.Stan<>0\r\n" +
                                    "GROUP BY KO.WK, KO.Indeks, KO.KodKreskowy, KO.Nazwa, KO.Opis, KO.JM, KO.Nr_Katalog, KO.Szerokosc, KO.Dlugosc, KO.Wysokosc, KO.VAT, TAB.CenaZbytuBrutto\r\n" +
				                    "UNION ALL\r\n" +
				                    "SELECT ISNULL(NULLIF(KO.KodKreskowy,''), KO.Indeks) AS Kod, KO.Nazwa, TAB.CenaZbytuBrutto, 1 AS Stan FROM tblKartOp KO\r\n" +
				                    "INNER JOIN tslKartMag KM ON KM.WK=KO.WK \r\n" +
				                    "OUTER APPLY (select TOP 1 CenaZbytuBrutto FROM tblCennik CE WHERE CE.WK=KO.WK AND CE.Indeks = KO.Indeks AND Typ='Centralny' AND WazneOD<='{1}' AND ISNULL(WazneDo,'{1}')>='{1}' ORDER BY WazneOd DESC) TAB\r\n" +
				                    "WHERE KM.TypKartoteki=2 AND KO.Wycofany = 0 \r\n" +
									"ORDER BY KO.Nazwa";

				// {0} is the magazine as Int16 and {1} is today as yyyyMMdd.
				DataTable dtTemp = CommonInfo.OpenSQLDataTable(String.Format(sSQL, Convert.ToInt16(cbMagazyn.SelectedValue), DateTime.Now.Date.ToString("yyyyMMdd")));
				frm.CollectorData = dtTemp;
				frm.ShowDialog();
			}
		}

		private void btnExit_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		private void btnPrintLabel_MouseEnter(object sender, EventArgs e)
		{
			this.btnPrintLabel.ShowDropDown();
		}

		/// <summary>
		/// Prints a price label for the current upper item. Without a current row it returns.
		/// </summary>
		private void btnPrintLabel_Cenowa_ButtonClick(object sender, System.EventArgs e)
		{
			if (bs.Current == null)
				return;

			using (RENRONEX_Obrot.F_PrintLabel frmPrintLabel = new RENRONEX_Obrot.F_PrintLabel(RENRONEX_Obrot.F_PrintLabel.TypWydruku.EtykietaCenowa, false))
			{
				frmPrintLabel.SetWK = (Int16)((DataRowView)bs.Current)["WK"];
				frmPrintLabel.SetIndeks = (String)((DataRowView)bs.Current)["Indeks"];
				frmPrintLabel.ShowDialog();
			}
		}

		/// <summary>
		/// Prints a logistic label for the current lower line, passing its ID, which must arrive as
		/// an int.
		/// </summary>
		private void btnPrintLabel_Logistyczna_Click(object sender, System.EventArgs e)
		{
			if (bsDetail.Current == null)
				return;

			using (RENRONEX_Obrot.F_PrintLabel frmPrintLabel = new RENRONEX_Obrot.F_PrintLabel(RENRONEX_Obrot.F_PrintLabel.TypWydruku.EtykietaLogistyczna, false))
			{
				frmPrintLabel.SetIDSzcz = (int)((DataRowView)bsDetail.Current)["ID"];
				frmPrintLabel.ShowDialog();
			}
		}

		private void btnRefresh_Click(object sender, System.EventArgs e)
		{
			if (bs.Current != null)
				LoadData((Int16)((DataRowView)bs.Current)["WK"], (String)((DataRowView)bs.Current)["Indeks"], true);
			else
				LoadData(-1, String.Empty, true);
		}

		/// <summary>
		/// An empty column order is not stored.
		/// </summary>
		private void btnSaveColumnOrder_Click(object sender, EventArgs e)
		{
			String order = CommonInfo.DataGridSaveColumnOrder(dgMain);
			if (order.Length > 0)
				FormSettingStore.SetUsersVarsText(CommonInfo.ModuleName, CommonInfo.LoginName, "ColumnOrder", this.Name, CommonInfo.ConnectionString, order);
		}

		/// <summary>
		/// Clears the stored order and applies the empty order to the grid.
		/// </summary>
		private void btnSaveColumnOrder_Reset_Click(object sender, EventArgs e)
		{
			FormSettingStore.SetUsersVarsText(CommonInfo.ModuleName, CommonInfo.LoginName, "ColumnOrder", this.Name, CommonInfo.ConnectionString, string.Empty);
			CommonInfo.DataGridSetColumnOrder(dgMain, string.Empty);
		}

		private void dgDetail_DoubleClick(object sender, EventArgs e)
		{
			ShowDetails();
		}


		/// <summary>
		/// Forces a repaint of both panes after the size changes.
		/// </summary>
		private void F_StanyMag_Resize(object sender, EventArgs e)
		{
			splitContainer.Refresh();
		}

		/// <summary>
		/// KeyPreview is set, so the form sees keys before its controls. A key found in the shared
		/// accelerator table runs the matching action. With the default-upper option on, the filter
		/// key opens the upper filter directly; otherwise it opens the drop-down with the upper
		/// item selected.
		/// </summary>
		private void F_StanyMag_KeyDown(object sender, KeyEventArgs e)
		{
			AcceleratorKey aKey = new AcceleratorKey(e.KeyData);
			if (Parametry.accelHash.ContainsKey(aKey))
			{
				switch ((Accelerators)Parametry.accelHash[e.KeyData])
				{
					case Accelerators.Insert:
						AddNew(true);
						break;
					case Accelerators.Exit:
						this.Close();
						break;
					case Accelerators.Filter:
						if (btnFIlter_DomyslnieGorny.Checked)
							FilterIt(true);
						else
						{
							btnFilter.ShowDropDown();
							btnFilter_Upper.Select();
						}
						break;
					case Accelerators.Refresh:
						RefreshIt();
						break;
				}
				// Set for any key found in the table, including keys with no case here.
				e.SuppressKeyPress = true;
			}
		}

		private void btnDetDok_Click(object sender, System.EventArgs e)
		{
			ShowDetails();
		}

		/// <summary>
		/// Reassigns the delivery of the current lower line. WK and Indeks come from the upper row
		/// and the magazine from the combo. After OK, the line's ID_Dostawy is set, PoprawStan runs
		/// for the item and only the lower grid is reloaded.
		/// </summary>
		private void cmsdgDetail_ZmienDostawe_Click(object sender, System.EventArgs e)
		{
            if (bsDetail.Current == null)
                return;

			DataRowView drv = bs.Current as DataRowView;
			Int16 wk = Convert.ToInt16(drv["WK"]);
			string sIndeks = drv["Indeks"] as string ?? string.Empty;

			using (F_DokMagSzcz_Add_Dostawy frmDostAdd = new F_DokMagSzcz_Add_Dostawy(Convert.ToInt16(cbMagazyn.SelectedValue), wk, sIndeks, -1))
			{
				frmDostAdd.StartPosition = FormStartPosition.CenterScreen;
				if (frmDostAdd.ShowDialog() == DialogResult.OK)
				{
					// The line ID is read after the dialog closes, so it is taken from whatever
					// lower row is current at that moment.
					int id = Convert.ToInt32(((DataRowView)bsDetail.Current)["ID"]);
					CommonInfo.ExecuteNonQuerySQL(String.Format("UPDATE tblDokMagSzcz SET ID_Dostawy={0} WHERE ID={1}", frmDostAdd.CurrIDDostawy(), id));

                    P88Obrot_HelpersClass.PoprawStan(Convert.ToInt16(cbMagazyn.SelectedValue), wk, sIndeks);
                    LoadDetailData();
				}
			}
        }

		/// <summary>
		/// The menu opens only for Serwis logins in the wgWszystkichDok view, with a current lower
		/// row, on a right-click over a data row, and when the line's ID_Dostawy is 1 or more.
		/// Every other case cancels it.
		/// </summary>
		private void cmsdgDetail_Opening(object sender, CancelEventArgs e)
		{
			if (CommonInfo.LoginType == TypesOfLogin.Serwis)
            {
				if (cbSzczegoly.SelectedIndex != (int)TypSzczegolow.wgWszystkichDok)
					e.Cancel = true;
				else
                {
					if (bsDetail.Current == null)
					{
						e.Cancel = true;
						return;
					}

					ContextMenuStrip cms = sender as ContextMenuStrip;
					Point pointPos = Control.MousePosition;

					// Sprawdź na jaki wiersz został wykonany prawy przycisk
					if (cms != null)
						if (cms.ClientRectangle.Contains(cms.PointToClient(pointPos)))
						{
							// The mouse position is converted to grid coordinates and hit-tested.
							// A point on no row gives RowIndex -1 and cancels the menu.
							Point clickPos = dgDetail.PointToClient(pointPos);
							DataGridView.HitTestInfo hit = dgDetail.HitTest(clickPos.X, clickPos.Y);
							if (hit.RowIndex == -1)
							{
								e.Cancel = true;
								return;
							}
						}
						else
						{
							e.Cancel = true;
							return;
						}
					// DBNull counts as -1, so a line with no ID_DOstawy gets no menu.
					if ((((DataRowView)bsDetail.Current)["ID_DOstawy"] == System.DBNull.Value ? -1 : Convert.ToInt32(((DataRowView)bsDetail.Current)["ID_DOstawy"])) < 1)
                        e.Cancel = true;
				}
			}
            else
				e.Cancel = true;
		}

		/// <summary>
		/// Stores the clicked sort column as a string, which Load reads back through CommonInfo.
		/// </summary>
		private void dgMain_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
		{
			frmSettings.SetSettingValue("SortedColumn", CommonInfo.DataGridGetSortedColumn(ref dgMain, e.ColumnIndex));
		}

		/// <summary>
		/// Every LoadData rebinds the grid, so the sort mode is set again after each binding.
		/// </summary>
		private void dgMain_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
		{
			CommonInfo.DataGridSetColSortProgrammaticMode(ref dgMain);
		}

		private void btnFIlter_DomyslnieGorny_Click(object sender, EventArgs e)
		{
			frmSettings.SetSettingValue("DomyslnyFiltr", btnFIlter_DomyslnieGorny.Checked ? "T" : "N");
		}


		/// <summary>
		/// Copies the current cell's text. A null value copies nothing.
		/// </summary>
		private void cmsdgMain_Copy_Click(object sender, EventArgs e)
		{
			if (this.dgMain.CurrentCell.Value != null)
				Clipboard.SetDataObject(this.dgMain.CurrentCell.Value.ToString(), false);
		}

		/// <summary>
		/// On a right-click over a data cell, attaches the context menu to that cell, makes it
		/// current and rebuilds the reservation submenu.
		/// </summary>
		private void dgMain_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
		{
			if (e.Button == MouseButtons.Right)
			{
				if (e.ColumnIndex != -1 && e.RowIndex != -1)
				{
					dgMain.Rows[e.RowIndex].Cells[e.ColumnIndex].ContextMenuStrip = cmsdgMain;
					// Making the cell current also moves bs to that row. The lower grid reloads
					// and the lookup below reads the clicked item.
					dgMain.CurrentCell = dgMain.Rows[e.RowIndex].Cells[e.ColumnIndex];

					// Old order entries are removed on each right-click. The submenu is refilled
					// only for the IloscRez column and stays empty for the others.
					for (int i = cmsdgMain_ZamRez.DropDownItems.Count - 1; i >= 0; i--)
						cmsdgMain_ZamRez.DropDownItems.RemoveAt(i);

					if (e.ColumnIndex == dgcIloscRez.Index && bs.Current != null)
					{
						DataRowView? drv = bs.Current as DataRowView;

						// This local dt is separate from the form's field, so the upper grid's
						// table is untouched. It lists open customer orders with an outstanding
						// quantity for the item, using the same rule as sZamRez in LoadData, with
						// one row per order.
						DataTable dt = CommonInfo.OpenSQLDataTable($"select ZA.UID, ZA.Nr AS NrZam, ZA.Data, SUM(ZS.IloscZamawiana-ISNULL(ZS.IloscZrealizowana,0)) AS IloscZam from tblZamowienia ZA \r\nLEFT JOIN tblZamowieniaSzcz ZS ON ZS.MainUID=ZA.UID\r\nWHERE ZA.Status NOT IN (0,3) \r\nAND ZS.IloscZamawiana-ISNULL(ZS.IloscZrealizowana,0)>0 AND ZS.WK = {Convert.ToInt16(drv["WK"])} AND ZS.Indeks='{Convert.ToString(drv["Indeks"]).Replace("'", "''")}'\r\nGROUP BY ZA.UID, ZA.Nr, ZA.Data, ZS.WK, ZS.Indeks");
						if (dt.Rows.Count > 0)
						{
							for (int i = 0; i < dt.Rows.Count; i++)
							{
								ToolStripMenuItem tsm = new ToolStripMenuItem();
								tsm.Name = $"mnu{dt.Rows[i]["NrZam"]}";
								// Tag carries the order UID that DocsItemClickHandler opens. The
								// text shows the date as day-month-year with dashes and the
								// quantity with three decimals.
								tsm.Tag = (Guid)dt.Rows[i]["UID"];
								tsm.Text = $"Zam nr: {dt.Rows[i]["NrZam"]} z dnia {((DateTime)dt.Rows[i]["Data"]).ToString("dd-MM-yyyy")} - Ilość: {((Decimal)dt.Rows[i]["IloscZam"]).ToString("N3")}";
								tsm.Click += new EventHandler(this.DocsItemClickHandler);
								cmsdgMain_ZamRez.DropDownItems.Add(tsm);
							}
						}
						else
						{
							// With no open orders, a single entry without a click handler says so.
							ToolStripMenuItem tsm = new ToolStripMenuItem();
							tsm.Name = $"mnunoInfo";
							tsm.Text = $"Brak powiązanych dokumentów";
							cmsdgMain_ZamRez.DropDownItems.Add(tsm);
						}
					}
				}
			}
		}

		/// <summary>
		/// Opens the order whose UID is in the clicked item's Tag, as a sibling MDI window.
		/// </summary>
		private void DocsItemClickHandler(object sender, System.EventArgs e)
		{
			F_Zamowienia_Szcz frmZam = new F_Zamowienia_Szcz((Guid)((ToolStripMenuItem)sender).Tag);
			frmZam.MdiParent = MdiParent;
			frmZam.Show();
		}

		/// <summary>
		/// For every data cell painted, draws two red 2-pixel vertical lines at the edges of the
		/// Zapas_Min column's visible rectangle. They run from the top of row 0's displayed
		/// rectangle to the bottom of the grid.
		/// </summary>
		private void dgMain_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
		{
			if (e.RowIndex >= 0)
			{
				using (Pen p = new Pen(Color.Red, 2.0F))
				{
					// Both x positions sit one pixel left of the column's left and right edges.
					int lastColumnOfFixedRect = this.dgMain.GetColumnDisplayRectangle(dgcZapas_Min.Index, false).Left - 1;
					int firstColumnOfFixedRect = this.dgMain.GetColumnDisplayRectangle(dgcZapas_Min.Index, false).Right - 1;

					int lastRowBeforeFlickering = (this.dgMain.GetRowDisplayRectangle(dgMain.Columns[0].Index, false).Top);

					int bottom = this.dgMain.Height;

					e.Graphics.DrawLine(p, new Point(lastColumnOfFixedRect, lastRowBeforeFlickering), new Point(lastColumnOfFixedRect, bottom));
					e.Graphics.DrawLine(p, new Point(firstColumnOfFixedRect, lastRowBeforeFlickering), new Point(firstColumnOfFixedRect, bottom));
				}
			}
		}
		private void dgMain_CellEndEdit(object sender, DataGridViewCellEventArgs e)
		{
		}

		private void dgMain_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
		{
			// The grid reuses editing controls, so the handler is removed first to avoid stacking
			// copies. It is attached again only for Zapas_Min.
			e.Control.KeyPress -= new KeyPressEventHandler(dgcZapas_Min_KeyPress);
			if (dgMain.CurrentCell.ColumnIndex == dgcZapas_Min.Index)
			{
				TextBox? tb = e.Control as TextBox;
				if (tb != null)
					tb.KeyPress += new KeyPressEventHandler(dgcZapas_Min_KeyPress);
			}
		}

		/// <summary>
		/// The key is discarded whenever the helper returns true.
		/// </summary>
		private void dgcZapas_Min_KeyPress(object sender, KeyPressEventArgs e)
		{
			e.Handled = CommonInfo.IsDigitOrDot(e.KeyChar, sender as TextBox);
		}

		/// <summary>
		/// Shows Zapas_Min with three decimals by parsing its text. In a culture using dots, 4
		/// becomes 4.000. Values that do not parse are left as they are.
		/// </summary>
		private void dgMain_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
		{
			if (e.ColumnIndex == dgcZapas_Min.Index)
			{
				if (e.RowIndex >= 0)
					if (e.Value != System.DBNull.Value)
						if (e.Value != null)
							if (Decimal.TryParse(e.Value.ToString(), out Decimal outValue))
								e.Value = outValue.ToString("N3");
			}
		}

		/// <summary>
		/// Opens the item dialog for the current upper row. Its result is not used.
		/// </summary>
		private void cmsdgMain_KartOp_Click(object sender, EventArgs e)
		{
			if (bs.Current != null)
			{
				DataRowView? dr = bs.Current as DataRowView;

				using (F_Indeks_Add frmIndeksAdd = new F_Indeks_Add(Convert.ToInt16(dr["WK"]), Convert.ToString(dr["Indeks"])))
					frmIndeksAdd.ShowDialog();
			}
        }
    }
}
