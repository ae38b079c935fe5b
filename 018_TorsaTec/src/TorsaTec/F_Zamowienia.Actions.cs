/*
 * Handles the user actions of the orders window: startup settings, keyboard shortcuts, printing,
 * status and quantity updates, EDI XML import, export of selected orders, switching between the
 * order list and the order-lines view, and opening warehouse documents, invoices, production plans
 * and recipe reports for the chosen order. Most handlers read the current order from the master
 * binding source bs, or the current line from bsDetail. They read the view mode stored in
 * btnView.Tag to decide which of the two is meaningful. Changes that touch the database end with
 * LoadData, which reloads the grid, and per-user choices are persisted through frmSettings.
 */
using System;
using System.Collections.Concurrent;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Management;
using System.Runtime.InteropServices;
using System.Runtime.Versioning;
using System.Security.Cryptography;
using System.Xml.Serialization;
using FastReport;
using FRPrintingForm;
using gnCommonControls;
using sellaVex;
using lanroVio;
using System.Net.Mail;
using System.Windows.Forms;
using TorsaTec;
using ElteTec;

namespace TorsaTec
{
    public partial class F_Zamowienia : Form
    {
        /// <summary>
        /// Runs once when the form first appears. Saved form settings are applied before the view
        /// is chosen from btnView.Tag, and the column order is restored after that. Focus goes to
        /// the grid when the table has rows, otherwise to the status combo so the user can pick a
        /// filter first.
        /// </summary>
        private void F_Zamowienia_Shown(object sender, EventArgs e)
        {
            frmSettings.ApplySettings(this);

            SetView((ViewMode)btnView.Tag);

            if (dt.Rows.Count > 0)
                dgMain.Focus();
            else
                cbStanZamowienia.Focus();

            // The system variable enables notifications only when it equals exactly 1; a missing
            // value falls back to 0 and leaves the option unchecked.
            btnSettings_WlaczWysylajPowiadomienia.Checked = FormSettingStore.GetSysVarsInt(CommonInfo.ModuleName, "ZamEMAIL", "Wysylanie", CommonInfo.ConnectionString, 0) == 1;


            btnSettings_UwagiNaFa.Checked = FormSettingStore.GetSysVarsInt(CommonInfo.ModuleName, "Zamow", "UwagiNaFa", CommonInfo.ConnectionString, 0) == 1;


            // The update type decides which quantity-recalculation buttons are usable. A value of
            // 0 enables the two WZ-based actions, 1 enables the invoice-based action, and any
            // other value disables all three.
            typAktualizacji = FormSettingStore.GetSysVarsInt(CommonInfo.ModuleName, "Zamow", "TypAktualizacji", CommonInfo.ConnectionString, 0);
            btnOpcje_NaliczWydanieZWz.Enabled = typAktualizacji == 0;
            btn_NaliczWydanieZWZZlecenia.Enabled = typAktualizacji == 0;
            btnOpcje_NaliczWydanieZFa.Enabled = typAktualizacji == 1;


            //wczytuje ustawienia kolumn
            string colOrder = FormSettingStore.GetUsersVarsText(CommonInfo.ModuleName, CommonInfo.LoginName, "ColumnOrder", this.Name, CommonInfo.ConnectionString, string.Empty);
            // An empty stored string means the user never saved a column layout, so the designer
            // order is kept.
            if (colOrder != string.Empty)
                CommonInfo.DataGridSetColumnOrder(dgMain, colOrder);

            // Plugins are loaded last, after the grid and buttons are already configured.
            LoadPlugins_Inne();
        }

        /// <summary>
        /// Only keys registered in the shared accelerator table are consumed. Any other key keeps
        /// Handled false and reaches the focused control as usual.
        /// </summary>
        private void F_Zamowienia_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = false;
            AcceleratorKey acckey = new AcceleratorKey(e.KeyData);

            if (Parametry.accelHash.ContainsKey(acckey))
            {
                switch ((Accelerators)Parametry.accelHash[e.KeyData])
                {
                    case Accelerators.Refresh: RefreshIt();
                        break;
                    case Accelerators.Exit: Close();
                        break;
                    case Accelerators.Insert: AddEdit(true);
                        break;
                    case Accelerators.Edit: AddEdit(false);
                        break;
                    case Accelerators.Filter: FilterIt();
                        break;
                    case Accelerators.Search: SearchIt();
                        break;
                    case Accelerators.Delete: DeleteIt();
                        break;
                    // The Print shortcut always produces the order list report; the other report
                    // types are reachable only from the print drop-down.
                    case Accelerators.Print: PrintIt(TypWydruku.WykazZamowien);
                        break;
                }
                e.Handled = true;
            }
        }

        private void dgMain_DoubleClick(object sender, EventArgs e)
        {
            AddEdit(false);
        }

        private void btnPrint_WykazZamowien_Click(object sender, EventArgs e)
        {
            PrintIt(TypWydruku.WykazZamowien);
        }

