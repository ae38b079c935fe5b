/*
 * Handles the warehouse-document list's context menu and export drop-down. One handler copies each
 * line price of the current document into tblOfertyCenowe, updating rows that exist and inserting
 * the rest. Two handlers export the grid's selected documents: either one EDI DESADV file per
 * document into a chosen folder, or all of them serialized into a single XML file. The long loops
 * report each item to an F_LogWindow in a fixed order: add a position, mark it OK or failed, step
 * the progress bar, and end the process after the last item.
 */
using System.Data;
using lanroVio;
using FastReport;
using FastReport.Export;
using FastReport.Export.Pdf;

using System.ComponentModel;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.IO;
using TorsaTec;

namespace ElteTec
{
    /// <summary>
    /// Widok dokumentów magazynowych wybranego nr magazynu i kodu dokumentu
    /// </summary>
    public partial class F_DokMagLista : Form
    {
        /// <summary>
        /// Writes each detail line's CenaDok into the offer-price table for the receiving customer
        /// of the current header, keyed by customer, WK and Indeks, after the user confirms.
        /// </summary>
        private void cmsdgMain_AktualizujKartotekeOfert_Click(object? sender, EventArgs e)
        {
            // Needs detail lines and a current header, because the header's IDOdbiorcy keys every
            // offer row.
            if (bsDetail.Count == 0) return;
            if (bs.Current is null) return;

            if (MessageBox.Show("Czy zaktualizować kartotekę ofert cenowych na podstawie cen z dokumentu?", "Uwaga",MessageBoxButtons.YesNo,MessageBoxIcon.Warning) == DialogResult.Yes)
            {
                lanroVio.F_LogWindow frm = new();
                frm.SetTitle("Aktualizacja cen ofertowych");
                // The maximum equals the line count because the bar is stepped exactly once per
                // line below.
                frm.ProgressBarMaxValue(bsDetail.Count);
                frm.Show();

                for (int i = 0; i < bsDetail.Count; i++)
                {
                    // The customer comes from the header, so it is the same on every pass; WK,
                    // Indeks and CenaDok come from the i-th detail row.
                    int IDOdbiorcy = (int)((DataRowView)bs.Current)["IDOdbiorcy"];
                    Int16 WK = (Int16)((DataRowView)bsDetail[i])["WK"];
                    string indeks = (string)((DataRowView)bsDetail[i])["Indeks"];
                    decimal cena = (decimal)((DataRowView)bsDetail[i])["CenaDok"];
                    // Apostrophes are doubled so the index and login can sit inside single-quoted
                    // SQL literals, e.g. O'K becomes O''K; the log keeps the raw index.
                    string indeksSql = indeks.Replace("'", "''");
                    // A null login is stored as an empty Uzytkownik.
                    string loginSql = (lanroVio.CommonInfo.LoginName ?? string.Empty).Replace("'", "''");

                    
                    //1. Sprawdź czy jest cena dla tego indeksu
                    if (Convert.ToInt32(lanroVio.CommonInfo.ReturnSingleValueFromSQL($"SELECT COUNT(*) FROM tblOfertyCenowe WHERE IDOdbiorcy={IDOdbiorcy} AND WK={WK} AND Indeks='{indeksSql}'")) > 0)
                    {
                        // A row already exists, so its price is overwritten, stamped with the
                        // server time and the user.
                        frm.AddLogPos(i, $"Aktualizuję cenę indeksu {indeks}");
                        //2. Jeżeli tak, aktualizuj cenę i datę
                        string sql = "UPDATE tblOfertyCenowe SET Cena = {0}, Aktualizacja=GETDATE(), Uzytkownik='{1}' WHERE IDOdbiorcy={2} AND WK={3} AND Indeks='{4}'";
                        // The price is written with two decimals and a dot whatever the UI
                        // culture, e.g. 1234.5 becomes 1234.50; a return of 0 is logged as OK and
                        // any other value as an error.
                        if (lanroVio.CommonInfo.ExecuteNonQuerySQL(string.Format(sql, cena.ToString("0.00",System.Globalization.CultureInfo.InvariantCulture), loginSql, IDOdbiorcy, WK, indeksSql)) == 0)
                        {
                            frm.PosStateOK();
                        }
                        else
                        {
                            frm.PosStateError("Błąd aktualizacji");
                        }
                    }
                    else
                    {
                        // No row yet, so a new one is inserted with the same price format and
                        // result handling.
                        frm.AddLogPos(i, $"Dodaję cenę indeksu { indeks}");
                        //3. Jeżeli nie, dodaj tą cenę
                        string sql = "INSERT INTO tblOfertyCenowe (IDODbiorcy, WK, Indeks, Cena, Aktualizacja, Uzytkownik) VALUES ({0}, {1}, '{2}', {3}, GETDATE(), '{4}')";
                        if (lanroVio.CommonInfo.ExecuteNonQuerySQL(string.Format(sql, IDOdbiorcy, WK, indeksSql, cena.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture), loginSql)) == 0)
                        {
                            frm.PosStateOK();
                        }
                        else
                        {
                            frm.PosStateError("Błąd aktualizacji");
                        }
                    }
                    // Stepped after either branch, whether the line succeeded or not.
                    frm.ProgressBarStep();
                }

                frm.PosEndProcess();
            }
        }

