/*
 * Edits one VAT register entry: a header row shown through bound controls, plus its detail lines
 * from tblRejestrVATSzcz in a grid. The Load handler opens the lookup lists, loads the header and
 * binds every control to bs. SaveHdrData writes the header first. On the first save of a new entry
 * it also takes the new ID and writes the payment row, any pending VAT lines and the XML link.
 * Only after a successful header save is panSzcz enabled, which unlocks the detail add, edit and
 * delete paths. Shared state is _ID, _addNew, drv and the bsDetail/dtDetail/daDetail trio that
 * LoadDetailData rebuilds on every refresh.
 */
using System;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using Microsoft.Data.SqlClient;
using lanroVio;
using sellaVex;
using System.Globalization;
using FRPrintingForm;
using System.Data.Common;

namespace TorsaTec
{
    public partial class F_RejestrVATkp_AddFull : Form
    {

        /// <summary>
        /// Rebuilds the detail table, adapter and binding source from scratch, so earlier bindings
        /// to the old bsDetail are replaced at the end. IDPoz only chooses which row becomes
        /// current; -1 leaves the first row current.
        /// </summary>
        private void LoadDetailData(int IDPoz)
        {
            // ret becomes true only after Fill succeeds, so a failed query leaves bsDetail without
            // a data source instead of bound to a half-filled table.
            bool ret = false;
            dtDetail = new System.Data.DataTable();
            bsDetail = new BindingSource();
            // When the connection is not open, nothing is queried and the grid and navigator are
            // bound to an empty source, which still zeroes the totals below.
            if (CommonInfo.Conn.State == ConnectionState.Open)
            {
                try
                {
                    SqlCommand cmdDetail = new SqlCommand($"SELECT * FROM tblRejestrVATSzcz WHERE ID_RejestrVAT='{_ID}'", CommonInfo.Conn);
                    daDetail = new SqlDataAdapter(cmdDetail);
                    // AddWithKey loads the primary key into dtDetail, which bsDetail.Find needs to
                    // look rows up by ID.
                    daDetail.MissingSchemaAction = MissingSchemaAction.AddWithKey;
                    // The delete command binds @ID to each deleted row's ID column, so rows
                    // removed from bsDetail are sent as DELETE statements when daDetail.Update
                    // runs in SaveData.
                    SqlCommand delCommDetail = new SqlCommand("DELETE FROM tblRejestrVATSzcz WHERE ID=@ID", da.SelectCommand.Connection);
                    daDetail.DeleteCommand = delCommDetail;
                    string delParName = "ID";
                    delCommDetail.Parameters.Add(new SqlParameter("@" + delParName, SqlDbType.Int));
                    delCommDetail.Parameters["@" + delParName].SourceVersion = DataRowVersion.Current;
                    delCommDetail.Parameters["@" + delParName].SourceColumn = delParName;
                    daDetail.Fill(dtDetail);
                    ret = true;
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
                if (ret)
                {
                    bsDetail.DataSource = dtDetail;
                    if (IDPoz != -1)  // w stylu "close to metal"
                    { int to_pos = bsDetail.Find("ID", IDPoz); if (to_pos >= 0) bsDetail.Position = to_pos; }
                }
            }
            dgMain.DataSource = bsDetail;
            bindingNavi.BindingSource = bsDetail;
            // rozliczenie_doSumy accumulates net plus VAT over all lines, and kwota_bruttoSprz
            // accumulates VAT only. DBNull cells count as zero.
            decimal rozliczenie_doSumy = 0;
            decimal kwota_bruttoSprz = 0;
            for (int i = 0; i < bsDetail.Count; i++)
            {
                decimal vatTmp = (((DataRowView)bsDetail[i])["KwotaVAT"] == System.DBNull.Value ? 0 : Convert.ToDecimal(((DataRowView)bsDetail[i])["KwotaVAT"]));
                decimal kwotaTmp = (((DataRowView)bsDetail[i])["Kwota"] == System.DBNull.Value ? 0 : Convert.ToDecimal(((DataRowView)bsDetail[i])["Kwota"]));
                rozliczenie_doSumy += (vatTmp + kwotaTmp);
                kwota_bruttoSprz += vatTmp;
            }
            tbSumaRejVAT.Text = rozliczenie_doSumy.ToString("N2");
            tbKwotaVAT.Text = kwota_bruttoSprz.ToString("N2");
            // The header gross amount is compared with the detail total. For example, a header of
            // 123.00 and one line of 100.00 net plus 23.00 VAT hides lblNiezgodne, while a missing
            // line would show it.
            decimal brutto = (drv["Kwota"] == System.DBNull.Value ? 0 : (decimal)drv["Kwota"]);
            lblNiezgodne.Visible = brutto != rozliczenie_doSumy;
        }

        /// <summary>
        /// Returns true only when the header was written. Callers use that result to unlock the
        /// detail panel.
        /// </summary>
        public bool SaveHdrData()
        {
            // When the rights check with these arguments returns true, the save is refused with
            // false before any validation.
            if (CommonInfo.LoginHasAppsRights("R", true, false)) return false;
            if (ValidateChildren(ValidationConstraints.Enabled | ValidationConstraints.Visible))
            {
                // A KSeF marker above zero nulls the KSeF number column, and ReadValue then pulls
                // that cleared value back into the masked box so the control matches the row.
                if (Convert.ToByte(drv["OznKSeF"]) > 0)
                {
                    // numer ksef jest pomijany: wypelniany tylko, jesli faktura jest oznaczona jako z ksef
                    drv["NrKSEF"] = DBNull.Value;
                    mtbNrKSeF.DataBindings[0].ReadValue();
                }
                decimal wpl = tbZaplacono.TextAsDecimal();
                decimal wplVat = tbZaplVAT.TextAsDecimal();
                drv["PozDz"] = Wyszukaj_OstatniaPozDokP();
                if (drv["OkresDlaVAT"] != DBNull.Value)
                    drv["OkresDlaVAT"] = new DateTime(((DateTime)drv["OkresDlaVAT"]).Year, ((DateTime)drv["OkresDlaVAT"]).Month, 1);
                // EndEdit pushes pending control edits into the row before the adapter writes dt.
                // Without it, the last edited field could be lost.
                bs.EndEdit();
                da.Update(dt);

                bool needToUpdateDetails = false;
                // This block runs only on the first save of a new entry. The header's ID_RejestrP
                // is taken into _ID here, after da.Update. Clearing _addNew makes later saves skip
                // this block.
                if (_addNew)
                {
                    _ID = (int)drv["ID_RejestrP"];
                    _addNew = false;
                    needToUpdateDetails = true;
                    // A payment row is written only when a nonzero payment was typed. Amounts are
                    // rounded away from zero, so 10.005 is stored as 10.01.
                    if (wpl != 0 && _ID > 0)
                    {
                        string addCmd = @"INSERT INTO tblRejestrVatWplaty 
                                                        (ID_RejestrVAT, Kwota, KwotaVAT, DataWplaty, SposobZaplaty, Aktualizacja, Uzytkownik)
                                                        Values
                                                        (@ID_RejestrVAT, @Kwota, @KwotaVAT, @DataWplaty, @SposobZaplaty, GETDATE(), @Uzytkownik)";
                        ExecuteNonQueryWithParams(addCmd,
                                        new SqlParameter("@ID_RejestrVAT", SqlDbType.Int) { Value = (int)drv["ID_RejestrP"] },
                                        new SqlParameter("@Kwota", SqlDbType.Decimal) { Value = Math.Round(wpl, 2, MidpointRounding.AwayFromZero) },
                                        new SqlParameter("@KwotaVAT", SqlDbType.Decimal) { Value = Math.Round(wplVat, 2, MidpointRounding.AwayFromZero) },
                                        new SqlParameter("@DataWplaty", SqlDbType.DateTime) { Value = DateTime.Now.Date },
                                        new SqlParameter("@SposobZaplaty", SqlDbType.NVarChar) { Value = cbSposobyZaplat.Text ?? string.Empty },
                                        new SqlParameter("@Uzytkownik", SqlDbType.NVarChar) { Value = (object)CommonInfo.LoginName ?? string.Empty }
                            );
                    }
                }
                LoadData();
                if (needToUpdateDetails)
                {
                    // Pending VAT lines in _listaVAT become detail rows under the new _ID. Stawka
                    // is written only when it holds a string; otherwise an empty rate is stored.
                    if(_listaVAT != null && _listaVAT.Rows.Count > 0) {
                        //  aktualizacja pozycji VAT
                        for (int i =0; i < _listaVAT.Rows.Count; i++) {
                            DataRow r = _listaVAT.Rows[i];
                            string addCmd = @"INSERT INTO tblRejestrVATSzcz 
                                                        (ID_RejestrVAT, Kwota, KwotaVAT, VAT, Aktualizacja, Uzytkownik)
                                                        Values
                                                        (@ID_RejestrVAT, @Kwota, @KwotaVAT, @VAT, GETDATE(), @Uzytkownik)";
                            ExecuteNonQueryWithParams(addCmd,
                                            new SqlParameter("@ID_RejestrVAT", SqlDbType.Int) { Value = _ID },
                                            new SqlParameter("@Kwota", SqlDbType.Decimal) { Value = Math.Round(Convert.ToDecimal(r["KwotaNetto"]), 2, MidpointRounding.AwayFromZero) },
                                            new SqlParameter("@KwotaVAT", SqlDbType.Decimal) { Value = Math.Round(Convert.ToDecimal(r["KwotaVAT"]), 2, MidpointRounding.AwayFromZero) },
                                            new SqlParameter("@VAT", SqlDbType.NVarChar) { Value = r["Stawka"] is string s ? s : string.Empty },
                                            new SqlParameter("@Uzytkownik", SqlDbType.NVarChar) { Value = (object)CommonInfo.LoginName ?? string.Empty }
                                );
                        }
                        // Clearing the list stops a later pass from inserting the same lines
                        // again. The reload then shows them in the grid.
                        _listaVAT.Clear();
                        LoadDetailData(-1);
                    } else
                        AddEdit(true);
                }
                // after adding all the required stuff, save xml
                if (_ksefFileName != string.Empty)
                {
                    // An _ID_Deklaracji of -1 means the XML has not been stored yet. The stored
                    // record's ID returned here is then linked to this entry when it is positive.
                    if (_ID_Deklaracji == -1)  // save new, new invoice
                    { _ID_Deklaracji = TorsaTecCommonHelperClass.SaveXMLToDatabase(_ksefFileName, _JK, "K", "FA", 3, 1, _dataDokumentu.Value, _dataDokumentu.Value, false, true); }
                    // update previously saved, non initial invoice: add invoice ID to newly created "kontrola" reg. doc.
                    if (_ID_Deklaracji > 0)
                    {
                        CommonInfo.ExecuteNonQuerySQL($"update tblRejestrVAT SET ID_Deklaracji={_ID_Deklaracji} where ID_RejestrP={_ID}");
                    }
                }
                // odswiez dziennik w tle
                foreach (Form f in Application.OpenForms)
                {
                    if (f is F_RejestrVATkp)
                    {
                        ((F_RejestrVATkp)f).SetCurrency(cbWaluta.Text);
                        ((F_RejestrVATkp)f).LoadData(_ID, true);
                    }
                }
                return true;
            }
            else
            {
                StringBuilder wynik = new StringBuilder();
                // Gathers the texts set on errorProv across the form's controls into wynik for the
                // message.
                CommonInfo.ProcessControls4Errors(errorProv, this, ref wynik);
                MessageBox.Show("Nie wszystkie dane zostały prawidłowo wypełnione.\n" + wynik.ToString());
                return false;
            }
        }

        /// <summary>
        /// Persists detail deletions through daDetail and then reloads the grid from the database
        /// whether or not validation passed.
        /// </summary>
        public void SaveData()
        {
            if (CommonInfo.LoginHasAppsRights("R", true, false)) return;
            if (Validate())
            {
                bsDetail.EndEdit();
                daDetail.Update(dtDetail);
            }
            LoadDetailData(-1);
        }

        private void AddEdit(bool addNew)
        {
            // calc rest to sum from details
            decimal sum = 0;
            // Sums net plus VAT over the existing lines. The dialog receives what is left of the
            // header gross, for example 246.00 minus 100.00 plus 23.00 gives 123.00.
            for (int i = 0; i < bsDetail.Count; i++)
            {
                decimal vatTmp = (((DataRowView)bsDetail[i])["KwotaVAT"] == System.DBNull.Value ? 0 : Convert.ToDecimal(((DataRowView)bsDetail[i])["KwotaVAT"]));
                decimal kwotaTmp = (((DataRowView)bsDetail[i])["Kwota"] == System.DBNull.Value ? 0 : Convert.ToDecimal(((DataRowView)bsDetail[i])["Kwota"]));
                sum += (vatTmp + kwotaTmp);
            }
            // end calc
            decimal brutto = (drv["Kwota"] == System.DBNull.Value ? 0 : (decimal)drv["Kwota"]);
            // The sum is computed before these early returns, but it is used only when the dialog
            // opens.
            if (CommonInfo.LoginHasAppsRights("R", true, false)) return;
            // A disabled detail panel means the header has not been saved yet, so there is no _ID
            // to attach lines to.
            if (!panSzcz.Enabled) return;
            int id = -1;
            DataRowView rowDet = (DataRowView)bsDetail.Current;
            // For editing, the current grid row supplies the line ID. With no current row, nothing
            // opens. For adding, id stays -1.
            if (!addNew)
            {
                if (rowDet == null) return;
                id = (int)rowDet["ID"];
            }
            // docType selection
            short typDok = -1;
            // typDok stays -1 when no document type is selected or its TypR is DBNull.
            if (cbTypDok.SelectedItem != null)
                if (((DataRowView)cbTypDok.SelectedItem)["TypR"] != System.DBNull.Value)
                    typDok = Convert.ToInt16(((DataRowView)cbTypDok.SelectedItem)["TypR"]);
            using (F_RejestrVATkp_AddSzcz F = new F_RejestrVATkp_AddSzcz(_ID, id, typDok, (brutto - sum)))
            {
                if (F.ShowDialog() == DialogResult.OK)
                {
                    // After OK, the details are reloaded and the grid is positioned on the line
                    // the dialog reports in CurrID.
                    LoadDetailData(F.CurrID);
                }
            }
        }

        private void DeleteIt()
        {
            if (CommonInfo.LoginHasAppsRights("R", true, false)) return;
            if (!panSzcz.Enabled) return;
            if (MsgBox.YesNo("Czy na pewno chcesz usunąć tą pozycję?", "Uwaga!!!"))
            {
                // RemoveCurrent deletes the row in dtDetail, and SaveData sends it through the
                // adapter's DeleteCommand and reloads.
                bsDetail.RemoveCurrent();
                SaveData();
            }
        }

        private void PrintIt()
        {
            if (!panSzcz.Enabled) return;
            // Closes an already open F_PrintFR form, if there is one.
            var existing = CommonInfo.FindFormOpen<F_PrintFR>();
            existing?.Close();
        }

        private void CalculateRest()
        {
            decimal kwota_faktury = 0;
            // A nonzero foreign-currency amount takes precedence over the base amount. For
            // example, KwotaW 0, Kwota 500.00 and paid 200.00 give 300.00.
            if(tbKwotaFakturyWaluta.TextAsDecimal() != 0) {
                kwota_faktury = tbKwotaFakturyWaluta.TextAsDecimal();
            } else
                kwota_faktury = tbKwotaFaktury.TextAsDecimal();
            decimal zaplacone = tbZaplacono.Text
                                    .ParseOrDefault<decimal>();
            // "0.00" gives no group separators, unlike the "N2" format used for the totals.
            tbPozostalo.Text = (kwota_faktury - zaplacone).ToString("0.00");
        }

        private void CalculateValueInCurCurrency()
        {
            decimal kwota_fakturySprzWaluta = tbKwotaFakturyWaluta.TextAsDecimal();
            decimal kur_przelicznikaWaluty = 0;
            // The rate comes from the Kurs column of the selected rate row and stays 0 when none
            // is selected.
            if (cbKurs.SelectedItem != null)
                kur_przelicznikaWaluty = (decimal)((DataRowView)cbKurs.SelectedItem)["Kurs"];
            // A zero product, from either no rate or no amount, leaves Kwota untouched. Otherwise
            // 100.00 at 4.3215 sets 432.15 in both the text box and the row. Math.Round here uses
            // the default to-even midpoint rule, unlike the away-from-zero rounding used in
            // SaveHdrData.
            if(kwota_fakturySprzWaluta * kur_przelicznikaWaluty != 0) {
                tbKwotaFaktury.Text = Math.Round(kwota_fakturySprzWaluta * kur_przelicznikaWaluty, 2).ToString("N2");
                drv["Kwota"] = Math.Round(kwota_fakturySprzWaluta * kur_przelicznikaWaluty, 2);
            }
        }

        private void AddSposobyZaplat()
        {
            using (F_SposobyZaplat_Add F = new F_SposobyZaplat_Add(string.Empty))
            {
                if (F.ShowDialog() == DialogResult.OK)
                {
                    // The list is reloaded before the new name is assigned, so the combo's
                    // SelectedValue binding can find it. ResetCurrentItem then refreshes the bound
                    // controls.
                    OpenSposobyZaplaty();
                    drv["SposobZaplaty"] = F.CurrNazwa;
                    bs.ResetCurrentItem();
                }
            }
        }

        private void AddKonto()
        {
            // A bank account can be added only once a counterparty ID is set. Its UID is read from
            // tblKlienci to open the account dialog.
            if (_IDOdbiorcy !=-1)
                using (F_Klienci_Banki_Add F = new F_Klienci_Banki_Add((string)lanroVio.CommonInfo.ReturnSingleValueFromSQL($"SELECT UID FROM tblKlienci WHERE IDODbiorcy={_IDOdbiorcy}"), -1))
                {
                    if (F.ShowDialog() == DialogResult.OK)
                    {
                        // The bank list is reloaded before the new ID is assigned to both the row
                        // and the combo, so the selection resolves.
                        OpenBanki();
                        drv["ID_tslBanki"] = F.CurrID;
                        cbKonto.SelectedValue = F.CurrID;
                        bs.ResetCurrentItem();
                    }
                }
            else
                MessageBox.Show("Nie wybrano dokumentu związanego z kontrahentem");
        }

        private void SetKlientInfo(int IDKlienta, bool withPaymentInfo)
        {
            // 255 and today are the defaults when the client has no stored status. 255 falls into
            // UstawStatusVAT's default case, which shows the "not verified" text.
            byte vatStatus = 255;
            DateTime vatValidationDate = DateTime.Now.Date;
            // OUTER APPLY attaches only the newest Typ 0 status row per client by DataSpr. A
            // client without one still returns a row, with DataSpr and Stan as DBNull.
            DataTable dtSpr = lanroVio.CommonInfo.OpenSQLDataTable(
                string.Format(@"select KL.Nazwa_Firmy, KL.Ulica, KL.Miasto, KL.Kod_Pocztowy, KL.SposobZaplaty, KL.IloscDniDoZaplaty, TAB.DataSpr, TAB.Stan from tblKlienci KL
  OUTER APPLY
    (
        SELECT TOP 1 * FROM tblKlienciStatusVAT WHERE IDOdbiorcy = KL.IDODbiorcy AND Typ =0
        ORDER BY DataSpr DESC
    ) TAB WHERE KL.IDOdbiorcy={0}", IDKlienta), false, null);
            if (dtSpr.Rows.Count > 0)
            {
                 lblKlientInfo.Text = dtSpr.Rows[0]["Nazwa_Firmy"] as string ?? string.Empty;
                drv["Nazwa"] = dtSpr.Rows[0]["Nazwa_Firmy"];
                drv["Ulica"] = dtSpr.Rows[0]["Ulica"];
                drv["Kod_Pocztowy"] = dtSpr.Rows[0]["Kod_Pocztowy"];
                drv["Miasto"] = dtSpr.Rows[0]["Miasto"];
                if (withPaymentInfo)
                {
                    drv["SposobZaplaty"] = dtSpr.Rows[0]["SposobZaplaty"];
                    // The payment term is the document date plus the client's day count, for
                    // example 14 days later. It equals the document date when the count is DBNull.
                    drv["TerminZaplaty"] = dtSpr.Rows[0]["IloscDniDoZaplaty"] == DBNull.Value ? ((DateTime)dtpDataDok.Value).Date : ((DateTime)dtpDataDok.Value).AddDays(Convert.ToInt32(dtSpr.Rows[0]["IloscDNiDoZaplaty"]));
                }
                if (dtSpr.Rows[0]["Stan"] != DBNull.Value)
                {
                    vatStatus = Convert.ToByte(dtSpr.Rows[0]["Stan"]);  
                }
                if(dtSpr.Rows[0]["DataSpr"] != DBNull.Value)
                {
                    vatValidationDate = Convert.ToDateTime(dtSpr.Rows[0]["DataSpr"]);
                }
            }
            // Runs even when the client was not found, so the status display is reset to the
            // default in that case.
            UstawStatusVAT(vatValidationDate, vatStatus);
        }

        private void WyliczDniZaplaty()
        {
            if (dtpDataDok.Value != null && dtpTermin.Value != null)
                tbDniZapl.Text = ((DateTime)dtpTermin.Value - (DateTime)dtpDataDok.Value).TotalDays.ToString();
            else
                tbDniZapl.Text = "0";
        }

        private void SprawdzDokument()
        {
            if(tbKlient.Text.Length > 0)
            {
                // ({2}=-1 OR ID<>{2}) counts every match for a new entry but excludes the entry
                // itself when editing. Apostrophes in the client and document text are doubled for
                // the SQL literal.
                string inqFmt = "select COUNT(*) from tblRejestrP WHERE JK={0} AND RokObr='{1}' AND ({2}=-1 OR ID<>{2}) AND Kontrahent='{3}' and Dokument='{4}'";
                if (((int)CommonInfo.ReturnSingleValueFromSQL(string.Format(inqFmt, _JK, _rokObr, _ID, tbKlient.Text.Replace("'", "''"), tbDokument.Text.Replace("'", "''")))) > 0)
                {
                    // When the document box has focus, a blocking message is shown. Otherwise a
                    // tooltip under the box is shown instead.
                    if (tbDokument.Focused)
                        MessageBox.Show("Dokument o tym numerze just istnieje w tym roku obrotowym dla tego klienta, sprawdź, czy na pewno go powielić", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    else
                    {
                        toolTip.Show(String.Empty, tbDokument, 0, 0);
                        toolTip.Show("Taki dokument już istnieje dla tego kontrahenta", tbDokument, tbDokument.Width / 2, tbDokument.Height);
                    }
                }
            }
        }

        private static void ZapiszStatusVAT(int IDKlienta, byte typStatusu, byte stan, DateTime vatValidationDate, string refID)
        {
            // The status row is inserted only when the client exists. Otherwise the statement does
            // nothing.
            string updateCommand = @"IF (EXISTS(SELECT IDODbiorcy FROM tblKlienci WHERE IDOdbiorcy=@IDOdbiorcy))
                                            insert into tblKlienciStatusVAT(IDODbiorcy, Typ, DataSpr, Stan, RefID, Aktualizacja, Uzytkownik)
                                            VALUES
                                            (@IDOdbiorcy, @Typ, @DataSpr, @Stan, @RefID, GETDATE(), @Uzytkownik)";
            ExecuteNonQueryWithParams(updateCommand,
                new SqlParameter("@IDOdbiorcy", SqlDbType.Int) { Value = IDKlienta },
                new SqlParameter("@Typ", SqlDbType.TinyInt) { Value = typStatusu },
                new SqlParameter("@DataSpr", SqlDbType.DateTime) { Value = vatValidationDate.Date },
                new SqlParameter("@Stan", SqlDbType.TinyInt) { Value = stan },
                new SqlParameter("@RefID", SqlDbType.NVarChar) { Value = refID == string.Empty ? DBNull.Value : (object)(refID ?? string.Empty) },
                new SqlParameter("@Uzytkownik", SqlDbType.NVarChar) { Value = (object)CommonInfo.LoginName ?? string.Empty });
        }

        /// <summary>
        /// Runs on the shared CommonInfo.Conn, which must already be open. Each caller builds new
        /// SqlParameter objects, because a parameter can belong to only one command's collection.
        /// </summary>
        private static void ExecuteNonQueryWithParams(string sql, params SqlParameter[] parameters)
        {
            using (SqlCommand cmd = new SqlCommand(sql, CommonInfo.Conn))
            {
                cmd.Parameters.AddRange(parameters);
                cmd.ExecuteNonQuery();
            }
        }

        private void UstawStatusVAT(DateTime dataStanu, byte stan)
        {
            // Stan values 0, 1 and 2 map to images 0 to 2 with a dated text. Any other value,
            // including the 255 default, uses image 3 and no date, so imgListVATSts must hold at
            // least four images.
            switch (stan)
            {
                case 0:
                    imgVATStatus.Image = imgListVATSts.Images[0];
                    lblStatusVAT.Text = string.Format("VAT nieaktywny na dzień {0:dd-MM-yyyy}", dataStanu);
                    break;
                case 1:
                    imgVATStatus.Image = imgListVATSts.Images[1];
                    lblStatusVAT.Text = string.Format("VAT aktywny na dzień {0:dd-MM-yyyy}", dataStanu);
                    break;
                case 2:
                    imgVATStatus.Image = imgListVATSts.Images[2];
                    lblStatusVAT.Text = string.Format("VAT aktywny zwolniony na dzień {0:dd-MM-yyyy}", dataStanu);
                    break;
                default:
                    imgVATStatus.Image = imgListVATSts.Images[3];
                    lblStatusVAT.Text = "VAT niezweryfikowany";
                    break;
            }
        }

        private void btnExitForm_Click(object sender, EventArgs e)
        {
                this.Close();
        }

        private void btnSaveHdrData_Click(object sender, EventArgs e)
        {
            if (SaveHdrData())
            {
                // The detail panel is unlocked only after a successful header save. AddEdit,
                // DeleteIt and PrintIt check that flag.
                panSzcz.Enabled = true;
                dgMain.Focus();
            }
        }

        private void tbKwotaFaktury_TextChanged(object sender, EventArgs e)
        {
            CalculateRest();
        }

        private void tbZaplacono_TextChanged(object sender, EventArgs e)
        {
            CalculateRest();
        }


        private void F_RejestrVATkp_AddFull_Load(object sender, EventArgs e)
        {
            // The lookup lists are filled before LoadData and the bindings, so the SelectedValue
            // bindings can resolve their values on first display.
            DataTable dtOz = CommonInfo.OpenSQLDataTable("SELECT * FROM  [dbo].[Fn_OznKSeF]() ORDER BY ID", false, null);
            cbOznKSeF.DisplayMember = "Symbol";
            cbOznKSeF.ValueMember = "ID";
            cbOznKSeF.DataSource = dtOz;
            OpenSposobyZaplaty();
            OpenBanki();
            OpenWaluty();
            OpenTypyDok();
            LoadData();
            cbTypDok.DataBindings.Add("SelectedValue", bs, "ID_TypDok", true, DataSourceUpdateMode.OnPropertyChanged);
            tbDokument.DataBindings.Add("Text", bs, "Dokument", true, DataSourceUpdateMode.OnPropertyChanged);
            // Text limits follow the column lengths from the loaded schema, so dt must exist at
            // this point.
            tbDokument.MaxLength = dt.Columns["Dokument"].MaxLength;
            cbOznKSeF.DataBindings.Add("SelectedValue", bs, "OznKSeF", true, DataSourceUpdateMode.OnPropertyChanged);
            mtbNrKSeF.DataBindings.Add("Text", bs, "NrKSeF", true, DataSourceUpdateMode.OnPropertyChanged, string.Empty);
            dtpDataDok.DataBindings.Add("Value", bs, "DataDok");
            dtpDataPrz.DataBindings.Add("Value", bs, "DataPrz");
            tbKlient.DataBindings.Add("Text", bs, "Kontrahent", true, DataSourceUpdateMode.OnPropertyChanged, string.Empty);
            tbKlient.MaxLength = 10;
            cbSposobyZaplat.DataBindings.Add("SelectedValue", bs, "SposobZaplaty", true, DataSourceUpdateMode.OnPropertyChanged);
            cbKonto.DataBindings.Add("SelectedValue", bs, "ID_tslBanki", true, DataSourceUpdateMode.OnPropertyChanged);
            dtpTermin.DataBindings.Add("Value", bs, "TerminZaplaty");
            tbKwotaFaktury.DataBindings.Add("Text", bs, "Kwota", true, DataSourceUpdateMode.OnPropertyChanged, null, "0.00");
            tbKwotaFakturyWaluta.DataBindings.Add("Text", bs, "KwotaW", true, DataSourceUpdateMode.OnPropertyChanged, null, "0.00");
            tbZaplacono.DataBindings.Add("Text", bs, "Wplata", true, DataSourceUpdateMode.OnPropertyChanged, null, "0.00");
            tbZaplVAT.DataBindings.Add("Text", bs, "KwotaVAT", true, DataSourceUpdateMode.OnPropertyChanged, null, "0.00");
            tbFakturaK.DataBindings.Add("Text", bs, "FakturaK");
            tbFakturaK.MaxLength = dt.Columns["FakturaK"].MaxLength;

            dtpDataWystawienia.DataBindings.Add("Value", bs, "DataWystawieniaK");
            dtpDataDostawy.DataBindings.Add("Value", bs, "DataSprzedazyK");

            // The Tag binding is used only for its Format event, which queries the journal
            // position and writes the visible text.
            Binding bIDRejP = new Binding("Tag", bs, "ID_RejestrP", true);
            lblPozycjaDziennika.DataBindings.Add(bIDRejP);
            bIDRejP.Format += lblPozycjaDziennika_Format;
            // Bindings with DataSourceUpdateMode.Never only display the row's values. Changes in
            // these controls are not written back to the row.
            cbPP.DataBindings.Add("SelectedValue", bs, "PP", true, DataSourceUpdateMode.Never);
            chbVATRR.DataBindings.Add("Checked", bs, "VAT_RR", true, DataSourceUpdateMode.Never);
            chbMK.DataBindings.Add("Checked", bs, "MK", true, DataSourceUpdateMode.Never);
            chbImportTow.DataBindings.Add("Checked", bs, "IMP", true, DataSourceUpdateMode.Never);
            tbAktualizacja.DataBindings.Add("Text", bs, "Aktualizacja");
            tbUzytkownik.DataBindings.Add("Text", bs, "Uzytkownik");
            chbWymagalny.DataBindings.Add("Checked", bs, "Wymagalny", true, DataSourceUpdateMode.OnPropertyChanged);
            cbWaluta.DataBindings.Add("SelectedValue", bs, "IDWaluty", true, DataSourceUpdateMode.OnPropertyChanged, string.Empty);
            cbKurs.DataBindings.Add("SelectedValue", bs, "ID_tslKursyWalut", true, DataSourceUpdateMode.Never);
            dtpOkrDlaVAT.DataBindings.Add("Value", bs, "OkresDlaVAT", true, DataSourceUpdateMode.Never);

            // Pushes the current row's values into all the bindings just added, before the KSeF
            // marker is read from drv.
            bs.ResetCurrentItem();

            if (Convert.ToByte(drv["OznKSeF"]) > 0)
            {
                // jesli faktura ma oznaczenie KSeF, blokujemy mozliwosc zmiany i zdejmujemy maske
                mtbNrKSeF.Enabled = false;
                // Clearing the mask lets the marker's Opis text be shown, which the KSeF mask
                // might otherwise reject. ReadValue first makes cbOznKSeF select the row's marker.
                mtbNrKSeF.Mask = string.Empty;
                cbOznKSeF.DataBindings[0].ReadValue();
                if (cbOznKSeF.SelectedItem != null) mtbNrKSeF.Text = ((DataRowView)cbOznKSeF.SelectedItem)["Opis"] as string ?? string.Empty;
            }
            else
            {
                // bez oznaczenia: numer edytowalny, z maska
                mtbNrKSeF.Enabled = true;
                // Mono's MaskedTextBox drops its text when given a mask, even the one it holds (the designer's).
                if (mtbNrKSeF.Mask != _KSEFmask) mtbNrKSeF.Mask = _KSEFmask;
            }
        }

        private void lblPozycjaDziennika_Format(object sender, ConvertEventArgs e)
        {
            // The text is set only when the bound control is a TextBox. Any other control keeps
            // its text.
            if (sender is Binding b && b.Control is TextBox lbl)
            {
                // DBNull means the header has no ID yet, so a placeholder is shown. Otherwise the
                // text is built from PozDz and RokObr read for that ID.
                if (e.Value == DBNull.Value)
                    lbl.Text = "Pozycja dziennika -?-";
                else
                    lbl.Text = "Pozycja dziennika " + CommonInfo.ReturnSingleValueFromSQL($"select CAST(PozDz AS VARCHAR)+'/'+RokObr AS DokPrz from tblRejestrP where ID={Convert.ToInt32(e.Value)}");
            }
        }
    }
}