        private void btnPrint_DrukujBiezZam_Click(object sender, EventArgs e)
        {
            PrintIt(TypWydruku.Zamowienie);
        }

        private void btnPrint_WykazZamDoReal_Click(object sender, EventArgs e)
        {
            PrintIt(TypWydruku.WykazZamDoReal);
        }

        private void btnPrint_WykazZamDoRealNaDzien_Click(object sender, EventArgs e)
        {
            PrintIt(TypWydruku.WykazZamOtwartych);
        }

        private void btnPrint_ZamowieniaIndeksami_Click(object sender, EventArgs e)
        {
            PrintIt(TypWydruku.ZamowieniaIndeksami);
        }

        private void btnPrint_AnalizaCzasuReal_Click(object sender, EventArgs e)
        {
            PrintIt(TypWydruku.AnalizaCzasuReal);
        }

        /// <summary>
        /// Hovering over the print button opens its drop-down, so no click is needed to see the
        /// report list.
        /// </summary>
        private void btnPrint_MouseEnter(object sender, EventArgs e)
        {
            btnPrint.ShowDropDown();
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            RefreshIt();
        }

        private void btnOpcje_ZmienStatusNaZreal_Click(object sender, EventArgs e)
        {
            // The subquery counts, per order, all lines and the lines whose ordered quantity is at
            // most the realized quantity. ISNULL(...,-1) makes a line with no realized quantity
            // count as unrealized for any non-negative order. An order is set to status 3 only
            // when both counts match and its status is not already 0 or 3. Example: 4 lines, 4
            // fully realized, status 1, so the order becomes 3; with 3 of 4 realized it stays
            // unchanged.
            string sql = "UPDATE tblZamowienia SET Status = 3 \r\n" +
                                    "FROM\r\n" +
                                    "( \r\n" +
                                    "    SELECT MainUID, COUNT(*) AS Pozycji, \r\n\t\t" +
                                    "       (select COUNT(*) AS Ilosc from tblZamowieniaSzcz \r\n\t\t" +
                                    "       WHERE\tMainUID=ZS.MainUID\r\n\t\t" +
                                    "       AND IloscZamawiana<=ISNULL(IloscZrealizowana,-1)\r\n\t\t" +
                                    "       ) AS PozycjiZreal\r\n" +
                                    "    FROM tblZamowieniaSzcz ZS\r\n" +
                                    "    GROUP BY MainUID\r\n" +
                                    ") t\r\n" +
                                    "WHERE tblZamowienia.UID = t.MainUID AND t.Pozycji = t.PozycjiZreal" +
                                    "\t\tAND Status NOT IN (0,3)";

            if (MsgBox.YesNo("Czy na pewno chcesz zaktualizować status zamówień?", "Uwaga"))
            {
                // result stays 0 if the update throws, so the finally block still reports a count
                // and reloads the grid.
                int result = 0;
                F_ProgressForm Pform = new F_ProgressForm();
                try
                {
                    Pform.InfoMsg = "Trwa aktualizacja statusu";
                    Pform.StepMsg = "Czekaj...";
                    Pform.HideProgressBar = true;
                    Pform.Show();
                    result += CommonInfo.ExecuteNonQuerySQL(sql);
                }
                finally
                {
                    Pform.ShowCloseButton("Zmieniono " + result.ToString() + " pozycji");
                    // Passing -1 reloads the list without asking to select a particular order
                    // number.
                    LoadData(-1);
                }
            }
        }

        /// <summary>
        /// These quantity handlers differ only in the mode passed to UpdateOrderQuantity: 1 here, 2
        /// and 4 below, and 3 for the WZ-order button further down.
        /// </summary>
        private void btnOpcje_NaniesWydanieZZamowienia_Click(object sender, EventArgs e)
        {
            UpdateOrderQuantity(1);
        }

        private void btnOpcje_NaliczWydanieZWz_Click(object sender, EventArgs e)
        {
            UpdateOrderQuantity(2);
        }

        private void btnOpcje_NaliczWydanieZFa_Click(object sender, EventArgs e)
        {
            UpdateOrderQuantity(4);
        }

        /// <summary>
        /// Recomputed each time the menu opens, so item availability follows the current row. With
        /// no current row, stan stays 0 and the WZ, invoice and pro forma items are disabled, the
        /// same as for an order whose status is 0.
        /// </summary>
        private void btnOpcje_DropDownOpening(object sender, EventArgs e)
        {
            short stan = 0;

            if (bs.Current != null)
            {
                stan = Convert.ToInt16(((DataRowView)bs.Current)["Status"]);
            }

            btnOpcje_ZrobWZZZamowienia.Enabled = stan != 0;
            btnOpcje_ZrobFakturęZZamowienia.Enabled = stan != 0;
            btnOpcje_ZrobProforme.Enabled = stan != 0;
        }

