/*
 * Shows stock items in a grid and lets the user pick rows, which are handed back to the caller
 * through ListaPozycji and WybranoPozycje. The caller sets the mode, supplier, warehouse, WK and
 * index before showing the form. Load fills the warehouse and WK lists, and Shown applies saved
 * settings and runs the first LoadData. Each combo change, refresh key or button then reruns
 * LoadData, which builds one of three SQL queries and binds the result through a fresh
 * BindingSource. A pick copies the selected rows into a new table and closes the form, and a user
 * close only hides it, so one instance can be shown again and again.
 */
using lanroVio;
using gnCommonControls;
using Microsoft.Data.SqlClient;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Windows.Forms.Layout;

#nullable disable
namespace TorsaTec
{
  public class F_StanyMag_Wybor : Form
  {
    private IContainer components;
    private Panel panTop;
    private ComboBox cbCoPokazac;
    private gnComboBoxCtrlEx cbMagazyn;
    private ComboBox cbWK;
    private Label lblJM;
    private DataGridView dgMain;
    private BindingNavigator bindingNavi;
    private ToolStripLabel bindingNavigatorCount;
    private ToolStripButton bindingNaviMoveFirst;
    private ToolStripSeparator sep1;
    private ToolStripButton bindingNaviMovePrevious;
    private ToolStripTextBox bindingNaviPosition;
    private ToolStripSeparator sep2;
    private ToolStripButton bindingNaviMoveNext;
    private ToolStripButton bindingNavigatorMoveLastItem;
    private ToolStripSeparator sep3;
    private ToolStripButton btnFilter;
    private ToolStripButton btnExportToCSV;
    private ToolStripSeparator sep5;
    private ToolStripButton btnExit;
    private ToolStripSeparator sep6;
    private ToolStripButton btnRefresh;
    private ToolStripSeparator toolStripSeparator1;
    private ToolStripDropDownButton btnGridSetting;
    private ToolStripButton btnWybierz;
    private DataGridViewTextBoxColumn dgcWK;
    private DataGridViewTextBoxColumn dgcIndeks;
    private DataGridViewTextBoxColumn dgcKodKreskowy;
    private DataGridViewTextBoxColumn dgcNazwa;
    private DataGridViewTextBoxColumn dgcOpis;
    private DataGridViewTextBoxColumn dgcStan;
    private DataGridViewTextBoxColumn dgcJM;
    private DataGridViewTextBoxColumn dgcZapas_Min;
    private DataGridViewTextBoxColumn dgcZapas_Max;
    private DataGridViewTextBoxColumn dgcCenaEwid;
    private DataGridViewTextBoxColumn dgcNr_Katalog;
    private DataGridViewTextBoxColumn dgcSzerokosc;
    private DataGridViewTextBoxColumn dgcDlugosc;
    private DataGridViewTextBoxColumn dgcWysokosc;
    private BindingSource bs = new BindingSource();
    private DataTable dt = new DataTable();
    private DataTable tslKartMag = new DataTable();
    private DataTable tslMagazyn = new DataTable();
    private DataTable tblOkresySpraw = new DataTable();
    private DataTable listaPozycji = new DataTable();
    private readonly FormSettingStore frmSettings;
    /// <summary>
    /// Warehouse to preselect. It stays -1 (none) unless the constructor reads a saved value or
    /// SetNrMag sets one.
    /// </summary>
    private short iMagazyn = -1;
    /// <summary>
    /// WK that Shown preselects; -1 leaves the WK list on its default entry.
    /// </summary>
    private short iWK = -1;
    /// <summary>
    /// Index that Shown moves to after the first load; an empty string means no positioning and no
    /// change of the show filter.
    /// </summary>
    private string sIndeks = string.Empty;
    /// <summary>
    /// Party id put into the oferty query (as IDOdbiorcy) and the zamowienie query (as IDDostawcy);
    /// the magazyn queries do not use it.
    /// </summary>
    private int _IDDostawcy = -1;
    /// <summary>
    /// Names of the grid columns the user has hidden, each followed by a semicolon, e.g.
    /// "dgcOpis;dgcDlugosc;", stored under the key dgMainColumns2Hide.
    /// </summary>
    private string columns2hide = string.Empty;
    /// <summary>
    /// If it is never set it holds magazyn, the enum's first value.
    /// </summary>
    private F_StanyMag_Wybor.TypDanych _typDanych;
    private SqlDataAdapter da;
    /// <summary>
    /// True only after a pick copied at least one row; it is cleared each time the form becomes
    /// visible.
    /// </summary>
    private bool wybranoPozycje;

    public F_StanyMag_Wybor()
    {
      this.InitializeComponent();
      this.dgMain.DataSource = (object) this.bs;
      // Only the designer columns show, through their DataPropertyName, yet the query's VAT column
      // stays in each row, so ChooseIt can still read it.
      this.dgMain.AutoGenerateColumns = false;
      CommonInfo.DataGridDoubleBuffered(this.dgMain, true);
      // The headers are aligned to match the right-aligned N2/N3 cell styles set in
      // InitializeComponent.
      this.dgcStan.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
      this.dgcZapas_Max.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
      this.dgcZapas_Min.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
      this.dgcSzerokosc.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
      this.dgcWysokosc.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
      this.dgcDlugosc.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
      this.dgcJM.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
      this.dgcWK.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
      // Settings are keyed by the form's Name, so every instance of this form shares the stored
      // warehouse and the hidden-column list.
      this.frmSettings = new FormSettingStore(this.Name);
      // Takes the last used warehouse, or the current context id when none is stored; a value that
      // Convert.ToInt16 rejects is ignored and iMagazyn stays -1.
      try
      {
        this.iMagazyn = Convert.ToInt16(this.frmSettings.GetSettingValue("NrMag", ((short) CommonInfo.CurrentIDContext).ToString()));
      }
      catch
      {
      }
      // This needs frmSettings, which is created just above, to read the hidden-column list.
      this.DataGridColumnSelector();
    }

    /// <summary>
    /// These setters are write-only and must be used before the form is shown, because Load and
    /// Shown read the fields.
    /// </summary>
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
    public F_StanyMag_Wybor.TypDanych SetTypDanych
    {
      set => this._typDanych = value;
    }

