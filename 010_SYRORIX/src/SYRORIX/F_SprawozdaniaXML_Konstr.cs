/*
 * Maintains the layout of a financial statement held in table fkrZest and in its child tables
 * fkrZest_k, fkrZest_w and fkrZest_z. It also maintains the Lp mapping between two periods in
 * fkrZest_lp. Tab S1 lists the statement positions for the selected statement (_Zest), unit (_JK)
 * and period (_RokObr). Tabs SK, SW and SZ show the child rows of the current S1 row, whose UID
 * Sprawozdania copies into UID1, and SLp shows the mapping. Every loader replaces its
 * BindingSource, DataTable and adapter, then rebinds its grid and navigator. Deletes go through
 * the adapter's DeleteCommand, while adds and edits go through modal dialogs followed by a reload
 * that reselects the row by UID.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using Microsoft.Data.SqlClient;

using FastReport;
using FastReport.Design;
using FastReport.Utils;

using ProgInfo;

namespace SYRORIX
{
    public partial class F_SprawozdaniaXML_Konstr : Form
    {
        /// <summary>
        /// Looks up the pressed keys in lanroVio.Parametry.accelHash and runs the mapped action.
        /// Any recognised key is marked handled, even Filter or an unlisted action, so it never
        /// reaches the focused control. Unrecognised keys fall back to Escape, which closes the
        /// form.
        /// </summary>
        private void F_SprawozdaniaXML_Konstr_KeyDown(object sender, KeyEventArgs e)
        {
            // Reset first so that keys which match no accelerator and are not Escape still go on
            // to the focused control.
            e.Handled = false;
            lanroVio.AcceleratorKey key = new lanroVio.AcceleratorKey(e.KeyData);
            if (lanroVio.Parametry.accelHash.ContainsKey(key))
            {
                switch ((lanroVio.Accelerators)lanroVio.Parametry.accelHash[e.KeyData])
                {
                    case lanroVio.Accelerators.Exit:
                        Close();
                        break;
                    case lanroVio.Accelerators.Insert:
                        AddEdit(true);
                        break;
                    case lanroVio.Accelerators.Edit:
                        AddEdit(false);
                        break;
                    case lanroVio.Accelerators.Delete:
                        DeleteIt();
                        break;
                    case lanroVio.Accelerators.Print:
                        PrintIt();
                        break;
                    case lanroVio.Accelerators.Refresh:
                        RefreshIt();
                        break;
                    // Filter is recognised but does nothing here; it is still marked handled
                    // below.
                    case lanroVio.Accelerators.Filter:
                        break;
                    default:
                        break;
                }
                e.Handled = true;
            }
            else
            {
                if (e.KeyCode == Keys.Escape)
                {
                    Close();
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// Reacts only while the combo has focus and the unit really changed, so values set from
        /// code do not reload anything. SelectedValue must hold a boxed short for the unboxing
        /// cast. A pending odswPoziom flag, set by DeleteIt1, runs Poziomy before the new unit is
        /// stored. The code then reloads the statement types, returns to S1 and reloads the
        /// positions.
        /// </summary>
        private void cbJedn_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbJedn.Focused && _JK != (short)cbJedn.SelectedValue)
            {
                if (odswPoziom) { Poziomy(); }
                _JK = (short)cbJedn.SelectedValue;
                TypSpr();
                SF.SelectedTab = S1;
                Sprawozdania();
            }
        }

        /// <summary>
        /// Same pattern as the unit combo, but for the period. It does not reload statement types.
        /// </summary>
        private void cbOkr_SelectedValueChanged(object sender, EventArgs e)
        {
            if (cbOkr.Focused && _RokObr != (string)cbOkr.SelectedValue)
            {
                if (odswPoziom) { Poziomy(); }
                _RokObr = (string)cbOkr.SelectedValue;
                SF.SelectedTab = S1;
                Sprawozdania();
            }
        }

        /// <summary>
        /// The comparison period feeds only the SLp query. The tab is not switched, so Sprawozdania
        /// reloads whichever tab is open, and Poziomy is not involved.
        /// </summary>
        private void cbOkrP_SelectedValueChanged(object sender, EventArgs e)
        {
            if (cbOkrP.Focused && _RokObrP != (string)cbOkrP.SelectedValue)
            {
                _RokObrP = (string)cbOkrP.SelectedValue;
                Sprawozdania();
            }
        }
        /// <summary>
        /// Applies saved form settings, forces S1 and loads positions with no preferred Lp. When
        /// LoginHasAppsRights("F", true, false) returns true, every add, edit, delete and zeroing
        /// button on the five tabs is disabled. AddEdit1-4 and DeleteIt1-4 repeat the same check
        /// and return early.
        /// </summary>
        private void F_SprawozdaniaXML_Konstr_Shown(object sender, EventArgs e)
        {
            // apply any settings to this form here
            frmSettings.ApplySettings(this);
            SF.SelectedTab = S1;
            WierszeS(-1);
            if (lanroVio.CommonInfo.LoginHasAppsRights("F", true, false))
            {
                btnAdd1.Enabled = false;
                btnEdit1.Enabled = false;
                btnDelete1.Enabled = false;
                btnZeruj1.Enabled = false;
                btnAdd2.Enabled = false;
                btnEdit2.Enabled = false;
                btnDelete2.Enabled = false;
                btnAdd3.Enabled = false;
                btnEdit3.Enabled = false;
                btnDelete3.Enabled = false;
                btnAdd4.Enabled = false;
                btnEdit4.Enabled = false;
                btnDelete4.Enabled = false;
                btnAdd5.Enabled = false;
                btnEdit5.Enabled = false;
                btnDelete5.Enabled = false;
            }
        }

        private void btnExit1_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// SF.SelectedTab is read here as the tab being entered. Any tab other than S1 is refused
        /// while bsS1 has no current row, because the child tabs and Sprawozdania need that row's
        /// UID. Otherwise the grid of the entered tab is reloaded.
        /// </summary>
        private void SF_Selecting(object sender, TabControlCancelEventArgs e)
        {
            if (SF.SelectedTab != S1 && bsS1.Current == null)
            {
                e.Cancel = true;
                return;
            }
            Sprawozdania();
        }

        /// <summary>
        /// Dispatches the reload for the selected tab. S1 keeps the current Lp across the reload.
        /// The child tabs first store the current S1 row's UID in UID1, which the add, edit, delete
        /// and refresh methods of tabs 2-4 reuse later. They then show a caption built from Lp and
        /// Nazwa.
        /// </summary>
        private void Sprawozdania()
        {
            if (SF.SelectedTab == S1)
            {
                short currLp = -1;
                if (bsS1.Current != null)
                {
                    // The unboxing cast requires the Lp column to come back as Int16.
                    currLp = (short)((System.Data.DataRowView)bsS1.Current)["Lp"];
                }
                WierszeS(currLp);
            }
            else
            {
                DataRowView row = (DataRowView)bsS1.Current;
                UID1 = (Guid)row["UID"];
                // Caption example: Lp 12 and Nazwa "Aktywa" give "12 - Aktywa". A null Lp with a
                // name gives " - Aktywa", and a null name gives just "12".
                string opis = "";
                if (row["Lp"] != DBNull.Value)
                {
                    opis = row["Lp"].ToString();
                }
                if (row["Nazwa"] != DBNull.Value)
                {
                    opis += " - " + (string)row["Nazwa"];
                }
                if (SF.SelectedTab == SK)
                {
                    lblOpis2.Text = opis;
                    KontaLp(UID1);
                }
                else if (SF.SelectedTab == SW)
                {
                    lblOpis3.Text = opis;
                    WierszeLp(UID1);
                }
                else if (SF.SelectedTab == SZ)
                {
                    lblOpis4.Text = opis;
                    ZestLp(UID1);
                }
                else if (SF.SelectedTab == SLp)
                {
                    // SLp does not use UID1; LpLp filters by the combo values instead.
                    LpLp();
                }
            }
        }

        /// <summary>
        /// Loads the positions of the current statement, unit and period. Wart turns Warunek 1 into
        /// 'Dodatnia', 2 into 'Ujemna' and anything else into 'Każda'. Rows with Lp1 null or 0 sort
        /// by Lp, other rows by Lp1, and ties fall back to Lp. Example: a row with Lp 5 and Lp1 3
        /// has sort key 3, so it comes before a row with Lp 4 and no Lp1.
        /// </summary>
        private void WierszeS(short Lp)
        {
            string selectStr = "SELECT *, " +
                "Wart=CASE WHEN Warunek=1 THEN 'Dodatnia' WHEN Warunek=2 THEN 'Ujemna' ELSE 'Każda' END " +
                "FROM fkrZest  WHERE (Zestawienie=@Zest) AND " +
               "(JK=@JK) AND (RokObr=@RokObr) ORDER BY CASE WHEN IsNull(Lp1,0)=0 THEN Lp ELSE Lp1 END,Lp";
            try
            {
                // New BindingSource, DataTable and adapter on every call. References to the
                // previous bsS1, dtS1 or daS1 no longer reflect the grid after this.
                bsS1 = new BindingSource();
                dtS1 = new DataTable();
                SqlCommand selectCommand = new SqlCommand(selectStr, lanroVio.CommonInfo.Conn);
                selectCommand.Parameters.AddWithValue("@Zest", _Zest);
                selectCommand.Parameters.AddWithValue("@JK", _JK);
                // AddWithValue with a null value leaves the parameter unsupplied and the command
                // fails. A missing period is therefore sent as an empty string.
                selectCommand.Parameters.AddWithValue("@RokObr", _RokObr ?? "");
                daS1 = new SqlDataAdapter(selectCommand);
                // AddWithKey brings the primary key into dtS1 so the adapter can match deleted
                // rows on Update.
                daS1.MissingSchemaAction = MissingSchemaAction.AddWithKey;
                // Deleting a position also deletes its account, row and set child rows in the same
                // batch. All four statements share @UID.
                SqlCommand deleteCommand2 = new SqlCommand(
                    "DELETE FROM fkrZest WHERE UID=@UID;" +
                    "DELETE FROM fkrZest_k WHERE UID_fkrZest=@UID;" +
                    "DELETE FROM fkrZest_w WHERE UID_fkrZest=@UID;" +
                    "DELETE FROM fkrZest_z WHERE UID_fkrZest=@UID; ",
                    lanroVio.CommonInfo.Conn);
                daS1.DeleteCommand = deleteCommand2;
                //dodaj warunki dla DeleteCommand2
                string paramName = "UID";
                // SourceColumn "UID" makes daS1.Update fill @UID from each deleted row's own key.
                deleteCommand2.Parameters.Add(new SqlParameter("@" + paramName, SqlDbType.UniqueIdentifier, 16, ParameterDirection.Input, 0, 0, "UID", DataRowVersion.Current, false, null, "", "", ""));

                // Fill or setup errors are only shown in a message box, and the method then
                // continues to the repositioning below.
                daS1.Fill(dtS1);
                bsS1.DataSource = dtS1;
                dgMain1.DataSource = bsS1;
                bindingNavi1.BindingSource = bsS1;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            // Lp -1 means no preferred row. Otherwise the first row with that Lp becomes current;
            // for example, WierszeS(12) reselects Lp 12, and if it is gone the first row stays
            // current.
            if (Lp > -1)
            {
                int pos = bsS1.Find("Lp", Lp);
                if (pos >= 0) { bsS1.Position = pos; }
            }
            if (dgMain1.Rows.Count > 0) { dgMain1.Focus(); }
        }

        /// <summary>
        /// Loads the account rows of one position, sorted by Konto. Dot shows 'BO' when Dotyczy is
        /// 1 and 'Koniec okresu' otherwise. It uses the same replace-and-rebind pattern as
        /// WierszeS, and its delete removes a single account row by UID.
        /// </summary>
        private void KontaLp(Guid UIDp)
        {
            string selectStr = "SELECT *," +
               "Dot=CASE WHEN Dotyczy=1 THEN 'BO' ELSE 'Koniec okresu' END " +
               "FROM fkrZest_k  WHERE UID_fkrZest=@UIDp ORDER BY Konto";
            try
            {
                bsS2 = new BindingSource();
                dtS2 = new DataTable();
                SqlCommand selectCommand = new SqlCommand(selectStr, lanroVio.CommonInfo.Conn);
                selectCommand.Parameters.AddWithValue("@UIDp", UIDp);
                daS2 = new SqlDataAdapter(selectCommand);
                daS2.MissingSchemaAction = MissingSchemaAction.AddWithKey;
                SqlCommand deleteCommand2 = new SqlCommand(
                    "DELETE FROM fkrZest_k WHERE UID=@UID",
                    lanroVio.CommonInfo.Conn);
                daS2.DeleteCommand = deleteCommand2;
                //dodaj warunki dla DeleteCommand2
                string paramName = "UID";
                deleteCommand2.Parameters.Add(new SqlParameter("@" + paramName, SqlDbType.UniqueIdentifier, 16, ParameterDirection.Input, 0, 0, "UID", DataRowVersion.Current, false, null, "", "", ""));

                daS2.Fill(dtS2);
                bsS2.DataSource = dtS2;
                dgMain2.DataSource = bsS2;
                bindingNavi2.BindingSource = bsS2;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Loads the row-number entries of one position from fkrZest_w, sorted by Wiersz. It
        /// replaces bsS3, dtS3 and daS3 and deletes one row by UID.
        /// </summary>
        private void WierszeLp(Guid UIDp)
        {
            string selectStr = "SELECT * " +
               "FROM fkrZest_w  WHERE UID_fkrZest=@UIDp ORDER BY Wiersz";
            try
            {
                bsS3 = new BindingSource();
                dtS3 = new DataTable();
                SqlCommand selectCommand = new SqlCommand(selectStr, lanroVio.CommonInfo.Conn);
                selectCommand.Parameters.AddWithValue("@UIDp", UIDp);
                daS3 = new SqlDataAdapter(selectCommand);
                daS3.MissingSchemaAction = MissingSchemaAction.AddWithKey;
                SqlCommand deleteCommand2 = new SqlCommand(
                    "DELETE FROM fkrZest_w WHERE UID=@UID",
                    lanroVio.CommonInfo.Conn);
                daS3.DeleteCommand = deleteCommand2;
                //dodaj warunki dla DeleteCommand2
                string paramName = "UID";
                deleteCommand2.Parameters.Add(new SqlParameter("@" + paramName, SqlDbType.UniqueIdentifier, 16, ParameterDirection.Input, 0, 0, "UID", DataRowVersion.Current, false, null, "", "", ""));

                daS3.Fill(dtS3);
                bsS3.DataSource = dtS3;
                dgMain3.DataSource = bsS3;
                bindingNavi3.BindingSource = bsS3;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Loads the set, row and column references of one position from fkrZest_z, sorted in that
        /// order. It replaces bsS4, dtS4 and daS4 and deletes one row by UID.
        /// </summary>
        private void ZestLp(Guid UIDp)
        {
            string selectStr = "SELECT * " +
               "FROM fkrZest_z  WHERE UID_fkrZest=@UIDp ORDER BY Zestawienie,Wiersz,Kolumna";
            try
            {
                bsS4 = new BindingSource();
                dtS4 = new DataTable();
                SqlCommand selectCommand = new SqlCommand(selectStr, lanroVio.CommonInfo.Conn);
                selectCommand.Parameters.AddWithValue("@UIDp", UIDp);
                daS4 = new SqlDataAdapter(selectCommand);
                daS4.MissingSchemaAction = MissingSchemaAction.AddWithKey;
                SqlCommand deleteCommand2 = new SqlCommand(
                    "DELETE FROM fkrZest_z WHERE UID=@UID",
                    lanroVio.CommonInfo.Conn);
                daS4.DeleteCommand = deleteCommand2;
                //dodaj warunki dla DeleteCommand2
                string paramName = "UID";
                deleteCommand2.Parameters.Add(new SqlParameter("@" + paramName, SqlDbType.UniqueIdentifier, 16, ParameterDirection.Input, 0, 0, "UID", DataRowVersion.Current, false, null, "", "", ""));

                daS4.Fill(dtS4);
                bsS4.DataSource = dtS4;
                dgMain4.DataSource = bsS4;
                bindingNavi4.BindingSource = bsS4;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Shows the Lp mapping between the current period and the comparison period. The headers
        /// name both periods and are set before the query, so they update even if loading fails.
        /// Columns 0 and 1 must already exist on dgMain5.
        /// </summary>
        private void LpLp()
        {
            dgMain5.Columns[0].HeaderText = "Lp - " + _RokObr;
            dgMain5.Columns[1].HeaderText = "Lp - " + _RokObrP;

            string selectStr = "SELECT * " +
               "FROM fkrZest_lp  WHERE (Zestawienie=@Zest) AND " +
               "(JK=@JK) AND (RokObr=@RokObr) AND (RokObrP=@RokObrP) ORDER BY Lp";
            try
            {
                bsS5 = new BindingSource();
                dtS5 = new DataTable();
                SqlCommand selectCommand = new SqlCommand(selectStr, lanroVio.CommonInfo.Conn);
                selectCommand.Parameters.AddWithValue("@Zest", _Zest);
                selectCommand.Parameters.AddWithValue("@JK", _JK);
                selectCommand.Parameters.AddWithValue("@RokObr", _RokObr ?? "");
                selectCommand.Parameters.AddWithValue("@RokObrP", _RokObrP ?? "");
                daS5 = new SqlDataAdapter(selectCommand);
                daS5.MissingSchemaAction = MissingSchemaAction.AddWithKey;
                SqlCommand deleteCommand2 = new SqlCommand(
                    "DELETE FROM fkrZest_lp WHERE ID=@ID",
                    lanroVio.CommonInfo.Conn);
                daS5.DeleteCommand = deleteCommand2;
                //dodaj warunki dla DeleteCommand2
                string paramName = "ID";
                // Rows of fkrZest_lp are deleted by their integer ID rather than by a Guid.
                deleteCommand2.Parameters.Add(new SqlParameter("@" + paramName, SqlDbType.Int, 4, ParameterDirection.Input, 0, 0, "ID", DataRowVersion.Current, false, null, "", "", ""));

                daS5.Fill(dtS5);
                bsS5.DataSource = dtS5;
                dgMain5.DataSource = bsS5;
                bindingNavi5.BindingSource = bsS5;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// For a new position a fresh Guid is generated and passed to the dialog, so the new row
        /// can be found by UID after the reload. For an edit, the UID of the row at bsS1.Position
        /// is passed, and an empty list returns early. On OK the list is reloaded and the row
        /// reselected. Unlike tabs 2-4, this does not call ZmAlgorytm.
        /// </summary>
        private void AddEdit1(bool addNew)
        {
            if (lanroVio.CommonInfo.LoginHasAppsRights("F", true, false)) { return; }
            Guid tmpID = Guid.NewGuid();
            if (!addNew)
            {
                if (bsS1.Count == 0) { return; }
                tmpID = (Guid)((DataRowView)bsS1[bsS1.Position])["UID"];
            }
            using (F_SprawozdaniaXML_Konstr_Add formAdd = new F_SprawozdaniaXML_Konstr_Add(tmpID, _JK, _RokObr, _Zest, addNew))
            {
                if (formAdd.ShowDialog() == DialogResult.OK)
                {
                    RefreshIt1();
                    int position = bsS1.Find("UID", tmpID);
                    if (position >= 0)
                    {
                        bsS1.Position = position;
                        dgMain1.Focus();
                    }
                }
            }
        }

        /// <summary>
        /// Deletes the current position after a confirmation that shows its Lp. The row's child
        /// rows are removed through the batch DeleteCommand of WierszeS.
        /// </summary>
        private void DeleteIt1()
        {
            if (lanroVio.CommonInfo.LoginHasAppsRights("F", true, false)) { return; }
            DataRowView row = (DataRowView)bsS1.Current;
            if (row != null)
            {
                if (sellaVex.MsgBox.YesNo("Czy na pewno chcesz usunąć Lp = " + Convert.ToString(row["Lp"]) + "   ?", "Uwaga"))
                {
                    // Remembers the UID of the preceding row so the selection moves there after
                    // the delete. Deleting the row at position 3 reselects the row that was at
                    // position 2. Deleting the first row leaves oldGuid empty, and the
                    // BindingSource keeps its own position.
                    Guid oldGuid = Guid.Empty;
                    if (bsS1.Count > 1 && bsS1.Position > 0)
                    {
                        oldGuid = (Guid)((DataRowView)bsS1[bsS1.Position - 1])["UID"];
                    }
                    try
                    {
                        // RemoveCurrent only marks the DataRow deleted; daS1.Update sends the
                        // DELETE batch. odswPoziom makes the next unit or period change run
                        // Poziomy.
                        bsS1.RemoveCurrent();
                        bsS1.EndEdit();
                        daS1.Update(dtS1);
                        odswPoziom = true;
                        dgMain1.Focus();
                    }
                    catch (SqlException ex)
                    {
                        lanroVio.CommonInfo.SQLErrorHandlerMsg(ex);
                        WierszeS(-1);
                    }
                    if (oldGuid != Guid.Empty)
                    {
                        int position = bsS1.Find("UID", oldGuid);
                        if (position >= 0)
                        {
                            bsS1.Position = position;
                        }
                    }
                }
            }
            if (dgMain1.Rows.Count > 0) { dgMain1.Focus(); }
        }

        private void btnEdit1_Click(object sender, EventArgs e)
        {
            AddEdit1(false);
        }

        private void btnAdd1_Click(object sender, EventArgs e)
        {
            AddEdit1(true);
        }

        private void btnDelete1_Click(object sender, EventArgs e)
        {
            DeleteIt1();
        }

        private void btnExportToCSV1_Click(object sender, EventArgs e)
        {
            // Exports dgMain1 to CSV through the shared helper.
            lanroVio.CommonInfo.ExtractDatagridToCSV(dgMain1, null, false, true, false, false);
        }

        private void btnPrint1_Click(object sender, EventArgs e)
        {
            PrintIt1();
        }

        private void btnRefresh1_Click(object sender, EventArgs e)
        {
            RefreshIt1();
        }

        /// <summary>
        /// Does nothing without a current position. An already open F_PrintFR is closed first, so
        /// only the newly configured instance stays open. The new one gets the statement, unit and
        /// period, a caption taken from lblSprawozdanie, and opens as a modeless child of this
        /// form's MdiParent.
        /// </summary>
        private void PrintIt1()
        {
            if (bsS1.Current == null)
            {
                return;
            }
            Form frm = lanroVio.CommonInfo.FindFormOpen<FRPrintingForm.F_PrintFR>();
            if (frm != null) { frm.Close(); }

            FRPrintingForm.F_PrintFR fPrintFR = new FRPrintingForm.F_PrintFR(FRPrintingForm.F_PrintFR.zest.fk_KonstrSprFin);
            fPrintFR.Text += "    konstrukcja sprawozdania finansowego: " + lblSprawozdanie.Text;
            fPrintFR.CurrID = _Zest;
            fPrintFR.CurrJK = _JK;
            fPrintFR.CurrRokObr = _RokObr;
            fPrintFR.ReportFriendlyName = "Wydruk konstrukcji sprawozdania finansowego";
            fPrintFR.MdiParent = MdiParent;
            fPrintFR.Show();
        }

        private void btnZeruj1_Click(object sender, EventArgs e)
        {
            // After confirmation, deletes every position of the current statement, unit and
            // period, then reloads with no preferred Lp.
            if (sellaVex.MsgBox.YesNo("Czy na pewno chcesz usunąć wszystkie pozycje sprazwozdania ?", "Uwaga"))
            {
                Zeruj1();
                WierszeS(-1);
            }
        }

        /// <summary>
        /// First deletes the positions matching _JK, _RokObr and _Zest. It then deletes child rows
        /// whose UID_fkrZest no longer matches any fkrZest row.
        /// </summary>
        private void Zeruj1()
        {
            // Single quotes in the period are doubled so the value stays one SQL string literal.
            lanroVio.CommonInfo.ExecuteNonQuerySQL(string.Format(
                @"DELETE FROM fkrZest
                 WHERE (JK = {0}) AND (RokObr = '{1}') AND (Zestawienie = {2})",
             _JK, (_RokObr ?? "").Replace("'", "''"), _Zest));
            // The orphan cleanup relies on the LEFT JOIN finding no parent, so it must run after
            // the parent delete above. It is not limited to the current statement: every orphan in
            // fkrZest_w, fkrZest_k and fkrZest_z is removed.
            lanroVio.CommonInfo.ExecuteNonQuerySQL(
                @"DELETE FROM fkrZest_w WHERE UID IN
                (SELECT s.UID FROM fkrZest_w s LEFT OUTER JOIN fkrZest z ON s.UID_fkrZest= z.UID
                WHERE z.UID Is Null)");
            lanroVio.CommonInfo.ExecuteNonQuerySQL(
                @"DELETE FROM fkrZest_k WHERE UID IN
                (SELECT s.UID FROM fkrZest_k s LEFT OUTER JOIN fkrZest z ON s.UID_fkrZest= z.UID
                WHERE z.UID Is Null)");

            lanroVio.CommonInfo.ExecuteNonQuerySQL(
                @"DELETE FROM fkrZest_z WHERE UID IN
                (SELECT s.UID
                FROM fkrZest_z s LEFT OUTER JOIN fkrZest z ON s.UID_fkrZest= z.UID
                WHERE z.UID Is Null)");
        }

        /// <summary>
        /// Remembers the current UID, reloads the positions and reselects that row. Restoring is
        /// skipped for zero or one row, where the only row is already current. If the row no longer
        /// exists, the first row stays current.
        /// </summary>
        private void RefreshIt1()
        {
            Guid tmpID = Guid.Empty;
            if (bsS1.Current != null)
            {
                tmpID = (System.Guid)((System.Data.DataRowView)bsS1.Current)["UID"];
            }
            WierszeS(-1);
            if (bsS1.Count > 1)
            {
                if (tmpID != Guid.Empty)
                {
                    int position = bsS1.Find("UID", tmpID);
                    if (position >= 0)
                    {
                        bsS1.Position = position;
                    }
                }
            }
        }

        /// <summary>
        /// Same flow as AddEdit1 for account rows. The dialog receives the parent position UID1,
        /// the row UID and _Zest. After OK, ZmAlgorytm runs before the accounts are reloaded and
        /// the row is reselected.
        /// </summary>
        private void AddEdit2(bool addNew)
        {
            if (lanroVio.CommonInfo.LoginHasAppsRights("F", true, false)) { return; }
            Guid tmpID = Guid.NewGuid();
            if (!addNew)
            {
                if (bsS2.Count == 0) { return; }
                tmpID = (Guid)((DataRowView)bsS2[bsS2.Position])["UID"];
            }
            using (F_SprawozdaniaXML_Konstr_AddK formAdd = new F_SprawozdaniaXML_Konstr_AddK(UID1, tmpID, _Zest, addNew))
            {
                if (formAdd.ShowDialog() == DialogResult.OK)
                {
                    ZmAlgorytm();
                    RefreshIt2();
                    if (tmpID != Guid.Empty)
                    {
                        int position = bsS2.Find("UID", tmpID);
                        if (position >= 0)
                        {
                            bsS2.Position = position;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Deletes the current account row after confirmation and reselects the preceding row, as
        /// in DeleteIt1. ZmAlgorytm runs only after a successful Update. On a database error the
        /// accounts are reloaded for UID1.
        /// </summary>
        private void DeleteIt2()
        {
            if (lanroVio.CommonInfo.LoginHasAppsRights("F", true, false)) { return; }
            if ((DataRowView)bsS2.Current != null)
            {
                if (sellaVex.MsgBox.YesNo("Czy na pewno chcesz usunąć aktualną pozycje ?", "Uwaga"))
                {
                    Guid oldGuid = Guid.Empty;
                    if (bsS2.Count > 1 && bsS2.Position > 0)
                    {
                        oldGuid = (Guid)((DataRowView)bsS2[bsS2.Position - 1])["UID"];
                    }
                    try
                    {
                        bsS2.RemoveCurrent();
                        bsS2.EndEdit();
                        daS2.Update(dtS2);
                        ZmAlgorytm();
                        dgMain2.Focus();
                    }
                    catch (SqlException ex)
                    {
                        lanroVio.CommonInfo.SQLErrorHandlerMsg(ex);
                        KontaLp(UID1);
                    }
                    if (oldGuid != Guid.Empty)
                    {
                        int position = bsS2.Find("UID", oldGuid);
                        if (position >= 0)
                        {
                            bsS2.Position = position;
                        }
                    }
                }
            }
        }

        private void btnEdit2_Click(object sender, EventArgs e)
        {
            AddEdit2(false);
        }

        private void btnAdd2_Click(object sender, EventArgs e)
        {
            AddEdit2(true);
        }

        private void btnDelete2_Click(object sender, EventArgs e)
        {
            DeleteIt2();
        }

        private void btnExportToCSV2_Click(object sender, EventArgs e)
        {
            // Exports dgMain2 to CSV through the shared helper.
            lanroVio.CommonInfo.ExtractDatagridToCSV(dgMain2, null, false, true, false, false);
        }

        private void btnRefresh2_Click(object sender, EventArgs e)
        {
            RefreshIt2();
        }

        /// <summary>
        /// Same as RefreshIt1, but reloads the accounts of the position in UID1.
        /// </summary>
        private void RefreshIt2()
        {
            Guid tmpID = Guid.Empty;
            if (bsS2.Current != null)
            {
                tmpID = (System.Guid)((System.Data.DataRowView)bsS2.Current)["UID"];
            }
            KontaLp(UID1);
            if (bsS2.Count > 1)
            {
                if (tmpID != Guid.Empty)
                {
                    int position = bsS2.Find("UID", tmpID);
                    if (position >= 0)
                    {
                        bsS2.Position = position;
                    }
                }
            }
        }

        /// <summary>
        /// Same flow as AddEdit2 for the fkrZest_w rows of position UID1, with ZmAlgorytm run after
        /// OK.
        /// </summary>
        private void AddEdit3(bool addNew)
        {
            if (lanroVio.CommonInfo.LoginHasAppsRights("F", true, false)) { return; }
            Guid tmpID = Guid.NewGuid();
            if (!addNew)
            {
                if (bsS3.Count == 0) { return; }
                tmpID = (Guid)((DataRowView)bsS3[bsS3.Position])["UID"];
            }
            using (F_SprawozdaniaXML_Konstr_AddW formAdd = new F_SprawozdaniaXML_Konstr_AddW(UID1, tmpID, _Zest, addNew))
            {
                if (formAdd.ShowDialog() == DialogResult.OK)
                {
                    ZmAlgorytm();
                    RefreshIt3();
                    if (tmpID != Guid.Empty)
                    {
                        int position = bsS3.Find("UID", tmpID);
                        if (position >= 0)
                        {
                            bsS3.Position = position;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Deletes the current fkrZest_w row after confirmation. ZmAlgorytm runs after a successful
        /// Update, and the rows are reloaded on a database error.
        /// </summary>
        private void DeleteIt3()
        {
            if (lanroVio.CommonInfo.LoginHasAppsRights("F", true, false)) { return; }
            if ((DataRowView)bsS3.Current != null)
            {
                if (sellaVex.MsgBox.YesNo("Czy na pewno chcesz usunąć aktualną pozycje ?", "Uwaga"))
                {
                    Guid oldGuid = Guid.Empty;
                    if (bsS3.Count > 1 && bsS3.Position > 0)
                    {
                        oldGuid = (Guid)((DataRowView)bsS3[bsS3.Position - 1])["UID"];
                    }
                    try
                    {
                        bsS3.RemoveCurrent();
                        bsS3.EndEdit();
                        daS3.Update(dtS3);
                        ZmAlgorytm();
                        dgMain3.Focus();
                    }
                    catch (SqlException ex)
                    {
                        lanroVio.CommonInfo.SQLErrorHandlerMsg(ex);
                        WierszeLp(UID1);
                    }
                    if (oldGuid != Guid.Empty)
                    {
                        int position = bsS3.Find("UID", oldGuid);
                        if (position >= 0)
                        {
                            bsS3.Position = position;
                        }
                    }
                }
            }
        }

        private void btnEdit3_Click(object sender, EventArgs e)
        {
            AddEdit3(false);
        }

        private void btnAdd3_Click(object sender, EventArgs e)
        {
            AddEdit3(true);
        }

        private void btnDelete3_Click(object sender, EventArgs e)
        {
            DeleteIt3();
        }

        private void btnExportToCSV3_Click(object sender, EventArgs e)
        {
            // Exports dgMain3 to CSV through the shared helper.
            lanroVio.CommonInfo.ExtractDatagridToCSV(dgMain3, null, false, true, false, false);
        }

        private void btnRefresh3_Click(object sender, EventArgs e)
        {
            RefreshIt3();
        }

        /// <summary>
        /// Reloads the fkrZest_w rows of UID1 and reselects the previously current row when more
        /// than one row is listed.
        /// </summary>
        private void RefreshIt3()
        {
            Guid tmpID = Guid.Empty;
            if (bsS3.Current != null)
            {
                tmpID = (System.Guid)((System.Data.DataRowView)bsS3.Current)["UID"];
            }
            WierszeLp(UID1);
            if (bsS3.Count > 1)
            {
                if (tmpID != Guid.Empty)
                {
                    int position = bsS3.Find("UID", tmpID);
                    if (position >= 0)
                    {
                        bsS3.Position = position;
                    }
                }
            }
        }

        /// <summary>
        /// Same flow as AddEdit2 for the fkrZest_z rows of position UID1, with ZmAlgorytm run after
        /// OK.
        /// </summary>
        private void AddEdit4(bool addNew)
        {
            if (lanroVio.CommonInfo.LoginHasAppsRights("F", true, false)) { return; }
            Guid tmpID = Guid.NewGuid();
            if (!addNew)
            {
                if (bsS4.Count == 0) { return; }
                tmpID = (Guid)((DataRowView)bsS4[bsS4.Position])["UID"];
            }
            using (F_SprawozdaniaXML_Konstr_AddZ formAdd = new F_SprawozdaniaXML_Konstr_AddZ(UID1, tmpID, _Zest, addNew))
            {
                if (formAdd.ShowDialog() == DialogResult.OK)
                {
                    ZmAlgorytm();
                    RefreshIt4();
                    if (tmpID != Guid.Empty)
                    {
                        int position = bsS4.Find("UID", tmpID);
                        if (position >= 0)
                        {
                            bsS4.Position = position;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Deletes the current fkrZest_z row after confirmation. ZmAlgorytm runs after a successful
        /// Update, and the rows are reloaded on a database error.
        /// </summary>
        private void DeleteIt4()
        {
            if (lanroVio.CommonInfo.LoginHasAppsRights("F", true, false)) { return; }
            if ((DataRowView)bsS4.Current != null)
            {
                if (sellaVex.MsgBox.YesNo("Czy na pewno chcesz usunąć aktualną pozycje ?", "Uwaga"))
                {
                    Guid oldGuid = Guid.Empty;
                    if (bsS4.Count > 1 && bsS4.Position > 0)
                    {
                        oldGuid = (Guid)((DataRowView)bsS4[bsS4.Position - 1])["UID"];
                    }
                    try
                    {
                        bsS4.RemoveCurrent();
                        bsS4.EndEdit();
                        daS4.Update(dtS4);
                        ZmAlgorytm();
                        dgMain4.Focus();
                    }
                    catch (SqlException ex)
                    {
                        lanroVio.CommonInfo.SQLErrorHandlerMsg(ex);
                        ZestLp(UID1);
                    }
                    if (oldGuid != Guid.Empty)
                    {
                        int position = bsS4.Find("UID", oldGuid);
                        if (position >= 0)
                        {
                            bsS4.Position = position;
                        }
                    }
                }
            }
        }

        private void btnEdit4_Click(object sender, EventArgs e)
        {
            AddEdit4(false);
        }

        private void btnAdd4_Click(object sender, EventArgs e)
        {
            AddEdit4(true);
        }

        private void btnDelete4_Click(object sender, EventArgs e)
        {
            DeleteIt4();
        }

        private void btnExportToCSV4_Click(object sender, EventArgs e)
        {
            // Exports dgMain4 to CSV through the shared helper.
            lanroVio.CommonInfo.ExtractDatagridToCSV(dgMain4, null, false, true, false, false);
        }

        private void btnRefresh4_Click(object sender, EventArgs e)
        {
            RefreshIt4();
        }

        /// <summary>
        /// Reloads the fkrZest_z rows of UID1 and reselects the previously current row when more
        /// than one row is listed.
        /// </summary>
        private void RefreshIt4()
        {
            Guid tmpID = Guid.Empty;
            if (bsS4.Current != null)
            {
                tmpID = (System.Guid)((System.Data.DataRowView)bsS4.Current)["UID"];
            }
            ZestLp(UID1);
            if (bsS4.Count > 1)
            {
                if (tmpID != Guid.Empty)
                {
                    int position = bsS4.Find("UID", tmpID);
                    if (position >= 0)
                    {
                        bsS4.Position = position;
                    }
                }
            }
        }
    }
}
