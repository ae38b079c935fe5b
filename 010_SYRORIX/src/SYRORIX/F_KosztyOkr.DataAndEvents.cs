/*
 * Loads three grids from SQL Server and keeps them in step with four selector combos. The grids
 * are a master list of cost rows with an installment detail grid, a per-period summary, and a
 * package list. Each Load method fills a fresh DataTable through a SqlDataAdapter, binds it to a
 * BindingSource shared by a DataGridView and a navigator, and can reselect a row by UID. The
 * cached fields _JK, _OkrSpr, _Co1 and _Co2 hold the current selections, and Nalicz compares the
 * combos against them to decide which grids to reload. Modal dialogs do the adding and editing;
 * after each one the affected grids are reloaded from the database.
 */
using System;
using System.Data;
using Microsoft.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using gnCommonControls;
using sellaVex;
using lanroVio;
using FRPrintingForm;


namespace SYRORIX
{
    public partial class F_KosztyOkr : Form
    {
        /// <summary>
        /// The UID argument only chooses which row becomes current after the reload; pass
        /// Guid.Empty to keep the position the binding gives, which is the first row.
        /// </summary>
        public void LoadData1(Guid UID)
        {
            dt1 = new DataTable();
            try
            {
                // cbCo1 and cbCo2 add the filters by index: 0 adds nothing, 1 adds Arch=0 or
                // Rozliczone=0, and 2 adds Arch=1 or Rozliczone=1. kRaty is Kwota split over iRat,
                // rounded to 2 places, and is 0 when iRat is null or 0. For example, Kwota 1000
                // with iRat 3 gives 333.33. Netto treats nulls as 0, so Kwota 1000 with sKoszt 400
                // gives 600.
                var cmd1 = new SqlCommand(
                    $@"SELECT Arch,Rozliczone, Lp, 
                    Tresc, Kwota, OkrSpr, OkrSprP, Rata1, Rata2, Rata3,
	                kRaty = CASE WHEN IsNull(iRat,0)=0 THEN 0 ELSE Round(IsNull(Kwota,0)/IsNull(iRat,1),2) END, nRaty, aKoszt,
	                Netto= IsNull(Kwota,0)-IsNull(sKoszt,0), iRat, OkrSprK,sKoszt,
	                KontoWn, KontoMa, JK, Typ, OE, OEpozab, UID
                    FROM fktKosztyCzas
                    WHERE (JK = {_JK}) {(cbCo1.SelectedIndex == 1 ? " AND (Arch=0)" : cbCo1.SelectedIndex == 2 ? " AND (Arch=1)" : "")} {(cbCo2.SelectedIndex == 1 ? " AND (Rozliczone=0)" : cbCo2.SelectedIndex == 2 ? " AND (Rozliczone=1)" : "")}
                    ORDER BY Lp DESC", CommonInfo.Conn);

                da1 = new SqlDataAdapter(cmd1);
                // AddWithKey makes Fill also copy the source table's primary key and column
                // constraints into dt1, when the source has them.
                da1.MissingSchemaAction = MissingSchemaAction.AddWithKey;

                // This is the only command set on da1. Update(dt1) in SaveData1 can therefore
                // apply row deletions but no inserts or edits; any added or modified row would
                // make Update throw. New and changed rows are written through the F_KosztyOkr_Add
                // and F_KosztyOkr_Edit dialogs instead.
                SqlCommand delCmd1 = new SqlCommand("DELETE FROM fktKosztyCzas WHERE UID=@UID", CommonInfo.Conn);
                string par1 = "UID";
                delCmd1.Parameters.Add(new SqlParameter("@" + par1, SqlDbType.UniqueIdentifier));
                // The @UID value is read from each deleted row's UID column when the adapter runs
                // the delete.
                delCmd1.Parameters["@" + par1].SourceVersion = DataRowVersion.Current;
                delCmd1.Parameters["@" + par1].SourceColumn = par1;
                da1.DeleteCommand = delCmd1;

                da1.Fill(dt1);
                bs1.DataSource = dt1;
            }
            catch (SqlException se)
            {
                MessageBox.Show(se.Message, "Błąd (LoadData1):", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            // The grid and the navigator are rebound after the try block, so they are attached
            // even when Fill failed.
            dgMain1.DataSource = bs1;
            bindingNavi1.BindingSource = bs1;
            bs1.CurrentChanged += bs1_CurrentChanged;
            // The direct call refreshes the label and the detail grid for whatever row is current
            // right after the reload, even if CurrentChanged did not fire.
            bs1_CurrentChanged(null, EventArgs.Empty);
            // Find returns -1 when the UID is not in the reloaded rows, for example when the
            // filters now hide it; the position is then left unchanged.
            if (bs1.Count > 0 && UID != Guid.Empty)
            {
                int iii = bs1.Find("UID", UID);
                if (iii >= 0) bs1.Position = iii;
            }
        }

        /// <summary>
        /// Runs on every change of the master row. It writes Lp and Tresc into lblDowod, showing a
        /// null Tresc as empty text, and reloads the installments with no particular one selected.
        /// </summary>
        private void bs1_CurrentChanged(object sender, EventArgs e)
        {
            lblDowod.Text = "Koszty pozycji: ";
            if (bs1.Current != null) lblDowod.Text += Convert.ToString(((DataRowView)bs1.Current)["Lp"]) + " - " + ((((DataRowView)bs1.Current)["Tresc"] as string) ?? string.Empty);
            LoadDetailData1(Guid.Empty);
        }
        /// <summary>
        /// Loads the installments of the current master row into a new table and a new
        /// BindingSource. As a side effect it sets the shared _UID to that row's UID, which
        /// AddEdit1 and Edit2 also read and write.
        /// </summary>
        private void LoadDetailData1(Guid UID)
        {
            bsD1 = new BindingSource();
            dtD1 = new DataTable();
            // _UID stays Guid.Empty when no master row is current, and the detail grid is then
            // bound to an empty table.
            _UID = Guid.Empty;

            if (bs1.Current != null)
            {
                DataRowView pozCurr = (DataRowView)bs1.Current;
                _UID = (Guid)pozCurr["UID"];
                try
                {
                    // Kwota is a running total of the installments up to and including this row's
                    // nRaty. For example, Rata 100, 100 and 50 with nRaty 1, 2 and 3 give Kwota
                    // 100, 200 and 250. The rows are listed from the highest nRaty down.
                    var cmd1 = new SqlCommand(
                        $@"SELECT r.UID, r.UID_fktKosztyCzas, r.OkrSpr, r.Rata, r.nRaty, r.OE,
	                Kwota=(SELECT kw=SUM(s.Rata) FROM fktKosztyCzasR s WHERE  (s.UID_fktKosztyCzas='{_UID}') AND (s.nRaty<=r.nRaty))
                    FROM  fktKosztyCzasR r
                    WHERE (UID_fktKosztyCzas='{_UID}')
                    ORDER BY r.nRaty DESC", CommonInfo.Conn);

                    daD1 = new SqlDataAdapter(cmd1);
                    daD1.MissingSchemaAction = MissingSchemaAction.AddWithKey;

                    daD1.Fill(dtD1);
                    bsD1.DataSource = dtD1;
                }
                catch (SqlException se)
                {
                    MessageBox.Show(se.Message, "Błąd (LoadDetailData1): ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            dgDetail1.DataSource = bsD1;
            bindingNavi1_2.BindingSource = bsD1;
            if (bsD1.Count > 0 && UID != Guid.Empty)
            {
                int iii = bsD1.Find("UID", UID);
                if (iii >= 0) bsD1.Position = iii;
            }
        }
        public void SaveData1(Guid UIDp)
        {
            // On a failed Validate the change is dropped without a message; when the update throws,
            // the error is shown. Either way the reload below brings the row back from the database.
            if (Validate())
            {
                try
                {
                    // EndEdit commits any cell edit still open in the grid, so that edit is part
                    // of dt1 when Update runs.
                    bs1.EndEdit();
                    da1.Update(dt1);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "Błąd (SaveData1):", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            // The reload runs whether or not the save succeeded. UIDp picks the row to select
            // afterwards.
            LoadData1(UIDp);
        }

        /// <summary>
        /// First reads DataOd of the period in _OkrSpr, then builds the per-period summary up to
        /// that date. If the period is not found, currDataFk keeps the default DateTime value.
        /// </summary>
        public void LoadData2(Guid UID)
        {
            DateTime currDataFk = new DateTime();
            dt2 = new DataTable();
            // Single quotes are doubled because the symbol is placed inside a SQL string literal.
            string okrSprSql = _OkrSpr?.Replace("'", "''");
            string sql2 = $"SELECT DataOd FROM fksOkresySpraw WHERE Symbol='{okrSprSql}'";

            dt2 = CommonInfo.OpenSQLDataTable(sql2, false);
            if (dt2.Rows.Count > 0)
            {
                currDataFk = (DateTime)dt2.Rows[0]["DataOd"];
            }

            dt2 = new DataTable();
            try
            {
                // The query groups one row per master record, counting only installments whose
                // period starts on or before the selected period. Rata is the installment in the
                // selected period, SumaK the total so far, and Netto is Kwota minus SumaK. HAVING
                // keeps only records with a nonzero installment in the selected period. For
                // example, Kwota 1200 with 100 in each of three consecutive periods, with the
                // second selected, gives Rata 100, SumaK 200 and Netto 1000.
                sql2 = $@"SELECT p.Lp, p.Tresc, p.OkrSprP, p.Rata1, p.iRat, p.Kwota, 
                    Rata=SUM(CASE WHEN r.OkrSpr=@OkrSpr THEN r.Rata ELSE 0 END),
	                nRaty=MAX(r.nRaty), SumaK=SUM(r.Rata), Netto=IsNull(p.Kwota,0)-IsNull(SUM(r.Rata),0), p.Typ,
	                OE=MAX(CASE WHEN r.OkrSpr=@OkrSpr THEN r.OE ELSE Null END),p.UID
                    FROM fktKosztyCzas p INNER JOIN fktKosztyCzasR r ON p.UID=r.UID_fktKosztyCzas
                    INNER JOIN fksOkresySpraw o ON r.OkrSpr=o.Symbol
                    WHERE (p.JK={_JK}) AND (o.DataOd<='{currDataFk:yyyyMMdd}') 
                    GROUP BY p.UID,p.Tresc, p.OkrSprP, p.Rata1, p.iRat, p.Kwota, p.Lp, p.Typ
	                HAVING IsNull(SUM(CASE WHEN r.OkrSpr=@OkrSpr THEN r.Rata ELSE 0 END),0)<>0  
                    ORDER BY p.Lp";

                var cmd2 = new SqlCommand(sql2, CommonInfo.Conn);
                // A null _OkrSpr is sent as DBNull, because a parameter whose Value is a null
                // reference is treated as not supplied and the command would fail.
                cmd2.Parameters.AddWithValue("@OkrSpr", (object)_OkrSpr ?? DBNull.Value);
                da2 = new SqlDataAdapter(cmd2);
                da2.MissingSchemaAction = MissingSchemaAction.AddWithKey;
                da2.Fill(dt2);
                bs2.DataSource = dt2;
            }
            catch (SqlException se)
            {
                MessageBox.Show(se.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            dgMain2.DataSource = bs2;
            bindingNavi2.BindingSource = bs2;
            if (bs2.Count > 0 && UID != Guid.Empty)
            {
                int iii = bs2.Find("UID", UID);
                if (iii >= 0) bs2.Position = iii;
            }
        }

        /// <summary>
        /// Lists the packages linked to _JK and the selected period. Zatw is 1 when DataZatw is set
        /// and 0 otherwise. The newest package numbers come first.
        /// </summary>
        public void LoadData3(Guid UID)
        {
            dt3 = new DataTable();
            try
            {
                var cmd3 = new SqlCommand(
                    $@"SELECT p.NrPaczki, k.Typ,Zatw = CASE WHEN p.DataZatw Is Null THEN 0 eLSE 1 END,  
                p.Opis,  p.DataOtwarcia, p.Uzytkownik, p.UID
                FROM fktKosztyCzasParP k INNER JOIN fktPaczki p ON k.UID_fktPaczki=p.UID
                WHERE (k.JK={_JK}) AND (k.OkrSpr=@OkrSpr)
                ORDER BY p.NrPaczki DESC", CommonInfo.Conn);
                cmd3.Parameters.AddWithValue("@OkrSpr", (object)_OkrSpr ?? DBNull.Value);

                da3 = new SqlDataAdapter(cmd3);
                da3.MissingSchemaAction = MissingSchemaAction.AddWithKey;
                da3.Fill(dt3);
                bs3.DataSource = dt3;
            }
            catch (SqlException se)
            {
                MessageBox.Show(se.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            dgMain3.DataSource = bs3;
            bindingNavi3.BindingSource = bs3;
            if (bs3.Count > 0 && UID != Guid.Empty)
            {
                int iii = bs3.Find("UID", UID);
                if (iii >= 0) bs3.Position = iii;
            }
        }
        /// <summary>
        /// Co 1 filters the master grid; any other value filters the summary grid. The filter
        /// button's checked state shows whether a filter is active.
        /// </summary>
        private void FilterIt(byte Co)
        {
            F_FilterBuilderForm fFilter = new F_FilterBuilderForm(
               FilterDefinition.Builder()
               .AddString("Typ", "Typ")
               .AddString("Tresc", "Treść")
               .AddNumber("Kwota", "Kwota")
               .AddNumber("Netto", "Zostało")
               .AddString("OE", "OE")
            );
            // The remembered default field is written back only when the user changed it in the
            // dialog.
            string ff = frmSettings.GetSettingValue("PoleFiltru", "Nazwa");
            fFilter.DefaultField = ff;
            fFilter.Location = new Point(Location.X + 20, Location.Y + 20);
            fFilter.ShowDialog();
            if (ff != fFilter.DefaultField) frmSettings.SetSettingValue("PoleFiltru", fFilter.DefaultField);
            string changeFilter = fFilter.GetFiter();
            if (Co == 1)
            {
                if (changeFilter != string.Empty) bs1.Filter = changeFilter;
                else bs1.Filter = string.Empty;
                btnFilter1.Checked = !string.IsNullOrEmpty(bs1.Filter);
            }
            else
            {
                if (changeFilter != string.Empty) bs2.Filter = changeFilter;
                else bs2.Filter = string.Empty;
                btnFilter2.Checked = !string.IsNullOrEmpty(bs2.Filter);
            }
        }
        /// <summary>
        /// Closes the F_PrintFR that FindFormOpen returns, if any, and then opens a new one. Co
        /// picks the report; an unknown Co falls back to the first report but gets no title suffix.
        /// The keyboard Print accelerator always passes 1.
        /// </summary>
        private void PrintIt(byte Co)
        {
            F_PrintFR prevForm = CommonInfo.FindFormOpen<F_PrintFR>();
            prevForm?.Close();
            F_PrintFR gnForm = Co switch
            {
                1 => new F_PrintFR(F_PrintFR.zest.fk_RMKs),
                2 => new F_PrintFR(F_PrintFR.zest.fk_RMKr),
                3 => new F_PrintFR(F_PrintFR.zest.fk_RMKz),
                _ => new F_PrintFR(F_PrintFR.zest.fk_RMKs),
            };
            gnForm.Text += Co switch
            {
                1 => "    Rozliczenia międzyokresowe kosztów - szczegółowo okres",
                2 => "    Rozliczenia międzyokresowe kosztów - szczegółowo okresy w roku",
                3 => "    Rozliczenia międzyokresowe kosztów - zbiorczo (konta Ma)",
                _ => string.Empty,
            };
            // The report form takes the current selections from the cached fields, not from the
            // combos.
            gnForm.CurrJK = _JK;
            gnForm.CurrOkrSpr = _OkrSpr;
            gnForm.CurrID = _Co1;
            gnForm.CurrShortID = _Co2;
            gnForm.ReportFriendlyName = "RMK";
            // The report opens as an MDI child of this form's MDI parent, so it stays open after
            // this form closes.
            gnForm.MdiParent = MdiParent;
            gnForm.Show();
        }

        /// <summary>
        /// The order matters. Ustawienia fills _OkrSprN, which can override _OkrSpr before Slowniki
        /// selects that period in cbOkr. Slowniki must also run before LoadData1, because LoadData1
        /// reads the SelectedIndex of cbCo1 and cbCo2.
        /// </summary>
        private void F_KosztyOkr_Shown(object sender, EventArgs e)
        {
            frmSettings.ApplySettings(this);
            Ustawienia();
            if (_OkrSprN != string.Empty)
                _OkrSpr = _OkrSprN;
            Slowniki();
            LoadData1(Guid.Empty);
            LoadData2(Guid.Empty);
            LoadData3(Guid.Empty);
        }

        /// <summary>
        /// Saves the display text of the two option combos, which Slowniki later restores by
        /// SelectedValue. A combo with empty text leaves the old setting in place.
        /// </summary>
        private void F_KosztyOkr_FormClosed(object sender, FormClosedEventArgs e)
        {
            frmSettings.SaveSettings(this);
            if (cbCo1.Text.Length > 0) frmSettings.SetSettingValue("Co1", Convert.ToString(cbCo1.SelectedValue));
            if (cbCo2.Text.Length > 0) frmSettings.SetSettingValue("Co2", Convert.ToString(cbCo2.SelectedValue));
        }
        /// <summary>
        /// Each key found in Parametry.accelHash is marked handled, even when the selected tab or
        /// focus means nothing runs. Edit, Delete and Refresh act on the grid that has focus.
        /// </summary>
        private void F_KosztyOkr_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = false;
            AcceleratorKey akey = new AcceleratorKey(e.KeyData);
            if (Parametry.accelHash.ContainsKey(akey))
            {
                switch ((Accelerators)Parametry.accelHash[e.KeyData])
                {
                    case Accelerators.Exit:
                        Close();
                        break;
                    // Insert works only on the Ts1 tab; on any other tab the key is swallowed
                    // without doing anything.
                    case Accelerators.Insert:
                        if (Tc1.SelectedTab == Ts1)
                            AddEdit1(true);
                        break;
                    case Accelerators.Edit:
                        if (Tc1.SelectedTab == Ts1)
                        {
                            if (dgMain1.Focused)
                                AddEdit1(false);
                            else if (dgDetail1.Focused)
                                Edit2();
                        }
                        break;
                    case Accelerators.Filter:
                        if (Tc1.SelectedTab == Ts1)
                            FilterIt(1);
                        else if (Tc1.SelectedTab == Ts2)
                            FilterIt(2);
                        break;
                    case Accelerators.Delete:
                        if (Tc1.SelectedTab == Ts1 && dgMain1.Focused)
                            DeleteIt1();
                        break;
                    case Accelerators.Print:
                        PrintIt(1);
                        break;
                    // On Ts2 a refresh runs only when dgMain2 or dgMain3 has focus.
                    case Accelerators.Refresh:
                        if (Tc1.SelectedTab == Ts1)
                            RefreshIt1();
                        else if (Tc1.SelectedTab == Ts2)
                        {
                            if (dgMain2.Focused)
                                RefreshIt2();
                            else if (dgMain3.Focused)
                                RefreshIt3();
                        }
                        break;
                    default:
                        break;
                }
                e.Handled = true;
            }
            else if (e.KeyCode == Keys.Escape)
            {
                Close();
                e.Handled = true;
            }
        }
        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Reads OkrSpr for _JK from fktKosztyCzasPar into _OkrSprN and shows it in the label. Only
        /// the first row is used; with no row, _OkrSprN stays empty and the label is blank.
        /// </summary>
        private void Ustawienia()
        {
            lblOstNal.Text = "";
            _OkrSprN = string.Empty;
            // This local dt1 hides the field of the same name, so the master grid's table is not
            // affected.
            DataTable dt1 = CommonInfo.OpenSQLDataTable($"SELECT OkrSpr FROM fktKosztyCzasPar WHERE JK = {_JK} ", false);
            if (dt1.Rows.Count > 0)
            {
                _OkrSprN = (string)dt1.Rows[0]["OkrSpr"];
                lblOstNal.Text = "Naliczony okres: " + _OkrSprN;
            }
        }
        /// <summary>
        /// Fills the four selector combos. For User logins the unit list holds only units with
        /// Dostep=1 for this login and module; other login types see every unit. Periods are listed
        /// newest first.
        /// </summary>
        private void Slowniki()
        {
            dtJedn = new DataTable();
            string sql1 = "SELECT ";
            string loginSql = CommonInfo.LoginName?.Replace("'", "''");
            string moduleSql = CommonInfo.ModuleName?.Replace("'", "''");
            if (CommonInfo.LoginType == TypesOfLogin.User)
                sql1 += $@" MA.JK,MA.Nazwa FROM fksJednKalk MA
                    LEFT JOIN (select SubModID, Dostep from toolSysAppsAccess SAA
                    INNER JOIN toolsysLicencja LIC ON LIC.IDMod = SAA.IDMod
                    INNER JOIN toolSysUzytkownicy UZ ON UZ.ID = SAA.IDLog
                    WHERE UZ.Login= '{loginSql}' AND NazwaMod = '{moduleSql}') A 
                    ON A.SubModID = MA.JK
                    WHERE ISNULL(A.Dostep, 0)=1
                    ORDER BY MA.Nazwa,Ma.JK";
            else
                sql1 += " JK,Nazwa FROM fksJednKalk ORDER BY Nazwa,JK";

            dtJedn = CommonInfo.OpenSQLDataTable(sql1, false);
            cbJedn.DisplayMember = "Nazwa";
            cbJedn.ValueMember = "JK";
            cbJedn.DisplayMemberColList = new string[2] { "Nazwa", "JK" };
            cbJedn.DataSource = dtJedn;
            // Setting SelectedValue here fires the combos' SelectedIndexChanged handlers. Nalicz
            // does not run from them because the combos are not focused at this point.
            cbJedn.SelectedValue = _JK;

            dtOkr = new DataTable();
            dtOkr = CommonInfo.OpenSQLDataTable("SELECT * FROM fksOkresySpraw ORDER BY DataOd DESC", false);
            cbOkr.DisplayMember = "Symbol";
            cbOkr.ValueMember = "Symbol";
            cbOkr.DataSource = dtOkr;
            cbOkr.SelectedValue = _OkrSpr;

            // The three option rows must stay in this order, because LoadData1 maps index 0, 1 and
            // 2 to its SQL filters.
            dtCo1 = new DataTable();
            DataColumn dc1 = new DataColumn("Symbol", typeof(string));
            dtCo1.Columns.Add(dc1);
            DataRow myDataRow = dtCo1.NewRow();
            myDataRow[dc1] = "wszystko";
            dtCo1.Rows.Add(myDataRow);
            myDataRow = dtCo1.NewRow();
            myDataRow[dc1] = "bez archiwum";
            dtCo1.Rows.Add(myDataRow);
            myDataRow = dtCo1.NewRow();
            myDataRow[dc1] = "tylko archiwum";
            dtCo1.Rows.Add(myDataRow);

            cbCo1.DisplayMember = "Symbol";
            cbCo1.ValueMember = "Symbol";
            cbCo1.DataSource = dtCo1;
            cbCo1.SelectedIndex = 0;
            string ff = frmSettings.GetSettingValue("Co1", "-1");
            if (ff != "-1")
            {
                // If the saved value cannot be selected, the combo falls back to index 0. _Co1 is
                // updated only when a setting exists; otherwise it keeps its previous value.
                try { cbCo1.SelectedValue = ff; } catch { cbCo1.SelectedIndex = 0; }
                _Co1 = Convert.ToByte(cbCo1.SelectedIndex);
            }

            dtCo2 = new DataTable();
            DataColumn dc2 = new DataColumn("Symbol", typeof(string));
            dtCo2.Columns.Add(dc2);
            myDataRow = dtCo2.NewRow();
            myDataRow[dc2] = "wszystko";
            dtCo2.Rows.Add(myDataRow);
            myDataRow = dtCo2.NewRow();
            myDataRow[dc2] = "pozycje nierozliczone";
            dtCo2.Rows.Add(myDataRow);
            myDataRow = dtCo2.NewRow();
            myDataRow[dc2] = "pozycje rozliczone";
            dtCo2.Rows.Add(myDataRow);

            cbCo2.DisplayMember = "Symbol";
            cbCo2.ValueMember = "Symbol";
            cbCo2.DataSource = dtCo2;
            cbCo2.SelectedIndex = 0;
            ff = frmSettings.GetSettingValue("Co2", "-1");
            if (ff != "-1")
            {
                try { cbCo2.SelectedValue = ff; } catch { cbCo2.SelectedIndex = 0; }
                _Co2 = Convert.ToByte(cbCo2.SelectedIndex);
            }
        }

        private void cbJedn_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The Focused check limits Nalicz to changes made by the user. This guard is the same
            // in the other three combo handlers.
            if (cbJedn.Focused)
                Nalicz();
        }

        private void cbCo1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbCo1.Focused)
                Nalicz();
        }

        private void cbCo2_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbCo2.Focused)
                Nalicz();

        }
        private void cbOkr_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbOkr.Focused)
                Nalicz();
        }
        /// <summary>
        /// Compares each combo with its cached field and reloads only what changed. A new unit
        /// reloads all three grids, with no master row reselected because the old row belongs to a
        /// different unit. A change to cbCo1 or cbCo2 alone reloads only the master grid and keeps
        /// its current row. A new period reloads grids 2 and 3. Ustawienia updates _OkrSprN here
        /// but does not copy it into _OkrSpr.
        /// </summary>
        private void Nalicz()
        {
            // The direct casts require the unit value to be a short and the period value to be a
            // string, or they throw.
            short JK = (short)cbJedn.SelectedValue;
            string Okr = (string)cbOkr.SelectedValue;
            byte Co1 = Convert.ToByte(cbCo1.SelectedIndex);
            byte Co2 = Convert.ToByte(cbCo2.SelectedIndex);
            Guid UID1 = Guid.Empty;
            bool ALLL = false;

            if (_JK != JK)
            {
                ALLL = true;
                _JK = JK;
                Ustawienia();
            }

            if (ALLL || _Co1 != Co1 || _Co2 != Co2)
            {
                _Co1 = Co1;
                _Co2 = Co2;
                if (!ALLL && bs1.Count > 0)
                {
                    DataRowView rr1 = (DataRowView)bs1.Current;
                    if (rr1 != null) UID1 = (Guid)rr1["UID"];
                }
                LoadData1(UID1);
            }

            if (ALLL || _OkrSpr != Okr)
            {
                _OkrSpr = Okr;
                LoadData2(Guid.Empty);
                LoadData3(Guid.Empty);
            }
        }

        private void btnAdd1_Click(object sender, EventArgs e)
        {
            AddEdit1(true);
        }

        private void btnEdit1_Click(object sender, EventArgs e)
        {
            AddEdit1(false);
        }

        private void btnEdit2_Click(object sender, EventArgs e)
        {
            Edit2();
        }

        private void btnDelete1_Click(object sender, EventArgs e)
        {
            DeleteIt1();
        }
        private void btnExportToCSV1_Click(object sender, EventArgs e)
        {
            CommonInfo.ExtractDatagridToCSV(dgMain1);
        }
        private void btnExportToCSV1_2_Click(object sender, EventArgs e)
        {
            CommonInfo.ExtractDatagridToCSV(dgDetail1);
        }

        private void btnFilter1_Click(object sender, EventArgs e)
        {
            FilterIt(1);
        }

        private void btnRefresh1_Click(object sender, EventArgs e)
        {
            RefreshIt1();
        }
        /// <summary>
        /// Returns when LoginHasAppsRights("D", true) is true. Adding passes Guid.Empty to the
        /// dialog; editing needs a current row and passes its UID.
        /// </summary>
        private void AddEdit1(bool addNew)
        {
            if (CommonInfo.LoginHasAppsRights("D", true))
                return;
            _UID = Guid.Empty;
            DataRowView pozCurr = (DataRowView)bs1.Current;
            if (!addNew)
            {
                if (pozCurr == null)
                    return;
                _UID = (Guid)pozCurr["UID"];
            }
            using (F_KosztyOkr_Add frmAdd = new(_JK, _UID))
            {
                if (frmAdd.ShowDialog() == DialogResult.OK)
                {
                    // After an add, CurrUID from the dialog is used to select the new row. The
                    // summary grid is reloaded, but the package grid is not.
                    if (_UID == Guid.Empty) _UID = frmAdd.CurrUID;
                    LoadData1(_UID);
                    LoadData2(Guid.Empty);
                }
            }
        }
        /// <summary>
        /// Returns when LoginHasAppsRights("A", true) is true; otherwise it asks the user for
        /// confirmation. After the delete it selects the row just above the deleted one. For
        /// example, deleting at position 3 selects the row that was at position 2. Deleting the
        /// first row passes Guid.Empty, which leaves the reload on the first row.
        /// </summary>
        private void DeleteIt1()
        {
            if (CommonInfo.LoginHasAppsRights("A", true))
                return;
            if (bs1.Current != null)
            {
                if (MsgBox.YesNo("Czy na pewno chcesz usunąć tę pozycje  ?", "Uwaga!!!"))
                {
                    Guid UIDp = Guid.Empty;
                    if (bs1.Count > 1 && bs1.Position > 0)
                    {
                        UIDp = (Guid)((DataRowView)bs1[bs1.Position - 1])["UID"];
                    }
                    // RemoveCurrent marks the row in dt1 for deletion. SaveData1 then sends the
                    // deletion through da1's DeleteCommand and reloads.
                    bs1.RemoveCurrent();
                    SaveData1(UIDp);
                }
            }
        }

        private void RefreshIt1()
        {
            Guid UIDp = Guid.Empty;
            if (bs1.Current != null)
                UIDp = (Guid)((DataRowView)bs1.Current)["UID"];
            LoadData1(UIDp);
        }
        /// <summary>
        /// Edits the current installment in the detail grid. It takes both the installment's UID
        /// and its master UID, which it stores in the shared _UID.
        /// </summary>
        private void Edit2()
        {
            if (CommonInfo.LoginHasAppsRights("D", true))
                return;
            Guid UIDr = Guid.Empty;
            _UID = Guid.Empty;
            DataRowView pozCurr = (DataRowView)bsD1.Current;
            if (pozCurr == null)
                return;
            _UID = (Guid)pozCurr["UID_fktKosztyCzas"];
            UIDr = (Guid)pozCurr["UID"];

            using (F_KosztyOkr_Edit frmEdit = new(_JK, UIDr))
            {
                if (frmEdit.ShowDialog() == DialogResult.OK)
                {
                    // Przelicz3 runs before LoadData1 so the reloaded master row shows the
                    // recalculated totals. LoadDetailData1 runs after LoadData1, because LoadData1
                    // already reloads the details with no selection; this second call selects the
                    // edited installment again.
                    Przelicz3(_UID);
                    LoadData1(_UID);
                    LoadDetailData1(UIDr);
                    LoadData2(Guid.Empty);
                }
            }
        }
        /// <summary>
        /// Recomputes one master row's summary columns from its installments. sKoszt is the sum of
        /// all installments. nRaty, OkrSprK and aKoszt come from the installment whose period has
        /// the latest DataOd. Rozliczone is 1 only when Kwota equals sKoszt. For example, Kwota 300
        /// with installments of 100, 100 and 100 gives 1, but with only two installments it gives
        /// sKoszt 200 and Rozliczone 0.
        /// </summary>
        private static void Przelicz3(Guid UID)
        {
            // With no installments, SUM with no GROUP BY still returns one row, with a NULL sum.
            // The TOP 1 subquery returns no row, so nRaty, OkrSprK and aKoszt become NULL and
            // Rozliczone becomes 0.
            var cmd3 = $@"UPDATE fktKosztyCzas
                SET nRaty = o.nRaty, sKoszt = s.sKoszt, OkrSprK = o.OkrSprK,
                    aKoszt = o.aKoszt,
                    Rozliczone = CASE WHEN Kwota = s.sKoszt THEN 1 ELSE 0 END
                FROM fktKosztyCzas k LEFT OUTER JOIN 
                (SELECT UID='{UID}',sKoszt = SUM(Rata) FROM fktKosztyCzasR WHERE UID_fktKosztyCzas = '{UID}') s
                ON k.UId=s.UID LEFT OUTER JOIN
                (SELECT TOP 1  UID='{UID}', nRaty, OkrSprK = OkrSpr, aKoszt = Rata
                FROM fktKosztyCzasR  k1 INNER JOIN fksOkresySpraw o ON k1.OkrSpr = o.Symbol
                WHERE k1.UID_fktKosztyCzas = '{UID}'     ORDER BY o.DataOd DESC) o
                ON k.UID=o.UID
                WHERE k.UID = '{UID}'";
            CommonInfo.ExecuteNonQuerySQL(cmd3);
        }

        private void btnFilter2_Click(object sender, EventArgs e)
        {
            FilterIt(2);
        }

        private void btnRefresh2_Click(object sender, EventArgs e)
        {
            RefreshIt2();
        }
        private void btnRefresh3_Click(object sender, EventArgs e)
        {
            RefreshIt3();
        }

        /// <summary>
        /// Both refresh methods reselect the current row by UID after the reload.
        /// </summary>
        private void RefreshIt2()
        {
            Guid UIDp = Guid.Empty;
            if (bs2.Current != null)
                UIDp = (Guid)((DataRowView)bs2.Current)["UID"];

            LoadData2(UIDp);
        }

        private void RefreshIt3()
        {
            Guid UIDp = Guid.Empty;
            if (bs3.Current != null)
                UIDp = (Guid)((DataRowView)bs3.Current)["UID"];

            LoadData3(UIDp);
        }
        private void btnExportToCSV2_Click(object sender, System.EventArgs e)
        {
            CommonInfo.ExtractDatagridToCSV(dgMain2);
        }
        private void btnExportToCSV3_Click(object sender, EventArgs e)
        {
            CommonInfo.ExtractDatagridToCSV(dgMain3);
        }
        /// <summary>
        /// Header cells have index -1 and are ignored. Moving CurrentCell first makes the context
        /// menu actions work on the clicked row.
        /// </summary>
        private void dgMain1_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex != -1 && e.ColumnIndex != -1 && e.Button == MouseButtons.Right)
            {
                DataGridViewCell c = (sender as DataGridView).Rows[e.RowIndex].Cells[e.ColumnIndex];
                dgMain1.CurrentCell = c;
                System.Drawing.Point p = dgMain1.PointToClient(Cursor.Position);
                cmsOpcje.Show(dgMain1, p);

            }
        }
        /// <summary>
        /// Only non-archived rows are recalculated, by the stored procedure given that row's UID.
        /// The master grid is then reloaded on the same row, and the summary grid keeps its
        /// selection.
        /// </summary>
        private void cmsOpcje_Przelicz_Click(object sender, EventArgs e)
        {
            if (bs1.Current != null)
            {
                DataRowView pozCurr = (DataRowView)bs1.Current;
                if (!((bool)pozCurr["Arch"]))
                {
                    Guid UID = (Guid)pozCurr["UID"];
                    CommonInfo.ExecuteNonQuerySQL($"EXEC dbo.fk_KosztyCzas_Nalicz2 '{UID}'");
                    LoadData1(UID);
                    RefreshIt2();
                }
            }
        }
    }
}