    [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
    public short SetNrMag
    {
      // The constructor runs before any setter, so a value set here replaces the warehouse read
      // from the settings.
      set => this.iMagazyn = value;
    }

    [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
    public short SetWK
    {
      set => this.iWK = value;
    }

    [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
    public string SetIndeks
    {
      set => this.sIndeks = value;
    }

    [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
    public int IDDostawcy
    {
      get => this._IDDostawcy;
      set => this._IDDostawcy = value;
    }

    /// <summary>
    /// This table is replaced by every pick and whenever the form becomes visible, so read it after
    /// the form hides and before it is shown again.
    /// </summary>
    public DataTable ListaPozycji => this.listaPozycji;

    public bool WybranoPozycje => this.wybranoPozycje;

    private void OpenDictionaries()
    {
      // The NULL row is labelled "all" and sorts among the names by that label. Its value reaches
      // LoadData as DBNull, which means no WK filter.
      string SQLQuery1 = "(SELECT NULL AS WK, ' - wszystkie - ' AS Nazwa UNION ALL select WK, Nazwa from tslKartMag) ORDER BY Nazwa";
      if (CommonInfo.OpenSQLDataTable(SQLQuery1, out this.tslKartMag, false))
      {
        this.cbWK.DisplayMember = "Nazwa";
        this.cbWK.ValueMember = "WK";
        this.cbWK.DataSource = (object) this.tslKartMag;
      }
      string SQLQuery2 = "select Nr_Mag, Nazwa from tslMagazyn";
      // A User login sees only the warehouses whose number appears as SubModID in access rows with
      // Dostep=1 for this login and module. Quotes in both names are doubled, so the values stay
      // inside their SQL literals.
      if (CommonInfo.LoginType == TypesOfLogin.User)
        SQLQuery2 += $" WHERE Nr_Mag IN (select SubModID from toolSysAppsAccess SAA\r\n                                                        INNER JOIN toolsysLicencja LIC ON LIC.IDMod = SAA.IDMod\r\n                                                        INNER JOIN toolSysUzytkownicy UZ ON UZ.ID = SAA.IDLog\r\n                                                        WHERE UZ.Login='{CommonInfo.LoginName?.Replace("'", "''")}' AND NazwaMod = '{CommonInfo.ModuleName?.Replace("'", "''")}' AND Dostep=1) ORDER BY Nazwa";
      else
        SQLQuery2 += " ORDER BY Nazwa";
      // If this query fails, cbMagazyn stays unbound with no selection, and LoadData then shows an
      // empty grid.
      if (!CommonInfo.OpenSQLDataTable(SQLQuery2, out this.tslMagazyn, false))
        return;
      this.cbMagazyn.DisplayMember = "Nazwa";
      this.cbMagazyn.ValueMember = "Nr_Mag";
      this.cbMagazyn.DisplayMemberColList = new string[2]
      {
        "Nazwa",
        "Nr_Mag"
      };
      this.cbMagazyn.DataSource = (object) this.tslMagazyn;
      // If iMagazyn is not in the list (e.g. -1), nothing is selected and the grid stays empty
      // until the user picks a warehouse.
      this.cbMagazyn.SelectedValue = (object) this.iMagazyn;
    }

    /// <summary>
    /// Each call makes a new BindingSource and DataTable, so a FilterIt filter and the current
    /// position are dropped. The grid and navigator are rebound at the end even when no warehouse
    /// is selected. In the query text, {0} is the warehouse number, {1} the WK condition in str1,
    /// and {2} the extra clause in str2, all filled by string.Format.
    /// </summary>
    public void LoadData()
    {
      this.bs = new BindingSource();
      this.dt = new DataTable();
      if (this.cbMagazyn.SelectedItem != null)
      {
        try
        {
          string str1 = string.Empty;
          string str2 = string.Empty;
          string SQLQueryText;
          // Rows come from price offers for _IDDostawcy, and stock is summed per item from
          // warehouse document lines with no ID_Dostawy. str2 holds {0} and {1} itself, so it is
          // added to the query text and formatted with it, then emptied so {2} gets nothing.
          if (this._typDanych == F_StanyMag_Wybor.TypDanych.oferty)
          {
            if (this.cbWK.SelectedValue != DBNull.Value)
              str1 = "AND OK.WK=" + Convert.ToInt16(this.cbWK.SelectedValue).ToString();
            // ISNULL counts an item without stock lines as zero: "tylko zerowe" keeps such an item
            // and "<>0" drops it.
            str2 = "AND ISNULL((SELECT SUM(DS.Stan) FROM tblDokMag DM \r\n\t\t                            INNER JOIN tblDokMagSzcz DS ON DS.ID_DokMag = DM.ID\r\n\t\t                            WHERE DM.Nr_Mag={0} AND DS.ID_Dostawy IS NULL AND DS.WK=OK.WK AND DS.Indeks=OK.Indeks {1}\r\n\t\t                            GROUP BY DS.WK, DS.Indeks \r\n\t\t                            ),0)";
            switch (this.cbCoPokazac.SelectedIndex)
            {
              case 0:
                str2 += "<>0";
                break;
              case 1:
                str2 += "<ISNULL(KO.Zapas_Min,0)";
                break;
              case 2:
                str2 += "=0";
                break;
              default:
                // Index 3 ("wszystkie") adds no stock condition.
                str2 = string.Empty;
                break;
            }
            // Take warehouse 3 and WK 5: {0} becomes 3 and both {1} become "AND OK.WK=5", which
            // limits both the offer rows and the stock subquery.
            SQLQueryText = "select OK.Wk, OK.Indeks, KO.KodKreskowy, KO.Nazwa, KO.Opis,  \r\n\t\t                            (SELECT SUM(DS.Stan) FROM tblDokMag DM \r\n\t\t                            INNER JOIN tblDokMagSzcz DS ON DS.ID_DokMag = DM.ID\r\n\t\t                            WHERE DM.Nr_Mag={0} AND DS.ID_Dostawy IS NULL AND DS.WK=OK.WK AND DS.Indeks=OK.Indeks {1}\r\n\t\t                            GROUP BY DS.WK, DS.Indeks \r\n\t\t                            ) AS Stan,\r\n\t\t                            KO.Zapas_Min, KO.Zapas_Max, KO.JM, KO.Nr_Katalog, KO.Szerokosc, KO.Dlugosc, KO.Wysokosc, OK.Cena AS CenaEwid, KO.VAT from tblOfertyCenowe OK\r\n                                    INNER JOIN tblKartOp KO ON KO.WK=OK.WK AND KO.Indeks = OK.Indeks WHERE OK.IDOdbiorcy=" + this._IDDostawcy.ToString() + " {1} " + str2;
            str2 = string.Empty;
          }
          else if (this._typDanych == F_StanyMag_Wybor.TypDanych.magazyn)
          {
            if (this.cbWK.SelectedValue != DBNull.Value)
              str1 = "AND KO.WK=" + Convert.ToInt16(this.cbWK.SelectedValue).ToString();
            // Load adds index 4 only in this mode. It uses the tblKartOp query below, whose OUTER
            // APPLYs keep items with no movements in the warehouse, with a NULL stock. The other
            // indexes start from document lines, so they list only items with movements, and
            // HAVING filters on the summed stock.
            if (this.cbCoPokazac.SelectedIndex != 4)
            {
              switch (this.cbCoPokazac.SelectedIndex)
              {
                case 0:
                  str2 = "HAVING SUM(DS.Stan)<>0";
                  break;
                case 1:
                  str2 += "HAVING SUM(DS.Stan)<ISNULL(KO.Zapas_Min,0)";
                  break;
                case 2:
                  str2 = "HAVING SUM(DS.Stan)=0";
                  break;
                default:
                  str2 = string.Empty;
                  break;
              }
              // CROSS APPLY takes CenaEwid from the newest document line (DataWystawienia DESC)
              // for the same item and warehouse. An item whose lines all carry ID_Dostawy has no
              // such row and drops out.
              SQLQueryText = "SELECT DS.Wk, DS.Indeks, KO.KodKreskowy, KO.Nazwa, KO.Opis, SUM(DS.Stan) AS Stan, KO.Zapas_Min, KO.Zapas_Max, KO.JM, KO.Nr_Katalog, KO.Szerokosc, KO.Dlugosc, KO.Wysokosc, tabCen.CenaEwid AS CenaEwid, KO.VAT FROM tblDokMagSzcz DS\r\n                                    INNER JOIN tblDokMag DM ON DM.ID = DS.ID_DokMag\r\n                                    INNER JOIN tblKartOp KO ON KO.WK = DS.WK AND KO.Indeks=DS.Indeks\r\n                                    CROSS APPLY\r\n                                            (\r\n                                            SELECT TOP 1 DSS.CenaEwid\r\n                                            FROM    tblDokMag DSM\r\n\t\t                                    INNER JOIN tblDokMagSzcz DSS ON DSS.ID_DokMag = DSM.ID\r\n                                            WHERE DSM.Nr_Mag = DM.Nr_Mag AND DSS.WK = DS.WK AND DSS.Indeks=DS.Indeks AND DSS.ID_Dostawy IS NULL\r\n\t\t                                    ORDER BY DataWystawienia DESC\r\n                                            ) tabCen\r\n                                    WHERE DM.Nr_Mag={0} AND DS.ID_Dostawy IS NULL {1}\r\n                                    GROUP BY DS.WK, DS.Indeks, KO.KodKreskowy, KO.Nazwa, KO.Opis, KO.Zapas_Min, KO.Zapas_Max, KO.JM, KO.Nr_Katalog, KO.Szerokosc, KO.Dlugosc, KO.Wysokosc, tabCen.CenaEwid, KO.VAT {2}";
            }
            else
              SQLQueryText = "SELECT KO.Wk, KO.Indeks, KO.KodKreskowy, KO.Nazwa, KO.Opis, tabStan.Stan, KO.Zapas_Min, KO.Zapas_Max, KO.JM, KO.Nr_Katalog, KO.Szerokosc, KO.Dlugosc, KO.Wysokosc, tabCen.CenaEwid, KO.VAT FROM tblKartOp KO\r\n                                    OUTER APPLY\r\n                                            (\r\n                                            SELECT TOP 1 DSS.CenaEwid\r\n                                            FROM    tblDokMag DSM\r\n\t\t                                    INNER JOIN tblDokMagSzcz DSS ON DSS.ID_DokMag = DSM.ID\r\n                                            WHERE DSM.Nr_Mag = {0} AND DSS.WK = KO.WK AND DSS.Indeks=KO.Indeks AND DSS.ID_Dostawy IS NULL\r\n\t\t                                    ORDER BY DataWystawienia DESC\r\n                                            ) tabCen\r\n\t\t\t\t\t\t\t\t\tOUTER APPLY \r\n\t\t\t\t\t\t\t\t\t(\r\n\t\t\t\t\t\t\t\t\t\tSELECT SUM(Stan) AS Stan FROM tblDokMag DM\r\n\t\t\t\t\t\t\t\t\t\tINNER JOIN tblDokMagSzcz DS ON DS.ID_DokMag = DM.ID \r\n\t\t\t\t\t\t\t\t\t\tWHERE DM.Nr_Mag={0} AND DS.WK = KO.WK AND DS.Indeks=KO.Indeks AND DS.ID_Dostawy IS NULL\r\n\t\t\t\t\t\t\t\t\t) tabStan\r\nWHERE 1=1 {1} {2}\r\nGROUP BY KO.WK, KO.Indeks, KO.KodKreskowy, KO.Akronim, KO.Nazwa, KO.Opis, tabStan.Stan, KO.Grupa, KO.Typ, KO.RodzajTowaru, KO.JM, KO.Nr_Katalog, KO.Zapas_Min,KO.Zapas_Max, KO.Szerokosc, KO.Dlugosc, KO.Wysokosc, tabCen.CenaEwid, KO.VAT";
          }
          else
          {
            // The zamowienie mode, and any value other than the two above, reads own orders placed
            // with _IDDostawcy. ROW_NUMBER keeps the newest order line per WK and Indeks, so
            // CenaEwid is the last ordered CenaReal.
            if (this.cbWK.SelectedValue != DBNull.Value)
              str1 = "AND ZS.WK=" + Convert.ToInt16(this.cbWK.SelectedValue).ToString();
            // This condition follows "WHERE tab.RowNO = 1" and holds {0}, which is filled in when
            // the whole text is formatted.
            str2 = " AND (SELECT SUM(DS.Stan) FROM tblDokMag DM \r\n\t\t                            INNER JOIN tblDokMagSzcz DS ON DS.ID_DokMag = DM.ID\r\n\t\t                            WHERE DM.Nr_Mag={0} AND DS.ID_Dostawy IS NULL AND DS.WK=tab.WK AND DS.Indeks=tab.Indeks \r\n\t\t                            GROUP BY DS.WK, DS.Indeks \r\n\t\t                            )";
            // As in the other modes, index 0 keeps items with nonzero stock, index 1 those below
            // their minimum and index 2 those with zero stock; "all" applies no stock filter. The
            // subquery has no ISNULL, so an item with no stock rows gives NULL and fails the tests.
            switch (this.cbCoPokazac.SelectedIndex)
            {
              case 0:
                str2 += "<>0";
                break;
              case 1:
                str2 += "<ISNULL(tab.Zapas_Min,0)";
                break;
              case 2:
                str2 += "=0";
                break;
              default:
                str2 = string.Empty;
                break;
            }
            SQLQueryText = "SELECT *, \r\n                                (SELECT SUM(DS.Stan) FROM tblDokMag DM \r\n\t\t                                                            INNER JOIN tblDokMagSzcz DS ON DS.ID_DokMag = DM.ID\r\n\t\t                                                            WHERE DM.Nr_Mag={0} AND DS.ID_Dostawy IS NULL AND DS.WK=tab.WK AND DS.Indeks=tab.Indeks \r\n\t\t                                                            GROUP BY DS.WK, DS.Indeks \r\n\t\t                                                            ) AS Stan\r\n                                FROM \r\n                                (\r\n                                select\tROW_NUMBER() OVER(PARTITION BY ZS.WK, ZS.Indeks ORDER BY ZW.DataZam DESC) AS RowNO,\r\n\t\t                                ZS.WK, ZS.Indeks, KO.KodKreskowy, KO.Nazwa, KO.Opis, KO.Zapas_Min, KO.Zapas_Max, KO.JM, KO.Nr_Katalog, KO.Szerokosc, KO.Dlugosc, KO.Wysokosc, \r\n\t\t                                ZS.CenaReal AS CenaEwid, KO.VAT from tblZamowieniaWlasne ZW\r\n                                INNER JOIN tblZamowieniaWlasneSzcz ZS ON ZS.uidMain = ZW.UID\r\n                                INNER JOIN tblKartOp KO ON KO.WK=ZS.Wk AND KO.Indeks=ZS.Indeks WHERE ZW.IDDostawcy=" + this._IDDostawcy.ToString() + "{1} ) tab WHERE tab.RowNO = 1 " + str2;
            str2 = string.Empty;
          }
          // str2 is empty here for oferty and zamowienie, so only the magazyn queries place
          // anything at {2}.
          SqlCommand SQLCommandObject = new SqlCommand(string.Format(SQLQueryText, (object) Convert.ToInt32(this.cbMagazyn.SelectedValue), (object) str1, (object) str2), CommonInfo.Conn);
          this.da = new SqlDataAdapter(SQLCommandObject);
          // AddWithKey also loads key information from the result schema into dt.
          this.da.MissingSchemaAction = MissingSchemaAction.AddWithKey;
          this.da.Fill(this.dt);
          this.bs.DataSource = (object) this.dt;
        }
        catch (SqlException ex)
        {
          // Only SqlException is caught, and the grid is then bound to the empty table. Other
          // errors, such as a failed Convert, pass to the caller.
          int num = (int) MessageBox.Show(((Exception) ex).Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Hand);
        }
      }
      this.dgMain.DataSource = (object) this.bs;
      this.bindingNavi.BindingSource = this.bs;
    }

    /// <summary>
    /// The filter string from the dialog is set on bs whatever the dialog result, and the next
    /// LoadData discards it along with the old BindingSource.
    /// </summary>
    private void FilterIt()
    {
      F_FilterBuilderForm filterBuilderForm = new F_FilterBuilderForm((FilterDefinition[]) FilterDefinition.Builder().AddString("Indeks", "Indeks").AddString("Nazwa", "Nazwa").AddString("KodKreskowy", "Kod kreskowy"));
      filterBuilderForm.DefaultField = "Nazwa";
      // TopMost keeps the dialog above this form, which is TopMost itself.
      filterBuilderForm.Location = new Point(this.Location.X + 20, this.Location.Y + 20);
      filterBuilderForm.TopMost = true;
      int num = (int) filterBuilderForm.ShowDialog();
      this.bs.Filter = filterBuilderForm.GetFiter();
    }

    /// <summary>
    /// Builds a new four-column table with one row per selected grid row, in SelectedRows order.
    /// Three selected rows give three rows and WybranoPozycje true; none give an empty table and
    /// false. The form closes either way.
    /// </summary>
    private void ChooseIt()
    {
      this.listaPozycji = new DataTable();
      DataColumn column1 = new DataColumn("WK", typeof (short));
      this.listaPozycji.Columns.Add(column1);
      DataColumn column2 = new DataColumn("Indeks", typeof (string));
      this.listaPozycji.Columns.Add(column2);
      DataColumn column3 = new DataColumn("CenaEwid", typeof (Decimal));
      this.listaPozycji.Columns.Add(column3);
      DataColumn column4 = new DataColumn("VAT", typeof (string));
      this.listaPozycji.Columns.Add(column4);
      for (int index = 0; index < this.dgMain.SelectedRows.Count; ++index)
      {
        // A selected row with no bound item is skipped.
        if (this.dgMain.SelectedRows[index].DataBoundItem != null)
        {
          DataRowView dataBoundItem = (DataRowView) this.dgMain.SelectedRows[index].DataBoundItem;
          DataRow row1 = this.listaPozycji.NewRow();
          row1["WK"] = dataBoundItem["WK"];
          row1["Indeks"] = dataBoundItem["Indeks"];
          row1["CenaEwid"] = dataBoundItem["CenaEwid"];
          row1["VAT"] = dataBoundItem["VAT"];
          this.listaPozycji.Rows.Add(row1);
        }
      }
      this.wybranoPozycje = this.listaPozycji.Rows.Count > 0;
      this.Close();
    }

    /// <summary>
    /// Adds one checkable menu item for each of eight optional columns, with the column name in
    /// Tag. WK, Indeks, Nazwa, Stan, JM and CenaEwid cannot be hidden. Only the constructor calls
    /// it; a second call would add duplicate items.
    /// </summary>
    private void DataGridColumnSelector()
    {
      this.columns2hide = this.frmSettings.GetSettingValue((Form) this, "dgMainColumns2Hide", string.Empty);
      string[] strArray = new string[8]
      {
        "dgcKodKreskowy",
        "dgcOpis",
        "dgcNr_Katalog",
        "dgcZapas_Min",
        "dgcZapas_Max",
        "dgcDlugosc",
        "dgcSzerokosc",
        "dgcWysokosc"
      };
      for (int index = 0; index < strArray.Length; ++index)
      {
        ToolStripMenuItem toolStripMenuItem = new ToolStripMenuItem();
        toolStripMenuItem.Name = "dgmitm" + strArray[index];
        toolStripMenuItem.Tag = (object) strArray[index];
        toolStripMenuItem.Text = this.dgMain.Columns[strArray[index]].HeaderText;
        toolStripMenuItem.CheckOnClick = true;
        // Contains is a substring test against the whole saved list.
        if (this.columns2hide.Contains(strArray[index]))
        {
          toolStripMenuItem.Checked = false;
          this.dgMain.Columns[strArray[index]].Visible = false;
        }
        else
        {
          toolStripMenuItem.Checked = true;
          this.dgMain.Columns[strArray[index]].Visible = true;
        }
        toolStripMenuItem.Click += new EventHandler(this.tsmItm_Click);
        this.btnGridSetting.DropDownItems.Add((ToolStripItem) toolStripMenuItem);
      }
    }

    /// <summary>
    /// Rebuilds the whole list from the check state of every item and saves it at once. Unchecking
    /// Opis and Dlugosc gives "dgcOpis;dgcDlugosc;". The foreach cast holds because only
    /// DataGridColumnSelector adds items here.
    /// </summary>
    private void tsmItm_Click(object sender, EventArgs e)
    {
      this.dgMain.Columns[(string) ((ToolStripItem) (ToolStripMenuItem) sender).Tag].Visible = ((ToolStripMenuItem) sender).Checked;
      StringBuilder stringBuilder = new StringBuilder();
      foreach (ToolStripMenuItem dropDownItem in (ArrangedElementCollection) this.btnGridSetting.DropDownItems)
      {
        if (!dropDownItem.Checked)
          stringBuilder.Append((string) ((ToolStripItem) dropDownItem).Tag + ";");
      }
      this.columns2hide = stringBuilder.ToString();
      this.frmSettings.SetSettingValue((Form) this, "dgMainColumns2Hide", this.columns2hide);
    }

    private void F_StanyMag_Wybor_Load(object sender, EventArgs e)
    {
      // The Count < 5 test keeps the extra entry from being added twice.
      if (this._typDanych == F_StanyMag_Wybor.TypDanych.magazyn && this.cbCoPokazac.Items.Count < 5)
        this.cbCoPokazac.Items.Add((object) "wszystkie (również bez obrotów)");
      this.OpenDictionaries();
      // Setting SelectedIndex in code does not raise SelectionChangeCommitted, so no query runs
      // here; the first load happens in Shown.
      this.cbCoPokazac.SelectedIndex = 0;
    }

    private void F_StanyMag_Wybor_FormClosed(object sender, FormClosedEventArgs e)
    {
    }

    /// <summary>
    /// The order matters: settings are applied, WK is preselected, and the show filter switches to
    /// index 2 when sIndeks is set, all before the load, and positioning comes after it. bs.Find
    /// returns -1 when no row has that Indeks, and the position then stays as it was.
    /// </summary>
    private void F_StanyMag_Wybor_Shown(object sender, EventArgs e)
    {
      this.frmSettings.ApplySettings((Form) this);
      if ((int) this.iWK != -1)
        this.cbWK.SelectedValue = (object) this.iWK;
      if (this.sIndeks != string.Empty)
        this.cbCoPokazac.SelectedIndex = 2;
      this.LoadData();
      if (this.sIndeks != string.Empty)
      {
        int num = this.bs.Find("Indeks", (object) this.sIndeks);
        if (num >= 0)
          this.bs.Position = num;
      }
      if (this.dgMain.Rows.Count > 0)
        this.dgMain.Focus();
      else
        this.cbMagazyn.Focus();
    }

    /// <summary>
    /// KeyPreview lets the form see keys before its controls do. Keys missing from
    /// Parametry.accelHash pass through; any key found there is suppressed, even one that is not
    /// Exit, Filter or Refresh.
    /// </summary>
    private void F_StanyMag_Wybor_KeyDown(object sender, KeyEventArgs e)
    {
      AcceleratorKey key = new AcceleratorKey(e.KeyData);
      if (!Parametry.accelHash.ContainsKey((object) key))
        return;
      switch ((Accelerators) Parametry.accelHash[(object) e.KeyData])
      {
        case Accelerators.Exit:
          this.Close();
          break;
        case Accelerators.Filter:
          this.FilterIt();
          break;
        case Accelerators.Refresh:
          this.LoadData();
          break;
      }
      e.SuppressKeyPress = true;
    }

    private void cbMagazyn_SelectionChangeCommitted(object sender, EventArgs e)
    {
      if (this.cbMagazyn.SelectedItem != null)
        this.frmSettings.SetSettingValue("NrMag", Convert.ToInt16(this.cbMagazyn.SelectedValue).ToString());
      this.LoadData();
    }

    private void cbWK_SelectionChangeCommitted(object sender, EventArgs e) => this.LoadData();

    private void cbCoPokazac_SelectionChangeCommitted(object sender, EventArgs e) => this.LoadData();

    /// <summary>
    /// Settings are saved on every close. A close with reason UserClosing is cancelled and the form
    /// hidden, so the instance and ListaPozycji stay available to the caller; other reasons let it
    /// close.
    /// </summary>
    private void F_StanyMag_Wybor_FormClosing(object sender, FormClosingEventArgs e)
    {
      this.frmSettings.SaveSettings((Form) this);
      if (e.CloseReason != CloseReason.UserClosing)
        return;
      e.Cancel = true;
      this.Hide();
    }

    private void btnWybierz_Click(object sender, EventArgs e) => this.ChooseIt();

    /// <summary>
    /// The handler also fires on hide, which the early return skips. Each new show clears the
    /// previous pick, so an old result is not returned again.
    /// </summary>
    private void F_StanyMag_Wybor_VisibleChanged(object sender, EventArgs e)
    {
      if (!this.Visible)
        return;
      this.listaPozycji = new DataTable();
      this.wybranoPozycje = false;
      this.Text = "Lista pozycji - oferty";
    }

    private void dgMain_DoubleClick(object sender, EventArgs e) => this.ChooseIt();

    private void btnFilter_Click(object sender, EventArgs e) => this.FilterIt();

    private void btnExportToCSV_Click(object sender, EventArgs e)
    {
      CommonInfo.ExtractDatagridToCSV(this.dgMain, null, false, true, false, false);
    }

    private void btnExit_Click(object sender, EventArgs e) => this.Close();

    private void btnRefresh_Click(object sender, EventArgs e) => this.LoadData();

    protected override void Dispose(bool disposing)
    {
      if (disposing && this.components != null)
        this.components.Dispose();
      base.Dispose(disposing);
    }

    /// <summary>
    /// Designer layout and event wiring. FullRowSelect with the grid's default multi-selection lets
    /// ChooseIt take several rows, and the form's TopMost and KeyPreview settings are set here.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = (IContainer) new System.ComponentModel.Container();
      Label label1 = new Label();
      Label label2 = new Label();
      Label label3 = new Label();
      DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
      ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof (F_StanyMag_Wybor));
      DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
      DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
      DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
      DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
      DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
      DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
      DataGridViewCellStyle dataGridViewCellStyle8 = new DataGridViewCellStyle();
      DataGridViewCellStyle dataGridViewCellStyle9 = new DataGridViewCellStyle();
      DataGridViewCellStyle dataGridViewCellStyle10 = new DataGridViewCellStyle();
      DataGridViewCellStyle dataGridViewCellStyle11 = new DataGridViewCellStyle();
      DataGridViewCellStyle dataGridViewCellStyle12 = new DataGridViewCellStyle();
      this.panTop = new Panel();
      this.cbCoPokazac = new ComboBox();
      this.cbMagazyn = new gnComboBoxCtrlEx();
      this.cbWK = new ComboBox();
      this.lblJM = new Label();
      this.dgMain = new DataGridView();
      this.bindingNavi = new BindingNavigator(this.components);
      this.bindingNavigatorCount = new ToolStripLabel();
      this.bindingNaviMoveFirst = new ToolStripButton();
      this.sep1 = new ToolStripSeparator();
      this.bindingNaviMovePrevious = new ToolStripButton();
      this.bindingNaviPosition = new ToolStripTextBox();
      this.sep2 = new ToolStripSeparator();
      this.bindingNaviMoveNext = new ToolStripButton();
      this.bindingNavigatorMoveLastItem = new ToolStripButton();
      this.sep3 = new ToolStripSeparator();
      this.btnFilter = new ToolStripButton();
      this.btnExportToCSV = new ToolStripButton();
      this.toolStripSeparator1 = new ToolStripSeparator();
      this.btnGridSetting = new ToolStripDropDownButton();
      this.sep5 = new ToolStripSeparator();
      this.btnWybierz = new ToolStripButton();
      this.btnExit = new ToolStripButton();
      this.sep6 = new ToolStripSeparator();
      this.btnRefresh = new ToolStripButton();
      this.dgcWK = new DataGridViewTextBoxColumn();
      this.dgcIndeks = new DataGridViewTextBoxColumn();
      this.dgcKodKreskowy = new DataGridViewTextBoxColumn();
      this.dgcNazwa = new DataGridViewTextBoxColumn();
      this.dgcOpis = new DataGridViewTextBoxColumn();
      this.dgcStan = new DataGridViewTextBoxColumn();
      this.dgcJM = new DataGridViewTextBoxColumn();
      this.dgcZapas_Min = new DataGridViewTextBoxColumn();
      this.dgcZapas_Max = new DataGridViewTextBoxColumn();
      this.dgcCenaEwid = new DataGridViewTextBoxColumn();
      this.dgcNr_Katalog = new DataGridViewTextBoxColumn();
      this.dgcSzerokosc = new DataGridViewTextBoxColumn();
      this.dgcDlugosc = new DataGridViewTextBoxColumn();
      this.dgcWysokosc = new DataGridViewTextBoxColumn();
      this.panTop.SuspendLayout();
      ((ISupportInitialize) this.dgMain).BeginInit();
      this.bindingNavi.BeginInit();
      this.bindingNavi.SuspendLayout();
      this.SuspendLayout();
      label1.AutoSize = true;
      label1.Location = new Point(595, 12);
      label1.Name = "lblCoPokazac";
      label1.Size = new Size(44, 15);
      label1.TabIndex = 4;
      label1.Text = "&Pokaż:";
      label2.AutoSize = true;
      label2.Location = new Point(7, 12);
      label2.Name = "lblMagazyn";
      label2.Size = new Size(60, 15);
      label2.TabIndex = 0;
      label2.Text = "&Magazyn:";
      label3.AutoSize = true;
      label3.Location = new Point(326, 12);
      label3.Name = "lblWK";
      label3.Size = new Size(29, 15);
      label3.TabIndex = 2;
      label3.Text = "&WK:";
      this.panTop.BackColor = SystemColors.Control;
      this.panTop.BorderStyle = BorderStyle.Fixed3D;
      this.panTop.Controls.Add((Control) this.cbCoPokazac);
      this.panTop.Controls.Add((Control) label1);
      this.panTop.Controls.Add((Control) this.cbMagazyn);
      this.panTop.Controls.Add((Control) label2);
      this.panTop.Controls.Add((Control) this.cbWK);
      this.panTop.Controls.Add((Control) label3);
      this.panTop.Controls.Add((Control) this.lblJM);
      this.panTop.Dock = DockStyle.Top;
      this.panTop.Location = new Point(0, 0);
      this.panTop.Name = "panTop";
      this.panTop.Size = new Size(931, 47);
      this.panTop.TabIndex = 1;
      this.cbCoPokazac.DropDownStyle = ComboBoxStyle.DropDownList;
      this.cbCoPokazac.FormattingEnabled = true;
      this.cbCoPokazac.Items.AddRange(new object[4]
      {
        (object) "tylko ze stanem",
        (object) "tylko poniżej stanu min.",
        (object) "tylko zerowe",
        (object) "wszystkie"
      });
      this.cbCoPokazac.Location = new Point(645, 9);
      this.cbCoPokazac.Name = "cbCoPokazac";
      this.cbCoPokazac.Size = new Size(187, 23);
      this.cbCoPokazac.TabIndex = 5;
      this.cbCoPokazac.SelectionChangeCommitted += new EventHandler(this.cbCoPokazac_SelectionChangeCommitted);
      this.cbMagazyn.DisplayMemberColList = new string[0];
      this.cbMagazyn.FocusedBackColor = Color.LemonChiffon;
      this.cbMagazyn.FocusedForeColor = Color.Black;
      this.cbMagazyn.FormattingEnabled = true;
      this.cbMagazyn.Location = new Point(73, 9);
      this.cbMagazyn.Name = "cbMagazyn";
      this.cbMagazyn.Size = new Size(237, 22);
      this.cbMagazyn.TabIndex = 1;
      this.cbMagazyn.SelectionChangeCommitted += new EventHandler(this.cbMagazyn_SelectionChangeCommitted);
      this.cbWK.DropDownStyle = ComboBoxStyle.DropDownList;
      this.cbWK.FormattingEnabled = true;
      this.cbWK.Location = new Point(374, 9);
      this.cbWK.Name = "cbWK";
      this.cbWK.Size = new Size(208, 23);
      this.cbWK.TabIndex = 3;
      this.cbWK.SelectionChangeCommitted += new EventHandler(this.cbWK_SelectionChangeCommitted);
      this.lblJM.AutoSize = true;
      this.lblJM.ForeColor = SystemColors.HotTrack;
      this.lblJM.Location = new Point(258, 64);
      this.lblJM.Name = "lblJM";
      this.lblJM.Size = new Size(13, 15);
      this.lblJM.TabIndex = 7;
      this.lblJM.Text = "..";
      this.dgMain.AllowUserToAddRows = false;
      this.dgMain.AllowUserToDeleteRows = false;
      dataGridViewCellStyle1.BackColor = Color.WhiteSmoke;
      this.dgMain.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
      this.dgMain.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
      this.dgMain.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
      this.dgMain.Columns.AddRange((DataGridViewColumn) this.dgcWK, (DataGridViewColumn) this.dgcIndeks, (DataGridViewColumn) this.dgcKodKreskowy, (DataGridViewColumn) this.dgcNazwa, (DataGridViewColumn) this.dgcOpis, (DataGridViewColumn) this.dgcStan, (DataGridViewColumn) this.dgcJM, (DataGridViewColumn) this.dgcZapas_Min, (DataGridViewColumn) this.dgcZapas_Max, (DataGridViewColumn) this.dgcCenaEwid, (DataGridViewColumn) this.dgcNr_Katalog, (DataGridViewColumn) this.dgcSzerokosc, (DataGridViewColumn) this.dgcDlugosc, (DataGridViewColumn) this.dgcWysokosc);
      this.dgMain.Dock = DockStyle.Fill;
      this.dgMain.Location = new Point(0, 72);
      this.dgMain.Name = "dgMain";
      this.dgMain.ReadOnly = true;
      this.dgMain.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
      this.dgMain.Size = new Size(931, 605);
      this.dgMain.StandardTab = true;
      this.dgMain.TabIndex = 3;
      this.dgMain.DoubleClick += new EventHandler(this.dgMain_DoubleClick);
      this.bindingNavi.AddNewItem = (ToolStripItem) null;
      this.bindingNavi.CountItem = (ToolStripItem) this.bindingNavigatorCount;
      this.bindingNavi.CountItemFormat = "z {0}";
      this.bindingNavi.DeleteItem = (ToolStripItem) null;
      this.bindingNavi.Items.AddRange(new ToolStripItem[18]
      {
        (ToolStripItem) this.bindingNaviMoveFirst,
        (ToolStripItem) this.sep1,
        (ToolStripItem) this.bindingNaviMovePrevious,
        (ToolStripItem) this.bindingNaviPosition,
        (ToolStripItem) this.bindingNavigatorCount,
        (ToolStripItem) this.sep2,
        (ToolStripItem) this.bindingNaviMoveNext,
        (ToolStripItem) this.bindingNavigatorMoveLastItem,
        (ToolStripItem) this.sep3,
        (ToolStripItem) this.btnFilter,
        (ToolStripItem) this.btnExportToCSV,
        (ToolStripItem) this.toolStripSeparator1,
        (ToolStripItem) this.btnGridSetting,
        (ToolStripItem) this.sep5,
        (ToolStripItem) this.btnWybierz,
        (ToolStripItem) this.btnExit,
        (ToolStripItem) this.sep6,
        (ToolStripItem) this.btnRefresh
      });
      this.bindingNavi.Location = new Point(0, 47);
      this.bindingNavi.MoveFirstItem = (ToolStripItem) this.bindingNaviMoveFirst;
      this.bindingNavi.MoveLastItem = (ToolStripItem) this.bindingNavigatorMoveLastItem;
      this.bindingNavi.MoveNextItem = (ToolStripItem) this.bindingNaviMoveNext;
      this.bindingNavi.MovePreviousItem = (ToolStripItem) this.bindingNaviMovePrevious;
      this.bindingNavi.Name = "bindingNavi";
      this.bindingNavi.PositionItem = (ToolStripItem) this.bindingNaviPosition;
      this.bindingNavi.Size = new Size(931, 25);
      this.bindingNavi.TabIndex = 4;
      this.bindingNavi.Text = "Nawigacja";
      this.bindingNavigatorCount.Name = "bindingNavigatorCount";
      this.bindingNavigatorCount.Size = new Size(29, 22);
      this.bindingNavigatorCount.Text = "z {0}";
      this.bindingNavigatorCount.ToolTipText = "Całkowita liczba rekordów";
      this.bindingNaviMoveFirst.DisplayStyle = ToolStripItemDisplayStyle.Image;
      this.bindingNaviMoveFirst.Image = (Image) componentResourceManager.GetObject("bindingNaviMoveFirst.Image");
      this.bindingNaviMoveFirst.Name = "bindingNaviMoveFirst";
      this.bindingNaviMoveFirst.RightToLeftAutoMirrorImage = true;
      this.bindingNaviMoveFirst.Size = new Size(23, 22);
      this.bindingNaviMoveFirst.Text = "Pierwszy rekord";
      this.sep1.Name = "sep1";
      this.sep1.Size = new Size(6, 25);
      this.bindingNaviMovePrevious.DisplayStyle = ToolStripItemDisplayStyle.Image;
      this.bindingNaviMovePrevious.Image = (Image) componentResourceManager.GetObject("bindingNaviMovePrevious.Image");
      this.bindingNaviMovePrevious.Name = "bindingNaviMovePrevious";
      this.bindingNaviMovePrevious.RightToLeftAutoMirrorImage = true;
      this.bindingNaviMovePrevious.Size = new Size(23, 22);
      this.bindingNaviMovePrevious.Text = "Poprzedni rekord";
      this.bindingNaviPosition.AccessibleName = "Position";
      this.bindingNaviPosition.AutoSize = false;
      this.bindingNaviPosition.Font = new Font("Segoe UI", 9f);
      this.bindingNaviPosition.Name = "bindingNaviPosition";
      this.bindingNaviPosition.Size = new Size(77, 23);
      this.bindingNaviPosition.Text = "0";
      this.bindingNaviPosition.ToolTipText = "Bieżąca pozycja";
      this.sep2.Name = "sep2";
      this.sep2.Size = new Size(6, 25);
      this.bindingNaviMoveNext.DisplayStyle = ToolStripItemDisplayStyle.Image;
      this.bindingNaviMoveNext.Image = (Image) componentResourceManager.GetObject("bindingNaviMoveNext.Image");
      this.bindingNaviMoveNext.Name = "bindingNaviMoveNext";
      this.bindingNaviMoveNext.RightToLeftAutoMirrorImage = true;
      this.bindingNaviMoveNext.Size = new Size(23, 22);
      this.bindingNaviMoveNext.Text = "Następny rekord";
      this.bindingNaviMoveNext.ToolTipText = "Następny rekord";
      this.bindingNavigatorMoveLastItem.DisplayStyle = ToolStripItemDisplayStyle.Image;
      this.bindingNavigatorMoveLastItem.Image = (Image) componentResourceManager.GetObject("bindingNavigatorMoveLastItem.Image");
      this.bindingNavigatorMoveLastItem.Name = "bindingNavigatorMoveLastItem";
      this.bindingNavigatorMoveLastItem.RightToLeftAutoMirrorImage = true;
      this.bindingNavigatorMoveLastItem.Size = new Size(23, 22);
      this.bindingNavigatorMoveLastItem.Text = "Ostatni rekord";
      this.sep3.Name = "sep3";
      this.sep3.Size = new Size(6, 25);
      this.btnFilter.DisplayStyle = ToolStripItemDisplayStyle.Image;
      this.btnFilter.Image = (Image) componentResourceManager.GetObject("btnFilter.Image");
      this.btnFilter.ImageTransparentColor = Color.Magenta;
      this.btnFilter.Name = "btnFilter";
      this.btnFilter.Size = new Size(23, 22);
      this.btnFilter.Text = "Filtruj dane";
      this.btnFilter.Click += new EventHandler(this.btnFilter_Click);
      this.btnExportToCSV.DisplayStyle = ToolStripItemDisplayStyle.Image;
      this.btnExportToCSV.Image = (Image) componentResourceManager.GetObject("btnExportToCSV.Image");
      this.btnExportToCSV.ImageTransparentColor = Color.Magenta;
      this.btnExportToCSV.Name = "btnExportToCSV";
      this.btnExportToCSV.Size = new Size(23, 22);
      this.btnExportToCSV.Text = "Eksportuj dane do CSV";
      this.btnExportToCSV.Click += new EventHandler(this.btnExportToCSV_Click);
      this.toolStripSeparator1.Name = "toolStripSeparator1";
      this.toolStripSeparator1.Size = new Size(6, 25);
      this.btnGridSetting.DisplayStyle = ToolStripItemDisplayStyle.Image;
      this.btnGridSetting.Image = (Image) componentResourceManager.GetObject("btnGridSetting.Image");
      this.btnGridSetting.ImageTransparentColor = Color.Magenta;
      this.btnGridSetting.Name = "btnGridSetting";
      this.btnGridSetting.Size = new Size(29, 22);
      this.btnGridSetting.Text = "Ukryj/pokaż kolumny";
      this.sep5.Name = "sep5";
      this.sep5.Size = new Size(6, 25);
      this.btnWybierz.Image = (Image) componentResourceManager.GetObject("btnWybierz.Image");
      this.btnWybierz.ImageTransparentColor = Color.Magenta;
      this.btnWybierz.Name = "btnWybierz";
      this.btnWybierz.Size = new Size(69, 22);
      this.btnWybierz.Text = "Wybierz";
      this.btnWybierz.TextImageRelation = TextImageRelation.TextBeforeImage;
      this.btnWybierz.Click += new EventHandler(this.btnWybierz_Click);
      this.btnExit.DisplayStyle = ToolStripItemDisplayStyle.Image;
      this.btnExit.Image = (Image) componentResourceManager.GetObject("btnExit.Image");
      this.btnExit.ImageTransparentColor = Color.Magenta;
      this.btnExit.Name = "btnExit";
      this.btnExit.Size = new Size(23, 22);
      this.btnExit.Text = "Zamknij okno";
      this.btnExit.Click += new EventHandler(this.btnExit_Click);
      this.sep6.Name = "sep6";
      this.sep6.Size = new Size(6, 25);
      this.btnRefresh.Alignment = ToolStripItemAlignment.Right;
      this.btnRefresh.DisplayStyle = ToolStripItemDisplayStyle.Image;
      this.btnRefresh.Image = (Image) componentResourceManager.GetObject("btnRefresh.Image");
      this.btnRefresh.ImageTransparentColor = Color.Magenta;
      this.btnRefresh.Name = "btnRefresh";
      this.btnRefresh.Size = new Size(23, 22);
      this.btnRefresh.Text = "Odśwież";
      this.btnRefresh.ToolTipText = "F6 - Odśwież";
      this.dgcWK.DataPropertyName = "WK";
      dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleCenter;
      this.dgcWK.DefaultCellStyle = dataGridViewCellStyle2;
      this.dgcWK.FillWeight = 40f;
      this.dgcWK.HeaderText = "WK";
      this.dgcWK.Name = "dgcWK";
      this.dgcWK.ReadOnly = true;
      this.dgcWK.Width = 40;
      this.dgcIndeks.DataPropertyName = "Indeks";
      this.dgcIndeks.FillWeight = 120f;
      this.dgcIndeks.HeaderText = "Indeks";
      this.dgcIndeks.Name = "dgcIndeks";
      this.dgcIndeks.ReadOnly = true;
      this.dgcIndeks.Width = 120;
      this.dgcKodKreskowy.DataPropertyName = "KodKreskowy";
      this.dgcKodKreskowy.HeaderText = "Kod kreskowy";
      this.dgcKodKreskowy.Name = "dgcKodKreskowy";
      this.dgcKodKreskowy.ReadOnly = true;
      this.dgcNazwa.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
      this.dgcNazwa.DataPropertyName = "Nazwa";
      dataGridViewCellStyle3.WrapMode = DataGridViewTriState.True;
      this.dgcNazwa.DefaultCellStyle = dataGridViewCellStyle3;
      this.dgcNazwa.FillWeight = 150f;
      this.dgcNazwa.HeaderText = "Nazwa";
      this.dgcNazwa.MinimumWidth = 180;
      this.dgcNazwa.Name = "dgcNazwa";
      this.dgcNazwa.ReadOnly = true;
      this.dgcOpis.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
      this.dgcOpis.DataPropertyName = "Opis";
      dataGridViewCellStyle4.WrapMode = DataGridViewTriState.True;
      this.dgcOpis.DefaultCellStyle = dataGridViewCellStyle4;
      this.dgcOpis.FillWeight = 120f;
      this.dgcOpis.HeaderText = "Opis";
      this.dgcOpis.MinimumWidth = 180;
      this.dgcOpis.Name = "dgcOpis";
      this.dgcOpis.ReadOnly = true;
      this.dgcStan.DataPropertyName = "Stan";
      dataGridViewCellStyle5.Alignment = DataGridViewContentAlignment.MiddleRight;
      dataGridViewCellStyle5.Format = "N3";
      this.dgcStan.DefaultCellStyle = dataGridViewCellStyle5;
      this.dgcStan.FillWeight = 80f;
      this.dgcStan.HeaderText = "Stan";
      this.dgcStan.Name = "dgcStan";
      this.dgcStan.ReadOnly = true;
      this.dgcStan.Width = 80;
      this.dgcJM.DataPropertyName = "JM";
      dataGridViewCellStyle6.Alignment = DataGridViewContentAlignment.MiddleCenter;
      this.dgcJM.DefaultCellStyle = dataGridViewCellStyle6;
      this.dgcJM.FillWeight = 50f;
      this.dgcJM.HeaderText = "JM";
      this.dgcJM.Name = "dgcJM";
      this.dgcJM.ReadOnly = true;
      this.dgcJM.Width = 50;
      this.dgcZapas_Min.DataPropertyName = "Zapas_Min";
      dataGridViewCellStyle7.Alignment = DataGridViewContentAlignment.MiddleRight;
      dataGridViewCellStyle7.Format = "N3";
      this.dgcZapas_Min.DefaultCellStyle = dataGridViewCellStyle7;
      this.dgcZapas_Min.FillWeight = 80f;
      this.dgcZapas_Min.HeaderText = "Zapas min.";
      this.dgcZapas_Min.Name = "dgcZapas_Min";
      this.dgcZapas_Min.ReadOnly = true;
      this.dgcZapas_Min.Width = 80;
      this.dgcZapas_Max.DataPropertyName = "Zapas_Max";
      dataGridViewCellStyle8.Alignment = DataGridViewContentAlignment.MiddleRight;
      dataGridViewCellStyle8.Format = "N3";
      this.dgcZapas_Max.DefaultCellStyle = dataGridViewCellStyle8;
      this.dgcZapas_Max.HeaderText = "Zapas max.";
      this.dgcZapas_Max.Name = "dgcZapas_Max";
      this.dgcZapas_Max.ReadOnly = true;
      this.dgcZapas_Max.Width = 80;
      this.dgcCenaEwid.DataPropertyName = "CenaEwid";
      dataGridViewCellStyle9.Alignment = DataGridViewContentAlignment.MiddleRight;
      dataGridViewCellStyle9.Format = "N2";
      this.dgcCenaEwid.DefaultCellStyle = dataGridViewCellStyle9;
      this.dgcCenaEwid.HeaderText = "Cena ewid.";
      this.dgcCenaEwid.Name = "dgcCenaEwid";
      this.dgcCenaEwid.ReadOnly = true;
      this.dgcCenaEwid.Width = 70;
      this.dgcNr_Katalog.DataPropertyName = "Nr_Katalog";
      this.dgcNr_Katalog.HeaderText = "Nr katalogowy";
      this.dgcNr_Katalog.MinimumWidth = 100;
      this.dgcNr_Katalog.Name = "dgcNr_Katalog";
      this.dgcNr_Katalog.ReadOnly = true;
      this.dgcSzerokosc.DataPropertyName = "Szerokosc";
      dataGridViewCellStyle10.Alignment = DataGridViewContentAlignment.MiddleRight;
      dataGridViewCellStyle10.Format = "N2";
      this.dgcSzerokosc.DefaultCellStyle = dataGridViewCellStyle10;
      this.dgcSzerokosc.FillWeight = 80f;
      this.dgcSzerokosc.HeaderText = "Szerokość";
      this.dgcSzerokosc.Name = "dgcSzerokosc";
      this.dgcSzerokosc.ReadOnly = true;
      this.dgcSzerokosc.Width = 80;
      this.dgcDlugosc.DataPropertyName = "Dlugosc";
      dataGridViewCellStyle11.Alignment = DataGridViewContentAlignment.MiddleRight;
      dataGridViewCellStyle11.Format = "N2";
      this.dgcDlugosc.DefaultCellStyle = dataGridViewCellStyle11;
      this.dgcDlugosc.FillWeight = 80f;
      this.dgcDlugosc.HeaderText = "Dlugość";
      this.dgcDlugosc.Name = "dgcDlugosc";
      this.dgcDlugosc.ReadOnly = true;
      this.dgcDlugosc.Width = 80;
      this.dgcWysokosc.DataPropertyName = "Wysokosc";
      dataGridViewCellStyle12.Alignment = DataGridViewContentAlignment.MiddleRight;
      dataGridViewCellStyle12.Format = "N2";
      this.dgcWysokosc.DefaultCellStyle = dataGridViewCellStyle12;
      this.dgcWysokosc.FillWeight = 80f;
      this.dgcWysokosc.HeaderText = "Wysokość";
      this.dgcWysokosc.Name = "dgcWysokosc";
      this.dgcWysokosc.ReadOnly = true;
      this.dgcWysokosc.Width = 80;
      this.AutoScaleDimensions = new SizeF(7f, 15f);
      this.AutoScaleMode = AutoScaleMode.Font;
      this.ClientSize = new Size(931, 677);
      this.Controls.Add((Control) this.dgMain);
      this.Controls.Add((Control) this.bindingNavi);
      this.Controls.Add((Control) this.panTop);
      this.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Regular, GraphicsUnit.Point, (byte) 238);
      this.Icon = (Icon) componentResourceManager.GetObject("$this.Icon");
      this.KeyPreview = true;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = nameof (F_StanyMag_Wybor);
      this.StartPosition = FormStartPosition.CenterParent;
      this.Text = "Lista pozycji";
      this.TopMost = true;
      this.FormClosing += new FormClosingEventHandler(this.F_StanyMag_Wybor_FormClosing);
      this.FormClosed += new FormClosedEventHandler(this.F_StanyMag_Wybor_FormClosed);
      this.Load += new EventHandler(this.F_StanyMag_Wybor_Load);
      this.Shown += new EventHandler(this.F_StanyMag_Wybor_Shown);
      this.VisibleChanged += new EventHandler(this.F_StanyMag_Wybor_VisibleChanged);
      this.KeyDown += new KeyEventHandler(this.F_StanyMag_Wybor_KeyDown);
      this.panTop.ResumeLayout(false);
      this.panTop.PerformLayout();
      ((ISupportInitialize) this.dgMain).EndInit();
      this.bindingNavi.EndInit();
      this.bindingNavi.ResumeLayout(false);
      this.bindingNavi.PerformLayout();
      this.ResumeLayout(false);
      this.PerformLayout();
    }

    /// <summary>
    /// Chooses the data source of LoadData: warehouse stock, price offers for the party, or the
    /// party's own orders.
    /// </summary>
    public enum TypDanych
    {
      magazyn,
      oferty,
      zamowienie,
    }
  }
}
