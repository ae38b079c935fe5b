/*
 * Lists the unbalanced accounting documents, or the unbalanced packets, of one unit and reporting
 * period in a read-only grid, or the documents of one packet when a packet UID is given. The
 * constructor and Ustaw set the unit, period and type. Shown applies the saved layout, fills the
 * header labels through Opis and loads rows through LoadData. LoadData runs one grouped query,
 * keeps only rows with a nonzero balance and restores the previous sort and selected row. Refresh,
 * the accelerator keys and Escape reuse the same path, and the layout is saved again on close.
 */
using System;
using System.Drawing;
using System.Data;
using System.ComponentModel;
using System.Windows.Forms;
using Microsoft.Data.SqlClient;
using lanroVio;
namespace SYRORIX
{
	// *******************************************
	// Formularz Dowodów na listę
	// *******************************************
	public partial class F_DowodyN : Form
	{
		/// <summary>
		/// Adapter of the last load; each LoadData call replaces it.
		/// </summary>
		private SqlDataAdapter da;
		readonly FormSettingStore frmSettings;

		/// <summary>
		/// Both bs and dt are replaced on every LoadData, so a reference kept from an earlier load
		/// points at stale data.
		/// </summary>
		private BindingSource bs = new BindingSource();
		private DataTable dt = new DataTable();
		private string _OkrSpr = CommonInfo.CurrentStringContext;
		private short _JK = Convert.ToInt16(CommonInfo.CurrentIDContext);
		/// <summary>
		/// Readonly, so only the constructor can set it; when it is non-empty the form works on
		/// that one packet and the period filter is not used.
		/// </summary>
		private readonly Guid _UIDp = Guid.Empty;
		private byte _Typ = 1;

