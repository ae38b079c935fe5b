/*
 * Event handlers for a register form whose grid dgMain is bound through bs. They cover three ways
 * of starting an entry from a KSeF invoice XML (a local file, a declarations list, and a KSeF list
 * backed by a cached table), posting payments, viewing KSeF XML and visualizations, handing rows
 * to other users, and grid formatting. Each KSeF handler fills fakturaKSEFPath and the parsed
 * fakturaKSEF, and where known _ID_Deklaracji and _NrKSEF, before it sets simpleForm and calls
 * AddEdit(true, true). The payment, export-flag and hand-over actions finish with LoadData,
 * passing either a row ID or -1. Combo-box handlers reload only while their control has focus.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using FRPrintingForm;
using ObroNo;
using gnCommonControls;
using lanroVio;
using KSEF20;

namespace TorsaTec
{
    public partial class F_RejestrVATkp : Form
    {
        /// <summary>
        /// Starts an entry from an XML file picked on disk. The file is accepted only when the
        /// invoice's Podmiot2 NIP matches the company VAT ID.
        /// </summary>
        private void btnAdd_DodajIZalozDziennikKSEF_Click(object sender, EventArgs e)
        {
            // When the form is not already in simplified mode, the user setting
            // RejestrVAT/UproszczoneOkno is stored as 1 before the file dialog opens.
            if (!simpleForm)
            {
                frmSettings.SetUsersVarsInt(CommonInfo.ModuleName, CommonInfo.UserName, "RejestrVAT", "UproszczoneOkno", CommonInfo.ConnectionString, 1);
            }
            using (OpenFileDialog ofd = new OpenFileDialog())
            {
                // The path is cleared first, so a cancelled dialog, a parse failure or a NIP
                // mismatch leaves fakturaKSEFPath empty.
                fakturaKSEFPath = string.Empty;
                ofd.Title = "Wskaż plik XML faktury KSEF";
                ofd.Filter = "Pliki faktur KSEF (*.xml)|*.xml";
                ofd.Multiselect = false;
                if (ofd.ShowDialog() == DialogResult.OK)
                {
                    fakturaKSEF = TorsaTecCommonHelperClass.OpenKSEFXML(ofd.FileName);
                    // OpenKSEFXML returns null on a file it cannot use, and the handler then stops
                    // without a message of its own.
                    if (fakturaKSEF == null) return;

                    // The company VAT ID has everything matched by CommonRegex.NonDigit removed
                    // before the comparison, so formatting characters in the stored ID do not
                    // cause a mismatch with the bare NIP in the XML.
                    string w = CommonRegex.NonDigit.Replace(CommonInfo.CompanyVatID, "");
                    // A missing buyer NIP is compared as an empty string, so it fails against any
                    // non-empty company ID and produces the mismatch message.
                    if (!(fakturaKSEF.Podmiot2.DaneIdentyfikacyjne.NIP ?? string.Empty).Equals(w))
                    {
                        sellaVex.MsgBox.Show("Plik faktury KSEF przeznaczony dla innego podatnika VAT o numerze NIP " + (fakturaKSEF.Podmiot2.DaneIdentyfikacyjne.NIP ?? string.Empty));
                        return;
                    }

                    // The path is assigned only after the NIP check passes.
                    fakturaKSEFPath = ofd.FileName;

                    if (sellaVex.MsgBox.YesNo("Czy chcesz zobaczyć wizualizację faktury KSEF?", "Pytanie"))
                    {
                        // Any print form already open is closed first, so only one F_PrintFR
                        // instance holds the KSeF report at a time.
                        CommonInfo.FindFormOpen<FRPrintingForm.F_PrintFR>()?.Close();
                        FRPrintingForm.F_PrintFR print = new FRPrintingForm.F_PrintFR(FRPrintingForm.F_PrintFR.zest.KSeF)
                        {
                            ObjectType = typeof(List<Faktura_v3>),
                            ObjectToPrint = new List<Faktura_v3> { fakturaKSEF },
                            ReportFileName = "Faktura_v3",
                            MdiParent = this.MdiParent
                        };
                        // The form is shown, asked to load the report in Preview mode, and then
                        // closed in this order.
                        print.Show();
                        print.LoadReport(FRPrintingForm.F_PrintFR.TypWydruku.Preview);
                        print.Close();
                    }
                    // simpleForm is set before the call, so any read of it inside AddEdit sees
                    // true.
                    simpleForm = true;
                    AddEdit(true, true);
                }
            }
        }

        /// <summary>
        /// Starts an entry from an invoice chosen in F_ListaFakturKSeFDekl, which is opened for _JK
        /// and the current period text.
        /// </summary>
        private void btnAdd_DodajIZalozDziennikKSEFDekl_Click(object sender, EventArgs e)
        {
            using (F_ListaFakturKSeFDekl FormKSeF = new F_ListaFakturKSeFDekl(_JK, tscbOkresSpraw.Text, ""))
            if (FormKSeF.ShowDialog() == DialogResult.OK)
            {
                // An OK result with no file name is treated like a cancel, and no field is
                // changed.
                if (FormKSeF.CurFileName.Length == 0) return;

                // The path, declaration ID and KSeF number are assigned before the XML is parsed,
                // so they stay set even when parsing returns null.
                fakturaKSEFPath = FormKSeF.CurFileName;
                _ID_Deklaracji = FormKSeF.CurID;
                _NrKSEF = FormKSeF.NrKSEF;
                fakturaKSEF = TorsaTecCommonHelperClass.OpenKSEFXML(FormKSeF.CurFileName);
                if (fakturaKSEF == null) return;

                simpleForm = true;
                AddEdit(true, true);
            }
        }

        /// <summary>
        /// Starts an entry from one invoice chosen in the KSeF list. The XML content comes from the
        /// list's data table and is written to a temporary file.
        /// </summary>
        private void btnAdd_DodajIZalozDziennikKSEFGate_Click(object sender, EventArgs e)
        {
            string w = CommonRegex.NonDigit.Replace(CommonInfo.CompanyVatID, "");
            // The list is given the company internal ID with mode byte 3 when one exists.
            // Otherwise it gets the digits-only VAT ID with mode byte 1.
            using (F_ListaFakturKSeF f = new F_ListaFakturKSeF(_JK, CommonInfo.CompanyInternalID == string.Empty ? w : CommonInfo.CompanyInternalID, (byte)(CommonInfo.CompanyInternalID == string.Empty ? 1 : 3)))
            {
                f.SetSingleSelectMode();
                // The cached dtKSeF table is handed back to the list when present and taken back
                // after OK, so it survives between openings of the dialog.
                if (dtKSeF != null) f.KSeFDataTable = dtKSeF;
                if (f.ShowDialog() == DialogResult.OK)
                {
                    dtKSeF = f.KSeFDataTable;
                    DataTable odt = f.GetDataTable();
                    // Single-select mode is set above, and only the first row of the returned
                    // table is used.
                    if (odt.Rows.Count > 0)
                    {
                        // GetTempFileName creates an empty file with a unique name, and
                        // WriteAllText then overwrites it with the XML text.
                        string fn = Path.GetTempFileName();
                        try
                        {
                            File.WriteAllText(fn, (string)odt.Rows[0]["Zawartosc"]);
                            fakturaKSEFPath = fn;
                            fakturaKSEF = TorsaTecCommonHelperClass.OpenKSEFXML(fn);
                            if (fakturaKSEF == null) return;

                            _ID_Deklaracji = Convert.ToInt32(odt.Rows[0]["ID_Deklaracji"]);
                            _NrKSEF = odt.Rows[0]["KsefNumber"] as string ?? string.Empty;

                            // The matching row in the cached table gets the declaration ID and
                            // Istnieje = true, so the table handed to the list on its next opening
                            // already carries the link.
                            DataRow[] drs = dtKSeF.Select("KsefNumber = '" + _NrKSEF + "'");
                            if (drs.Length > 0)
                            {
                                drs[0]["ID_Deklaracji"] = _ID_Deklaracji;
                                drs[0]["Istnieje"] = true;
                            }

                            simpleForm = true;
                            AddEdit(true, true);
                        }
                        catch (Exception ex)
                        {
                            sellaVex.MsgBox.Show("Nie można utworzyć tymczasowego pliku faktury KSEF: " + ex.Message);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Hovering over the Add button opens its drop-down without a click.
        /// </summary>
        private void btnAdd_MouseEnter(object sender, EventArgs e)
        {
            btnAdd.ShowDropDown();
        }

        /// <summary>
        /// Both the button and its menu item call AddEdit with false, false. The KSeF handlers use
        /// true, true.
        /// </summary>
        private void btnEdit_Click(object sender, EventArgs e)
        {
            AddEdit(false, false);
        }

        private void btnEdit_Edit_Click(object sender, EventArgs e)
        {
            AddEdit(false, false);
        }

        private void btnEdit_MouseEnter(object sender, EventArgs e)
        {
            btnEdit.ShowDropDown();
        }

        private void btnEdit_Korespondencja_Click(object sender, EventArgs e)
        {
            EditKorP();
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void tbExportCSV_Click(object sender, EventArgs e)
        {
            CommonInfo.ExtractDatagridToCSV(dgMain, CommonInfo.CSVSeparator, false, true, false, false);
        }

        private void btnPrint_Click(object sender, EventArgs e) { }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            RefreshIt();
        }

        /// <summary>
        /// The focus check limits reloads to changes the user makes. A change of selected index
        /// made in code while the combo is not focused does not reload.
        /// </summary>
        private void tscbOkresSpraw_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (tscbOkresSpraw.Focused)
            {
                LoadData(-1, false);
            }
        }

        private void btnSaveColumnOrder_Click(object sender, EventArgs e)
        {
            // An empty result from DataGridSaveColumnOrder stores nothing, so the saved order is
            // kept.
            string w = CommonInfo.DataGridSaveColumnOrder(dgMain);
            if (w.Length > 0)
            {
                FormSettingStore.SetUsersVarsText(CommonInfo.ModuleName, CommonInfo.LoginName, "ColumnOrder", Name, CommonInfo.ConnectionString, w);
            }
        }

        private void btnSaveCOlumnOrder_Reset_Click(object sender, EventArgs e)
        {
            // Storing an empty string and applying an empty order together reset both the saved
            // setting and the current grid.
            FormSettingStore.SetUsersVarsText(CommonInfo.ModuleName, CommonInfo.LoginName, "ColumnOrder", Name, CommonInfo.ConnectionString, string.Empty);
            CommonInfo.DataGridSetColumnOrder(dgMain, string.Empty);
        }

        private void btnPrint_PokazWizGrafKSeF_Click(object sender, EventArgs e)
        {
            DrukujWizualizacjeKSeF();
        }

        /// <summary>
        /// Records a payment for the current row, or for several selected rows at once. The route
        /// depends on _kasaBank and the selection count.
        /// </summary>
        private void mnuPopUp_NaniesWplate_Click(object sender, EventArgs e)
        {
            if (dgMain.CurrentRow != null)
            {
                if (dgMain.SelectedRows.Count < 2)
                {
                    // Single-row path, taken when fewer than two rows are selected.
                    DataRowView drv = (DataRowView)dgMain.CurrentRow.DataBoundItem;
                    if (_kasaBank)
                    {
                        using (F_JK_BankiWlasne_RejSzcz_Add f = new F_JK_BankiWlasne_RejSzcz_Add(-1, -1, tscbOkresSpraw.Text))
                        {
                            // The outstanding amount is KwotaW when it is not null, otherwise
                            // Kwota, minus Zaplacono with null counted as zero. For example, Kwota
                            // 1000 and Zaplacono 400 give 600, and Zaplacono 1200 gives -200.
                            decimal d0 = (drv["KwotaW"] == DBNull.Value ? Convert.ToDecimal(drv["Kwota"]) : Convert.ToDecimal(drv["KwotaW"])) - (drv["Zaplacono"] == DBNull.Value ? decimal.Zero : Convert.ToDecimal(drv["Zaplacono"]));
                            // A negative balance forces direction Przychod and a zero or positive
                            // one forces Rozchod. The amount passed on is the absolute value, so
                            // -200 becomes 200 in the Przychod direction.
                            if (d0 < 0) f.WymusKierunek = KierunekDok.Przychod; else f.WymusKierunek = KierunekDok.Rozchod;
                            f.TypRejestruDok = TypRejestru.Przychodowy;
                            f.SetIDOdbiorcy = Convert.ToInt32(drv["Kontrahent"]);
                            f.SetDataDok = (DateTime)drv["DataDok"];
                            f.SetNrDokum = Convert.ToString(drv["Dokument"]);
                            f.SetIDRejestr = Convert.ToInt32(drv["IDRejestrVAT"]);
                            f.SetKwota = Math.Abs(d0);
                            if (f.ShowDialog() == DialogResult.OK)
                            {
                                LoadData(Convert.ToInt32(drv["ID"]), true);
                            }
                        }
                    }
                    else
                    {
                        // Without the cash/bank module, the row's own payment entry form is opened
                        // for its ID.
                        using (F_RejestrVATkpWplaty_Add f = new F_RejestrVATkpWplaty_Add(Convert.ToInt32(drv["ID"]), -1, tscbOkresSpraw.Text))
                        {
                            if (f.ShowDialog() == DialogResult.OK)
                            {
                                LoadData(Convert.ToInt32(drv["ID"]), true);
                            }
                        }
                    }
                }
                else
                {
                    // The cash/bank entry form handles one row at a time, so a multi-row selection
                    // is refused here.
                    if (_kasaBank && dgMain.SelectedRows.Count > 0)
                    {
                        MessageBox.Show("Przy współpracy z modułem kasa/bank jednocześnie można nanieść zapłatę na jedną pozycję");
                        return;
                    }

                    if (MessageBox.Show("Zaznaczyłeś więcej pozycji, czy chcesz wszystkim nanieść wpłatę w wysokości kwoty faktury?", "Uwaga", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        using (F_WplatyTermin f = new F_WplatyTermin())
                        {
                            // The template takes the register row ID, the amount, the date as
                            // yyyyMMdd, the payment method and the login. The last two have single
                            // quotes doubled before they are inserted.
                            const string query = @"INSERT INTO tblRejestrVATWplaty
                                            (ID_RejestrVAT, Kwota, DataWplaty, SposobZaplaty, Aktualizacja, Uzytkownik)
                                            VaLUES
                                            ({0}, {1}, '{2}', '{3}', GETDATE(), '{4}')";
                            if (f.ShowDialog() == DialogResult.OK)
                            {
                                // One progress step is counted per selected row.
                                F_ProgressForm pgf = new F_ProgressForm();
                                pgf.MaxProgressValue = dgMain.SelectedRows.Count;
                                pgf.InfoMsg = "Przetwarzam płatności";
                                pgf.Show();

                                try
                                {
                                for (int i = 0; i < dgMain.SelectedRows.Count; i++)
                                {
                                    pgf.StepMsg = string.Format("Wpłata {0} z {1}", i + 1, dgMain.SelectedRows.Count);
                                    decimal d0;
                                    // Unlike the single-row path, this path picks the column from
                                    // the currency filter. A blank filter or the default currency
                                    // uses Kwota, and any other currency uses KwotaW.
                                    if (tscbWaluta.ComboBox.Text.Trim() == string.Empty || tscbWaluta.ComboBox.Text.Trim().Equals(domyslnaWaluta, StringComparison.CurrentCultureIgnoreCase))
                                    {
                                        d0 = (decimal)((DataRowView)dgMain.SelectedRows[i].DataBoundItem)["Kwota"];
                                    }
                                    else
                                    {
                                        d0 = (decimal)((DataRowView)dgMain.SelectedRows[i].DataBoundItem)["KwotaW"];
                                    }
                                    d0 -= ((DataRowView)dgMain.SelectedRows[i].DataBoundItem)["Zaplacono"] == DBNull.Value ? decimal.Zero : Convert.ToDecimal(((DataRowView)dgMain.SelectedRows[i].DataBoundItem)["Zaplacono"]);
                                    // Each row is paid its full remaining amount, formatted with
                                    // the invariant culture so the decimal separator is always a
                                    // dot. For example, 1234.5 becomes "1234.50".
                                    CommonInfo.ExecuteNonQuerySQL(string.Format(query, ((DataRowView)dgMain.SelectedRows[i].DataBoundItem)["ID"], d0.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture), f.CurrTerminZaplaty.ToString("yyyyMMdd"), Convert.ToString(f.CurrSposobZaplaty)?.Replace("'", "''"), CommonInfo.LoginName?.Replace("'", "''")));
                                }
                                }
                                finally
                                {
                                    // The progress form is closed even when an insert throws. The
                                    // exception still propagates, so the reload below is then
                                    // skipped.
                                    pgf.Close();
                                }
                                LoadData(-1, true);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Reuses an open payments form when one exists, reloading it and bringing it to the front.
        /// Otherwise a new one is created as an MDI child. In both cases the form is then filtered
        /// to the current row's counterparty and document number.
        /// </summary>
        private void mnuPopUp_PokazWplaty_Click(object sender, EventArgs e)
        {
            if (bs.Current == null) return;
            DataRowView drv = bs.Current as DataRowView;
            F_RejestrVATkpWplaty FWplaty = CommonInfo.FindFormOpen<F_RejestrVATkpWplaty>();
            if (FWplaty == null)
            {
                FWplaty = new F_RejestrVATkpWplaty();
                FWplaty.MdiParent = this.MdiParent;
                FWplaty.Show();
            }
            else
            {
                FWplaty.LoadData(-1);
                FWplaty.BringToFront();
            }
            FWplaty?.SetFilter(Convert.ToInt32(drv["Kontrahent"]), drv["Dokument"] as string ?? string.Empty);
        }

        private void mnuPopUp_PokazNalZob_Click(object sender, EventArgs e)
        {
            NalZob_Zobacz();
        }

        private void mnuPopUp_ZaznaczJakoWyeksp_Click(object sender, EventArgs e)
        {
            // The current row's ID is kept so LoadData can be given it after the selected rows are
            // updated.
            if (bs.Current == null) return;
            if (MessageBox.Show("Czy chcesz zmienić znacznik eksportu do FK dla zaznaczonych?", "Uwaga", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                int i = (int)((DataRowView)bs.Current)["ID"];
                for (int j = 0; j < dgMain.SelectedRows.Count; j++)
                {
                    // FK = ~FK flips the bit on each selected row rather than setting it. Rows
                    // with different flags each change to the opposite value, and running the
                    // action twice restores them.
                    CommonInfo.ExecuteNonQuerySQL("UPDATE tblRejestrVAT SET FK=~FK WHERE ID_RejestrP=" + ((int)((DataRowView)dgMain.SelectedRows[j].DataBoundItem)["ID"]));
                }
                LoadData(i, true);
            }
        }

        private void mnuPopUp_PokazWizualizacjeKSEF_Click(object sender, EventArgs e)
        {
            DrukujWizualizacjeKSeF();
        }

        /// <summary>
        /// Writes the stored KSeF XML of the current row to a GUID-named temporary file and opens
        /// it in F_XMLView, after closing any XML viewer already open.
        /// </summary>
        private void mnuPopUp_PokazKSEFXML_Click(object sender, EventArgs e)
        {
            if (bs.Current != null && ((DataRowView)bs.Current)["ID_Deklaracji"] != DBNull.Value)
            {
                string f = Path.Combine(Path.GetTempPath(), "FaKSEF_" + Guid.NewGuid().ToString() + ".xml");
                string dsql = string.Format("SELECT Zawartosc FROM tblDeklaracje WHERE ID={0}", ((DataRowView)bs.Current)["ID_Deklaracji"]);
                // A null or non-string Zawartosc becomes an empty string, which leads to the "no
                // XML data" message instead of an empty file.
                string odsql = CommonInfo.ReturnSingleValueFromSQL(dsql) as string ?? string.Empty;
                if (odsql != string.Empty)
                {
                    try
                    {
                        File.WriteAllText(f, odsql, System.Text.Encoding.UTF8);
                        CommonInfo.FindFormOpen<F_XMLView>()?.Close();
                        F_XMLView fx = new F_XMLView(f, false) { MdiParent = this.MdiParent };
                        fx.Show();
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("Błąd: " + ex.Message, "Błąd");
                    }
                }
                else
                {
                    sellaVex.MsgBox.Show("Brak danych XML faktury KSeF w bazie danych dla tej pozycji");
                }
            }
        }

        private void dgMain_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Payment due dates get a light pink background when Wymagalny is true, with null
            // treated as false. SelectionBackColor is set as well so the colour stays while the
            // row is selected.
            if (e.RowIndex >= 0 && e.ColumnIndex == dgcTerminZaplaty.Index && dgMain.Rows[e.RowIndex].DataBoundItem != null)
            {
                bool bw = false;
                if (((DataRowView)dgMain.Rows[e.RowIndex].DataBoundItem)["Wymagalny"] != DBNull.Value)
                {
                    bw = Convert.ToBoolean(((DataRowView)dgMain.Rows[e.RowIndex].DataBoundItem)["Wymagalny"]);
                }
                if (bw)
                {
                    e.CellStyle.BackColor = Color.LightPink;
                    e.CellStyle.SelectionBackColor = Color.LightPink;
                }
            }
            else if (e.RowIndex >= 0 && e.ColumnIndex == dgcPrzeterminowane.Index)
            {
                // Any positive overdue value is shown in tomato. Null values are skipped before
                // the conversion.
                if (e.Value != DBNull.Value && Convert.ToInt32(e.Value) > 0)
                {
                    e.CellStyle.BackColor = Color.Tomato;
                }
            }
            else if (e.RowIndex >= 0 && e.ColumnIndex == dgcPozostalo.Index)
            {
                // The remaining-amount column is always tinted, whatever its value.
                e.CellStyle.BackColor = Color.MintCream;
            }
        }

        private void dgMain_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            // Programmatic sort mode is reapplied after every data binding.
            CommonInfo.DataGridSetColSortProgrammaticMode(ref dgMain);
        }

        private void dgMain_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // The sorted column returned for the clicked header is stored as the SortedColumn
            // setting.
            frmSettings.SetSettingValue("SortedColumn", CommonInfo.DataGridGetSortedColumn(ref dgMain, e.ColumnIndex));
        }

        private void dgMain_SelectionChanged(object sender, EventArgs e)
        {
            // The KSeF preview is refreshed on every selection change, before the balance is
            // worked out.
            OdswiezPodgladKSeF();

            // A running sum appears only when more than one row is selected and cbPokaz is past
            // its first entry.
            if (dgMain.SelectedRows.Count > 1 && cbPokaz.SelectedIndex > 0)
            {
                lblSaldo.Visible = true;
                tbSaldo.Visible = true;
                decimal balance = decimal.Zero;
                for (int i = 0; i < dgMain.SelectedRows.Count; i++)
                {
                    if (dgMain.SelectedRows[i].DataBoundItem != null)
                    {
                        DataRowView drv = (DataRowView)dgMain.SelectedRows[i].DataBoundItem;
                        // Pozostalo is cast straight to decimal. For example, rows of 150.00 and
                        // 49.50 show 199.50, using N2 formatting in the current culture.
                        balance += (decimal)drv["Pozostalo"];
                    }
                }
                tbSaldo.Text = balance.ToString("N2");
            }
            else
            {
                lblSaldo.Visible = false;
                tbSaldo.Visible = false;
            }
        }

        /// <summary>
        /// Shows the current row's KSeF invoice in ucSzczegoly. _idPodgladuKSeF caches the
        /// declaration already displayed, so moving within rows of the same declaration skips the
        /// query.
        /// </summary>
        private void OdswiezPodgladKSeF()
        {
            DataRowView drv = dgMain.CurrentRow?.DataBoundItem as DataRowView;
            // The preview is cleared when there is no row, when the bound table has no
            // ID_Deklaracji column, or when the value is null.
            if (drv == null ||
                !drv.Row.Table.Columns.Contains("ID_Deklaracji") ||
                drv["ID_Deklaracji"] == DBNull.Value)
            {
                _idPodgladuKSeF = null;
                ucSzczegoly.Clear();
                return;
            }

            int deklId = Convert.ToInt32(drv["ID_Deklaracji"]);
            if (_idPodgladuKSeF == deklId) return;

            // The cache is reset before loading and set only after LoadInvoice returns. If loading
            // throws, the next selection change tries again.
            _idPodgladuKSeF = null;
            ucSzczegoly.Clear();

            // The `as string` cast passes null to LoadInvoice when the stored content is missing
            // or not a string.
            string xml = CommonInfo.ReturnSingleValueFromSQL($"SELECT Zawartosc FROM tblDeklaracje WHERE ID={deklId}") as string;
            ucSzczegoly.LoadInvoice(xml);
            _idPodgladuKSeF = deklId;
        }

        private void mnuPopUp_WyeksportujPrzelewTradycyjny_Click(object sender, EventArgs e)
        {
            AddSelectedToBankTransfer(false);
        }

        private void mnuPopUp_WyeksportujPrzelewPP_Click(object sender, EventArgs e)
        {
            AddSelectedToBankTransfer(true);
        }

        /// <summary>
        /// Text that does not match any list entry is cleared. A blank currency is then treated
        /// like the default currency by the payment code above.
        /// </summary>
        private void tscbWaluta_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (tscbWaluta.ComboBox.SelectedIndex == -1)
            {
                tscbWaluta.ComboBox.Text = string.Empty;
            }
        }

        /// <summary>
        /// Pressing Enter in the currency combo reloads even without a change of selection.
        /// </summary>
        private void tscbWaluta_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                LoadData(-1, false);
            }
        }

        private void tscbWaluta_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (tscbWaluta.Focused) LoadData(-1, false);
        }

        private void cbPokaz_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbPokaz.Focused) LoadData(-1, true);
        }

        /// <summary>
        /// Updates the context menu items for the current row each time the menu opens.
        /// </summary>
        private void mnuPopUp_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            DataRowView drv = (bs.Current as DataRowView);
            // Both transfer exports need kontoZ to be non-empty.
            mnuPopUp_WyeksportujPrzelewPP.Enabled = kontoZ != string.Empty;
            mnuPopUp_WyeksportujPrzelewTradycyjny.Enabled = kontoZ != string.Empty;
            mnuPopUp_PokazKSEFXML.Enabled = (drv != null && !(drv["ID_Deklaracji"] == DBNull.Value));
            // Visualization is allowed for a multi-row selection even when the current row has no
            // declaration. The XML view needs a declaration on the current row.
            mnuPopUp_PokazWizualizacjeKSEF.Enabled = dgMain.SelectedRows.Count > 1 || (drv != null && !(drv["ID_Deklaracji"] == DBNull.Value));
        }

        private void mnuPopUp_ZmienBank_Click(object sender, EventArgs e)
        {
            WyborBanku();
        }

        private void btnPrint_MouseHover(object sender, EventArgs e)
        {
            btnPrint.ShowDropDown();
        }

        private void btnPrint_RejZak_Click(object sender, EventArgs e)
        {
            PrintIt(PrintOpt.RejZak);
        }

        private void btnPrint_ObrKontr_Click(object sender, EventArgs e)
        {
            PrintIt(PrintOpt.ObrKontr);
        }

        private void btnPrint_PlatnosciWOkresie_Click(object sender, EventArgs e)
        {
            PrintIt(PrintOpt.ZestPlatTermin);
        }

        private void mnuPopUp_PokazZalaczoneObrazy_Click(object sender, EventArgs e)
        {
            if (dgMain.CurrentRow != null)
            {
                // Without an image database configured, a message is shown on a separate thread
                // and no viewer opens.
                if (imgDatabase.Equals(string.Empty))
                {
                    new System.Threading.Thread(lanroVio.SplashInfoThread.DoWork).Start("Brak zdefiniowanej bazy dla przechowywania obrazów / PDF");
                    return;
                }
                DataRowView drv = (DataRowView)dgMain.CurrentRow.DataBoundItem;
                // Attachments are looked up by the row ID under the "RejestrP" key, with all
                // operation rights.
                using (F_PodgladDok f = new F_PodgladDok(imgDatabase, (int)drv["ID"], "RejestrP", F_PodgladDok.OperRights.All))
                {
                    f.ShowDialog();
                }
            }
        }

        /// <summary>
        /// Hands the selected rows to a user chosen in F_UzytkownicySek, acting as the secretariat
        /// user mapped to the current login.
        /// </summary>
        private void mnuPopUp_Przekaz_Click(object sender, EventArgs e)
        {
            if (bs.Current != null)
            {
                int idx0 = (int)((DataRowView)bs.Current)["ID"];
                int idu = -1;
                // The result overwrites the form's dt field. The rows are ordered with default
                // mappings first, so row 0 is the default when one exists.
                dt = CommonInfo.OpenSQLDataTable($"select UZ.ID, Domyslny from tblRejestrUzytk2Login UL\r\nLEFT JOIN tblRejestrUzytk UZ ON UZ.ID = UL.ID_Uzytkownika\r\nWHERE ID_Dzialu IS NOT NULL AND UZ.JK = {CommonInfo.CurrentIDContext} AND LoginName = '{CommonInfo.LoginName?.Replace("'", "''")}' ORDER BY Domyslny DESC");
                if (dt.Rows.Count > 0)
                {
                    // A mapping is accepted only when it is the single match or when the first row
                    // is marked default. Several non-default matches leave idu at -1.
                    if (dt.Rows.Count == 1 || (bool)dt.Rows[0]["Domyslny"])
                    {
                        idu = (int)dt.Rows[0]["ID"];
                    }
                }
                if (idu == -1)
                {
                    System.Windows.Forms.MessageBox.Show("Nie masz przypisanego domyślnego użytkownika w sekretariacie (Menu Administracja->Słowniki->Użytkownicy - Mapuj na loginy programu");
                    return;
                }
                using (F_UzytkownicySek f = new F_UzytkownicySek())
                {
                    if (f.ShowDialog() == DialogResult.OK)
                    {
                        // Each selected row with a bound item is passed by its ID with the chosen
                        // target user and the mapped source user.
                        for (int i = 0; i < dgMain.SelectedRows.Count; i++)
                        {
                            if (dgMain.SelectedRows[i].DataBoundItem != null)
                            {
                                P88SekretariatHelperClass.Przekaz_Dokument((int)((DataRowView)dgMain.SelectedRows[i].DataBoundItem)["ID"], f.CurID, idu);
                            }
                        }
                        LoadData(idx0, true);
                    }
                }
            }
        }

        private void mnuPopUp_Historia_Click(object sender, EventArgs e)
        {
            if (bs.Current != null)
            {
                int idx0 = (int)((DataRowView)bs.Current)["ID"];
                // The caption joins PozDz and DataPrz, with the date in the current culture's
                // short format.
                string caption = "Pozycja dziennika " + ((int)((DataRowView)bs.Current)["PozDz"]).ToString() + " z dnia " + ((DateTime)((DataRowView)bs.Current)["DataPrz"]).ToString("d");
                using (F_HistoriaObiegu f = new F_HistoriaObiegu(idx0, caption))
                {
                    f.ShowDialog();
                }
            }
        }

        private void btnSaveColumnOrder_ButtonClick(object sender, EventArgs e) { }
        private void btnEdit_ButtonClick(object sender, EventArgs e) { }
        private void mnuPopUp_StworzPZ_Click(object sender, EventArgs e) { }
        private void ucSzczegoly_Load(object sender, EventArgs e) { }

        /// <summary>
        /// Disposes the designer components container only on an explicit dispose, then defers to
        /// the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
