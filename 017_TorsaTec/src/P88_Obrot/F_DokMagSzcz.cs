/*
 * Builds the detail form for one warehouse document. The constructor first works out which
 * warehouse, document code and period to use, taking them from an existing tblDokMag row or from
 * its arguments. It then reads the period, warehouse and document-code settings from the database,
 * fills fields from them and decides which panels, buttons and grid columns are shown. The lock
 * date kept in dataBlokady ends up as the later of the period's and the warehouse's lock dates.
 * Header data is reached through bs and line items through bsDetail, and the Set… properties only
 * store IDs and text in fields.
 */
using FastReport;
using gnCommonControls;
using lanroVio;
using LicService.Client;
using Microsoft.Data.SqlClient;
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using TopLabel = System.Windows.Forms.Label;

namespace ElteTec
{
  public partial class F_DokMagSzcz : Form
  {

    /// <summary>
    /// When ID is not -1 the three key arguments are ignored and read from the stored document
    /// instead. If no row matches that ID, nrMag and kodDok keep their default of -1 and rokObr
    /// stays empty.
    /// </summary>
    public F_DokMagSzcz(short NrMag, short KodDok, string RokObr, int ID, TypTworzeniaDok typTworzeniaDok)
    {
      InitializeComponent();
      frmSettings = new FormSettingStore("F_DokMagSzcz");
      _typTworzeniaDok = typTworzeniaDok;
      // This is true only when the system variable equals exactly 1. Its default of 0, and any
      // other value, leave it false.
      PokazujAkronimMD = FormSettingStore.GetSysVarsInt(CommonInfo.ModuleName, "Klienci", "PokazujAkronimMD", CommonInfo.ConnectionString, 0) == 1;
      DataTable dt;
      if (ID != -1)
      {
        dt = CommonInfo.OpenSQLDataTable(string.Format("SELECT Nr_Mag, KodDok, RokObr FROM tblDokMag WHERE ID={0}", ID), false);
        if (dt.Rows.Count > 0)
        {
          kodDok = Convert.ToInt16(dt.Rows[0]["KodDok"]);
          nrMag = Convert.ToInt16(dt.Rows[0]["Nr_Mag"]);
          rokObr = Convert.ToString(dt.Rows[0]["RokObr"]);
        }
      }
      else
      {
        kodDok = KodDok;
        nrMag = NrMag;
        rokObr = RokObr;
      }
      id = ID;
      CommonInfo.DataGridDoubleBuffered(dgMain);
      dgMain.AutoGenerateColumns = false;
      // Fills the KSeF combo from a table-valued function. It shows Symbol and binds ID as the
      // selected value.
      var dtCSeF = CommonInfo.OpenSQLDataTable("SELECT * FROM  [dbo].[Fn_OznKSeF]() ORDER BY ID");
      cbOznKSeF.DisplayMember = "Symbol";
      cbOznKSeF.ValueMember = "ID";
      cbOznKSeF.DataSource = dtCSeF;
      // The single quotes in rokObr are doubled because it is the only value here built into SQL
      // as text. The other queries format numeric fields. The dates are read only when the call
      // reports success.
      if (CommonInfo.OpenSQLDataTable(string.Format("select Symbol, DataOd, DataDo, DataBlokady from tblOkresySpraw WHERE Symbol='{0}'", (rokObr ?? string.Empty).Replace("'", "''")), out DataTable dtOkres, false))
      {
        dataOkOd = (DateTime)dtOkres.Rows[0]["DataOd"];
        dataOkDo = (DateTime)dtOkres.Rows[0]["DataDo"];
        // A NULL lock date in the period leaves dataBlokady null, so the warehouse lock date below
        // can still supply one.
        dataBlokady = dtOkres.Rows[0]["DataBlokady"] != DBNull.Value ? (DateTime)dtOkres.Rows[0]["DataBlokady"] : null;
      }
      DataTable dtMag;
      // Reads the warehouse settings: the issue method (_MR), the lock date, the number and batch
      // masks, the component flags, the pallet registration flag and _JK.
      dtMag = CommonInfo.OpenSQLDataTable(string.Format("SELECT MetodaRozchodu, DataBlokady, MaskaDokMag, RozbijajSkladowe, PrzenosSkladoweNaWZ,MaskaPartii, ProwadzicPartie, bRejestracjaPalet, JK FROM tslMagazyn WHERE NR_Mag={0}", nrMag));
      object odatablokady_Mag = null;
      if (dtMag.Rows.Count > 0)
      {
        _MR = Convert.ToInt16(dtMag.Rows[0]["MetodaRozchodu"]);
        odatablokady_Mag = dtMag.Rows[0]["DataBlokady"];
        // maskaDok is overwritten only by a non-empty mask, so an empty or NULL column keeps the
        // field's initial value.
        if ((dtMag.Rows[0]["MaskaDokMag"] as string ?? string.Empty) != string.Empty)
        {
          maskaDok = dtMag.Rows[0]["MaskaDokMag"] as string ?? string.Empty;
        }
        // A NULL JK is stored as -1, the same value the field starts with.
        _JK = dtMag.Rows[0]["JK"] == DBNull.Value ? (short)-1 : Convert.ToInt16(dtMag.Rows[0]["JK"]);
        wypelniajSkladowe = (bool)dtMag.Rows[0]["RozbijajSkladowe"];
        przenoscSkladoweNaWZ = (bool)dtMag.Rows[0]["PrzenosSkladoweNaWZ"];
        _prowadziPartie = (bool)dtMag.Rows[0]["ProwadzicPartie"];
        _kartotekaPalet = (bool)dtMag.Rows[0]["bRejestracjaPalet"];
        _maskaPartii = dtMag.Rows[0]["MaskaPartii"] as string ?? string.Empty;
      }
      // The later of the two lock dates wins. For example, if the period locks at day 10 and the
      // warehouse at day 20, dataBlokady becomes day 20. If only one of them is set, that one is
      // used.
      if (odatablokady_Mag != DBNull.Value)
      {
        if (!dataBlokady.HasValue)
        {
          dataBlokady = (DateTime)odatablokady_Mag;
        }
        else
        {
          var take_odBlokady = (DateTime)odatablokady_Mag;
          if (take_odBlokady > dataBlokady)
          {
            dataBlokady = (DateTime)odatablokady_Mag;
          }
        }
      }
      // The document-code row drives the labels and the visible parts of the form. The lookup is
      // keyed on both the warehouse and the code.
      dtKodyDok = CommonInfo.OpenSQLDataTable(string.Format("SELECT * FROM tslKodyDok WHERE Nr_Mag={0} AND KodDok={1}", nrMag, kodDok));
      if (dtKodyDok.Rows.Count > 0)
      {
        // A Rodzaj of 1 is shown as "Przychód" in lblInfo below. Any other kind relabels the
        // client button.
        if (Convert.ToInt16(dtKodyDok.Rows[0]["Rodzaj"]) != (short)1)
        {
          btnKlient.Text = "Odbiorca";
        }
        // DefDokHead and DefDokFoot are upper-cased lists of tokens. Each panel or column below is
        // shown when its token appears as a substring. Because of that, "ZAMOWIENIE" also matches
        // inside a longer token, and "MM" matches any text that contains MM.
        string defDokHead = dtKodyDok.Rows[0]["DefDokHead"] == DBNull.Value ? string.Empty : ((string)dtKodyDok.Rows[0]["DefDokHead"]).ToUpper();
        string defDokFoot = dtKodyDok.Rows[0]["DefDokFoot"] == DBNull.Value ? string.Empty : ((string)dtKodyDok.Rows[0]["DefDokFoot"]).ToUpper();
        symbolDok = (string)dtKodyDok.Rows[0]["Symbol"];
        vatRyczalt = dtKodyDok.Rows[0]["VatRyczalt"] as string ?? string.Empty;
        if (vatRyczalt != string.Empty)
        {
          // For codes with a VatRyczalt value, the number mask comes from a system setting. If
          // that setting has no '<' placeholder, for example a plain prefix, the warehouse mask is
          // used instead.
          maskaDokRR = FormSettingStore.GetSysVarsText(CommonInfo.ModuleName, "FaRR", "FormatNru", CommonInfo.ConnectionString, maskaDok);
          if (!maskaDokRR.Contains('<'))
          {
            maskaDokRR = maskaDok;
          }
        }
        if (dtKodyDok.Rows[0]["OplataSk"] != DBNull.Value)
        {
          oplataSk = Convert.ToBoolean(dtKodyDok.Rows[0]["OplataSk"]);
        }
        btnGenNrFaZa.Visible = vatRyczalt != string.Empty;
        panMiejsceDostawy.Visible = defDokHead.Contains("MIEJDOST");
        // Only one of the two order-number panels can show. The customer-order panel is for
        // non-receipt kinds, and the own-order panel is for Rodzaj 1.
        panNrZamowienia.Visible = defDokHead.Contains("ZAMOWIENIE") && Convert.ToInt16(dtKodyDok.Rows[0]["Rodzaj"]) != 1;
        panNrZamowieniaWlasnego.Visible = defDokHead.Contains("ZAMOWIENIE") && Convert.ToInt16(dtKodyDok.Rows[0]["Rodzaj"]) == 1;
        panAwizo.Visible = defDokHead.Contains("AWIZO");
        panOpis.Visible = defDokHead.Contains("OPIS");
        // The invoice group needs FnDok 1 plus at least one of three things: the NR_FAKTURY token,
        // a VatRyczalt value, or OplataSk.
        gbFaZa.Visible = (short)dtKodyDok.Rows[0]["FnDok"] == 1 && (defDokHead.Contains("NR_FAKTURY") || vatRyczalt != string.Empty || oplataSk);
        panNrWZ.Visible = (short)dtKodyDok.Rows[0]["FnDok"] == 1 && defDokHead.Contains("NRWZ");
        gbDNW.Visible = dtKodyDok.Rows[0]["DNW"] != DBNull.Value && (bool)dtKodyDok.Rows[0]["DNW"];
        panMagMM.Visible = defDokHead.Contains("MM");
        panObiektEw.Visible = defDokHead.Contains("OBIEKTEW");
        // The VAT register button needs four things: the code flagged for the purchase register,
        // the NalZob setting at 1 or more, and a document that already exists (id is not -1).
        btnRejestrVAT.Visible =
          dtKodyDok.Rows[0]["RejestrZakupu"] != DBNull.Value &&
          Convert.ToBoolean(dtKodyDok.Rows[0]["RejestrZakupu"]) &&
          FormSettingStore.GetSysVarsInt(CommonInfo.ModuleName, "NalZob", "ProwadzNalZob", CommonInfo.ConnectionString, 0) >= 1 && id != -1;
        // The discount button needs FnDok 2 and the UPUST token. The discount and discounted-price
        // columns follow the token alone.
        btnRabat.Visible = (short)dtKodyDok.Rows[0]["FnDok"] == (short)2 && defDokFoot.Contains("UPUST");
        dgcUpust.Visible = defDokFoot.Contains("UPUST");
        dgcCenaPoUp.Visible = dgcUpust.Visible;
        dgcNrPartii.Visible = defDokFoot.Contains("NRPARTII");
        dgcTerminPrzydDoSpoz.Visible = defDokFoot.Contains("TERMINPRZYDDOSPOZ");
        dgcNrZlecenia.Visible = defDokFoot.Contains("NRZLECENIA");
      }
      // For example, warehouse 5 with code 12 gives "Magazyn nr: 0005 -> … kod dokumentu: 012".
      // The gross-price suffix is added only when Detal is set.
      lblInfo.Text = string.Format("Magazyn nr: {0:0000} -> {1} - kod dokumentu: {2:000} {3}", nrMag, Convert.ToInt16(dtKodyDok.Rows[0]["Rodzaj"]) == 1 ? "Przychód" : "Rozchód", kodDok, Convert.ToBoolean(dtKodyDok.Rows[0]["Detal"]) ? " - ceny brutto " : string.Empty);
      if (Convert.ToBoolean(dtKodyDok.Rows[0]["Detal"]))
      {
        panInfo.BackColor = System.Drawing.Color.Thistle;
      }
      domyslnaWaluta = FormSettingStore.GetSysVarsText(string.Empty, "WAL", "PL", CommonInfo.ConnectionString, string.Empty);
      dtpDataTabeli.Value = null;
      dgcLP.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
      dgcIlosc.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
      dgcCenaDok.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
      dgcCenaPoUp.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
      dgcWartosc.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
      dgcWartoscZVAT.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
      dgcVAT.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
      dgcWK.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
      dgcUpust.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
      // For Detal codes the two value columns swap their bindings. The first column then shows
      // WartoscZVAT as gross, and the second shows Wartosc as net.
      if (Convert.ToBoolean(dtKodyDok.Rows[0]["Detal"]))
      {
        dgcWartosc.HeaderText += " brutto";
        dgcWartosc.DataPropertyName = "WartoscZVAT";
        dgcWartoscZVAT.HeaderText += " netto";
        dgcWartoscZVAT.DataPropertyName = "Wartosc";
      }
      else
      {
        dgcWartosc.HeaderText += " netto";
        dgcWartosc.DataPropertyName = "Wartosc";
        dgcWartoscZVAT.HeaderText += " brutto";
        dgcWartoscZVAT.DataPropertyName = "WartoscZVAT";
      }
      DataGridColumnSelector();
      btnAdd_ImportZBufora.Visible = false;
      // Both buttons are enabled only for Rodzaj 2. Choosing deliveries also needs warehouse issue
      // method 3.
      btnAdd_IndkesyPrzypisaneDoZlec.Enabled = Convert.ToInt16(dtKodyDok.Rows[0]["Rodzaj"]) == (short)2;
      btnAdd_WybierzDostawy.Enabled = _MR == 3 && Convert.ToInt16(dtKodyDok.Rows[0]["Rodzaj"]) == (short)2;
    }