		/// <summary>
		/// An empty OkrSpr or a negative JK keeps the values from the current application context;
		/// Typ is always taken as given.
		/// </summary>
		public F_DowodyN(short JK, string OkrSpr,Guid UIDp,byte Typ )
		{
			InitializeComponent();
			if (OkrSpr != string.Empty)
				_OkrSpr = OkrSpr;
			if (JK >-1)
				_JK = JK;
			_Typ = Typ;
			if (UIDp != Guid.Empty)
				_UIDp = UIDp;

			dgMain.DataSource = bs;
			// Columns are defined in the designer and bound by DataPropertyName, so automatic
			// generation is off to avoid duplicate columns from the query result.
			dgMain.AutoGenerateColumns = false;
			//UWAGA---------
			//podniesienie wydajności datagrida   bez każdorazowego  zamalowywania naprzemiennego koloru wierszy
			CommonInfo.DataGridDoubleBuffered(dgMain, true);

			dgcBO.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
			dgcDataZatw.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;

			dgcNrPaczki.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
			dgcJK.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
			dgcWn.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
			dgcMa.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
			dgcWnW.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
			dgcMaW.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
			dgcWnP.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
			dgcMaP.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
			dgcSaldo.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
			dgcSaldoW.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
			dgcSaldoP.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;


			// One font instance is created here and shared by every header cell below.
			dgcNrDow.HeaderCell.Style.Font = new Font(dgMain.Font.Name,10f,FontStyle.Regular);
			dgcNrPaczki.HeaderCell.Style.Font = dgcNrDow.HeaderCell.Style.Font;
			dgcWn.HeaderCell.Style.Font = dgcNrDow.HeaderCell.Style.Font;
			dgcMa.HeaderCell.Style.Font = dgcNrDow.HeaderCell.Style.Font;
			dgcWnW.HeaderCell.Style.Font = dgcNrDow.HeaderCell.Style.Font;
			dgcMaW.HeaderCell.Style.Font = dgcNrDow.HeaderCell.Style.Font;
			dgcWnP.HeaderCell.Style.Font = dgcNrDow.HeaderCell.Style.Font;
			dgcMaP.HeaderCell.Style.Font = dgcNrDow.HeaderCell.Style.Font;
			dgcSaldo.HeaderCell.Style.Font = dgcNrDow.HeaderCell.Style.Font;
			dgcSaldoP.HeaderCell.Style.Font = dgcNrDow.HeaderCell.Style.Font;
			dgcSaldoW.HeaderCell.Style.Font = dgcNrDow.HeaderCell.Style.Font;
			dgcBO.HeaderCell.Style.Font = dgcNrDow.HeaderCell.Style.Font;
			dgcDataZatw.HeaderCell.Style.Font = dgcNrDow.HeaderCell.Style.Font;
			dgcJK.HeaderCell.Style.Font = dgcNrDow.HeaderCell.Style.Font;
			dgcOkr.HeaderCell.Style.Font = dgcNrDow.HeaderCell.Style.Font;

			// Built after InitializeComponent because it is keyed by the form Name that the
			// designer sets.
			frmSettings = new FormSettingStore(Name);
		}
		/// <summary>
		/// Changes unit, period and type on an open form and reloads; the selection is not kept
		/// because Guid.Empty is passed.
		/// </summary>
		public void Ustaw(short JK,string OkrSpr, byte Typ)
		{
			if (OkrSpr != string.Empty)
				_OkrSpr = OkrSpr;
			if (JK > -1)
				_JK = JK;
			_Typ = Typ;
			Opis();
			LoadData(Guid.Empty);
		}
		/// <summary>
		/// Remembers the UID of the current row so LoadData can reselect it after the reload; with
		/// Typ 2 that UID is the packet UID, since the packet query returns p.UID as UID.
		/// </summary>
		void RefreshIt()
		{
			Guid g= Guid.Empty;
			if (bs.Current != null)
				g = (Guid)((DataRowView)bs.Current)["UID"];
			LoadData(g);
		}
		public void Opis()
		{
			lOkr.Text = _OkrSpr;
			DataTable dtt = new DataTable();
			if (_UIDp != Guid.Empty)
			{
				// The packet number is appended only when the packet row exists; otherwise the
				// label shows just the period.
				dtt = CommonInfo.OpenSQLDataTable(string.Format("SELECT * FROM  fktPaczki WHERE (UID='{0}')", _UIDp), false);
				if (dtt.Rows.Count > 0)
					lOkr.Text += "          paczka: "+Convert.ToString((int)dtt.Rows[0]["NrPaczki"]);
			}
			dtt = CommonInfo.OpenSQLDataTable(string.Format("SELECT * FROM  fksJednKalk  WHERE (JK={0})", _JK), false);
			// An unknown unit clears the label instead of failing.
			if (dtt.Rows.Count == 0)
				lJedn.Text = "";
			else
				lJedn.Text = Convert.ToString((short)dtt.Rows[0]["JK"]) + " - " +(string)dtt.Rows[0]["Nazwa"];

			// Type 2 lists packets, which have no document number, so the first column (Numer
			// dowodu) is hidden; other types show it again.
			if (_Typ == 2)
			{
				this.Text = "Paczki niezbilansowane";
				dgMain.Columns[0].Visible = false;
			}
			else
			{
				this.Text = "Dowody księgowe niezbilansowane";
				dgMain.Columns[0].Visible = true;
			}
		}
		public void LoadData(Guid UIDd)
		{
			// The sorted column and direction are saved before the BindingSource is replaced,
			// because the new source starts unsorted.
			DataGridViewColumn sc = dgMain.SortedColumn;
			System.Windows.Forms.SortOrder order = dgMain.SortOrder;
			dgMain.Visible = false;
			F_ProgressForm FProgressForm = new F_ProgressForm();
			FProgressForm.InfoMsg = "Ładuję dane..";
			FProgressForm.HideProgressBar = true;
			FProgressForm.Show();
			// Lets the progress window paint before the blocking Fill below.
			Application.DoEvents();
			bs = new BindingSource();
			dt = new DataTable();
			try
			{

				string str;
				// Three queries share one set of sums: without a packet UID, Typ 2 groups by
				// packet and other types group by document within the unit and period; with a
				// packet UID, documents of that packet only.
				if (_UIDp== Guid.Empty)
				{
					if (_Typ == 2)
						str = string.Format(@"SELECT  p.NrPaczki,p.BO, p.JK,p.OkrSpr, p.DataZatw,NrDow=Null,p.UID,
                    p.Aktualizacja,Uz=p.Uzytkownik,NazwaUz= dbo.fk_UserName(p.Uzytkownik),
                    Wn=SUM(CASE WHEN (k.Sprawozd=0) AND (ds.Strona=1) THEN ds.Kwota ELSE Null END), 
                    Ma=SUM(CASE WHEN (k.Sprawozd=0) AND (ds.Strona=0) THEN ds.Kwota ELSE Null END),
                    Saldo=SUM(CASE WHEN (k.Sprawozd=0) THEN (CASE WHEN (ds.Strona=1) THEN ds.Kwota ELSE -ds.Kwota END) ELSE Null END),
                    WnW=SUM(CASE WHEN ds.Strona=1 THEN ds.KwotaW ELSE Null END), MaW=SUM(CASE WHEN ds.Strona=0 THEN ds.KwotaW ELSE Null END),
                    SaldoW=SUM(CASE WHEN (ds.Strona=1) THEN ds.KwotaW ELSE -ds.KwotaW END),
                    WnP=SUM(CASE WHEN(ds.Strona=1) AND (k.Sprawozd=1) THEN ds.Kwota ELSE 0 END),
	                MaP=SUM(CASE WHEN(ds.Strona=0)  AND (k.Sprawozd=1) THEN ds.Kwota ELSE 0 END),
                    SaldoP=SUM(CASE WHEN (k.Sprawozd=1) THEN (CASE WHEN (ds.Strona=1) THEN ds.Kwota ELSE -ds.Kwota END) ELSE Null END)
                    
                    FROM fktPaczki p 
                    INNER JOIN fktDowodyKs d ON p.UID=d.UID_fktPaczki
                    INNER JOIN fktDowodyKsSzcz ds ON d.UID=ds.UID_fktDowodyKs
                    INNER JOIN fktPlanKont k ON ds.UID_fktPlanKont=k.UID
                    WHERE (p.JK={0}) AND (p.OkrSpr=@OkrSpr)
                    GROUP By p.NrPaczki,p.BO,p.JK,p.OkrSpr,p.DataZatw,p.UID,p.Aktualizacja,p.Uzytkownik
                    ORDER BY p.NrPaczki", _JK);
					else
						str = String.Format(@"SELECT  p.NrPaczki,p.BO, p.JK,p.OkrSpr, p.DataZatw,d.NrDow,d.UID,
                    d.Aktualizacja,Uz=d.Uzytkownik,NazwaUz= dbo.fk_UserName(d.Uzytkownik),
                    Wn=SUM(CASE WHEN (k.Sprawozd=0) AND (ds.Strona=1) THEN ds.Kwota ELSE Null END), 
                    Ma=SUM(CASE WHEN (k.Sprawozd=0) AND (ds.Strona=0) THEN ds.Kwota ELSE Null END),
                    Saldo=SUM(CASE WHEN (k.Sprawozd=0) THEN (CASE WHEN (ds.Strona=1) THEN ds.Kwota ELSE -ds.Kwota END) ELSE Null END),
                    WnW=SUM(CASE WHEN ds.Strona=1 THEN ds.KwotaW ELSE Null END), MaW=SUM(CASE WHEN ds.Strona=0 THEN ds.KwotaW ELSE Null END),
                    SaldoW=SUM(CASE WHEN (ds.Strona=1) THEN ds.KwotaW ELSE -ds.KwotaW END),
                    WnP=SUM(CASE WHEN(ds.Strona=1) AND (k.Sprawozd=1) THEN ds.Kwota ELSE 0 END),
	                MaP=SUM(CASE WHEN(ds.Strona=0)  AND (k.Sprawozd=1) THEN ds.Kwota ELSE 0 END),
                    SaldoP=SUM(CASE WHEN (k.Sprawozd=1) THEN (CASE WHEN (ds.Strona=1) THEN ds.Kwota ELSE -ds.Kwota END) ELSE Null END)
                    
                    FROM fktPaczki p 
                    INNER JOIN fktDowodyKs d ON p.UID=d.UID_fktPaczki
                    INNER JOIN fktDowodyKsSzcz ds ON d.UID=ds.UID_fktDowodyKs
                    INNER JOIN fktPlanKont k ON ds.UID_fktPlanKont=k.UID
                    WHERE (p.JK={0}) AND (p.OkrSpr=@OkrSpr)
                    GROUP By p.NrPaczki,p.BO,p.JK,p.OkrSpr,p.DataZatw,d.NrDow,d.UID,d.NrEwid,d.Aktualizacja,d.Uzytkownik
                    ORDER BY p.NrPaczki,d.NrEwid",_JK);
				}
				else
				{
					// In every variant Wn, Ma and Saldo count only accounts with Sprawozd=0, the P
					// columns only Sprawozd=1, and the W columns use KwotaW over all accounts;
					// Saldo is debit (Strona=1) minus credit.
					str = String.Format(@"SELECT  p.NrPaczki,p.BO, p.JK,p.OkrSpr, p.DataZatw,d.NrDow,d.UID,
                    d.Aktualizacja,Uz=d.Uzytkownik,NazwaUz= dbo.fk_UserName(d.Uzytkownik),
                    Wn=SUM(CASE WHEN (k.Sprawozd=0) AND (ds.Strona=1) THEN ds.Kwota ELSE Null END), 
                    Ma=SUM(CASE WHEN (k.Sprawozd=0) AND (ds.Strona=0) THEN ds.Kwota ELSE Null END),
                    Saldo=SUM(CASE WHEN (k.Sprawozd=0) THEN (CASE WHEN (ds.Strona=1) THEN ds.Kwota ELSE -ds.Kwota END) ELSE Null END),
                    WnW=SUM(CASE WHEN ds.Strona=1 THEN ds.KwotaW ELSE Null END), MaW=SUM(CASE WHEN ds.Strona=0 THEN ds.KwotaW ELSE Null END),
                    SaldoW=SUM(CASE WHEN (ds.Strona=1) THEN ds.KwotaW ELSE -ds.KwotaW END),
                    WnP=SUM(CASE WHEN(ds.Strona=1) AND (k.Sprawozd=1) THEN ds.Kwota ELSE 0 END),
	                MaP=SUM(CASE WHEN(ds.Strona=0)  AND (k.Sprawozd=1) THEN ds.Kwota ELSE 0 END),
                    SaldoP=SUM(CASE WHEN (k.Sprawozd=1) THEN (CASE WHEN (ds.Strona=1) THEN ds.Kwota ELSE -ds.Kwota END) ELSE Null END)
                    
                    FROM fktPaczki p 
                    INNER JOIN fktDowodyKs d ON p.UID=d.UID_fktPaczki
                    INNER JOIN fktDowodyKsSzcz ds ON d.UID=ds.UID_fktDowodyKs
                    INNER JOIN fktPlanKont k ON ds.UID_fktPlanKont=k.UID
                    WHERE (p.UID='{0}')
                    GROUP By p.NrPaczki,p.BO,p.JK,p.OkrSpr,p.DataZatw,d.NrDow,d.UID,d.NrEwid,d.Aktualizacja,d.Uzytkownik
                    ORDER BY p.NrPaczki,d.NrEwid", _UIDp);

				}



				SqlCommand cmA = new SqlCommand(str, CommonInfo.Conn);
				// Only the queries without a packet UID contain @OkrSpr, so the parameter is added
				// only then; a null period is sent as DBNull.
				if (_UIDp == Guid.Empty)
					cmA.Parameters.AddWithValue("@OkrSpr", (object)_OkrSpr ?? DBNull.Value);
				da = new SqlDataAdapter(cmA);
				// Asks the adapter to add key information from the result schema to the table.
				da.MissingSchemaAction = MissingSchemaAction.AddWithKey;
				da.Fill(dt);
				bs.DataSource = dt;
			}
			catch (SqlException ex)
			{ MessageBox.Show(ex.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error); }
			FProgressForm.Close();
			Enabled = true;
			// Any type above zero hides balanced rows; a null Saldo counts as zero. Example: Wn
			// 100.00 and Ma 80.00 give Saldo 20.00 and the row stays; Wn 100.00 and Ma 100.00 give
			// 0 and the row is hidden. Type 0 shows all rows.
			if (_Typ > 0)
				bs.Filter = "IsNull(Saldo,0)<>0";
			dgMain.DataSource = bs;
			// The navigator must be rebound to the new source, or its position and count would
			// keep following the old one.
			bindingNavi.BindingSource = bs;
			dgMain.Visible = true;
			if (sc != null)
				dgMain.Sort(sc, order == System.Windows.Forms.SortOrder.Ascending ? ListSortDirection.Ascending : ListSortDirection.Descending);

			if (UIDd != Guid.Empty)
			{
				// Find returns -1 when the row is gone, for example after it became balanced and
				// was filtered out; the position then stays at the first row.
				int k= bs.Find("UID", UIDd);
				if (k >= 0)
					bs.Position = k;
			}
			dgMain.Focus();

		}
		#region Eksport danych
		void btnExportToCSV_Click(object sender, EventArgs e)
		{
			CommonInfo.ExtractDatagridToCSV( this.dgMain);
		}

		#endregion
		#region Zamknięcie
		void btnExit_Click(object sender, EventArgs e)
		{
			Close();
		}
		#endregion

		void btnRefresh_Click(object sender, EventArgs e)
		{
			RefreshIt();
		}

		void F_DowodyN_FormClosed(object sender, FormClosedEventArgs e)
		{
			//formatki przy opuszczaniu zapisujemy obecne właściwości, będą zachowane w parametrach aplikacji
			frmSettings.SaveSettings(this);
		}
		/// <summary>
		/// Loading runs on Shown rather than in the constructor, so the saved layout is applied and
		/// the window is visible before the progress form appears.
		/// </summary>
		void F_DowodyN_Shown(object sender, EventArgs e)
		{
			frmSettings.ApplySettings(this);
			Opis();
			LoadData(Guid.Empty);
		}
		void F_DowodyN_KeyDown(object sender, KeyEventArgs e)
		{
			// KeyPreview is set on the form, so these keys arrive here before the grid handles
			// them.
			e.Handled = false;
			AcceleratorKey ak = new AcceleratorKey(e.KeyData);
			if (Parametry.accelHash.ContainsKey(ak))
			{
				Accelerators a = (Accelerators)Parametry.accelHash[e.KeyData];
				switch (a)
				{
					case Accelerators.Exit: Close(); break;
					case Accelerators.Refresh: RefreshIt(); break;
					// The filter accelerator is accepted but does nothing on this form; the key is
					// still marked handled.
					case Accelerators.Filter: break;

					default: break;
				}
				e.Handled = true;
			}
			else  if (e.KeyCode == Keys.Escape)
			{
				Close();
				e.Handled = true;
			}
		}
	}
}