        /// <summary>
        /// Builds one table of the outstanding lines of every selected order, then hands it to the
        /// production-plan form.
        /// </summary>
        private void btnOpcje_DodajDoPP_Click(object sender, EventArgs e)
        {
            DataTable mojDT = null;
            // Rows are visited in grid order, not in the order the user selected them.
            for (int i = 0; i < dgMain.Rows.Count; i++)
            {
                if (dgMain.Rows[i].Selected == true)
                {
                    DataTable locDT = new DataTable();
                    // Only lines with a positive remaining quantity (ordered minus realized, NULL
                    // realized counted as 0) are taken. IDpp is set to -1 for every line.
                    locDT = CommonInfo.OpenSQLDataTable($"select ZS.UID, ZS.WK, ZS.Indeks, KO.Nazwa, KO.JM, KO.VAT, ZS.IloscZamawiana-ISNULL(ZS.IloscZrealizowana,0) AS Ilosc, -1 AS IDpp from tblZamowieniaSzcz ZS\r\n" +
                        $"LEFT JOIN tblKartOp KO ON KO.WK=ZS.WK AND KO.Indeks=ZS.Indeks\r\n" +
                        $"WHERE ZS.MainUID ='{(Guid)((DataRowView)dgMain.Rows[i].DataBoundItem)["UID"]}' AND (ZS.IloscZamawiana-ISNULL(ZS.IloscZrealizowana,0))>0");

                    // The first selected order's table is copied to give mojDT its schema, and
                    // later orders' rows are imported into it one by one.
                    if (mojDT == null)
                    {
                        mojDT = locDT.Copy();
                    }
                    else
                    {
                        for (int j = 0; j < locDT.Rows.Count; j++)
                        {
                            mojDT.ImportRow(locDT.Rows[j]);
                        }
                    }
                }
            }
            // This is reached both when nothing is selected and when the selected orders have no
            // outstanding lines; both show the same message.
            if (mojDT != null && mojDT.Rows.Count > 0)
            {
                // mojDT is passed by reference, so the dialog works on this merged table.
                using (F_PlanProd_AddMany Form = new F_PlanProd_AddMany(ref mojDT))
                {
                    Form.ShowDialog();
                }
            }
            else
            {
                MsgBox.Show("Nie zaznaczono żadnych pozycji");
            }
        }

        private void btn_NaliczWydanieZWZZlecenia_Click(object sender, EventArgs e)
        {
            UpdateOrderQuantity(3);
        }

        /// <summary>
        /// The row color is the order status used as an index into StatusColor. Example: status 2
        /// uses StatusColor[2]. A negative status or one at or past the array length paints the row
        /// white.
        /// </summary>
        private void dgMain_RowPrePaint(object sender, DataGridViewRowPrePaintEventArgs e)
        {
            var rowView = (DataRowView)dgMain.Rows[e.RowIndex].DataBoundItem;
            if (rowView != null)
            {
                int definedColor = Convert.ToInt32(rowView["Status"]);
                if (definedColor >= 0 && definedColor < StatusColor.Length)
                    dgMain.Rows[e.RowIndex].DefaultCellStyle.BackColor = StatusColor[definedColor];
                else
                    dgMain.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.White;
            }
        }

