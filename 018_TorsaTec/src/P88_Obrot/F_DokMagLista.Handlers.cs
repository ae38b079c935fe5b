/*
 * Handles the warehouse document list form: toolbar buttons, menu items and keys open picker
 * dialogs and pass the result to AddEdit, or call the print, filter and refresh routines kept in
 * other parts of the class. The longest path is XML import. SaveFromXML reads a P88DokMag file,
 * maps its fields into a P88XMLDokumenty object holding one document, serializes that to a temp
 * file, puts it in place of the source file and hands the path to ImportDokMag. Plugin imports
 * take the same route, because a plugin form only returns the path of an XML file that SaveFromXML
 * then converts. Form events load the data when the form is shown, build the totals footer on
 * load, and tie the navigator and detail grid to the master BindingSource.
 */
extern alias ObroNoExe;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using lanroVio;
using System.Drawing;
using System.Reflection;
using sellaVex;
using System.Diagnostics;
using System.IO;
using System.Linq.Expressions;
using System.Xml;
using System.Xml.Serialization;
using System.Threading;
using TorsaTec;
using ElteTec.Transmisje;

namespace ElteTec
{
    public partial class F_DokMagLista : Form
    {
        /// <summary>
        /// Converts and imports one XML file, then reloads the list. When showParamsForm is true
        /// the user can change the four import flags. Cancelling that dialog keeps the defaults set
        /// below, and the import still runs. A root other than P88DokMag skips conversion entirely:
        /// tempFile stays empty and xmlOk stays true, so the file goes to ImportDokMag unchanged.
        /// </summary>
        private void SaveFromXML(string xmlFile, bool showParamsForm)
        {
            bool useOwnDocNo = false;
            bool breakOnError = true;
            bool moveXmlFile = true;
            bool defaultCustomer = false;
            // Marks an absent value in the source file. A Prefix, Suffix or item field whose
            // quote-stripped text equals it exactly is skipped, so a Suffix of null adds nothing
            // to the number.
            string undefinedStr = "null";
            if (showParamsForm)
            {
                using (F_DokMag_ImportParams f_ImpDokMag = new F_DokMag_ImportParams())
                {
                    if (f_ImpDokMag.ShowDialog() == DialogResult.OK)
                    {
                        useOwnDocNo = f_ImpDokMag.UseOwnDocNo;
                        breakOnError = f_ImpDokMag.BreakOnError;
                        moveXmlFile = f_ImpDokMag.MoveFile;
                        defaultCustomer = f_ImpDokMag.DefaultCustomer;
                    }
                }
            }

            // Stays empty unless a converted file is written; the file swap further down runs only
            // when it is set.
            string tempFile = string.Empty;
            bool xmlOk = true;
            XmlDocument xmlDoc = new XmlDocument();
            xmlDoc.Load(xmlFile);
            if (xmlDoc.DocumentElement.Name.Equals("P88DokMag"))
            {
                // From here xmlOk turns true only once serialization succeeds, so a failure to
                // write the converted file ends the method with a message and no import.
                xmlOk = false;

                string tempStr;

                P88XMLDokumenty p88xmlDok = new P88XMLDokumenty();
                P88XMLDokumenty.Dokument dokument = new P88XMLDokumenty.Dokument();
                List<P88XMLDokumenty.PozycjaDokumentu> items = new List<P88XMLDokumenty.PozycjaDokumentu>();
                List<P88XMLDokumenty.Dokument> listDoc = new List<P88XMLDokumenty.Dokument>();

                // GetElementsByTagName searches the whole document, so only the first element with
                // each tag is used, wherever it sits. Every value has single quotes stripped
                // first, e.g. '12' becomes 12.
                XmlNodeList propDateList = xmlDoc.GetElementsByTagName("Data_wystawienia");
                if (propDateList.Count > 0)
                {
                    try
                    {
                        // The issue date must be day-month-year with hyphens plus a 24-hour time.
                        // It sets both ends of the period and the document date. A bad format
                        // shows a message but does not stop conversion, and those values keep
                        // their defaults.
                        p88xmlDok.OkresOd = DateTime.ParseExact(propDateList[0].InnerText.Replace("'", string.Empty), "dd-MM-yyyy HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture);
                        p88xmlDok.OkresDo = p88xmlDok.OkresOd;
                        dokument.DataWystawienia = p88xmlDok.OkresOd;
                    }
                    catch (FormatException)
                    {
                        sellaVex.MsgBox.Show("Błedny format daty " + propDateList[0].InnerText);
                    }
                }

                // KodDok and Nr_Mag must fit a 16-bit integer. Empty, non-numeric or out-of-range
                // text is dropped silently and the field keeps its default.
                propDateList = xmlDoc.GetElementsByTagName("KodDok");
                if (propDateList.Count > 0)
                {
                    try { dokument.KodDok = Convert.ToInt16(propDateList[0].InnerText.Replace("'", string.Empty)); }
                    catch { }
                }

                propDateList = xmlDoc.GetElementsByTagName("Nr_Mag");
                if (propDateList.Count > 0)
                {
                    try { dokument.NrMag = Convert.ToInt16(propDateList[0].InnerText.Replace("'", string.Empty)); }
                    catch { }
                }

                // The number is built as Prefix + Nr_dokum + Suffix, starting from empty so +=
                // never appends to null. For example, Prefix PZ/, Nr_dokum 15 and Suffix null give
                // PZ/15.
                dokument.NrDokumentu = string.Empty;
                propDateList = xmlDoc.GetElementsByTagName("Prefix");
                if (propDateList.Count > 0)
                {
                    try
                    {
                        tempStr = propDateList[0].InnerText.Replace("'", string.Empty);
                        if (!tempStr.Equals(undefinedStr))
                            dokument.NrDokumentu = tempStr;
                    }
                    catch { }
                }

                propDateList = xmlDoc.GetElementsByTagName("Nr_dokum");
                if (propDateList.Count > 0)
                {
                    try { dokument.NrDokumentu += propDateList[0].InnerText.Replace("'", string.Empty); }
                    catch { }
                }

                propDateList = xmlDoc.GetElementsByTagName("Suffix");
                if (propDateList.Count > 0)
                {
                    try
                    {
                        tempStr = propDateList[0].InnerText.Replace("'", string.Empty);
                        if (!tempStr.Equals(undefinedStr))
                            dokument.NrDokumentu += tempStr;
                    }
                    catch { }
                }

                // The customer carries only an ID, with placeholder name and address text. If the
                // ID does not convert to Int32, the exception fires before the assignment, so
                // Klient stays unset.
                propDateList = xmlDoc.GetElementsByTagName("IDOdbiorcy");
                if (propDateList.Count > 0)
                {
                    try
                    {
                        P88XMLNabywca nabywca = new P88XMLNabywca();
                        nabywca.Akronim = "brak";
                        nabywca.Nazwa = "brak";
                        nabywca.Ulica = "brak";
                        nabywca.Miasto = "brak";
                        nabywca.ID = Convert.ToInt32(propDateList[0].InnerText.Replace("'", string.Empty));
                        dokument.Klient = nabywca;
                    }
                    catch { }
                }

                // Each child of the first items element becomes one document line, in file order.
                // Without an items element, PozycjeDokumentu is never assigned.
                propDateList = xmlDoc.GetElementsByTagName("items");
                if (propDateList.Count > 0)
                {
                    XmlNodeList itemsList = propDateList[0].ChildNodes;
                    for (int i = 0; i < itemsList.Count; i++)
                    {
                        P88XMLDokumenty.PozycjaDokumentu item = new P88XMLDokumenty.PozycjaDokumentu();
                        for (int ii = 0; ii < itemsList[i].ChildNodes.Count; ii++)
                        {
                            // Each child tag is compared against every name below. Unknown tags
                            // are ignored, a line with no known tags is still added with default
                            // values, and a repeated tag within one line overwrites the earlier
                            // value.
                            if (itemsList[i].ChildNodes[ii].Name == "WK")
                            {
                                try { item.WK = Convert.ToInt16(itemsList[i].ChildNodes[ii].InnerText.Replace("'", string.Empty)); }
                                catch { }
                            }

                            if (itemsList[i].ChildNodes[ii].Name == "Indeks")
                            {
                                try { item.Indeks = itemsList[i].ChildNodes[ii].InnerText.Replace("'", string.Empty); }
                                catch { }
                            }

                            if (itemsList[i].ChildNodes[ii].Name == "VAT")
                            {
                                try { item.VAT = itemsList[i].ChildNodes[ii].InnerText.Replace("'", string.Empty); }
                                catch { }
                            }

                            if (itemsList[i].ChildNodes[ii].Name == "NrPartiWpr")
                            {
                                try
                                {
                                    tempStr = itemsList[i].ChildNodes[ii].InnerText.Replace("'", string.Empty);
                                    if (tempStr != undefinedStr)
                                        item.NrPartii = tempStr;
                                }
                                catch { }
                            }

                            if (itemsList[i].ChildNodes[ii].Name == "IDKrajuPochTowaru")
                            {
                                try
                                {
                                    tempStr = itemsList[i].ChildNodes[ii].InnerText.Replace("'", string.Empty);
                                    if (tempStr != undefinedStr)
                                        item.IDKrajuPochTow = tempStr;
                                }
                                catch { }
                            }

                            if (itemsList[i].ChildNodes[ii].Name == "Opis")
                            {
                                try
                                {
                                    tempStr = itemsList[i].ChildNodes[ii].InnerText.Replace("'", string.Empty);
                                    if (tempStr != undefinedStr)
                                        item.OpisPoz = tempStr;
                                }
                                catch { }
                            }

                            // Uses the same date format as the issue date; a bad date or the null
                            // marker leaves the field unset, without a message.
                            if (itemsList[i].ChildNodes[ii].Name == "TerminPrzydDoSpoz")
                            {
                                try
                                {
                                    tempStr = itemsList[i].ChildNodes[ii].InnerText.Replace("'", string.Empty);
                                    if (tempStr != undefinedStr)
                                        item.TerminPrzydDoSpoz = DateTime.ParseExact(tempStr, "dd-MM-yyyy HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture);
                                }
                                catch { }
                            }

                            // Cena feeds CenaEwid here and CenaDok below. Each is reset to 0
                            // first, and decimal.TryParse writes 0 on failure, so text like abc
                            // gives 0. Under InvariantCulture with NumberStyles.Any, 12.50 parses
                            // to 12.50, while 12,50 treats the comma as a group separator and
                            // gives 1250.
                            if (itemsList[i].ChildNodes[ii].Name == "Cena")
                            {
                                item.CenaEwid = 0;
                                try
                                {
                                    tempStr = itemsList[i].ChildNodes[ii].InnerText.Replace("'", string.Empty);
                                    if (tempStr != undefinedStr)
                                    {
                                        decimal cena;
                                        decimal.TryParse(tempStr, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out cena);
                                        item.CenaEwid = cena;
                                    }
                                }
                                catch { }
                            }

                            // Same parse as above, so every imported line gets a document price
                            // equal to its recorded price.
                            if (itemsList[i].ChildNodes[ii].Name == "Cena")
                            {
                                item.CenaDok = 0;
                                try
                                {
                                    tempStr = itemsList[i].ChildNodes[ii].InnerText.Replace("'", string.Empty);
                                    if (tempStr != undefinedStr)
                                    {
                                        decimal cena;
                                        decimal.TryParse(tempStr, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out cena);
                                        item.CenaDok = cena;
                                    }
                                }
                                catch { }
                            }

                            // Quantity follows the same rule: a missing value, null or unparsable
                            // IloscBrutto leaves 0.
                            if (itemsList[i].ChildNodes[ii].Name == "IloscBrutto")
                            {
                                item.Ilosc = 0;
                                try
                                {
                                    tempStr = itemsList[i].ChildNodes[ii].InnerText.Replace("'", string.Empty);
                                    if (tempStr != undefinedStr)
                                    {
                                        decimal ilosc;
                                        decimal.TryParse(tempStr, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out ilosc);
                                        item.Ilosc = ilosc;
                                    }
                                }
                                catch { }
                            }
                        }
                        items.Add(item);
                    }
                    dokument.PozycjeDokumentu = items;
                }
                // Each source file yields exactly one document in the list.
                listDoc.Add(dokument);
                p88xmlDok.Dokumenty = listDoc;

                // The converted file gets a random name in the system temp folder, and an empty
                // prefix-to-namespace mapping is passed to the serializer with the object.
                tempFile = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
                try
                {
                    using (StreamWriter stmWr = new StreamWriter(tempFile))
                    {
                        XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
                        ns.Add(string.Empty, string.Empty);
                        lanroVio.XmlSerializer<P88XMLDokumenty> xmlSer = new lanroVio.XmlSerializer<P88XMLDokumenty>();
                        xmlSer.Serialize(stmWr, p88xmlDok, ns);
                        stmWr.Flush();
                        xmlOk = true;
                    }
                }
                catch (Exception ex)
                {
                    sellaVex.MsgBox.Show("Błąd: " + ex.Message);
                }
            }
            xmlDoc = null;

            // Reached when conversion started but the converted file was not written.
            if (xmlOk == false)
            {
                sellaVex.MsgBox.Show("Nie wczytano pliku " + xmlFile);
                return;
            }

            // The converted file takes the source file's name, so the original content is gone
            // once Delete succeeds. If Delete or Move throws, the import uses the temp file path
            // instead, and the log below then lands beside that path.
            if (tempFile != string.Empty)
            {
                try
                {
                    File.Delete(xmlFile);
                    File.Move(tempFile, xmlFile);
                }
                catch { xmlFile = tempFile; }
            }

            // nrMag and kodDok are fields of this form, and the fifth argument is always false
            // here. A non-empty return means ImportDokMag collected errors in ListError.
            ImportDokMag importDokMag = new ImportDokMag();
            importDokMag.DomyslnyKlientZKoduDok = defaultCustomer;
            string errMess = importDokMag.ImportIt(xmlFile, nrMag, kodDok, useOwnDocNo, false, breakOnError, moveXmlFile);
            if (errMess != string.Empty)
            {
                string message = "Wystąpiły błedy, pokazać log?";
                if (MessageBox.Show(message, "Uwaga", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    try
                    {
                        // The log sits next to the imported file with a .log extension (a.xml
                        // gives a.log) and opens in Notepad. Any failure writing it or starting
                        // Notepad shows one generic message.
                        string plik = Path.ChangeExtension(xmlFile, "log");
                        File.WriteAllLines(plik, importDokMag.ListError);
                        if (File.Exists(plik))
                        {
                            Process.Start("notepad.exe", plik);
                        }
                    }
                    catch 
                    {
                        MessageBox.Show("Wystąpił problem z tworzeniem pliku LOG w danej lokalizacji");
                    }
                }
            }

            importDokMag = null;
            // Reloads the list after every import that got this far, so imported documents appear.
            LoadData(-1, false);
        }



        /// <summary>
        /// Rebuilds the plugin submenu from toolSysPlugIns rows registered as PlugIn_ImpDokMag for
        /// the current module. The module name has single quotes doubled so it stays one SQL string
        /// literal, and a null name is queried as empty text. Rows that CommonInfo.PluginExists
        /// rejects are skipped, so the menu can end up empty.
        /// </summary>
        private void LoadPlugins_Inne()
        {
            btnAddFromExtPlugin.DropDownItems.Clear();
            DataTable dataPlugins = CommonInfo.OpenSQLDataTable("select PlugInName, PlugInDescr from toolSysPlugIns WHERE NazwaMod = '" + (CommonInfo.ModuleName ?? string.Empty).Replace("'", "''") + "' AND PlugInReg = 'PlugIn_ImpDokMag'", false, null);
            for (int i = 0; i < dataPlugins.Rows.Count; i++)
            {
                string plugInName = (string)dataPlugins.Rows[i]["PlugInName"];
                if (CommonInfo.PluginExists(plugInName))
                {
                    ToolStripMenuItem newToolStrip = new ToolStripMenuItem();
                    newToolStrip.Tag = plugInName;
                    // Tag keeps the plugin name for the click handler. Name is the same text
                    // without dots and spaces, e.g. Imp.Dok X becomes ImpDokX.
                    newToolStrip.Name = ((string)newToolStrip.Tag).Replace(".", string.Empty).Replace(" ", string.Empty);
                    newToolStrip.Text = (string)dataPlugins.Rows[i]["PlugInDescr"];
                    // All plugin items share one handler, which tells them apart by Tag.
                    newToolStrip.Click += btnAddFromExtPluginSubMnu_Click;
                    btnAddFromExtPlugin.DropDownItems.Add(newToolStrip);
                }
            }
        }

        /// <summary>
        /// Plain add, with an empty Guid, empty string, -1 and no cloning type.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            AddEdit(true, Guid.Empty, string.Empty, -1, typKlonowania.niedotyczy);
        }

        /// <summary>
        /// Hovering opens the add menu without a click; the sales and print buttons do the same.
        /// </summary>
        private void btnAdd_MouseEnter(object sender, System.EventArgs e)
        {
            btnAdd.ShowDropDown();
        }

        /// <summary>
        /// Same call as the plain add, but with typKlonowania.klient.
        /// </summary>
        private void btnAddNewCurClient_Click(object sender, EventArgs e)
        {
            AddEdit(true, Guid.Empty, string.Empty, -1, typKlonowania.klient);
        }

        /// <summary>
        /// The order picker opens just under the navigator strip, in screen coordinates. Only an OK
        /// result passes the chosen order Guid to AddEdit, together with W.
        /// </summary>
        private void btnAddFromOwnOrder_Click(object sender, System.EventArgs e)
        {
            using (F_Zamowienia_ListaWyboru frm = new F_Zamowienia_ListaWyboru(nrMag, F_Zamowienia_ListaWyboru.TypZamowienia.Wlasne, -1))
            {
                frm.Location = new Point(bindingNavi.PointToScreen(Point.Empty).X, bindingNavi.PointToScreen(Point.Empty).Y + bindingNavi.Height);
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    AddEdit(true, frm.CurrGuid, "W", -1, typKlonowania.niedotyczy);
                }
            }
        }

        /// <summary>
        /// Same picker as above, but it also receives kodDok, and the result is passed with K.
        /// </summary>
        private void btnAddFromCustOrder_Click(object sender, System.EventArgs e)
        {
            using (F_Zamowienia_ListaWyboru frm = new F_Zamowienia_ListaWyboru(nrMag, F_Zamowienia_ListaWyboru.TypZamowienia.Klienta, kodDok))
            {
                frm.Location = new Point(bindingNavi.PointToScreen(Point.Empty).X, bindingNavi.PointToScreen(Point.Empty).Y + bindingNavi.Height);
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    AddEdit(true, frm.CurrGuid, "K", -1, typKlonowania.niedotyczy);
                }
            }
        }            

