/*
 * Imports orders from P88 XML files and handles the toolbar of the orders form. An order comes
 * either from files the user picks or from an XML path returned by a plugin form loaded at run
 * time. In both cases each order line is matched against tblKartOp and every order is then handed
 * to ImportZam.ImportIt, with progress shown in an F_LogWindow. The other handlers switch between
 * the normal and detail views, search, export and reload through LoadData(-1). The date picker's
 * KeyDown and Leave handlers share the needReloadData flag, SearchIt stores filtrDodatkowy for
 * LoadData to use, and the "Status" setting is restored on load and saved when the form closes.
 */
using gnCommonControls;
using sellaVex;
using lanroVio;

using Microsoft.Data.SqlClient;


using System.Data;
using System.IO;
using System.Xml;
using System.Xml.Serialization;
using ElteTec.Transmisje;

namespace TorsaTec
{
    public partial class F_Zamowienia : Form
    {
        /// <summary>
        /// Doubles every apostrophe so the value can sit between single quotes in the SQL text
        /// built below, e.g. O'Neil becomes O''Neil; a null input stays null, and null interpolates
        /// as an empty string.
        /// </summary>
        static string SqlText(string value) => value?.Replace("'", "''");

        /// <summary>
        /// There are two import paths. If exactly one file is picked and its root is
        /// P88XMLListaZamowien, the whole list is read in one pass, importOK is set, and the
        /// per-file loop is skipped. Otherwise each picked file is read as a single
        /// P88XMLZamowienie. After reading, every line is resolved against tblKartOp and each order
        /// is imported. The early returns inside the outer try skip both PosEndProcess and
        /// LoadData(-1); a cancelled dialog still reloads.
        /// </summary>
        void btnImport_P88XML_Click(object sender, EventArgs e)
        {
            List<P88XMLZamowienie> items = [];

            dlgOpen.DefaultExt = "xml";
            dlgOpen.Filter = "Pliki XML|*.xml|Wszystkie pliki|*.*";
            dlgOpen.Title = "Wskaż pliki zamówień P88 XML";
            dlgOpen.Multiselect = true;

            bool importOK = false;

            if (dlgOpen.ShowDialog() == DialogResult.OK)
            {
                // The list format is only recognised when a single file is chosen. A single file
                // with any other root leaves importOK false and is read again below as one order.
                if (dlgOpen.FileNames.Length == 1)
                {
                    XmlDocument xmlDoc = new();
                    try
                    {
                        xmlDoc.Load(dlgOpen.FileNames[0]);
                    }
                    catch (Exception ex)
                    {
                        MsgBox.Show("Błąd: " + ex.Message);
                        return;
                    }
                    XmlElement xmlRoot = xmlDoc.DocumentElement;
                    string prefix = string.Empty;

                    // With a namespaced root such as "ns:P88XMLListaZamowien" the prefix becomes
                    // "ns:", so the qualified Name comparison still matches; without a prefix the
                    // bare name is compared.
                    if (xmlRoot.Prefix != "")
                    {
                        prefix = xmlRoot.Prefix + ":";
                    }

                    if (xmlRoot.Name == prefix + "P88XMLListaZamowien")
                    {
                        try
                        {
                            XmlSerializer<P88XMLListaZamowien> xmls = new();
                            using FileStream fileStream = new(dlgOpen.FileNames[0], FileMode.Open, FileAccess.Read);
                            XmlReader xmlReader = XmlReader.Create(fileStream);
                            // The deserialized list replaces the empty list created at the start
                            // of the method.
                            items = xmls.Deserialize(xmlReader).Zamowienia;
                            importOK = true;
                        }
                        catch (Exception ex)
                        {
                            MsgBox.Show("Błąd: " + ex.Message);
                            return;
                        }
                    }
                }

                F_LogWindow fLogInfo = new();
                // The progress maximum is the file count, but only the per-file loop below steps
                // the bar.
                fLogInfo.ProgressBarMaxValue(dlgOpen.FileNames.Length);
                fLogInfo.SetTitle("Import plików P88 XML");

                try
                {
                    int errCounter = 0;
                    fLogInfo.Show();

                    DataTable wyn;
                    ImportZam imp;

                    if (!importOK)
                    {
                        // A file that fails to deserialize is logged and counted, and the loop
                        // moves on to the next file, so one bad file does not stop the rest.
                        for (int i = 0; i < dlgOpen.FileNames.Length; i++)
                        {
                            fLogInfo.AddLogPos(i + 1, Path.GetFileName(dlgOpen.FileNames[i]));
                            try
                            {
                                XmlSerializer<P88XMLZamowienie> xmls = new();
                                using FileStream fileStream = new(dlgOpen.FileNames[i], FileMode.Open, FileAccess.Read);
                                XmlReader xmlReader = XmlReader.Create(fileStream);
                                P88XMLZamowienie zam = xmls.Deserialize(xmlReader);
                                fLogInfo.PosStateOK();
                                items.Add(zam);
                            }
                            catch (Exception ex)
                            {
                                fLogInfo.PosStateMessage("Błąd: " + ex.Message);
                                errCounter++;
                            }

                            fLogInfo.ProgressBarStep();
                        }

                        if (errCounter != 0)
                            fLogInfo.PosEndProcess();

                        // If every file failed, nothing is saved. If only some failed, the user
                        // chooses whether to continue; for example, 3 files with 1 failure give
                        // errCounter 1 and the question is asked.
                        if (errCounter == dlgOpen.FileNames.Length)
                            return;
                        else if (errCounter != 0 && !MsgBox.YesNo("Nie wszystkie pliki zamówień zostały zaimportowane, kontynuować zapis do bazy?", "Uwaga"))
                            return;
                    }

                    // Second pass over the same window: errCounter is reused to count order lines
                    // whose index cannot be found.
                    fLogInfo.ClearLog();
                    fLogInfo.SetTitle("Sprawdzanie pozycji zamówień");
                    errCounter = 0;
                    for (int i = 0; i < items.Count; i++)
                    {
                        for (int j = 0; j < items[i].Pozycje.Count; j++)
                        {
                            bool indeksOk = false;
                            // The label uses the customer's order number when NrWewZam is 0,
                            // otherwise the internal number.
                            fLogInfo.AddLogPos(i, $"Zamówienie {(items[i].NrWewZam == 0 ? ("- numer zamówienia klienta " + items[i].NrZamKlienta) : items[i].NrWewZam.ToString())}" +
                                $"- indeks {items[i].Pozycje[j].Indeks}");
                            // First lookup: the EAN is matched against either barcode column among
                            // rows with Wycofany = 0. The first matching row overwrites both WK
                            // and Indeks of the line, so later steps and the import use the values
                            // from the database.
                            if (!string.IsNullOrEmpty(items[i].Pozycje[j].EAN))
                            {
                                wyn = new DataTable();
                                wyn = CommonInfo.OpenSQLDataTable($"select WK, indeks from tblKartOp WHERE (KodKreskowy = '{SqlText(items[i].Pozycje[j].EAN)}' OR KodKreskowyOpZb = '{SqlText(items[i].Pozycje[j].EAN)}') AND Wycofany = 0", false, null);
                                if (wyn.Rows.Count > 0)
                                {
                                    items[i].Pozycje[j].WK = Convert.ToInt16(wyn.Rows[0]["WK"]);
                                    items[i].Pozycje[j].Indeks = wyn.Rows[0]["Indeks"] as string ?? string.Empty;
                                    indeksOk = true;
                                    fLogInfo.PosStateOK();
                                }
                            }

                            // Fallback when there is no EAN or it did not match: an exact WK and
                            // Indeks pair. A hit leaves the line unchanged.
                            if (!indeksOk)
                            {
                                wyn = new DataTable();
                                wyn = CommonInfo.OpenSQLDataTable($"select WK, indeks from tblKartOp WHERE WK = {items[i].Pozycje[j].WK} AND Indeks = '{SqlText(items[i].Pozycje[j].Indeks)}' AND Wycofany = 0", false, null);
                                if (wyn.Rows.Count > 0)
                                {
                                    indeksOk = true;
                                    fLogInfo.PosStateOK();
                                }
                                else
                                {
                                    // Last attempt by Indeks alone; the first row's WK replaces
                                    // the line's. For example, a line with WK 3 and Indeks "A1",
                                    // where the database only holds "A1" under WK 5, leaves this
                                    // step with WK 5.
                                    wyn = new DataTable();
                                    wyn = CommonInfo.OpenSQLDataTable("select WK, indeks from tblKartOp WHERE Indeks = '" + SqlText(items[i].Pozycje[j].Indeks) + "' AND Wycofany = 0", false, null);
                                    if (wyn.Rows.Count > 0)
                                    {
                                        items[i].Pozycje[j].WK = Convert.ToInt16(wyn.Rows[0]["WK"]);
                                        indeksOk = true;
                                        fLogInfo.PosStateOK();
                                    }
                                    else
                                    {
                                        // An unmatched line is only counted; it stays in its order
                                        // and is still passed to ImportIt.
                                        fLogInfo.PosStateError("Brak indeksu");
                                        errCounter++;
                                    }
                                }
                            }
                        }
                    }

                    // Declining stops before anything is written. Continuing imports the orders
                    // with unmatched indexes as they are.
                    if (errCounter > 0)
                    {
                        if (!MsgBox.YesNo("W zamówieniach są indeksy, których nie ma w bazie. Podczas importu program spróbuje założyć. Kontynuować?", "Uwaga"))
                            return;
                    }

                    imp = new ImportZam();
                    // Orders are imported one by one. ImportIt returns an empty string on success,
                    // otherwise a message that is logged against that order, and the loop goes on
                    // either way.
                    if (items.Count > 0)
                    {
                        fLogInfo.ClearLog();
                        fLogInfo.SetTitle("Import zamówień do bazy");
                        for (int i = 0; i < items.Count; i++)
                        {
                            fLogInfo.AddLogPos(i, $"Zamówienie {(items[i].NrWewZam == 0 ? ("- numer zamówienia klienta " + items[i].NrZamKlienta) : items[i].NrWewZam.ToString())}");
                            string wynimp = imp.ImportIt(items[i]);
                            if (wynimp != string.Empty)
                            {
                                fLogInfo.PosStateError(wynimp);
                            }
                            else
                            {
                                fLogInfo.PosStateOK();
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Any exception thrown while checking or importing ends the remaining work,
                    // shows its message, and still reaches PosEndProcess and LoadData below.
                    MsgBox.Show(ex.Message);
                }

                fLogInfo.PosEndProcess();
            }

            LoadData(-1);
        }

        /// <summary>
        /// The button image is looked up by the enum value's name, and btnView.Tag keeps the mode
        /// so the export handlers can pick the matching grid. Normal view enables the editing
        /// buttons, hides the detail columns and shows the upper panel at two thirds of the height;
        /// for example, a height of 600 gives a SplitterDistance of 396. Detail view shows the
        /// detail columns and collapses the upper panel.
        /// </summary>
        void SetView(ViewMode viewMode)
        {
            btnView.Image = imgList.Images[viewMode.ToString()];
            btnView.Tag = viewMode;

            btnEdit.Enabled = viewMode == ViewMode.NormalView;
            btnOpcje.Enabled = viewMode == ViewMode.NormalView;
            btnExport.Enabled = viewMode == ViewMode.NormalView;
            btnDelete.Enabled = viewMode == ViewMode.NormalView;
            btnPrint.Enabled = viewMode == ViewMode.NormalView;

            dgcdet_Nr.Visible = viewMode == ViewMode.DetailView;
            dgcd_NrZamKlienta.Visible = viewMode == ViewMode.DetailView;
            dgcd_DataZam.Visible = viewMode == ViewMode.DetailView;
            dgcdetIDOdbiorcy.Visible = viewMode == ViewMode.DetailView;
            dgcd_Akronim.Visible = viewMode == ViewMode.DetailView;
            dgcd_NazwaFirmy.Visible = viewMode == ViewMode.DetailView;
            dgcd_NazwaStatusu.Visible = viewMode == ViewMode.DetailView;
            dgcdetPotwDataReal.Visible = viewMode == ViewMode.DetailView;
            dgcdetTerminRealizacji.Visible = viewMode == ViewMode.DetailView;

            lblNrZam.Visible = viewMode == ViewMode.NormalView;

            if (viewMode == ViewMode.NormalView)
            {
                splitCont.Panel1.Show();
                splitCont.Panel1MinSize = 100;
                splitCont.SplitterDistance = (int)(0.66M * splitCont.Height);
                // The filter button looks pressed only while a non-empty filter is set; in detail
                // view it is always shown unpressed.
                btnFilter.Checked = bs != null && !string.IsNullOrEmpty(bs.Filter);
            }
            else
            {
                splitCont.Panel1.Hide();
                splitCont.Panel1MinSize = 0;
                splitCont.SplitterDistance = 0;
                btnFilter.Checked = false;
            }
        }

        /// <summary>
        /// The dialog opens with the current filtrDodatkowy text. OK stores the new text and
        /// reloads; cancel keeps the old filter. The button state is refreshed in both cases, and
        /// an empty text leaves it unchecked.
        /// </summary>
        void SearchIt()
        {
            using (F_FiltrDodatkowy filtD = new(filtrDodatkowy))
            {
                filtD.TextInfo = "Wpisz fragment indeksu lub jego nazwy:";
                if (filtD.ShowDialog() == DialogResult.OK)
                {
                    filtrDodatkowy = filtD.TextToFilter;
                    LoadData(-1);
                }
            }
            btnSearch.Checked = !string.IsNullOrEmpty(filtrDodatkowy);
        }

        /// <summary>
        /// The menu is cleared first so repeated calls do not duplicate entries. Then it is rebuilt
        /// from the plugins registered for the current module under 'PlugIn_ImpZamObc', keeping
        /// only those PluginExists confirms. Tag holds the plugin name that the click handler reads
        /// back.
        /// </summary>
        void LoadPlugins_Inne()
        {
            tbImport_Wtyczka.DropDownItems.Clear();

            DataTable plg = CommonInfo.OpenSQLDataTable(string.Format("select PlugInName, PlugInDescr from toolSysPlugIns WHERE NazwaMod = '{0}' AND PlugInReg = 'PlugIn_ImpZamObc'", SqlText(CommonInfo.ModuleName)), false, null);
            for (int i = 0; i < plg.Rows.Count; i++)
            {
                string plname = (string)plg.Rows[i]["PlugInName"];
                if (CommonInfo.PluginExists(plname, null))
                {
                    ToolStripMenuItem tbItem = new()
                    {
                        Tag = plname
                    };
                    // The item name is the plugin name with dots and spaces removed, e.g. "Abc.Imp
                    // Zam" becomes "AbcImpZam".
                    tbItem.Name = ((string)tbItem.Tag).Replace(".", string.Empty).Replace(" ", string.Empty);
                    tbItem.Text = (string)plg.Rows[i]["PlugInDescr"];
                    tbItem.Click += tbImport_Wtyczka_Click;

                    tbImport_Wtyczka.DropDownItems.Add(tbItem);
                }
            }
        }

        /// <summary>
        /// Loads the plugin assembly and creates its P88Obrot_Plugins.F_ImpZam form, passing the
        /// plugin path (the true flag), the connection string and the login name. The form is shown
        /// modally. After OK, the form is asked for an XML path through reflection, and that file
        /// is read either as one order or as a list. The lines then go through the same three-step
        /// index lookup and import as the file import above.
        /// </summary>
        void tbImport_Wtyczka_Click(object sender, EventArgs e)
        {
            string plname = (string)(sender as ToolStripMenuItem).Tag;
            string pathToDll = CommonInfo.GetPluginPath(plname, null, false);
            if (!File.Exists(pathToDll))
            {
                _ = MessageBox.Show("Nie znaleziono wtyczki lub problem z dostępem", "Uwaga");
                return;
            }

            string conStr = CommonInfo.ConnectionString;

            try
            {
                Type type = CommonInfo.LoadLibrary(pathToDll)
                                      .GetType("P88Obrot_Plugins.F_ImpZam");
                // A missing type only shows a message; errors while loading the assembly or
                // creating the form are caught by the outer handler at the end of the method.
                if (type == null)
                {
                    _ = MessageBox.Show("Wtyczka nie zawiera metody do importu zamówienia");
                    return;
                }

                using Form frm1 = (Form)Activator.CreateInstance(type, [CommonInfo.GetPluginPath(plname, null, true), conStr, CommonInfo.LoginName]);

                if (frm1.ShowDialog() == DialogResult.OK)
                {
                    // GetPathToXML is called through reflection because the type is known only at
                    // run time. An empty path means there is nothing to import.
                    string xmlPath = (string)type.GetMethod("GetPathToXML").Invoke(frm1, null);
                    if (xmlPath == string.Empty)
                        return;

                    List<P88XMLZamowienie> items = [];

                    XmlDocument xmlDoc = new();
                    // Load is outside the inner try blocks, so an unreadable file is reported by
                    // the outer catch.
                    xmlDoc.Load(xmlPath);
                    XmlElement xmlRoot = xmlDoc.DocumentElement;
                    string prefix = string.Empty;
                    if (xmlRoot.Prefix != "")
                    {
                        prefix = xmlRoot.Prefix + ":";
                    }
                    // Unlike the file import, a single-order root is accepted here too; both roots
                    // compare against the namespace prefix worked out just above.
                    if (xmlRoot.Name == prefix + "P88XMLZamowienie")
                    {
                        try
                        {
                            XmlSerializer<P88XMLZamowienie> xmls = new();
                            using FileStream fileStream = new(xmlPath, FileMode.Open, FileAccess.Read);
                            XmlReader xmlReader = XmlReader.Create(fileStream);
                            P88XMLZamowienie zam = xmls.Deserialize(xmlReader);
                            items.Add(zam);
                        }
                        catch (Exception ex)
                        {
                            _ = MsgBox.Show("Błąd: " + ex.Message);
                            return;
                        }
                    }
                    else if (xmlRoot.Name == prefix + "P88XMLListaZamowien")
                    {
                        try
                        {
                            XmlSerializer<P88XMLListaZamowien> xmls = new();
                            using FileStream fileStream = new(xmlPath, FileMode.Open, FileAccess.Read);
                            XmlReader xmlReader = XmlReader.Create(fileStream);
                            items = xmls.Deserialize(xmlReader).Zamowienia;
                        }
                        catch (Exception ex)
                        {
                            _ = MsgBox.Show("Błąd: " + ex.Message);
                            return;
                        }
                    }
                    else
                    {
                        // Any other root is rejected before the log window is opened.
                        _ = MsgBox.Show("Przekazany dokument nie jest zgodny z wymaganym typem P88XMLZamowienie lub P88XMLListaZamowien");
                        return;
                    }

                    if (items.Count > 0)
                    {
                        F_LogWindow fLogInfo = new();
                        fLogInfo.Show();
                        ImportZam imp = new();
                        // The finally block runs on every exit from this block, including the
                        // return after the user declines. Because of it, PosEndProcess and
                        // LoadData(-1) run after each import attempt.
                        try
                        {
                            DataTable wyn;
                            int errCounter = 0;
                            for (int i = 0; i < items.Count; i++)
                            {
                                for (int j = 0; j < items[i].Pozycje.Count; j++)
                                {
                                    bool indeksOk = false;
                                    // Here the label always uses NrWewZam, even when it is 0.
                                    fLogInfo.AddLogPos(i, $"Zamówienie {items[i].NrWewZam}- indeks {items[i].Pozycje[j].Indeks}");
                                    if (!string.IsNullOrEmpty(items[i].Pozycje[j].EAN))
                                    {
                                        wyn = new DataTable();
                                        wyn = CommonInfo.OpenSQLDataTable($"select WK, indeks from tblKartOp WHERE (KodKreskowy = '{SqlText(items[i].Pozycje[j].EAN)}' OR KodKreskowyOpZb = '{SqlText(items[i].Pozycje[j].EAN)}') AND Wycofany = 0", false, null);
                                        if (wyn.Rows.Count > 0)
                                        {
                                            items[i].Pozycje[j].WK = Convert.ToInt16(wyn.Rows[0]["WK"]);
                                            items[i].Pozycje[j].Indeks = wyn.Rows[0]["Indeks"] as string ?? string.Empty;
                                            indeksOk = true;
                                            fLogInfo.PosStateOK();
                                        }
                                    }

                                    if (!indeksOk)
                                    {
                                        wyn = new DataTable();
                                        wyn = CommonInfo.OpenSQLDataTable($"select WK, indeks from tblKartOp WHERE WK = {items[i].Pozycje[j].WK} AND Indeks = '{SqlText(items[i].Pozycje[j].Indeks)}' AND Wycofany = 0", false, null);
                                        if (wyn.Rows.Count > 0)
                                        {
                                            indeksOk = true;
                                            fLogInfo.PosStateOK();
                                        }
                                        else
                                        {
                                            wyn = new DataTable();
                                            wyn = CommonInfo.OpenSQLDataTable("select WK, indeks from tblKartOp WHERE Indeks = '" + SqlText(items[i].Pozycje[j].Indeks) + "' AND Wycofany = 0", false, null);
                                            if (wyn.Rows.Count > 0)
                                            {
                                                items[i].Pozycje[j].WK = Convert.ToInt16(wyn.Rows[0]["WK"]);
                                                indeksOk = true;
                                                fLogInfo.PosStateOK();
                                            }
                                            else
                                            {
                                                fLogInfo.PosStateError("Brak indeksu");
                                                errCounter++;
                                            }
                                        }
                                    }
                                }
                            }

                            if (errCounter > 0)
                            {
                                // Declining clears and closes the log window before returning, so
                                // nothing is imported.
                                if (!MsgBox.YesNo("W zamówieniach istnieją indeksy, których nie ma w bazie, podczas importu program spróbuje je założyć, kontynuować?", "Uwaga"))
                                {
                                    fLogInfo.ClearLog();
                                    fLogInfo.Close();
                                    return;
                                }
                            }

                            fLogInfo.ClearLog();
                            // The progress maximum is reset to the number of orders for the import
                            // stage.
                            fLogInfo.ProgressBarMaxValue(items.Count);
                            fLogInfo.SetTitle("Import zamówień do bazy");
                            for (int i = 0; i < items.Count; i++)
                            {
                                fLogInfo.AddLogPos(i, $"Zamówienie {items[i].NrWewZam}");
                                string wynimp = imp.ImportIt(items[i]);
                                if (wynimp != string.Empty)
                                {
                                    fLogInfo.PosStateError(wynimp);
                                }
                                else
                                {
                                    fLogInfo.PosStateOK();
                                }
                            }
                            return;
                        }
                        finally
                        {
                            fLogInfo.PosEndProcess();
                            LoadData(-1);
                        }
                    }
                    else
                    {
                        _ = MsgBox.Show("Brak przekazanych zamówień");
                        return;
                    }
                }
            }
            catch (Exception ex)
            {
                // Catches assembly loading, reflection, XML loading and plugin form errors; the
                // log window and reload are only reached through the inner finally.
                _ = MessageBox.Show("Błąd: " + ex.Message);
            }
        }

        void btnAdd_Click(object sender, EventArgs e)
        {
            AddEdit(true);
        }

        void btnEdit_Click(object sender, EventArgs e)
        {
            AddEdit(false);
        }

        void btnDelete_Click(object sender, EventArgs e)
        {
            DeleteIt();
        }

        void btnFilter_Click(object sender, EventArgs e)
        {
            FilterIt();
        }

        void btnSearch_Click(object sender, EventArgs e)
        {
            SearchIt();
        }

        void btnExportTo_CSV_Click(object sender, EventArgs e)
        {
            // btnView.Tag holds the mode last set by SetView, so the CSV export uses whichever
            // grid the user is looking at.
            if ((ViewMode)btnView.Tag == ViewMode.NormalView)
                _ = CommonInfo.ExtractDatagridToCSV(dgMain, null, false, true, false, false);
            else
                _ = CommonInfo.ExtractDatagridToCSV(dgDetail, null, false, true, false, false);
        }

        void btnExportTo_XLSX_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Opens the drop-down on hover, so no click is needed.
        /// </summary>
        void btnExportTo_MouseHover(object sender, EventArgs e)
        {
            btnExportTo.ShowDropDown();
        }

        /// <summary>
        /// Same hover behaviour for the options drop-down.
        /// </summary>
        void btnOpcje_MouseEnter(object sender, EventArgs e)
        {
            btnOpcje.ShowDropDown();
        }

        /// <summary>
        /// Same hover behaviour for the grid settings drop-down.
        /// </summary>
        void btnGridSetting_MouseEnter(object sender, EventArgs e)
        {
            btnGridSetting.ShowDropDown();
        }

        void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Enter reloads at once and clears the flag, so the following Leave does not reload a
        /// second time. Any other key marks a pending reload that Leave performs. For example,
        /// typing a date and pressing Tab reloads once, on Leave.
        /// </summary>
        void dtpCurrentDate_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                needReloadData = false;
                LoadData(-1);
            }
            else
                needReloadData = true;
        }

        void dtpCurrentDate_Leave(object sender, EventArgs e)
        {
            if (needReloadData)
            {
                needReloadData = false;
                LoadData(-1);
            }
        }

        void cbStanZamowienia_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The Focused check limits saving and reloading to changes the user makes. The value
            // assigned in F_Zamowienia_Load, while the combo is not focused, does not trigger a
            // save or a reload. The saved value is the ID as text, or empty when nothing is
            // selected.
            if (cbStanZamowienia.Focused)
            {
                frmSettings.SetSettingValue(this, "Status", ((int?)cbStanZamowienia.SelectedValue)?.ToString() ?? string.Empty);
                LoadData(-1);
            }
        }

