/*
 * Saves the edited row of the form and opens lookup dialogs that fill its fields. SaveData
 * validates the form and writes date, user, time and currency columns into drv. It then either
 * hands control to ZapiszFifo or ends the edit and writes dt through da.Update, optionally running
 * fkn_KontoPrzeciwstawne and keeping the UID it returns. ZapiszFifo picks one branch from _Strona,
 * the valuation and Lokata checkboxes and the sign of KwotaW. That branch runs a stored procedure
 * behind a progress form and may replace KwotaW and Kwota with the remaining amount before saving.
 * The KeyDown handler routes accelerator keys to the Wyszukaj and Add methods, to SaveData or to
 * Close, by which control has focus.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Globalization;

using lanroVio;

using gnCommonControls;

using Microsoft.Data.SqlClient;
namespace SYRORIX
{
    public partial class F_Dekret_Edit : Form
    {
        /// <summary>
        /// Doubles every single quote so the value can sit inside a quoted literal in the SQL text
        /// built with string.Format below, so O'Neil becomes O''Neil; a null input comes back as
        /// null through the ?. operator.
        /// </summary>
        private static string EscSql(string wartosc)
        {
            return wartosc?.Replace("'", "''");
        }

        private void SaveData()
        {
            // Runs the Validating handlers of enabled child controls first; if any of them
            // cancels, nothing is written and only the warning in the else branch is shown.
            if (ValidateChildren(ValidationConstraints.Enabled))
            {
                // A second check; when it fails, this method shows no message and the form stays
                // open.
                if (Validate())
                {
                    try
                    {
                        // wskDws chooses which date column mirrors DataWystawienia: "W" copies it
                        // to DataWplywu and clears DataSprzedazy, "S" does the reverse, and any
                        // other value clears both.
                        if (wskDws == "W") //Wplyw - Nie ma sensu ustawiać daty sprzedaży
                        {
                            drv["DataSprzedazy"] = DBNull.Value;
                            drv["DataWplywu"] = drv["DataWystawienia"];
                        }
                        else if (wskDws == "S") //Sprzedaż - Nie ma sensu ustawiać daty wpływu
                        {
                            drv["DataWplywu"] = DBNull.Value;
                            drv["DataSprzedazy"] = drv["DataWystawienia"];
                        }
                        else
                        {
                            drv["DataSprzedazy"] = DBNull.Value;
                            drv["DataWplywu"] = DBNull.Value;
                        }
                        // The login name and local time are stamped on every save, including one
                        // that is refused further down.
                        drv["Uzytkownik"] = CommonInfo.LoginName;
                        drv["Aktualizacja"] = DateTime.Now;
                        // The currency column is written only when the combo shows text, and
                        // Kurs() runs after Wskwaluty is set. Convert.ToInt32 turns a null
                        // SelectedValue into 0.
                        if (cbKurs.Text.Length > 0)
                        {
                            drv["Wskwaluty"] = Convert.ToInt32(cbKurs.SelectedValue);
                            Kurs();
                        }

                        // Refreshes the bound controls from the row, so values written straight
                        // into drv above appear before the checks and dialogs that follow.
                        bs.ResetCurrentItem();
                        // When both _Fifo and _FifoK are set, a negative KwotaW is refused with a
                        // warning; nothing is saved and the form stays open.
                        if (_Fifo && _FifoK && drv["KwotaW"] != DBNull.Value && (decimal)drv["KwotaW"] < decimal.Zero)
                        {
                            MessageBox.Show("Nie można robić korekt przy FIFO z kredytem", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                        else
                        {
                            // FIFO inserts go to ZapiszFifo, which decides on its own whether to
                            // save and close. ZapKonto runs first in both insert paths so the open
                            // F_Dokumenty form gets the current values.
                            if (_Fifo && TakIns)
                            {
                                ZapKonto();
                                ZapiszFifo();
                            }
                            else
                            {
                                if (TakIns)
                                {
                                    ZapKonto();
                                }
                                // bs.EndEdit() comes before da.Update(dt) so the pending edit is
                                // part of what Update writes.
                                bs.EndEdit();
                                da.Update(dt);
                                if (TakIns && takKP)
                                {
                                    // The counter-entry procedure runs only after the row is
                                    // written, so it sees the saved data. {0} stays unquoted
                                    // because _JK is a number; the other values go inside quotes.
                                    string query = "EXEC fkn_KontoPrzeciwstawne {0},'{1}','{2}','{3}'";
                                    DataTable dtc = CommonInfo.OpenSQLDataTable(string.Format(query, _JK, EscSql(_RokObr), _UIDPoz, EscSql(CommonInfo.LoginName)));
                                    // Only the first returned row is read. A NULL UID means no
                                    // opposite entry was made, and the warning then adds the Nap
                                    // text when present; otherwise the UID is kept in _UIDins.
                                    if (dtc.Rows.Count > 0)
                                    {
                                        if (dtc.Rows.Count > 0)
                                        {
                                            if ((dtc.Rows[0]["UID"]) == System.DBNull.Value)
                                            {
                                                string komunikat = "";
                                                if ((dtc.Rows[0]["Nap"]) != System.DBNull.Value)
                                                    komunikat = " - " + (string)dtc.Rows[0]["Nap"];
                                                MessageBox.Show("Nie powstał dekret przeciwstawny" + komunikat, "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                            }
                                            else
                                            {
                                                _UIDins = (Guid)dtc.Rows[0]["UID"];
                                            }
                                        }
                                    }
                                }
                                // The form closes with OK even after the counter-entry warning,
                                // because the row itself has already been saved.
                                DialogResult = DialogResult.OK;
                                Close();
                            }
                        }
                    }
                    catch (SqlException ex)
                    {
                        // Only SqlException is caught here; the error is reported and the form
                        // stays open for another try. Other exception types propagate.
                        CommonInfo.SQLErrorHandlerMsg(ex);
                    }
                }
            }
            else
                MessageBox.Show("Nie wszystkie pola zostały prawidłowo wypełnione", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        /// <summary>
        /// Copies the entered values to an open F_Dokumenty form and does nothing when none is
        /// open. Tresc is passed only when UID_fktDowodyKs is set; otherwise the UID is sent as
        /// Guid.Empty and Tresc is left untouched.
        /// </summary>
        private void ZapKonto()
        {

            F_Dokumenty frm = (F_Dokumenty)CommonInfo.FindFormOpen<F_Dokumenty>();
            if (frm != null)
            {
                frm.Konto = tbKonto.Text.Trim();
                frm.OE = tbOE.Text;
                if (drv["UID_fktDowodyKs"] != DBNull.Value)
                {
                    frm.UID_fktDowodyKs = (Guid)drv["UID_fktDowodyKs"];
                    frm.Tresc = tbTresc.Text.Trim();
                }
                else
                    frm.UID_fktDowodyKs = Guid.Empty;
                // The currency index goes to F_Dokumenty and, if one is open, also to F_Paczki;
                // the early return skips only F_Paczki. The direct (int) cast needs SelectedValue
                // to be a boxed int.
                if (cbKurs.Text.Length > 0)
                {
                    frm.WskW = (int)cbKurs.SelectedValue;
                    F_Paczki frmPac = (F_Paczki)CommonInfo.FindFormOpen<F_Paczki>();
                    if (frmPac == null)
                    {
                        return;
                    }
                    frmPac.WskW = (int)cbKurs.SelectedValue;
                }
            }
        }

        /// <summary>
        /// Branches are tried in order and the first match wins. takZap set to true means the row
        /// is written through da.Update and the form closed at the end; branches that leave it
        /// false either close without that write or keep the form open.
        /// </summary>
        private void ZapiszFifo()
        {
            DataTable dtc = new();

            bool takZap = false;
            // A valuation entry on side 0 clears WskWaluty, sets WskTriger to 1 and is saved
            // directly, with no FIFO procedure.
            if (_Strona == 0 && chWycena.Checked) //jak wycena 
            {
                drv["WskWaluty"] = DBNull.Value;
                drv["WskTriger"] = 1;
                takZap = true;
            }
            else if (drv["KwotaW"] != DBNull.Value && (decimal)drv["KwotaW"] < decimal.Zero
                     && tbWaluta.Text.Length > 0)
            {
                // szukam dekretów rozchodu, dla uejmnego
                using (F_PokazF frm = new((Guid)drv["UID_fktPlanKont"],
                                              (string)tbWaluta.SelectedValue,
                                              _Strona,
                                              (decimal)drv["KwotaW"]))
                {
                    // A negative amount with a currency only shows F_PokazF with the plan account,
                    // currency, side and amount. takZap stays false, so nothing is saved here and
                    // the form stays open.
                    frm.ShowDialog();
                }
            }
            else if (_Strona == 0)// jak chodzi Ma                   
            {
                // The form is hidden and a progress form is shown. Application.DoEvents lets it
                // paint before the blocking stored-procedure call.
                Hide();
                F_ProgressForm frmProgress = new();
                frmProgress.HideProgressBar = true;
                frmProgress.StepMsg = "Trwa rozksięgowanie...";
                frmProgress.InfoMsg = "Fifo";
                frmProgress.TopMost = true;
                frmProgress.Show();
                frmProgress.BringToFront();
                Application.DoEvents();

                try
                {
                    // fk_wgKursuFifo is called with typed parameters, and its result set is read
                    // into dtc below.
                    using (SqlCommand cmd = new("fk_wgKursuFifo", CommonInfo.Conn))
                    {
                        cmd.CommandTimeout = CommonInfo.SQLCommandTimeout;
                        cmd.CommandType = CommandType.StoredProcedure;
                        SqlParameter param = new()
                        {
                            DbType = DbType.DateTime,
                            ParameterName = "@DataOperacji",
                            Value = _DataK
                        };
                        cmd.Parameters.Add(param);
                        param = new SqlParameter();
                        param.DbType = DbType.Guid;
                        param.ParameterName = "@UID_fktDowodyKs";
                        // This cast and the one for UID_fktPlanKont throw if the row holds DBNull,
                        // so both keys must be filled before this branch.
                        param.Value = (Guid)drv["UID_fktDowodyKs"];
                        cmd.Parameters.Add(param);
                        param = new SqlParameter();
                        param.DbType = DbType.Guid;
                        param.ParameterName = "@UID_fktPlanKont";
                        param.Value = (Guid)drv["UID_fktPlanKont"];
                        cmd.Parameters.Add(param);
                        param = new SqlParameter();
                        param.DbType = DbType.String;
                        param.ParameterName = "@IDWaluty";
                        param.Value = (string)tbWaluta.SelectedValue;
                        cmd.Parameters.Add(param);
                        param = new SqlParameter();
                        // A missing KwotaW is sent as DBNull rather than zero.
                        param.DbType = DbType.Currency;
                        param.ParameterName = "@KwotaW";
                        if (drv["KwotaW"] != DBNull.Value)
                            param.Value = (decimal)drv["KwotaW"];
                        else
                            param.Value = DBNull.Value;
                        cmd.Parameters.Add(param);
                        //Object -> OE
                        param = new SqlParameter();
                        param.DbType = DbType.String;
                        param.ParameterName = "@OE";
                        if (drv["OE"] == System.DBNull.Value)
                            param.Value = System.DBNull.Value;
                        else
                            param.Value = (string)drv["OE"];
                        cmd.Parameters.Add(param);
                        param = new SqlParameter();
                        param.DbType = DbType.String;
                        param.ParameterName = "@Tresc";
                        // An empty content column is sent as NULL.
                        param.Value = drv["Tresc"] == DBNull.Value ? DBNull.Value : (string)drv["Tresc"];
                        cmd.Parameters.Add(param);
                        param = new SqlParameter();
                        // The Lokata checkbox is sent as the byte 1 or 0.
                        param.DbType = DbType.Byte;
                        param.ParameterName = "@Lokata";
                        param.Value = chLokata.Checked ? 1 : 0;
                        cmd.Parameters.Add(param);

                        // A SQL error is shown and the save stops here, leaving the form open
                        // without treating the empty result as settled.
                        try
                        {
                            using (SqlDataAdapter adapter = new(cmd))
                            {
                                adapter.Fill(dtc);
                            }
                        }
                        catch (SqlException ex)
                        {
                            CommonInfo.SQLErrorHandlerMsg(ex);
                            // Returning from inside the using and try still runs the finally
                            // below, so the progress form closes and this form reappears.
                            return;
                        }
                    }
                }
                finally
                {
                    // Runs on success, on the early return and on any other exception, so the
                    // progress form never outlives the call.
                    frmProgress.Close();
                    Show();

                }

                // Only the first row's Zostalo is used. A NULL or non-positive value means the
                // full amount was consumed.
                if (dtc.Rows.Count > 0)
                {
                    // With _FifoK set and Lokata unchecked, a positive remainder becomes the new
                    // KwotaW, and its converted value goes into Kwota for the saved row.
                    if (_FifoK && (!chLokata.Checked))
                    {
                        if (dtc.Rows[0]["Zostalo"] != System.DBNull.Value && (decimal)dtc.Rows[0]["Zostalo"] > decimal.Zero)
                        {
                            // dekretuj na konto przeciwstawne
                            decimal kwota = (decimal)dtc.Rows[0]["Zostalo"];
                            drv["KwotaW"] = (decimal)dtc.Rows[0]["Zostalo"];
                            //kwota przeliczana po kursie
                            kwota *= _Kurs;
                            // A divisor of 1 or 0 skips the division. For example, Zostalo 100,
                            // _Kurs 4.3215 and _Przelicznik 100 give 432.15 / 100 = 4.3215, which
                            // rounds to 4.32; a midpoint such as 2.345 rounds away from zero to
                            // 2.35.
                            if (_Przelicznik != decimal.One && _Przelicznik != decimal.Zero) //dzielenie wprowadzacie po przeliczniku, chodzi o przeliczenie w inna strrone
                                kwota /= _Przelicznik;
                            kwota = Math.Round(kwota, 2, MidpointRounding.AwayFromZero); //zaokraglam kwote

                            drv["Kwota"] = kwota;
                            takZap = true;
                        }
                    }
                    else
                        if (dtc.Rows[0]["Zostalo"] != System.DBNull.Value && (decimal)dtc.Rows[0]["Zostalo"] > decimal.Zero)
                        MessageBox.Show("Nie rozchodowano: " + ((decimal)dtc.Rows[0]["Zostalo"]).ToString("0.00"), "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                // With no remainder to post, the form closes with OK without writing the row
                // through da.Update.
                if (!takZap)
                {
                    DialogResult = DialogResult.OK;
                    Close();
                }
            }
            else if (_Strona == 1 && chLokata.Enabled && chLokata.Checked)
            {
                // With Lokata checked but no value in tbLokata, nothing runs and the form stays
                // open.
                if (tbLokata.Text.Length > 0)
                {
                    Hide();
                    F_ProgressForm frmProgress = new();
                    frmProgress.HideProgressBar = true;
                    frmProgress.StepMsg = "Trwa rozksięgowanie...";
                    frmProgress.InfoMsg = "Fifo";
                    frmProgress.TopMost = true;
                    frmProgress.Show();
                    frmProgress.BringToFront();
                    Application.DoEvents();

                    try
                    {
                        // {3} is left unquoted because the OE argument is either the bare keyword
                        // NULL or an already quoted, escaped literal.
                        String query = "exec fk_wgKursuFifo1  '{0}','{1}','{2}',{3},'{4}','{5}'";
                        CommonInfo.ExecuteNonQuerySQL(string.Format(query,
                            (Guid)drv["UID_fktDowodyKs"],
                            (Guid)drv["UID_fktPlanKont"],
                            EscSql((string)tbWaluta.SelectedValue),
                            drv["OE"] == DBNull.Value ? "NULL" : "'" + EscSql((string)drv["OE"]) + "'",
                            EscSql((string)drv["Tresc"]),
                            (Guid)tbLokata.SelectedValue));
                    }
                    finally
                    {
                        frmProgress.Close();
                        Show();
                    }
                    // Closes with OK once the procedure returns; the row is not written through
                    // da.Update in this branch.
                    DialogResult = DialogResult.OK;
                    Close();
                }
            }
            else if (_Strona == 1 && _FifoK)
            {
                // Side 1 under _FifoK needs WskWaluty; without it, a warning is shown and the form
                // stays open.
                if (drv["WskWaluty"] == DBNull.Value)
                {
                    MessageBox.Show("Musi być podany kurs waluty (istniejący) !!!      Brak przychodu", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else
                {
                    Hide();
                    F_ProgressForm frmProgress = new();
                    frmProgress.HideProgressBar = true;
                    frmProgress.StepMsg = "Trwa rozksięgowanie...";
                    frmProgress.InfoMsg = "Fifo";
                    frmProgress.TopMost = true;
                    frmProgress.Show();
                    frmProgress.BringToFront();
                    Application.DoEvents();
                    try
                    {
                        // The date is formatted as yyyyMMdd. The amount uses the invariant
                        // culture, so 1234.5 is sent as 1234.50 with a dot whatever the locale.
                        // The KwotaW cast below needs a non-null amount.
                        String query = "exec fk_wgKursuFifoSK  '{0:yyyyMMdd}','{1}','{2}','{3}',{4},{5},{6},'{7}'";
                        dtc = CommonInfo.OpenSQLDataTable(string.Format(query,
                            _DataK,
                            (Guid)drv["UID_fktDowodyKs"],
                            (Guid)drv["UID_fktPlanKont"],
                            EscSql((string)tbWaluta.SelectedValue),
                            (int)drv["WskWaluty"],
                            ((decimal)drv["KwotaW"]).ToString("0.00", CultureInfo.InvariantCulture),
                            drv["OE"] == DBNull.Value ? "NULL" : "'" + EscSql((string)drv["OE"]) + "'",
                            EscSql((string)drv["Tresc"])));
                    }
                    finally
                    {
                        frmProgress.Close();
                        Show();
                    }
                    // The remainder is posted only when TakSK equals the string "1" and Zostalo is
                    // positive; the conversion then matches the side 0 example.
                    if (dtc.Rows.Count > 0 && dtc.Rows[0]["TakSK"] != DBNull.Value && (string)dtc.Rows[0]["TakSK"] == "1" &&
                        dtc.Rows[0]["Zostalo"] != System.DBNull.Value && (decimal)dtc.Rows[0]["Zostalo"] > decimal.Zero)
                    {
                        // dekretuj na konto SK
                        decimal kwota = (decimal)dtc.Rows[0]["Zostalo"];
                        drv["KwotaW"] = (decimal)dtc.Rows[0]["Zostalo"];
                        //kwota przeliczana po kursie
                        kwota *= _Kurs;
                        if (_Przelicznik != decimal.One && _Przelicznik != decimal.Zero) //dzielenie wprowadzacie po przeliczniku, chodzi o przeliczenie w inna strrone
                            kwota /= _Przelicznik;
                        kwota = Math.Round(kwota, 2, MidpointRounding.AwayFromZero); //zaokraglam kwote

                        drv["Kwota"] = kwota;
                        takZap = true;
                    }
                    if (!takZap)
                    {
                        DialogResult = DialogResult.OK;
                        Close();
                    }
                }
            }
            else
            {
                // Any case not matched above is simply saved as entered.
                takZap = true;
            }
            if (takZap)
            {
                // bs.EndEdit() comes before da.Update(dt) so the values set by the branches above
                // are written.
                bs.EndEdit();
                da.Update(dt);
                DialogResult = DialogResult.OK;
                Close();
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            SaveData();
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void F_Dekret_Edit_Load(object sender, EventArgs e)
        {
            // Slowniki runs when the form loads, before any user input.
            Slowniki();
        }

        private void F_Dekret_Edit_KeyDown(object sender, KeyEventArgs e)
        {
            // Starts unhandled, so keys that are neither accelerators nor Escape pass on to the
            // focused control.
            e.Handled = false;
            // AcceleratorKey is built from the full KeyData, so a modifier key makes the
            // combination a different key.
            AcceleratorKey au = new(e.KeyData);
            if (Parametry.accelHash.ContainsKey(au))
            {
                switch ((Accelerators)Parametry.accelHash[e.KeyData])
                {
                    case Accelerators.Search:
                        // The lookup opened depends on which text box or its button has focus;
                        // with none of them focused, the key does nothing.
                        if (tbKonto.Focused || btnKonto.Focused)
                            WyszukajKonto(string.Empty);
                        else if (tbKontr.Focused || btnKontrahent.Focused)
                            WyszukajKontr(string.Empty);
                        else if (tbZlecenie.Focused || btnZlecenie.Focused)
                            WyszukajZlecenie();
                        else if (tbOE.Focused || btnOE.Focused)
                            WyszukajOE(string.Empty);
                        break;
                    case Accelerators.InsertDict:
                        // InsertDict follows the same focus rule and runs the matching Add method.
                        if (tbKonto.Focused || btnAddKonto.Focused)
                            AddKonto();
                        else if (tbKontr.Focused || btnAddKontr.Focused)
                            AddKontr();
                        else if (tbRachunek.Focused || btnAddRach.Focused)
                            AddRachOdb();
                        else if (tbOE.Focused || btnAddOE.Focused)
                            AddOE();
                        break;
                    case Accelerators.Exit:
                        Close();
                        break;
                    case Accelerators.Save:
                        SaveData();
                        break;
                }
                // Any key found in the accelerator table is marked handled, even when no branch
                // acted on it.
                e.Handled = true;
                return;
            }
            // Escape closes the form when it is not mapped as an accelerator.
            if (e.KeyCode == Keys.Escape)
            {
                Close();
                e.Handled = true;
            }
        }
        /// <summary>
        /// F_SearchForm fills the &lt;DisplayFields&gt; and &lt;SearchFields&gt; markers itself,
        /// and the list is limited to _JK and _RokObr. A non-empty prefix switches the default
        /// field to StartsWith and searches at once.
        /// </summary>
        private void WyszukajKonto(string PoczKonta)
        {
            F_SearchForm frm = new F_SearchForm();
            frm.SearchQuery = String.Format("SELECT <DisplayFields> FROM fktPlanKont WHERE  (JK={0}) AND (RokObr='{1}') AND <SearchFields> ORDER BY Konto", _JK, EscSql(_RokObr));
            frm.KeyField = "Konto";
            frm.KeyFieldVisble = true;
            frm.Fields4Filter = new string[] { "Konto", "Nazwa" };
            frm.Fields4FilterType = new string[] { "S", "S" };
            frm.FieldsNames = new string[] { "Konto", "Nazwa" };
            frm.AddOnFields = new string[] { "Wprow" };
            frm.AddOnFieldsNames = new string[] { "Wprow" };
            frm.DefaultField = "Konto";
            frm.DefaultValues = new string[] { PoczKonta, "" };
            if (PoczKonta != string.Empty)
            {
                frm.DefaultFieldOperand = F_SearchForm.Operands.StartsWith;
                frm.AutoSearch = true;
            }
            frm.ConnectionString = CommonInfo.ConnectionString;
            if (frm.ShowDialog() == DialogResult.OK && frm.KeyValue != null)
            {
                // An empty key leaves tbKonto unchanged. Konto("") runs afterwards in every case,
                // even when the dialog is cancelled.
                string konto = (string)frm.KeyValue;
                if (konto != string.Empty)
                {
                    tbKonto.Text = konto;
                }
            }
            Konto("");
        }

        private void WyszukajOE(string PoczOE)
        {
            F_SearchForm frm = new();
            // Only rows with Aktualny = 1 are listed.
            frm.SearchQuery ="SELECT <DisplayFields> FROM fksObiektyEwidencyjne  WHERE Aktualny = 1 AND <SearchFields> ORDER BY OE";
            frm.KeyField = "OE";
            frm.KeyFieldVisble = true;
            frm.Fields4Filter = new string[] { "OE", "Nazwa"};
            frm.Fields4FilterType = new string[] { "S", "S"};
            frm.FieldsNames = new string[] { "OE", "Nazwa"};
            frm.DefaultField = "OE";
            frm.DefaultValues = new string[] { PoczOE, "" };

            if (PoczOE != string.Empty)
            {
                frm.DefaultFieldOperand = F_SearchForm.Operands.StartsWith;
                frm.AutoSearch = true;
            }
            frm.ConnectionString = CommonInfo.ConnectionString;
            if (frm.ShowDialog() == DialogResult.OK && frm.KeyValue != null)
            {
                string oe = (string)frm.KeyValue;
                // An empty chosen key clears lblOE; a non-empty one is written to tbOE and passed
                // to NazwaOE.
                if (oe != string.Empty)
                {
                    tbOE.Text = oe;
                    NazwaOE(oe);
                }
                else
                    lblOE.Text = "";
            }
        }

        /// <summary>
        /// Unlike the other lookups, this one sets no default values or prefix, so the dialog opens
        /// with no search criteria filled in.
        /// </summary>
        private void WyszukajZlecenie()
        {
            F_SearchForm frm = new();
            frm.SearchQuery = "SELECT <DisplayFields> FROM tslNryZlecen ORDER BY OE";
            frm.KeyField = "NrZlecenia";
            frm.KeyFieldVisble = true;
            frm.Fields4Filter = new string[] { "NrZlcenia", "Nazwa", "Nr kontraktu", "IDOdbiocy", "Data rozpoczęcia", "Data zakonczenia", "Data realizacja", "Opis" };
            frm.Fields4FilterType = new string[] { "S", "S", "S", "N", "D", "D", "D", "S" };
            frm.FieldsNames = new string[] { "NrZlecenia", "Nazwa", "NrKontraktu", "IDOdbiorcy", "DataRozpoczecia", "DataZakonczenia", "DataRealizacja", "Opis" };
            frm.DefaultField = "NrZlecenia";
            frm.ConnectionString = CommonInfo.ConnectionString;
            if (frm.ShowDialog() == DialogResult.OK && frm.KeyValue != null)
            {
                string zlecenie = (string)frm.KeyValue;
                if (zlecenie != string.Empty)
                {
                    tbZlecenie.Text = zlecenie;
                }
            }
        }

        private void WyszukajKontr(string PoczKontr)
        {
            // _Rozrachunki chooses the lookup: 1 and 5 open WyszukajPrac, 7 opens WyszukajUrzad,
            // 2, 3, 4, 6 and 8 open WyszukajIDKontr, and 0 or any other value opens nothing.
            switch (_Rozrachunki)
            {
                case 0:
                    break;
                case 1:
                    WyszukajPrac(PoczKontr);
                    break;
                case 2:
                    WyszukajIDKontr(PoczKontr);
                    break;
                case 3:
                    WyszukajIDKontr(PoczKontr);
                    break;
                case 4:
                    WyszukajIDKontr(PoczKontr);
                    break;
                case 5:
                    WyszukajPrac(PoczKontr);
                    break;
                case 6:
                    WyszukajIDKontr(PoczKontr);
                    break;
                case 7:
                    WyszukajUrzad(PoczKontr);
                    break;
                case 8:
                    WyszukajIDKontr(PoczKontr);
                    break;
                default:
                    break;
            }

        }

        private void WyszukajPrac(string PoczPrac)
        {
            F_SearchForm frm = new();
            string DaOd = "";
            // Any exception from the period lookup, or a null result, leaves DaOd empty, which
            // drops the dismissal-date filter below. Style 112 returns the date as an eight-digit
            // yyyymmdd string.
            try
            {
                DaOd = (string)CommonInfo.ReturnSingleValueFromSQL(String.Format("SELECT DaOd=Convert(Varchar(8),DataOd,112) FROM tblOkresySpraw WHERE Symbol='{0}'", EscSql(_RokObr)));
            }
            catch
            {
                DaOd = "";
            }
            if (DaOd == null)
                DaOd = "";
            string PracWJK = "";
            // This local dt hides the form's field of the same name inside this method. Only the
            // first row of the query is read.
            DataTable dt = CommonInfo.OpenSQLDataTable(String.Format("SELECT PracWJK,NieZw from fksJednKalk WHERE JK={0}", _JK));
            if (dt.Rows.Count > 0)
            {
                // When NieZw is NULL or false, the dismissal-date filter is dropped by clearing
                // DaOd.
                if (dt.Rows[0]["NieZw"] == System.DBNull.Value || !((bool)dt.Rows[0]["NieZw"]))
                    DaOd = "";
                // When PracWJK is NULL or false, the list is limited to JK 0 or the current unit,
                // with NULL counting as the current one. For _JK 5 this gives " WHERE ((JK=0) OR
                // (IsNull(JK,5)=5))".
                if (dt.Rows[0]["PracWJK"] == System.DBNull.Value || !((bool)dt.Rows[0]["PracWJK"]))
                    PracWJK = String.Format(" WHERE ((JK=0) OR (IsNull(JK,{0})={0}))", _JK);
            }
            // The dismissal filter is joined with WHERE or AND depending on whether the unit
            // filter exists. It keeps employees with no DataZwolnienia or one on or after DaOd,
            // and the yyyymmdd strings order the same way the dates do.
            if (DaOd.Length > 0)
            {
                if (PracWJK.Length == 0)
                    PracWJK += " WHERE ";
                else
                    PracWJK += " AND ";
                PracWJK += String.Format(" (IsNull(DataZwolnienia,'{0}')>='{0}') ", EscSql(DaOd));
            }
            // The second placeholder links <SearchFields> to the filter built above: WHERE when no
            // filter exists, AND otherwise.
            frm.SearchQuery = String.Format(
                        @"SELECT <DisplayFields> FROM tblPracownicy {0}  {1} <SearchFields>
                            ORDER BY Nazwisko ASC, Imie ASC, NrEto ASC, JK ASC", PracWJK, PracWJK.Length == 0 ? " WHERE " : " AND ");
            frm.KeyField = "UID";
            frm.KeyFieldVisble = false;
            frm.Fields4Filter = new string[] { "JK", "Nazwisko", "Imie", "Drugie imie", "Nr Eto", "Data zatrudnienia", "Data zwolnienia" };
            frm.Fields4FilterType = new string[] { "N", "S", "S", "S", "N", "D", "D" };
            frm.FieldsNames = new string[] { "JK", "Nazwisko", "Imie", "ImieDrugie", "NrEto", "DataZatrudnienia", "DataZwolnienia" };
            frm.DefaultField = "Nazwisko";
            const string satrtWith = "";
            // The prefix goes into the second position, which matches Nazwisko in FieldsNames. A
            // non-empty prefix starts the search at once.
            frm.DefaultValues = new string[] { "", PoczPrac, satrtWith, satrtWith, satrtWith, satrtWith, satrtWith };
            if (PoczPrac.Length > 0)
            {
                frm.AutoSearch = true;
            }
            frm.ConnectionString = CommonInfo.ConnectionString;
            // After OK, a returned key is cast to Guid and passed to NazwaPrac with -1 and an
            // empty string. Focus returns to tbKontr even when no key came back.
            if (frm.ShowDialog() == DialogResult.OK)
            {
                if (frm.KeyValue != null)
                    NazwaPrac((System.Guid)frm.KeyValue, -1, String.Empty);
                this.tbKontr.Focus();
            }
        }
    }
}