        private void dgMain_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            // Sorting is switched to programmatic mode after every binding, so header clicks are
            // handled by the code below rather than by the grid itself.
            CommonInfo.DataGridSetColSortProgrammaticMode(ref dgMain);
        }

        private void dgMain_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // The column the user sorted by is stored in the form settings each time a header is
            // clicked.
            frmSettings.SetSettingValue("SortedColumn", CommonInfo.DataGridGetSortedColumn(ref dgMain, e.ColumnIndex));
        }

        /// <summary>
        /// Imports one or more XML order files, but only when the EDI connector licence allows it.
        /// Each file gets a line in the log window marked OK or showing its error text.
        /// </summary>
        private void tbImportXML_EDI_Click(object sender, EventArgs e)
        {
            if (!LicHelpersClass.CheckLic4Function("EDIConnector"))
                return;

            dlgOpen.DefaultExt = "xml";
            dlgOpen.Filter = "Pliki XML|*.xml|Wszystkie pliki|*.*";
            dlgOpen.Title = "Wskaż pliki zamówień EDI w XML";
            dlgOpen.Multiselect = true;
            string res = string.Empty;
            Guid currUID = Guid.Empty;

            if (dlgOpen.ShowDialog() == DialogResult.OK)
            {
                F_LogWindow Ldg = new F_LogWindow();

                try
                {
                    Ldg.Show();
                    Ldg.ProgressBarMaxValue(dlgOpen.FileNames.Length);

                    for (int i = 0; i < dlgOpen.FileNames.Length; i++)
                    {
                        Ldg.AddLogPos((i + 1), Path.GetFileName(dlgOpen.FileNames[i]));
                        // An empty returned string means success, and any other text is the error
                        // shown for that file. currUID receives the UID of the imported order.
                        res = ImportFromXMLEDI(dlgOpen.FileNames[i], out currUID);
                        if (res.Equals(string.Empty))
                            Ldg.PosStateOK();
                        else
                            Ldg.PosStateError(res);
                        Ldg.ProgressBarStep();
                    }
                }
                catch (Exception xx)
                {
                    MsgBox.Show(xx.Message);
                }
                Ldg.PosEndProcess();

                // res and currUID come from the last file handled. The list is reloaded only when
                // that file imported cleanly, and it is positioned on that file's order number, or
                // not positioned (-1) when no number is found.
                if (res == string.Empty)
                {
                    int? Nr = (int?)CommonInfo.ReturnSingleValueFromSQL(string.Format("SELECT Nr FROM tblZamowienia WHERE UID='{0}'", currUID));
                    LoadData(Nr ?? -1);
                }
            }
        }

	private void tbImportXML_Allegro_Click(object sender, EventArgs e)
	{
		if (!LicHelpersClass.CheckLic4Function("AllegroConnector"))
			return;
        }

        /// <summary>
        /// As with the print button, hovering opens the export drop-down.
        /// </summary>
        private void btnExport_MouseEnter(object sender, EventArgs e)
        {
            btnExport.ShowDropDown();

        }

        /// <summary>
        /// Exports each selected order into the chosen folder and logs a result line per order.
        /// </summary>
        private void btnExport_RENRONEX_Click(object sender, EventArgs e)
        {
            if (dgMain.SelectedRows.Count == 0)
            {
                MsgBox.Show("Zaznacz jedno lub więcej zamówień do eksportu do P88XMLZamowienia za pomocą myszy i klawiatury", "Uwaga");
                return;
            }

            using (FolderBrowserDialog dlg = new FolderBrowserDialog())
            {
                // The last export folder is remembered per form and defaults to the program's own
                // folder. It is written back only when the user picks a different one.
                string path = frmSettings.GetSettingValue("XMLExportFldr", Path.GetDirectoryName(Application.ExecutablePath));
                dlg.SelectedPath = path;
                dlg.Description = "Wybierz folder do eksportu zamówień";

                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    if (dlg.SelectedPath != path)
                        frmSettings.SetSettingValue("XMLExportFldr", dlg.SelectedPath);
                    F_LogWindow formDlg = new F_LogWindow();
                    try
                    {
                        formDlg.SetTitle("Eksport zamówień w formacie P88XMLZamowienia");
                        formDlg.ProgressBarMaxValue(dgMain.SelectedRows.Count);
                        formDlg.Show();

                        P88Obrot_HelpersClass.ErrInfo _Err = new P88Obrot_HelpersClass.ErrInfo();

                        int idx = 1;
                        foreach (DataGridViewRow row in dgMain.SelectedRows)
                        {
                            formDlg.AddLogPos(idx++, "Dodaję zamówienie " + Convert.ToInt32(((DataRowView)row.DataBoundItem)["Nr"]).ToString());
                            _Err = P88Obrot_HelpersClass.P88XMLExportOrder(Convert.ToInt32(((DataRowView)row.DataBoundItem)["Nr"]), dlg.SelectedPath);

                            // An error number of 0 or at least 10000 counts as success. Numbers
                            // from 10000 up also show their message as a note. Example: ErrNo
                            // 10001 is logged OK with its message, while ErrNo 5 is logged as an
                            // error.
                            if (_Err.ErrNo == 0 || _Err.ErrNo >= 10000)
                            {
                                formDlg.PosStateOK();
                                if (_Err.ErrNo >= 10000)
                                    formDlg.PosStateMessage(_Err.ErrMsg);
                            }
                            else
                                formDlg.PosStateError(_Err.ErrMsg);

                            formDlg.ProgressBarStep();
                        }
                    }
                    finally
                    {
                        // The log is finalized in finally, so it ends even if an export call
                        // throws.
                        formDlg.PosEndProcess();
                    }
                }
            }
        }

        /// <summary>
        /// Toggles between the order list and the line view, saves the chosen mode, and keeps the
        /// selection on the same order across the switch.
        /// </summary>
        private void btnView_Click(object sender, EventArgs e)
        {
            if ((ViewMode)btnView.Tag == ViewMode.NormalView)
                SetView(ViewMode.DetailView);
            else
                SetView(ViewMode.NormalView);

            frmSettings.SetSettingValue("ViewMode", ((ViewMode)btnView.Tag).ToString());

            if ((ViewMode)btnView.Tag == ViewMode.DetailView)
            {
                // In the line view the lines are loaded first, then the cursor moves to the first
                // line whose MainUID matches the order that was current.
                LoadDetailData();

                if (bs.Current != null)
                {
                    int i = bsDetail.Find("MainUID", ((DataRowView)bs.Current)["UID"]);
                    if (i >= 0)
                        bsDetail.Position = i;
                }
            }
            else
            {
                // Going back to the list, the order is located from the current line before
                // LoadDetailData runs, because reloading the lines would lose that current line.
                if (bsDetail.Current != null)
                {
                    int i = bs.Find("UID", ((DataRowView)bsDetail.Current)["MainUID"]);
                    if (i >= 0)
                        bs.Position = i;
                }
                LoadDetailData();
            }
        }

        /// <summary>
        /// Both line actions need a current line, so they are disabled when bsDetail is empty.
        /// </summary>
        private void cmsdgDetail_Opening(object sender, CancelEventArgs e)
        {
            cmsdgMain_ZapotrzebowanieNaWyrob.Enabled = bsDetail.Current != null;
            cmsdgDetail_ZapotrzMatRec.Enabled = bsDetail.Current != null;
        }

        /// <summary>
        /// Opens the production-capacity window for the current line, but only if the product has a
        /// recipe valid on the order date.
        /// </summary>
        private void cmsdgMain_ZapotrzebowanieNaWyrob_Click(object sender, EventArgs e)
        {
            if (bsDetail.Current == null)
                return;

            DataRowView row = (DataRowView)bsDetail.Current;

            DateTime gDtp;
            // In the list view the date comes from the current order row. In the line view it is
            // read from the database by the line's MainUID, and today is used when nothing is
            // found.
            if ((ViewMode)btnView.Tag == ViewMode.NormalView)
                gDtp = (DateTime)((DataRowView)bs.Current)["Data"];
            else
            {
                object DtRes = CommonInfo.ReturnSingleValueFromSQL("SELECT Data FROM tblZamowienia WHERE UID='" + ((Guid)row["MainUID"]).ToString() + "'");
                gDtp = DtRes == null ? DateTime.Now.Date : (DateTime)DtRes;
            }
            // Past order dates are moved forward to today. Example: an order dated a month ago is
            // checked against recipes valid today.
            if (gDtp < DateTime.Now.Date)
                gDtp = DateTime.Now.Date;

            string dt = gDtp.ToString("yyyyMMdd");

            // A recipe counts as active when it was created on or before the date and either has
            // no strike-off date or is struck off on or after it; the newest such recipe is taken.
            if (CommonInfo.ReturnSingleValueFromSQL(string.Format("select TOP 1 UID from tblReceptury WHERE WK={0} AND Indeks='{1}' AND DataZalozenia<='{2}' AND ISNULL(DataSkreslenia ,'{2}')>='{2}' ORDER By DataZalozenia DESC", Convert.ToInt16(row["WK"]), Convert.ToString(row["Indeks"]).Replace("'", "''"), dt)) == null)
            {
                MessageBox.Show("Nie znaleziono aktywnej receptury na dzień " + gDtp.ToString("dd-MM-yyyy"), "Uwaga");
                return;
            }


            // Any capacity window already open is closed, so only one is shown at a time.
            CommonInfo.FindFormOpen<F_MozliwosciProdukcyjne>(false)?.Close();

            F_MozliwosciProdukcyjne f = new F_MozliwosciProdukcyjne();
            // The quantity passed is ordered minus realized. A NULL realized quantity counts as 0,
            // as in the material-needs handler.
            f.UstawParametry(Convert.ToInt16(((DataRowView)bsDetail.Current)["WK"]), Convert.ToString(((DataRowView)bsDetail.Current)["Indeks"]), (Convert.ToDecimal(((DataRowView)bsDetail.Current)["IloscZamawiana"]) - (((DataRowView)bsDetail.Current)["IloscZrealizowana"] == System.DBNull.Value ? 0 : Convert.ToDecimal(((DataRowView)bsDetail.Current)["IloscZrealizowana"]))),
                (ViewMode)btnView.Tag == ViewMode.DetailView ? Convert.ToInt32(((DataRowView)bsDetail.Current)["Nr"]) : Convert.ToInt32(((DataRowView)bs.Current)["Nr"]));

            f.MdiParent = MdiParent;
            f.Show();
        }

        /// <summary>
        /// Opens the material-needs report for the current line's recipe with the quantity still to
        /// be realized.
        /// </summary>
        private void cmsdgDetail_ZapotrzMatRec_Click(object sender, EventArgs e)
        {
            CommonInfo.FindFormOpen<F_PrintFR>(false)?.Close();

            // The open report is closed before this check, so a click with no current line still
            // closes it.
            DataRowView row = (DataRowView)bsDetail.Current;

            if (row == null) { return; }

            DateTime gDtp;
            if ((ViewMode)btnView.Tag == ViewMode.NormalView)
                gDtp = (DateTime)((DataRowView)bs.Current)["Data"];
            else
            {
                object DtRes = CommonInfo.ReturnSingleValueFromSQL("SELECT Data FROM tblZamowienia WHERE UID='" + ((Guid)row["MainUID"]).ToString() + "'");
                gDtp = DtRes == null ? DateTime.Now.Date : (DateTime)DtRes;
            }
            if (gDtp < DateTime.Now.Date)
                gDtp = DateTime.Now.Date;

            string dt = gDtp.ToString("yyyMMdd");

            // The same active-recipe rule as in the capacity handler; the found recipe UID is
            // passed on to the report.
            object currId = CommonInfo.ReturnSingleValueFromSQL(
                    $"select TOP 1 UID from tblReceptury WHERE WK={Convert.ToInt16(row["WK"])} AND Indeks='{Convert.ToString(row["Indeks"]).Replace("'", "''")}' AND DataZalozenia<='{dt}' AND ISNULL(DataSkreslenia ,'{dt}')>='{dt}' ORDER By DataZalozenia DESC");
            if (currId == null)
            {
                MessageBox.Show("Nie znaleziono aktywnej receptury na dzień " + gDtp.ToString("dd-MM-yyyy"), "Uwaga");
                return;
            }
            F_PrintFR Form = new F_PrintFR(F_PrintFR.zest.ListaElementow)
            {
                CurrShortID = Convert.ToInt16(row["WK"]),
                CurrTextID = Convert.ToString(row["Indeks"]),
                CurrName = Convert.ToString(row["Nazwa"]),
                MdiParent = this.MdiParent
            };
            decimal locIlZam = default(decimal);
            decimal locIlZr = default(decimal);
            if (row["IloscZamawiana"] != System.DBNull.Value)
                locIlZam = Convert.ToDecimal(row["IloscZamawiana"]);
            if (row["IloscZrealizowana"] != System.DBNull.Value)
                locIlZr = Convert.ToDecimal(row["IloscZrealizowana"]);

            // The remaining quantity is never negative. Example: ordered 10, realized 12 gives 0,
            // not -2; a NULL on either side counts as 0.
            Form.CurrDecimalValue = locIlZam - locIlZr < 0 ? 0 : locIlZam - locIlZr;

            Form.CurrGUID = (Guid)currId;
            Form.Show();
        }

        /// <summary>
        /// Starts a stock-issue document from the current order. It first picks the document code,
        /// then the warehouse if needed, then the lines and quantities to issue.
        /// </summary>
        private void btnOpcje_ZrobWZZZamowienia_Click(object sender, EventArgs e)
        {
            if (!(bs.Current is DataRowView row)) { return; }

            short gKodDok = -1;
            int lIleChild = 0;
            // Open document windows are counted by name. Windows created here are named
            // F_DokMagSzcz_ plus a GUID, so they count toward the limit of four.
            foreach (Form form in MdiParent != null ? MdiParent.MdiChildren : MdiChildren)
            {
                if (form.Name.Contains("F_DokMagSzcz"))
                {
                    lIleChild++;
                }
            }
            if (lIleChild < 4)
            {
                short currNr_Mag = Convert.ToInt16(CommonInfo.CurrentIDContext);
                // Distinct codes of the order's lines that are not yet fully realized; a NULL code
                // marks lines with no code assigned.
                DataTable properKoduj = CommonInfo.OpenSQLDataTable("select DISTINCT KodDok FROM tblZamowieniaSzcz WHERE MainUID='" + ((Guid)row["UID"]).ToString() + "' AND IloscZamawiana>ISNULL(IloscZrealizowana,0) ORDER BY KodDok DESC");
                if (properKoduj.Rows.Count == 0)
                {
                    MsgBox.Show("Wygląda na to, że w tym zamówieniu nie ma pozycji do realizacji");
                    return;
                }
                else
                {
                    // With a single code it is used directly. A NULL single code leaves gKodDok at
                    // -1, which leads to the code picker below.
                    if (properKoduj.Rows.Count == 1)
                    {
                        if (properKoduj.Rows[0]["KodDok"] != System.DBNull.Value)
                        {
                            gKodDok = (short)properKoduj.Rows[0]["KodDok"];
                        }
                    }
                    else
                    {
                        // With several codes the user chooses from a list. The added Nazwa column
                        // gives each row a readable label. Cancelling, or picking the NULL row,
                        // leaves gKodDok at -1.
                        properKoduj.Columns.Add("Nazwa", typeof(string));
                        for (int i = 0; i < properKoduj.Rows.Count; i++)
                        {
                            properKoduj.Rows[i].BeginEdit();
                            properKoduj.Rows[i]["Nazwa"] = (properKoduj.Rows[i]["KodDok"] == System.DBNull.Value) ? "Wybierz kod do realizacji nieprzypisanych" : "Realizuj przypisane do kodu " + Convert.ToInt16(properKoduj.Rows[i]["KodDok"]).ToString();
                            properKoduj.Rows[i].EndEdit();
                        }

                        using (RENRONEX_Obrot.F_WybierzZTabeli wybierzKod = new RENRONEX_Obrot.F_WybierzZTabeli(properKoduj))
                        {
                            if (wybierzKod.ShowDialog() == DialogResult.OK)
                            {
                                if (wybierzKod.GetRow != null)
                                {
                                    if (wybierzKod.GetRow["KodDok"] != System.DBNull.Value)
                                    {
                                        gKodDok = Convert.ToInt16(wybierzKod.GetRow["KodDok"]);
                                    }
                                }
                            }
                        }
                    }
                }
                // A chosen code must exist in the current warehouse. If it does not, the code is
                // reset to -1 so the user picks both warehouse and code.
                if (gKodDok > 0)
                {
                    if (Convert.ToInt16(CommonInfo.ReturnSingleValueFromSQL($"SELECT COUNT(*) from tslKodyDok WHERE Nr_Mag={currNr_Mag} AND KodDok={gKodDok}")) == 0)
                    {
                        MsgBox.Show($"W bieżącym magazynie nie ma kodu {gKodDok}, wybierz magazyn do realizacji zamówienia z danym kodem", "Uwaga");
                        gKodDok = -1;
                    }
                }
                if (gKodDok == -1)
                {
                    using (F_DokMag_WybierzKod tmpForm = new F_DokMag_WybierzKod("2", "F_Zamowienia"))
                    {

                        // This picker can change the warehouse as well as the code. If it is
                        // cancelled, gKodDok stays -1 and nothing further happens.
                        if (tmpForm.ShowDialog() == DialogResult.OK)
                        {
                            gKodDok = tmpForm.CurrKodDok;
                            currNr_Mag = tmpForm.CurrNrMag;
                        }
                    }
                }
                if (gKodDok > 0)
                {
                    using (F_PozycjeDoWyboru f_PozycjeDoWyboru = new F_PozycjeDoWyboru(currNr_Mag, F_PozycjeDoWyboru.TypDanych.Zamowienie, ((Guid)row["UID"]), gKodDok))
                    {
                        if (f_PozycjeDoWyboru.ShowDialog() == DialogResult.OK)
                        {
                            decimal lilosc;
                            lilosc = default(decimal);
                            for (int i = 0; i < f_PozycjeDoWyboru.ListaWybranychPozycji.Rows.Count; i++)
                            {
                                // The chosen quantities are summed, and a document opens only if
                                // the total is positive. Example: two lines with 0 and 3 give 3,
                                // so the document opens.
                                lilosc = lilosc + Convert.ToDecimal(f_PozycjeDoWyboru.ListaWybranychPozycji.Rows[i]["IloscDoRoz"]);
                            }
                            if (lilosc > 0)
                            {
                                // The new window gets the order UID, the chosen lines and a unique
                                // name, so it is counted by the limit check above.
                                new F_DokMagSzcz(currNr_Mag, gKodDok, CommonInfo.CurrentStringContext, -1, F_DokMagSzcz.TypTworzeniaDok.zamowienieKlienta)
                                {
                                    SetGUIDZam4Clone = (Guid)row["UID"],
                                    ListaPozycji = f_PozycjeDoWyboru.ListaWybranychPozycji,
                                    Name = string.Format("{0}_{1}", "F_DokMagSzcz", Guid.NewGuid().ToString()),
                                    Text = string.Format("{0} - magazyn: {1} kod: {2}", "Rozchód", currNr_Mag, gKodDok),
                                    MdiParent = this.MdiParent

                                }.Show();
                            }
                            else
                            {
                                MsgBox.Show("Nie wybrałeś żadnych ilości do realizacji");
                            }
                        }
                    }

                }
            }
            else
                MsgBox.Show("Możesz otworzyć maksymalnie 4 okna dokumentów", "Uwaga!!!", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>
        /// Like the previous handler, but it opens a document from a buffered warehouse document
        /// linked to the order instead of from the order lines.
        /// </summary>
        private void btnOpcje_ZrobWZZZamowieniaBuf_Click(object sender, EventArgs e)
        {
            if (!(bs.Current is DataRowView row)) { return; }

            short gKodDok = -1;
            int lIleChild = 0;
            foreach (Form form in MdiParent != null ? MdiParent.MdiChildren : MdiChildren)
            {
                if (form.Name.Contains("F_DokMagSzcz"))
                {
                    lIleChild++;
                }
            }
            if (lIleChild < 4)
            {
                short currNr_Mag = Convert.ToInt16(CommonInfo.CurrentIDContext);
                // Buffered documents are matched by the order number, and their lines by WK and
                // Indeks against the order lines. Each row pairs a document code with a buffer ID.
                var properKoduj = CommonInfo.OpenSQLDataTable("select DISTINCT KodDok, B.ID AS IDBuf from tblZamowienia Z\r\n" +
                    "INNER JOIN tblZamowieniaSzcz ZS ON ZS.MainUID =Z.UID\r\n" +
                    "INNER JOIN tblDokMagBuf B ON B.ID_Zamowienia=Z.Nr\r\n" +
                    "INNER JOIN tblDokMagSzczBuf SB ON SB.WK=ZS.WK AND SB.Indeks=ZS.Indeks " +
                    "WHERE Z.UID='" + ((Guid)row["UID"]).ToString() + "' ORDER BY KodDok DESC");
                // The first row's buffer ID is the default. It is kept when the user cancels the
                // choice below, or when there is only one row.
                int idBuf = properKoduj.Rows.Count > 0 ? Convert.ToInt32(properKoduj.Rows[0]["IDBuf"]) : -1;

                if (properKoduj.Rows.Count == 0)
                {
                    MsgBox.Show("Wygląda na to, że buforze nie ma pozycji do realizacji");
                    return;
                }
                else
                {
                    if (properKoduj.Rows.Count == 1)
                    {
                        if (properKoduj.Rows[0]["KodDok"] != System.DBNull.Value)
                        {
                            gKodDok = (short)properKoduj.Rows[0]["KodDok"];
                        }
                    }
                    else
                    {
                        properKoduj.Columns.Add("Nazwa", typeof(string));
                        for (int i = 0; i < properKoduj.Rows.Count; i++)
                        {
                            properKoduj.Rows[i].BeginEdit();
                            properKoduj.Rows[i]["Nazwa"] = (properKoduj.Rows[i]["KodDok"] == System.DBNull.Value) ? "Wybierz kod do realizacji nieprzypisanych" : "Realizuj przypisane do kodu " + Convert.ToInt16(properKoduj.Rows[i]["KodDok"]).ToString();
                            properKoduj.Rows[i].EndEdit();
                        }

                        using (RENRONEX_Obrot.F_WybierzZTabeli wybierzKod = new RENRONEX_Obrot.F_WybierzZTabeli(properKoduj))
                        {
                            if (wybierzKod.ShowDialog() == DialogResult.OK)
                            {
                                if (wybierzKod.GetRow != null)
                                { 
                                    idBuf = Convert.ToInt32(wybierzKod.GetRow["IDBuf"]);
                                    if (wybierzKod.GetRow["KodDok"] != System.DBNull.Value)
                                    {
                                        gKodDok = Convert.ToInt16(wybierzKod.GetRow["KodDok"]);
                                    }
                                }
                            }
                        }
                    }
                }
                // The same check of the code against the current warehouse and the fallback picker
                // as in the order-based handler.
                if (gKodDok > 0)
                {
                    if (Convert.ToInt16(CommonInfo.ReturnSingleValueFromSQL($"SELECT COUNT(*) from tslKodyDok WHERE Nr_Mag={currNr_Mag} AND KodDok={gKodDok}")) == 0)
                    {
                        MsgBox.Show($"W bieżącym magazynie nie ma kodu {gKodDok}, wybierz magazyn do realizacji zamówienia z danym kodem", "Uwaga");
                        gKodDok = -1;
                    }
                }
                if (gKodDok == -1)
                {
                    using (F_DokMag_WybierzKod tmpForm = new F_DokMag_WybierzKod("2", "F_Zamowienia"))
                    {
                        if (tmpForm.ShowDialog() == DialogResult.OK)
                        {
                            gKodDok = tmpForm.CurrKodDok;
                            currNr_Mag = tmpForm.CurrNrMag;
                        }
                    }
                }
                // Unlike the order-based handler, no lines or quantities are chosen here; the
                // document is opened directly from the buffer.
                if (gKodDok > 0)
                {
                    new F_DokMagSzcz(currNr_Mag, gKodDok, CommonInfo.CurrentStringContext, -1, F_DokMagSzcz.TypTworzeniaDok.bufor)
                    {
                        // The buffer document is taken from the row of properKoduj the user
                        // picked, or from the only row when there is just one.
                        SetID_DokBuf = idBuf,
                        Name = string.Format("{0}_{1}", "F_DokMagSzcz", Guid.NewGuid().ToString()),
                        Text = string.Format("{0} - magazyn: {1} kod: {2}", "Rozchód", currNr_Mag, gKodDok),
                        MdiParent = this.MdiParent
                    }.Show();
                }
            }
            else
                MsgBox.Show("Możesz otworzyć maksymalnie 4 okna dokumentów", "Uwaga!!!", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>
        /// Both invoice actions share CreateInvoice; true produces a pro forma and false a regular
        /// invoice.
        /// </summary>
        private void btnOpcje_ZrobFakturęZZamowienia_Click(object sender, EventArgs e)
        {
            CreateInvoice(false);
        }

        private void btnOpcje_ZrobProforme_Click(object sender, EventArgs e)
        {
            CreateInvoice(true);
        }

    }
}
