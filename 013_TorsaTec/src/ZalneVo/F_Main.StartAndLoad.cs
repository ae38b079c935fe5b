/*
 * Handles start-up and data loading for the main form. StartUpApplication disables the form and
 * runs the login. Only after a successful login does it seed the currency setting, read the scale,
 * keyboard, timer and payment settings, load the receipt list and build the item picker. LoadData
 * rebuilds the header grid from tblDokSprz and fires bs_CurrentChanged by hand, and LoadDetailData
 * reloads and totals the lines of the current header. The _tylkoSprzedaz flag set by UstawKodyDok
 * decides whether linked warehouse documents are queried, created and given a delivery choice.
 * SprawdzRabat raises a client's stored discount when monthly turnover passes the configured
 * thresholds.
 */
using FastReport.Export.Pdf;
using GalvaRa;
using gnCommonControls;
using sellaVex;
using lanroVio;
using Microsoft.Data.SqlClient;
using Microsoft.Win32;
using LicService.Client;
using TorsaTec;
using P88_Obrot;
using ElteTec;
using System;
using System.ComponentModel;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Management;
using System.Runtime.Versioning;
using System.Security.Cryptography;
using System.Threading;
using System.Timers;
using System.Windows.Forms;

namespace ZalneVo
{
  public partial class F_Main : Form
  {
    private void StartUpApplication()
    {
      // The form stays disabled during login and is enabled again only on the success path, here
      // and inside LoadData.
      Enabled = false;

      // A picker left from an earlier start-up is disposed before the next login, and any
      // exception from Dispose is swallowed so start-up goes on.
      if (frmWyborIndeksu is not null)
      {
        try { frmWyborIndeksu.Dispose(); } catch { } // do czyszczenia locków TableAdaptera
      }
      _loggedIn = StartAppLogin();

      // Index 0 makes LoadData filter on today's date rather than on a month number.
      cbMiesiac.SelectedIndex = 0;

      if (_loggedIn)
      {
        Enabled = true;
        // If nothing is stored for this currency key, "PLN" is written as the default before any
        // documents are loaded.
        string cash = FormSettingStore.GetSysVarsText("P88-OBROT", "WAL", "PL", CommonInfo.ConnectionString, string.Empty, -1);
        if (cash == string.Empty)
        {
          FormSettingStore.SetSysVarsText("P88-OBROT", "WAL", "PL", "Waluta", CommonInfo.ConnectionString, "PLN", -1);
        }

        btnGetWeight.Enabled = (formSettings.GetGlobalAppSettingValue("UseScale", "N") == "T");
        // Tag keeps a copy of the state taken from the "UseScale" setting, where only "T" enables
        // the button.
        btnGetWeight.Tag = btnGetWeight.Enabled;

        // Loads the receipt list with no row to select and no filter carried over.
        LoadData(-1, false);

        UstawDrukFisk();

        // Only the stored value "T" turns a feature on; a missing setting falls back to "N".
        useOnScreenKbd = formSettings.GetGlobalAppSettingValue("UseOnScreenKbd", "N") == "T";
        useTimer = formSettings.GetGlobalAppSettingValue("UseTimer", "N") == "T";

        _sz_gotowka = formSettings.GetGlobalAppSettingValue("Cash", string.Empty);
        _sz_karta = formSettings.GetGlobalAppSettingValue("CreditCard", string.Empty);
        _sz_inne = formSettings.GetGlobalAppSettingValue("OtherPay", string.Empty);

        // The picker is built after the flags above, and it takes the sales-only mode and the
        // inverse of useTimer. Its stock data is filled straight away.
        frmWyborIndeksu = new F_WyborIndeksu(_tylkoSprzedaz, !useTimer);
        frmWyborIndeksu.ShowPurchisePrice = _showPurchisePrice;
        frmWyborIndeksu.WypelnijDaneStanow();

        // Both client-card buttons follow DetalParams.KSK.
        btnKSK.Visible = DetalParams.KSK;
        btnObroty.Visible = DetalParams.KSK;
      }
    }

