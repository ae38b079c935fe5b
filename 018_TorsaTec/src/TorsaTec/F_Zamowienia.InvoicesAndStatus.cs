/*
 * Turns the selected orders into invoices or receipts, keeps the totals row under the detail grid
 * lined up with its columns, and builds the right-click menu with linked documents and status
 * changes. Order data moves from the selected dgMain rows or bs.Current, through SQL reads and
 * P88Obrot_HelpersClass calls, into new documents and status updates, and then LoadData refreshes
 * the grid. The handlers share bs.Current, dtListaStatusow and the items of cmsdgMain.
 * dgMain_CellMouseDown rebuilds cmsdgMain for the clicked row, and the status dropdown then checks
 * whether that menu holds the "mnunoInfo" item.
 */
using lanroVio;
using MailKit;
using MailKit.Security;
using Microsoft.Data.SqlClient;
using MimeKit;
using ElteTec;
using TalnoNor;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Net.Http;
using System.Net.Mail;
using System.Security.Principal;
using System.Windows.Forms;
using System.Xml.Linq;
using ElteTec;

namespace TorsaTec
{
  public partial class F_Zamowienia : Form
  {
    /// <summary>
    /// Creates one sales document per selected order and logs each step in a progress window. typFa
    /// and typNumFa set the document type and numbering series for orders flagged as invoices.
    /// odBrutto chooses the gross price over the net price when the type is not one of the four
    /// zero-rate types.
    /// </summary>
    private void CreateSelectedInvoices(string typFa, string typNumFa, bool odBrutto)
    {
      // The invoice number mask comes from the current warehouse context, with the "<FK>" token
      // replaced by "F". A null result becomes an empty mask.
      var MaskaFaktury = (CommonInfo.ReturnSingleValueFromSQL(String.Format("SELECT MaskaFaktury FROM tslMagazyn WHERE NR_Mag={0}", CommonInfo.CurrentIDContext)) as string ?? String.Empty).Replace("<FK>", "F");
      // Default own bank account for the context. It is used when the customer record names none;
      // Convert.ToInt32 turns a null result into 0.
      var _defBankWlasny = Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL($"select ID from tslBankiWlasne where NrMag = {CommonInfo.CurrentIDContext} and Domyslny=1"));
      string nrDokum;
      string uwagi = String.Empty;
      decimal cena;
      string _typFa = typFa;
      string vat0Val = "";
      F_LogWindow frm = new F_LogWindow();
      frm.SetTitle("Tworzenie fakur/paragonów z zamówień");
      frm.ProgressBarMaxValue(dgMain.SelectedRows.Count);
      frm.Show();
      bool isVAT = false;
      int errCount = 0;
      int rowsCount = 0;
      // Rates are read in descending order only so that the zero rate can be looked up below.
      var dtVAT = CommonInfo.OpenSQLDataTable("select VAT from tslVAT ORDER BY VAT DESC");
      // For these four types every position is priced net and, if the table has a zero rate, gets
      // that rate instead of its own.
      if (typFa == "FWD" || typFa == "FEX" || typFa == "KWD" || typFa == "KEX")
      {
        isVAT = true;
        // Takes the first rate whose trimmed text is "0" but keeps the stored, untrimmed text, so
        // the value passed on matches the table entry. If no such rate exists, vat0Val stays empty
        // and positions keep their own rates.
        for (int iVAT = 0; iVAT < dtVAT.Rows.Count; iVAT++)
          if (((string)dtVAT.Rows[iVAT]["VAT"]).Trim() == "0")
          {
            vat0Val = dtVAT.Rows[iVAT]["VAT"] as string ?? String.Empty;
            break;
          }
      }
      try
      {
        // Walks the selection from last to first. rowsCount is the index of the log entry and only
        // advances for orders that have positions.
        for (int iRow = dgMain.SelectedRows.Count - 1; iRow >= 0; iRow--)
        {
          bool invErr = false;
          DataRowView drv = (DataRowView)dgMain.SelectedRows[iRow].DataBoundItem;
          frm.AddLogPos(rowsCount, $"Tworzę dokument dla zamówienia nr {(int)drv["Nr"]}");
          // Orders without the Faktura flag get a "PPA" document, which sets both the numbering
          // series and the document type.
          if ((bool)drv["Faktura"])
          {
            nrDokum = P88Obrot_HelpersClass.GenerateNewInvoiceNumber(MaskaFaktury,
              CommonInfo.CurrentStringContext,
              Convert.ToInt16(CommonInfo.CurrentIDContext),
              typNumFa,
              DateTime.Now.Date);
            // _typFa must be reset on each order because an earlier non-invoice order may have
            // left it set to "PPA".
            _typFa = typFa;
          }
          else
          {
            nrDokum = P88Obrot_HelpersClass.GenerateNewInvoiceNumber(MaskaFaktury,
              CommonInfo.CurrentStringContext,
              Convert.ToInt16(CommonInfo.CurrentIDContext),
              "PPA",
              DateTime.Now.Date);
            _typFa = "PPA";
          }

          DataTable DT_Poz = new DataTable();
          // The quantity is the customer quantity when the order line has a non-empty customer
          // index, otherwise the ordered quantity. Lines come back in PozZam order.
          DT_Poz = CommonInfo.OpenSQLDataTable($"select WK, Indeks, IndeksKlienta, CASE WHEN NULLIF(IndeksKlienta,'') IS NULL THEN IloscZamawiana ELSE IloscKlienta END AS Ilosc, CenaZbytuNetto, CenaZbytuBrutto, VAT, Opis from tblZamowieniaSzcz WHERE MainUID = '{(Guid)drv["UID"]}' ORDER BY PozZam");

          // An order with no lines only logs "brak pozycji". It does not add to errCount, so on
          // its own it does not keep the log window open at the end.
          if (DT_Poz.Rows.Count > 0)
          {
            // The invoice goes to the payer when one is set, otherwise to the recipient.
            int IDKontrMain = drv["IDPlatnika"] == DBNull.Value ? (int)drv["IDOdbiorcy"] : (int)drv["IDPlatnika"];
            DataTable DT_KH = new DataTable();
            int fa_IDBankWlasny = _defBankWlasny;
            string fa_SposobZaplaty = drv["SposobZaplaty"] as string ?? String.Empty;
            int deteline = 0;
            // Values in the customer record override the defaults one by one. For example,
            // IloscDniDoZaplaty = 14 puts the due date 14 days after today, and a null value keeps
            // 0, so payment is due today.
            DT_KH = CommonInfo.OpenSQLDataTable(String.Format($"select DomyslnyBankWlasny, SposobZaplaty, IloscDniDoZaplaty from tblKlienci  WHERE IDOdbiorcy={IDKontrMain}"));
            if (DT_KH.Rows.Count > 0)
            {
              if (DT_KH.Rows[0]["DomyslnyBankWlasny"] != DBNull.Value)
              {
                fa_IDBankWlasny = (int)DT_KH.Rows[0]["DomyslnyBankWlasny"];
              }
              if (DT_KH.Rows[0]["SposobZaplaty"] != DBNull.Value)
              {
                fa_SposobZaplaty = (string)DT_KH.Rows[0]["SposobZaplaty"];
              }
              if (DT_KH.Rows[0]["IloscDniDoZaplaty"] != DBNull.Value)
              {
                deteline = Convert.ToInt32(DT_KH.Rows[0]["IloscDniDoZaplaty"]);
              }
            }
            // Cleared for every order because the line loop below reuses uwagi for each line's
            // Opis. Without this, a line note from the previous order could reach this header.
            uwagi = String.Empty;
            if (btnSettings_UwagiNaFa.Checked)
            {
              uwagi = CommonInfo.ReturnSingleValueFromSQL($"SELECT Uwagi from tblZamowienia where UID='{((Guid)drv["UID"]).ToString()}'") as string ?? String.Empty;
            }
            // Creates the document header. A positive return is the new header ID and is needed to
            // attach lines.
            int idFaNagl = P88Obrot_HelpersClass.TworzNaglowekFaktury(CommonInfo.CurrentStringContext, Convert.ToInt16(CommonInfo.CurrentIDContext), _typFa,
               nrDokum, DateTime.Now.Date, DateTime.Now.Date, IDKontrMain, Convert.ToInt32(drv["IDOdbiorcy"]), fa_SposobZaplaty, fa_IDBankWlasny,
               DateTime.Now.Date.AddDays(deteline),
               false, string.Empty, false, uwagi, -1, string.Empty, null, null, string.Empty, (drv["Waluta"] as string ?? String.Empty), (int)drv["Nr"]);
            if (idFaNagl > 0)
            {
              for (int i = 0; i <= DT_Poz.Rows.Count - 1; i++)
              {
                // Example: with odBrutto true and a type outside the four zero-rate types,
                // CenaZbytuBrutto is used. Any zero-rate type, or odBrutto false, uses
                // CenaZbytuNetto.
                if (isVAT || !odBrutto)
                  cena = Convert.ToDecimal(DT_Poz.Rows[i]["CenaZbytuNetto"]);
                else
                  cena = Convert.ToDecimal(DT_Poz.Rows[i]["CenaZbytuBrutto"]);

                uwagi = DT_Poz.Rows[i]["Opis"] as string ?? String.Empty;

                // An empty returned string means the line was added. Any other text counts as a
                // failure for this line.
                if (P88Obrot_HelpersClass.TworzPozycjeFaktury(
                  Convert.ToInt16(CommonInfo.CurrentIDContext),      // _Mag,
                  IDKontrMain,                                       //_Kontr,
                  DateTime.Now.Date,                                 // _Data,
                  string.Empty,                                      //_FormaPlat,
                  false,                                             //_OperationMW,
                  idFaNagl,                                          //_IDNagl,
                  0,                                                 //_FK,
                  Convert.ToInt16(DT_Poz.Rows[i]["WK"]),             //_WK,
                  Convert.ToString(DT_Poz.Rows[i]["Indeks"]),        //_Indeks,
                  DT_Poz.Rows[i]["IndeksKlienta"] as string ?? String.Empty, //_IndeksKlienta,
                  uwagi,                                             // _Uwagi,
                  Convert.ToDecimal(DT_Poz.Rows[i]["Ilosc"]),        //_Ilosc,
                  cena,                                              //_CenaNetto,
                  0,                                                 //_CenaBrutto,
                  isVAT && vat0Val != "" ? vat0Val :
                  Convert.ToString(DT_Poz.Rows[i]["VAT"]),           //_StawkaVAT,
                  0,                                                 //_RabatProc,
                  0,                                                 //_RabatKwota,
                  0,                                                 //_Sumat,
                  string.Empty,                                      //_PelnyOpis
                  -1,                                                //_ID_ZMERPA
                  -1,                                                //_ID_POZZMERPA
                    ""                                               //NrSeriiBlSw
                  ) != string.Empty)
                {
                  // Later lines are still tried after a failure. Each failed line adds one to
                  // errCount, but the order as a whole is then not marked OK.
                  invErr = true;
                  frm.PosStateError("Nie dodano pozycji do faktury");
                  errCount++;
                }
              }

              // The success message and the status update run only when every line went in.
              if (!invErr)
              {
                frm.PosStateMessage("Dokument nr " + nrDokum);
                frm.PosStateOK();
                // When there is no warehouse step, one SQL batch closes the order (status 3) and
                // marks every line as fully realised.
                if (ObrotParams.BezMagazynu)
                {
                  CommonInfo.ExecuteNonQuerySQL($@"UPDATE tblZamowienia SET Status=3 WHERE UID='{(Guid)drv["UID"]}'
UPDATE tblZamowieniaSzcz SET IloscZrealizowana = IloscZamawiana WHERE MainUID='{(Guid)drv["UID"]}'");
                }
              }
            }
            else
            {
              frm.PosStateError("Nie założono dokumentu");
              errCount++;
            }
            rowsCount++;
          }
          else
          {
            frm.PosStateError("brak pozycji");
          }
          frm.ProgressBarStep();
        }
      }
      finally
      {
        // The finally block runs even when an exception occurs. If any error was counted, the log
        // window stays open for reading; otherwise it closes. The grid is reloaded in either case.
        if (errCount > 0)
          frm.PosEndProcess();
        else
          frm.Close();

        LoadData(-1);
      }
    }

