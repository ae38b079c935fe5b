/*
 * Event handlers and batch helpers for the sales-document list window: window start-up, toolbar
 * buttons, keyboard shortcuts, the warehouse, type, year and month filters, and the choice of
 * visible grid columns. On start-up, Load opens the dictionaries. Shown then sets the lock date,
 * restores the saved document type and loads the list, and each later filter change re-runs some
 * of UstawBlokade, UstawKolumny and LoadData. The handlers share the binding source's current row,
 * the selections of cbMagazyn, cbTypDok and cbRokObrotowy, the frmSettings store and the
 * dataBlokady and dataOkDo limits. CloneMore and btnAdd_AddFaKor_Click create invoices in batches
 * through the P88Obrot_HelpersClass header and line helpers and report each document in an
 * F_LogWindow.
 */
extern alias ObroNoExe;
#pragma warning disable 1591

namespace ElteTec
{
    using lanroVio;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Linq;
    using System.Text;
    using System.Windows.Forms;
    using TorsaTec;
    using TorsaTec.Dialogs;

    public partial class F_DokSprzedazy : Form
    {
        /// <summary>
        /// Opens a receivables window for the payer of the current row, or brings an already open
        /// one to the front.
        /// </summary>
        private void NalZob_Zobacz()
        {
            // Holds the form name used to look up an already open receivables window of the chosen
            // kind.
            string nazwaokna;
            Form f;

            // Receivables are shown only with the "H" application right; ProwadzNalZob 1 or 2 uses
            // the turnover-based window, any other value the FK window.
            if (CommonInfo.LoginHasAppsRights("H", false, true))
            {
                switch (ObrotParams.ProwadzNalZob)
                {
                    case 1:
                    case 2:
                        nazwaokna = "F_NaleznosciObrot";
                        // The turnover analysis needs the warehouse's JK unit; when it is missing
                        // only a message is shown.
                        object jk = CommonInfo
                                .ReturnSingleValueFromSQL(
                                    $"SELECT JK FROM tslMagazyn WHERE Nr_Mag={CommonInfo.CurrentIDContext}");
                        // The pattern covers both a missing warehouse row (null) and a NULL JK
                        // column (DBNull).
                        if (jk is null or DBNull)
                        {
                            sellaVex.MsgBox.Show(
                                $"Bieżący magazyn {CommonInfo.CurrentIDContext} nie ma ustawionej jednostki dla analizy należności",
                                "Uwaga",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Information);
                        }
                        else
                        {
                            // An already open receivables window is reused and brought to front,
                            // so the payer is set only when the window is first created.
                            f = CommonInfo.FindFormOpen(nazwaokna);

                            if (f == null)
                            {
                                // The JK value read above is converted to short and set through
                                // the initializer, before the window is shown.
                                f = new ObroNoExe::TorsaTec.F_NaleznosciObrot { SetJK = Convert.ToInt16(jk) };
                                f.MdiParent = this.MdiParent;

                                // With no current row the window still opens, only without a
                                // customer preset.
                                if (this.bs.Current != null)
                                {
                                    ((ObroNoExe::TorsaTec.F_NaleznosciObrot)f).IDKlienta = Convert.ToInt32(
                                        ((System.Data.DataRowView)this.bs.Current)["IDPlatnika"]);
                                }

                                f.Show();
                            }

                            // Runs for both a newly created and a reused window.
                            f.BringToFront();
                        }

                        break;
                    default:
                        nazwaokna = "F_NaleznosciFK";
                        f = CommonInfo.FindFormOpen(nazwaokna);

                        if (f == null)
                        {
                            // The FK window is created without a JK unit; it only gets the payer
                            // when a current row exists.
                            f = new ObroNoExe::TorsaTec.F_NaleznosciFK();
                            f.MdiParent = this.MdiParent;

                            if (this.bs.Current != null)
                            {
                                ((ObroNoExe::TorsaTec.F_NaleznosciFK)f).IDKlienta = Convert.ToInt32(
                                    ((System.Data.DataRowView)this.bs.Current)["IDPlatnika"]);
                            }

                            f.Show();
                        }

                        f.BringToFront();
                        break;
                }
            }
        }

