/*
 * Lets the user choose a customer, lists that customer's open documents in a grid, and collects
 * the amounts to settle against each one. LoadData fills a DataTable from either a stored
 * procedure or a union query, depending on a system setting, and binds it to the grid through a
 * fresh BindingSource. The editable "Do rozliczenia" column is unbound; the user fills it by
 * typing, with the +/- button or through the context-menu helpers. Each change to that column or
 * to the amount field runs WyliczSume, which refreshes the chosen total and the difference. The
 * caller sets SetJK, SetRokObr and the other properties before showing the form, and after a
 * DialogResult of OK reads ListaRozliczen, which btnRozlicz_Click rebuilds just before closing.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Data.SqlClient;
using System.Data;

namespace TorsaTec
{
  public class F_JK_BankiWlasne_RejSzcz_Rozlicz : Form
  {
    /// <summary>
    /// Settings are keyed by the form's Name. They keep the client search dialog's default column
    /// and, for MDI children, the window settings saved on close.
    /// </summary>
    private readonly lanroVio.FormSettingStore frmSettings;
    /// <summary>
    /// LoadData replaces this on every reload, and the grid and the navigator are both rebound to
    /// the new instance.
    /// </summary>
    private BindingSource bs = new BindingSource();
    private SqlDataAdapter da;
    /// <summary>
    /// Rows for the current customer. The table is rebuilt on each load, so after a failed query it
    /// stays empty.
    /// </summary>
    private System.Data.DataTable dt = new DataTable();
    /// <summary>
    /// Set through SetJK. It stays -1 until the caller assigns it, and it goes into every query and
    /// account lookup.
    /// </summary>
    private Int16 _JK = -1;
    /// <summary>
    /// Set through SetRokObr. An empty value is sent to the stored procedure as NULL; in account
    /// lookups it is embedded with its quotes doubled.
    /// </summary>
    private string _rokObr = string.Empty;
    /// <summary>
    /// Set once closing starts, so the Leave handler and LoadData stop querying while focus moves
    /// during shutdown.
    /// </summary>
    private bool formIsClosing;

    /// <summary>
    /// Fixed source for the settlement-type combo. Its Int16 ID column is the value read by the
    /// Rozrachunki property and by the account lookups.
    /// </summary>
    private readonly DataTable dtRozrachunki = new DataTable();
    /// <summary>
    /// The form's result. btnRozlicz_Click clears and refills it, and the caller reads it through
    /// ListaRozliczen.
    /// </summary>
    private readonly DataTable dtListaRozliczen = new DataTable();
    private string domyslnaWaluta;

    private System.ComponentModel.IContainer components;
    private System.Windows.Forms.Panel panTopInfo;
    private gnCommonControls.gnTextBoxCtrl tbKwotaDoRozliczenia;
    private System.Windows.Forms.Label lblIDODbiorcyInfo;
    private gnCommonControls.gnTextBoxCtrl tbIDKlienta;
    private System.Windows.Forms.Button btnIDKlienta;
    private System.Windows.Forms.Label lblWindowsInfo;
    private System.Windows.Forms.DataGridView dgMain;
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
    private System.Windows.Forms.ToolStripButton btnRozlicz;
    private System.Windows.Forms.ToolStripButton btnExit;
    private System.Windows.Forms.ToolStripSeparator sep6;
    private System.Windows.Forms.Label lblKwotaZaznaczona;
    private gnCommonControls.gnTextBoxCtrl tbKwotaZaznaczona;
    private System.Windows.Forms.DataGridViewTextBoxColumn dgcTyp;
    private System.Windows.Forms.DataGridViewTextBoxColumn dgcFaktura;
    private System.Windows.Forms.DataGridViewTextBoxColumn dgcDataWystawienia;
    private System.Windows.Forms.DataGridViewTextBoxColumn dgcTerminZaplaty;
    private System.Windows.Forms.DataGridViewTextBoxColumn dgcPrzeterminowane;
    private System.Windows.Forms.DataGridViewTextBoxColumn dgcDoZaplZob;
    private System.Windows.Forms.DataGridViewTextBoxColumn dgcDoZaplNal;
    private System.Windows.Forms.DataGridViewTextBoxColumn dgcRozliczono;
    private System.Windows.Forms.DataGridViewImageColumn dgcBtn;
    private System.Windows.Forms.Label lblRoznica;
    private gnCommonControls.gnTextBoxCtrl tbRoznica;
    private System.Windows.Forms.GroupBox groupBox1;
    private System.Windows.Forms.Label lblTypRoz;
    private gnCommonControls.gnComboBoxCtrl cbTypRozrachunku;
    private System.Windows.Forms.Label lblKontoInfo;
    private gnCommonControls.gnTextBoxCtrl tbKonto;
    private System.Windows.Forms.Button btnDodajKonto;
    private System.Windows.Forms.Button btnZnajdzKonto;
    private System.Windows.Forms.ErrorProvider errorProv;
    private gnCommonControls.gnComboBoxCtrl cbKwotaDoRozl;
    private System.Windows.Forms.Button btnRoznica;
    private System.Windows.Forms.ContextMenuStrip cmsOpcje;
    private System.Windows.Forms.ToolStripMenuItem cmsMnu_RozliczAutomatycznie;
    private System.Windows.Forms.ToolStripMenuItem cmsMnu_WyzerujRozliczenie;
    private System.Windows.Forms.ToolStripMenuItem cmsMnu_RozliczZaznaczone;
    private System.Windows.Forms.Label lblSaldo;
    private gnCommonControls.gnTextBoxCtrl tbSaldo;

    #region Konstruktor
    public F_JK_BankiWlasne_RejSzcz_Rozlicz()
    {
      InitializeComponent();

      // Created after InitializeComponent because that call sets this.Name, which keys the stored
      // settings.
      frmSettings = new lanroVio.FormSettingStore(this.Name);

      dgMain.DataSource = bs;
      // Only the designer columns are shown; other query fields such as Kontrahent, Nazwa and
      // IDWaluty stay in the table with no column.
      dgMain.AutoGenerateColumns = false;
      lanroVio.CommonInfo.DataGridDoubleBuffered(dgMain, true);

      // This runs after InitializeComponent, so it also overrides the Automatic sort mode the
      // designer gives the +/- column. Rows keep the order the data source delivers, and the
      // automatic settlement walks them in that order.
      foreach (DataGridViewColumn col in dgMain.Columns)
        col.SortMode = DataGridViewColumnSortMode.NotSortable;

      dgcDoZaplNal.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
      dgcDoZaplZob.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
      dgcDataWystawienia.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
      dgcTerminZaplaty.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;

      domyslnaWaluta = lanroVio.FormSettingStore.GetSysVarsText(string.Empty, "WAL", "PL", lanroVio.CommonInfo.ConnectionString, string.Empty, -1);

      // Schema of the returned list. ID is int, and -1 marks a line with no source document.
      dtListaRozliczen.Columns.Add(new DataColumn("ID", typeof(int)));
      dtListaRozliczen.Columns.Add(new DataColumn("Typ", typeof(string)));
      dtListaRozliczen.Columns.Add(new DataColumn("NrDokum", typeof(string)));
      dtListaRozliczen.Columns.Add(new DataColumn("DataDok", typeof(DateTime)));
      dtListaRozliczen.Columns.Add(new DataColumn("Kwota", typeof(decimal)));
      dtListaRozliczen.Columns.Add(new DataColumn("KwotaRozl", typeof(decimal)));

      DataColumn dtcID = new DataColumn("ID", typeof(System.Int16));
      dtRozrachunki.Columns.Add(dtcID);

      DataColumn dtcOpis = new DataColumn("Nazwa", typeof(System.String));
      dtRozrachunki.Columns.Add(dtcOpis);

      // Each row pairs the value the combo returns with its label. The value is passed unchanged
      // as Rozrachunki into the fktPlanKont queries.
      DataRow dtr = dtRozrachunki.NewRow();
      dtr[0] = 2;
      dtr[1] = "Rozrachunki z odbiorcami";
      dtRozrachunki.Rows.Add(dtr);

      dtr = dtRozrachunki.NewRow();
      dtr[0] = 3;
      dtr[1] = "Rozrachunki z dostawcami";
      dtRozrachunki.Rows.Add(dtr);

      dtr = dtRozrachunki.NewRow();
      dtr[0] = 8;
      dtr[1] = "Pozostałe";
      dtRozrachunki.Rows.Add(dtr);

      cbTypRozrachunku.DisplayMember = "Nazwa";
      cbTypRozrachunku.ValueMember = "ID";
      cbTypRozrachunku.DataSource = dtRozrachunki;
      // Index 0 of cbKwotaDoRozl is the "Wpłata" entry, which WyliczSume and the auto-settlement
      // treat as a positive amount.
      cbTypRozrachunku.SelectedIndex = 0;
      cbKwotaDoRozl.SelectedIndex = 0;
    }
    #endregion

    #region Właściwości
    [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
    public int IDKlienta
    {
      // Reads the box as an int. The setter also looks up the customer's label but does not reload
      // the grid.
      get { return tbIDKlienta.TextAsInt(); }
      set { tbIDKlienta.Text = value.ToString(); SetKlientInfo(); }
    }

    // Właściwość przypisująca
    [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
    public Int16 SetJK
    {
      set { _JK = value; }
    }

    // Właściwość przypisująca
    [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
    public String SetRokObr
    {
      set { _rokObr = value; }
    }

    // Właściwość pobierająca
    public DataTable ListaRozliczen
    {
      get { return dtListaRozliczen; }
    }

    // Właściwość pobierająca
    [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
    public string Konto
    {
      get { return tbKonto.Text; }
      set { tbKonto.Text = value; }
    }

    // Właściwość pobierająca
    [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
    public Int16 Rozrachunki
    {
      // Returns the ID of the selected dtRozrachunki row; the setter selects the row whose ID
      // matches.
      get { return Convert.ToInt16(cbTypRozrachunku.SelectedValue); }
      set { cbTypRozrachunku.SelectedValue = value; }
    }

    // Właściwość pobierająca
    [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
    public decimal Kwota
    {
      get { return tbKwotaDoRozliczenia.TextAsDecimal(); }
      // Shown with two decimals. Changing the text fires TextChanged, which recomputes the totals.
      set { tbKwotaDoRozliczenia.Text = value.ToString("N2"); }
    }

    // Właściwość pobierająca
    [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
    public bool Strona
    {
      // True means the second entry ("Wypłata"), which makes the amount count as negative. Setting
      // it from code does not recompute the difference, because the combo handler only reacts
      // while the combo has focus.
      get { return cbKwotaDoRozl.SelectedIndex != 0; }
      set { cbKwotaDoRozl.SelectedIndex = value ? 1 : 0; }
    }
    #endregion

    #region Funkcje
    public void LoadData()
    {
      // Guards against a reload triggered by focus changes while the form is closing.
      if (formIsClosing)
        return;

      // An empty customer box is sent to both queries as -1.
      Int32 _IDKlienta = tbIDKlienta.Text.Trim().Length == 0 ? -1 : tbIDKlienta.TextAsInt();

      // New objects on each load. Rebinding rebuilds the grid rows, so any amounts typed into the
      // unbound column are lost on reload.
      bs = new BindingSource();
      dt = new System.Data.DataTable();

      try
      {
        // A value of 0, which is also the default, chooses the stored-procedure path; any other
        // value runs the direct query.
        int ProwadzNalZob = lanroVio.FormSettingStore.GetSysVarsInt(lanroVio.CommonInfo.ModuleName, "NalZob", "ProwadzNalZob", lanroVio.CommonInfo.ConnectionString, 0);

        if (ProwadzNalZob == 0)
        {
          DataTable dtKasaNal = new DataTable();
          SqlCommand cmdKasaNal = new SqlCommand(string.Format("exec kasa_Nal {0}, 0, @RokObr, {1}, 3, 0, 0, 0, 0, NULL, 1", _IDKlienta, _JK), lanroVio.CommonInfo.Conn);
          // An empty year is passed as DBNull; otherwise the string is passed as is.
          cmdKasaNal.Parameters.AddWithValue("@RokObr", _rokObr == string.Empty ? (object)DBNull.Value : (_rokObr ?? string.Empty));
          da = new SqlDataAdapter(cmdKasaNal);
          da.MissingSchemaAction = MissingSchemaAction.AddWithKey;
          da.Fill(dtKasaNal);

          // przypisanie poszczególnych schematów do odpowiednich kolumn

          DataColumn dtc = new DataColumn("ID", typeof(int));
          // These column names match the grid's DataPropertyName values, so both branches feed the
          // same grid columns.
          dt.Columns.Add(dtc);

          dtc = new DataColumn("Typ", typeof(string));
          dt.Columns.Add(dtc);

          dtc = new DataColumn("Kontrahent", typeof(int));
          dt.Columns.Add(dtc);

          dtc = new DataColumn("Nazwa", typeof(string));
          dt.Columns.Add(dtc);

          dtc = new DataColumn("Dokument", typeof(string));
          dt.Columns.Add(dtc);

          dtc = new DataColumn("DataDok", typeof(DateTime));
          dt.Columns.Add(dtc);

          dtc = new DataColumn("TerminZaplaty", typeof(DateTime));
          dt.Columns.Add(dtc);

          dtc = new DataColumn("Przeterminowane", typeof(Int32));
          dt.Columns.Add(dtc);

          dtc = new DataColumn("DoZaplZob", typeof(decimal));
          dt.Columns.Add(dtc);

          dtc = new DataColumn("DoZaplNal", typeof(decimal));
          dt.Columns.Add(dtc);

          dtc = new DataColumn("IDWaluty", typeof(decimal));
          dt.Columns.Add(dtc);

          for (int iDane = 0; iDane < dtKasaNal.Rows.Count; iDane++)
          {
            DataRow drKasaNal = dt.NewRow();
            drKasaNal["ID"] = dtKasaNal.Rows[iDane]["ID_RejestrVATsp"];
            drKasaNal["Typ"] = dtKasaNal.Rows[iDane]["Typ"];
            drKasaNal["Kontrahent"] = dtKasaNal.Rows[iDane]["Kontrahent"];
            drKasaNal["Nazwa"] = dtKasaNal.Rows[iDane]["NazwaK"];
            drKasaNal["Dokument"] = dtKasaNal.Rows[iDane]["Faktura"];
            drKasaNal["DataDok"] = dtKasaNal.Rows[iDane]["DataWystawienia"];
            drKasaNal["TerminZaplaty"] = dtKasaNal.Rows[iDane]["TerminZaplaty"];
            // Both amount columns get a value. A "Z" row puts Wn in DoZaplZob and Ma in DoZaplNal,
            // and an "N" row does the reverse. Any other Typ, including NULL (read as empty), puts
            // Ma in both.
            drKasaNal["DoZaplZob"] = ((dtKasaNal.Rows[iDane]["Typ"] as String ?? String.Empty) == "Z") ? dtKasaNal.Rows[iDane]["Wn"] : dtKasaNal.Rows[iDane]["Ma"];
            drKasaNal["DoZaplNal"] = ((dtKasaNal.Rows[iDane]["Typ"] as String ?? String.Empty) == "N") ? dtKasaNal.Rows[iDane]["Wn"] : dtKasaNal.Rows[iDane]["Ma"];
            drKasaNal["IDWaluty"] = dtKasaNal.Rows[iDane]["Waluta"];
            drKasaNal["Przeterminowane"] = dtKasaNal.Rows[iDane]["Przeterminowane"];

            dt.Rows.Add(drKasaNal);
          }
        }
        else
        {
          // Combines 'Z' rows from tblRejestrP joined to tblRejestrVat with 'N' rows from
          // tblRejestrVATsp. Each amount is the document value (KwotaW if not NULL, else Kwota;
          // only Kwota for 'N') minus summed payments, and zero balances are dropped.
          // Przeterminowane counts days from TerminZaplaty to today and is positive once past due.
          // 'Z' rows leave DoZaplNal NULL and 'N' rows leave DoZaplZob NULL, and all rows are
          // ordered by TerminZaplaty.
          da = new SqlDataAdapter(new SqlCommand(String.Format(@"select RP.ID, 'Z' AS Typ, RP.Kontrahent, RP.Nazwa, RP.Dokument, RP.DataDok, RV.TerminZaplaty, DATEDIFF(d, RV.TerminZaplaty, GETDATE()) AS Przeterminowane, 
                                    ISNULL(RV.KwotaW,RV.Kwota)-ISNULL(A.Zaplacono,0) AS DoZaplZob, NULL AS DoZaplNal,
                                     RV.IDWaluty, CASE WHEN B.UID_MainTab IS NOT NULL THEN 'Tak' ELSE 'Nie' END AS Konto, RV.ID_tslBanki from tblRejestrP RP 
                                    INNER JOIN tblRejestrVat RV ON RV.ID_RejestrP = RP.ID
                                    LEFT JOIN
                                    (select ID_RejestrVAT, SUM(Kwota) AS Zaplacono from tblRejestrVatWplaty GROUP BY ID_RejestrVAT
                                    ) A ON A.ID_RejestrVAT = RP.ID
                                    LEFT JOIN tblKlienci KL ON KL.IDODbiorcy = RP.Kontrahent
                                    LEFT JOIN 
                                    (select UID_MainTab from tslBanki GROUP BY UID_MainTab) B ON B.UID_MainTab = KL.UID
                                    WHERE RP.JK = {0} AND RP.Kontrahent={1} AND ISNULL(RV.KwotaW,RV.Kwota)-ISNULL(A.Zaplacono,0)<>0
                                    UNION ALL
                                    select RV.ID, 'N' AS Typ, RV.IDPlatnika AS Kontrahent, KL.Nazwa_Firmy AS Nazwa, RV.NrDokumentu AS Dokument, RV.DataWystawienia AS DataDok, RV.TerminZaplaty, 
                                    DATEDIFF(d, RV.TerminZaplaty, GETDATE()) AS Przeterminowane, 
                                    NULL AS DoZaplZob, RV.Kwota-ISNULL(A.Zaplacono,0) AS DoZaplNal, 
									RV.IDWaluty, 'N/D' AS Konto, NULL AS ID_tslBanki
                                    from tblRejestrVATsp RV 
                                    LEFT JOIN
                                    (select ID_RejestrVATsp, SUM(Kwota) AS Zaplacono from tblRejestrVatspWplaty GROUP BY ID_RejestrVATsp
                                    ) A ON A.ID_RejestrVATsp = RV.ID
                                    LEFT JOIN tblKlienci KL ON KL.IDODbiorcy = RV.IDPlatnika
                                    WHERE RV.JK = {0} AND RV.IDPlatnika={1} AND RV.Kwota-ISNULL(A.Zaplacono,0)<>0 
                                    ORDER BY TerminZaplaty", _JK, _IDKlienta), lanroVio.CommonInfo.Conn));
          da.MissingSchemaAction = System.Data.MissingSchemaAction.AddWithKey;
          da.Fill(dt);
        }

        // Skipped on a SqlException, which leaves the new BindingSource without data.
        bs.DataSource = dt;
      }
      catch (SqlException se)
      {
        // After the message, execution continues: the grid is rebound to the empty BindingSource
        // and the totals are recomputed.
        MessageBox.Show(se.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Stop);
      }

      dgMain.DataSource = bs;
      bindingNavi.BindingSource = bs;

      // With a freshly built, empty column the chosen total is 0, so the difference equals the
      // signed amount.
      WyliczSume();
    }

    void Wyszukaj_Klienta()
    {
      lanroVio.F_SearchForm frm = new lanroVio.F_SearchForm();

      // The column the user last chose in the dialog, or "Nazwa firmy" the first time.
      string defColumn = frmSettings.GetSettingValue("WyszukajKlienta", "Nazwa firmy");

      // Lists current rows with Rodzaj 'F' whose IDPlatnika is NULL or equal to their own
      // IDOdbiorcy.
      frm.SearchQuery = "SELECT <DisplayFields> FROM tblKlienci WHERE Rodzaj='F' AND Aktualny=1 AND ISNULL(IDPLatnika,IDOdbiorcy)=IDODbiorcy AND <SearchFields>";
      frm.AlwaysReturnResults = true;
      frm.KeyField = @"IDOdbiorcy";
      frm.KeyFieldVisble = true;
      frm.Fields4Filter = new string[] { "ID Dostawcy", "Akronim", "Nazwa firmy", "Ulica", "Miasto", "NIP" };
      frm.Fields4FilterType = new string[] { "N", "S", "S", "S", "S", "S" };
      frm.FieldsNames = new string[] { "IDOdbiorcy", "Akronim", "Nazwa_firmy", "Ulica", "Miasto", "NIP" };
      frm.DefaultField = defColumn;
      frm.KeyFieldColDescr = new string[] { "Akronim", "Miasto" };
      frm.ConnectionString = lanroVio.CommonInfo.ConnectionString;
      if (frm.ShowDialog() == DialogResult.OK)
      {
        // The default column is stored only when the user changed it in the dialog.
        if (defColumn != frm.DefaultField)
          frmSettings.SetSettingValue("WyszukajKlienta", frm.DefaultField);

        // The key is cast to int?, so a null key leaves the box empty.
        tbIDKlienta.Text = ((int?)frm.KeyValue)?.ToString() ?? string.Empty;
        lblIDODbiorcyInfo.Text = frm.KeyDescr;

        LoadData();

        // Focus goes to the grid when the customer has open rows, otherwise back to the id box.
        if (dgMain.Rows.Count > 0)
          dgMain.Focus();
        else
          tbIDKlienta.Focus();
      }
    }

    void SetKlientInfo()
    {
      // Builds the label as name, comma, city. When no row or a non-string value comes back, the
      // label is cleared.
      lblIDODbiorcyInfo.Text = lanroVio.CommonInfo.ReturnSingleValueFromSQL($@"SELECT KL.Nazwa_Firmy +', '+KL.Miasto FROM tblKlienci KL
                                                        WHERE KL.IDOdbiorcy= {tbIDKlienta.TextAsInt()}") as String ?? string.Empty;
    }

    void WyliczSume()
    {
      decimal suma = 0;
      // Sums the unbound column over all rows. A cell that was never set holds null, which
      // Convert.ToDecimal turns into 0.
      for (int iRozl = 0; iRozl < dgMain.Rows.Count; iRozl++)
        suma += Convert.ToDecimal(dgMain[dgcRozliczono.Index, iRozl].Value);

      tbKwotaZaznaczona.Text = suma.ToString("N2");

      // Difference = signed amount minus chosen total, where the sign is +1 for Wpłata and -1 for
      // Wypłata. For example, Wpłata 1000 with 700 chosen gives 300, and Wypłata 1000 with -700
      // chosen gives -300. This is written with plain ToString, unlike the N2-formatted total.
      tbRoznica.Text = ((cbKwotaDoRozl.SelectedIndex == 0 ? 1 : -1) * tbKwotaDoRozliczenia.TextAsDecimal() - tbKwotaZaznaczona.TextAsDecimal()).ToString();
    }

    void Wyszukaj_Konto()
    {
      lanroVio.F_SearchForm frm = new lanroVio.F_SearchForm();

      // Limits the account list to the current JK and year, Syntetyka=0, and the Rozrachunki value
      // selected in cbTypRozrachunku. Quotes in the year are doubled before it is embedded.
      frm.SearchQuery = string.Format("SELECT <DisplayFields> FROM fktPlanKont WHERE JK={0} AND RokObr='{1}' and Syntetyka=0 AND Rozrachunki={2} AND <SearchFields>", _JK, (_rokObr ?? string.Empty).Replace("'", "''"), Convert.ToInt16(cbTypRozrachunku.SelectedValue));
      frm.KeyField = "Konto";
      frm.KeyFieldVisble = true;
      frm.Fields4Filter = new string[] { "Konto", "Nazwa" };
      frm.FieldsNames = new string[] { "Konto", "Nazwa" };
      frm.Fields4FilterType = new string[] { "S", "S" };
      frm.DefaultField = "Konto";
      frm.KeyFieldColDescr = new string[] { "Nazwa" };
      frm.AlwaysReturnResults = true;
      // Existing text in the account box pre-fills the first filter field.
      if (tbKonto.TextLength > 0)
        frm.DefaultValues = new string[] { tbKonto.Text, string.Empty };

      frm.ConnectionString = lanroVio.CommonInfo.ConnectionString;

      if (frm.ShowDialog() == DialogResult.OK)
      {
        tbKonto.Text = Convert.ToString(frm.KeyValue);
        // The label takes the Nazwa of the row chosen in the dialog.
        lblKontoInfo.Text = Convert.ToString(frm.CurrentRow()["Nazwa"]);
      }
    }

    bool SprawdzKonto()
    {
      bool isKontoOK = false;
      // Same filters as the search plus an exact Konto match. When a row exists, the method
      // returns true and shows its name; otherwise it clears the label and returns false.
      string sql = @"select Nazwa from fktPlanKont WHERE JK={0} AND RokObr='{1}' and Syntetyka=0 AND Konto='{2}' AND Rozrachunki={3}";
      DataTable da = lanroVio.CommonInfo.OpenSQLDataTable(string.Format(sql, _JK, (_rokObr ?? string.Empty).Replace("'", "''"), tbKonto.Text.Replace("'", "''"), Convert.ToInt16(cbTypRozrachunku.SelectedValue)), false, null);
      if (da.Rows.Count > 0)
      {
        lblKontoInfo.Text = da.Rows[0]["Nazwa"] as string ?? string.Empty;
        isKontoOK = true;
      }
      else
        lblKontoInfo.Text = string.Empty;

      return isKontoOK;
    }
    #endregion

    #region Eventy
    private void tbKwotaDoRozliczenia_TextChanged(object sender, EventArgs e)
    {
      WyliczSume();
    }

    private void cbKwotaDoRozl_SelectedIndexChanged(object sender, EventArgs e)
    {
      // Reacts only to user changes. Code that changes the index (btnRoznica, the Strona setter)
      // calls WyliczSume itself or leaves the difference stale.
      if (cbKwotaDoRozl.Focused)
        WyliczSume();
    }
    #endregion
    #region Eventy kontrolek
    private void btnExit_Click(object sender, EventArgs e)
    {
      Close();
    }

    private void F_JK_BankiWlasne_RejSzcz_Rozlicz_Shown(object sender, EventArgs e)
    {
      LoadData();
    }

    private void F_JK_BankiWlasne_RejSzcz_Rozlicz_FormClosing(object sender, FormClosingEventArgs e)
    {
      formIsClosing = true;
    }

    private void F_JK_BankiWlasne_RejSzcz_Rozlicz_FormClosed(object sender, FormClosedEventArgs e)
    {
      // Window settings are saved only when the form runs as an MDI child.
      if (MdiParent != null)
        frmSettings.SaveSettings(this);
    }

    private void F_JK_BankiWlasne_RejSzcz_Rozlicz_KeyDown(object sender, KeyEventArgs e)
    {
      // KeyPreview is on, so the form sees keys before the focused control.
      e.Handled = false;
      lanroVio.AcceleratorKey ak = new lanroVio.AcceleratorKey(e.KeyData);
      // For a key found in the accelerator table, Exit closes the form and Search opens the
      // customer search only while the id box has focus. Any key in the table is marked handled,
      // even when no case matches.
      if (lanroVio.Parametry.accelHash.ContainsKey(ak))
      {
        switch ((lanroVio.Accelerators)lanroVio.Parametry.accelHash[e.KeyData])
        {
          case lanroVio.Accelerators.Exit:
            Close();
            break;

          case lanroVio.Accelerators.Search:
            if (tbIDKlienta.Focused)
              Wyszukaj_Klienta();
            break;
        }
        e.Handled = true;
      }
      else
        if ((e.KeyCode == Keys.Enter) && btnRozlicz.Visible)
      {
        e.Handled = true;
      }
      else
        if (e.KeyCode == Keys.Escape)
        Close();
    }

    private void btnIDKlienta_Click(object sender, EventArgs e)
    {
      Wyszukaj_Klienta();
    }

    private void tbIDKlienta_Leave(object sender, EventArgs e)
    {
      // Every time the id box loses focus, the label and grid reload, which discards typed
      // amounts; the guard skips this during closing.
      if (formIsClosing)
        return;

      SetKlientInfo();
      LoadData();
    }

    private void dgMain_RowPrePaint(object sender, DataGridViewRowPrePaintEventArgs e)
    {
      // "Z" and "N" rows each get a fixed background colour; rows of any other type keep the
      // default.
      System.Data.DataRowView dr = dgMain.Rows[e.RowIndex].DataBoundItem as System.Data.DataRowView;
      if (dr != null)
      {
        string Typ = dr["Typ"] as String ?? string.Empty;
        if (Typ == "Z")
          dgMain.Rows[e.RowIndex].DefaultCellStyle.BackColor = ColorTranslator.FromHtml("#CEF0FF");
        else
          if (Typ == "N")
          dgMain.Rows[e.RowIndex].DefaultCellStyle.BackColor = ColorTranslator.FromHtml("#E1F7D5");
      }
    }

    private void dgMain_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
    {
      if (e.RowIndex >= 0)
      {
        // Overdue rows (a positive day count) get a red Przeterminowane cell; NULL counts are left
        // alone.
        if (e.ColumnIndex == dgcPrzeterminowane.Index)
        {
          if (e.Value != DBNull.Value)
          {
            if (Convert.ToInt32(e.Value) > 0)
              e.CellStyle.BackColor = System.Drawing.Color.Red;
          }
        }
        // Values in the unbound column that parse as decimal are shown with two decimals.
        if (e.ColumnIndex == dgcRozliczono.Index)
        {
          decimal _res;
          if ((e.Value != DBNull.Value) && (e.Value != null))
            if (decimal.TryParse(e.Value.ToString(), out _res))
              e.Value = _res.ToString("N2");
        }
      }
    }

    private void dgMain_CellClick(object sender, DataGridViewCellEventArgs e)
    {
      decimal _val = 0;
      if (e.RowIndex >= 0)
      {
        // Clicking +/- toggles the row. A zero or empty amount is filled with DoZaplNal when that
        // is present and non-zero, otherwise with minus DoZaplZob; a non-zero amount is reset to
        // 0. For example, DoZaplNal NULL and DoZaplZob 400 gives -400.
        if (e.ColumnIndex == dgcBtn.Index)
        {
          if (Convert.ToDecimal(dgMain[dgcRozliczono.Index, e.RowIndex].Value) == 0.00m)
          {
            if ((dgMain[dgcDoZaplNal.Index, e.RowIndex].Value != DBNull.Value) && (Convert.ToDecimal(dgMain[dgcDoZaplNal.Index, e.RowIndex].Value) != 0.00m))
              _val = Convert.ToDecimal(dgMain[dgcDoZaplNal.Index, e.RowIndex].Value);
            else
                      if ((dgMain[dgcDoZaplZob.Index, e.RowIndex].Value != DBNull.Value) && (Convert.ToDecimal(dgMain[dgcDoZaplZob.Index, e.RowIndex].Value) != 0.00m))
              _val = -Convert.ToDecimal(dgMain[dgcDoZaplZob.Index, e.RowIndex].Value);
            dgMain[dgcRozliczono.Index, e.RowIndex].Value = _val;
          }
          else
            dgMain[dgcRozliczono.Index, e.RowIndex].Value = 0;
        }
      }
      else
        if ((e.RowIndex == -1) && (e.ColumnIndex == dgcBtn.Index))
      {
        cmsOpcje.Show(Cursor.Position);
      }
    }

    private void dgMain_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
    {

    }

    private void dgMain_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
    {
      // The grid can reuse its editing TextBox across cells, so the handler is removed first to
      // avoid attaching it twice. It is then attached only for the amount column.
      e.Control.KeyPress -= new KeyPressEventHandler(dgcRozliczono_KeyPress);

      if (dgMain.CurrentCell.ColumnIndex == dgcRozliczono.Index) //Desired Column
      {
        TextBox tb = e.Control as TextBox;
        if (tb != null)
        {
          tb.KeyPress += new KeyPressEventHandler(dgcRozliczono_KeyPress);
        }
      }
    }

    private void dgcRozliczono_KeyPress(object sender, KeyPressEventArgs e)
    {
      // The typed character is discarded whenever IsDigitOrDotNeg returns true for it and the box.
      e.Handled = lanroVio.CommonInfo.IsDigitOrDotNeg(e.KeyChar, sender as TextBox);
    }

    private void dgMain_CellValueChanged(object sender, DataGridViewCellEventArgs e)
    {
      // Fires for typed edits and for values set by the click and menu handlers, so the totals
      // always follow the column.
      WyliczSume();
    }

    private void btnRozlicz_Click(object sender, EventArgs e)
    {
      bool wartoscWiekszaOdZero = false;
      // Saving needs at least one non-zero amount; otherwise the user gets a message and the form
      // stays open.
      for (int iRozl = 0; iRozl < dgMain.Rows.Count; iRozl++)
        if (Convert.ToDecimal(dgMain[dgcRozliczono.Index, iRozl].Value) != 0)
        {
          wartoscWiekszaOdZero = true;
          break;
        }

      if (!wartoscWiekszaOdZero)
      {
        MessageBox.Show("Nie zaznaczono żanych pozycji do rozliczenia");
        return;
      }

      // A non-zero difference needs confirmation, and answering No keeps the form open.
      if (tbRoznica.TextAsDecimal() != 0.00m)
        if (MessageBox.Show("Różnica z rozliczenia nie jest równa zero, czy pozostałą kwotę zaksięgować na kontrahencie jako nierozliczoną?", "Uwaga", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
          return;

      dtListaRozliczen.Clear();

      for (int iRozl = 0; iRozl < dgMain.Rows.Count; iRozl++)
        if (Convert.ToDecimal(dgMain[dgcRozliczono.Index, iRozl].Value) != 0)
        {
          DataRowView dr = dgMain.Rows[iRozl].DataBoundItem as System.Data.DataRowView;
          DataRow drListRozl = dtListaRozliczen.NewRow();

          // A NULL source ID is stored as -1.
          if (dr["ID"] != DBNull.Value)
            drListRozl["ID"] = (Int32)dr["ID"];
          else
            drListRozl["ID"] = -1;

          drListRozl["Typ"] = (string)dr["Typ"];
          drListRozl["NrDokum"] = (string)dr["Dokument"];
          drListRozl["DataDok"] = (DateTime)dr["DataDok"];
          // Kwota takes the open balance of the row's own side (DoZaplZob for "Z", DoZaplNal
          // otherwise), while KwotaRozl takes the amount the user assigned.
          if ((string)dr["Typ"] == "Z")
            drListRozl["Kwota"] = (decimal)dr["DoZaplZob"];
          else
            drListRozl["Kwota"] = (decimal)dr["DoZaplNal"];
          drListRozl["KwotaRozl"] = Convert.ToDecimal(dgMain[dgcRozliczono.Index, iRozl].Value);

          dtListaRozliczen.Rows.Add(drListRozl);
        }

      // dopisanie rożnicy z "nierozliczonych" płatności
      if (tbRoznica.TextAsDecimal() != 0.00m)
      {
        DataRow drListRozl = dtListaRozliczen.NewRow();

        drListRozl["ID"] = -1;
        drListRozl["Typ"] = tbRoznica.TextAsDecimal() < 0 ? "Z" : "N";
        drListRozl["NrDokum"] = "nadpłata z " + System.DateTime.Now.Date.ToString("dd-MM-yyyy");
        drListRozl["DataDok"] = System.DateTime.Now.Date;
        drListRozl["Kwota"] = 0;
        drListRozl["KwotaRozl"] = Math.Abs(tbRoznica.TextAsDecimal());

        dtListaRozliczen.Rows.Add(drListRozl);
      }

      // The caller reads ListaRozliczen after this OK result.
      DialogResult = DialogResult.OK;
      Close();
    }

    private void btnZnajdzKonto_Click(object sender, EventArgs e)
    {
      Wyszukaj_Konto();
    }

    private void btnRoznica_Click(object sender, EventArgs e)
    {
      // Turns the difference into the amount to settle and picks the side. Example with an amount
      // of 0 and 150 chosen: the difference is -150, so the amount becomes 150 as Wpłata and the
      // difference recomputes to 0. With -200 chosen the difference is 200, so the amount becomes
      // 200 as Wypłata, giving -200 - (-200) = 0.
      if (tbRoznica.TextAsDecimal() != 0.00m)
      {
        if (tbRoznica.TextAsDecimal() < 0)
        {
          tbKwotaDoRozliczenia.Text = (-tbRoznica.TextAsDecimal()).ToString("N2");
          cbKwotaDoRozl.SelectedIndex = 0;
        }
        else
        {
          tbKwotaDoRozliczenia.Text = (tbRoznica.TextAsDecimal()).ToString("N2");
          cbKwotaDoRozl.SelectedIndex = 1;
        }
        // Needed because setting the combo index from code does not trigger the combo handler.
        WyliczSume();
      }
    }

    private void cmsMnu_RozliczAutomatycznie_Click(object sender, EventArgs e)
    {
      // wzerowanie
      for (int iRozl = 0; iRozl < dgMain.Rows.Count; iRozl++)
        dgMain[dgcRozliczono.Index, iRozl].Value = 0m;

      decimal doZaplZob;
      decimal doZaplNal;
      decimal _val;
      // With no amount entered, the receivable side and the liability side are settled against
      // each other up to the smaller total.
      if (tbKwotaDoRozliczenia.TextAsDecimal() == 0.00m)
      {
        // nie ma wartości doRozliczenia

        doZaplNal = 0;
        doZaplZob = 0;
        // doZaplNal collects positive DoZaplNal values and negated negative DoZaplZob values.
        // doZaplZob collects positive DoZaplZob values, and otherwise negated DoZaplNal values.
        for (int iRozl = 0; iRozl < dgMain.Rows.Count; iRozl++)
        {
          if ((dgMain[dgcDoZaplNal.Index, iRozl].Value != DBNull.Value) && (Convert.ToDecimal(dgMain[dgcDoZaplNal.Index, iRozl].Value) > 0m))
            doZaplNal += Convert.ToDecimal(dgMain[dgcDoZaplNal.Index, iRozl].Value);
          else
                          if ((dgMain[dgcDoZaplZob.Index, iRozl].Value != DBNull.Value) && (Convert.ToDecimal(dgMain[dgcDoZaplZob.Index, iRozl].Value) < 0m))
            doZaplNal += -Convert.ToDecimal(dgMain[dgcDoZaplZob.Index, iRozl].Value);
          else
                          if ((dgMain[dgcDoZaplZob.Index, iRozl].Value != DBNull.Value) && (Convert.ToDecimal(dgMain[dgcDoZaplZob.Index, iRozl].Value) > 0m))
            doZaplZob += Convert.ToDecimal(dgMain[dgcDoZaplZob.Index, iRozl].Value);
          else
            doZaplZob += -Convert.ToDecimal(dgMain[dgcDoZaplNal.Index, iRozl].Value);
        }

        // sprawdzanie która z kwot jest mniejsza (do rozliczenia)
        if (doZaplNal > doZaplZob)
          doZaplNal = doZaplZob;
        else doZaplZob = doZaplNal;

        // After both totals are cut to the smaller one, a zero means one side is empty. Example:
        // receivables 100 and 50 against a liability of 120 leave 120 to settle on each side.
        if (doZaplZob == 0.00m)
        {
          MessageBox.Show("Nie znaleziono kwot do rozliczenia automatycznego");
          return;
        }

        // rozliczenie kwotami
        for (int iRozl = 0; iRozl < dgMain.Rows.Count; iRozl++)
        {
          // Rows are filled in grid order, each capped by its side's remaining budget. Continuing
          // the example: 100, then 20 on the 50 row, then -120 on the liability row, which sums to
          // 0.
          if ((dgMain[dgcDoZaplNal.Index, iRozl].Value != DBNull.Value) && (Convert.ToDecimal(dgMain[dgcDoZaplNal.Index, iRozl].Value) > 0m))
          {
            if (doZaplNal > 0m)
            {
              _val = Convert.ToDecimal(dgMain[dgcDoZaplNal.Index, iRozl].Value);
              if (_val > doZaplNal)
                _val = doZaplNal;
              dgMain[dgcRozliczono.Index, iRozl].Value = _val;
              doZaplNal -= _val;
            }
          }
          else
                      if ((dgMain[dgcDoZaplZob.Index, iRozl].Value != DBNull.Value) && (Convert.ToDecimal(dgMain[dgcDoZaplZob.Index, iRozl].Value) < 0m))
          {
            if (doZaplNal > 0m)
            {
              _val = -Convert.ToDecimal(dgMain[dgcDoZaplZob.Index, iRozl].Value);
              if (_val > doZaplNal)
                _val = doZaplNal;
              dgMain[dgcRozliczono.Index, iRozl].Value = _val;
              doZaplNal -= _val;
            }
          }
          else
                      if ((dgMain[dgcDoZaplZob.Index, iRozl].Value != DBNull.Value) && (Convert.ToDecimal(dgMain[dgcDoZaplZob.Index, iRozl].Value) > 0m))
          {
            if (doZaplZob > 0m)
            {
              _val = Convert.ToDecimal(dgMain[dgcDoZaplZob.Index, iRozl].Value);
              if (_val > doZaplZob)
                _val = doZaplZob;
              dgMain[dgcRozliczono.Index, iRozl].Value = -_val;
              doZaplZob -= _val;
            }
          }
          else
          if (doZaplZob > 0m)
          {
            _val = -Convert.ToDecimal(dgMain[dgcDoZaplNal.Index, iRozl].Value);
            if (_val > doZaplZob)
              _val = doZaplZob;
            dgMain[dgcRozliczono.Index, iRozl].Value = _val;
            doZaplZob -= _val;
          }
          // The loop stops once both budgets are used up; rows after that keep 0.
          if ((doZaplZob == 0.00m) && (doZaplNal == 0.00m))
            break;
        }
        // The entered-amount path below is skipped.
        return;
      }

      // był podany text

      decimal doRozl = (cbKwotaDoRozl.SelectedIndex == 0 ? 1 : -1) * tbKwotaDoRozliczenia.TextAsDecimal();
      // doRozl is the signed amount. Each row's value is DoZaplNal, or minus DoZaplZob, taken in
      // grid order.
      for (int iRozl = 0; iRozl < dgMain.Rows.Count; iRozl++)
      {
        decimal _val2 = 0;
        if ((dgMain[dgcDoZaplNal.Index, iRozl].Value != DBNull.Value) && (Convert.ToDecimal(dgMain[dgcDoZaplNal.Index, iRozl].Value) != 0.00m))
          _val2 = Convert.ToDecimal(dgMain[dgcDoZaplNal.Index, iRozl].Value);
        else
                  if ((dgMain[dgcDoZaplZob.Index, iRozl].Value != DBNull.Value) && (Convert.ToDecimal(dgMain[dgcDoZaplZob.Index, iRozl].Value) != 0.00m))
          _val2 = -Convert.ToDecimal(dgMain[dgcDoZaplZob.Index, iRozl].Value);

        // For Wpłata, a row takes its full value while the remainder would stay positive, and
        // otherwise takes the remainder and stops. Example: 300 against 100 and 250 gives 100,
        // then 200. Rows with a negative value increase the remainder.
        if (cbKwotaDoRozl.SelectedIndex == 0)
          if ((doRozl - _val2) > 0)
          {
            dgMain[dgcRozliczono.Index, iRozl].Value = _val2;
            doRozl -= _val2;
          }
          else
          {
            dgMain[dgcRozliczono.Index, iRozl].Value = doRozl;
            return;
          }
        else
        if ((doRozl - _val2) < 0)
        {
          dgMain[dgcRozliczono.Index, iRozl].Value = _val2;
          doRozl -= _val2;
        }
        else
        {
          dgMain[dgcRozliczono.Index, iRozl].Value = doRozl;
          return;
        }
      }
    }

    private void cmsMnu_WyzerujRozliczenie_Click(object sender, EventArgs e)
    {
      // Setting each cell fires CellValueChanged, so the totals end at 0.
      for (int iRozl = 0; iRozl < dgMain.Rows.Count; iRozl++)
        dgMain[dgcRozliczono.Index, iRozl].Value = 0m;
    }

    private void cmsMnu_RozliczZaznaczone_Click(object sender, EventArgs e)
    {
      // wzerowanie
      for (int iRozl = 0; iRozl < dgMain.Rows.Count; iRozl++)
        dgMain[dgcRozliczono.Index, iRozl].Value = 0m;

      // Needs FullRowSelect, set in the designer, for SelectedRows to hold the highlighted rows.
      // Each selected row gets the same value the +/- button would set.
      for (int iRozl = 0; iRozl < dgMain.SelectedRows.Count; iRozl++)
      {
        int iRow = dgMain.SelectedRows[iRozl].Index;
        decimal _val = 0;
        if ((dgMain[dgcDoZaplNal.Index, iRow].Value != DBNull.Value) && (Convert.ToDecimal(dgMain[dgcDoZaplNal.Index, iRow].Value) != 0.00m))
          _val = Convert.ToDecimal(dgMain[dgcDoZaplNal.Index, iRow].Value);
        else
        if ((dgMain[dgcDoZaplZob.Index, iRow].Value != DBNull.Value) && (Convert.ToDecimal(dgMain[dgcDoZaplZob.Index, iRow].Value) != 0.00m))
          _val = -Convert.ToDecimal(dgMain[dgcDoZaplZob.Index, iRow].Value);
        dgMain[dgcRozliczono.Index, iRow].Value = _val;
      }
    }
    private void tbKonto_Validating(object sender, CancelEventArgs e)
    {
      // An empty account is accepted without a lookup.
      if (tbKonto.TextLength == 0) return;
      // Cancelling keeps focus in the box until the account exists for the current JK, year and
      // type.
      e.Cancel = !SprawdzKonto();
      if (e.Cancel == true)
        errorProv.SetError(tbKonto, "Nie znaleziono takiego konta");
    }

    private void tbKonto_Validated(object sender, EventArgs e)
    {
      errorProv.SetError(tbKonto, string.Empty);
    }

    private void dgMain_SelectionChanged(object sender, EventArgs e)
    {
      // The balance is shown only when more than one row is selected. It adds DoZaplNal or minus
      // DoZaplZob per row; for example, rows of 100 and Zob 40 show 60.00.
      if (dgMain.SelectedRows.Count > 1)
      {
        lblSaldo.Visible = true;
        tbSaldo.Visible = true;
        decimal _val = 0;
        for (int iRozl = 0; iRozl < dgMain.SelectedRows.Count; iRozl++)
        {
          int iRow = dgMain.SelectedRows[iRozl].Index;
          if ((dgMain[dgcDoZaplNal.Index, iRow].Value != DBNull.Value) && (Convert.ToDecimal(dgMain[dgcDoZaplNal.Index, iRow].Value) != 0.00m))
            _val += Convert.ToDecimal(dgMain[dgcDoZaplNal.Index, iRow].Value);
          else
          if ((dgMain[dgcDoZaplZob.Index, iRow].Value != DBNull.Value) && (Convert.ToDecimal(dgMain[dgcDoZaplZob.Index, iRow].Value) != 0.00m))
            _val += -Convert.ToDecimal(dgMain[dgcDoZaplZob.Index, iRow].Value);
        }
        tbSaldo.Text = _val.ToString("N2");
      }
      else
      {
        lblSaldo.Visible = false;
        tbSaldo.Visible = false;
      }
    }
    #endregion

    #region Wiazania
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
        components.Dispose();
      base.Dispose(disposing);
    }

    /// <summary>
    /// The amount column has no DataPropertyName, so it is unbound, and EditOnEnter opens it for
    /// editing on entry. The grid's context menu is the settlement menu, which the +/- header also
    /// opens. KeyPreview routes keys to the form's KeyDown handler.
    /// </summary>
    private void InitializeComponent()
    {
      components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_JK_BankiWlasne_RejSzcz_Rozlicz));
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
      panTopInfo = new System.Windows.Forms.Panel();
      lblSaldo = new System.Windows.Forms.Label();
      tbSaldo = new gnCommonControls.gnTextBoxCtrl();
      btnRoznica = new System.Windows.Forms.Button();
      cbKwotaDoRozl = new gnCommonControls.gnComboBoxCtrl();
      groupBox1 = new System.Windows.Forms.GroupBox();
      lblTypRoz = new System.Windows.Forms.Label();
      cbTypRozrachunku = new gnCommonControls.gnComboBoxCtrl();
      lblKontoInfo = new System.Windows.Forms.Label();
      tbKonto = new gnCommonControls.gnTextBoxCtrl();
      btnDodajKonto = new System.Windows.Forms.Button();
      btnZnajdzKonto = new System.Windows.Forms.Button();
      lblRoznica = new System.Windows.Forms.Label();
      tbRoznica = new gnCommonControls.gnTextBoxCtrl();
      lblKwotaZaznaczona = new System.Windows.Forms.Label();
      tbKwotaZaznaczona = new gnCommonControls.gnTextBoxCtrl();
      tbKwotaDoRozliczenia = new gnCommonControls.gnTextBoxCtrl();
      lblIDODbiorcyInfo = new System.Windows.Forms.Label();
      tbIDKlienta = new gnCommonControls.gnTextBoxCtrl();
      btnIDKlienta = new System.Windows.Forms.Button();
      lblWindowsInfo = new System.Windows.Forms.Label();
      dgMain = new System.Windows.Forms.DataGridView();
            dgcTyp = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgcFaktura = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgcDataWystawienia = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgcTerminZaplaty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgcPrzeterminowane = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgcDoZaplZob = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgcDoZaplNal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgcRozliczono = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgcBtn = new System.Windows.Forms.DataGridViewImageColumn();
      cmsOpcje = new System.Windows.Forms.ContextMenuStrip(components);
      cmsMnu_RozliczAutomatycznie = new System.Windows.Forms.ToolStripMenuItem();
      cmsMnu_WyzerujRozliczenie = new System.Windows.Forms.ToolStripMenuItem();
      cmsMnu_RozliczZaznaczone = new System.Windows.Forms.ToolStripMenuItem();
      bindingNavi = new System.Windows.Forms.BindingNavigator(components);
      bindingNavigatorCount = new System.Windows.Forms.ToolStripLabel();
      bindingNaviMoveFirst = new System.Windows.Forms.ToolStripButton();
      sep1 = new System.Windows.Forms.ToolStripSeparator();
      bindingNaviMovePrevious = new System.Windows.Forms.ToolStripButton();
      bindingNaviPosition = new System.Windows.Forms.ToolStripTextBox();
      sep2 = new System.Windows.Forms.ToolStripSeparator();
      bindingNaviMoveNext = new System.Windows.Forms.ToolStripButton();
      bindingNavigatorMoveLastItem = new System.Windows.Forms.ToolStripButton();
      sep3 = new System.Windows.Forms.ToolStripSeparator();
      btnRozlicz = new System.Windows.Forms.ToolStripButton();
      btnExit = new System.Windows.Forms.ToolStripButton();
      sep6 = new System.Windows.Forms.ToolStripSeparator();
      errorProv = new System.Windows.Forms.ErrorProvider(components);
      panTopInfo.SuspendLayout();
      groupBox1.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(dgMain)).BeginInit();
      cmsOpcje.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(bindingNavi)).BeginInit();
      bindingNavi.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(errorProv)).BeginInit();
      SuspendLayout();

      panTopInfo.BackColor = System.Drawing.Color.LemonChiffon;
      panTopInfo.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      panTopInfo.Controls.Add(lblSaldo);
      panTopInfo.Controls.Add(tbSaldo);
      panTopInfo.Controls.Add(btnRoznica);
      panTopInfo.Controls.Add(cbKwotaDoRozl);
      panTopInfo.Controls.Add(groupBox1);
      panTopInfo.Controls.Add(lblRoznica);
      panTopInfo.Controls.Add(tbRoznica);
      panTopInfo.Controls.Add(lblKwotaZaznaczona);
      panTopInfo.Controls.Add(tbKwotaZaznaczona);
      panTopInfo.Controls.Add(tbKwotaDoRozliczenia);
      panTopInfo.Controls.Add(lblIDODbiorcyInfo);
      panTopInfo.Controls.Add(tbIDKlienta);
      panTopInfo.Controls.Add(btnIDKlienta);
      panTopInfo.Controls.Add(lblWindowsInfo);
      panTopInfo.Dock = System.Windows.Forms.DockStyle.Top;
      panTopInfo.Location = new System.Drawing.Point(0, 0);
      panTopInfo.Name = "panTopInfo";
      panTopInfo.Size = new System.Drawing.Size(1104, 147);
      panTopInfo.TabIndex = 0;

      lblSaldo.AutoSize = true;
      lblSaldo.Location = new System.Drawing.Point(850, 34);
      lblSaldo.Name = "lblSaldo";
      lblSaldo.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
      lblSaldo.Size = new System.Drawing.Size(119, 15);
      lblSaldo.TabIndex = 12;
      lblSaldo.Text = "Saldo zaznaczonych";
      lblSaldo.TextAlign = System.Drawing.ContentAlignment.TopRight;

      tbSaldo.AutoSelectText = false;
      tbSaldo.BackColor = System.Drawing.SystemColors.Control;
      tbSaldo.Enabled = false;
      tbSaldo.FocusedBackColor = System.Drawing.Color.LemonChiffon;
      tbSaldo.FocusedForeColor = System.Drawing.Color.Black;
      tbSaldo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      tbSaldo.Location = new System.Drawing.Point(976, 31);
      tbSaldo.Name = "tbSaldo";
      tbSaldo.ReadOnly = true;
      tbSaldo.Size = new System.Drawing.Size(111, 21);
      tbSaldo.TabIndex = 13;
      tbSaldo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;

      btnRoznica.CausesValidation = false;
      btnRoznica.FlatAppearance.BorderSize = 0;
      btnRoznica.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      btnRoznica.Image = ((System.Drawing.Image)(resources.GetObject("btnRoznica.Image")));
      btnRoznica.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
      btnRoznica.Location = new System.Drawing.Point(822, 29);
      btnRoznica.Name = "btnRoznica";
      btnRoznica.Size = new System.Drawing.Size(24, 23);
      btnRoznica.TabIndex = 10;
      btnRoznica.TabStop = false;
      btnRoznica.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      btnRoznica.UseVisualStyleBackColor = true;
      btnRoznica.Click += new System.EventHandler(btnRoznica_Click);

      cbKwotaDoRozl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      cbKwotaDoRozl.FocusedBackColor = System.Drawing.Color.LemonChiffon;
      cbKwotaDoRozl.FocusedForeColor = System.Drawing.Color.Black;
      cbKwotaDoRozl.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      cbKwotaDoRozl.FormattingEnabled = true;
      cbKwotaDoRozl.Items.AddRange(new object[] {
            "Wpłata do rozliczenia",
            "Wypłata do rozliczenia"});
      cbKwotaDoRozl.Location = new System.Drawing.Point(111, 28);
      cbKwotaDoRozl.Name = "cbKwotaDoRozl";
      cbKwotaDoRozl.Size = new System.Drawing.Size(177, 23);
      cbKwotaDoRozl.TabIndex = 4;
      cbKwotaDoRozl.SelectedIndexChanged += new System.EventHandler(cbKwotaDoRozl_SelectedIndexChanged);

      groupBox1.Controls.Add(lblTypRoz);
      groupBox1.Controls.Add(cbTypRozrachunku);
      groupBox1.Controls.Add(lblKontoInfo);
      groupBox1.Controls.Add(tbKonto);
      groupBox1.Controls.Add(btnDodajKonto);
      groupBox1.Controls.Add(btnZnajdzKonto);
      groupBox1.Location = new System.Drawing.Point(168, 57);
      groupBox1.Name = "groupBox1";
      groupBox1.Size = new System.Drawing.Size(733, 78);
      groupBox1.TabIndex = 11;
      groupBox1.TabStop = false;
      groupBox1.Text = "Domyśłne księgowanie";

      lblTypRoz.AutoSize = true;
      lblTypRoz.Location = new System.Drawing.Point(4, 20);
      lblTypRoz.Name = "lblTypRoz";
      lblTypRoz.Size = new System.Drawing.Size(97, 15);
      lblTypRoz.TabIndex = 0;
      lblTypRoz.Text = "Typ rozrachunku";

      cbTypRozrachunku.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      cbTypRozrachunku.FocusedBackColor = System.Drawing.Color.LemonChiffon;
      cbTypRozrachunku.FocusedForeColor = System.Drawing.Color.Black;
      cbTypRozrachunku.FormattingEnabled = true;
      cbTypRozrachunku.Location = new System.Drawing.Point(123, 15);
      cbTypRozrachunku.Name = "cbTypRozrachunku";
      cbTypRozrachunku.Size = new System.Drawing.Size(345, 23);
      cbTypRozrachunku.TabIndex = 1;

      lblKontoInfo.Location = new System.Drawing.Point(318, 44);
      lblKontoInfo.Name = "lblKontoInfo";
      lblKontoInfo.Size = new System.Drawing.Size(399, 18);
      lblKontoInfo.TabIndex = 5;
      lblKontoInfo.Text = "...";

      tbKonto.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsOnly;
      tbKonto.AllowNegativeSign = false;
      tbKonto.AutoSelectText = true;
      tbKonto.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
      tbKonto.FocusedBackColor = System.Drawing.Color.LemonChiffon;
      tbKonto.FocusedForeColor = System.Drawing.Color.Black;
      tbKonto.Location = new System.Drawing.Point(123, 44);
      tbKonto.Name = "tbKonto";
      tbKonto.Size = new System.Drawing.Size(188, 21);
      tbKonto.TabIndex = 4;
      tbKonto.Validated += new System.EventHandler(tbKonto_Validated);
      tbKonto.Validating += new System.ComponentModel.CancelEventHandler(tbKonto_Validating);

      btnDodajKonto.CausesValidation = false;
      btnDodajKonto.FlatAppearance.BorderSize = 0;
      btnDodajKonto.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      btnDodajKonto.Image = ((System.Drawing.Image)(resources.GetObject("btnDodajKonto.Image")));
      btnDodajKonto.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
      btnDodajKonto.Location = new System.Drawing.Point(92, 44);
      btnDodajKonto.Name = "btnDodajKonto";
      btnDodajKonto.Size = new System.Drawing.Size(24, 23);
      btnDodajKonto.TabIndex = 3;
      btnDodajKonto.TabStop = false;
      btnDodajKonto.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      btnDodajKonto.UseVisualStyleBackColor = true;

      btnZnajdzKonto.CausesValidation = false;
      btnZnajdzKonto.FlatAppearance.BorderSize = 0;
      btnZnajdzKonto.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      btnZnajdzKonto.Image = ((System.Drawing.Image)(resources.GetObject("btnZnajdzKonto.Image")));
      btnZnajdzKonto.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
      btnZnajdzKonto.Location = new System.Drawing.Point(1, 44);
      btnZnajdzKonto.Name = "btnZnajdzKonto";
      btnZnajdzKonto.Size = new System.Drawing.Size(88, 23);
      btnZnajdzKonto.TabIndex = 2;
      btnZnajdzKonto.TabStop = false;
      btnZnajdzKonto.Text = "&Konto";
      btnZnajdzKonto.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      btnZnajdzKonto.UseVisualStyleBackColor = true;
      btnZnajdzKonto.Click += new System.EventHandler(btnZnajdzKonto_Click);

      lblRoznica.AutoSize = true;
      lblRoznica.Location = new System.Drawing.Point(647, 33);
      lblRoznica.Name = "lblRoznica";
      lblRoznica.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
      lblRoznica.Size = new System.Drawing.Size(52, 15);
      lblRoznica.TabIndex = 8;
      lblRoznica.Text = "Rożnica";
      lblRoznica.TextAlign = System.Drawing.ContentAlignment.TopRight;

      tbRoznica.AutoSelectText = false;
      tbRoznica.BackColor = System.Drawing.SystemColors.Control;
      tbRoznica.Enabled = false;
      tbRoznica.FocusedBackColor = System.Drawing.Color.LemonChiffon;
      tbRoznica.FocusedForeColor = System.Drawing.Color.Black;
      tbRoznica.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      tbRoznica.Location = new System.Drawing.Point(705, 30);
      tbRoznica.Name = "tbRoznica";
      tbRoznica.ReadOnly = true;
      tbRoznica.Size = new System.Drawing.Size(111, 21);
      tbRoznica.TabIndex = 9;
      tbRoznica.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;

      lblKwotaZaznaczona.AutoSize = true;
      lblKwotaZaznaczona.Location = new System.Drawing.Point(424, 32);
      lblKwotaZaznaczona.Name = "lblKwotaZaznaczona";
      lblKwotaZaznaczona.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
      lblKwotaZaznaczona.Size = new System.Drawing.Size(90, 15);
      lblKwotaZaznaczona.TabIndex = 6;
      lblKwotaZaznaczona.Text = "Kwota wybrana";
      lblKwotaZaznaczona.TextAlign = System.Drawing.ContentAlignment.TopRight;

      tbKwotaZaznaczona.AutoSelectText = false;
      tbKwotaZaznaczona.BackColor = System.Drawing.SystemColors.Control;
      tbKwotaZaznaczona.Enabled = false;
      tbKwotaZaznaczona.FocusedBackColor = System.Drawing.Color.LemonChiffon;
      tbKwotaZaznaczona.FocusedForeColor = System.Drawing.Color.Black;
      tbKwotaZaznaczona.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      tbKwotaZaznaczona.Location = new System.Drawing.Point(523, 30);
      tbKwotaZaznaczona.Name = "tbKwotaZaznaczona";
      tbKwotaZaznaczona.ReadOnly = true;
      tbKwotaZaznaczona.Size = new System.Drawing.Size(111, 21);
      tbKwotaZaznaczona.TabIndex = 7;
      tbKwotaZaznaczona.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;

      tbKwotaDoRozliczenia.AutoSelectText = false;
      tbKwotaDoRozliczenia.FocusedBackColor = System.Drawing.Color.LemonChiffon;
      tbKwotaDoRozliczenia.FocusedForeColor = System.Drawing.Color.Black;
      tbKwotaDoRozliczenia.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      tbKwotaDoRozliczenia.Location = new System.Drawing.Point(294, 29);
      tbKwotaDoRozliczenia.Name = "tbKwotaDoRozliczenia";
      tbKwotaDoRozliczenia.Size = new System.Drawing.Size(111, 21);
      tbKwotaDoRozliczenia.TabIndex = 5;
      tbKwotaDoRozliczenia.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      tbKwotaDoRozliczenia.TextChanged += new System.EventHandler(tbKwotaDoRozliczenia_TextChanged);

      lblIDODbiorcyInfo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
      lblIDODbiorcyInfo.ForeColor = System.Drawing.SystemColors.HotTrack;
      lblIDODbiorcyInfo.Location = new System.Drawing.Point(384, 8);
      lblIDODbiorcyInfo.Name = "lblIDODbiorcyInfo";
      lblIDODbiorcyInfo.Size = new System.Drawing.Size(692, 18);
      lblIDODbiorcyInfo.TabIndex = 3;
      lblIDODbiorcyInfo.Text = "...";

      tbIDKlienta.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsOnly;
      tbIDKlienta.AllowNegativeSign = false;
      tbIDKlienta.AutoSelectText = false;
      tbIDKlienta.FocusedBackColor = System.Drawing.Color.LemonChiffon;
      tbIDKlienta.FocusedForeColor = System.Drawing.Color.Black;
      tbIDKlienta.Location = new System.Drawing.Point(294, 5);
      tbIDKlienta.Name = "tbIDKlienta";
      tbIDKlienta.Size = new System.Drawing.Size(84, 21);
      tbIDKlienta.TabIndex = 2;
      tbIDKlienta.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      tbIDKlienta.Leave += new System.EventHandler(tbIDKlienta_Leave);

      btnIDKlienta.CausesValidation = false;
      btnIDKlienta.FlatAppearance.BorderSize = 0;
      btnIDKlienta.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      btnIDKlienta.Image = ((System.Drawing.Image)(resources.GetObject("btnIDKlienta.Image")));
      btnIDKlienta.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
      btnIDKlienta.Location = new System.Drawing.Point(168, 4);
      btnIDKlienta.Name = "btnIDKlienta";
      btnIDKlienta.Size = new System.Drawing.Size(120, 23);
      btnIDKlienta.TabIndex = 1;
      btnIDKlienta.TabStop = false;
      btnIDKlienta.Text = "&Klient";
      btnIDKlienta.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      btnIDKlienta.UseVisualStyleBackColor = true;
      btnIDKlienta.Click += new System.EventHandler(btnIDKlienta_Click);

      lblWindowsInfo.AutoSize = true;
      lblWindowsInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      lblWindowsInfo.ForeColor = System.Drawing.Color.Navy;
      lblWindowsInfo.Location = new System.Drawing.Point(3, 5);
      lblWindowsInfo.Name = "lblWindowsInfo";
      lblWindowsInfo.Size = new System.Drawing.Size(159, 20);
      lblWindowsInfo.TabIndex = 0;
      lblWindowsInfo.Text = "Rozliczenie klienta";

      dgMain.AllowUserToAddRows = false;
      dgMain.AllowUserToDeleteRows = false;
      dgMain.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
      dgMain.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            dgcTyp,
            dgcFaktura,
            dgcDataWystawienia,
            dgcTerminZaplaty,
            dgcPrzeterminowane,
            dgcDoZaplZob,
            dgcDoZaplNal,
            dgcRozliczono,
            dgcBtn});
      dgMain.ContextMenuStrip = cmsOpcje;
      dgMain.Dock = System.Windows.Forms.DockStyle.Fill;
      dgMain.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
      dgMain.Location = new System.Drawing.Point(0, 172);
      dgMain.Name = "dgMain";
      dgMain.RowHeadersVisible = false;
      dgMain.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
      dgMain.Size = new System.Drawing.Size(1104, 361);
      dgMain.StandardTab = true;
      dgMain.TabIndex = 2;
      dgMain.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(dgMain_CellValueChanged);
      dgMain.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(dgMain_CellDoubleClick);
      dgMain.RowPrePaint += new System.Windows.Forms.DataGridViewRowPrePaintEventHandler(dgMain_RowPrePaint);
      dgMain.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(dgMain_CellFormatting);
      dgMain.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(dgMain_CellClick);
      dgMain.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(dgMain_EditingControlShowing);
      dgMain.SelectionChanged += new System.EventHandler(dgMain_SelectionChanged);

      dgcTyp.DataPropertyName = "Typ";
      dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
      dgcTyp.DefaultCellStyle = dataGridViewCellStyle1;
      dgcTyp.HeaderText = "Typ";
      dgcTyp.Name = "dgcTyp";
      dgcTyp.ReadOnly = true;
      dgcTyp.Width = 40;

      dgcFaktura.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
      dgcFaktura.DataPropertyName = "Dokument";
      dgcFaktura.HeaderText = "Nr faktury";
      dgcFaktura.MinimumWidth = 160;
      dgcFaktura.Name = "dgcFaktura";
      dgcFaktura.ReadOnly = true;

      dgcDataWystawienia.DataPropertyName = "DataDok";
      dgcDataWystawienia.HeaderText = "Data wystawienia";
      dgcDataWystawienia.MinimumWidth = 80;
      dgcDataWystawienia.Name = "dgcDataWystawienia";
      dgcDataWystawienia.ReadOnly = true;
      dgcDataWystawienia.Width = 80;

      dgcTerminZaplaty.DataPropertyName = "TerminZaplaty";
      dgcTerminZaplaty.HeaderText = "Termin zapł.";
      dgcTerminZaplaty.MinimumWidth = 80;
      dgcTerminZaplaty.Name = "dgcTerminZaplaty";
      dgcTerminZaplaty.ReadOnly = true;
      dgcTerminZaplaty.Width = 80;

      dgcPrzeterminowane.DataPropertyName = "Przeterminowane";
      dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
      dgcPrzeterminowane.DefaultCellStyle = dataGridViewCellStyle2;
      dgcPrzeterminowane.HeaderText = "Po terminie";
      dgcPrzeterminowane.MinimumWidth = 60;
      dgcPrzeterminowane.Name = "dgcPrzeterminowane";
      dgcPrzeterminowane.ReadOnly = true;
      dgcPrzeterminowane.Width = 60;

      dgcDoZaplZob.DataPropertyName = "DoZaplZob";
      dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
      dataGridViewCellStyle3.Format = "N2";
      dgcDoZaplZob.DefaultCellStyle = dataGridViewCellStyle3;
      dgcDoZaplZob.HeaderText = "Zobowiązanie";
      dgcDoZaplZob.MinimumWidth = 90;
      dgcDoZaplZob.Name = "dgcDoZaplZob";
      dgcDoZaplZob.ReadOnly = true;
      dgcDoZaplZob.Width = 90;

      dgcDoZaplNal.DataPropertyName = "DoZaplNal";
      dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
      dataGridViewCellStyle4.Format = "N2";
      dgcDoZaplNal.DefaultCellStyle = dataGridViewCellStyle4;
      dgcDoZaplNal.HeaderText = "Należność";
      dgcDoZaplNal.MinimumWidth = 90;
      dgcDoZaplNal.Name = "dgcDoZaplNal";
      dgcDoZaplNal.ReadOnly = true;
      dgcDoZaplNal.Width = 90;

      dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
      dataGridViewCellStyle5.Format = "N2";
      dgcRozliczono.DefaultCellStyle = dataGridViewCellStyle5;
      dgcRozliczono.HeaderText = "Do rozliczenia";
      dgcRozliczono.Name = "dgcRozliczono";

      dgcBtn.HeaderText = "+/-";
      dgcBtn.Image = ((System.Drawing.Image)(resources.GetObject("dgcBtn.Image")));
      dgcBtn.Name = "dgcBtn";
      dgcBtn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
      dgcBtn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
      dgcBtn.Width = 30;

      cmsOpcje.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            cmsMnu_RozliczAutomatycznie,
            cmsMnu_WyzerujRozliczenie,
            cmsMnu_RozliczZaznaczone});
      cmsOpcje.Name = "cmsOpcje";
      cmsOpcje.Size = new System.Drawing.Size(192, 70);

      cmsMnu_RozliczAutomatycznie.Name = "cmsMnu_RozliczAutomatycznie";
      cmsMnu_RozliczAutomatycznie.Size = new System.Drawing.Size(191, 22);
      cmsMnu_RozliczAutomatycznie.Text = "Rozlicz automatycznie";
      cmsMnu_RozliczAutomatycznie.Click += new System.EventHandler(cmsMnu_RozliczAutomatycznie_Click);

      cmsMnu_WyzerujRozliczenie.Name = "cmsMnu_WyzerujRozliczenie";
      cmsMnu_WyzerujRozliczenie.Size = new System.Drawing.Size(191, 22);
      cmsMnu_WyzerujRozliczenie.Text = "Wyzeruj rozliczenie";
      cmsMnu_WyzerujRozliczenie.Click += new System.EventHandler(cmsMnu_WyzerujRozliczenie_Click);

      cmsMnu_RozliczZaznaczone.Name = "cmsMnu_RozliczZaznaczone";
      cmsMnu_RozliczZaznaczone.Size = new System.Drawing.Size(191, 22);
      cmsMnu_RozliczZaznaczone.Text = "Rozlicz zaznaczone";
      cmsMnu_RozliczZaznaczone.Click += new System.EventHandler(cmsMnu_RozliczZaznaczone_Click);

      bindingNavi.AddNewItem = null;
      bindingNavi.CountItem = bindingNavigatorCount;
      bindingNavi.CountItemFormat = "z {0}";
      bindingNavi.DeleteItem = null;
      bindingNavi.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            bindingNaviMoveFirst,
            sep1,
            bindingNaviMovePrevious,
            bindingNaviPosition,
            bindingNavigatorCount,
            sep2,
            bindingNaviMoveNext,
            bindingNavigatorMoveLastItem,
            sep3,
            btnRozlicz,
            btnExit,
            sep6});
      bindingNavi.Location = new System.Drawing.Point(0, 147);
      bindingNavi.MoveFirstItem = bindingNaviMoveFirst;
      bindingNavi.MoveLastItem = bindingNavigatorMoveLastItem;
      bindingNavi.MoveNextItem = bindingNaviMoveNext;
      bindingNavi.MovePreviousItem = bindingNaviMovePrevious;
      bindingNavi.Name = "bindingNavi";
      bindingNavi.PositionItem = bindingNaviPosition;
      bindingNavi.Size = new System.Drawing.Size(1104, 25);
      bindingNavi.TabIndex = 1;
      bindingNavi.Text = "Nawigacja";

      bindingNavigatorCount.Name = "bindingNavigatorCount";
      bindingNavigatorCount.Size = new System.Drawing.Size(29, 22);
      bindingNavigatorCount.Text = "z {0}";
      bindingNavigatorCount.ToolTipText = "Całkowita liczba rekordów";

      bindingNaviMoveFirst.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
      bindingNaviMoveFirst.Image = ((System.Drawing.Image)(resources.GetObject("bindingNaviMoveFirst.Image")));
      bindingNaviMoveFirst.Name = "bindingNaviMoveFirst";
      bindingNaviMoveFirst.RightToLeftAutoMirrorImage = true;
      bindingNaviMoveFirst.Size = new System.Drawing.Size(23, 22);
      bindingNaviMoveFirst.Text = "Pierwszy rekord";

      sep1.Name = "sep1";
      sep1.Size = new System.Drawing.Size(6, 25);

      bindingNaviMovePrevious.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
      bindingNaviMovePrevious.Image = ((System.Drawing.Image)(resources.GetObject("bindingNaviMovePrevious.Image")));
      bindingNaviMovePrevious.Name = "bindingNaviMovePrevious";
      bindingNaviMovePrevious.RightToLeftAutoMirrorImage = true;
      bindingNaviMovePrevious.Size = new System.Drawing.Size(23, 22);
      bindingNaviMovePrevious.Text = "Poprzedni rekord";

      bindingNaviPosition.AccessibleName = "Position";
      bindingNaviPosition.AutoSize = false;
      bindingNaviPosition.Name = "bindingNaviPosition";
      bindingNaviPosition.Size = new System.Drawing.Size(58, 23);
      bindingNaviPosition.Text = "0";
      bindingNaviPosition.ToolTipText = "Bieżąca pozycja";

      sep2.Name = "sep2";
      sep2.Size = new System.Drawing.Size(6, 25);

      bindingNaviMoveNext.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
      bindingNaviMoveNext.Image = ((System.Drawing.Image)(resources.GetObject("bindingNaviMoveNext.Image")));
      bindingNaviMoveNext.Name = "bindingNaviMoveNext";
      bindingNaviMoveNext.RightToLeftAutoMirrorImage = true;
      bindingNaviMoveNext.Size = new System.Drawing.Size(23, 22);
      bindingNaviMoveNext.Text = "Następny rekord";
      bindingNaviMoveNext.ToolTipText = "Następny rekord";

      bindingNavigatorMoveLastItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
      bindingNavigatorMoveLastItem.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorMoveLastItem.Image")));
      bindingNavigatorMoveLastItem.Name = "bindingNavigatorMoveLastItem";
      bindingNavigatorMoveLastItem.RightToLeftAutoMirrorImage = true;
      bindingNavigatorMoveLastItem.Size = new System.Drawing.Size(23, 22);
      bindingNavigatorMoveLastItem.Text = "Ostatni rekord";

      sep3.Name = "sep3";
      sep3.Size = new System.Drawing.Size(6, 25);

      btnRozlicz.Image = ((System.Drawing.Image)(resources.GetObject("btnRozlicz.Image")));
      btnRozlicz.ImageTransparentColor = System.Drawing.Color.Magenta;
      btnRozlicz.Name = "btnRozlicz";
      btnRozlicz.Size = new System.Drawing.Size(116, 22);
      btnRozlicz.Text = "&Zapisz rozliczone";
      btnRozlicz.ToolTipText = "Klawisz, Enter lub podwójne kliknięcie wybiera magazyn";
      btnRozlicz.Click += new System.EventHandler(btnRozlicz_Click);

      btnExit.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
      btnExit.Image = ((System.Drawing.Image)(resources.GetObject("btnExit.Image")));
      btnExit.ImageTransparentColor = System.Drawing.Color.Magenta;
      btnExit.Name = "btnExit";
      btnExit.Size = new System.Drawing.Size(23, 22);
      btnExit.Text = "Zamknij okno";
      btnExit.Click += new System.EventHandler(btnExit_Click);

      sep6.Name = "sep6";
      sep6.Size = new System.Drawing.Size(6, 25);

      errorProv.ContainerControl = this;

      AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
      AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      ClientSize = new System.Drawing.Size(1104, 533);
      Controls.Add(dgMain);
      Controls.Add(bindingNavi);
      Controls.Add(panTopInfo);
      Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      KeyPreview = true;
      MaximizeBox = false;
      MaximumSize = new System.Drawing.Size(1120, 710);
      MinimizeBox = false;
      Name = "F_JK_BankiWlasne_RejSzcz_Rozlicz";
      ShowIcon = false;
      StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
      Text = "Rozlicz klienta";
      Shown += new System.EventHandler(F_JK_BankiWlasne_RejSzcz_Rozlicz_Shown);
      FormClosed += new System.Windows.Forms.FormClosedEventHandler(F_JK_BankiWlasne_RejSzcz_Rozlicz_FormClosed);
      FormClosing += new System.Windows.Forms.FormClosingEventHandler(F_JK_BankiWlasne_RejSzcz_Rozlicz_FormClosing);
      KeyDown += new System.Windows.Forms.KeyEventHandler(F_JK_BankiWlasne_RejSzcz_Rozlicz_KeyDown);
      panTopInfo.ResumeLayout(false);
      panTopInfo.PerformLayout();
      groupBox1.ResumeLayout(false);
      groupBox1.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(dgMain)).EndInit();
      cmsOpcje.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(bindingNavi)).EndInit();
      bindingNavi.ResumeLayout(false);
      bindingNavi.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(errorProv)).EndInit();
      ResumeLayout(false);
      PerformLayout();
    }
    #endregion
  }
}