    /// <summary>
    /// Opens the weight calculation dialog for the current order, passing the order number both as
    /// text and as an ID.
    /// </summary>
    private void btnWeight_Click(object sender, EventArgs e)
    {
      if (bs.Current != null)
      {
        int ID_Doc = (int)((DataRowView)bs.Current)["Nr"];
        using var frm = new ElteTec.F_WagaPrzeliczeniowa(ID_Doc.ToString(), ID_Doc, ElteTec.F_WagaPrzeliczeniowa.TypDok.ZamKlienta);
        frm.ShowDialog();
      }
    }

    /// <summary>
    /// Each repaint sums four detail columns, skipping DBNull cells, and places the total labels
    /// over the matching column headers so they follow scrolling and column resizing.
    /// </summary>
    private void dgDetail_Paint(object sender, PaintEventArgs e)
    {
      decimal sumIlosc = 0;
      decimal sumZreal = 0;
      decimal sumNett = 0;
      decimal sumGros = 0;

      for (int i = 0; i < dgDetail.Rows.Count; i++)
      {
        if (dgDetail.Rows[i].Cells[dgcIloscZamawiana.Index].Value != DBNull.Value)
          sumIlosc += Convert.ToDecimal(dgDetail[dgcIloscZamawiana.Index, i].Value);

        if (dgDetail.Rows[i].Cells[dgcIloscZrealizowana.Index].Value != DBNull.Value)
          sumZreal += Convert.ToDecimal(dgDetail[dgcIloscZrealizowana.Index, i].Value);

        if (dgDetail.Rows[i].Cells[dgcWartoscNetto.Index].Value != DBNull.Value)
          sumNett += Convert.ToDecimal(dgDetail[dgcWartoscNetto.Index, i].Value);

        if (dgDetail.Rows[i].Cells[dgcWartoscBrutto.Index].Value != DBNull.Value)
          sumGros += Convert.ToDecimal(dgDetail[dgcWartoscBrutto.Index, i].Value);
      }

      lblTotalOrdered.Text = sumIlosc.ToString("N2");
      lblTotalCompleted.Text = sumZreal.ToString("N2");
      lblTotalValueNet.Text = sumNett.ToString("N2");
      lblTotalValueGros.Text = sumGros.ToString("N2");

      int _X;

      // Header cell rectangles (row -1) give the on-screen X of each column. lblTotal starts at 0
      // and runs to the end of the column just before the ordered-quantity column, so a start of
      // X=120 with a width of 80 makes it 200 wide.
      _X = dgDetail.GetCellDisplayRectangle(dgcIloscZamawiana.Index - 1, -1, true).Location.X;
      lblTotal.Width = dgDetail.Columns[dgcIloscZamawiana.Index - 1].Width + _X;
      lblTotal.Location = new Point(0, 0);

      lblTotalOrdered.Width = dgDetail.Columns[dgcIloscZamawiana.Index].Width;
      _X = dgDetail.GetCellDisplayRectangle(dgcIloscZamawiana.Index, -1, true).Location.X;
      lblTotalOrdered.Location = new Point(_X, 0);

      lblTotalJM.Width = dgDetail.Columns[dgcJM.Index].Width;
      _X = dgDetail.GetCellDisplayRectangle(dgcJM.Index, -1, true).Location.X;
      lblTotalJM.Location = new Point(_X, 0);

      lblTotalCompleted.Width = dgDetail.Columns[dgcIloscZrealizowana.Index].Width;
      _X = dgDetail.GetCellDisplayRectangle(dgcIloscZrealizowana.Index, -1, true).Location.X;
      lblTotalCompleted.Location = new Point(_X, 0);

      // This label covers everything from the customer index column up to the start of the net
      // value column, however many columns lie between them.
      lblTotalIndeks.Width = dgDetail.GetCellDisplayRectangle(dgcWartoscNetto.Index, -1, true).X - dgDetail.GetCellDisplayRectangle(dgcIndeksKlienta.Index, -1, true).X;
      _X = dgDetail.GetCellDisplayRectangle(dgcIndeksKlienta.Index, -1, true).Location.X;
      lblTotalIndeks.Location = new Point(_X, 0);

      lblTotalValueNet.Width = dgDetail.Columns[dgcWartoscNetto.Index].Width;
      _X = dgDetail.GetCellDisplayRectangle(dgcWartoscNetto.Index, -1, true).Location.X;
      lblTotalValueNet.Location = new Point(_X, 0);

      lblTotalVAT.Width = dgDetail.Columns[dgcVAT.Index].Width;
      _X = dgDetail.GetCellDisplayRectangle(dgcVAT.Index, -1, true).Location.X;
      lblTotalVAT.Location = new Point(_X, 0);

      lblTotalValueGros.Width = dgDetail.Columns[dgcWartoscBrutto.Index].Width;
      _X = dgDetail.GetCellDisplayRectangle(dgcWartoscBrutto.Index, -1, true).Location.X;
      lblTotalValueGros.Location = new Point(_X, 0);

    }