    private string columns2hide = string.Empty;
    /// <summary>
    /// Each -1 or empty value in these fields means that nothing has been set or loaded yet.
    /// </summary>
    private int _defStatusZam = 3;
    private short nrMag = -1;
    private short kodDok = -1;
    private short _JK = -1;
    private short _MR = (short)1;
    private string _maskaPartii = string.Empty;
    private int id = -1;

    private BindingSource bs = new BindingSource();

    private DataTable dt = new DataTable();


    private BindingSource bsDetail = new BindingSource();

    private DataTable dtDetail = new DataTable();

    private string rokObr = string.Empty;


    private DataTable dtKodyDok = new DataTable();

    private string nrDokum = string.Empty;

    private string symbolDok = string.Empty;

    private DataTable imgDocList = new DataTable();
    private string docIsLockedReason = string.Empty;
    private string vatRyczalt = string.Empty;

    private Guid guidZam4Clone = Guid.Empty;

    /// <summary>
    /// Each of these IDs stays -1 until its Set… property is assigned.
    /// </summary>
    private int ID_DokMM = -1;
    private int ID_DokBuf = -1;
    private int ID_DokDoKor = -1;
    private int ID_PlanProd = -1;
    private int ID_RejestrVAT = -1;
    private int ID_Faktury = -1;