        /// <summary>
        /// Each change of the current master row reloads the detail data for that row.
        /// </summary>
        void bs_CurrentChanged(object sender, EventArgs e)
        {
            LoadDetailData();
        }


        /// <summary>
        /// Owner-draw handler for the status list: each item is painted with StatusColor at the
        /// row's ID, and IDs outside that array get white. For example, ID 2 with a five-element
        /// array uses StatusColor[2]. The items are always read from cbStanZamowienia, whatever the
        /// sender is. Negative indexes, sent when there is no item to draw, are skipped.
        /// </summary>
        void cbZamowienia_DrawItem(object sender, DrawItemEventArgs e)
        {
            if (e.Index < 0)
                return;

            DataRowView row = (DataRowView)cbStanZamowienia.Items[e.Index];
            int id = row == null ? -1 : Convert.ToInt32(row["ID"]);
            string name = row["Nazwa"].ToString();

            // Ustawienie koloru w zależności od stanu zamówienia
            if (id >= 0 && id < StatusColor.Length)
            {
                ((Control)sender).BackColor = StatusColor[id];
            }
            else
            {
                ((Control)sender).BackColor = System.Drawing.Color.White;
            }

            // Rysowanie tła
            using (var brush = new SolidBrush(((Control)sender).BackColor)) e.Graphics.FillRectangle(brush, e.Bounds);

            // Rysowanie tekstu
            using (var brush = new SolidBrush(((Control)sender).ForeColor)) e.Graphics.DrawString(name, ((Control)sender).Font, brush, e.Bounds.X, e.Bounds.Y);
        }