    /// <summary>
    /// Right-clicking a data cell rebuilds the context menu for that order. The loop stops above
    /// index 0, so the first item is never removed, and the status-change item is kept too.
    /// </summary>
    private void dgMain_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
    {
      if (e.RowIndex != -1 && e.ColumnIndex != -1 && e.Button == System.Windows.Forms.MouseButtons.Right)
      {
        for (int index = cmsdgMain.Items.Count - 1; index > 0; index--)
        {
          if (cmsdgMain.Items[index].Name != "cmsdgMain_ZmienStatus")
          {
            cmsdgMain.Items.RemoveAt(index);
          }
        }

        // Lists the warehouse documents ("Dok") and sales documents ("Fak") linked to the order
        // number in a single result.
        DataTable DT_Wz_Fa = CommonInfo.OpenSQLDataTable(string.Format(@"select 'Dok' as typ, ID, NrDokum, DataWystawienia from tblDokMag where ID_Zamowienia = {0} UNION ALL select 'Fak' as typ, ID, NrDokum, DataWystawienia from tblDokSprz where ID_Zamowienia = {0}", Convert.ToInt32(((DataRowView)(sender as DataGridView).Rows[e.RowIndex].DataBoundItem)["Nr"])));
        ToolStripMenuItem mnuDocs;
        if (DT_Wz_Fa.Rows.Count > 0)
        {
          for (int i = 0; i < DT_Wz_Fa.Rows.Count; i++)
          {
            // The item name carries the type and ID so the click handler can tell the two document
            // kinds apart, and the Tag carries the ID to open.
            mnuDocs = new ToolStripMenuItem
            {
              Name = "mnu" + DT_Wz_Fa.Rows[i]["typ"]?.ToString() + DT_Wz_Fa.Rows[i]["ID"]?.ToString(),
              Tag = DT_Wz_Fa.Rows[i]["ID"].ToString(),
              Text = $"{DT_Wz_Fa.Rows[i]["typ"]}. nr: {DT_Wz_Fa.Rows[i]["NrDokum"]} z dnia {(DateTime)DT_Wz_Fa.Rows[i]["DataWystawienia"]:dd-MM-yyyy}"
            };
            mnuDocs.Click += DocsItemClickHandler;
            cmsdgMain.Items.Add(mnuDocs);
          }
        }
        else
        {
          // This placeholder name is what cmsdgMain_ZmienStatus_DropDownOpening looks for to
          // decide whether an order with status 3 has no linked documents.
          mnuDocs = new ToolStripMenuItem
          {
            Name = "mnunoInfo",
            Text = "Brak powiązanych dokumentów"
          };
          cmsdgMain.Items.Add(mnuDocs);
        }

        // Moving the current cell to the clicked row makes bs.Current point to that order before
        // any menu action reads it.
        DataGridViewCell c = (sender as DataGridView).Rows[e.RowIndex].Cells[e.ColumnIndex];
        dgMain.CurrentCell = c;
        Point mouseLocation = dgMain.PointToClient(Control.MousePosition);
        cmsdgMain.Show(dgMain, mouseLocation);
      }
    }