        private void btnExport_EDI_DESADV_Click(object? sender, EventArgs e)
        {
            // Without the EDIConnector licence the handler ends here.
            if (!lanroVio.LicHelpersClass.CheckLic4Function("EDIConnector", false, "")) return;
            if (dgMain.SelectedRows.Count == 0)
            {
                MessageBox.Show("Zaznacz jeden lub więcej dokumentów do eksportu za pomocą myszy i klawiatury", "Uwaga");
                return;
            }

            //Wybór ścieżki
            string SciezkaDomyslna = frmSettings.GetSettingValue("XMLExportWZFldr", Path.GetDirectoryName(Application.ExecutablePath)!);

            // The text Nazwa, in any letter case and also passed as the default, selects Nazwa;
            // any other stored value selects Indeks here and Opis on the next line.
            TorsaTec.P88Obrot_HelpersClass.EDISupplierItemCodeMap supplierItemCodeMap = FormSettingStore.GetSysVarsText(CommonInfo.ModuleName, "EDI", "SupplierItemCode", CommonInfo.ConnectionString, "Nazwa", -1).Equals("Nazwa", StringComparison.CurrentCultureIgnoreCase) ? TorsaTec.P88Obrot_HelpersClass.EDISupplierItemCodeMap.Nazwa : TorsaTec.P88Obrot_HelpersClass.EDISupplierItemCodeMap.Indeks;
            TorsaTec.P88Obrot_HelpersClass.EDIDescrItemCodeMap descrItemCodeMap = FormSettingStore.GetSysVarsText(CommonInfo.ModuleName, "EDI", "SupplierDescrItem", CommonInfo.ConnectionString, "Nazwa", -1).Equals("Nazwa", StringComparison.CurrentCultureIgnoreCase) ? TorsaTec.P88Obrot_HelpersClass.EDIDescrItemCodeMap.Nazwa : TorsaTec.P88Obrot_HelpersClass.EDIDescrItemCodeMap.Opis;

            using (FolderBrowserDialog openFileDialog = new())
            {
                openFileDialog.SelectedPath = SciezkaDomyslna;
                openFileDialog.Description = "Wybierz folder do eksportu WZ do EDI (Desadv)";
                if (openFileDialog.ShowDialog() == DialogResult.OK)
                {
                    // The folder is stored only when it differs from the saved one, so it becomes
                    // the next starting folder.
                    if (openFileDialog.SelectedPath != SciezkaDomyslna) frmSettings.SetSettingValue("XMLExportWZFldr", openFileDialog.SelectedPath);
                    lanroVio.F_LogWindow frmLog = new();
                    frmLog.SetTitle("Eksport WZ w formacie EDI (Desadv)");
                    frmLog.ProgressBarMaxValue(dgMain.SelectedRows.Count);
                    frmLog.Show();
                    string msg = string.Empty;
                    // Positions here count from 1 in the order of SelectedRows.
                    int pos = 1;

                    foreach (DataGridViewRow item in dgMain.SelectedRows)
                    {
                        // Read per document from the payer (IDPlatnika); only the value 1 enables
                        // it, and 0 is the fallback.
                        bool UzyjNrAwizo = TorsaTec.P88Obrot_HelpersClass.GetCustomerParamInt(Convert.ToInt32(((DataRowView)item.DataBoundItem)["IDPlatnika"]), "EDI", "UzyjNrAwizo", 0) == 1;
                        frmLog.AddLogPos(pos++,"Dodaję WZ " + (string)((DataRowView)item.DataBoundItem)["NrDokum"]);
                        // An empty result means the document was exported; any other text is shown
                        // as its error.
                        msg = TorsaTec.P88Obrot_HelpersClass.EDIExportDesadv(Convert.ToInt32(((DataRowView)item.DataBoundItem)["ID"]), supplierItemCodeMap, descrItemCodeMap, UzyjNrAwizo, openFileDialog.SelectedPath);
                        if (msg == string.Empty)
                            frmLog.PosStateOK();
                        else
                            frmLog.PosStateError(msg);

                        frmLog.ProgressBarStep();
                    }
                    frmLog.PosEndProcess();
                }
            }
        }

