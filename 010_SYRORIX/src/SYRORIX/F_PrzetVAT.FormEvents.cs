/*
 * Drives a window that lists overdue VAT items for receivables (_Typ "N") or payables (other
 * values, tested as "Z" in places), backed by two session temp tables. Startup runs in a fixed
 * order: temp tables, lookup combos, lock flags from the reporting periods, then stored filter
 * settings; only then do LoadData1 and LoadData2 fill the two grids and _Start is cleared so
 * change and leave handlers begin reacting. Both grids share keyboard row toggling, CSV export and
 * an account picker. A hidden package tab is added on demand for a minus (wskTyp 1) or plus
 * (wskTyp 2) correction and prefilled from per-kind settings, which carry an "_N" suffix for
 * receivables.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Linq;
using lanroVio;
using ProgInfo;

namespace SYRORIX
{
    public partial class F_PrzetVAT : Form
    {

        #region Zdarzenia

        /// <summary>
        /// Runs once when the form first appears and prepares everything the grids need before
        /// loading them.
        /// </summary>
        private void F_PrzetVAT_Shown(object sender, EventArgs e)
        {
            frmSettings.ApplySettings(this);
            // The package tab stays out of the tab control until btnPDm or btnPDp adds it back.
            Tc1.TabPages.Remove(tPaczka);
            // Receivables mode retitles the window and hides btnR; btnR_Click also refuses to act
            // for "N".
            if(_Typ=="N")
            {
                Text = "Należności przeterminowane - VAT";
                btnR.Visible=false;
            }
            // The progress window only shows messages, with no bar; DoEvents lets it paint before
            // the blocking SQL calls run.
            F_ProgressForm frmP = new F_ProgressForm();
            frmP.HideProgressBar = true;
            frmP.StepMsg = "Tworzenie tymczasowej tabeli";
            if (_Typ == "N")
                frmP.InfoMsg = "Należności przeterminowane";
            else
                frmP.InfoMsg = "Zobowiązania przeterminowane";
            frmP.Show();
            Application.DoEvents();
            try
            {
                // Each temp table is dropped if it still exists in this session, then created
                // anew. #lPrz150 carries lp and TNZ columns, while #lPrz150z carries Zapl and
                // DataZ for payment data instead. Local temp tables are visible only to the
                // session that created them.
                CommonInfo.ExecuteNonQuerySQL("IF ((SELECT OBJECT_ID('tempdb..#lPrz150')) IS NOT NULL) DROP TABLE #lPrz150");
                CommonInfo.ExecuteNonQuerySQL("CREATE TABLE #lPrz150\r\n" +
                    "                    (UID uniqueidentifier DEFAULT newid() PRIMARY KEY,UID_fktDowodyKsSzcz uniqueidentifier,UID_fktRejestr uniqueidentifier,\r\n" +
                    "\t                Faktura\tnvarchar(30),DataWystawienia datetime,TerminZaplaty datetime,UID_ROR uniqueidentifier,Wn money,Ma money,IDKontrahenta int,\r\n" +
                    "\t                NazwaK nvarchar(255),NIP varchar(20),lp0 int,lp1 int,lp int,k tinyint,FakturaK nvarchar(30),d tinyint,TNZ tinyint,tak varchar(1))");
                CommonInfo.ExecuteNonQuerySQL("IF ((SELECT OBJECT_ID('tempdb..#lPrz150z')) IS NOT NULL) DROP TABLE #lPrz150z");
                CommonInfo.ExecuteNonQuerySQL("CREATE TABLE #lPrz150z\r\n" +
                    "                    (UID uniqueidentifier DEFAULT newid() PRIMARY KEY,UID_fktDowodyKsSzcz uniqueidentifier,UID_fktRejestr uniqueidentifier,\r\n" +
                    "                    Faktura nvarchar(30),DataWystawienia datetime,TerminZaplaty datetime,UID_ROR uniqueidentifier,\r\n" +
                    "                    Wn money,Ma money,IDKontrahenta int,NazwaK nvarchar(255),NIP varchar(20),lp0 int,lp1 int,k tinyint,\r\n" +
                    "                    FakturaK nvarchar(30),d tinyint,Zapl money,DataZ datetime,tak varchar(1))");
            }
            finally
            {
                // The progress window closes even when the DDL throws; the exception still leaves
                // Shown.
                frmP.Close();
            }
            // Combo items must exist before the stored settings below set SelectedIndex 1 on
            // cbZatw and cbKolejnosc, which would throw on an empty item list.
            Slowniki();
            // A true result for rights "A" locks the form: _Blokada is set and both package
            // buttons are disabled.
            if (CommonInfo.LoginHasAppsRights("A", true))
            {
                _Blokada = true;
                    btnPDm.Enabled = false;
                    btnPDp.Enabled = false;
            }
            // The reporting period row for _OkrSpr supplies the date range and its lock date;
            // SqlText doubles any quotes in the symbol.
            DataTable dtOkresy = CommonInfo.OpenSQLDataTable(string.Format("SELECT DataOd,DataDo,DataBlokady FROM fksOkresySpraw  WHERE Symbol='{0}'", SqlText(_OkrSpr)), false);
            dtpDataOper.Value = DateTime.Now;
            dtpDataDow.Value = DateTime.Now;

            // Both filter dates and the posting date start at the period end; the _Data1 and
            // _Data2 copies let the leave handlers detect a real change.
            if (dtOkresy.Rows.Count > 0)
            {
                _DataOd = (DateTime)dtOkresy.Rows[0]["DataOd"];
                _DataDo = (DateTime)dtOkresy.Rows[0]["DataDo"];
                dtpData1.Value = _DataDo;
                dtpData2.Value = _DataDo;
                _Data1 = _DataDo;
                _Data2 = _DataDo;
                dtpDataKs.Value = _DataDo;
                // A filled lock date on the period blocks package creation the same way as the
                // rights check.
                if (dtOkresy.Rows[0]["DataBlokady"] != DBNull.Value)
                {
                    _Blokada = true;
                    btnPDp.Enabled = false;
                    btnPDm.Enabled = false;
                }
            }
            else //Nie ma żadnych okresów sprawozdawczych
            {
                // With no matching period the form closes at once, before settings are read and
                // before any grid is filled.
                Close();
                return;
            }
            // Only while still unlocked, the year's row in tblOkresySpraw is checked for its own
            // lock date; a missing row leaves the form unlocked.
            if (!_Blokada)
            {
                dtOkresy = CommonInfo.OpenSQLDataTable(string.Format("SELECT DataBlokady FROM tblOkresySpraw  WHERE Symbol='{0}'", SqlText(_RokObr)), false);
                if ((dtOkresy.Rows.Count > 0) && (dtOkresy.Rows[0]["DataBlokady"] != DBNull.Value))
                {
                    _Blokada = true;
                    btnPDp.Enabled = false;
                    btnPDm.Enabled = false;
                }
            }
            // The settings store is created for this form's Name before the filter values are read
            // from it.
            frmSettings = new FormSettingStore(Name);
            // Receivables read keys with the "_N" suffix, payables the bare keys; the two branches
            // are otherwise the same.
            if (_Typ == "N")
            {
                tbMaskiKont1.Text = frmSettings.GetSettingValue("Maska1_N", "");
                // The day threshold defaults to "90"; text that Convert.ToInt16 rejects, such as
                // letters, an empty field or a value above 32767, falls back to 90 in both the
                // field and the textbox.
                tbDniOd1.Text = frmSettings.GetSettingValue("Od1_N", "90");
                try
                {
                    _DniOd1 = Convert.ToInt16(tbDniOd1.Text);
                }
                catch
                {
                    _DniOd1 = 90;
                    tbDniOd1.Text = "90";
                }
                // A stored "1" selects the second option, only approved packages, and mirrors it
                // into _Zatw1; any other value keeps index 0 from Slowniki.
                if (frmSettings.GetSettingValue("Zatw1_N", "0") == "1")
                {
                    cbZatw1.SelectedIndex = 1;
                    _Zatw1 = 1;
                }
                // A stored "1" orders by contractor name then issue date instead of by contractor
                // ID.
                if (frmSettings.GetSettingValue("Kolejnosc1_N", "0") == "1")
                {
                    cbKolejnosc1.SelectedIndex = 1;
                    _Kolejnosc1 = 1;
                }
                
                tbMaskiKont2.Text = frmSettings.GetSettingValue("Maska2_N", "");
                // _Konta2 keeps the trimmed account mask for the second grid.
                _Konta2 = tbMaskiKont2.Text.Trim();
                tbDniOd2.Text = frmSettings.GetSettingValue("Od2_N", "90");
                try
                {
                    _DniOd2 = Convert.ToInt16(tbDniOd2.Text);
                }
                catch
                {
                    _DniOd2 = 90;
                    tbDniOd2.Text = "90";
                }
                if (frmSettings.GetSettingValue("Zatw2_N", "0") == "1")
                {
                    cbZatw2.SelectedIndex = 1;
                    _Zatw2 = 1;
                }
                if (frmSettings.GetSettingValue("Kolejnosc2_N", "0") == "1")
                {
                    cbKolejnosc2.SelectedIndex = 1;
                    _Kolejnosc2 = 1;
                }
            }
            else
            {
                tbMaskiKont1.Text = frmSettings.GetSettingValue("Maska1", "");
                tbDniOd1.Text = frmSettings.GetSettingValue("Od1", "90");
                try
                {
                    _DniOd1 = Convert.ToInt16(tbDniOd1.Text);
                }
                catch
                {
                    _DniOd1 = 90;
                    tbDniOd1.Text = "90";
                }
                if (frmSettings.GetSettingValue("Zatw1", "0") == "1")
                {
                    cbZatw1.SelectedIndex = 1;
                    _Zatw1 = 1;
                }
                if (frmSettings.GetSettingValue("Kolejnosc1", "0") == "1")
                {
                    cbKolejnosc1.SelectedIndex = 1;
                    _Kolejnosc1 = 1;
                }

                tbMaskiKont2.Text = frmSettings.GetSettingValue("Maska2", "");
                _Konta2 = tbMaskiKont2.Text.Trim();
                tbDniOd2.Text = frmSettings.GetSettingValue("Od2", "90");
                try
                {
                    _DniOd2 = Convert.ToInt16(tbDniOd2.Text);
                }
                catch
                {
                    _DniOd2 = 90;
                    tbDniOd2.Text = "90";
                }
                if (frmSettings.GetSettingValue("Zatw2", "0") == "1")
                {
                    cbZatw2.SelectedIndex = 1;
                    _Zatw2 = 1;
                }
                if (frmSettings.GetSettingValue("Kolejnosc2", "0") == "1")
                {
                    cbKolejnosc2.SelectedIndex = 1;
                    _Kolejnosc2 = 1;
                }
            }
            // Both grids load with argument 1 and an empty Guid; _Start is cleared only afterwards
            // so that handlers stay silent during startup.
            LoadData1(1, Guid.Empty);
            LoadData2(1, Guid.Empty);
            _Start = false;
        }

        /// <summary>
        /// Persists layout and filter values under the same keys Shown reads, so the next opening
        /// restores them. Day fields are stored as typed text and are validated again on the next
        /// load.
        /// </summary>
        private void F_PrzetVAT_FormClosed(object sender, FormClosedEventArgs e)
        {
            frmSettings.SaveSettings(this);
            if (_Typ == "N")
            {
                frmSettings.SetSettingValue("Maska1_N", tbMaskiKont1.Text.Trim());
                frmSettings.SetSettingValue("Od1_N", tbDniOd1.Text.Trim());
                frmSettings.SetSettingValue("Zatw1_N", (cbZatw1.SelectedIndex == 1) ? "1" : "0");
                frmSettings.SetSettingValue("Kolejnosc1_N", (cbKolejnosc1.SelectedIndex == 1) ? "1" : "0");
                frmSettings.SetSettingValue("Maska2_N", tbMaskiKont2.Text.Trim());
                frmSettings.SetSettingValue("Od2_N", tbDniOd2.Text.Trim());
                frmSettings.SetSettingValue("Zatw2_N", (cbZatw2.SelectedIndex == 1) ? "1" : "0");
                frmSettings.SetSettingValue("Kolejnosc2_N", (cbKolejnosc2.SelectedIndex == 1) ? "1" : "0");
            }
            else
            {
                frmSettings.SetSettingValue("Maska1", tbMaskiKont1.Text.Trim());
                frmSettings.SetSettingValue("Od1", tbDniOd1.Text.Trim());
                frmSettings.SetSettingValue("Zatw1", (cbZatw1.SelectedIndex == 1) ? "1" : "0");
                frmSettings.SetSettingValue("Kolejnosc1", (cbKolejnosc1.SelectedIndex == 1) ? "1" : "0");
                frmSettings.SetSettingValue("Maska2", tbMaskiKont2.Text.Trim());
                frmSettings.SetSettingValue("Od2", tbDniOd2.Text.Trim());
                frmSettings.SetSettingValue("Zatw2", (cbZatw2.SelectedIndex == 1) ? "1" : "0");
                frmSettings.SetSettingValue("Kolejnosc2", (cbKolejnosc2.SelectedIndex == 1) ? "1" : "0");
            }
            // An open F_RozPzV window, found by name, is closed along with this one; the
            // null-conditional call skips it when none is open.
            CommonInfo.FindFormOpen("F_RozPzV")?.Close();
        }

        /// <summary>
        /// Routes keys: accelerators first, then Enter or Space on a grid, then Escape.
        /// </summary>
        private void F_PrzetVAT_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = false;
            AcceleratorKey acceptKey = new AcceleratorKey(e.KeyData);

            // Any key registered as an accelerator is consumed here; only Exit acts, the other
            // listed accelerators are swallowed without effect.
            if (Parametry.accelHash.ContainsKey(acceptKey))
            {
                switch ((Accelerators)Parametry.accelHash[e.KeyData])
                {
                    case Accelerators.Exit:
                        // Exit inside the package tab returns to the grid tab that opened it, Tkm
                        // for the minus correction (wskTyp 1) and Tkp otherwise; on any other tab
                        // it closes the form.
                        if (Tc1.SelectedTab == tPaczka)
                        {
                            if (wskTyp == 1)
                                Tc1.SelectedTab = Tkm;
                            else
                                Tc1.SelectedTab = Tkp;
                        }
                        else
                            Close();
                        break;
                    case Accelerators.Insert:
                        break;
                    case Accelerators.Edit:
                        break;
                    case Accelerators.Save:
                        break;
                    case Accelerators.Cancel:
                        break;
                    case Accelerators.Delete:
                        break;
                    case Accelerators.Print:
                        break;
                    case Accelerators.Refresh:
                        break;
                    case Accelerators.Filter:
                        break;
                }
                e.Handled = true;
                return;
            }
            // Enter or Space on a focused grid toggles the current row through ZmienTak1 or
            // ZmienTak2 at the binding source position; on an empty grid nothing toggles but the
            // key is still consumed.
            if ((e.KeyCode == Keys.Enter) || (e.KeyCode == Keys.Space))
            {
                if (dgMain1.Focused)
                {
                    if (bs1.Current != null)
                        ZmienTak1(bs1.Position);
                    e.Handled = true;
                    return;
                }
                if (dgMain2.Focused)
                {
                    if (bs2.Current != null)
                        ZmienTak2(bs2.Position);
                    e.Handled = true;
                    return;
                }
            }
            else if (e.KeyCode == Keys.Escape)
            {
                // Escape behaves like the Exit accelerator.
                if (Tc1.SelectedTab == tPaczka)
                {
                    if (wskTyp == 1)
                        Tc1.SelectedTab = Tkm;
                    else
                        Tc1.SelectedTab = Tkp;
                }
                else
                    Close();
                e.Handled = true;
            }
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        #endregion

        #region Funkcje
            /// <summary>
            /// Turns any value into text for a quoted T-SQL literal by doubling single quotes, so
            /// a'b becomes a''b; Convert.ToString yields an empty string for a null object.
            /// </summary>
            private static string SqlText(object value)
            {
                return Convert.ToString(value)?.Replace("'", "''");
            }

            /// <summary>
            /// Fills every lookup combo: calculation units, two option lists per grid, document
            /// types and registers, then VAT groups through Grupy. Option lists are appended with
            /// AddRange, so a second call would duplicate them.
            /// </summary>
            private void Slowniki()
            {
                //-  Jednostka kalkulacyjna
                dtJedn = new DataTable();
                string Komenda = "SELECT ";
                // A User login sees only units whose access row for this login and module has
                // Dostep=1; ISNULL turns a missing row into 0, which hides the unit. Other login
                // types see every unit.
                if (CommonInfo.LoginType == TypesOfLogin.User)
                {
                    Komenda += string.Format(" MA.JK,MA.Nazwa FROM fksJednKalk MA\r\n" +
                                "                    LEFT JOIN (select SubModID, Dostep from toolSysAppsAccess SAA\r\n" +
                                "                    INNER JOIN toolsysLicencja LIC ON LIC.IDMod = SAA.IDMod\r\n" +
                                "                    INNER JOIN toolSysUzytkownicy UZ ON UZ.ID = SAA.IDLog\r\n" +
                                "                    WHERE UZ.Login= '{0}' AND NazwaMod = '{1}') A \r\n" +
                                "                    ON A.SubModID = MA.JK\r\n" +
                                "                    WHERE ISNULL(A.Dostep, 0)=1\r\n" +
                                "                    ORDER BY MA.Nazwa,Ma.JK", SqlText(CommonInfo.LoginName), SqlText(CommonInfo.ModuleName));
                }
                else
                    Komenda += " JK,Nazwa FROM fksJednKalk ORDER BY Nazwa,JK";
                dtJedn = CommonInfo.OpenSQLDataTable(Komenda, false);
                cbJedn.DisplayMember = "Nazwa";
                cbJedn.ValueMember = "JK";
                cbJedn.DisplayMemberColList = new string[] { "Nazwa", "JK" };
                cbJedn.DataSource = dtJedn;
                // Preselects the unit held in _JK; the focus check in cbJedn_SelectedIndexChanged
                // keeps this assignment from reloading data.
                cbJedn.SelectedValue = _JK;
                cbZatw1.Items.AddRange(new object[] { "wszystkie", "tylko z paczek zatwierdzonych"});
                cbZatw1.SelectedIndex = 0;
                cbKolejnosc1.Items.AddRange(new object[] { "ID kontrahenta, data wystawienia", "Nazwa kontrahenta, data wystawienia" });
                cbKolejnosc1.SelectedIndex = 0;
                cbZatw2.Items.AddRange(new object[] { "wszystkie", "tylko z paczek zatwierdzonych" });
                cbZatw2.SelectedIndex = 0;
                cbKolejnosc2.Items.AddRange(new object[] { "ID kontrahenta, data wystawienia", "Nazwa kontrahenta, data wystawienia" });
                cbKolejnosc2.SelectedIndex = 0;
                dtTypD = new DataTable();
                dtTypD = CommonInfo.OpenSQLDataTable("SELECT Typ,Nazwa=Typ+' - '+Nazwa FROM fksTypyDow ORDER By Typ", false);
                cbTypD.DisplayMember = "Nazwa";
                cbTypD.ValueMember = "Typ";
                cbTypD.DataSource = dtTypD;
                // No document type or register is preselected; the package buttons fill them from
                // settings.
                cbTypD.SelectedItem = null;
                dtRej = new DataTable();
                // Registers are filtered by group type: payables get types below 2, 4, 6 and 7,
                // receivables get 2, 3, 5 and above 7, so the two sets never overlap.
                if (_Typ == "Z")
                    dtRej = CommonInfo.OpenSQLDataTable(" SELECT r.NRej, r.Nazwa ,g.Typ, NapisR=Convert(varchar(10),r.NRej)+' - '+Isnull(r.Nazwa,'')\r\n" +
                        "                FROM fksWykazRej r INNER JOIN fksGrupyRej g ON r.GRej = g.GRej\r\n" +
                        "                WHERE(g.Typ < 2) OR (g.Typ = 4) OR (g.Typ = 6) OR (g.Typ = 7)\r\n" +
                        "                ORDER BY r.NRej", false);
                else
                    dtRej = CommonInfo.OpenSQLDataTable(" SELECT r.NRej, r.Nazwa ,g.Typ, NapisR=Convert(varchar(10),r.NRej)+' - '+Isnull(r.Nazwa,'')\r\n" +
                        "                FROM fksWykazRej r INNER JOIN fksGrupyRej g ON r.GRej = g.GRej\r\n" +
                        "                WHERE(g.Typ = 2) OR (g.Typ = 3) OR (g.Typ = 5) OR (g.Typ > 7)\r\n" +
                        "                ORDER BY r.NRej", false);
                cbRejestr.DisplayMember = "NapisR";
                cbRejestr.ValueMember = "NRej";
                cbRejestr.DataSource = dtRej;
                cbRejestr.SelectedItem = null;
                // Grupy reads dtRej, so it has to run after the register list is bound.
                Grupy();
            }

            /// <summary>
            /// Reloads the VAT groups for the group type of the selected register and restores the
            /// previous group when possible.
            /// </summary>
            private void Grupy()
            {
                string Old_Grupa = string.Empty;
                // The previous group is remembered only when the combo shows text.
                if (cbGrupaVAT.Text.Length > 0)
                    Old_Grupa = (string)cbGrupaVAT.SelectedValue;
                dtGVat = new DataTable();
                // With no register the query asks for Typ = -1; otherwise the type comes from the
                // dtRej row at the combo's SelectedIndex, which lines up because dtRej is that
                // combo's DataSource in the same order.
                if (cbRejestr.Text.Length == 0)
                    dtGVat = CommonInfo.OpenSQLDataTable(" select  Napis=GVat+' - '+Nazwa,* from fksGrupyVat where Typ = -1 order by GVat", false);
                else
                    dtGVat = CommonInfo.OpenSQLDataTable(string.Format(" select  Napis=GVat+' - '+Nazwa,* from fksGrupyVat where Typ = {0} order by GVat", (short)dtRej.Rows[cbRejestr.SelectedIndex]["Typ"]), false);
                cbGrupaVAT.DisplayMember = "Napis";
                cbGrupaVAT.ValueMember = "GVat";
                cbGrupaVAT.DataSource = dtGVat;
                cbGrupaVAT.SelectedItem = null;
                // The previous group is restored only when a register is chosen and the new list
                // has rows.
                if ((cbRejestr.Text.Length > 0) && (Old_Grupa != string.Empty) && (Old_Grupa.Length > 0) && (dtGVat.Rows.Count > 0))
                    cbGrupaVAT.SelectedValue = Old_Grupa;
            }

            /// <summary>
            /// Reacts only after startup and only while the user has focus on the combo, so
            /// programmatic selection does not trigger Nalicz.
            /// </summary>
            private void cbJedn_SelectedIndexChanged(object sender, EventArgs e)
            {
                if (_Start) return;
                if (cbJedn.Focused)
                    Nalicz();
            }

            /// <summary>
            /// Reloads both grids only when the selected unit differs from _JK: switching from unit
            /// 1 to 2 stores 2 and reruns LoadData1 and LoadData2, while reselecting 1 does
            /// nothing.
            /// </summary>
            private void Nalicz()
            {
                short JK_Old = (short)cbJedn.SelectedValue;
                if (_JK != JK_Old)
                {
                    _JK = JK_Old;
                    LoadData1(1, Guid.Empty);
                    LoadData2(1, Guid.Empty);
                }
            }

            /// <summary>
            /// Opens F_RozPzV modally for the current row of the first grid, passing its UID, an
            /// "ID - name" caption, the invoice number and the issue date. Receivables mode returns
            /// without action, and an empty grid does nothing.
            /// </summary>
            private void btnR_Click(object sender, EventArgs e)
            {
            DataRowView drv = (DataRowView)bs1.Current;
            if (drv != null)
            {
                if (_Typ == "N")
                    return;
                Guid Wsk = (Guid)drv["UID"];
                string NazwaK = Convert.ToString(drv["IDKontrahenta"]) + " - " + (string)drv["NazwaK"];
                // The using block disposes the dialog once it closes.
                using (F_RozPzV fK = new F_RozPzV(Wsk, NazwaK, (string)drv["Faktura"], (DateTime)drv["DataWystawienia"]))
                {
                    fK.ShowDialog();
                }
            }
        }

            /// <summary>
            /// Reopens the first grid with argument 1.
            /// </summary>
            private void btnPm_Click(object sender, EventArgs e)
            {
                OpenData1(1);
            }

            /// <summary>
            /// Shows the package tab for the minus correction. Only when switching from another
            /// package kind does it prefill accounts, document type, register and VAT group from
            /// keys ending in 1, or 1_N for receivables; repeated clicks for the same kind keep
            /// what the user typed.
            /// </summary>
            private void btnPDm_Click(object sender, EventArgs e)
            {
                lblPaczka.Text = "Korekta -     paczka dekretów (+rejestry VAT) z przeterminowanym VAT";
                Tc1.TabPages.Add(tPaczka);
                Tc1.SelectedTab = tPaczka;
                if (wskTyp != 1)
                {
                    wskTyp = 1;
                    if (_Typ == "Z")
                    {
                        tbKontoWn.Text = frmSettings.GetSettingValue("KontoWn1", "");
                        tbKontoMa.Text = frmSettings.GetSettingValue("KontoMa1", "");
                        string Work = frmSettings.GetSettingValue("TypD1", "");
                        if (Work.Length == 0)
                            cbTypD.SelectedItem = null;
                        else
                            cbTypD.SelectedValue = Work;
                        // A stored register that is not an integer clears the selection instead of
                        // failing.
                        Work = frmSettings.GetSettingValue("NRej1", "");
                        if (Work.Length == 0)
                            cbRejestr.SelectedItem = null;
                        else
                        {
                            try
                            {
                                cbRejestr.SelectedValue = Convert.ToInt32(Work);
                            }
                            catch
                            {
                                cbRejestr.SelectedItem = null;
                            }
                        }
                        // Grupy runs after the register is set so the VAT group list matches its
                        // group type before the stored group is applied.
                        Grupy();
                        if (cbRejestr.Text.Length > 0)
                        {
                            Work = frmSettings.GetSettingValue("GVat1", "");
                            if (Work.Length == 0)
                                cbGrupaVAT.SelectedItem = null;
                            else
                                cbGrupaVAT.SelectedValue = Work;
                        }
                        else
                            cbGrupaVAT.SelectedValue = Work;
                    }
                    else
                    {

                        tbKontoWn.Text = frmSettings.GetSettingValue("KontoWn1_N", "");
                        tbKontoMa.Text = frmSettings.GetSettingValue("KontoMa1_N", "");
                        string Work = frmSettings.GetSettingValue("TypD1_N", "");
                        if (Work.Length == 0)
                            cbTypD.SelectedItem = null;
                        else
                            cbTypD.SelectedValue = Work;
                        Work = frmSettings.GetSettingValue("NRej1_N", "");
                        if (Work.Length == 0)
                            cbRejestr.SelectedItem = null;
                        else
                        {
                            try
                            {
                                cbRejestr.SelectedValue = Convert.ToInt32(Work);
                            }
                            catch
                            {
                                cbRejestr.SelectedItem = null;
                            }
                        }
                        Grupy();
                        if (cbRejestr.Text.Length > 0)
                        {
                            Work = frmSettings.GetSettingValue("GVat1_N", "");
                            if (Work.Length == 0)
                                cbGrupaVAT.SelectedItem = null;
                            else
                                cbGrupaVAT.SelectedValue = Work;
                        }
                        else
                            cbGrupaVAT.SelectedValue = Work;
                    }
                }
            }

            /// <summary>
            /// Exports the first grid as semicolon-separated CSV.
            /// </summary>
            private void btnExportToCSV1_Click(object sender, EventArgs e)
            {
                CommonInfo.ExtractDatagridToCSV(dgMain1, ";", false, true);
            }

            /// <summary>
            /// Reopens the second grid with argument 1.
            /// </summary>
            private void btnPp_Click(object sender, EventArgs e)
            {
                OpenData2(1);
            }

            /// <summary>
            /// Mirrors btnPDm for the plus correction from payments, using wskTyp 2 and keys ending
            /// in 2, or 2_N for receivables.
            /// </summary>
            private void btnPDp_Click(object sender, EventArgs e)
            {
                lblPaczka.Text = "Korekta +     paczka dekretów (+rejestry VAT) z zapłat za przeterminowane faktury";
                Tc1.TabPages.Add(tPaczka);
                Tc1.SelectedTab = tPaczka;
                if (wskTyp != 2)
                {
                    wskTyp = 2;
                    if (_Typ == "Z")
                    {
                        tbKontoWn.Text = frmSettings.GetSettingValue("KontoWn2", "");
                        tbKontoMa.Text = frmSettings.GetSettingValue("KontoMa2", "");
                        string Work = frmSettings.GetSettingValue("TypD2", "");
                        if (Work.Length == 0)
                            cbTypD.SelectedItem = null;
                        else
                            cbTypD.SelectedValue = Work;
                        Work = frmSettings.GetSettingValue("NRej2", "");
                        if (Work.Length == 0)
                            cbRejestr.SelectedItem = null;
                        else
                        {
                            try
                            {
                                cbRejestr.SelectedValue = Convert.ToInt32(Work);
                            }
                            catch
                            {
                                cbRejestr.SelectedItem = null;
                            }
                        }
                        // As in btnPDm, the VAT group list is rebuilt for the chosen register
                        // before the stored group is applied.
                        Grupy();
                        if (cbRejestr.Text.Length > 0)
                        {
                            Work = frmSettings.GetSettingValue("GVat2", "");
                            if (Work.Length == 0)
                                cbGrupaVAT.SelectedItem = null;
                            else
                                cbGrupaVAT.SelectedValue = Work;
                        }
                        else
                            cbGrupaVAT.SelectedValue = Work;
                    }
                    else
                    {

                        tbKontoWn.Text = frmSettings.GetSettingValue("KontoWn2_N", "");
                        tbKontoMa.Text = frmSettings.GetSettingValue("KontoMa2_N", "");
                        string Work = frmSettings.GetSettingValue("TypD2_N", "");
                        if (Work.Length == 0)
                            cbTypD.SelectedItem = null;
                        else
                            cbTypD.SelectedValue = Work;
                        Work = frmSettings.GetSettingValue("NRej2_N", "");
                        if (Work.Length == 0)
                            cbRejestr.SelectedItem = null;
                        else
                        {
                            try
                            {
                                cbRejestr.SelectedValue = Convert.ToInt32(Work);
                            }
                            catch
                            {
                                cbRejestr.SelectedItem = null;
                            }
                        }
                        Grupy();
                        if (cbRejestr.Text.Length > 0)
                        {
                            Work = frmSettings.GetSettingValue("GVat2_N", "");
                            if (Work.Length == 0)
                                cbGrupaVAT.SelectedItem = null;
                            else
                                cbGrupaVAT.SelectedValue = Work;
                        }
                        else
                            cbGrupaVAT.SelectedValue = Work;
                    }
                }
            }

            /// <summary>
            /// Exports the second grid as semicolon-separated CSV.
            /// </summary>
            private void btnExportToCSV2_Click(object sender, EventArgs e)
            {
                CommonInfo.ExtractDatagridToCSV(dgMain2, ";", false, true);
            }

            /// <summary>
            /// Target 1 appends the picked account to the first mask list.
            /// </summary>
            private void btnMaskiKont1_Click(object sender, EventArgs e)
            {
                WyszukajKonto(1);
            }

            /// <summary>
            /// Target 2 appends the picked account to the second mask list.
            /// </summary>
            private void btnMaskiKont2_Click(object sender, EventArgs e)
            {
            WyszukajKonto(2);
            }

            /// <summary>
            /// Opens an account search over fktPlanKont for the current unit and fiscal year and
            /// writes the choice into the field selected by i: 1 and 2 append to the mask lists,
            /// while 3 and 4 replace the Wn or Ma account.
            /// </summary>
            private void WyszukajKonto(byte i)
        {
                // With no unit chosen (-1), the current context ID becomes _JK, which is also the
                // value Nalicz later compares against.
                if (_JK == -1)
                {
                    _JK = Convert.ToInt16(CommonInfo.CurrentIDContext);
                }
                F_SearchForm frmW = new F_SearchForm();
                frmW.KeyField = "Konto";
                frmW.KeyFieldVisble = true;
                frmW.Fields4Filter = new string[] { "Konto", "Nazwa" };
                frmW.Fields4FilterType = new string[] { "S", "S" };
                frmW.FieldsNames = new string[] { "Konto", "Nazwa" };
                frmW.DefaultField = "Konto";
                // The <DisplayFields> and <SearchFields> tokens stay in the query text handed to
                // the search form, with Konto and Nazwa given as field lists.
                frmW.SearchQuery = string.Format("SELECT <DisplayFields> FROM fktPlanKont  WHERE (JK={0}) AND (RokObr='{1}') AND <SearchFields> ORDER BY Konto", _JK, SqlText(_RokObr));
                frmW.ConnectionString = CommonInfo.ConnectionString;
                frmW.AlwaysReturnResults = true;
                if (frmW.ShowDialog() == DialogResult.OK)
                {
                    switch (i)
                    {
                        case 1:
                            // Masks build a comma list: an empty box plus 201 gives 201, then
                            // picking 202 gives 201,202; a null key value adds only a comma.
                            if (tbMaskiKont1.TextLength == 0)
                                tbMaskiKont1.Text = frmW.KeyValue == null ? string.Empty : Convert.ToString(frmW.KeyValue);
                            else
                                tbMaskiKont1.Text += "," + (frmW.KeyValue == null ? string.Empty : Convert.ToString(frmW.KeyValue));
                            tbMaskiKont1.Focus();
                            break;
                        case 2:
                            if (tbMaskiKont2.TextLength == 0)
                                tbMaskiKont2.Text = frmW.KeyValue == null ? string.Empty : Convert.ToString(frmW.KeyValue);
                            else
                                tbMaskiKont2.Text += "," + (frmW.KeyValue == null ? string.Empty : Convert.ToString(frmW.KeyValue));
                            tbMaskiKont2.Focus();
                            break;
                        case 3:
                            tbKontoWn.Text = frmW.KeyValue == null ? string.Empty : Convert.ToString(frmW.KeyValue);
                            tbKontoWn.Focus();
                            break;
                        case 4:
                            tbKontoMa.Text = frmW.KeyValue == null ? string.Empty : Convert.ToString(frmW.KeyValue);
                            tbKontoMa.Focus();
                            break;
                    }
                }
            }

            /// <summary>
            /// After startup, an emptied picker is reset to _Data1. A changed date is stored in
            /// _Data1 and reopens the first grid, so moving from the period end to a day earlier
            /// triggers OpenData1(1) while leaving the date unchanged does not.
            /// </summary>
            private void dtpData1_Leave(object sender, EventArgs e)
            {
            if (_Start)
                return;
            if (dtpData1.Text.Length == 0)
            {
                dtpData1.Value = _Data1;
                return;
            }
            if ((DateTime)dtpData1.Value != _Data1)
            {
                _Data1 = (DateTime)dtpData1.Value;
                OpenData1(1);
            }
        }
            #endregion
    }
}