    /// <summary>
    /// Opens the linked document as an MDI child of this form's parent. Names containing "mnuDok"
    /// open a warehouse document; all other names open a sales document.
    /// </summary>
    private void DocsItemClickHandler(object sender, EventArgs e)
    {
      ToolStripMenuItem itemClicked = (ToolStripMenuItem)sender;
      if (itemClicked.Name.Contains("mnuDok"))
      {
        // A unique form name lets several warehouse document windows be open at once.
        Form frm = new F_DokMagSzcz(-1, -1, string.Empty, Convert.ToInt32(itemClicked.Tag), F_DokMagSzcz.TypTworzeniaDok.recznie)
        {
          Name = $"{nameof(F_DokMagSzcz)}_{Guid.NewGuid().ToString()}",
          MdiParent = this.MdiParent
        };
        frm.Show();
      }
      else
      {
        Form frm = new F_DokSprzedazySzcz(-1, string.Empty, string.Empty, Convert.ToInt32(itemClicked.Tag))
        {
          MdiParent = this.MdiParent
        };
        frm.Show();
      }
    }


    /// <summary>
    /// The menu item's Tag holds the new status ID. Nothing happens when it equals the current
    /// status.
    /// </summary>
    private void ChangeStatusClickHandler(object sender, EventArgs e)
    {
      ToolStripMenuItem itemClicked = (ToolStripMenuItem)sender;
      if (bs.Current != null)
      {
        Guid currUID = (Guid)((DataRowView)bs.Current)["UID"];
        short newStatus = Convert.ToInt16(itemClicked.Tag);
        var zmienStatus = Convert.ToInt16(((DataRowView)bs.Current)["Status"]);
        if (zmienStatus != newStatus)
        {
          int ID_Doc = -1;
          // Remembers the order number so the reload at the end can select the same order again.
          if (dgMain.CurrentRow.Index >= 0)
            ID_Doc = Convert.ToInt32(dgMain.Rows[dgMain.CurrentRow.Index].Cells["dgcNr"].Value);
          bool isProducionType = false;
          if (dtListaStatusow != null)
          {
            // A status whose Property text contains 'R' is treated as a production status.
            DataRow[] foundRow = dtListaStatusow.Select($"ID={newStatus}");
            if (foundRow.Length > 0)
            {
              isProducionType = (foundRow[0]["Property"] as string ?? String.Empty).Contains('R');
            }
          }

          bool possibleChangeStatus = true;
          // For a production status the change is blocked unless the material demand dialog
          // returns OK. That dialog is set to close by itself when stock is enough.
          if (isProducionType)
          {
            possibleChangeStatus = false;
            // Jeżeli nowy status to zlecenie do produkcji to wyświetlamy okienko z zapotrzebowaniem na materiały
            using (F_ZapotrzebowanieMat frmZapMat = new F_ZapotrzebowanieMat(currUID, true))
            {
              frmZapMat.CloseWhenStockIsOk = true;
              if (frmZapMat.ShowDialog() == DialogResult.OK)
                possibleChangeStatus = true;
            }
          }

          if (possibleChangeStatus)
          {
            // The previous status is kept in StatusPrzedZmiana in the same update.
            CommonInfo.ExecuteNonQuerySQL($"UPDATE tblZamowienia SET Status = {newStatus}, StatusPrzedZmiana={Convert.ToInt16(((DataRowView)bs.Current)["Status"])} WHERE UID='{currUID.ToString()}'");

            if (btnSettings_WlaczWysylajPowiadomienia.Checked)
            {
              P88Obrot_HelpersClass.SendOrderConf(currUID, true, false);
            }

            if (isProducionType)
            {
              // Only lines with quantity still open are read, with a null realised quantity
              // counted as 0. For example, 10 ordered and 4 realised gives Ilosc 6. IDpp starts at
              // -1 and is passed by reference to the plan dialog.
              DataTable dtPoz = CommonInfo.OpenSQLDataTable($@"select ZS.UID, ZS.WK, ZS.Indeks, KO.Nazwa, KO.JM, KO.VAT, ZS.IloscZamawiana-ISNULL(ZS.IloscZrealizowana,0) AS Ilosc, -1 AS IDpp from tblZamowieniaSzcz ZS
LEFT JOIN tblKartOp KO ON KO.WK=ZS.WK AND KO.Indeks=ZS.Indeks
WHERE ZS.MainUID ='{currUID}' AND (ZS.IloscZamawiana-ISNULL(ZS.IloscZrealizowana,0))>0");

              if (sellaVex.MsgBox.YesNo("Czy dopisać do planu produkcji te zamówienie?", "Uwaga"))
              {
                using (F_PlanProd_AddMany frm = new F_PlanProd_AddMany(ref dtPoz))
                {
                  frm.ShowDialog();
                }
              }

              if (sellaVex.MsgBox.YesNo("Czy wygenerować dokumenty RW do produkcji dla zamówienia?", "Uwaga"))
              {
                using var zmiana_DomDok = new F_DokMag_WybierzKod("2", nameof(F_Zamowienia));
                if (zmiana_DomDok.ShowDialog() == DialogResult.OK) //Wybierz domyślny dokument
                {
                  short _KodDok = zmiana_DomDok.CurrKodDok;
                  short _NrMag = zmiana_DomDok.CurrNrMag;
                  string _SymbDok = zmiana_DomDok.CurrSymbDok;
                  int _odb = (int)((DataRowView)bs.Current)["IDOdbiorcy"];
                  DateTime _Data = DateTime.Now.Date;
                  // Each open line gets its own RW document with a freshly generated number, using
                  // the document code and warehouse picked in the dialog.
                  for (int i = 0; i < dtPoz.Rows.Count; i++)
                  {
                    string NrDokum = P88Obrot_HelpersClass.GenerateNewDokMagNumber(
                     zmiana_DomDok.CurrMaskDokMag,
                     CommonInfo.CurrentStringContext,
                     _NrMag,
                     _KodDok,
                     _SymbDok,
                     _Data);

                    int idDok = P88Obrot_HelpersClass.TworzNaglowekDokMag(
                      _NrMag,                                                // _Mag                                      
                      _KodDok,                                               // _Kod
                      CommonInfo.CurrentStringContext,                       // _Rok
                      NrDokum,                                               // _Nr
                      DateTime.Now.Date,                                     // _DataWyst                 
                      _odb,                                                  // _Kontrahent             
                      _odb,                                                  // _IDOdbiorcy
                      -1,                                                    // _FormaPlat    
                      string.Empty,                                          // _OpisWew
                      null,                                                  // _DataSprzedazy
                      string.Empty,                                          // _NrZewn    
                      null,                                                  // _TerminPlatnosci
                      null,                                                  // _Ekspedycja
                      Convert.ToInt32(((DataRowView)bs.Current)["Nr"]),      // _idzamowienia
                      -1,                                                    // _idtransakcji
                      -1,                                                    // _statuszak
                      -1,                                                    // _idkom
                      String.Empty,                                          // _transid
                      -1,                                                    // _ID_ZM
                      "RW do zamówienia nr " + ((int)((DataRowView)bs.Current)["Nr"]).ToString()); // _Uwagi


                    if (idDok > 0)
                    {
                      // A positive IDpp links the matching production plan row to this RW
                      // document.
                      if (Convert.ToInt32(dtPoz.Rows[i]["IDpp"]) > 0)
                      {
                        CommonInfo.ExecuteNonQuerySQL($"UPDATE tblPP_PlanProd SET ID_DokRW={idDok} WHERE ID={Convert.ToInt32(dtPoz.Rows[i]["IDpp"])}");
                      }

                      // lista pozycji materialow do dok RW wytworzono
                      string zapytanko = "exec [sp_ListaPozDlaRecTree] {0}, '{1}', {2}, {3}, NULL";


                      
                      DataTable dtMaterialy;
                      // The stored procedure expands the product into its materials for the given
                      // quantity. The quantity is formatted with three decimals in invariant
                      // culture (6 becomes "6.000"), and single quotes in the index are doubled.
                      // Lines are added only when the query succeeds.
                      if (CommonInfo.OpenSQLDataTable(string.Format(zapytanko, Convert.ToInt16(dtPoz.Rows[i]["WK"]), Convert.ToString(dtPoz.Rows[i]["Indeks"]).Replace("'", "''"), ((decimal)dtPoz.Rows[i]["Ilosc"]).ToString("0.000", CultureInfo.InvariantCulture), _NrMag), out dtMaterialy, false))
                      {
                        foreach (DataRow row in dtMaterialy.Rows)
                        {
                          // Each material is added with its IloscJM quantity in both quantity
                          // slots, and CenaEwid (0 when not a decimal) as both prices. It takes
                          // the VAT rate of the product's order line.
                          P88Obrot_HelpersClass.DodajPozycjeSzczegolowDokumentu(
                            idDok,
                            null,
                          Convert.ToInt16(row["WKMat"]),
                          Convert.ToString(row["IndeksMat"]),
                          (decimal)row["IloscJM"],
                          string.Empty,
                          (decimal)row["IloscJM"],
                          (row["CenaEwid"] as decimal?) ?? 0,
                          (row["CenaEwid"] as decimal?) ?? 0,
                          0,
                          (string)dtPoz.Rows[i]["VAT"],
                          string.Empty,
                          null,
                          string.Empty,
                          String.Empty,
                          string.Empty,
                        out int elems);
                        }
                      }
                    }
                  }
                }
              }
            }
            // Reloads the grid and selects the changed order again. Orders where the change was
            // blocked are not reloaded.
            LoadData(ID_Doc);
          }
        }
      }


    }

    /// <summary>
    /// Saves the checkbox state as 1 or 0 in the system settings.
    /// </summary>
    private void btnSettings_UwagiNaFa_Click(object sender, EventArgs e)
    {
      FormSettingStore.SetSysVarsInt(CommonInfo.ModuleName, "Zamow", "UwagiNaFa", "Przenosić uwagi na fakturę?",
        CommonInfo.ConnectionString, (btnSettings_UwagiNaFa.Checked) ? 1 : 0);
    }

    /// <summary>
    /// Saves whether status changes send order notifications, as 1 or 0.
    /// </summary>
    private void btnSettings_WlaczWysylajPowiadomienia_Click(object sender, EventArgs e)
    {
      FormSettingStore.SetSysVarsInt(CommonInfo.ModuleName, "ZamEMAIL", "Wysylanie", "Czy wysyłać powiadomienia",
        CommonInfo.ConnectionString, (btnSettings_WlaczWysylajPowiadomienia.Checked) ? 1 : 0);
    }

    /// <summary>
    /// Any open mail form is closed first, then the "MailingZamowienia" template opens in an
    /// editor. The variables carry sample values: the week variable shows the current week number,
    /// an apostrophe and the year.
    /// </summary>
    private void btnSettings_EditTemplate_Click(object sender, EventArgs e)
    {
      CommonInfo.FindFormOpen<lanroVio.F_SendMail>()?.Close();

      Dictionary<string, string> variables = new Dictionary<string, string>
        {
          { "Status", "np. Oczekujące" },
          { "DataZamowienia", $"np. {DateTime.Now.ToShortDateString()}" },
          { "DataDostawy", $"np. {DateTime.Now.ToShortDateString()}" },
          { "TydzieńDostawy", $"np. {String.Format("{0}'{1}",CommonInfo.GetWeekOfYear(DateTime.Now),DateTime.Now.Year)}" },
          { "NrZamowienia", "np. 12345" },
          { "NrZamKlienta", "np. 200/12/20" },
          { "NIP", "np. 1234567890" }
        };

      Form frm = new F_SendMail(String.Empty, String.Empty, "MailingZamowienia", string.Empty, new string[] { string.Empty }, variables, true)
      {
        MdiParent = this.MdiParent
      };
      frm.Show();
    }

    private void btnSettings_SetRules_Click(object sender, EventArgs e)
    {
      using (ElteTec.F_Parametry_WysZlec frm = new ElteTec.F_Parametry_WysZlec())
      {
        frm.ShowDialog();
      }
    }

    /// <summary>
    /// Hovering over the settings button opens its dropdown without a click.
    /// </summary>
    private void btnSettings_MouseEnter(object sender, EventArgs e)
    {
      btnSettings.ShowDropDown();
    }

    /// <summary>
    /// Saves the grid's column order under the current user and this form's Name, but only when the
    /// order string is not empty.
    /// </summary>
    private void btnSaveColumnOrder_Save_Click(object sender, EventArgs e)
    {
      string ColumnOrder = CommonInfo.DataGridSaveColumnOrder(dgMain);
      if (ColumnOrder.Length > 0)
      {
        FormSettingStore.SetUsersVarsText(CommonInfo.ModuleName,
          CommonInfo.LoginName,
          "ColumnOrder",
          Name,
          CommonInfo.ConnectionString,
          ColumnOrder);
      }
    }

    /// <summary>
    /// Stores an empty order and applies it at once, which returns dgMain to its default column
    /// layout.
    /// </summary>
    private void btnSaveColumnOrder_Reset_Click(object sender, EventArgs e)
    {
      FormSettingStore.SetUsersVarsText(CommonInfo.ModuleName, CommonInfo.LoginName, "ColumnOrder", Name, CommonInfo.ConnectionString, String.Empty);
      CommonInfo.DataGridSetColumnOrder(dgMain, String.Empty);
    }

    /// <summary>
    /// Every status item is disabled first and then enabled again by rule. The menu therefore never
    /// offers a change the current order may not take.
    /// </summary>
    private void cmsdgMain_ZmienStatus_DropDownOpening(object sender, EventArgs e)
    {
      for (int i = 0; i < cmsdgMain_ZmienStatus.DropDownItems.Count; i++)
      {
        cmsdgMain_ZmienStatus.DropDownItems[i].Enabled = false;
      }

      if (bs.Current != null)
      {
        var zmienStatus = Convert.ToInt16(((DataRowView)bs.Current)["Status"]);

        // An order closed with status 3 may change only when the menu built for it holds
        // "mnunoInfo", meaning it has no linked documents. In that case it is treated as status 1
        // when reading properties; otherwise all items stay disabled.
        if (zmienStatus == 3)
        {
          bool dopuscDlaWZ = false;
          for (int i = 0; i < cmsdgMain.Items.Count; i++)
          {
            if (cmsdgMain.Items[i].Name.Equals("mnunoInfo"))
            {
              dopuscDlaWZ = true;
              break;
            }
          }

          if (dopuscDlaWZ)
            zmienStatus = 1;
          else
            return;
        }

        // Rows.Find looks up by the table's primary key. The cancel item is enabled only when the
        // current status's Property contains 'A'.
        DataRow foundRow = dtListaStatusow.Rows.Find(zmienStatus);
        if (foundRow != null)
        {
          cmsdgMain_ZmienStatus_Anuluj.Enabled = (foundRow["Property"] as string ?? String.Empty).Contains('A');
        }

        for (int i = 0; i < cmsdgMain_ZmienStatus.DropDownItems.Count; i++)
        {
          // A missing Tag converts to 0, and non-positive tags stay disabled. Tag 3 is enabled
          // only when _domyslnyStatusWZ is not 3.
          zmienStatus = Convert.ToInt16(cmsdgMain_ZmienStatus.DropDownItems[i].Tag);

          if (zmienStatus > 0 && zmienStatus == 3) //Zamknęlene przez WZ
          {
            if (_domyslnyStatusWZ != 3)
              cmsdgMain_ZmienStatus.DropDownItems[i].Enabled = true;
          }
          else if (zmienStatus > 0 && zmienStatus != 3)
          {
            cmsdgMain_ZmienStatus.DropDownItems[i].Enabled = true;
          }
        }
      }
    }
  }
}