        /// <summary>
        /// Builds the totals bar: each label gets the bar's height of 21, a single border, bold
        /// font and the LemonChiffon background of lblTotal, and is added to panSuma in a fixed
        /// order. After that the dictionaries are opened and the saved status is applied, before
        /// the first LoadData, so the first load already uses the restored status.
        /// </summary>
        void F_Zamowienia_Load(object sender, EventArgs e)
        {
            panSuma.Height = 21;
            lblTotal.Text = "Razem";
            lblTotal.Height = panSuma.Height;
            lblTotal.AutoSize = false;
            lblTotal.BorderStyle = BorderStyle.FixedSingle;
            lblTotal.TextAlign = ContentAlignment.MiddleCenter;
            lblTotal.BackColor = System.Drawing.Color.LemonChiffon;
            lblTotal.Font = new System.Drawing.Font(lblTotal.Font, System.Drawing.FontStyle.Bold);

            panSuma.Controls.Add(lblTotal);

            lblTotalOrdered.Height = panSuma.Height;
            lblTotalOrdered.BorderStyle = BorderStyle.FixedSingle;
            lblTotalOrdered.TextAlign = ContentAlignment.MiddleRight;
            lblTotalOrdered.BackColor = lblTotal.BackColor;
            lblTotalOrdered.Font = new System.Drawing.Font(lblTotalOrdered.Font, System.Drawing.FontStyle.Bold);

            panSuma.Controls.Add(lblTotalOrdered);

            lblTotalJM.Height = panSuma.Height;
            lblTotalJM.BorderStyle = BorderStyle.FixedSingle;
            lblTotalJM.TextAlign = ContentAlignment.MiddleRight;
            lblTotalJM.BackColor = lblTotal.BackColor;
            lblTotalJM.Font = new System.Drawing.Font(lblTotalJM.Font, System.Drawing.FontStyle.Bold);

            panSuma.Controls.Add(lblTotalJM);

            lblTotalIndeks.Height = panSuma.Height;
            lblTotalIndeks.BorderStyle = BorderStyle.FixedSingle;
            lblTotalIndeks.TextAlign = ContentAlignment.MiddleRight;
            lblTotalIndeks.BackColor = lblTotal.BackColor;
            lblTotalIndeks.Font = new System.Drawing.Font(lblTotalIndeks.Font, System.Drawing.FontStyle.Bold);

            panSuma.Controls.Add(lblTotalIndeks);

            lblTotalCompleted.Height = panSuma.Height;
            lblTotalCompleted.BorderStyle = BorderStyle.FixedSingle;
            lblTotalCompleted.TextAlign = ContentAlignment.MiddleRight;
            lblTotalCompleted.BackColor = lblTotal.BackColor;
            lblTotalCompleted.Font = new System.Drawing.Font(lblTotalCompleted.Font, System.Drawing.FontStyle.Bold);

            panSuma.Controls.Add(lblTotalCompleted);

            lblTotalValueNet.Height = panSuma.Height;
            lblTotalValueNet.BorderStyle = BorderStyle.FixedSingle;
            lblTotalValueNet.TextAlign = ContentAlignment.MiddleRight;
            lblTotalValueNet.BackColor = lblTotal.BackColor;
            lblTotalValueNet.Font = new System.Drawing.Font(lblTotalValueNet.Font, System.Drawing.FontStyle.Bold);

            panSuma.Controls.Add(lblTotalValueNet);

            // The VAT total starts as "-"; the other totals are given no text here.
            lblTotalVAT.Text = "-";
            lblTotalVAT.Height = panSuma.Height;
            lblTotalVAT.BorderStyle = BorderStyle.FixedSingle;
            lblTotalVAT.TextAlign = ContentAlignment.MiddleRight;
            lblTotalVAT.BackColor = lblTotal.BackColor;
            lblTotalVAT.Font = new System.Drawing.Font(lblTotalVAT.Font, System.Drawing.FontStyle.Bold);

            panSuma.Controls.Add(lblTotalVAT);

            lblTotalValueGros.Height = panSuma.Height;
            lblTotalValueGros.BorderStyle = BorderStyle.FixedSingle;
            lblTotalValueGros.TextAlign = ContentAlignment.MiddleRight;
            lblTotalValueGros.BackColor = lblTotal.BackColor;
            lblTotalValueGros.Font = new System.Drawing.Font(lblTotalValueGros.Font, System.Drawing.FontStyle.Bold);

            panSuma.Controls.Add(lblTotalValueGros);

            OpenDictionaries();

            // Odczyt filtra stanu zamówienia
            string filtr = frmSettings.GetSettingValue(this, "Status", string.Empty);
            // An empty setting leaves the combo as it is. A stored value is the ID text written by
            // the status handler and is converted back to int.
            if (filtr != string.Empty)
                cbStanZamowienia.SelectedValue = Convert.ToInt32(filtr);

            LoadData(-1);
        }

        /// <summary>
        /// Saves the form settings, which include the "Status" value stored by the status combo
        /// handler.
        /// </summary>
        private void F_Zamowienia_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Zapis ustawień formy
            frmSettings.SaveSettings(this);
        }
    }
}
