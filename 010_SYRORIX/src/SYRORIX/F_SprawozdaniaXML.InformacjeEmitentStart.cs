/*
 * Builds the annual financial statement form's state: working out the reporting period, the fiscal
 * year and the previous period from database lookups, and attaching supplementary files to the
 * issuer report. The Load handler either flags the form to close or calls Slowniki and then
 * StartIt. StartIt sets the date pickers and the shared fields _OkrSpr, _RokObr and _OkrSprP.
 * Okresy recomputes those fields whenever the end date changes and pushes them into the bound row
 * drvW. The field dt is reused as scratch storage by every query, so each step reads the result of
 * the query just before it. Key handling routes shortcuts to tab-specific add, delete and save
 * routines.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

namespace SYRORIX
{
    public partial class F_SprawozdaniaXML : Form
    {
        /// <summary>
        /// Converts each listed supplementary file into a report entry whose content is the file's
        /// bytes as Base64, then replaces jednostkaEmitent.RaportESPI with the collected list. With
        /// no list and printOnly false, it returns early and leaves RaportESPI untouched. With
        /// printOnly true it assigns an empty list instead.
        /// </summary>
        private void ZapiszInformacjeiObjasnienia7(bool printOnly)
        {
            if (listaDodInf.DodInf == null && !printOnly) return;
            var lrev = new List<XMLSprFinEmitent.RaportESPIEmitent>();
            if (listaDodInf.DodInf != null)
            {
                for (int j = 0; j < listaDodInf.DodInf.Count; j++)
                {
                    // A file missing from disk is skipped without any message, so the report can
                    // hold fewer entries than the list.
                    if (File.Exists(Path.Combine(listaDodInf.DodInf[j].FilePath, listaDodInf.DodInf[j].FileName)))
                    {
                        var r = new XMLSprFinEmitent.RaportESPIEmitent {Opis = listaDodInf.DodInf[j].FileDescr};
                        var z = new DefTypSprFin.Zalacznik {Nazwa = listaDodInf.DodInf[j].FileName};
                        // A read failure on one file shows a message and drops only that entry.
                        // The loop goes on with the next file, and the list is still assigned
                        // afterwards.
                        try
                        {
                            var bytes = File.ReadAllBytes(Path.Combine(listaDodInf.DodInf[j].FilePath, listaDodInf.DodInf[j].FileName));
                            z.Zawartosc = Convert.ToBase64String(bytes);
                            r.Plik = z;
                            lrev.Add(r);
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show("Błąd zapisu plików: " + ex.Message, "Uwaga");
                        }
                    }
                }
            }
            jednostkaEmitent.RaportESPI = lrev;
        }
        /// <summary>
        /// Before loading dictionaries, resolves the fiscal year for the incoming reporting period
        /// _OkrSpr. An empty period, or a period with no enclosing fiscal year, sets closeAfterOpen
        /// and returns before Slowniki and StartIt run.
        /// </summary>
        private void F_SprawozdaniaXML_Load(object sender, EventArgs e)
        {
            string confKey = string.Empty;
            confKey = "F";
            // When the rights check returns true for key "F", the form switches to read-only.
            // tylkoOdczyt is set and every add, edit, delete, save, construct, zero and calculate
            // button is disabled.
            if (confKey != string.Empty && lanroVio.CommonInfo.LoginHasAppsRights(confKey, true, false))
            {
                tylkoOdczyt = true;
                btnAddInfUzup.Enabled = false;
                btnDeleteInfUzup.Enabled = false;
                btnEdit1.Enabled = false;
                btnEdit2.Enabled = false;
                btnEdit3.Enabled = false;
                btnEdit4.Enabled = false;
                btnEdit5.Enabled = false;
                btnEdit6.Enabled = false;
                btnEdit8.Enabled = false;
                btnAdd8.Enabled = false;
                btnDelete8.Enabled = false;
                btnEditInfUzup.Enabled = false;
                btnSave.Enabled = false;
                btnSaveJ.Enabled = false;
                btnSaveW.Enabled = false;
                Konstrukcja1.Enabled = false;
                Konstrukcja2.Enabled = false;
                Konstrukcja3.Enabled = false;
                Konstrukcja4.Enabled = false;
                Konstrukcja5.Enabled = false;
                Konstrukcja6.Enabled = false;
                Zeruj1.Enabled = false;
                Zeruj2.Enabled = false;
                Zeruj3.Enabled = false;
                Zeruj4.Enabled = false;
                Zeruj5.Enabled = false;
                Zeruj6.Enabled = false;
                Nalicz1.Enabled = false;
                Nalicz2.Enabled = false;
                Nalicz3.Enabled = false;
                Nalicz4.Enabled = false;
                Nalicz5.Enabled = false;
                Nalicz6.Enabled = false;
            }
            if (_OkrSpr != string.Empty)
            {
                // Matches fiscal years (tblOkresySpraw) whose range contains the reporting
                // period's start date. The newest year is taken first, because the rows are sorted
                // by DataOd descending.
                var dtO = lanroVio.CommonInfo.OpenSQLDataTable(string.Format("SELECT r.Symbol FROM tblOkresySpraw r \r\n                INNER JOIN fksOkresySpraw o ON o.DataOd BETWEEN r.DataOd AND r.DataDo\r\n                WHERE o.Symbol='{0}'  ORDER BY r.DataOd DESC", _OkrSpr?.Replace("'", "''")), false, null);
                if (dtO.Rows.Count > 0)
                {
                    _RokObr = (string)dtO.Rows[0]["Symbol"];
                }
                else
                {
                    MessageBox.Show("Brak roku obrotowego dla okresu sprawozdawczego: " + _OkrSpr, "Ostrzeżenie", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    closeAfterOpen = true;
                    return;
                }
            }
            else
            {
                closeAfterOpen = true;
                return;
            }
            Slowniki();
            StartIt();
        }
        /// <summary>
        /// Fills the date pickers and the period fields for unit _JK. It first tries the most
        /// recent saved statement for the fiscal year. If that gives no usable period, it falls
        /// back to the period tables. Any lookup failure sets closeAfterOpen and returns before the
        /// combo and the schema label are updated.
        /// </summary>
        private void StartIt()
        {
            dtpDataSp.Value = DateTime.Now;
            string OkrSpr = string.Empty;
            // Statements are ordered by OkrSdo descending, so row 0 is the latest saved statement
            // of that fiscal year.
            string strSQLCommand = string.Format("select OkrSpr,OkrSpr_P,OkrSod,OkrSdo from fksSprFin WHERE JK={0} AND RokObr='{1}' ORDER BY OkrSdo DESC", _JK, _RokObr?.Replace("'", "''"));
            dt = lanroVio.CommonInfo.OpenSQLDataTable(strSQLCommand, false, null);
            if (dt.Rows.Count > 0)
            {
                // The saved statement is used only when the period symbol and both dates are
                // non-null. Otherwise OkrSpr stays empty and the fallback below runs.
                if (dt.Rows[0]["OkrSpr"] != DBNull.Value && dt.Rows[0]["OkrSod"] != DBNull.Value && dt.Rows[0]["OkrSdo"] != DBNull.Value)
                {
                    OkrSpr = (string)dt.Rows[0]["OkrSpr"];
                    if (dt.Rows[0]["OkrSpr_P"] != System.DBNull.Value)
                    {
                        _OkrSprP = (string)dt.Rows[0]["OkrSpr_P"];
                    }
                    else
                    {
                        _OkrSprP = string.Empty;
                    }
                    dtpDataOd.Value = (DateTime)dt.Rows[0]["OkrSod"];
                    dtpDataDo.Value = (DateTime)dt.Rows[0]["OkrSdo"];
                    // The fiscal year is re-derived from the statement's end date, so _RokObr
                    // follows the statement even if it differed from the one found at load.
                    strSQLCommand = string.Format("select Symbol,DataOd from tblOkresySpraw WHERE '{0:yyyyMMdd}' BETWEEN DataOd AND DataDo", (DateTime)dt.Rows[0]["OkrSdo"]);
                    dt = lanroVio.CommonInfo.OpenSQLDataTable(strSQLCommand, false, null);
                    if (dt.Rows.Count == 0)
                    {
                        // Clearing OkrSpr here sends control into the fallback branch although
                        // dates were already put into the pickers.
                        OkrSpr = string.Empty;
                    }
                    else
                    {
                        if (_RokObr != (string)dt.Rows[0]["Symbol"])
                        {
                            _RokObr = (string)dt.Rows[0]["Symbol"];
                        }
                        _OkrSpr = OkrSpr;
                    }
                }
            }
            // The fallback first uses the end date of the current period _OkrSpr. If that period
            // is not found, it takes the latest period ending on or before the fiscal year's end.
            if (OkrSpr == string.Empty)
            {
                strSQLCommand = string.Format("select DataDo from fksOkresySpraw WHERE  Symbol='{0}'", _OkrSpr?.Replace("'", "''"));
                dt = lanroVio.CommonInfo.OpenSQLDataTable(strSQLCommand, false, null);
                if (dt.Rows.Count > 0)
                {
                    dtpDataDo.Value = (DateTime)dt.Rows[0]["DataDo"];
                }
                else
                {
                    strSQLCommand = string.Format(@"select Symbol, DataDo from fksOkresySpraw 
                     WHERE  DataDo<=(SELECT DataDo FROM tblOkresySpraw WHERE Symbol='{0}') ORDER BY DataDo DESC", _RokObr?.Replace("'", "''"));
                    dt = lanroVio.CommonInfo.OpenSQLDataTable(strSQLCommand, false, null);
                    if (dt.Rows.Count == 0)
                    {
                        MessageBox.Show("Brak okresu sprawozdawczego", "Ostrzeżenie", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        closeAfterOpen = true;
                        return;
                    }
                    else
                    {
                        dtpDataDo.Value = (DateTime)dt.Rows[0]["DataDo"];
                        _OkrSpr = (string)dt.Rows[0]["Symbol"];
                    }
                }
                // Both branches above leave dt holding a DataDo column, which this query reads to
                // find the enclosing fiscal year.
                strSQLCommand = string.Format("select Symbol,DataOd from tblOkresySpraw WHERE '{0:yyyyMMdd}' BETWEEN DataOd AND DataDo", (DateTime)dt.Rows[0]["DataDo"]);
                dt = lanroVio.CommonInfo.OpenSQLDataTable(strSQLCommand, false, null);
                if (dt.Rows.Count == 0)
                {
                    MessageBox.Show("Brak roku obrotowego", "Ostrzeżenie", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    closeAfterOpen = true;
                    return;
                }
                else
                {
                    if (_RokObr != (string)dt.Rows[0]["Symbol"])
                    {
                        _RokObr = (string)dt.Rows[0]["Symbol"];
                    }
                    dtpDataOd.Value = (DateTime)dt.Rows[0]["DataOd"];
                    // The previous period is the latest period ending strictly before the fiscal
                    // year's start. For a year starting on the first of a month, that is the
                    // period ending the day before, if one exists.
                    strSQLCommand = string.Format("select Top 1 Symbol  from fksOkresySpraw WHERE DataDo<'{0:yyyyMMdd}' ORDER BY DataDo DESC", (DateTime)dt.Rows[0]["DataOd"]);
                    dt = lanroVio.CommonInfo.OpenSQLDataTable(strSQLCommand, false, null);
                    if (dt.Rows.Count > 0)
                    {
                        _OkrSprP = (string)dt.Rows[0]["Symbol"];
                    }
                    else
                    {
                        _OkrSprP = string.Empty;
                    }
                }
            }
            // The combo shows the previous period, or no selection when none was found.
            if (_OkrSprP == string.Empty)
            {
                cbOkr.SelectedItem = null;
            }
            else
            {
                cbOkr.SelectedValue = _OkrSprP;
            }
            // The fiscal year's start date chooses one of three schema labels. The PKD hint
            // changes only for the newest one.
            if ((DateTime)dtpDataOd.Value < new DateTime(2024, 1, 1))
            {
                lblWersjaSchemy.Text = "Wersja schemy: 1-2";
                tbPKD.Hint = "Kod PKD 2007";
            }
            else if ((DateTime)dtpDataOd.Value < new DateTime(2025, 1, 1))
            {
                lblWersjaSchemy.Text = "Wersja schemy: 1-3";
                tbPKD.Hint = "Kod PKD 2007";
            }
            else
            {
                lblWersjaSchemy.Text = "Wersja schemy: 2-0";
                tbPKD.Hint = "Kod PKD wg nowej nomenklatury";
            }
        }
        /// <summary>
        /// Recomputes period, fiscal year and previous period from the end date picker. It runs
        /// after the user edits that date. If either lookup finds nothing, the form is locked via
        /// Zablokuj and no fields change. A successful lookup unlocks it first.
        /// </summary>
        private void Okresy()
        {
            string OkrSpr = string.Empty;
            string RokObr = string.Empty;
            string strSQLCommand = string.Format("select Symbol from fksOkresySpraw WHERE '{0:yyyyMMdd}' BETWEEN DataOd AND DataDo ", (DateTime)dtpDataDo.Value);
            dt = lanroVio.CommonInfo.OpenSQLDataTable(strSQLCommand, false, null);
            if (dt.Rows.Count == 0)
            {
                MessageBox.Show("Brak okresu sprawozdawczego dla podanej daty", "Ostrzeżenie", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                Zablokuj();
                return;
            }
            OkrSpr = (string)dt.Rows[0]["Symbol"];
            strSQLCommand = string.Format("select Symbol,DataOd from tblOkresySpraw WHERE '{0:yyyyMMdd}' BETWEEN DataOd AND DataDo", (DateTime)dtpDataDo.Value);
            dt = lanroVio.CommonInfo.OpenSQLDataTable(strSQLCommand, false, null);
            if (dt.Rows.Count == 0)
            {
                MessageBox.Show("Brak roku obrotowego dla podanej daty", "Ostrzeżenie", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                Zablokuj();
                return;
            }
            else
            {
                Odblokuj();
                RokObr = (string)dt.Rows[0]["Symbol"];
                // Fields are rewritten only when something differs, or when no fiscal year was set
                // yet. The start date and previous period then follow the new fiscal year, and the
                // chosen period is stored as a global setting keyed by the unit number.
                if (OkrSpr != _OkrSpr || _RokObr == string.Empty || RokObr != _RokObr)
                {
                    _OkrSpr = OkrSpr;
                    _RokObr = RokObr;
                    dtpDataOd.Value = (DateTime)dt.Rows[0]["DataOd"];
                    strSQLCommand = string.Format("select Top 1 Symbol  from fksOkresySpraw WHERE DataDo<'{0:yyyyMMdd}' ORDER BY DataDo DESC", (DateTime)dtpDataOd.Value);
                    dt = lanroVio.CommonInfo.OpenSQLDataTable(strSQLCommand, false, null);
                    if (dt.Rows.Count > 0)
                    {
                        _OkrSprP = (string)dt.Rows[0]["Symbol"];
                        cbOkr.SelectedValue = _OkrSprP;
                    }
                    else
                    {
                        _OkrSprP = string.Empty;
                        cbOkr.SelectedItem = null;
                    }
                    frmSettings.SetGlobalAppSettingValue("OkrSpr" + _JK.ToString(), _OkrSpr);
                }
                // Outside start-up, a change of fiscal year discards pending edits and reopens the
                // row through OpenSW. Within the same year, the new values are written into the
                // current row and ResetCurrentItem refreshes the bound controls.
                if (!Start)
                {
                    if (_RokObr != (string)drvW["RokObr"])
                    {
                        bsW.CancelEdit();
                        OpenSW();
                    }
                    else
                    {
                        drvW["OkrSpr"] = _OkrSpr;
                        drvW["OkrSpr_P"] = _OkrSprP;
                        drvW["OkrSod"] = (DateTime)dtpDataOd.Value;
                        drvW["OkrSdo"] = (DateTime)dtpDataDo.Value;
                        bsW.ResetCurrentItem();
                    }
                }
                // Same date-based schema label choice as in StartIt, but the PKD hint is not
                // updated here.
                if ((DateTime)dtpDataOd.Value < new DateTime(2024, 1, 1))
                {
                    lblWersjaSchemy.Text = "Wersja schemy: 1-2";
                }
                else
                if ((DateTime)dtpDataOd.Value < new DateTime(2025, 1, 1))
                {
                    lblWersjaSchemy.Text = "Wersja schemy: 1-3";
                }
                else
                {
                    lblWersjaSchemy.Text = "Wersja schemy: 2-0";
                }
            }
        }
        /// <summary>
        /// Keys found in the accelerator table are always marked handled, even when the active tab
        /// has no matching action. Insert, Delete and Save depend on the selected tab, and the
        /// Filter accelerator does nothing.
        /// </summary>
        private void F_SprawozdaniaXML_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = false;
            lanroVio.AcceleratorKey accKey = new lanroVio.AcceleratorKey(e.KeyData);
            if (lanroVio.Parametry.accelHash.ContainsKey(accKey))
            {
                switch ((lanroVio.Accelerators)lanroVio.Parametry.accelHash[e.KeyData])
                {
                    // Wyjście     
                    case lanroVio.Accelerators.Exit:
                        Close();
                        break;
                    // Dodaj nowy 
                    case lanroVio.Accelerators.Insert:
                        if (SF.SelectedTab == SX)
                        {
                            AddEditInfUzup(true);
                        }
                        else if (SF.SelectedTab == tabJednSkons)
                        {
                            AddEdit8(true);
                        }
                        else if (SF.SelectedTab == tabPozUszczeg)
                        {
                            AddEdit0(true);
                        }
                        break;
                    // Edytuj
                    case lanroVio.Accelerators.Edit:
                        Edit();
                        break;
                    // Usuń
                    case lanroVio.Accelerators.Delete:
                        if (SF.SelectedTab == SX)
                        {
                            DeleteItInfUzup();
                        }
                        else if (SF.SelectedTab == tabJednSkons)
                        {
                            Delete8();
                        }
                        else if (SF.SelectedTab == tabPozUszczeg)
                        {
                            Delete0();
                        }
                        break;
                    // Drukuj
                    case lanroVio.Accelerators.Print:
                        PrintIt();
                        break;
                    // Odśwież
                    case lanroVio.Accelerators.Refresh:
                        RefreshIt();
                        break;
                    // Zapis   
                    case lanroVio.Accelerators.Save:
                        if (SF.SelectedTab == SX)
                        {
                            SaveXML(false);
                        }
                        else if (SF.SelectedTab == SJ)
                        {
                            SaveSJ();
                        }
                        else if (SF.SelectedTab == tabWprowadzenie)
                        {
                            // The introduction tab and the tax tab both save through SaveSW.
                            SaveSW();
                        }
                        else if (SF.SelectedTab == tabPodatek)
                        {
                            SaveSW();
                        }
                        break;
                    case lanroVio.Accelerators.Filter:

                        break;
                }
                e.Handled = true;
            }
            else
            {
                // Enter is consumed on every tab but runs Konta1 only on the balance sheet tab.
                // Escape closes the form.
                if (e.KeyCode == Keys.Enter)
                {
                    if (SF.SelectedTab == tabBilans)
                    {
                        Konta1();
                    }
                    e.Handled = true;
                }
                else if (e.KeyCode == Keys.Escape)
                {
                    Close();
                    e.Handled = true;
                }
            }
        }
        /// <summary>
        /// Leaving the end date picker re-derives the periods and then calls Sprawozdania. Nothing
        /// runs while Start is set.
        /// </summary>
        private void dtpDataDo_Leave(object sender, EventArgs e)
        {
            if (!Start)
            {
                Okresy();
                Sprawozdania();
            }
        }
        /// <summary>
        /// After the calendar drop-down closes, focus moves to the period combo. Any exception from
        /// Focus is swallowed.
        /// </summary>
        private void dtpDataDo_CloseUp(object sender, EventArgs e)
        {
            if (!Start)
            {
                try
                {
                    cbOkr.Focus();
                }
                catch { }
            }
        }
        /// <summary>
        /// Reacts only when the combo has focus and the unit actually changes, so programmatic
        /// selection does not reload data. Pending edits on both bindings are cancelled before
        /// their rows are reopened for the new unit.
        /// </summary>
        private void cbJedn_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbJedn.Focused && _JK != (short)cbJedn.SelectedValue)
            {
                _JK = (short)cbJedn.SelectedValue;
                bsJ.CancelEdit();
                OpenSJ();
                bsW.CancelEdit();
                OpenSW();
                Sprawozdania();
            }
        }
        private void btnSaveJ_Click(object sender, EventArgs e)
        {
            SaveSJ();
        }
        private void btnSaveW_Click(object sender, EventArgs e)
        {
            SaveSW();
        }
    }
}