    /// <summary>
    /// Id odbiorcy
    /// </summary>
    private int IDOdbiorcy = -1;

    private string ColumnName_PlanProd = string.Empty;
    private string OpisDok = string.Empty;
    /// <summary>
    /// These are readonly, so they can only be assigned in the constructor, from the warehouse row
    /// and the FaRR setting.
    /// </summary>
    private readonly string maskaDok = string.Empty;
    private readonly string maskaDokRR = string.Empty;

    [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
    public int SetID_DokMM { set { ID_DokMM = value; } }

    /// <summary>
    /// Id tabeli importu (tblDokBuf)
    /// </summary>
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
    public int SetID_DokBuf { set { ID_DokBuf = value; } }

    /// <summary>
    /// ID dokumentu korygowanego
    /// </summary>
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
    public int SetID_DokDoKor { set { ID_DokDoKor = value; } }

    [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
    public int SetID_Faktury { set { ID_Faktury = value; } }

    [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
    public int SetIDODbiorcy { set { IDOdbiorcy = value; } }

    [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
    public int SetID_PlanProd { set { ID_PlanProd = value; } }
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
    public int SetID_RejestrVAT { set { ID_RejestrVAT = value; } }
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
    public string SetUpdateColumn_PlanProd { set { ColumnName_PlanProd = value; } }

    /// <summary>
    /// Ustawienie Opisu dokumentu
    /// </summary>
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
    public string Set_Opis { set { OpisDok = value; } }

    public short KodDok { get { return kodDok; } }

    public string SymbolDok
    {
      get { return symbolDok; }
    }

    [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
    public Guid SetGUIDZam4Clone { set { guidZam4Clone = value; } }

    [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
    public DataTable ListaPozycji { set { dtListaPozycji = value; } }
    private readonly System.Windows.Forms.TextBox tbTotalIlosc = new System.Windows.Forms.TextBox();
    private readonly System.Windows.Forms.TextBox tbTotalEw = new System.Windows.Forms.TextBox();
    private readonly System.Windows.Forms.TextBox tbTotalCenaDok = new System.Windows.Forms.TextBox();
    private readonly System.Windows.Forms.TextBox tbTotalCenaDokVAT = new System.Windows.Forms.TextBox();
    private readonly System.Windows.Forms.Label lblTotalIlosc = new System.Windows.Forms.Label();
    private readonly System.Windows.Forms.Label lblTotal = new System.Windows.Forms.Label();
    private readonly System.Windows.Forms.Label lblCenaPoUp = new System.Windows.Forms.Label();
    private readonly System.Windows.Forms.Label lblCenaDok = new System.Windows.Forms.Label();
    private readonly System.Windows.Forms.Label lblUpust = new System.Windows.Forms.Label();

    /// <summary>
    /// Advances the item cursor and returns the new current item's ID, or -1 when there are no
    /// items. BindingSource does not move past the last item, so at the end this returns the last
    /// item's ID again.
    /// </summary>
    public int NextPos()
    {
      if (bsDetail.Current != null)
      {
        bsDetail.MoveNext();
      }
      if (bsDetail.Current != null)
        return (int)((DataRowView)bsDetail.Current)["ID"];

      return -1;
    }
    /// <summary>
    /// Works the same way as NextPos, moving backward. On the first item it returns that item's ID
    /// again.
    /// </summary>
    public int PrevPos()
    {
      if (bsDetail.Current != null)
      {
        bsDetail.MovePrevious();
      }
      if (bsDetail.Current != null)
        return (int)((DataRowView)bsDetail.Current)["ID"];

      return -1;
    }

    /// <summary>
    /// Writes the order number into the current header row. ResetCurrentItem then makes the bound
    /// controls show the new value before focus moves to the order field.
    /// </summary>
    public void UstawZamowienieKlienta(int nrZam)
    {
      drv["ID_Zamowienia"] = nrZam;
      bs.ResetCurrentItem();
      tbNrZamowienia.Focus();
    }
    public string GetDefaultCurrency()
    {
      return domyslnaWaluta;
    }

    /// <summary>
    /// Returns an empty string when IDWaluty is NULL or not text.
    /// </summary>
    public string GetCurrentCurrency()
    {
      return (drv as DataRowView)["IDWaluty"] as string ?? string.Empty;
    }
    public short GetNrMag()
    {
      return nrMag;
    }
  }
}