        /// <summary>
        /// Copies each invoice ID in listaFaktur into a new invoice of the currently selected type.
        /// All copies share one issue date chosen in a dialog, get new numbers and copy every line.
        /// Each ID is read separately, and an ID with no invoice row is skipped without a log
        /// entry.
        /// </summary>
        private void CloneMore(List<int> listaFaktur)
        {
            // Starts as today, but it is always replaced by the date from the dialog below,
            // because a cancelled dialog returns first.
            var dataWyst = DateTime.Now.Date;

            // Copying is refused for correction types because copies are created with no link to a
            // corrected invoice.
            if (Convert.ToBoolean(((System.Data.DataRowView)this.cbTypDok.SelectedItem)["korekta"]))
            {
                sellaVex.MsgBox.Show("Kopiowanie faktur nie jest obsługiwane przy korektach");
                return;
            }

            // Asks once for the whole batch, whatever the number of selected invoices.
            if (MessageBox.Show("Zaznaczyłeś wiele faktur do skopiowania, czy kontynuować?", "Uwaga", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
            {
                return;
            }

            // The year symbol in which the copies are created. It is passed to numbering and
            // header creation, and afterwards it decides whether the window switches years.
            var targetCtx = (string)this.cbRokObrotowy.SelectedValue;

            // When the year picked in the window differs from the system's current year, the user
            // can keep the picked year, switch the target to the current year, or cancel.
            if ((string)this.cbRokObrotowy.SelectedValue != CommonInfo.CurrentStringContext)
            {
                if (!sellaVex.MsgBox.YesNo($"Bieżący rok obrotowy systemu to {CommonInfo.CurrentStringContext}, \r\nwybrany rok w oknie to {this.cbRokObrotowy.SelectedValue}, \r\nfaktura zostanie dodana w roku  {this.cbRokObrotowy.SelectedValue}, kontynuować?",
                                          "Uwaga"))
                {
                    // This second question appears only after the user declines the first one.
                    // Answering yes moves the target to the system's current year.
                    if (!sellaVex.MsgBox.YesNo("Czy dodać je zatem w roku " + CommonInfo.CurrentStringContext, "Uwaga"))
                    {
                        return;
                    }

                    targetCtx = CommonInfo.CurrentStringContext;
                }
            }

            // The dialog returns the single issue date used for all copies, and its limits keep
            // that date inside an open period.
            using (F_Dialog_PodajDate frm1 = new F_Dialog_PodajDate())
            {
                // Date limits: for the current year they come from the lock date and open-until
                // date already loaded; for another year from its period, where the lower bound is
                // the later of the warehouse and period lock dates, or the period start when
                // neither is set.
                if ((string)this.cbRokObrotowy.SelectedValue == CommonInfo.CurrentStringContext)
                {
                    frm1.DataMin = this.dataBlokady;
                    frm1.DataMax = this.dataOkDo;
                }
                else
                {
                    // Single quotes are doubled because the year symbol is placed inside a SQL
                    // string literal.
                    var targetCtxSql = (targetCtx ?? string.Empty).Replace("'", "''");
                    // The query uses targetCtx, not the window's year. When the user moved the
                    // target to the current year, this branch therefore reads the current year's
                    // period.
                    DataTable tblDataDanegoOkresu =
                        CommonInfo.OpenSQLDataTable(
                            $@"SELECT  OSp.DataOd,
          OSp.DataDo, CASE 
WHEN MG.DataBlokady IS NULL AND OSp.DataBlokady IS NULL THEN OSp.DataOd
WHEN MG.DataBlokady IS NULL AND OSp.DataBlokady IS NOT NULL THEN OSp.DataBlokady
WHEN MG.DataBlokady IS NOT NULL AND OSp.DataBlokady IS NULL THEN MG.DataBlokady
WHEN MG.DataBlokady>OSp.DataBlokady THEN MG.DataBlokady
ELSE OSp.DataBlokady END AS DataBlokady
from tblOkresySpraw OSp CROSS APPLY 
tslMagazyn MG WHERE MG.Nr_Mag={Convert.ToInt16(this.cbMagazyn.SelectedValue)} AND OSp.Symbol='{targetCtxSql}'");

                    // If the period is not found no limits are set on the date dialog.
                    if (tblDataDanegoOkresu.Rows.Count > 0)
                    {
                        // Only the first row is read; CROSS APPLY pairs the period with the one
                        // warehouse picked by Nr_Mag.
                        frm1.DataMin = (DateTime)tblDataDanegoOkresu.Rows[0]["DataBlokady"];
                        frm1.DataMax = (DateTime)tblDataDanegoOkresu.Rows[0]["DataDo"];
                    }
                }

                // Cancelling the date dialog stops before any number or invoice is created.
                if (frm1.ShowDialog() == DialogResult.Cancel)
                {
                    return;
                }
                else
                {
                    dataWyst = frm1.Data;
                }
            }

            // The numbering mask comes from the selected warehouse. A missing mask becomes an
            // empty string, and <FK> becomes "F" for plain invoices.
            var strMaska = CommonInfo
               .ReturnSingleValueFromSQL($"SELECT MaskaFaktury FROM tslMagazyn WHERE NR_Mag={Convert.ToInt16(this.cbMagazyn.SelectedValue)}") as string ?? string.Empty;
            strMaska = strMaska.Replace("<FK>", "F");

            // The log window is shown before the loop and is left open after PosEndProcess, so the
            // user can read the result.
            F_LogWindow frm = new F_LogWindow();
            frm.SetTitle("Kopiowanie zaznaczonych faktur");
            frm.Show();

            // The loop index doubles as the log position for each source invoice.
            for (int i = 0; i < listaFaktur.Count; i++)
            {
                // A new number is generated for every source invoice, using the shared issue date
                // chosen once above.
                var nrdok = P88Obrot_HelpersClass.GenerateNewInvoiceNumber(strMaska, targetCtx, Convert.ToInt16(this.cbMagazyn.SelectedValue), (string)this.cbTypDok.SelectedValue, dataWyst);

                DataTable tblFaktura = new DataTable();
                // TerminDni keeps the original gap between issue date and due date; a negative gap
                // falls back to the customer's days-to-pay, or 0 when none is set.
                tblFaktura = CommonInfo.OpenSQLDataTable($"SELECT DS.*, CASE WHEN DATEDIFF(d,DS.DataWystawienia, DS.TerminZaplaty)>=0 THEN DATEDIFF(d,DS.DataWystawienia, DS.TerminZaplaty) ELSE ISNULL(KL.IloscDniDoZaplaty,0) END AS TerminDni FROM tblDOkSprz DS \r\nLEFT JOIN tblKlienci KL ON KL.IDOdbiorcy = DS.IDPlatnika WHERE DS.ID={listaFaktur[i]}");

                // The new number is already generated before this check, even for an ID that has
                // no invoice row.
                if (tblFaktura.Rows.Count > 0)
                {
                    frm.AddLogPos(i, "Tworzę pozycje nr " + nrdok + " z dokumentu " + Convert.ToString(tblFaktura.Rows[0]["NrDokum"]));
                    DataTable tblDodajPoz = new DataTable();
                    tblDodajPoz = CommonInfo.OpenSQLDataTable($"SELECT * FROM tblDOkSprzSzcz WHERE ID_DokSPrz={listaFaktur[i]}");

                    // A source invoice with no lines produces no new header, though the log still
                    // marks it OK.
                    if (tblDodajPoz.Rows.Count > 0 && tblFaktura.Rows.Count > 0)
                    {
                        var forIDPlat = Convert.ToInt32(tblFaktura.Rows[0]["IDPlatnika"]);
                        // The new header takes the selected type, not the source's type. Both
                        // issue and delivery date are dataWyst, and the due date is dataWyst plus
                        // TerminDni. For example, a source gap of 14 days gives a due date 14 days
                        // after the new issue date. Payer, receiver, payment method, bank,
                        // dispatch code and description are copied from the source.
                        var IDFak = P88Obrot_HelpersClass.TworzNaglowekFaktury(targetCtx, Convert.ToInt16(this.cbMagazyn.SelectedValue), (string)this.cbTypDok.SelectedValue, nrdok, dataWyst, dataWyst, forIDPlat, Convert.ToInt32(tblFaktura.Rows[0]["IDOdbiorcy"]), (string)tblFaktura.Rows[0]["SposobZaplaty"], Convert.ToInt32(tblFaktura.Rows[0]["ID_BankiWlasne"]), dataWyst.AddDays(Convert.ToInt32(tblFaktura.Rows[0]["TerminDni"])), false, tblFaktura.Rows[0]["KodKierRozchodu"] as string ?? string.Empty, false, tblFaktura.Rows[0]["Opis"] as string ?? string.Empty);

                        // Lines are added only when the header call returns a positive ID;
                        // otherwise the copy has no lines.
                        if (IDFak > 0)
                        {
                            for (int j = 0; j < tblDodajPoz.Rows.Count; j++)
                            {
                                // Each copied line keeps WK, Indeks, the customer index,
                                // description, quantity, price, discount and VAT, and takes the
                                // currency from the source header. The previous-value arguments
                                // are passed as zero.
                                P88Obrot_HelpersClass.TworzPozycjeFaktury(Convert.ToInt16(this.cbMagazyn.SelectedValue), forIDPlat, dataWyst, tblFaktura.Rows[0]["IDWaluty"] as string ?? string.Empty, false, IDFak, 0, Convert.ToInt16(tblDodajPoz.Rows[j]["WK"]), Convert.ToString(tblDodajPoz.Rows[j]["Indeks"]), tblDodajPoz.Rows[j]["IndeksKlienta"] as string ?? string.Empty, tblDodajPoz.Rows[j]["Opis"] as string ?? string.Empty, Convert.ToDecimal(tblDodajPoz.Rows[j]["Ilosc"]), Convert.ToDecimal(tblDodajPoz.Rows[j]["Cena"]), Convert.ToDecimal(tblDodajPoz.Rows[j]["Upust"]), Convert.ToString(tblDodajPoz.Rows[j]["VAT"]), 0M, 0M, 0M, string.Empty);
                            }
                        }
                    }

                    frm.PosStateOK();
                }
            }

            // Marks the batch as finished in the log window.
            frm.PosEndProcess();

            // When the copies went to another year, the window switches to that year so they are
            // visible.
            if ((string)this.cbRokObrotowy.SelectedValue != targetCtx)
            {
                // Setting SelectedValue in code does not raise SelectionChangeCommitted, so the
                // handler is called directly to refresh the months, the lock date and the list for
                // the new year.
                this.cbRokObrotowy.SelectedValue = targetCtx;
                this.cbRokObrotowy_SelectionChangeCommitted(this.cbRokObrotowy, EventArgs.Empty);
            }

            // Reloads the list so the new copies show up.
            this.LoadData(-1, false);
        }

        /// <summary>
        /// Opens the dictionaries first, then shows the EDI column only when the licence check for
        /// "EDIConnector" passes.
        /// </summary>
        private void F_DokSprzedazy_Load(object sender, EventArgs e)
        {
            this.OpenDictionaries();

            this.dgcEDI.Visible = LicHelpersClass.CheckLic4Function("EDIConnector", true, string.Empty);
        }

        /// <summary>
        /// Keeps the document-number label and the detail panel in step with the current row; the
        /// label is cleared when the list is empty.
        /// </summary>
        private void bs_CurrentChanged(object sender, EventArgs e)
        {
            this.lblNrDokum.Text = this.bs.Current == null
                ? string.Empty
                : Convert.ToString(((System.Data.DataRowView)this.bs.Current)["NrDokum"]);
            this.LoadDetailData();
        }

        /// <summary>
        /// The split button's main click and its "new" menu entry (below) both start a blank new
        /// document.
        /// </summary>
        private void btnAdd_ButtonClick(object sender, EventArgs e)
        {
            this.AddEdit(true, string.Empty);
        }

        private void btnAdd_AddNew_Click(object sender, EventArgs e)
        {
            this.AddEdit(true, string.Empty);
        }

        /// <summary>
        /// Creates a new document from the current row: it passes the selected type and the current
        /// row's ID to AddEdit.
        /// </summary>
        private void btnAddNew_CloneCustomer_Click(object sender, EventArgs e)
        {
            // The call returns true for a user with the restricted "S" right, and then cloning is
            // not allowed; the Shown handler uses the same check to disable adding and deleting.
            if (CommonInfo.LoginHasAppsRights("S", true, false))
            {
                return;
            }

            if (this.bs.Current == null)
            {
                return;
            }

            this.AddEdit(true, Convert.ToString(this.cbTypDok.SelectedValue), -1, Convert.ToInt32(((System.Data.DataRowView)this.bs.Current)["ID"]), true);
        }

        /// <summary>
        /// Builds an invoice from warehouse documents. The user first picks the documents, then the
        /// invoice type, and both results go to a new sales detail window.
        /// </summary>
        private void btnAdd_FromWZ_Click(object sender, EventArgs e)
        {
            using (F_DokMag_ListaDoFaktury frm1 = new F_DokMag_ListaDoFaktury())
            {
                if (frm1.ShowDialog() == DialogResult.OK)
                {
                    string nowytyp;
                    // The dialog opens with the currently selected type, or an empty string when
                    // none is selected.
                    using (F_DokSprzedazy_WybierzTyp frm2 = new F_DokSprzedazy_WybierzTyp((this.cbTypDok.SelectedValue as string) ?? string.Empty, 0))
                    {
                        if (frm2.ShowDialog() == DialogResult.OK)
                        {
                            nowytyp = frm2.CurrTypFa;
                        }
                        else
                        {
                            sellaVex.MsgBox.Show("Nie wybrano typu faktury", "Uwaga");
                            return;
                        }
                    }

                    // Only one sales detail window may be open; if one exists, the selected
                    // warehouse documents are not passed to it.
                    Form frm = CommonInfo.FindFormOpen("F_DokSprzedazySzcz");

                    if (frm == null)
                    {
                        // The new detail window uses the selected warehouse, the chosen type and
                        // the selected year, or an empty string when no year is selected.
                        frm = new F_DokSprzedazySzcz(Convert.ToInt16(this.cbMagazyn.SelectedValue), nowytyp, (this.cbRokObrotowy.SelectedValue as string) ?? string.Empty);
                        ((F_DokSprzedazySzcz)frm).SetListDoc = frm1.CurrListDoc;
                        ((F_DokSprzedazySzcz)frm).SetIDPlatnika = P88Obrot_HelpersClass.PodajIDPlatnika(frm1.CurrIDOdbiorcy);
                        ((F_DokSprzedazySzcz)frm).SetIDOdbiorcy = frm1.CurrIDOdbiorcy;
                        ((F_DokSprzedazySzcz)frm).SetIDMiejscaDostawy = frm1.CurrIDMiejscaDostawy;
                        ((F_DokSprzedazySzcz)frm).SetDataDostawy = frm1.CurrDataDostawy;

                        // -1 means no order was chosen, and then the order number is left unset.
                        if (frm1.CurrNrZam != -1)
                        {
                            ((F_DokSprzedazySzcz)frm).SetNrZamowienia = frm1.CurrNrZam;
                        }

                        frm.MdiParent = this.MdiParent;
                        frm.Show();
                    }
                    else
                    {
                        frm.BringToFront();
                        sellaVex.MsgBox.Show("Już miałeś otwarte okno sprzedaży", "Info");
                    }
                }
            }
        }

        /// <summary>
        /// Creates periodic correction invoices. Lines chosen in the dialog are grouped by source
        /// invoice, and each group becomes one correction with its own header.
        /// </summary>
        private void btnAdd_AddFaKor_Click(object sender, EventArgs e)
        {
            // Both a warehouse and a document type must be selected, because their rows supply the
            // mask, the warehouse number and the type flags.
            if ((this.cbMagazyn.SelectedItem == null) || (this.cbTypDok.SelectedItem == null))
            {
                return;
            }

            var drv = (System.Data.DataRowView)this.cbMagazyn.SelectedItem;

            // The warehouse's IndObceNaFa flag is passed to the line-selection dialog.
            using (F_DokSprzedazy_PozycjeKorektyOkr frmkor = new F_DokSprzedazy_PozycjeKorektyOkr(-1, (bool)drv["IndObceNaFa"]))
            {
                if (frmkor.ShowDialog() == DialogResult.OK)
                {
                    // Nothing is created when the dialog returns no lines.
                    if (frmkor.ListaPozycjiDoKorekty.Rows.Count == 0)
                    {
                        return;
                    }

                    var strMaska = drv["MaskaFaktury"] as string ?? string.Empty;
                    // The mask placeholder becomes "K" for corrections; copies in CloneMore use
                    // "F".
                    strMaska = strMaska.Replace("<FK>", "K");

                    var minr_mag = (short)drv["Nr_Mag"];

                    // Bank account: the payer's default own bank if set, otherwise the warehouse's
                    // bank marked as default.
                    var domyslnyBank = Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL($"select ISNULL((select TOP 1 DomyslnyBankWlasny from tblKlienci  WHERE IDOdbiorcy={frmkor.IDPlatnika}),ID) from tslBankiWlasne where NrMag = {minr_mag} and Domyslny=1"));

                    // Source invoice ID of the previous line. It starts at -1 so that the first
                    // line always opens a new header.
                    var tmpIDSprzRef = -1;
                    // ID of the correction header that the following lines are added to. It is -1
                    // after a failed header, and then that group's lines are skipped.
                    var idFak = -1;
                    var forIDPlat = frmkor.IDPlatnika;

                    var ilDni = frmkor.IloscDni;

                    // typFaNowy is used only for numbering; the header and the print layout use
                    // the base type in typFaWzorzec.
                    var typFaNowy = (string)((DataRowView)this.cbTypDok.SelectedItem)["Typ"];
                    var typFaWzorzec = (string)((DataRowView)this.cbTypDok.SelectedItem)["TypPodst"];

                    var sposZaplaty = frmkor.SposobZaplaty;
                    // ZawszeOdBrutto of the selected type is passed to every line creation.
                    var zawszOdBrutto = Convert.ToBoolean(((DataRowView)this.cbTypDok.SelectedItem)["ZawszeOdBrutto"]);
                    var dataWystawienia = frmkor.DataWystawienia;

                    var dataDostawy = frmkor.DataDostawy;
                    var currCtx = Convert.ToString(this.cbRokObrotowy.SelectedValue);

                    // Collects one row per created correction, with its billing e-mail and person.
                    // These rows are later handed to the print window as ListaPozycji.
                    System.Data.DataTable tmpRet = new System.Data.DataTable();
                    tmpRet.Columns.Add("ID", typeof(int));
                    tmpRet.Columns.Add("Fakt_EMAIL", typeof(string));
                    tmpRet.Columns.Add("Fakt_Osoba", typeof(string));

                    // Fakt_EMAIL_Odb, Fakt_Osoba_Odb
                    tmpRet.Columns.Add("Fakt_EMAIL_Odb", typeof(string));
                    tmpRet.Columns.Add("Fakt_Osoba_Odb", typeof(string));

                    // Sorting by ID_DokSprz and then ID keeps the lines of one source invoice next
                    // to each other. For example, lines from sources 7, 7 and 9 give two headers:
                    // one with two lines and one with one line.
                    BindingSource bsOrg = new BindingSource();
                    bsOrg.DataSource = frmkor.ListaPozycjiDoKorekty;
                    bsOrg.Sort = "ID_DokSprz, ID";

                    F_LogWindow frmLog = new F_LogWindow();

                    // k numbers the log positions, one per source invoice; errors counts failed
                    // headers and failed lines together.
                    int k = 0;
                    int errors = 0;

                    frmLog.SetTitle("Tworzenie faktur korygujących");
                    frmLog.Show();

                    for (var i = 0; i < bsOrg.Count; i++)
                    {
                        // drv is reused here for the correction lines, so the warehouse values it
                        // held earlier must already have been read above.
                        drv = (System.Data.DataRowView)bsOrg[i];

                        // 'nowa faktura
                        if (tmpIDSprzRef != (int)drv["ID_DokSprz"])
                        {
                            tmpIDSprzRef = (int)drv["ID_DokSprz"];

                            DataTable tblFaWzorzec = new DataTable();

                            // NULLIF leaves the receiver's e-mail NULL when it equals the payer's,
                            // so the same address is not carried twice.
                            CommonInfo.OpenSQLDataTable("select NrDokum, DataWystawienia, DataDostawy, TerminZaplaty, DS.IDOdbiorcy, DS.ID_Zamowienia, Kl.Fakt_EMAIL, KL.Fakt_Osoba, \r\nNULLIF(OD.Fakt_EMAIL, KL.Fakt_EMAIL) AS Fakt_EMAIL_Odb, OD.Fakt_Osoba AS Fakt_Osoba_Odb, IDWaluty from tblDokSprz DS \r\nLEFT JOIN tblKlienci KL ON KL.IDOdbiorcy = DS.IDPlatnika \r\nLEFT JOIN tblKlienci OD ON OD.IDOdbiorcy = DS.IDOdbiorcy where DS.ID=" + tmpIDSprzRef.ToString(), out tblFaWzorzec, true);

                            if (tblFaWzorzec.Rows.Count > 0)
                            {
                                // Payment term starts at issue date plus the days chosen in the
                                // dialog. With balancing on, the original invoice's term is used
                                // when it is longer, e.g. chosen 14 days, original issued 1st and
                                // due 31st (30 days) gives issue date plus 30.
                                DateTime terminPlat = dataWystawienia.AddDays(ilDni);
                                if (frmkor.IloscDniWyrowanie)
                                {
                                    // Whole days between the source invoice's issue date and due
                                    // date.
                                    var il = (((DateTime)tblFaWzorzec.Rows[0]["TerminZaplaty"] - (DateTime)tblFaWzorzec.Rows[0]["DataWystawienia"]).Days);
                                    if (il > ilDni)
                                    {
                                        terminPlat = dataWystawienia.AddDays(il);
                                    }
                                }

                                frmLog.AddLogPos(k++, "Korekta do " + (string)tblFaWzorzec.Rows[0]["NrDokum"]);

                                // The number uses the mask with "K" and the new type, and it is
                                // dated with the correction's issue date.
                                var nowyNrDok = P88Obrot_HelpersClass.GenerateNewInvoiceNumber(strMaska, currCtx, minr_mag, typFaNowy, dataWystawienia);
                                if (frmkor.DodajNumerFakturyKorygowanej)
                                {
                                    // Appending the corrected invoice number can make the number
                                    // longer than the column, so it is cut to the NrDokum column
                                    // length.
                                    nowyNrDok = nowyNrDok + "/" + (string)tblFaWzorzec.Rows[0]["NrDokum"];
                                    nowyNrDok = ExtensionMethods.Left(nowyNrDok, tblFaWzorzec.Columns["NrDokum"].MaxLength);
                                }

                                string opisStd;

                                if (frmkor.DodajDoOpisuKorekty)
                                {
                                    // Lists earlier corrections of the same source invoice issued
                                    // up to the new issue date, oldest first, for the description.
                                    DataTable tmpKorFa = lanroVio.CommonInfo.OpenSQLDataTable($"select NrDokum, DataWystawienia from tblDokSprz where ID_DokSprzKor = {drv["ID_DokSprz"]} AND DataWystawienia<='{dataWystawienia:yyyyMMdd}' ORDER BY DataWystawienia, NrDokum ");

                                    StringBuilder korStr = new StringBuilder();

                                    //'FA korygowane
                                    for (var l = 0; l < tmpKorFa.Rows.Count; l++)
                                    {
                                        korStr.Append($"nr {(string)tmpKorFa.Rows[l]["NrDokum"]} z dnia {(DateTime)tmpKorFa.Rows[l]["DataWystawienia"]:dd-MM-yyyy}, ");
                                    }

                                    if (tmpKorFa.Rows.Count > 0)
                                    {
                                        // Removes the trailing ", " left after the last entry;
                                        // only done when at least one entry was appended.
                                        korStr.Remove(korStr.Length - 2, 2);
                                    }

                                    opisStd = korStr.ToString();

                                    if (opisStd.Length > 0)
                                    {
                                        // The full builder, not opisStd, is appended after the
                                        // dialog's description. Trim removes the leading space
                                        // when the dialog description is empty.
                                        opisStd = (frmkor.Opis + " korekty: " + korStr)
                                           .Trim();
                                    }
                                    else
                                    {
                                        opisStd = frmkor.Opis;
                                    }
                                }
                                else
                                {
                                    opisStd = frmkor.Opis;
                                }

                                // The header carries the source invoice's ID, number, issue and
                                // delivery dates, the correction reason, the source currency and
                                // its order ID, which is -1 when none is linked.
                                idFak =
                                    P88Obrot_HelpersClass.TworzNaglowekFaktury(
                                        currCtx,
                                        minr_mag,
                                        typFaWzorzec,
                                        nowyNrDok,
                                        dataWystawienia,
                                        dataDostawy,
                                        forIDPlat,
                                        Convert.ToInt32(tblFaWzorzec.Rows[0]["IDOdbiorcy"]),
                                        sposZaplaty,
                                        domyslnyBank,
                                        terminPlat,
                                        false,
                                        string.Empty,
                                        false,
                                        opisStd,
                                        (int)drv["ID_DokSprz"],
                                        (string)tblFaWzorzec.Rows[0]["NrDokum"],
                                        (DateTime)tblFaWzorzec.Rows[0]["DataWystawienia"],
                                        (DateTime)tblFaWzorzec.Rows[0]["DataDostawy"],
                                        frmkor.PrzyczynaKorekty,
                                        tblFaWzorzec.Rows[0]["IDWaluty"] as string ?? string.Empty,
                                        tblFaWzorzec.Rows[0]["ID_Zamowienia"] == DBNull.Value ? -1 : (int)tblFaWzorzec.Rows[0]["ID_Zamowienia"]);

                                if (idFak != -1)
                                {
                                    // The e-mail fields are normalised to empty strings so the
                                    // comparison below can cast them to string.
                                    var folrow = tmpRet.NewRow();
                                    folrow["ID"] = idFak;
                                    folrow["Fakt_EMAIL"] = tblFaWzorzec.Rows[0]["Fakt_EMAIL"] as string ?? string.Empty;
                                    folrow["Fakt_Osoba"] = tblFaWzorzec.Rows[0]["Fakt_Osoba"] as string ?? string.Empty;
                                    folrow["Fakt_EMAIL_Odb"] = tblFaWzorzec.Rows[0]["Fakt_EMAIL_Odb"] as string ?? string.Empty;
                                    folrow["Fakt_Osoba_Odb"] = tblFaWzorzec.Rows[0]["Fakt_Osoba_Odb"] as string ?? string.Empty;

                                    // When the payer has no invoice e-mail but the receiver has
                                    // one, the receiver's address and person move into the main
                                    // fields so printing and mailing have a recipient, and the
                                    // receiver fields are cleared so it is not used twice.
                                    if (((string)folrow["Fakt_EMAIL"] == string.Empty) && ((string)folrow["Fakt_EMAIL_Odb"] != string.Empty))
                                    {
                                        folrow["Fakt_EMAIL"] = folrow["Fakt_EMAIL_Odb"];
                                        folrow["Fakt_Osoba"] = folrow["Fakt_Osoba_Odb"];
                                        folrow["Fakt_EMAIL_Odb"] = string.Empty;
                                        folrow["Fakt_Osoba_Odb"] = string.Empty;
                                    }

                                    tmpRet.Rows.Add(folrow);

                                    frmLog.PosStateMessage(nowyNrDok);
                                    frmLog.PosStateOK();
                                }
                                else
                                {
                                    frmLog.PosStateError("Błąd tworzenia nagłówka");
                                    errors++;
                                }
                            }
                        }

                        // 'pozycje
                        if (idFak != -1)
                        {
                            // Each line passes Ilosc as both the new and the previous quantity,
                            // CenaBylo and UpustBylo as the previous price and discount, and the
                            // same VAT rate twice. It also passes the selected line's ID and
                            // IDFaZr, with -1 when IDFaZr is NULL, plus the dialog's KlasPozKor.
                            var tmpTx = P88Obrot_HelpersClass.TworzPozycjeFaktury(
                                minr_mag,
                                forIDPlat,
                                dataWystawienia,
                                string.Empty,
                                zawszOdBrutto,
                                idFak,
                                0,
                                Convert.ToInt16(drv["WK"]),
                                Convert.ToString(drv["Indeks"]),
                                drv["IndeksKlienta"] as string ?? string.Empty,
                                string.Empty,
                                Convert.ToDecimal(drv["Ilosc"]),
                                Convert.ToDecimal(drv["Cena"]),
                                Convert.ToDecimal(drv["Upust"]),
                                Convert.ToString(drv["VAT"]),
                                Convert.ToDecimal(drv["Ilosc"]),
                                Convert.ToDecimal(drv["CenaBylo"]),
                                Convert.ToDecimal(drv["UpustBylo"]),
                                Convert.ToString(drv["VAT"]),
                                Convert.ToInt32(drv["ID"]),
                                Convert.ToInt32(drv["IDFaZr"] == DBNull.Value ? -1 : drv["IDFaZr"]),
                                frmkor.KlasPozKor
                            );

                            // A non-empty result counts as an error but adds no log message of its
                            // own.
                            if (tmpTx != string.Empty)
                            {
                                errors++;
                            }
                        }
                    }

                    // The log window stays open only when a header or line failed, so the user can
                    // read the errors.
                    if (errors == 0)
                    {
                        frmLog.Close();
                    }
                    else
                    {
                        frmLog.PosEndProcess();
                    }

                    // Nothing is reloaded or offered for printing when no header was created.
                    if (tmpRet.Rows.Count > 0)
                    {
                        // Reloads the list and positions on the first created correction.
                        this.LoadData((int)tmpRet.Rows[0]["ID"], false);

                        if (sellaVex.MsgBox.YesNo("Czy wydrukować wygenerowane faktury?", "Pytanie"))
                        {
                            // Any open print window is closed, so the batch prints in a fresh one.
                            FRPrintingForm.F_PrintFR f = CommonInfo.FindFormOpen<FRPrintingForm.F_PrintFR>();

                            if (f != null)
                            {
                                f.Close();
                            }

                            // PPA and KPA base types print with the P1 report layout, all others
                            // with the standard one.
                            if ((typFaWzorzec == "PPA") || (typFaWzorzec == "KPA"))
                            {
                                f = new FRPrintingForm.F_PrintFR(FRPrintingForm.F_PrintFR.zest.DokumentSprzP1);
                            }
                            else
                            {
                                f = new FRPrintingForm.F_PrintFR(FRPrintingForm.F_PrintFR.zest.DokumentSprz1);
                            }

                            // The report's current ID is taken from the grid row selected after
                            // LoadData; the full set to print is passed in ListaPozycji.
                            f.CurrID = Convert.ToInt32(((System.Data.DataRowView)this.bs.Current)["ID"]);
                            f.ListaPozycji = tmpRet;

                            f.ReportFriendlyName = "Faktura";
                            f.MdiParent = this.MdiParent;
                            f.Show();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Restricted users lose the add and delete buttons. The window is then maximised, and the
        /// saved type and the list are loaded.
        /// </summary>
        private void F_DokSprzedazy_Shown(object sender, EventArgs e)
        {
            if (CommonInfo.LoginHasAppsRights("S", true, false))
            {
                this.btnAdd.Enabled = false;
                this.btnDelete.Enabled = false;
            }

            this.WindowState = FormWindowState.Maximized;

            // The lock date is set before the type and data load because the list and date limits
            // depend on it.
            this.UstawBlokade();

            // Restores the last chosen document type, with "FVA" as the default when none is
            // saved.
            this.UstawTypFa(this.frmSettings.GetSettingValue("TypDok", "FVA"));
            this.LoadData(-1, false);

            // Focus goes to the grid when the list has rows, otherwise to the warehouse combo so
            // the user can change the filter.
            if (this.dgMain.Rows.Count > 0)
            {
                this.dgMain.Focus();
            }
            else
            {
                this.cbMagazyn.Focus();
            }
        }

        /// <summary>
        /// Attached to FormClosed but has no body.
        /// </summary>
        private void F_DokSprzedazy_FormClosed(object sender, FormClosedEventArgs e)
        {
        }

        private void F_DokSprzedazy_KeyDown(object sender, KeyEventArgs e)
        {
            // Starts unhandled, so keys matched by neither branch below pass on to other handlers.
            e.Handled = false;

            // Wraps the key data as the lookup key for the global accelerator table.
            var key = new lanroVio.AcceleratorKey(e.KeyData);

            // Keys mapped in the global accelerator table take precedence; Enter edits only when
            // it is not mapped there.
            if (lanroVio.Parametry.accelHash.ContainsKey(key))
            {
                switch ((lanroVio.Accelerators)lanroVio.Parametry.accelHash[e.KeyData])
                {
                    case lanroVio.Accelerators.Exit:
                        this.Close(); break;
                    case lanroVio.Accelerators.Insert:
                        AddEdit(true, string.Empty); break;
                    case lanroVio.Accelerators.Edit:
                        AddEdit(false, string.Empty); break;
                    case lanroVio.Accelerators.Filter:
                        FilterIt(); break;
                    case lanroVio.Accelerators.Search:
                        SearchIt(); break;
                    case lanroVio.Accelerators.Delete:
                        DeleteIt(); break;
                    case lanroVio.Accelerators.Print:
                        PrintIt(typWydruku.dokument); break;
                    case lanroVio.Accelerators.Refresh:
                        RefreshIt(); break;
                }

                // Any mapped key is marked handled, even when its action has no case in the
                // switch.
                e.Handled = true;
            }
            else if (e.KeyCode == Keys.Enter)
            {
                AddEdit(false, string.Empty);
                e.Handled = true;
            }
        }

        /// <summary>
        /// A new warehouse changes the lock date and the columns, so both are refreshed before the
        /// list reloads.
        /// </summary>
        private void cbMagazyn_SelectionChangeCommitted(object sender, EventArgs e)
        {
            this.UstawBlokade();
            this.UstawKolumny();
            this.LoadData(-1, false);
        }

        /// <summary>
        /// The chosen type is saved under "TypDok", and the Shown handler restores it next time.
        /// </summary>
        private void cbTypDok_SelectionChangeCommitted(object sender, EventArgs e)
        {
            this.frmSettings.SetSettingValue("TypDok", (string)this.cbTypDok.SelectedValue);
            this.UstawKolumny();
            // Periodic corrections can be added only when the chosen document type is a correction
            // type.
            this.btnAdd_AddFaKor.Enabled = Convert.ToBoolean(((System.Data.DataRowView)this.cbTypDok.SelectedItem)["korekta"]);

            this.LoadData(-1, true);
        }

        /// <summary>
        /// Rebuilds the month list from the selected year's DataOd and DataDo, then refreshes the
        /// lock date and the list. CloneMore also calls this directly after switching years.
        /// </summary>
        private void cbRokObrotowy_SelectionChangeCommitted(object sender, EventArgs e)
        {
            if (this.cbRokObrotowy.SelectedItem != null)
            {
                this.MiesiaceOkresu(Convert.ToDateTime(((System.Data.DataRowView)this.cbRokObrotowy.SelectedItem)["DataOd"]), Convert.ToDateTime(((System.Data.DataRowView)this.cbRokObrotowy.SelectedItem)["DataDo"]));
            }

            this.UstawBlokade();
            this.LoadData(-1, true);
        }

        /// <summary>
        /// The chosen month is saved for this form under "IDMies" before the reload.
        /// </summary>
        private void cbMiesiac_SelectionChangeCommitted(object sender, EventArgs e)
        {
            this.frmSettings.SetSettingValue(this, "IDMies", Convert.ToInt32(this.cbMiesiac.SelectedValue).ToString());
            this.LoadData(-1, true);
        }

        /// <summary>
        /// Adds one checkable menu item per hideable column and applies the saved visibility. For
        /// example, the stored value "dgcUlica;dgcMiasto;" starts with those two columns hidden and
        /// unchecked.
        /// </summary>
        private void DataGridColumnSelector()
        {
            this.columns2hide = this.frmSettings.GetSettingValue(this, "dgMainColumns2Hide", string.Empty);

            // Only these grid columns can be hidden by the user; their names are stored in the
            // setting separated by ";".
            var allCols = new string[] {
                "dgcAkronim",
                "dgcNazwa_Firmy",
                "dgcUlica",
                "dgcMiasto",
                "dgcIDOdbiorcy",
                "dgcAkronimOdb",
                "dgcMiejDost_Akronim",
                "dgcMiejDost_Region",
                "dgcNrZam"

            };

            for (var i = 0; i < allCols.Length; i++)
            {
                var tbItm = new ToolStripMenuItem();

                // The Tag holds the grid column name that tsmItm_Click uses to find the column.
                tbItm.Name = "dgmitm" + allCols[i];
                tbItm.Tag = allCols[i];
                tbItm.Text = this.dgMain.Columns[allCols[i]].HeaderText;
                // With CheckOnClick, the item toggles its own check on each click, and the Click
                // handler then copies that state to the column.
                tbItm.CheckOnClick = true;

                // The stored string is split on ";" so only whole column names match.
                if (this.columns2hide.Split(';').Contains(allCols[i]))
                {
                    tbItm.Checked = false;
                    this.dgMain.Columns[allCols[i]].Visible = false;
                }
                else
                {
                    tbItm.Checked = true;
                    this.dgMain.Columns[allCols[i]].Visible = true;
                }

                tbItm.Click += this.tsmItm_Click;

                this.btnGridSetting.DropDownItems.Add(tbItm);
            }
        }

        /// <summary>
        /// Shows or hides the clicked column and saves the new hidden list. For example, unchecking
        /// dgcUlica and dgcMiasto stores "dgcUlica;dgcMiasto;", and the trailing ";" only adds an
        /// empty entry when the list is split.
        /// </summary>
        private void tsmItm_Click(object sender, EventArgs e)
        {
            this.dgMain.Columns[(string)((ToolStripMenuItem)sender).Tag].Visible =
                ((ToolStripMenuItem)sender).Checked;

            StringBuilder hide = new StringBuilder();

            // The whole hidden list is rebuilt from all menu items on each click, so the setting
            // always mirrors the current checks.
            foreach (ToolStripMenuItem item in this.btnGridSetting.DropDownItems)
            {
                if (!item.Checked)
                {
                    // Each hidden column name is followed by ";", which gives the format that
                    // DataGridColumnSelector splits on.
                    hide.Append((string)item.Tag + ";");
                }
            }

            this.columns2hide = hide.ToString();
            this.frmSettings.SetSettingValue(this, "dgMainColumns2Hide", this.columns2hide);
        }

        /// <summary>
        /// Runs when the warehouse combo loses focus.
        /// </summary>
        private void cbMagazyn_Validating(object sender, CancelEventArgs e)
        {
            // Clears leftover typed text when it matches no warehouse.
            if (this.cbMagazyn.SelectedItem == null)
            {
                this.cbMagazyn.Text = string.Empty;
            }
        }
    }
}