    /// <summary>
    /// Shows the change-info dialog when the database version differs from the stored
    /// CurrentVersion, or always when showAlways is set. The version is built as "major.minor.sub"
    /// from the first non-deleted toolSysVersion row, and "0.0.0" is used when the query yields no
    /// string.
    /// </summary>
    private void ZmianyInfo(bool showAlways, bool withInfoMsg = false)
    {
      string xx = CommonInfo.ReturnSingleValueFromSQL("select TOP 1 CAST(NrGlowny AS VARCHAR)+'.'+CAST(NrPodrzedny_1 AS VARCHAR)+'.'+CAST(NrPodrzedny_2 AS VARCHAR) AS VersionNumber from toolSysVersion WHERE DEL=0") as string ?? "0.0.0";
      if (formSettings.GetSettingValue("CurrentVersion", string.Empty) != xx | showAlways)
      {
        try
        {
          using (ProgInfo.F_ProgInfo frm = new ProgInfo.F_ProgInfo(CommonInfo.ModuleName, xx))
          {
            frm.ShowDialog();

            // Service logins see the dialog but do not store the version, so they see it again on
            // the next version check.
            if (CommonInfo.LoginType != TypesOfLogin.Serwis)
            {
              formSettings.SetSettingValue("CurrentVersion", xx);
              if (withInfoMsg)
              {
                new Thread(SplashInfoThread.DoWork).Start("Informacje o zmianach dostępne w menu Pomoc->Zmiany w programie");
              }
            }
          }
        }
        catch (Exception ex) // brak ProgInfo.dll
        {
          // On any failure the message goes to the splash thread and the version is not stored, so
          // the next call tries again.
          new Thread(SplashInfoThread.DoWork).Start("Błąd: " + ex.Message);
        }
      }
    }

    /// <summary>
    /// Binds the fiscal periods, newest first, to cbRokObr. The loop sets CurrentStringContext to
    /// the Symbol of each row flagged Domyslny, so with several flagged rows the last one listed
    /// wins. With none flagged, the previous context stays.
    /// </summary>
    private void UstawRokObrotowy()
    {
      tslOkresySpraw = new DataTable();
      tslOkresySpraw = CommonInfo.OpenSQLDataTable("select Symbol, DataOd, DataDo, Domyslny from tblOkresySpraw ORDER BY DataOd DESC");
      cbRokObr.DisplayMember = "Symbol";
      cbRokObr.ValueMember = "Symbol";
      cbRokObr.DataSource = tslOkresySpraw;
      for (int i = 0; i < tslOkresySpraw.Rows.Count; i++)
      {
        if ((bool)tslOkresySpraw.Rows[i]["Domyslny"])
        {
          CommonInfo.CurrentStringContext = (string)tslOkresySpraw.Rows[i]["Symbol"];
        }
      }
      cbRokObr.SelectedValue = CommonInfo.CurrentStringContext;
    }

    private void UstawKodyDok()
    {
      // The default "N" means sales-only mode, and any other stored value switches to the
      // two-document mode handled below.
      _tylkoSprzedaz = formSettings.GetGlobalAppSettingValue("UseDocMag", "N") == "N";
      _showPurchisePrice = false;

      if (!_tylkoSprzedaz) // tryb  dwudokumentowy
      {
        DetalParams.KodDokSprz = -1;
        // The stored text, "-1" when missing, is parsed into the sales code, and the correction
        // code is read the same way below.
        DetalParams.KodDokSprz = formSettings.GetGlobalAppSettingValue("SaleCode", "-1").ParseOrDefault((short)0);
        DetalParams.KodDokKor = -1;
        DetalParams.KodDokKor = formSettings.GetGlobalAppSettingValue("SaleCorCode", "-1").ParseOrDefault((short)0);

        // If no tslKodyDok row matches the warehouse and code, the symbol and the gross flag keep
        // their previous values.
        DataTable tslKodyDok = CommonInfo.OpenSQLDataTable($"SELECT Symbol, Detal FROM tslKodyDok WHERE Nr_Mag={(short)CommonInfo.CurrentIDContext} AND KodDok={DetalParams.KodDokSprz}");

        if (tslKodyDok.Rows.Count > 0)
        {
          DetalParams.SymbKodDokSprz = (tslKodyDok.Rows[0]["Symbol"] as string) ?? string.Empty;
          _kodSprz_OdBrutto = (bool)tslKodyDok.Rows[0]["Detal"];
        }

        tslKodyDok = new DataTable();
        tslKodyDok = CommonInfo.OpenSQLDataTable($"SELECT Symbol, Detal FROM tslKodyDok WHERE Nr_Mag={(short)CommonInfo.CurrentIDContext} AND KodDok={DetalParams.KodDokKor}");

        if (tslKodyDok.Rows.Count > 0)
        {
          DetalParams.SymbKodDokKor = (tslKodyDok.Rows[0]["Symbol"] as string) ?? string.Empty;
          _kodKor_OdBrutto = (bool)tslKodyDok.Rows[0]["Detal"];
        }

        // Either code still at -1 drops back to sales-only mode. This happens after both lookups,
        // and purchase prices stay hidden.
        if (DetalParams.KodDokSprz == -1 || DetalParams.KodDokKor == -1)
        {
          MsgBox.Show("Błędnie ustawione kody dokumentów - praca w trybie TYLKO SPRZEDAŻ");
          _tylkoSprzedaz = true;
          _showPurchisePrice = false;
          return;
        }

        // Purchase prices can be shown only in two-document mode with both codes valid.
        _showPurchisePrice = formSettings.GetGlobalAppSettingValue("ShowPurchisePrice", "N") == "T";
      }
    }