        /// <summary>
        /// Builds one P88XMLDokumenty from all selected documents and serializes it into a single
        /// file the user names.
        /// </summary>
        private void btnExport_XMLP88_Click(object? sender, EventArgs e)
        {
            if (dgMain.SelectedRows.Count == 0)
            {
                MessageBox.Show("Zaznacz jeden lub więcej dokumentów do eksportu za pomocą myszy i klawiatury", "Uwaga");
                return;
            }

            P88XMLDokumenty oDokumenty = new();
            List<P88XMLDokumenty.Dokument> lst = new();
            // Both bounds start at today, so the period always contains today: documents issued
            // two and five days ago give OkresOd five days ago and OkresDo today.
            DateTime dtOd = DateTime.Now.Date;
            DateTime dtDo = DateTime.Now.Date;
            
                
            foreach (DataGridViewRow item in dgMain.SelectedRows)
            {
                int IDDokMag = Convert.ToInt32(((DataRowView)item.DataBoundItem)["ID"]);
                DateTime dt1 = (DateTime)((DataRowView)item.DataBoundItem)["DataWystawienia"];
                if (dtOd > dt1)
                {
                    dtOd = dt1;
                }
                if (dtDo < dt1)
                {
                    dtDo = dt1;
                }
                // Each document is converted from its ID, in the order of SelectedRows.
                lst.Add(P88Obrot_HelpersClass.P88XML_DogMag2XML(IDDokMag));
            }
            oDokumenty.OkresOd = dtOd;
            oDokumenty.OkresDo = dtDo;
            oDokumenty.Dokumenty = lst;

            using (SaveFileDialog openFileDialog = new())
            {
                // Falls back to the desktop; this setting is only read here, never written back.
                string SciezkaDefault = frmSettings.GetSettingValue("XMLTransFldr", Environment.GetFolderPath(Environment.SpecialFolder.Desktop));
                openFileDialog.InitialDirectory = SciezkaDefault;
                openFileDialog.DefaultExt = "xml";
                // Plural y for several documents, number only for one: warehouse 1, code WZ and
                // single document 15 give Dokument_MAG1_KodWZ_Nr_15, while two documents give
                // Dokumenty_MAG1_KodWZ, before GetSafeFileName.
                openFileDialog.FileName = CommonInfo.GetSafeFileName(String.Format("Dokument{0}_MAG{1}_Kod{2}{3}", (lst.Count > 1) ? "y" : string.Empty, nrMag, kodDok, lst.Count == 1 ? "_Nr_" +  lst[0].NrDokumentu : string.Empty));
                
                if (openFileDialog.ShowDialog() == DialogResult.OK)
                {
                    try
                    { 
                        using (StreamWriter writer = new StreamWriter(openFileDialog.FileName))
                        {
                            var ns = new XmlSerializerNamespaces();
                            // The set maps only the empty prefix to the empty namespace and is
                            // handed to the serializer with the writer.
                            ns.Add(string.Empty, string.Empty);
                            XmlSerializer<P88XMLDokumenty> ser = new XmlSerializer<P88XMLDokumenty>();
                            ser.Serialize(writer, oDokumenty, ns);
                            writer.Flush();
                        }
                        // The using block has closed the file by the time this returns.
                        return;
                    }
                    catch(Exception ex1)
                    {
                        // Failures while creating or writing the file surface here as a message.
                        MessageBox.Show("Błąd: " + ex1.Message);
                        return;
                    }
                }
            }
            
        }

        private void btnExport_MouseEnter(object? sender, EventArgs e)
        {
            // Opens the export menu on hover without a click.
            this.btnExport.ShowDropDown();
        }

        private void dgMain_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void btnExport_ParametrEDI_Click(object? sender, EventArgs e)
        {
            // A current document is required because its IDODbiorcy is what the dialog receives.
            if (bs.Current is null)
            {
                MessageBox.Show("Parametr można ustawić, jeżeli jest dokument wystawiony na klienta", "Uwaga");
                return;
            }

            // The dialog resolves the receiving customer of the current document to its payer, the
            // customer whose EDI settings the export reads.
            using(F_Klient_EDIParam frm = new F_Klient_EDIParam(Convert.ToInt32(((DataRowView)bs.Current)["IDODbiorcy"])))
            {
                frm.ShowDialog();
            }


        }

        private void cmsdgMain_PokazZalObrazy_Click(object sender, EventArgs e)
        {
            if (dgMain.CurrentRow != null)
            {
                // An empty image-database name shows a notice through SplashInfoThread.DoWork on
                // its own thread, with the text as its argument, and the viewer is not opened.
                if (ObrotParams.docImgDB.Equals(string.Empty))
                {
                    new Thread(SplashInfoThread.DoWork).Start("Brak zdefiniowanej bazy dla przechowywania obrazów / PDF");
                    return;
                }

                DataRowView row = (DataRowView)dgMain.CurrentRow.DataBoundItem;
                // Opens the viewer modally for the current row's ID, with document kind DokMag and
                // all rights.
                using (F_PodgladDok frm = new F_PodgladDok(ObrotParams.docImgDB, (int)row["ID"], "DokMag", F_PodgladDok.OperRights.All))
                {
                    frm.ShowDialog();
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Components are released only on an explicit dispose, when disposing is true.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
