/*
 * Shows a modal picker of order, recipe or stock lines for one store, lets the user set a quantity
 * per row, and returns the chosen rows as a DataTable. The constructor fixes the data kind, the
 * source ID and the store, and reads the store's MetodaRozchodu. The PominWK, WK, Indeks and
 * IloscDoReceptury setters must be called before the form is shown, because the Shown event runs
 * LoadData. LoadData builds one of four queries, fills dt, adds and presets the IloscDoRoz column,
 * and preselects rows. Wybierz then copies the selected rows into dtSelectedItems, which callers
 * read through ListaWybranychPozycji after an OK result.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.CompilerServices;
using System.Globalization;
using Microsoft.Data.SqlClient;

namespace ElteTec
{
	public partial class F_PozycjeDoWyboru : Form
	{
        /// <summary>
        /// Created anew by each LoadData call and shared by the grid, the navigator and the filter
        /// set in FilterIt.
        /// </summary>
        private BindingSource bs;
        /// <summary>
        /// Stays an empty table until Wybierz replaces it with the chosen rows.
        /// </summary>
        private DataTable dtSelectedItems = new DataTable();        // Tabela z wybranymi pozycjami
        /// <summary>
        /// Holds the rows behind bs. LoadData replaces it, and Wybierz clones its schema so the
        /// result has the same columns, IloscDoRoz included.
        /// </summary>
        private DataTable dt = new DataTable();
        private SqlDataAdapter da;
        /// <summary>
        /// The data kind picks the query in LoadData, the visible columns in the constructor, the
        /// sort order in Wybierz and the stock cap in dgMain_CellEndEdit.
        /// </summary>
        public enum TypDanych { Zamowienie = 0, Receptura = 1, ZamowienieWlasne = 2, Zlecenia = 3 };
        private readonly TypDanych _typDanych;
        private readonly object _ID;
        /// <summary>
        /// Used only by the Receptura query, formatted with three decimals in the invariant
        /// culture, so 1.0m becomes 1.000.
        /// </summary>
        private decimal _iloscDoReceptury = 1.0m;
        private Int16 _wk = -1;
        /// <summary>
        /// Holds a raw list such as "3|5" until LoadData turns it into the SQL fragment " NOT IN
        /// (3,5)".
        /// </summary>
        private string _pominWK = string.Empty;
        private string _indeks = string.Empty;
        private readonly Int16 _nrMag = -1;
        /// <summary>
        /// Stock issue method of the store. The value 4 makes LoadData preset IloscDoRoz to the
        /// full quantity instead of capping it at stock.
        /// </summary>
        private readonly Int16 _MR = 1;
        /// <summary>
        /// -1 means no document-code filter. Any other value filters the Zamowienie query and is
        /// written back to the chosen order lines in Wybierz.
        /// </summary>
        private readonly Int16 _kodDok = -1;



        /// <summary>
        /// ID is cast to Guid by the Zamowienie, ZamowienieWlasne and Receptura queries. The
        /// Zlecenia query does not read it.
        /// </summary>
        public F_PozycjeDoWyboru(Int16 nrMag, TypDanych typDanych, object ID, Int16 kodDok = -1)
		{
			InitializeComponent();

			_typDanych = typDanych;
			_ID = ID;
			// A store number of -1 means the current context store. The MetodaRozchodu lookup
			// below uses the resolved _nrMag.
			_nrMag = (nrMag == -1) ? (Int16)lanroVio.CommonInfo.CurrentIDContext : nrMag;
            _kodDok = kodDok;

			// Only the designer columns appear, bound by DataPropertyName. Query columns such as
			// UID, VAT or Precyzja stay in the data and still reach the returned table.
			dgMain.AutoGenerateColumns = false;
			lanroVio.CommonInfo.DataGridDoubleBuffered(dgMain, true);
			dgcCena.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
			dgcIlosc.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
			dgcIloscDoRoz.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
			dgcStan.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
			dgcJM.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
			dgcKodDok.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
			// The value is read once here, using the store number already resolved above.
			_MR = Convert.ToInt16(lanroVio.CommonInfo.ReturnSingleValueFromSQL(string.Format("SELECT MetodaRozchodu FROM tslMagazyn WHERE NR_Mag={0}", _nrMag)));
			if (typDanych == TypDanych.ZamowienieWlasne)
			{
				// For own orders the edited quantity is an amount to receive, not to issue.
				dgcIloscDoRoz.HeaderText = "Ilość do przych.";
			}
			if (typDanych != TypDanych.Zamowienie)
			{
				// The document-code column is shown only for customer orders, whose query is the
				// only one returning KodDok.
				dgcKodDok.Visible = false;
			}
            if (typDanych != TypDanych.Zlecenia)
            {
                dgcNrPartii.Visible = false;
                dgcNrZlecenia.Visible = false;
            }
            else
            {
                // Work-order stock rows have equal Ilosc and Stan, so only one of the two is
                // shown.
                dgcIlosc.Visible = false;
            }
		}


        /// <summary>
		/// Ustawia listę WK pomijanych w wyszukiwaniu
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public string PominWK
		{
			set
			{
				_pominWK = value;
			}
		}


		/// <summary>
		/// Zwraca w formie DataTable listę wybranych pozycji
		/// </summary>
		public DataTable ListaWybranychPozycji
		{
			get
			{
				return dtSelectedItems;
			}
		}


		/// <summary>
		/// Ustawia wartość ilości reseptury - uzywane w wyszukiwaniu
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public decimal IloscDoReceptury
		{
			set
			{
				_iloscDoReceptury = value;
			}
		}


        /// <summary>
		/// Ustawia WK reseptury , uzywane w wyszukiwaniu
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public Int16 WK
		{
			set 
			{
				_wk = value;
			}
		}


        /// <summary>
		/// Ustawia Indeks reseptury , uzywane w wyszukiwaniu
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public string Indeks
		{
			set 
			{
				_indeks = value;
			}
		}


		/// <summary>
		/// Splits on pipes and commas, keeps only entries that parse as Int16 and writes them back
		/// in invariant form. For example, "3| 5,x,70000" gives " NOT IN (3,5)": "x" does not parse
		/// and 70000 overflows Int16. When nothing parses it returns an empty string, so the
		/// callers add no WK condition.
		/// </summary>
		private static string ListaWKDoPominiecia(string lista)
		{
			List<string> wk = new List<string>();
			foreach (string s in lista.Split('|', ','))
			{
				Int16 v;
				if (Int16.TryParse(s.Trim(), out v)) wk.Add(v.ToString(CultureInfo.InvariantCulture));
			}
			return (wk.Count > 0) ? " NOT IN (" + string.Join(",", wk) + ")" : string.Empty;
		}



        /// <summary>
		/// Wczytuje pozycje do wyboru
		/// </summary>
		public void LoadData() 
		{
			bs = new BindingSource();
			dt = new DataTable();
			// The conversion replaces the raw list. The converted fragment is what each query
			// appends after its WK column.
			if (_pominWK.Length > 0) _pominWK = ListaWKDoPominiecia(_pominWK);
			try
			{
				string sql;
                switch (_typDanych)
				{
					case TypDanych.Zamowienie:
						// The remaining quantity is ordered minus realised, and only lines with a
						// positive remainder are listed. Stan sums the positive store stock with
						// no ID_Dostawy for the same WK and Indeks, or gives 0 if there is none.
						// The KodDok condition ISNULL(KodDok,k)=k keeps lines carrying code k or
						// no code at all.
						sql = string.Format(@"select ZS.PozZam, ZS.UID, ZS.WK, ZS.Indeks, KO.Nazwa, ZS.CenaZbytuNetto AS Cena, KO.JM, IloscZamawiana-ISNULL(IloscZrealizowana,0) AS Ilosc,
	                                           ISNULL((select SUM(Stan) AS Stan from tblDokMag DM
			                                        INNER JOIN tblDokMagSzcz DS ON DS.ID_DokMag = DM.ID
			                                        WHERE DM.Nr_Mag={1} AND DS.ID_Dostawy IS NULL AND Stan>0 AND DS.WK = ZS.WK AND DS.Indeks=ZS.Indeks
			                                        GROUP BY DS.WK, DS.Indeks
	                                           ),0) AS Stan,
	                                           CASE WHEN NULLIF(ZS.VAT, '') IS NULL THEN KO.VAT ELSE ZS.VAT END AS VAT,
                                               ISNULL(UpustProcent,0) AS UpustProcent, ISNULL(ZS.VAT, KO.VAT) AS VAT, ZS.Opis, ZS.IndeksKlienta, ZS.IloscKlienta, KM.TypKartoteki, JM.Precyzja, ZS.KodDok
	                                           from tblZamowieniaSzcz ZS
                                               INNER JOIN tblKartOp KO ON KO.WK=ZS.WK AND KO.Indeks=ZS.Indeks
                                               LEFT JOIN tslJednostkaMiary JM ON JM.JM = KO.JM
                                               INNER JOIN tslKartMag KM ON KM.WK = ZS.WK
                                               WHERE MainUID = '{0}' AND IloscZamawiana-ISNULL(IloscZrealizowana,0)>0  {2} {3} ORDER BY ZS.PozZam",
												((Guid)_ID).ToString(), _nrMag, (_kodDok == -1) ? string.Empty : "AND ISNULL(KodDok," + _kodDok.ToString() + ") = " + _kodDok.ToString(),
												(_pominWK.Length > 0) ? "AND ZS.WK " + _pominWK : string.Empty);
						break;
					case TypDanych.ZamowienieWlasne:
	    						// LP numbers the lines by Aktualizacja. IloscDoReal, the amount
	    						// still to receive, is later copied into IloscDoRoz.
	    						sql = string.Format(@"select ROW_NUMBER() OVER (ORDER BY ZS.Aktualizacja) AS LP, ZS.UID, ZS.WK, ZS.Indeks, KO.Nazwa, ZS.CenaReal AS Cena, KO.JM, IlZam-ISNULL(IlZreal,0) AS Ilosc,
	                                           ISNULL((select SUM(Stan) AS Stan from tblDokMag DM
			                                        INNER JOIN tblDokMagSzcz DS ON DS.ID_DokMag = DM.ID
			                                        WHERE DM.Nr_Mag={1} AND DS.ID_Dostawy IS NULL AND Stan>0 AND DS.WK = ZS.WK AND DS.Indeks=ZS.Indeks
			                                        GROUP BY DS.WK, DS.Indeks
	                                           ),0) AS Stan,
	                                           IlZam-ISNULL(IlZreal,0) IloscDoReal, CASE WHEN NULLIF(ZS.VAT, '') IS NULL THEN KO.VAT ELSE ZS.VAT END AS VAT,
                                               0 AS UpustProcent, ISNULL(ZS.VAT, KO.VAT) AS VAT, ZS.Opis, '' AS IndeksKlienta, ZS.IlZam AS IloscKlienta, KM.TypKartoteki, JM.Precyzja,
                                               ZS.NrZlec
	                                           from tblZamowieniaWlasneSzcz ZS
                                               INNER JOIN tblKartOp KO ON KO.WK=ZS.WK AND KO.Indeks=ZS.Indeks
                                                LEFT JOIN tslJednostkaMiary JM ON JM.JM = KO.JM
                                               INNER JOIN tslKartMag KM ON KM.WK = ZS.WK
                                               WHERE uidMain = '{0}' AND IlZam-ISNULL(IlZreal,0)>0 {2} ORDER BY ZS.Aktualizacja", ((Guid)_ID).ToString(), _nrMag,
												(_pominWK.Length > 0) ? "AND ZS.WK " + _pominWK : string.Empty);
						break;
					case TypDanych.Receptura:
						// The temporary table is truncated if it already exists on this connection
						// and created otherwise. It is then filled from the stored procedure. The
						// format arguments are {0} WK, {2} quantity, {3} store, {4} ID and {5} the
						// WK exclusion, while the index goes in as the @Indeks parameter.
						sql=@"IF OBJECT_ID('tempdb..#tempTblRec') IS NOT NULL TRUNCATE TABLE #tempTblRec
ELSE
CREATE TABLE #tempTblRec 
                                                (
	                                                ZAM BIT,
	                                                Poziom VARCHAR(255),
	                                                WK SMALLINT,
	                                                Indeks NVARCHAR(18),
	                                                WKMat SMALLINT,
	                                                IndeksMat NVARCHAR(18),
	                                                Nr_Mag SMALLINT,
	                                                Nazwa NVARCHAR(60),
	                                                IloscJM NUMERIC(15,3),
														IloscUdzial NUMERIC(15,3),
	                                                JM NVARCHAR(4),
	                                                IloscKG NUMERIC(15,3),
	                                                NaIlosc NUMERIC(15,3), 
	                                                TypJM SMALLINT, 
	                                                REC UNIQUEIDENTIFIER,
	                                                CenaEwid MONEY,
	                                                IDODbiorcy INT,
														IloscJMWyd NUMERIC(15,3),
														IloscKGWyd NUMERIC(15,3),
	                                                Stan NUMERIC(15,3)
                                                )
                                                INSERT INTO #TempTblRec
                                                exec [dbo].[sp_ListaPozDlaRecTree] {0}, @Indeks, {2}, {3}, '{4}'
                                                SELECT tmp.WKMat AS WK, tmp.IndeksMat AS Indeks, tmp.Nazwa, tmp.CenaEwid AS Cena, tmp.JM, tmp.IloscJM AS Ilosc, tmp.Stan,  KO.VAT, JM.Precyzja FROM #tempTblRec tmp
                                                INNER JOIN tblKartOp KO ON KO.WK=tmp.WKMat AND KO.Indeks=tmp.IndeksMat
                                                LEFT JOIN tslJednostkaMiary JM ON JM.JM = KO.JM {5}";
						sql = string.Format(sql, _wk, _indeks, _iloscDoReceptury.ToString("0.000",CultureInfo.InvariantCulture), _nrMag, ((Guid)_ID).ToString(),
													(_pominWK.Length > 0) ? "WHERE tmp.WKMat " + _pominWK : string.Empty);
						break;
					case TypDanych.Zlecenia:
						// Lists positive stock lines that carry an order number. Ilosc and Stan
						// both come from DS.Stan, so every row starts with IloscDoRoz equal to its
						// stock and is preselected.
						sql = $@"select DS.ID, DS.Wk, DS.Indeks, KO.Nazwa, KO.JM, DS.Stan AS Ilosc, DS.Stan, DS.VAT, DS.CenaEwid, DS.CenaDok AS Cena, DS.NrPartii, DS.NrZezw, DS.TerminPrzydDoSpoz, DS.IDKRajuPochTowaru AS IDKRaju, DS.NrZlecenia, JM.Precyzja from tblDokMag DM
INNER JOIN tblDokMagSzcz DS ON DS.ID_DokMag = DM.ID 
INNER JOIN tblKartOP KO ON KO.WK=DS.WK AND KO.Indeks=DS.Indeks
LEFT JOIN tslJednostkaMiary JM ON JM.JM=KO.JM
WHERE DM.Nr_Mag={_nrMag} AND DS.ID_Dostawy IS NULL AND DS.Stan>0 AND DS.NrZlecenia IS NOT NULL ORDER BY DS.WK, DS.Indeks";
						break;
					default:
						sql = string.Empty;
						break;
				}
				SqlCommand cmd = new SqlCommand(sql, lanroVio.CommonInfo.Conn);
				// Only the recipe query declares @Indeks. A null index is sent as an empty string.
				if (_typDanych == TypDanych.Receptura) cmd.Parameters.Add("@Indeks", SqlDbType.NVarChar, 18).Value = _indeks ?? string.Empty;
				da = new SqlDataAdapter(cmd);
				// Brings in primary-key information from the source tables where the query exposes
				// it.
				da.MissingSchemaAction = MissingSchemaAction.AddWithKey;
				da.Fill(dt);
				// The quantity to issue or receive is not part of any query. It is added here and
				// computed below.
				dt.Columns.Add(new DataColumn("IloscDoRoz", typeof(decimal)));
				bs.DataSource = dt;
			}
			catch (SqlException e)
			{
				// After the message, processing continues and binds whatever dt holds.
				lanroVio.CommonInfo.SQLErrorHandlerMsg(e);
			}
			// Own-order rows start with the full amount still to receive, with no stock cap.
			if (_typDanych == TypDanych.ZamowienieWlasne)
			{
				for (int bi = 0; bi < bs.Count; bi++)
				{
					DataRowView drv = (DataRowView)bs[bi];
					drv.BeginEdit();
					drv["IloscDoRoz"] = drv["IloscDoReal"];
					bs.EndEdit();
				}
			}
			else
			{
				foreach (DataRow dr in dt.Rows)
				{
					dr.BeginEdit();
					// DBNull quantities count as zero.
					decimal iloscZam = (dr["Ilosc"] == DBNull.Value) ? 0m : Convert.ToDecimal(dr["Ilosc"]);
					decimal iloscStan = (dr["Stan"] == DBNull.Value) ? 0m : Convert.ToDecimal(dr["Stan"]);

					// For example, Ilosc 10 and Stan 4 give 4, but with issue method 4 the result
					// is 10.
					if (_MR != 4) dr["IloscDoRoz"] = (iloscZam > iloscStan) ? iloscStan : iloscZam;
					else dr["IloscDoRoz"] = iloscZam;
					dr.EndEdit();
				}
			}

			// Binding happens after the presets, so the grid shows the computed quantities at
			// once.
			dgMain.DataSource = bs;
			bindingNavi.BindingSource = bs;

			if (_typDanych != TypDanych.ZamowienieWlasne)
			{
				// A row is preselected only when its whole quantity can be taken. Ilosc 10 with
				// IloscDoRoz 4 stays unselected. Own-order rows are never preselected.
				for (int workBookIndex = 0; workBookIndex < dgMain.Rows.Count; workBookIndex++)
				{
					DataRowView drv = (DataRowView)dgMain.Rows[workBookIndex].DataBoundItem;
					if ((decimal)drv["Ilosc"] == (decimal)drv["IloscDoRoz"]) dgMain.Rows[workBookIndex].Selected = true;
				}
			}
		}


		/// <summary>
		/// Offers filters on Indeks and Nazwa, plus the order number for work orders. It places the
		/// dialog 20 pixels down and right of this form and assigns whatever the dialog returns to
		/// bs.Filter.
		/// </summary>
		private void FilterIt()
		{
			lanroVio.FilterDefinitionBuilder filtrer = lanroVio.FilterDefinition.Builder()
			.AddString("Indeks", "Indeks")
			.AddString("Nazwa", "Nazwa");
			if (_typDanych == TypDanych.Zlecenia)
				filtrer.AddString("NrZlecenia", "Nr zlecenia");
			lanroVio.F_FilterBuilderForm filter = new lanroVio.F_FilterBuilderForm(filtrer);
			filter.DefaultField = "Nazwa";
			filter.Location = new System.Drawing.Point(Location.X + 20, Location.Y + 20);

			filter.ShowDialog();
			bs.Filter = filter.GetFiter();
		}


		/// <summary>
		/// Moves the current cell to IloscDoRoz on the same row and opens it for editing, which is
		/// the only editable column shown with data.
		/// </summary>
		private void EditIt()
		{
			if (dgMain.CurrentCell.RowIndex >= 0)
			{
				dgMain.Rows[dgMain.CurrentCell.RowIndex].Cells[dgcIloscDoRoz.Index].Selected = true;
				DataGridViewCell cell = dgMain.Rows[dgMain.CurrentCell.RowIndex].Cells[dgcIloscDoRoz.Index];
				dgMain.CurrentCell = cell;
				dgMain.BeginEdit(true);
			}
		}


		/// <summary>
		/// With nothing selected, a single row is taken automatically. Otherwise the user is asked
		/// whether to take all rows, and answering No returns with the form still open.
		/// </summary>
		private void Wybierz()
		{
			if (dgMain.SelectedRows.Count == 0)
			{
				if (dgMain.Rows.Count == 1) dgMain.Rows[0].Selected = true;
				else
				{
					if (MessageBox.Show("Nie zaznaczono żadnych pozycji, chcesz przenieść wszystkie?", "Uwaga",
											MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.No) return;
					else
					{
						foreach (DataGridViewRow row in dgMain.Rows) row.Selected = true;
					}
				}
			}

			DataTable objDT;
			objDT = new DataTable();
			dtSelectedItems = new DataTable();
			// The clone has dt's schema but no rows. Values are copied column by column, so the
			// result does not depend on the grid's column set.
			objDT = dt.Clone();

			for (int selectedRowIndex = 0; selectedRowIndex < dgMain.SelectedRows.Count; selectedRowIndex++)
			{
				DataRow drw = ((DataRowView)dgMain.SelectedRows[selectedRowIndex].DataBoundItem).Row;
				DataRow drw2 = objDT.NewRow();
				for (int colIndex = 0; colIndex < dt.Columns.Count; colIndex++)
				{
					drw2[colIndex] = drw[colIndex];
				}
				objDT.Rows.Add(drw2);
			}

			DataView myDataView = objDT.DefaultView;


			// Order and own-order picks are sorted by their line number. Other kinds keep the
			// order of SelectedRows.
			if (_typDanych == TypDanych.Zamowienie)
			{
				myDataView.Sort = "PozZam asc";
				dtSelectedItems = myDataView.ToTable();
                if (_kodDok != -1) 
				{
					// Issues one UPDATE per chosen line, stamping the document code on it in the
					// database.
					for (int selectedRowIndex = 0; selectedRowIndex < dtSelectedItems.Rows.Count; selectedRowIndex++)
                     	lanroVio.CommonInfo.ExecuteNonQuerySQL($"UPDATE tblZamowieniaSzcz SET KodDok={_kodDok} WHERE UID='{((Guid)dtSelectedItems.Rows[selectedRowIndex]["UID"]).ToString()}'");
                }
			}
			else if (_typDanych == TypDanych.Receptura)
			{
				dtSelectedItems = myDataView.ToTable();
			}
			else if (_typDanych == TypDanych.ZamowienieWlasne)
			{
				myDataView.Sort = "Lp asc";
				dtSelectedItems = myDataView.ToTable();
			}
			else
			{
				dtSelectedItems = myDataView.ToTable();
			}
			// Setting DialogResult before Close tells a ShowDialog caller that
			// ListaWybranychPozycji holds a fresh selection.
			DialogResult = DialogResult.OK;
			Close();
		}


        #region Events
		private void btnFilter_Click(object sender, EventArgs e)
		{
			FilterIt();
		}
		private void btnChoose_Click(object sender, EventArgs e)
		{
			Wybierz();
		} 
        private void btnExit_Click(object sender, EventArgs e)
		{
			// Cancel leaves dtSelectedItems unchanged.
			DialogResult = DialogResult.Cancel;
			Close();
		}
		private void F_PozycjeDoWyboru_Shown(object sender, EventArgs e)
		{
			// Loading on Shown rather than in the constructor lets the setters called after
			// construction take effect.
			LoadData();
		}
		/// <summary>
		/// Rounds the typed quantity to the unit's Precyzja, or to 0 decimals when that is null.
		/// For all kinds except own orders, the value is capped at Stan. For example, Stan 4.5,
		/// typed 7 and Precyzja 0 give Math.Round(4.5, 0) = 4, since midpoints round to even, while
		/// 2.678 with Precyzja 2 gives 2.68.
		/// </summary>
		private void dgMain_CellEndEdit(object sender, DataGridViewCellEventArgs e)
		{
			if (e.ColumnIndex == dgcIloscDoRoz.Index && e.RowIndex >= 0)
			{
				DataRowView drv = (DataRowView)dgMain.Rows[e.RowIndex].DataBoundItem;
				int precyzja = (drv["Precyzja"] != DBNull.Value) ? Convert.ToInt32(drv["Precyzja"]) : 0;
				if (_typDanych != TypDanych.ZamowienieWlasne)
				{
					if ((decimal)dgMain.Rows[e.RowIndex].Cells[dgcStan.Index].Value >= (decimal)dgMain.Rows[e.RowIndex].Cells[e.ColumnIndex].Value)
					{
						drv.BeginEdit();
						drv["IloscDoRoz"] = Math.Round((decimal)dgMain.Rows[e.RowIndex].Cells[e.ColumnIndex].Value, precyzja);
						drv.EndEdit();
					}
					else
					{
						drv.BeginEdit();
						drv["IloscDoRoz"] = Math.Round((decimal)dgMain.Rows[e.RowIndex].Cells[dgcStan.Index].Value, precyzja);
						drv.EndEdit();
					}
				}
				else if (_typDanych == TypDanych.ZamowienieWlasne)
				{
					drv.BeginEdit();
					drv["IloscDoRoz"] = Math.Round((decimal)dgMain.Rows[e.RowIndex].Cells[e.ColumnIndex].Value, precyzja);
					drv.EndEdit();
				}
			}
		}
		private void F_PozycjeDoWyboru_KeyDown(object sender, KeyEventArgs e)
		{
			// KeyPreview lets the form see keys first. Configured accelerators take priority over
			// the plain Escape and Enter handling below.
			e.Handled = false;
			lanroVio.AcceleratorKey key = new lanroVio.AcceleratorKey(e.KeyData);
			if (lanroVio.Parametry.accelHash.ContainsKey(key))
			{
				lanroVio.Accelerators a = (lanroVio.Accelerators)lanroVio.Parametry.accelHash[e.KeyData];
				switch (a)
				{
					case lanroVio.Accelerators.Exit:
						DialogResult = DialogResult.Cancel;
						Close();
						break;
					case lanroVio.Accelerators.EditCell:
					case lanroVio.Accelerators.ShowKardDetailsInEditMode:
						EditIt();
						break;
					case lanroVio.Accelerators.Filter:
						FilterIt();
						break;
				}
				e.Handled = true;
			}
			else if (e.KeyCode == Keys.Escape)
			{
				DialogResult = DialogResult.Cancel;
				Close();
				e.Handled = true;
			}
			else if (e.KeyCode == Keys.Enter)
			{
				// Enter confirms the selection the same way as the accept button.
				Wybierz();
				e.Handled = true;
			}
		}
		private void btnEdit_Click(object sender, EventArgs e)
		{
			EditIt();
		}

		private void dgMain_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
		{
			// Runs for every non-header cell paint. It draws two 2-pixel red lines at the left and
			// right edges of the IloscDoRoz column, from the top of row 0's displayed rectangle
			// down to the grid's height.
			if (e.RowIndex >= 0)
			{
				using (Pen greenPen = new Pen(Color.Red, 2))
				{
					int x1 = dgMain.GetColumnDisplayRectangle(dgcIloscDoRoz.Index, false).Left - 1;
					int x2 = dgMain.GetColumnDisplayRectangle(dgcIloscDoRoz.Index, false).Right - 1;
					int y1 = dgMain.GetRowDisplayRectangle(dgMain.Columns[0].Index, false).Top;
					int y2 = dgMain.Height;
					e.Graphics.DrawLine(greenPen, new Point(x1, y1), new Point(x1, y2));
					e.Graphics.DrawLine(greenPen, new Point(x2, y1), new Point(x2, y2));
				}
			}
		}
		#endregion
	}
}
