/*
 * Drives the toolbar actions of a warehouse-document list form that is bound through `bs`
 * (headers) and `bsDetail` (lines): filter, search, refresh, print, add or edit, delete and save.
 * Filtering and searching change `bs.Filter` or `filtrDodatkowy` and then reload through LoadData.
 * Printing closes any open print form, opens a new one for the current or selected documents, and
 * then PrintSpecialDoc checks whether the document's lines need an extra HDI / ŚJ printout.
 * AddEdit opens at most four document windows in the MDI parent and picks a creation mode from its
 * arguments. DeleteIt and SaveData write changes through `daDetail` and `da` and then reload.
 */
using FastReport;
using sellaVex;
using lanroVio;
using Microsoft.Data.SqlClient;
using TorsaTec;
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace ElteTec
{
  public partial class F_DokMagLista : Form
  {
    /// <summary>
    /// The first row of dtKodyDok must exist, because both FnDok and Rodzaj are read from it.
    /// Fields that depend on a grid column are offered only while that column is visible.
    /// </summary>
    private void FilterIt()
    {
      // This value is passed as the fallback to GetSettingValue and is also compared with the
      // field chosen in the dialog.
      string defaultField = "Nazwa";
      FilterDefinitionBuilder definitionBuilder = FilterDefinition.Builder().AddString("NrDokum", "Nr dokumentu").AddDate("DataWystawienia", "Data wyst.");
      // Convert.ToInt16 throws on DBNull, so FnDok must hold a number. Only FnDok 2 offers the
      // payer ID field.
      if (Convert.ToInt16(this.dtKodyDok.Rows[0]["FnDok"]) == (short) 2)
        definitionBuilder.AddNumber("IDPlatnika", "ID Płatnika");
      // Rodzaj 1 labels IDOdbiorcy as the receiver. Any other value labels it as the supplier.
      definitionBuilder.AddNumber("IDOdbiorcy", Convert.ToInt16(this.dtKodyDok.Rows[0]["Rodzaj"]) == 1 ? "ID Odbiorcy" : "ID Dostawcy").AddString("Nazwa_Firmy", "Nazwa").AddString("MiejDost_Akronim", "Akronim miej. dost.").AddString("NIP_BEZ", "NIP (bez kresek)");
      if (this.dgcNrWZ.Visible)
        definitionBuilder.AddString("NrWZ", "Nr WZ dost.");
      if (this.dgcNr_Faktury.Visible)
        definitionBuilder.AddString("NrFaktury", "Nr faktury zak.");
      if (this.dgcZamowienie.Visible)
      {
        definitionBuilder.AddNumber("Nr", "Zamówienie");
        definitionBuilder.AddString("NrZamKlienta", "Nr zam. klienta");
      }
      if (this.dgcNazwaOE.Visible)
        definitionBuilder.AddString("NazwaOE", "Nazwa obiektu ewid.");
      if (this.dgcNrAwizo.Visible)
      {
        definitionBuilder.AddNumber("NrAwizo", "Numer awizo");
        definitionBuilder.AddString("Spedytor_Akronim", "Spedytor");
      }
      F_FilterBuilderForm filterBuilderForm = new F_FilterBuilderForm((FilterDefinition[]) definitionBuilder);
      // The last chosen default field is stored in the settings only when it differs from the stored one.
      defaultField = this.frmSettings.GetSettingValue("DefFilterFld", defaultField);
      filterBuilderForm.DefaultField = defaultField;
      ToolStrip toolStrip = (ToolStrip) this.bindingNavi;
      // Places the dialog just under the navigator toolbar. For example, with the toolbar's
      // top-left corner at screen point (100, 200) and a height of 25, the dialog opens at (100,
      // 225).
      Point point1 = toolStrip.PointToScreen(Point.Empty);
      point1.Y += toolStrip.Height;
      filterBuilderForm.Location = point1;
      filterBuilderForm.ShowDialog();
      // The comparison ignores case, so a change that only alters letter case is not written to
      // the settings.
      if (!defaultField.Equals(filterBuilderForm.DefaultField, StringComparison.CurrentCultureIgnoreCase))
        this.frmSettings.SetSettingValue("DefFilterFld", filterBuilderForm.DefaultField);
      // The dialog's result is not checked, so the string returned by GetFiter is applied
      // whichever way the dialog closes.
      this.bs.Filter = filterBuilderForm.GetFiter();
      this.btnFilter.Checked = this.bs.Filter != string.Empty;
    }

    /// <summary>
    /// The dialog opens pre-filled with the current `filtrDodatkowy`. Only OK stores the new text
    /// and reloads the list.
    /// </summary>
    private void SearchIt()
    {
      using (F_FiltrDodatkowy frFiltrDodatkowy = new F_FiltrDodatkowy(this.filtrDodatkowy))
      {
        frFiltrDodatkowy.TextInfo = "Wpisz fragment indeksu lub jego nazwy:";
        if (DialogResult.OK == frFiltrDodatkowy.ShowDialog())
        {
          this.filtrDodatkowy = frFiltrDodatkowy.TextToFilter;
          this.LoadData(-1, false);
        }
      }
      // The button state follows the stored text, so after Cancel it still shows whether an
      // earlier search is active.
      this.btnSearch.Checked = !string.IsNullOrEmpty(this.filtrDodatkowy);
    }

    /// <summary>
    /// Performs the same reload as search and save, but passes true as the second argument.
    /// </summary>
    private void RefreshIt() => this.LoadData(-1, true);

    /// <summary>
    /// Does nothing when no row is current. Any open print form is closed first, so only one is
    /// shown at a time.
    /// </summary>
    private void PrintIt(F_DokMagLista.typWydruku typW)
    {
      if (this.bs.Current == null)
        return;
      FRPrintingForm.F_PrintFR srodek = CommonInfo.FindFormOpen<FRPrintingForm.F_PrintFR>();
      if (srodek != null)
        srodek.Close();
      if (typW == F_DokMagLista.typWydruku.normalny || typW == F_DokMagLista.typWydruku.specjalny)
      {
        DataTable table = new DataTable();
        // When more than one row is selected, the user must confirm, and the IDs of all selected
        // rows are collected into a one-column table.
        if (this.dgMain.SelectedRows.Count > 1)
        {
          if (!MsgBox.YesNo("Zaznaczono wiele dokumentów do wydruku, czy kontynuować?", "Uwaga"))
            return;
          table.Columns.Add("ID", typeof (int));
          for (int index = 0; index < this.dgMain.SelectedRows.Count; ++index)
          {
            DataRow row = table.NewRow();
            row["ID"] = ((DataRowView) this.dgMain.SelectedRows[index].DataBoundItem)["ID"];
            table.Rows.Add(row);
          }
        }
        if (typW == F_DokMagLista.typWydruku.normalny)
        {
          srodek = new FRPrintingForm.F_PrintFR(FRPrintingForm.F_PrintFR.zest.DokumentMag);
          // For documents whose FnDok is 2, the normal printout also sets CurrBoolValue.
          if (Convert.ToInt16(this.dtKodyDok.Rows[0]["FnDok"]) == (short) 2)
            srodek.CurrBoolValue = true;
        }
        else
          srodek = new FRPrintingForm.F_PrintFR(FRPrintingForm.F_PrintFR.zest.Dokument2Mag_Spec);
        srodek.ReportFriendlyName = "Dokument magazynowy";
        // With several rows selected, the ID list and a generic title are passed. CurrID is still
        // set from the current row in both cases.
        if (this.dgMain.SelectedRows.Count > 1)
        {
          srodek.ListaPozycji = table;
          srodek.ReportTitle = "Wiele dokumentów";
        }
        else
          srodek.ReportTitle = srodek.ReportFriendlyName + " " + ((DataRowView) this.bs.Current)["NrDokum"]?.ToString();
        srodek.CurrID = Convert.ToInt32(((DataRowView) this.bs.Current)["ID"]);
      }
      else if (typW == F_DokMagLista.typWydruku.cennik)
      {
        srodek = new FRPrintingForm.F_PrintFR(FRPrintingForm.F_PrintFR.zest.ZestSprz_1Cennik);
        // The argument text starts with a comma, and only NrDokum and rokObr are quoted. For
        // example, nrMag 3, kodDok PZ, NrDokum 15 and rokObr 5 give ", 3, PZ, '15', '5'".
        string format = ", {0}, {1}, '{2}', '{3}'";
        srodek.CurrTextID = string.Format(format, (object) this.nrMag, (object) this.kodDok, (object) Convert.ToString(((DataRowView) this.bs.Current)["NrDokum"]), (object) this.rokObr);
        srodek.ReportFriendlyName = "Cennik";
      }
      srodek.MdiParent = this.MdiParent;
      srodek.Show();
      // The price list stops here. The other print types go on to the HDI check, which asks before
      // printing and stays silent when nothing is needed.
      if (typW == F_DokMagLista.typWydruku.cennik)
        return;
      this.PrintSpecialDoc(srodek, false, true);
    }

    /// <summary>
    /// Reads the distinct non-zero WymaganeHDI values of the current document's lines, highest
    /// first, and folds them into one level that is passed to the HDI report.
    /// </summary>
    private void PrintSpecialDoc(FRPrintingForm.F_PrintFR frmPrint, bool pokazInfo, bool ask4Print)
    {
      if (this.bs.Current == null)
        return;
      int id = Convert.ToInt32(((DataRowView) this.bs.Current)["ID"]);
      DataTable dataTable = CommonInfo.OpenSQLDataTable($"select DISTINCT (KO.WymaganeHDI) from tblDokMagSzcz DS\r\n                                              INNER JOIN tblKartOp KO ON KO.WK = DS.WK AND KO.Indeks=DS.Indeks WHERE DS.ID_DokMag={id} and KO.WymaganeHDI<>0 ORDER BY KO.WymaganeHDI DESC");
      short wymaganeHDI = 0;
      if (dataTable.Rows.Count > 0)
      {
        // Tracing the descending values: {3, …} stops at 3; {2, 1} gives 2 and then 3, because 1
        // follows a level above 1; {2} gives 2; {1} gives 1. So level 3 also stands for "both 2
        // and 1 present".
        for (int index = 0; index < dataTable.Rows.Count; ++index)
        {
          if (Convert.ToInt16(dataTable.Rows[index]["WymaganeHDI"]) == (short) 3)
          {
            wymaganeHDI = (short) 3;
            break;
          }
          if (Convert.ToInt16(dataTable.Rows[index]["WymaganeHDI"]) == (short) 2)
            wymaganeHDI = (short) 2;
          else if (wymaganeHDI > (short) 1)
            wymaganeHDI = (short) 3;
          else
            wymaganeHDI = (short) 1;
        }
      }
      if (wymaganeHDI > (short) 0)
      {
        // Pumps messages until the earlier print form is closed, so the HDI printout opens only
        // afterwards. The loop keeps running for as long as that form stays visible.
        while (frmPrint != null && frmPrint.Visible)
          Application.DoEvents();
        bool drukuj = true;
        // The question is asked only when ask4Print is true, and Yes is the default button.
        if (ask4Print && MessageBox.Show("Czy wydrukować HDI / ŚJ?", "Uwaga", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.No)
          drukuj = false;
        if (drukuj)
        {
          frmPrint = CommonInfo.FindFormOpen<FRPrintingForm.F_PrintFR>();
          if (frmPrint != null)
            frmPrint.Close();
          frmPrint = new FRPrintingForm.F_PrintFR(FRPrintingForm.F_PrintFR.zest.HDI2DokMag);
          frmPrint.CurrID = Convert.ToInt32(((DataRowView) this.bs.Current)["ID"]);
          // The level from the loop above, 1 to 3, reaches the report through CurrShortID.
          frmPrint.CurrShortID = wymaganeHDI;
          frmPrint.ReportFriendlyName = "Dokumenty HD ŚJ";
          frmPrint.ReportTitle = frmPrint.ReportFriendlyName + " " + ((DataRowView) this.bs.Current)["NrDokum"]?.ToString();
          frmPrint.MdiParent = this.MdiParent;
          frmPrint.Show();
        }
      }
      else
      {
        // When no line needs HDI, a message appears only if pokazInfo is true. PrintIt passes
        // false, so that path stays silent.
        if (!pokazInfo)
          return;
        MessageBox.Show("Pozycje dokumentu nie wymagają HDI ani ŚJ");
      }
    }

    /// <summary>
    /// When editing, the current row's ID is passed on, and with no current row nothing happens.
    /// When adding, currentId stays -1. Windows are counted by names that contain F_DokMagSzcz,
    /// which are the names given at the end of this method.
    /// </summary>
    private void AddEdit(
      bool addNew,
      Guid IdZam,
      string typZam,
      int ID_Dok,
      F_DokMagLista.typKlonowania typKlonu,
      DataTable dtListaPoz = null)
    {
      int nVAT = 1;
      int currentId = -1;
      DataRowView current = this.bs.Current as DataRowView;
      if (!addNew)
      {
        if (current == null)
          return;
        currentId = (int) current["ID"];
      }
      int openCount = 0;
      // Counts the MDI parent's children when there is a parent, otherwise this form's own
      // children.
      foreach (Form mdiChild in this.MdiParent != null ? this.MdiParent.MdiChildren : this.MdiChildren)
      {
        if (mdiChild.Name.Contains(nameof (F_DokMagSzcz)))
          ++openCount;
      }
      if (openCount < 4)
      {
        F_DokMagSzcz frmDokMagSzcz;
        // Both corrections first ask for a document code and return on Cancel. The chosen code
        // replaces this.kodDok for the form, so later calls use it too.
        if (typKlonu == F_DokMagLista.typKlonowania.korektarozchodu)
        {
          using (F_DokMag_ListaKodow frDokMagListaKodow = new F_DokMag_ListaKodow(this.nrMag, (short) 2, (short) -1, string.Empty))
          {
            if (frDokMagListaKodow.ShowDialog() == DialogResult.Cancel)
              return;
            this.kodDok = frDokMagListaKodow.CurrKodDok;
          }
        }
        else if (typKlonu == F_DokMagLista.typKlonowania.korektaprzychodu)
        {
          // Counts the source document's lines that still have quantity left, taking the smaller
          // of the delivery line's Stan and the line's Ilosc. The delivery line is ID_Dostawy, or
          // the line itself when that is null. For example, Ilosc 10 with Stan 0 counts as nothing
          // left, and if every line is like that the correction is refused.
          if (Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL($"SELECT COUNT(*) FROM tblDokMagSzcz DS\r\nLEFT JOIN tblDokMagSzcz DSD ON DSD.ID = ISNULL(DS.ID_Dostawy, DS.ID) WHERE DS.ID_DokMag ={ID_Dok} AND CASE WHEN DSD.Stan < DS.Ilosc THEN DSD.STan ELSE DS.Ilosc END > 0")) == 0)
          {
            MsgBox.Show("We wskazanym dokumencie wszystkie przychody z tej dostawy zostały już rozchodowane, nie ma możliwości zrobienia korekty");
            return;
          }
          using (F_DokMag_ListaKodow frDokMagListaKodow = new F_DokMag_ListaKodow(this.nrMag, (short) 1, (short) -1, string.Empty))
          {
            if (frDokMagListaKodow.ShowDialog() == DialogResult.Cancel)
              return;
            this.kodDok = frDokMagListaKodow.CurrKodDok;
          }
        }
        // An order GUID with no document ID takes priority over any clone kind. Type "W" means the
        // form's own order mode; anything else means the client order mode.
        if (ID_Dok == -1 && IdZam != Guid.Empty)
        {
          frmDokMagSzcz = new F_DokMagSzcz(this.nrMag, this.kodDok, this.rokObr, currentId, typZam == "W" ? F_DokMagSzcz.TypTworzeniaDok.zamowienieWlasne : F_DokMagSzcz.TypTworzeniaDok.zamowienieKlienta);
          frmDokMagSzcz.SetGUIDZam4Clone = IdZam;
        }
        else if (ID_Dok != -1 && typKlonu == F_DokMagLista.typKlonowania.bufor)
        {
          frmDokMagSzcz = new F_DokMagSzcz(this.nrMag, this.kodDok, this.rokObr, currentId, F_DokMagSzcz.TypTworzeniaDok.bufor);
          frmDokMagSzcz.SetID_DokBuf = ID_Dok;
          frmDokMagSzcz.ListaPozycji = dtListaPoz;
        }
        else if (ID_Dok != -1 && typKlonu == F_DokMagLista.typKlonowania.rejestrZakupu)
        {
          // Builds an empty line table. The lookup by name ignores case, so the "LP" used below
          // finds the Lp column.
          dtListaPoz = new DataTable();
          DataColumn column1 = new DataColumn("Lp", typeof (short));
          dtListaPoz.Columns.Add(column1);
          DataColumn column2 = new DataColumn("WK", typeof (short));
          dtListaPoz.Columns.Add(column2);
          DataColumn column3 = new DataColumn("Indeks", typeof (string));
          dtListaPoz.Columns.Add(column3);
          DataColumn column4 = new DataColumn("Ilosc", typeof (Decimal));
          dtListaPoz.Columns.Add(column4);
          DataColumn column5 = new DataColumn("IloscKlienta", typeof (Decimal));
          dtListaPoz.Columns.Add(column5);
          DataColumn column6 = new DataColumn("IndeksKlienta", typeof (string));
          dtListaPoz.Columns.Add(column6);
          DataColumn column7 = new DataColumn("CenaDok", typeof (Decimal));
          dtListaPoz.Columns.Add(column7);
          DataColumn column8 = new DataColumn("CenaDokKlienta", typeof (Decimal));
          dtListaPoz.Columns.Add(column8);
          DataColumn column9 = new DataColumn("CenaEwid", typeof (Decimal));
          dtListaPoz.Columns.Add(column9);
          DataColumn column10 = new DataColumn("Upust", typeof (Decimal));
          dtListaPoz.Columns.Add(column10);
          DataColumn column11 = new DataColumn("VAT", typeof (Decimal));
          dtListaPoz.Columns.Add(column11);
          DataColumn column12 = new DataColumn("Nazwa", typeof (string));
          dtListaPoz.Columns.Add(column12);
          DataColumn column13 = new DataColumn("NazwaKlienta", typeof (string));
          dtListaPoz.Columns.Add(column13);
          DataColumn column14 = new DataColumn("JM", typeof (string));
          dtListaPoz.Columns.Add(column14);
          DataColumn column15 = new DataColumn("Licznik", typeof (Decimal));
          dtListaPoz.Columns.Add(column15);
          DataColumn column16 = new DataColumn("Mianownik", typeof (Decimal));
          dtListaPoz.Columns.Add(column16);
          DataTable dtDeklaracja = new DataTable();
          // Only the first row of the result is used. When the content is not a string, or is
          // missing, nothing is parsed and the form opens with an empty line list.
          CommonInfo.OpenSQLDataTable($"SELECT RP.Kontrahent, DEK.Zawartosc FROM  tblRejestrVAT RV INNER JOIN tblDeklaracje DEK ON DEK.ID = RV.ID_Deklaracji INNER JOIN tblRejestrP RP ON RP.ID =RV.ID_RejestrP  WHERE RV.ID_RejestrP={ID_Dok}", out dtDeklaracja, false);
          string input = string.Empty;
          if (dtDeklaracja.Rows.Count > 0)
          {
            input = dtDeklaracja.Rows[0]["Zawartosc"] as string ?? string.Empty;
            Convert.ToInt32(dtDeklaracja.Rows[0]["Kontrahent"]);
          }
          if (!string.IsNullOrEmpty(input))
          {
            StringReader stringReader = new StringReader(input);
            XmlSerializer xmlSerializer = (XmlSerializer) new lanroVio.XmlSerializer<KSEF20.Faktura_v3>();
            // Any deserialization or mapping error is reported to the user. Rows added before the failure
            // stay in the list and the document form still opens.
            try
            {
              KSEF20.Faktura_v3 fakturaV3 = (KSEF20.Faktura_v3) xmlSerializer.Deserialize((TextReader) stringReader);
              for (int index = 0; index < fakturaV3.Fa.FaWiersz.Count; ++index)
              {
                KSEF20.TFaFaWiersz faWiersz = fakturaV3.Fa.FaWiersz[index];
                DataRow row = dtListaPoz.NewRow();
                row["LP"] = (object) faWiersz.NrWierszaFa;
                row["IndeksKlienta"] = (object) faWiersz.Indeks;
                row["Nazwa"] = (object) faWiersz.P_7;
                row["NazwaKlienta"] = (object) faWiersz.P_7;
                row["JM"] = (object) faWiersz.P_8A;
                row["Ilosc"] = (object) faWiersz.P_8B;
                row["IloscKlienta"] = (object) faWiersz.P_8B;
                // The price is chosen in this order: P_9A as is; otherwise P_9B passed with the
                // VAT rate P_12 to CalculateNetValue; otherwise P_11 divided by P_8B, or by nVAT
                // (1) when P_8B is missing. For example, P_11 120 with P_8B 4 gives 30, and with
                // no P_8B it gives 120.
                Decimal? p9A = faWiersz.P_9A;
                if (p9A.HasValue)
                {
                  row["CenaDok"] = (object) faWiersz.P_9A;
                }
                else
                {
                  p9A = faWiersz.P_9B;
                  if (p9A.HasValue)
                  {
                    row["CenaDok"] = (object) CommonInfo.CalculateNetValue(Convert.ToDecimal((object) faWiersz.P_9B), faWiersz.P_12);
                  }
                  else
                  {
                    Decimal? p11 = faWiersz.P_11;
                    Decimal? dzielnik = faWiersz.P_8B.HasValue ? faWiersz.P_8B : new Decimal?((Decimal) nVAT);
                    row["CenaDok"] = (object) (p11 / dzielnik);
                  }
                }
                // The client price copies whichever price was chosen above.
                row["CenaDokKlienta"] = row["CenaDok"];
                row["VAT"] = (object) faWiersz.P_12;
                dtListaPoz.Rows.Add(row);
              }
            }
            catch (Exception ex)
            {
              MsgBox.Show("Nie udało się odczytać wszystkich pozycji faktury: " + ex.Message);
            }
          }
          // A document created from a purchase register is opened with ID -1, not with the current
          // row's ID.
          frmDokMagSzcz = new F_DokMagSzcz(this.nrMag, this.kodDok, this.rokObr, -1, F_DokMagSzcz.TypTworzeniaDok.rejestrZakupu);
          frmDokMagSzcz.ListaPozycji = dtListaPoz;
          frmDokMagSzcz.SetID_RejestrVAT = ID_Dok;
        }
        else if (ID_Dok != -1 && typKlonu == F_DokMagLista.typKlonowania.mm)
        {
          frmDokMagSzcz = new F_DokMagSzcz(this.nrMag, this.kodDok, this.rokObr, currentId, F_DokMagSzcz.TypTworzeniaDok.dokumentMM);
          frmDokMagSzcz.SetID_DokMM = ID_Dok;
        }
        else if (ID_Dok != -1 && typKlonu == F_DokMagLista.typKlonowania.korektarozchodu)
        {
          frmDokMagSzcz = new F_DokMagSzcz(this.nrMag, this.kodDok, this.rokObr, currentId, F_DokMagSzcz.TypTworzeniaDok.korektaDokRoz);
          frmDokMagSzcz.SetID_DokDoKor = ID_Dok;
        }
        else if (ID_Dok != -1 && typKlonu == F_DokMagLista.typKlonowania.korektaprzychodu)
        {
          frmDokMagSzcz = new F_DokMagSzcz(this.nrMag, this.kodDok, this.rokObr, currentId, F_DokMagSzcz.TypTworzeniaDok.korektaDokPrz);
          frmDokMagSzcz.SetID_DokDoKor = ID_Dok;
        }
        else
          frmDokMagSzcz = new F_DokMagSzcz(this.nrMag, this.kodDok, this.rokObr, currentId, F_DokMagSzcz.TypTworzeniaDok.recznie);
        // The client clone falls through to manual creation and copies IDOdbiorcy from the current
        // row. The cast throws if that value is DBNull.
        if (typKlonu == F_DokMagLista.typKlonowania.klient && current != null)
          frmDokMagSzcz.SetIDODbiorcy = (int) current["IDOdbiorcy"];
        // The GUID suffix makes each window name unique while still containing F_DokMagSzcz, which
        // the four-window count relies on.
        frmDokMagSzcz.Name = $"{"F_DokMagSzcz"}_{Guid.NewGuid().ToString()}";
        frmDokMagSzcz.Text = $"{frmDokMagSzcz.Text} - magazyn: {this.nrMag} kod: {this.kodDok}";
        frmDokMagSzcz.MdiParent = this.MdiParent;
        frmDokMagSzcz.Show();
      }
      else
      {
        MessageBox.Show("Możesz otworzyć maksymalnie 4 okna dokumentów", "Uwaga!!!", MessageBoxButtons.OK, MessageBoxIcon.Hand);
      }
    }

    /// <summary>
    /// Stops on a locked document. BlokadaFaktura is checked before the confirmation, so a blocked
    /// document gets no question.
    /// </summary>
    private void DeleteIt()
    {
      if (this.bs.Current == null || this.DocIsLocked())
        return;
      if (this.BlokadaFaktura() || !MsgBox.YesNo("Czy na pewno chcesz usunąć tą pozycję?", "Uwaga"))
        return;
      if (this.bsDetail.Count > 0)
      {
        if (MessageBox.Show("Dokument zawiera szczegóły, jeżeli są one powiązane, usuwanie nie powiedzie się, kontynuować?", "Uwaga", MessageBoxButtons.YesNo) != DialogResult.Yes)
          return;
        // Removes the lines from the last one down, so the remaining indexes stay valid. The lines
        // are written through daDetail before the header is removed and saved.
        for (int index = this.bsDetail.Count - 1; index >= 0; --index)
          this.bsDetail.RemoveAt(index);
        try
        {
          this.bsDetail.EndEdit();
          this.daDetail.Update(this.dtDetail);
          this.bs.RemoveCurrent();
          this.SaveData(false);
        }
        catch (SqlException ex)
        {
          // After an SQL error, everything is reloaded with true so that the grids drop the rows
          // that were removed locally, and then the error is shown.
          this.LoadData(-1, true);
          CommonInfo.SQLErrorHandlerMsg(ex);
        }
      }
      else
      {
        try
        {
          this.bs.RemoveCurrent();
          this.SaveData(false);
        }
        catch (SqlException ex)
        {
          CommonInfo.SQLErrorHandlerMsg(ex);
        }
        // The header-only path reloads on both success and failure, in addition to the reload that
        // SaveData itself does.
        this.LoadData(-1, true);
      }
    }

    /// <summary>
    /// Returns an empty string on success or when the document is locked, and the error message on
    /// an SqlException. Validate commits edits still pending in the controls, and EndEdit commits
    /// them to the row before da writes dt. Both outcomes reload with false.
    /// </summary>
    private string SaveData(bool checkIfLocked)
    {
      if (checkIfLocked && this.DocIsLocked())
        return string.Empty;
      try
      {
        this.Validate();
        this.bs.EndEdit();
        this.da.Update(this.dt);
        this.LoadData(-1, false);
        return string.Empty;
      }
      catch (SqlException ex)
      {
        CommonInfo.SQLErrorHandlerMsg(ex);
        this.LoadData(-1, false);
        return ex.Message;
      }
    }

    /// <summary>
    /// Takes the client's payer and falls back to the receiver itself when IDPlatnika is null. For
    /// example, a null IDPlatnika with IDOdbiorcy 42 gives 42. DBNull.Value yields -1.
    /// </summary>
    private static int GetBuyerID(int IDOdbiorcy)
    {
      object obj = CommonInfo.ReturnSingleValueFromSQL($"select ISNULL(IDPlatnika, IDOdbiorcy) AS IDPLatnika from tblKlienci WHERE IDODbiorcy={IDOdbiorcy}");
      return !(obj != DBNull.Value) ? -1 : Convert.ToInt32(obj);
    }
  }
}