    private void UstawCenySegmentowe()
    {
      // The prices button is visible only for "T", and the market segment defaults to an empty
      // string.
      btnCeny.Visible = formSettings.GetGlobalAppSettingValue("ShowSegmentPrice", "N") == "T";
      _segmentRynku = formSettings.GetGlobalAppSettingValue("SegmentMarket", string.Empty);
    }

    private void WybierzMagazyn()
    {
      // The dialog gets -1 when no warehouse is chosen yet. Only OK updates both the context and
      // the global "Magazyn" setting, and cancel leaves both unchanged.
      using (F_WyborMagazynu frm = new F_WyborMagazynu(CommonInfo.CurrentIDContext == null ? (short)-1 : (short)CommonInfo.CurrentIDContext, false))
      {
        if (frm.ShowDialog(this) == DialogResult.OK)
        {
          CommonInfo.CurrentIDContext = frm.CurrMag();
          formSettings.SetGlobalAppSettingValue("Magazyn", frm.CurrMag().ToString());
        }
      }
    }

    /// <summary>
    /// Returns false only when a delivery had to be chosen and none was. When the choice does not
    /// apply (sales-only mode, _MR not 3, or an empty index), it returns true with _IDDostawy null.
    /// </summary>
    private bool WybierzDostawe()
    {
      bool retVal = true;
      // Cleared first so a delivery from an earlier line is never reused.
      _IDDostawy = null;

      if (!_tylkoSprzedaz && _MR == 3 && tbIndeks.TextLength != 0)
      {
        using (F_DokMagSzcz_Add_Dostawy frmAddPart = new F_DokMagSzcz_Add_Dostawy(Convert.ToInt16(CommonInfo.CurrentIDContext), _wkWybrane, tbIndeks.Text, -1))
        {
          frmAddPart.StartPosition = FormStartPosition.CenterScreen;
          if (frmAddPart.CurrTable().Rows.Count == 1) // tylko jedna dostawa - wybór automat
          {
            _IDDostawy = frmAddPart.CurrIDDostawy();
          }
          else if (frmAddPart.ShowDialog() == DialogResult.OK)
          {
            _IDDostawy = frmAddPart.CurrIDDostawy();
          }

          if (_IDDostawy is not null)
          {
            // Example: 5 entered against a delivery holding 3 resets the box to 3, shown with
            // _precyzja decimal places, and tells the user.
            if (tbIlosc.TextAsDecimal() > frmAddPart.CurrQuantity())
            {
              tbIlosc.Text = frmAddPart.CurrQuantity().ToString($"N{_precyzja}");
              new Thread(SplashInfoThread.DoWork).Start("Skorygowano ilość do maksymalnej ilości z partii, tj do " + tbIlosc.Text);
            }
          }
          else
          {
            retVal = false;
          }
        }
      }

      return retVal;
    }

    private void PokazKlawiature(Control control, bool numPad)
    {
      // An open F_Keyboard and an open F_NumPad found by FindFormOpen are closed first, so the new
      // input form replaces them.
      if (!useOnScreenKbd)
        return;
      F_Keyboard? frm = CommonInfo.FindFormOpen<F_Keyboard>();
      frm?.Close();
      F_NumPad? frmNum = CommonInfo.FindFormOpen<F_NumPad>();
      frmNum?.Close();

      if (numPad)
      {
        new F_NumPad { ControlForKbd = control }.Show();
      }
      else
      {
        new F_Keyboard { ControlForKbd = control }.Show();
      }
    }

