/*
 * Loads the order list through a stored procedure into the main grid and then fills the detail
 * grid with order positions, either for the current order or, in the other view mode, for all
 * orders from the picked date. bs, dt and da hold the main data and are rebuilt on every LoadData
 * call; bsDetail, dtDetail and daDetail do the same for the details. pokazWartosc is set by the
 * column chooser and sent to the procedure, so toggling the value column forces a reload.
 * SaveData, UpdateOrderQuantity and the column menu all end by calling LoadData, while
 * CreateInvoice opens a sales document window prefilled from the current order, or batch creation
 * when several orders are selected. The user's sort and filter survive each reload because
 * LoadData reads them from the old binding before replacing it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Text;
using System.Windows.Forms;
//
using gnCommonControls;
using sellaVex;
using lanroVio;
using Microsoft.Data.SqlClient;
//
using PdfiumViewer;
using System.Runtime.InteropServices;
using System.Runtime.Versioning;

namespace TorsaTec
{
    /// <summary>
    /// Modul zamówień do realizacji (Źródło: tblZamowienia)
    /// </summary>
    public partial class F_Zamowienia : Form
    {
        /// <summary>
        /// nr is an order number to select after loading; -1 means keep the first row of the
        /// restored sort. Since bs and dt are replaced each time, the user's sort column, direction
        /// and filter are captured from the current grid first and reapplied afterwards.
        /// </summary>
        public void LoadData(int nr = -1)
        {
            //popamietanie parametrów przekazanych przez użytkownika
            DataGridViewColumn currSortCol = dgMain.SortedColumn;
            System.Windows.Forms.SortOrder currSortOrder = dgMain.SortOrder;
            // On the first call bs is still null, so no filter is carried over.
            string currfilter = bs != null ? bs.Filter : string.Empty;
            //zerwij połączenie z grafiką
            lblNrZam.DataBindings.Clear();
            // Załaduj dane główne
            bs = new BindingSource();
            dt = new DataTable();
            try
            {

                // -1 stands for no state chosen and is sent as SQL NULL, so the procedure is not
                // limited to one state.
                int stan = -1;
                if (cbStanZamowienia.SelectedValue != null)
                {
                    stan = (int)cbStanZamowienia.SelectedValue;
                }
                // State, date (as a yyyyMMdd literal) and the value flag are formatted into the
                // text, and only the extra filter is a real parameter; for state 2 with the value
                // column shown, the arguments become 2, the date, 1 and @Filtr.
                string cmdText = "exec dbo.pp_tblZamowienia {0}, '{1:yyyyMMdd}', {2}, @Filtr";
                SqlCommand cmd = new SqlCommand(string.Format(cmdText, stan == -1 ? "NULL" : stan.ToString(), dtpCurrentDate.Value.Date, pokazWartosc ? 1 : 0),
                                               CommonInfo.Conn);
                // An empty filter is sent as NULL, while a null filtrDodatkowy falls through to an
                // empty string, so the two cases reach the procedure differently.
                cmd.Parameters.AddWithValue("@Filtr", filtrDodatkowy == string.Empty ? DBNull.Value : (object)(filtrDodatkowy ?? string.Empty));
                da = new SqlDataAdapter(cmd);
                // AddWithKey makes Fill load the key columns as well, so dt gets a primary key.
                da.MissingSchemaAction = MissingSchemaAction.AddWithKey;
                // Only a delete command is set on the adapter, so da.Update in SaveData writes
                // deleted rows, matched by their Nr column.
                SqlCommand delCommand = new SqlCommand("DELETE FROM tblZamowienia WHERE Nr=@Nr", CommonInfo.Conn);
                string param = "Nr";
                delCommand.Parameters.Add(new SqlParameter("@" + param, SqlDbType.Int));
                delCommand.Parameters["@" + param].SourceVersion = DataRowVersion.Current;
                delCommand.Parameters["@" + param].SourceColumn = param;
                da.DeleteCommand = delCommand;
                // If Fill throws, dt stays empty and the code below still binds the grid to it.
                da.Fill(dt);
                bs.DataSource = dt;
            }
            catch (SqlException ex)
            {
                // Errors are reported, and the method goes on to bind the empty table rather than
                // returning.
                CommonInfo.SQLErrorHandlerMsg(ex);
            }
            // Przywrocenie filtru użytkownika
            if (currfilter != string.Empty)
            {
                bs.Filter = currfilter;
            }
            dgMain.DataSource = bs;
            bindingNavi.BindingSource = bs;
            // The label binding was cleared at the start because adding a second binding for the
            // same Text property throws.
            lblNrZam.DataBindings.Add("Text", bs, "Nr");
            // Przywrócenie sortowania użytkownika
            if (currSortCol != null)
            {
                // A grid SortOrder of None falls into the Descending branch.
                dgMain.Sort(currSortCol, currSortOrder == System.Windows.Forms.SortOrder.Ascending ? ListSortDirection.Ascending : ListSortDirection.Descending);
            }
            else
            {
                // Without a user sort, the newest orders come first by the date column.
                dgMain.Sort(dgcData, ListSortDirection.Descending);
            }
            // jeżeli jest przekazany parametr pozycjonuj (LogikaObrotu)
            if (nr != -1)
            {
                // Find returns -1 when the order is not in the reloaded data, and the position
                // then stays on the first row.
                int found = bs.Find("Nr", nr);
                if (found >= 0)
                {
                    bs.Position = found;
                }
            }
            // The handler is attached only after the position is set, so positioning during the
            // load does not raise it on the new binding.
            bs.CurrentChanged += bs_CurrentChanged;
            // Załaduj dane szczegółowe
            LoadDetailData();
        }
        /// <summary>
        /// Picks the detail source by the view mode kept in btnView.Tag: the normal mode asks a
        /// procedure for the current order's positions, the other mode runs an inline query over
        /// every order from the picked date.
        /// </summary>
        public void LoadDetailData()
        {
            // With no current row, Guid.Empty is sent, which only matches an order carrying that
            // UID.
            Guid currUID = Guid.Empty;
            bsDetail = new BindingSource();
            dtDetail = new DataTable();
            //pobierz bieżący rekord
            System.Data.DataRowView drv = bs.Current as DataRowView;
            if (drv != null)
            {
                currUID = (Guid)drv["UID"];
            }
            try
            {
                string cmdText;
                //tylko wybrane lub wszystki w ostatnim tyg.
                if ((ViewMode)btnView.Tag == ViewMode.NormalView)
                {
                    cmdText = string.Format("exec dbo.pp_tblZamowieniaSzcz '{0}'", currUID.ToString());
                }
                else
                {
                    //tylko wybrane lub wszystki w ostatnim tyg.
                    int stan = -1;
                    if (cbStanZamowienia.SelectedValue != null)
                    {
                        stan = (int)cbStanZamowienia.SelectedValue;
                    }
                    // The state goes into {1} twice, so NULL makes "({1} IS NULL)" true and
                    // disables the state check; with state 3 the condition reads (ZA.Status = 3)
                    // OR (3 IS NULL). Net and gross values come from Fn_CenaPrzeliczona using the
                    // discount, the ordered quantity and, for gross, the VAT rate. Because
                    // tblKartOp is joined with INNER JOIN on position columns, orders without
                    // positions drop out despite the LEFT JOIN.
                    cmdText = string.Format("select	ZS.UID, ZA.UID AS MainUID, ZA.Nr, ZA.NrZamKlienta, SV.VAR_VALUET AS StatusNazwa, ZA.Data, \r\n                                            ZA.IDOdbiorcy, KL.Akronim AS Odbiorca_Akronim, KL.Nazwa_Firmy AS Odbiorca_NazwaFirmy,ZS.PozZam,ZS.WK, ZS.Indeks, KO.Nazwa, KO.JM, IndeksKlienta, IloscKlienta, IloscZamawiana, \r\n\t\t                                    IloscZrealizowana, CenaZbytuNetto, CenaZbytuBrutto, UpustProcent, ZS.VAT,\r\n                                            CenaRealNetto = dbo.Fn_CenaPrzeliczona(CenaZbytuNetto, NULL, UpustProcent, NULL, NULL),\r\n\t\t                                    WartoscNetto = dbo.Fn_CenaPrzeliczona(CenaZbytuNetto, NULL, UpustProcent, IloscZamawiana, NULL),\r\n\t\t                                    WartoscBrutto = dbo.Fn_CenaPrzeliczona(1.0*CenaZbytuNetto, NULL, UpustProcent, IloscZamawiana, ZS.VAT),\r\n                                            ZA.DataPotwReal, DATEADD(d, ZA.TerminRealizacji, ZA.data) AS TerminRealizacji\r\n                                            from tblZamowienia ZA\r\n                                            LEFT JOIN tblZamowieniaSzcz ZS ON ZS.MainUID = ZA.UID\r\n                                            LEFT JOIN tblKlienci KL ON KL.IDODbiorcy=ZA.IDOdbiorcy\r\n                                            INNER JOIN tblKartOp KO ON KO.WK = ZS.WK AND KO.Indeks = ZS.Indeks\r\n                                            LEFT JOIN (SELECT VAR_VALUEI, VAR_VALUET FROM toolSysVars WHERE VAR_Group = 'ZamState') SV ON SV.VAR_ValueI = ZA.Status\r\n                                            WHERE (Data>='{0:yyyyMMdd}') AND ((ZA.Status = {1}) OR ({1} IS NULL))", dtpCurrentDate.Value.Date, stan == -1 ? "NULL" : stan.ToString());
                }
                SqlCommand cmd = new SqlCommand(cmdText, CommonInfo.Conn);
                // No commands are attached to daDetail, so the detail grid is read-only as far as
                // saving goes.
                daDetail = new SqlDataAdapter(cmd);
                daDetail.MissingSchemaAction = MissingSchemaAction.AddWithKey;
                daDetail.Fill(dtDetail);
                bsDetail.DataSource = dtDetail;
            }
            catch (SqlException ex)
            {
                // Detail errors are shown straight from the exception message instead of going
                // through the common SQL handler.
                MsgBox.Show(ex.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            dgDetail.DataSource = bsDetail;
        }
        /// <summary>
        /// Validate runs the form's validation, EndEdit commits the grid's pending edit into dt,
        /// and Update sends it through da.
        /// </summary>
        public void SaveData()
        {
            try
            {
                if (Validate())
                {
                    bs.EndEdit();
                    da.Update(dt);
                }
            }
            catch (SqlException ex)
            {
                CommonInfo.SQLErrorHandlerMsg(ex);
            }
            // The reload runs even after a failed validation or an SQL error, and any change not
            // written is lost with the old table. Passing -1 means the selection is not restored.
            LoadData(-1);
        }
        /// <summary>
        /// proforma selects document kind 3 instead of 1 for the type dialog. The batch branch is
        /// used only for normal invoices, so a proforma with many rows selected is made just for
        /// the current row.
        /// </summary>
        public void CreateInvoice(bool proforma)
        {
            System.Data.DataRowView drv = bs.Current as DataRowView;
            if (drv == null)
            {
                return;
            }

            //tworzenie faktur dla wielu zaznaczonych wierszy
            if ((dgMain.SelectedRows.Count > 1) && !proforma)
            {
                if (!MsgBox.YesNo("Zaznaczono wiele zamówień, czy wygenerować dla nich faktury (dla tych co nie wymagąją wygeneruję paragony)?", "Uwaga"))
                {
                    return;
                }
                // proforma is always false inside this branch, so the dialog always receives kind
                // 1 and the initial type FVA.
                using (RENRONEX_Obrot.F_DokSprzedazy_WybierzTyp frm = new RENRONEX_Obrot.F_DokSprzedazy_WybierzTyp("FVA", proforma ? (short)3 : (short)1))
                {
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        CreateSelectedInvoices(frm.CurrTypFa, frm.CurrTypNumFa, frm.OdBrutto);
                    }
                }
            }
            else
            {
                int dokOk = 0;
                // Only one sales document window may be open at a time, found by its form name
                // among the MDI children of this form's MDI parent.
                foreach (Form frmDoc in this.MdiParent != null ? this.MdiParent.MdiChildren : this.MdiChildren)
                {
                    if (frmDoc.Name.Contains("F_DokSprzedazySzcz"))
                    {
                        dokOk += 1;
                    }
                }
                if (dokOk == 0)
                {
                    // The order's Faktura flag picks FVA or PPA as the initial document type in
                    // the dialog.
                    using (RENRONEX_Obrot.F_DokSprzedazy_WybierzTyp frm = new RENRONEX_Obrot.F_DokSprzedazy_WybierzTyp((bool)drv["Faktura"] ? "FVA" : "PPA", proforma ? (short)3 : (short)1))
                    {
                        List<int> listDocs = new List<int>();
                        if (!proforma)
                        {
                            // na parę FA XX poz + PAR XX pozycji
                            DataTable dtOrdDocs = CommonInfo.OpenSQLDataTable(string.Format("select ID from tblDokMag where ID_Zamowienia = {0} AND ID_DokSprz IS NULL", Convert.ToInt32(drv["Nr"])), false, null);
                            for (int i = 0; i < dtOrdDocs.Rows.Count; i++)
                            {
                                listDocs.Add(Convert.ToInt32(dtOrdDocs.Rows[i]["ID"]));
                            }
                        }
                        if (frm.ShowDialog() == DialogResult.OK)
                        {
                            // wypełnienie cech ogólnych dokumentu na podstawie zamówienia
                            RENRONEX_Obrot.F_DokSprzedazySzcz frmSpr = new RENRONEX_Obrot.F_DokSprzedazySzcz((short)CommonInfo.CurrentIDContext,
                                                                                                   frm.CurrTypFa,
                                                                                                   CommonInfo.CurrentStringContext,
                                                                                                   -1)
                            {
                                SetIDPlatnika = P88Obrot_HelpersClass.PodajIDPlatnika(Convert.ToInt32(drv["IDOdbiorcy"])),
                                SetIDOdbiorcy = Convert.ToInt32(drv["IDOdbiorcy"]),
                                SetIDMiejscaDostawy = (drv["IDMiejscaDost"] == DBNull.Value) ? Convert.ToInt32(drv["IDOdbiorcy"]) : Convert.ToInt32(drv["IDMiejscaDost"]),
                                SetSposobZaplaty = drv["SposobZaplaty"] as string ?? string.Empty,
                                SetDataDostawy = (DateTime)drv["TerminReal"],
                                SetTerminZaplaty = DateTime.Now.Date.AddDays(Convert.ToInt32(drv["TerminZaplDni"])),
                                SetGUIDZam4Clone = (Guid)drv["UID"],
                                SetNrZamowienia = Convert.ToInt32(drv["Nr"]),
                                SetWaluta = drv["Waluta"] as string ?? string.Empty
                            };
                            // Notes are copied only when this setting is checked, and they are
                            // read again from tblZamowienia by UID rather than taken from the grid
                            // row.
                            if (btnSettings_UwagiNaFa.Checked)
                            {
                                frmSpr.SetOpis = CommonInfo.ReturnSingleValueFromSQL("select Uwagi from tblZamowienia where UID='" + ((Guid)drv["UID"]).ToString() + "'") as string ?? string.Empty;
                            }
                            if (!proforma)
                            {
                                frmSpr.SetListDoc = listDocs;
                            }
                            // The window is opened as a sibling MDI child and not modally, so the
                            // name check above finds it on the next call until the user closes it.
                            frmSpr.MdiParent = this.MdiParent;
                            frmSpr.Show();
                        }
                    }
                }
                else
                {
                    MsgBox.Show("Masz już otwarte okno dokumentu sprzedaży, zakończ w nim pracę i zamknij", "Uwaga!!!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }

        }

        #region Kolumny do daty

        /// <summary>
        /// Builds a check menu item for each optional grid column. Items start unchecked and hidden
        /// when their name is in the stored ';'-separated setting. pokazWartosc is only ever set
        /// true here, so it must run before LoadData for the first load to ask for values.
        /// </summary>
        private void DataGridColumnSelector()
        {
            columns2hide = frmSettings.GetSettingValue(this, "dgMainColumns2Hide", string.Empty);
            string[] columnsName = ["dgcPlatnik_Akronim", "dgcNazwa_Firmy", "dgcOdbiorca_Akronim",
                                    "dgcMiasto", "dgcIDMiejscaDost", "dgcMiejDost_Akronim", "dgcMiejDost_Miasto",
                                    "dgcMiejDost_Region", "dgcSymbWl", "dgcMiejDost_Obszar", "dgcDataZak",
                                    "dgcWartNetto", "dgcIloscPalet", "dgcWaga", "dgcSpedytor_Akronim"];
            for (int i = 0; i < columnsName.Length; i++)
            {
                ToolStripMenuItem tsmItm = new ToolStripMenuItem();
                tsmItm.Name = "dgmitm" + columnsName[i];
                tsmItm.Tag = columnsName[i];
                tsmItm.Text = dgMain.Columns[columnsName[i]].HeaderText;
                tsmItm.CheckOnClick = true;
                // The test is a substring match against the whole stored string.
                if (columns2hide.Contains(columnsName[i]))
                {
                    tsmItm.Checked = false;
                    dgMain.Columns[columnsName[i]].Visible = false;
                }
                else
                {
                    if (columnsName[i].Equals("dgcWartNetto"))
                    {
                        pokazWartosc = true;
                    }
                    tsmItm.Checked = true;
                    dgMain.Columns[columnsName[i]].Visible = true;
                }
                tsmItm.Click += tsmItm_Click;
                btnGridSetting.DropDownItems.Add(tsmItm);
            }
        }
        #endregion Kolumny do daty
        /// <summary>
        /// Applies the clicked item to its column, then rebuilds the hidden list from every menu
        /// item; hiding dgcIloscPalet and dgcWaga stores "dgcIloscPalet;dgcWaga;" in menu order.
        /// Data is reloaded only when the value column changed, because that flag is an argument of
        /// the order procedure.
        /// </summary>
        private void tsmItm_Click(object sender, EventArgs e)
        {
            bool oldWartosc = pokazWartosc;
            dgMain.Columns[(string)((ToolStripMenuItem)sender).Tag].Visible = ((ToolStripMenuItem)sender).Checked;
            if (((string)((ToolStripMenuItem)sender).Tag).Equals("dgcWartNetto"))
            {
                pokazWartosc = ((ToolStripMenuItem)sender).Checked;
            }
            // zapis konfiguracji kolumn
            StringBuilder sbColumns2Hide = new StringBuilder();
            // The foreach casts each entry to ToolStripMenuItem, so the dropdown is expected to
            // hold only these column items.
            foreach (ToolStripMenuItem tsmItm in btnGridSetting.DropDownItems)
            {
                if (!tsmItm.Checked)
                {
                    sbColumns2Hide.Append((string)tsmItm.Tag + ";");
                }
            }
            columns2hide = sbColumns2Hide.ToString();
            frmSettings.SetSettingValue(this, "dgMainColumns2Hide", columns2hide);
            if (pokazWartosc != oldWartosc)
            {
                LoadData(-1);
            }
        }
        /// <summary>
        /// Recomputes IloscZrealizowana for the positions of each selected order; updateMethod must
        /// be 1 to 4, and any other value returns without asking. In the templates, {0} is the
        /// order Nr and {1} is the customer ID.
        /// </summary>
        private void UpdateOrderQuantity(int updateMethod)
        {
            if (dgMain.SelectedRows.Count == 0)
            {
                MsgBox.Show("Nie zaznaczono żadnych pozycji do aktualizacji", "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            string infoDialogTxt;
            // Remembers the current order so the reload at the end selects it again.
            int pos = -1;
            if (bs.Current != null)
            {
                pos = Convert.ToInt32(((DataRowView)bs.Current)["Nr"]);
            }
            string updCommand;
            //updateMethod:  1 wszystko równe 100%, 2: tylko na dok. mag. ze źródłem nr zamówienia, 3: tylko na dok. mag. z nr zlecenia = nr zamówienia, 4: tylko na dok. sprz. (WZ) ze źródłem nr zamówienia;
            switch (updateMethod)
            {
                case 1:
                    infoDialogTxt = "ilości zamówionej";
                    // Sets each position's realized quantity to its ordered quantity, with no
                    // documents consulted.
                    updCommand = "UPDATE tblZamowieniaSzcz SET IloscZrealizowana = IloscZamawiana WHERE MainUID IN (SELECT UID FROM tblZamowienia WHERE Nr={0})";
                    break;
                case 2:
                    infoDialogTxt = "dokumentów magazynowych z wypełnionym numerem zamówienia";
                    // Sums the issued quantities per WK and Indeks over warehouse documents of the
                    // same customer linked to the order by ID_Zamowienia. ISNULL turns "no
                    // documents" into 0, so positions without matches are reset to zero.
                    updCommand = @"UPDATE tblZamowieniaSzcz SET IloscZrealizowana = 
                                    ISNULL((
                                        select SUM(DS.Ilosc) from tblDokMag DM
                                        INNER JOIN tblDokMagSzcz DS ON DS.ID_DokMag = DM.ID
                                        INNER JOIN tslKodyDok KD ON KD.Nr_Mag = DM.Nr_Mag AND KD.KodDok = DM.KodDok
                                        WHERE KD.Rodzaj = 2 AND KD.FnDok=2 AND DS.WK=tblZamowieniaSzcz.WK AND DS.Indeks = tblZamowieniaSzcz.Indeks AND DM.IDOdbiorcy = {1} AND DM.ID_Zamowienia IS NOT NULL AND DM.ID_Zamowienia={0}
                                    ),0)
                                    WHERE MainUID IN (SELECT UID FROM tblZamowienia WHERE Nr={0})";
                    break;
                case 3:
                    infoDialogTxt = "dokumentów magazynowych z wypełnionym numerem zlecenia równym numerowi zamówienia";
                    // Matches the order number against the line's NrZlecenia as text, instead of
                    // the document's order link.
                    updCommand = @"UPDATE tblZamowieniaSzcz SET IloscZrealizowana = 
                                    ISNULL((
                                        select SUM(DS.Ilosc) from tblDokMag DM
                                        INNER JOIN tblDokMagSzcz DS ON DS.ID_DokMag = DM.ID
                                        INNER JOIN tslKodyDok KD ON KD.Nr_Mag = DM.Nr_Mag AND KD.KodDok = DM.KodDok
                                        WHERE KD.Rodzaj = 2 AND KD.FnDok=2 AND DS.WK=tblZamowieniaSzcz.WK AND DS.Indeks = tblZamowieniaSzcz.Indeks AND DM.IDOdbiorcy = {1} AND DS.NrZlecenia IS NOT NULL AND DS.NrZlecenia='{0}'
                                    ),0)
                                    WHERE MainUID IN (SELECT UID FROM tblZamowienia WHERE Nr={0})";
                    break;
                case 4:
                    infoDialogTxt = "dokumentów sprzedaży z wypełnionym numerem zamówienia";
                    // Each sales line adds Ilosc minus IloscBylo, with a NULL IloscBylo counted as
                    // 0.
                    updCommand = @"UPDATE tblZamowieniaSzcz SET IloscZrealizowana = 
                                    ISNULL((
                                        select SUM(DS.Ilosc-ISNULL(DS.IloscBylo,0)) from tblDokSprz SP
                                        INNER JOIN tblDokSprzSzcz DS ON DS.ID_DokSprz = SP.ID
                                        WHERE DS.WK=tblZamowieniaSzcz.WK AND DS.Indeks = tblZamowieniaSzcz.Indeks AND SP.IDOdbiorcy = {1} AND SP.ID_Zamowienia IS NOT NULL AND SP.ID_Zamowienia={0}
                                    ),0)
                                    WHERE MainUID IN (SELECT UID FROM tblZamowienia WHERE Nr={0})";
                    break;
                default:
                    return;
            }
            if (MsgBox.YesNo("Czy na pewno chcesz zaktualizować wydania na podstawie " + infoDialogTxt + "?", "Uwaga"))
            {
                F_ProgressForm frmProgress = new F_ProgressForm();
                try
                {
                    int currResult = 0;
                    int result = 0;
                    frmProgress.MinProgressValue = 1;
                    // Progress runs from 1 to the number of selected orders, one step per order.
                    frmProgress.MaxProgressValue = dgMain.SelectedRows.Count;
                    frmProgress.InfoMsg = "Trwa aktualizacja wydań";
                    frmProgress.Show();
                    foreach (DataGridViewRow dgrv in dgMain.SelectedRows)
                    {
                        DataRowView drvItem = (DataRowView)dgrv.DataBoundItem;
                        // updateMethod:  1 wszystko równe 100%, 2: tylko na dok. mag. ze źródłem nr zamówienia, 3: tylko na dok. mag. z nr zlecenia = nr zamówienia, 4: tylko na dok. sprz. (WZ) ze źródłem nr zamówienia;
                        switch (updateMethod)
                        {
                            case 1:
                                // Method 1 needs only Nr. The other methods also cast IDOdbiorcy
                                // to int, which throws on a NULL customer.
                                result = CommonInfo.ExecuteNonQuerySQL(string.Format(updCommand, drvItem["Nr"]));
                                break;
                            case 2:
                                result = CommonInfo.ExecuteNonQuerySQL(string.Format(updCommand, drvItem["Nr"], (int)drvItem["IDOdbiorcy"]));
                                break;
                            case 3:
                                result = CommonInfo.ExecuteNonQuerySQL(string.Format(updCommand, drvItem["Nr"], (int)drvItem["IDOdbiorcy"]));
                                break;
                            case 4:
                                result = CommonInfo.ExecuteNonQuerySQL(string.Format(updCommand, drvItem["Nr"], (int)drvItem["IDOdbiorcy"]));
                                break;
                            default:
                                return;
                        }
                        // result is the number of rows the update touched, and negative returns
                        // are not added. The step message compares updated positions with selected
                        // orders, so two orders of three positions each show "Przetworzono 6 z 2".
                        if (result >= 0)
                        {
                            currResult += result;
                        }
                        frmProgress.StepMsg = string.Format("Przetworzono {0} z {1}", currResult, dgMain.SelectedRows.Count);
                        frmProgress.StepProgress();
                    }
                }
                finally
                {
                    // Runs even when an update throws, so the progress window gets its close
                    // button and the grid is reloaded with the remembered order before the
                    // exception propagates.
                    frmProgress.ShowCloseButton(string.Empty);
                    LoadData(pos);
                }
            }
        }
    }
}