        /// <summary>
        /// The chosen MM document id goes in the integer argument, with Guid.Empty and
        /// typKlonowania.mm.
        /// </summary>
        private void btnAddFromMM_Click(object sender, EventArgs e)
        {
            using (var frm = new F_DokMagSzcz_Add_ListaMM(nrMag))
            {
                frm.Location = new Point(bindingNavi.PointToScreen(Point.Empty).X, bindingNavi.PointToScreen(Point.Empty).Y + bindingNavi.Height);
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    AddEdit(true, Guid.Empty, string.Empty, frm.CurrIDDokMM, typKlonowania.mm);
                }
            }
        }

        /// <summary>
        /// The chosen file goes through SaveFromXML with the parameters dialog shown.
        /// </summary>
        private void btnAddFromP88XML_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog dlg = new OpenFileDialog())
            {
                dlg.Title = "Wskaż plik XML typu P88XMLDokumenty";
                dlg.Filter = "Pliki P88XMLDokumenty (*.xml)|*.xml";
                dlg.Multiselect = false;
                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    SaveFromXML(dlg.FileName, true);
                }
            }
        }

        /// <summary>
        /// Also passes the picker's DetailTable, the only call here that uses AddEdit's sixth
        /// argument.
        /// </summary>
        private void btnAddFromBuffer_Click(object sender, EventArgs e)
        {
            using (F_DokMagSzcz_Add_ZBuf frm = new F_DokMagSzcz_Add_ZBuf(nrMag, ""))
            {
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    AddEdit(true, Guid.Empty, string.Empty, frm.CurrIDDokMagBuf, typKlonowania.bufor, frm.DetailTable);
                }
            }
        }
        
        /// <summary>
        /// The purchase register form comes from the assembly behind the ObroNoExe alias. It is set
        /// to this form's rokObr and limited by UstawTylkoNiePobraneDoPZ before showing, and its
        /// CurID goes to AddEdit.
        /// </summary>
        private void btnAddFromRejestZak_Click(object sender, EventArgs e)
        {
            using (var f_Rejestr = new ObroNoExe::TorsaTec.F_RejestrVATkp(-1))
            {
                f_Rejestr.CurRokObr = rokObr;
                f_Rejestr.UstawTylkoNiePobraneDoPZ();
                if (f_Rejestr.ShowDialog() == DialogResult.OK)
                {
                    AddEdit(true, Guid.Empty, string.Empty, f_Rejestr.CurID, typKlonowania.rejestrZakupu);
                }
            }
        }

        /// <summary>
        /// Items are added only by LoadPlugins_Inne, so an empty dropdown means no registered
        /// plugin passed PluginExists.
        /// </summary>
        private void btnAddFromExtPlugin_Click(object sender, EventArgs e)
        {
            if (btnAddFromExtPlugin.DropDownItems.Count == 0)
                MessageBox.Show("Nie zarejestrowano żadnych wtyczek do innych transmisji");
        }

        /// <summary>
        /// Loads the plugin assembly and looks up P88Obrot_Plugins.F_ImpDokMag by full name,
        /// showing a message if the type is missing. The form is built through a three-argument
        /// constructor: a second GetPluginPath result, the connection string and the login name.
        /// After OK, its GetPathToXML is called by reflection, and the returned path goes through
        /// SaveFromXML like a user-chosen file. Any exception on the way is shown as a message.
        /// </summary>
        private void btnAddFromExtPluginSubMnu_Click(object sender, EventArgs e)
        {
            string plugInName = (string)(sender as ToolStripMenuItem).Tag;
            string pluginPath = CommonInfo.GetPluginPath(plugInName, null, false);
            string connstr = CommonInfo.ConnectionString;

            try
            {
                var formType = CommonInfo.LoadLibrary(pluginPath).GetType("P88Obrot_Plugins.F_ImpDokMag");
                if (formType == null)
                {
                    MessageBox.Show("Wtyczka nie zawiera metody do importu dokumentu magazynowego");
                    return;
                }
                using (Form frm = (Form)Activator.CreateInstance(formType, new object[] { CommonInfo.GetPluginPath(plugInName, null, true), connstr, CommonInfo.LoginName }))
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    MethodInfo mthd = formType.GetMethod("GetPathToXML");
                    object invokeRes = mthd.Invoke(frm, null);
                    SaveFromXML((string)invokeRes, true);                            
                }
            }
            catch (System.Exception ex)
            {
                MessageBox.Show("Błąd: " + ex.Message);
            }
        }

        /// <summary>
        /// The sales handlers below only forward to methods kept in another part of the class.
        /// </summary>
        private void btnDokSprzedazy_BiezaceWZ_Click(object sender, EventArgs e)
        {
            StworzFaktureZBiezacychWZ();
        }

        private void btnDokSprzedazy_WieleWZ_Click(object sender, EventArgs e)
        {
            StworzFaktureWieleWZMag();
        }

        private void btnDokSprzedazy_DoloczDoFA_Click(object sender, EventArgs e)
        {
            DolaczDokDoFaktury();
        }

        private void btnSprzedaz_PokazDokFa_Click(object sender, EventArgs e)
        {
            AddEditInvoice(false);
        }

        private void btnDokSprzedazy_MouseEnter(object sender, System.EventArgs e)
        {
            btnDokSprzedazy.ShowDropDown();
        }

        /// <summary>
        /// Makes the same edit call as the Edit accelerator and the Enter key on the grid.
        /// </summary>
        private void btnEdit_Click(object sender, EventArgs e)
        {
            AddEdit(false, Guid.Empty, string.Empty, -1, typKlonowania.niedotyczy);
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            DeleteIt();
        }

        private void btnFilter_Click(object sender, EventArgs e)
        {
            FilterIt();
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            SearchIt();
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            RefreshIt();
        }

        /// <summary>
        /// Each print item picks a typWydruku value for PrintIt; the HDI item calls PrintSpecialDoc
        /// instead.
        /// </summary>
        private void btnPrint_DrukujDokument_Click(object sender, EventArgs e)
        {
            PrintIt(F_DokMagLista.typWydruku.dokument);
        }

        private void btnPrint_DrukujSpecyfikacje_Click(object sender, EventArgs e)
        {
            PrintIt(F_DokMagLista.typWydruku.specyfikacjaIlosciowa);
        }

        private void btnPrint_HDI_Click(object sender, EventArgs e)
        {
            PrintSpecialDoc(null, true, false);
        }

        private void btnPrint_DrukujCennikDoPozDok_Click(object sender, EventArgs e)
        {
            PrintIt(F_DokMagLista.typWydruku.cennik);
        }

        /// <summary>
        /// Without a document image database, a splash message runs on its own thread and nothing
        /// is printed. An open F_PrintFR is closed first so only one exists. The new one, for this
        /// report and carrying kodDok, opens as a child of the same MDI parent.
        /// </summary>
        private void btnPrint_ZestDokBezZal_Click(object sender, EventArgs e)
        {
            if (ObrotParams.docImgDB == string.Empty)
            {
                new System.Threading.Thread(lanroVio.SplashInfoThread.DoWork).Start("Brak bazy obrazów dokumentów");
                return;
            }
            FRPrintingForm.F_PrintFR frm = CommonInfo.FindFormOpen<FRPrintingForm.F_PrintFR>();
            if (frm != null)
            {
                frm.Close();
            }
            frm = new FRPrintingForm.F_PrintFR(FRPrintingForm.F_PrintFR.zest.ZestDok_1BezZal);
            frm.CurrShortID = kodDok;
            frm.ReportFriendlyName = "ZestDokBezZal";
            frm.MdiParent = this.MdiParent;
            frm.Show();
        }

        private void btnPrint_MouseEnter(object sender, EventArgs e)
        {
            btnPrint.ShowDropDown();
        }

        /// <summary>
        /// Exports the main grid to CSV through the shared helper.
        /// </summary>
        private void btnExportToCSV_Click(object sender, EventArgs e)
        {
            CommonInfo.ExtractDatagridToCSV(this.dgMain, null, false, true, false, false);
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnDokSprzedazy_Click(object sender, EventArgs e)
        {                            
        }

        /// <summary>
        /// Acts only when a master row is selected, passing that row's NrDokum and ID to the weight
        /// form.
        /// </summary>
        private void btnWeight_Click(object sender, EventArgs e)
        {
            if (bs.Current != null)
            {
                using (F_WagaPrzeliczeniowa frm = new F_WagaPrzeliczeniowa(
                    Convert.ToString(((DataRowView)bs.Current)["NrDokum"]),
                    Convert.ToInt32(((DataRowView)bs.Current)["ID"]),
                    F_WagaPrzeliczeniowa.TypDok.DokMag))
                {
                    frm.ShowDialog();
                }
            }

        }

        /// <summary>
        /// Runs when the form is first displayed: maximize, load the list, focus the grid, then
        /// fill the plugin menu, so the plugin query runs after the data is on screen.
        /// </summary>
        private void F_DokMagLista_Shown(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Maximized;
            LoadData(-1, false);
            dgMain.Focus();
            LoadPlugins_Inne();
        }

        private void F_DokMagLista_FormClosed(object sender, FormClosedEventArgs e)
        {
        }

        /// <summary>
        /// Any key found in the accelerator table is marked handled and suppressed, even one with
        /// no case below, so it never reaches the focused control. Otherwise only Enter on a
        /// focused grid is caught. It edits the current row if there is one and is swallowed either
        /// way, so the grid does not move to the next row.
        /// </summary>
        private void F_DokMagLista_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = false;

            AcceleratorKey key = new AcceleratorKey(e.KeyData);
            if (Parametry.accelHash.ContainsKey(key) == true)
            {
                switch ((lanroVio.Accelerators)Parametry.accelHash[e.KeyData])
                {
                    case lanroVio.Accelerators.Exit:
                        this.Close();
                        break;
                    case lanroVio.Accelerators.Insert:
                        // Insert opens the add menu and selects its new-document entry only when
                        // the button can take focus.
                        if (btnAdd.CanSelect == true)
                        {
                            btnAdd.ShowDropDown();
                            btnAddNew.Select();
                        }
                        break;
                    case lanroVio.Accelerators.Edit:
                        AddEdit(false, Guid.Empty, string.Empty, -1, typKlonowania.niedotyczy);
                        break;
                    case lanroVio.Accelerators.Filter:
                        FilterIt();
                        break;
                    case lanroVio.Accelerators.Search:
                        SearchIt();
                        break;
                    case lanroVio.Accelerators.Refresh:
                        RefreshIt();
                        break;
                    case lanroVio.Accelerators.Delete:
                        DeleteIt();
                        break;
                    case lanroVio.Accelerators.Print:
                        btnPrint.ShowDropDown();
                        btnPrint.Select();
                        break;
                }
                e.Handled = true;
                e.SuppressKeyPress = true;
            }
            else
            {
                if (e.KeyCode == Keys.Enter && dgMain.Focused)
                {
                    if (bs.Current != null)
                    {
                        AddEdit(false, Guid.Empty, string.Empty, -1, typKlonowania.niedotyczy);
                    }
                    e.Handled = true;
                    e.SuppressKeyPress = true;
                }
            }
        }

        /// <summary>
        /// Entering either half of the split container points the shared navigator at that half's
        /// binding source; the check skips reassigning when it already matches.
        /// </summary>
        private void splitContainer1_Panel1_Enter(object sender, EventArgs e)
        {
            if (bindingNavi.BindingSource != bs)
            {
                bindingNavi.BindingSource = bs;
            }
        }

        private void splitContainer1_Panel2_Enter(object sender, EventArgs e)
        {
            if (bindingNavi.BindingSource != bsDetail)
            {
                bindingNavi.BindingSource = bsDetail;
            }
        }

        /// <summary>
        /// Every change of master row reloads the detail grid for that row.
        /// </summary>
        private void bs_CurrentChanged(object sender, EventArgs e)
        {
            LoadDetailData();
        }

        /// <summary>
        /// Builds the totals footer: labels and text boxes of height 21, added to panSuma in this
        /// order. lblTotal is styled first because the others copy its BackColor, and the text
        /// boxes have TabStop off so Tab skips them.
        /// </summary>
        private void F_DokMagLista_Load(object sender, EventArgs e)
        {
            panSuma.Height = 21;

            this.lblTotal.Text = "Razem";
            this.lblTotal.Height = 21;
            this.lblTotal.AutoSize = false;
            this.lblTotal.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblTotal.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblTotal.BackColor = Color.LemonChiffon;
            this.panSuma.Controls.Add(this.lblTotal);

            this.tbTotalIlosc.Height = 21;
            this.tbTotalIlosc.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbTotalIlosc.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbTotalIlosc.BackColor = this.lblTotal.BackColor;
            this.tbTotalIlosc.TabStop = false;
            this.panSuma.Controls.Add(this.tbTotalIlosc);

            this.lblTotalIlosc.Text = "-";
            this.lblTotalIlosc.Height = 21;
            this.lblTotalIlosc.AutoSize = false;
            this.lblTotalIlosc.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblTotalIlosc.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblTotalIlosc.BackColor = this.lblTotal.BackColor;
            this.panSuma.Controls.Add(this.lblTotalIlosc);

            this.tbTotalEw.Height = 21;
            this.tbTotalEw.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbTotalEw.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbTotalEw.BackColor = this.lblTotal.BackColor;
            this.tbTotalEw.TabStop = false;
            this.panSuma.Controls.Add(this.tbTotalEw);

            this.lblCenaDok.Text = "-";
            this.lblCenaDok.Height = 21;
            this.lblCenaDok.AutoSize = false;
            this.lblCenaDok.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblCenaDok.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblCenaDok.BackColor = this.lblTotal.BackColor;
            this.panSuma.Controls.Add(this.lblCenaDok);

            this.lblCenaEwid.Text = "-";
            this.lblCenaEwid.Height = 21;
            this.lblCenaEwid.AutoSize = false;
            this.lblCenaEwid.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblCenaEwid.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblCenaEwid.BackColor = this.lblTotal.BackColor;
            this.panSuma.Controls.Add(this.lblCenaEwid);

            this.lblUpust.Text = "-";
            this.lblUpust.Height = 21;
            this.lblUpust.AutoSize = false;
            this.lblUpust.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblUpust.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblUpust.BackColor = this.lblTotal.BackColor;
            this.panSuma.Controls.Add(this.lblUpust);

            this.tbTotalCenaDok.Height = 21;
            this.tbTotalCenaDok.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbTotalCenaDok.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbTotalCenaDok.BackColor = this.lblTotal.BackColor;
            this.tbTotalCenaDok.TabStop = false;
            this.panSuma.Controls.Add(this.tbTotalCenaDok);

            this.tbTotalCenaDokZVAT.Height = 21;
            this.tbTotalCenaDokZVAT.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbTotalCenaDokZVAT.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbTotalCenaDokZVAT.BackColor = this.lblTotal.BackColor;
            this.tbTotalCenaDokZVAT.TabStop = false;
            this.panSuma.Controls.Add(this.tbTotalCenaDokZVAT);            
        }
    }
}