    public void LoadData(int ID = -1, bool withFilter = false)
    {
      // The sort column and order are captured before rebinding and applied again after the new
      // data is bound.
      DataGridViewColumn? col = dgParagony.SortedColumn;
      System.Windows.Forms.SortOrder ord = dgParagony.SortOrder;

      string filter = string.Empty;
      if (withFilter)
        filter = bs?.Filter ?? string.Empty;

      dgParagony.Visible = false;
      bs = new BindingSource();
      dt = new DataTable();
      try
      {
        string cmdText;
        if (_tylkoSprzedaz)
        {
          // In sales-only mode ID_DokMag is always null. The other query takes the ID of one
          // linked tblDokMag row through OUTER APPLY, so headers without one still appear with a
          // null ID_DokMag.
          cmdText = $@"select DS.ID, LEFT(DS.Typ,1) AS T, DS.Typ, NrDokum, DataWystawienia, DataFisk, CASE WHEN DataFisk IS NULL THEN '?' ELSE 'T' END AS DF, IDPlatnika, SposobZaplaty,
                                                   null AS ID_DokMag, ID_RejestrVATsp, Zatw, WysMail, Druk, TD.Korekta from tblDokSprz DS 
                                                   Left JOIN [dbo].[Fn_TypyDokSprz]() TD ON TD.Typ = DS.Typ WHERE RokObr = @RokObr AND Nr_Mag = {CommonInfo.CurrentIDContext} AND DS.Typ IN ('PPA', 'KPA', 'FVP', 'KVP') ";
        }
        else
        {
          cmdText = $@"select DS.ID, LEFT(DS.Typ,1) AS T, DS.Typ, NrDokum, DataWystawienia, DataFisk, CASE WHEN DataFisk IS NULL THEN '?' ELSE 'T' END AS DF, IDPlatnika, SposobZaplaty,
                                                   tab.ID AS ID_DokMag, ID_RejestrVATsp, Zatw, WysMail, Druk, TD.Korekta from tblDokSprz DS 
                                                   Left JOIN [dbo].[Fn_TypyDokSprz]() TD ON TD.Typ = DS.Typ 
                                                   OUTER APPLY (SELECT TOP 1 ID FROM tblDokMag DM WHERE DM.ID_DokSprz = DS.ID) tab WHERE RokObr = @RokObr AND Nr_Mag = {CommonInfo.CurrentIDContext} AND DS.Typ IN ('PPA', 'KPA', 'FVP', 'KVP') ";
        }

        // Index 0 keeps today's documents. Any other index N is used as the month number, so index
        // 3 keeps rows where MONTH(DataWystawienia) = 3.
        if (cbMiesiac.SelectedIndex == 0)
        {
          cmdText += $" AND DataWystawienia = '{DateTime.Now.Date:yyyyMMdd}'";
        }
        else
        {
          cmdText += $" AND MONTH(DataWystawienia) = {cbMiesiac.SelectedIndex}";
        }
        if (chbOnlyOneUser.Checked)
        {
          cmdText += " AND Uzytkownik=@Uzytkownik";
        }
        SqlCommand cmd = new SqlCommand(cmdText + " ORDER BY DataWystawienia DESC, NrDokum DESC", CommonInfo.Conn);
        // The fiscal year comes from the combo's displayed text, which is its Symbol column.
        cmd.Parameters.AddWithValue("@RokObr", cbRokObr.Text);
        if (chbOnlyOneUser.Checked)
        {
          // A null login name is sent as an empty string.
          cmd.Parameters.AddWithValue("@Uzytkownik", (object?)CommonInfo.LoginName ?? string.Empty);
        }
        da = new SqlDataAdapter(cmd);
        da.MissingSchemaAction = MissingSchemaAction.AddWithKey;

        // The delete command takes @ID from each row's ID column, so an Update through da would
        // delete the matching tblDokSprz headers.
        SqlCommand scDelete = new SqlCommand("DELETE FROM tblDokSprz WHERE ID=@ID", CommonInfo.Conn);
        var propName = "ID";
        scDelete.Parameters.Add(new SqlParameter("@" + propName, SqlDbType.Int));
        scDelete.Parameters["@" + propName].SourceVersion = DataRowVersion.Current;
        scDelete.Parameters["@" + propName].SourceColumn = propName;
        da.DeleteCommand = scDelete;

        da.Fill(dt);
        bs.DataSource = dt;
      }
      catch (SqlException xx)
      {
        // After an SQL error the empty table is still bound below, so the grid shows no rows.
        MsgBox.Show(xx.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
      }

      // Always re-enables the form, which also finishes the enable step of start-up.
      Enabled = true;

      if (!string.IsNullOrEmpty(filter))
      {
        bs.Filter = filter;
      }

      dgParagony.DataSource = bs;
      dgParagony.Visible = true;

      if (col is not null)
      {
        dgParagony.Sort(col, ord == System.Windows.Forms.SortOrder.Ascending ? ListSortDirection.Ascending : ListSortDirection.Descending);
      }

      if (ID > 0)
      {
        // A requested ID that is not in the loaded rows leaves the position where binding put it.
        var position = bs.Find("ID", ID);
        if (position >= 0)
          bs.Position = position;
      }

      if (dgParagony.Rows.Count > 0)
      {
        dgParagony.Focus();
      }

      // The handler is attached to the freshly created BindingSource on every reload.
      bs.CurrentChanged += bs_CurrentChanged;
      bs_CurrentChanged(null, null); // ręcznie, bo nie trigger się nie odpali pierwyszy raz
    }

    private void LoadDetailData(int IDPoz)
    {
      int DokSprzID = -1;

      // With no current header, DokSprzID stays -1, which is passed to the procedure, and the
      // totals below stay zero.
      if (bs?.Current is not null)
      {
        DokSprzID = (int)((DataRowView)bs.Current)["ID"];
        bool korekta = (bool)((DataRowView)bs.Current)["korekta"];
      }

      dgDetail.Visible = false;
      bsDetail = new BindingSource();
      dtDetail = new DataTable();
      try
      {
        SqlCommand cmdSql = new SqlCommand($"exec sp_DokSprzSzcz_Widok {DokSprzID}", CommonInfo.Conn);

        daDetail = new SqlDataAdapter(cmdSql);
        daDetail.MissingSchemaAction = MissingSchemaAction.AddWithKey;

        // Like the header adapter, deleting through daDetail removes tblDokSprzSzcz rows by their
        // ID column.
        SqlCommand scDelete = new SqlCommand("DELETE FROM tblDokSprzSzcz WHERE ID=@ID", CommonInfo.Conn);
        var propName = "ID";
        scDelete.Parameters.Add(new SqlParameter("@" + propName, SqlDbType.Int));
        scDelete.Parameters["@" + propName].SourceVersion = DataRowVersion.Current;
        scDelete.Parameters["@" + propName].SourceColumn = propName;
        this.daDetail.DeleteCommand = scDelete;

        daDetail.Fill(dtDetail);
        bsDetail.DataSource = dtDetail;
      }
      catch (SqlException ex)
      {
        MsgBox.Show(ex.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
      }

      dgDetail.DataSource = bsDetail;
      dgDetail.Visible = true;

      if (IDPoz > 0)
      {
        var position = bsDetail.Find("ID", IDPoz);
        if (position >= 0)
          bsDetail.Position = position;
      }

      // Each line adds its value minus the earlier value in the "Bylo" columns, with a null
      // counting as 0. Example: WartoscZVAT 123, WartoscZVATBylo 100, Wartosc 100 and WartoscBylo
      // 81.30 give a gross of 23, a net of 18.70 and sumaVAT 4.30.
      decimal sumaZVAT = 0;
      decimal wartoscBezVAT = 0;
      sumaVAT = 0;
      if (DokSprzID != -1)
      {
        for (int i = 0; i < dtDetail.Rows.Count; i++)
        {
          sumaZVAT += (decimal)dtDetail.Rows[i]["WartoscZVAT"] - (dtDetail.Rows[i]["WartoscZVATBylo"] == DBNull.Value ? 0 : (decimal)dtDetail.Rows[i]["WartoscZVATBylo"]);
          wartoscBezVAT += (decimal)dtDetail.Rows[i]["Wartosc"] - (dtDetail.Rows[i]["WartoscBylo"] == DBNull.Value ? 0 : (decimal)dtDetail.Rows[i]["WartoscBylo"]);
        }
      }

      sumaVAT = sumaZVAT - wartoscBezVAT;
      lblSumaWartosc.Text = sumaZVAT.ToString("N2");
      // Tag keeps the unrounded decimal behind the "N2" text.
      lblSumaWartosc.Tag = sumaZVAT;

      // Focus goes to the index box if it can take it, else to the grid if it has rows, else to
      // the new-document button.
      if (tbIndeks.CanFocus)
        tbIndeks.Focus();
      else
      {
        if (dgParagony.Rows.Count > 0)
          dgParagony.Focus();
        else
          btnNew.Focus();
      }
    }

    private void AktualizujKlienta()
    {
      // No current row, or the default client, shows the default label and disables all three
      // client buttons.
      if (bs.Current is null || (int)((DataRowView)bs.Current)["IDPlatnika"] == _domyslnyKlient)
      {
        lblKlient.Text = "Domyślny klient detaliczny";
        btnKSK.Enabled = false;
        btnObroty.Enabled = false;
        btnUpustyKlienta.Enabled = false;
        return;
      }

      // The label shows the ID and the Akronim, or Nazwa_Firmy when Akronim is null or shorter
      // than 2 characters. Example: ID 15 with Akronim "A" shows "Klient: 15 - " followed by the
      // company name.
      lblKlient.Text = "Klient: " + Convert.ToString(CommonInfo.ReturnSingleValueFromSQL($@"SELECT CAST(IDOdbiorcy AS VARCHAR) +' - '+ CASE WHEN LEN(ISNULL(Akronim,''))<2 THEN Nazwa_Firmy ELSE Akronim END AS Nazwa FROM tblKlienci WHERE IDODbiorcy={(int)((DataRowView)bs.Current)["IDPlatnika"]}"));
      btnKSK.Enabled = true;
      btnObroty.Enabled = true;
      btnUpustyKlienta.Enabled = true;
    }

    private void SetKeys()
    {
      // A new document needs a default client, a warehouse other than -1, a selected period, and
      // today between that period's DataOd and DataDo inclusive.
      btnNew.Enabled = _domyslnyKlient != -1 && Convert.ToInt32(CommonInfo.CurrentIDContext) != -1 && cbRokObr.SelectedItem != null
        && (DateTime)((DataRowView)cbRokObr.SelectedItem)["DataOd"] <= DateTime.Now.Date
        && (DateTime)((DataRowView)cbRokObr.SelectedItem)["DataDo"] >= DateTime.Now.Date;
      if (btnNewFV.Visible)
      {
        btnNewFV.Enabled = btnNew.Enabled;
      }

      // Without a current row every per-document button is off.
      if (bs?.Current is null)
      {
        btnPrint.Enabled = false;
        btnZmienKlienta.Enabled = false;
        btnRemove.Enabled = false;
        btnReturn.Enabled = false;
        return;
      }

      btnPrint.Enabled = Convert.ToInt32(CommonInfo.CurrentIDContext) != -1;
      // The client can be changed only while DF is "?", which the query sets when DataFisk is
      // null.
      btnZmienKlienta.Enabled = _domyslnyKlient != -1 && Convert.ToInt32(CommonInfo.CurrentIDContext) != -1 && ((DataRowView)bs.Current)["DF"] as string == "?";

      // Removal needs a document that is not fiscalised and not approved, and a return can be made
      // only from a document whose type is not a correction type.
      btnRemove.Enabled = ((DataRowView)bs.Current)["DF"] as string != "T" && !(bool)((DataRowView)bs.Current)["Zatw"];
      btnReturn.Enabled = !(bool)((DataRowView)bs.Current)["Korekta"];
      return;
    }

    private void AddNewDoc(bool faktura = false)
    {
      // Cleared so a registration number from an earlier invoice is not carried into this one.
      nrRej = string.Empty;

      if (btnNew.Enabled)
      {
        ClearPosPar();
        bool anyNotFiscal = false;
        // Only rows currently loaded in dt are checked, which means the shown day or month for the
        // chosen year, warehouse and user filter.
        if (FiscalParams.UseFiscalPrinter)
        {
          //sprawdzamy czy są niezatwierdzone fiskalnie dowody
          for (int i = 0; i < dt.Rows.Count; i++)
          {
            if (dt.Rows[i]["DataFisk"] == DBNull.Value)
            {
              if ((string)dt.Rows[i]["T"] == "P" || (string)dt.Rows[i]["T"] == "F")
              {
                anyNotFiscal = true;
                break;
              }
            }
          }
        }

        if (anyNotFiscal)
        {
          if (!MsgBox.YesNo("Posiadasz nieufiskalnione dokumenty, czy chcesz dodać mimo to nowy?", "Uwaga")) return;
        }

        int kontrahent = _domyslnyKlient;
        if (faktura)
        {
          // Cancelling the client dialog keeps the default client, and the invoice is still
          // created.
          using (F_ZmienKlienta frm = new F_ZmienKlienta(kontrahent, FiscalParams.FiscalPrintInvoice && FiscalParams.FiscalPrintRegNo))
          {
            if (frm.ShowDialog(this) == DialogResult.OK)
            {
              kontrahent = frm.GetIDKlienta;
              nrRej = frm.GetNrRej;

            }
          }
        }

        string formaPlatnosci = formSettings.GetGlobalAppSettingValue("Cash", string.Empty);
        // Without a default "Cash" payment form, no number is generated and nothing is written.
        if (formaPlatnosci == string.Empty)
        {
          MsgBox.Show("Nie ustawiono domyślnej formy płatności w ustawieniach lokalnych", "Uwaga");
          return;
        }

        string nrF = P88Obrot_HelpersClass.GenerateNewInvoiceNumber(_maska.Replace("<FK>", "F"), CommonInfo.CurrentStringContext, (short)CommonInfo.CurrentIDContext, faktura ? "FVA" : "PPA", DateTime.Now.Date);

        int iDSprzed = P88Obrot_HelpersClass.TworzNaglowekFaktury(CommonInfo.CurrentStringContext, (short)CommonInfo.CurrentIDContext, faktura ? "FVP" : "PPA", nrF, DateTime.Now.Date, DateTime.Now.Date, kontrahent, kontrahent,
          formaPlatnosci, DetalParams.IDBanku, DateTime.Now.Date, false, string.Empty, false, nrRej != string.Empty ? ("Nr rejestracyjny: " + nrRej) : string.Empty, -1, "");

        // In two-document mode a linked warehouse document is created for the new header. If that
        // fails, the header is deleted so no sales document is left without its warehouse
        // document.
        if (!_tylkoSprzedaz && iDSprzed != -1)
        {
          string nrMag = P88Obrot_HelpersClass.GenerateNewDokMagNumber(_maskaDokMag, CommonInfo.CurrentStringContext, (short)CommonInfo.CurrentIDContext, DetalParams.KodDokSprz, DetalParams.SymbKodDokSprz, DateTime.Now.Date);
          if (P88Obrot_HelpersClass.TworzNaglowekDokMag((short)CommonInfo.CurrentIDContext, DetalParams.KodDokSprz, CommonInfo.CurrentStringContext,
            nrMag, DateTime.Now.Date, kontrahent, kontrahent, iDSprzed, string.Empty, null, string.Empty, null, string.Empty, -1, -1, -1, -1) == -1)
          {
            MsgBox.Show("Wystąpił problem przy tworzeniu połączonego dokumentu magazynowego, wycofano dokumenty");
            CommonInfo.ExecuteNonQuerySQL($"DELETE FROM tblDokSprz WHERE ID={iDSprzed}");
          }
        }

        // Reloads and selects the new header, or nothing when creation returned -1.
        LoadData(iDSprzed, false);
        tbIndeks.Focus();
      }
    }

    private bool SprawdzRabat()
    {
      bool wyliczono = false;
      // Runs only when the card scheme, turnover calculation and both first-threshold values are
      // on. It returns true only when a discount was raised and the lines were rewritten.
      if (DetalParams.KSK && DetalParams.KSK_WyliczajObrot && DetalParams.KSK_PozObr_1 > 0 && DetalParams.KSK_PozRab_1 > 0)
      {
        int IDKlient = (int)((DataRowView)bs.Current)["IDPlatnika"];

        if (IDKlient == _domyslnyKlient)
        {
          return wyliczono;
        }

        string aktDataOd = DateTime.Now.ToString("yyyyMMdd");
        // The card counts as active when today lies in its date range, with a missing bound
        // counting as open. A result that converts to 0 is taken as no active card.
        int sprCzyKartaAktywna = Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL($@"select ID from tblKlienciKarty WHERE IDOdbiorcy = {IDKlient} and  '{aktDataOd}' BETWEEN ISNULL(DataOd, '{aktDataOd}') AND ISNULL(DataDo, '{aktDataOd}')"));
        if (sprCzyKartaAktywna == 0)
        {
          return wyliczono;
        }

        int whichDiscount = 0;
        // Collects the client's general discount rows, tagging those for the KSK_WK group as ID 1
        // and those with no group as ID 2. The first returned row supplies the current percent and
        // which kind it was.
        var dtUpust = CommonInfo.OpenSQLDataTable($@"select 1 AS ID, UID, UpustProcent from tblUpustyKlienta WHERE IDODbiorcy={IDKlient} AND WK={DetalParams.KSK_WK} AND Asortyment IS NULL AND ISNULL(Indeks,'') =''
UNION ALL
select 2 AS ID, UID, UpustProcent from tblUpustyKlienta WHERE IDODbiorcy={IDKlient} AND WK IS NULL AND Asortyment IS NULL AND ISNULL(Indeks,'') =''");

        decimal AktProcent = 0;
        if (dtUpust.Rows.Count > 0)
        {
          AktProcent = Convert.ToDecimal(dtUpust.Rows[0]["UpustProcent"]);
          whichDiscount = Convert.ToInt32(dtUpust.Rows[0]["ID"]);
        }

        // Example: thresholds of 1000 and 5000 giving 3% and 5%, a current 0%, and a turnover of
        // 2000 give 3% at limit 1. A turnover of exactly 5000 stays at limit 1 because the
        // comparisons are strict.
        if (AktProcent < DetalParams.KSK_PozRab_2 || AktProcent < DetalParams.KSK_PozRab_1) // 2 - max 
        {
          decimal poprzedniProcent = AktProcent;
          int whichLimit = 0;
          decimal MonthBilling = Obroty(IDKlient);
          if (MonthBilling > DetalParams.KSK_PozObr_2)
          {
            AktProcent = DetalParams.KSK_PozRab_2;
            whichLimit = 2;
          }
          else if (MonthBilling > DetalParams.KSK_PozObr_1)
          {
            AktProcent = DetalParams.KSK_PozRab_1;
            whichLimit = 1;
          }
          else
          {
            AktProcent = 0;
          }

          // A discount is only ever raised, never lowered, even when turnover has dropped below
          // every threshold.
          if (AktProcent > poprzedniProcent) // prog brany pod uwage
          {
            if (whichDiscount > 0)
            {
              if (whichLimit == 1 && poprzedniProcent < DetalParams.KSK_PozRab_1 || whichLimit == 2 && poprzedniProcent < DetalParams.KSK_PozRab_2)
              {
                CommonInfo.ExecuteNonQuerySQL($"UPDATE tblUpustyKlienta SET UpustProcent={AktProcent.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture)}, Aktualizacja=GETDATE(), Uzytkownik='{CommonInfo.LoginName?.Replace("'", "''")}' WHERE UID='{Convert.ToString(dtUpust.Rows[0]["UID"])}'");
              }
            }
            else
            {
              // With no existing row, a new one is inserted, with WK NULL when KSK_WK is -1.
              CommonInfo.ExecuteNonQuerySQL($@"insert into tblUpustyKlienta (UID, WK, UpustProcent, IDOdbiorcy, Aktualizacja, Uzytkownik) 
VALUES (NEWID(), {(DetalParams.KSK_WK == -1 ? "NULL" : DetalParams.KSK_WK.ToString())}, {AktProcent.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture)}, {IDKlient}, GETDATE(), '{CommonInfo.LoginName?.Replace("'", "''")}')");
            }

            // zapisanie upustu
            for (int i = 0; i < bsDetail.Count; i++)
            {
              decimal upust = P88Obrot_HelpersClass.BiezacyUpust(Convert.ToInt16(((DataRowView)bsDetail[i])["WK"]), Convert.ToString(((DataRowView)bsDetail[i])["Indeks"]), (int)((DataRowView)bs.Current)["IDPlatnika"]);
              CommonInfo.ExecuteNonQuerySQL($"UPDATE tblDokSprzSzcz SET Upust={upust.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture)} WHERE ID={Convert.ToInt32(((DataRowView)bsDetail[i])["ID"])}");
            }

            LoadDetailData(-1);
            wyliczono = true;
            new Thread(SplashInfoThread.DoWork).Start("Zaktualizowano rabaty - sprawdź ponownie wartość paragonu");
          }
        }
      }
      return wyliczono;
    }
  }
}
