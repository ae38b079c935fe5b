/*
 * Drives a Windows Forms window that sets up a transfer, restores and saves its user choices, and
 * hands the work to SaveData. The Shown handler replaces frmSettings with a store keyed by the
 * form's Name. It reads saved flags and selections from it, works out whether saving must be
 * locked, and fills each lookup combo box from an SQL query. Sposob then builds the three-way
 * source mode selector, and the visibility of the file, plugin and date range controls follows
 * that mode. FormClosed writes most of the choices back to the same store, and Activated re-reads
 * the open package list while that combo box is still unlocked. _Blokada, UIDp, the bound
 * DataTables and frmSettings are shared across these handlers.
 */
using System;
using System.Data;
using System.Windows.Forms;
using gnCommonControls;
using lanroVio;
using System.IO;

namespace SYRORIX
{
    public partial class F_TransObrotXML : Form
    {
        private void btnSave_Click(object sender, EventArgs e)
        {
            SaveData();
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Looks up the pressed keys in Parametry.accelHash, and only the Exit and Save
        /// accelerators trigger an action.
        /// </summary>
        private void F_TransObrot_XML_KeyDown(object sender, KeyEventArgs e)
        {
            // Starts as unhandled so that keys absent from the table still reach the focused
            // control.
            e.Handled = false;

            AcceleratorKey ak = new AcceleratorKey(e.KeyData);
            if (Parametry.accelHash.ContainsKey(ak))
            {
                switch ((Accelerators)Parametry.accelHash[e.KeyData])
                {
                    case Accelerators.Exit:
                        Close();
                        break;
                    case Accelerators.Save:
                        SaveData();
                        break;
                }
                // Set for every key present in the table, including accelerators with no case
                // above, so those keys are swallowed too.
                e.Handled = true;
            }
        }

        private void F_TransObrotXML_Shown(object sender, EventArgs e)
        {
            frmSettings.ApplySettings(this);

            // Every later GetSettingValue call here and in Sposob reads through this new store.
            // Flags are kept as "1" or "0", and the default "0" leaves a box unchecked when no
            // entry exists.
            frmSettings = new FormSettingStore(Name);
            xPP.Checked = (frmSettings.GetSettingValue("xPP", "0") == "1");
            xPPf.Checked = (frmSettings.GetSettingValue("xPPf", "0") == "1");
            xMagOs.Checked = (frmSettings.GetSettingValue("xMagOs", "0") == "1");
            chbKontr.Checked = (frmSettings.GetSettingValue("xKontr", "0") == "1");
            chbZamJakoFa.Checked = (frmSettings.GetSettingValue("ZamJakoFakt", "0") == "1");
            chbNieSzukajID.Checked = (frmSettings.GetSettingValue("NieSzukajID", "0") == "1");
            // When this rights check returns true, saving is disabled at once, and _Blokada being
            // true also skips the year lock query below.
            if (CommonInfo.LoginHasAppsRights("T", true, false))
            {
                _Blokada = true; btnSave.Enabled = false;
            }

            // Reads the bounds and lock date of period _OkrSpr. Single quotes in the symbol are
            // doubled so it stays inside the SQL string literal.
            DataTable dtOkres = CommonInfo.OpenSQLDataTable($"SELECT DataOd,DataDo,DataBlokady FROM fksOkresySpraw  WHERE Symbol='{_OkrSpr?.Replace("'", "''")}'", false, null);

            // Both dates default to now and are then clamped to the period bounds read below.
            dtpDataKs.Value = DateTime.Now;
            dtpDataDow.Value = DateTime.Now;

            if (dtOkres.Rows.Count > 0)
            {
                if (dtOkres.Rows[0]["DataOd"] != DBNull.Value)
                {
                    // The period start becomes the range start and the lowest posting date the
                    // picker accepts.
                    _DataOdO = (DateTime)dtOkres.Rows[0]["DataOd"];
                    dtpOdDnia.Value = _DataOdO;
                    if ((DateTime)dtpDataKs.Value < _DataDoO)
                        dtpDataKs.MinDate = _DataOdO;
                    dtpDataKs.MinDate = _DataOdO;
                }
                if (dtOkres.Rows[0]["DataDo"] != DBNull.Value)
                {
                    _DataDoO = (DateTime)dtOkres.Rows[0]["DataDo"];
                    // The range end is whichever comes first, the period end or today. A period
                    // ending last month gives its last day, and one ending next year gives today.
                    dtpDoDnia.Value = _DataDoO < DateTime.Now.Date ? _DataDoO : DateTime.Now.Date;
                    // The value is pulled back to the period end first, then the picker is capped
                    // there.
                    if ((DateTime)dtpDataKs.Value > _DataDoO)
                        dtpDataKs.Value = _DataDoO;
                    dtpDataKs.MaxDate = _DataDoO;
                }
                // Any lock date on the period, whatever its value, disables saving.
                if (dtOkres.Rows[0]["DataBlokady"] != DBNull.Value)
                {
                    _Blokada = true; btnSave.Enabled = false;
                }
            }
            if (_Blokada == false)
            {
                // Second lock check, by _RokObr against the year table, run only if nothing has
                // locked the form yet.
                dtOkres = CommonInfo.OpenSQLDataTable($"SELECT DataBlokady FROM tblOkresySpraw  WHERE Symbol='{_RokObr?.Replace("'", "''")}'", false, null);
                if (dtOkres.Rows.Count > 0 && dtOkres.Rows[0]["DataBlokady"] != DBNull.Value)
                {
                    _Blokada = true; btnSave.Enabled = false;
                }
            }

            // _JK is inserted as a bare number. A true K45 checks x54, while false or NULL leaves
            // x54 as it was.
            DataTable dtK45 = CommonInfo.OpenSQLDataTable($"SELECT K45 FROM fksJednKalk  WHERE JK={_JK}", false, null);
            if ((dtK45.Rows.Count > 0) && (dtK45.Rows[0]["K45"] != DBNull.Value))
            {
                if ((bool)dtK45.Rows[0]["K45"] == true) x54.Checked = true;
            }


            // Lists only unapproved packages (DataZatw IS NULL) of this _JK and period, highest
            // number first. An empty description gives a caption of just the number and " - ".
            dtPaczki = CommonInfo.OpenSQLDataTable($@"SELECT NrPaczki, UID, Napis=convert(varchar(10),Nrpaczki)+' - '+IsNull(Opis,'')
                    FROM fktPaczki WHERE (DataZatw Is Null) AND (JK={_JK}) AND (OkrSpr='{_OkrSpr?.Replace("'", "''")}') 
                    ORDER BY NrPaczki DESC", false, null);
            cbPaczki.DisplayMember = "Napis";
            cbPaczki.ValueMember = "UID";
            cbPaczki.DataSource = dtPaczki;

            // Binding selects the first row, so the selection is cleared and nothing is
            // preselected by accident.
            cbPaczki.SelectedItem = null;
            // If a package UID was passed in and is listed, the combo box is locked to it and
            // xMagOs is forced off and disabled. If it is not listed, UIDp is reset to Guid.Empty
            // and the form behaves as if none was passed.
            if (UIDp != Guid.Empty)
            {
                cbPaczki.SelectedValue = UIDp;
                if (cbPaczki.SelectedItem == null)
                {
                    UIDp = Guid.Empty;
                }
                else
                {
                    cbPaczki.Enabled = false;
                    xMagOs.Checked = false;
                    xMagOs.Enabled = false;
                }
            }
            else
                cbPaczki.SelectedItem = null;


            dtMag = CommonInfo.OpenSQLDataTable("SELECT Nr_Mag, Nazwa=convert(varchar(10),Nr_Mag)+' -' +Nazwa FROM tslMagazyn ORDER BY Nr_Mag", false, null);
            cbMag.DisplayMember = "Nazwa";
            cbMag.ValueMember = "Nr_Mag";
            cbMag.DataSource = dtMag;
            cbMag.SelectedItem = null;

            dtTypD = CommonInfo.OpenSQLDataTable("SELECT Typ,Nazwa=Typ+\' - \'+Nazwa FROM fksTypyDow ORDER By Typ", false, null);
            cbTypD.DisplayMember = "Nazwa";
            cbTypD.ValueMember = "Typ";
            cbTypD.DataSource = dtTypD;
            cbTypD.SelectedItem = null;

            // Only currency rows whose Kurs equals 1 are offered, and a NULL Kurs counts as 0, so
            // those rows are excluded.
            dtWaluta1 = CommonInfo.OpenSQLDataTable("SELECT * FROM tslKursyWalut WHERE IsNull(Kurs, 0) = 1 ORDER BY IDWaluty", false, null);

            cbWaluta1.DisplayMember = "ID";
            cbWaluta1.ValueMember = "ID";
            cbWaluta1.DisplayMemberColList = new string[] { "ID", "IDWaluty", "Dzien", "NrTabeli", "Kurs" };
            cbWaluta1.DataSource = dtWaluta1;
            cbWaluta1.SelectedItem = null;

            dtRej = CommonInfo.OpenSQLDataTable("select NRej, Nazwa from fksWykazRej order by NRej", false, null);
            cbRej.DisplayMember = "NRej";
            cbRej.ValueMember = "NRej";
            cbRej.DisplayMemberColList = new string[] { "NRej", "Nazwa" };
            cbRej.DataSource = dtRej;
            cbRej.SelectedItem = null;

            // "-1" marks "nothing saved". The warehouse number goes into tbMag as well, so the
            // text keeps it even when the combo box cannot select it.
            string zmi = frmSettings.GetSettingValue("NrMag", "-1");
            if (zmi != "-1")
            {
                tbMag.Text = zmi;
                try
                {
                    // Convert.ToInt16 throws on non-numeric or out-of-range text, and the empty
                    // catch then leaves the combo box unselected.
                    cbMag.SelectedValue = Convert.ToInt16(zmi);
                }
                catch { };
            }
            zmi = frmSettings.GetSettingValue("TypD", "-1");
            if (zmi != "-1")
            {
                try
                {
                    // Assigned as a string because the bound Typ column is the value member.
                    cbTypD.SelectedValue = zmi;
                }
                catch { };
            }
            // 1 selects rbTypDow and 2 selects rbTypKod. Anything else, including the default 0,
            // selects rbLP, which mirrors the values FormClosed writes.
            switch (frmSettings.GetSettingValue("Kolejnosc", 0))
            {
                case 1:
                    rbTypDow.Checked = true;
                    break;
                case 2:
                    rbTypKod.Checked = true;
                    break;
                default:
                    rbLP.Checked = true;
                    break;
            }
            zmi = frmSettings.GetSettingValue("Waluta1", "-1");
            if (zmi != "-1")
            {
                try
                {
                    cbWaluta1.SelectedValue = Convert.ToInt32(zmi);
                }
                catch { };
            }
            zmi = frmSettings.GetSettingValue("Rej", "-1");
            if (zmi != "-1")
            {
                try
                {
                    cbRej.SelectedValue = Convert.ToInt32(zmi);
                }
                catch { };
            }

            // Must run after frmSettings is replaced and before the tbPlik.Visible test below,
            // because it sets that visibility from the saved mode.
            Sposob();

            // In file mode the saved path is restored and focused. Otherwise focus is requested on
            // the plugin combo box, which is the visible input in mode 1.
            if (tbPlik.Visible)
            {
                zmi = frmSettings.GetSettingValue("Plik", "-1");
                if (zmi != "-1")
                {
                    tbPlik.Text = zmi;
                }
                try
                {
                    tbPlik.Focus();
                }
                catch { };
            }
            else
            {
                try
                {
                    cbWtyczka.Focus();
                }
                catch { };
            }
        }

        /// <summary>
        /// Builds the three source modes in code with IDs 0, 1 and 2. Because rows are added in ID
        /// order, SelectedIndex equals the ID, and the switch below relies on that.
        /// </summary>
        private void Sposob()
        {
            dtSposob = new DataTable();
            DataColumn dc1 = new DataColumn("ID", typeof(Int32));
            dtSposob.Columns.Add(dc1);
            DataColumn dc2 = new DataColumn("Nazwa", typeof(string));
            dtSposob.Columns.Add(dc2);
            DataRow dr = dtSposob.NewRow();
            dr[dc1] = 0; dr[dc2] = "P88_XML"; dtSposob.Rows.Add(dr);
            dr = dtSposob.NewRow();
            dr[dc1] = 1; dr[dc2] = "Zewnętrzna wtyczka"; dtSposob.Rows.Add(dr);
            dr = dtSposob.NewRow();
            dr[dc1] = 2; dr[dc2] = "Pobrane z KSeF przez P88-JPK"; dtSposob.Rows.Add(dr);

            cbSposob.DisplayMember = "Nazwa";
            cbSposob.ValueMember = "ID";
            cbSposob.DataSource = dtSposob;
            // Preselects mode 0, so a missing or unparsable saved mode leaves file mode active.
            cbSposob.SelectedValue = 0;
            string zmi = frmSettings.GetSettingValue("Sposob", "-1");
            if (zmi != "-1")
            {
                try
                {
                    cbSposob.SelectedValue = Convert.ToInt32(zmi);
                }
                catch { };
            }
            // Same layout as cbSposob_SelectedIndexChanged, except that lblPuste is not touched
            // here. Mode 0 shows the file picker, mode 1 the plugin picker, and mode 2 the date
            // range with a 40-pixel info panel instead of 100.
            switch (cbSposob.SelectedIndex)
            {
                case 0:
                    btnPlik.Visible = true;
                    tbPlik.Visible = true;
                    lWtyczka.Visible = false;
                    cbWtyczka.Visible = false;
                    panZakresDat.Visible = false;
                    panInfo.Height = 100;
                    break;
                case 1:
                    btnPlik.Visible = false;
                    tbPlik.Visible = false;
                    lWtyczka.Visible = true;
                    cbWtyczka.Visible = true;
                    panZakresDat.Visible = false;
                    panInfo.Height = 100;
                    break;
                case 2:
                    btnPlik.Visible = false;
                    tbPlik.Visible = false;
                    lWtyczka.Visible = false;
                    cbWtyczka.Visible = false;
                    panInfo.Height = 40;
                    panZakresDat.Visible = true;
                    break;
            }

            // Plugins are filtered by module and registration name and sorted by description. The
            // saved ID is restored after binding, and a failed conversion leaves no plugin
            // selected.
            dtWtyczka = CommonInfo.OpenSQLDataTable($@"select * from toolSysPlugIns WHERE (NazwaMod='SYRORIX') AND (PlugInReg='PlugIn_TransmisjeP88XML') ORDER BY PlugInDescr", false, null);
            cbWtyczka.DisplayMember = "PlugInDescr";
            cbWtyczka.ValueMember = "ID";
            cbWtyczka.DataSource = dtWtyczka;
            cbWtyczka.SelectedItem = null;
            zmi = frmSettings.GetSettingValue("Wtyczka", "-1");
            if (zmi != "-1")
            {
                try
                {
                    cbWtyczka.SelectedValue = Convert.ToInt32(zmi);
                }
                catch { };
            }
        }

        /// <summary>
        /// Saves window state and choices into the same store Shown reads. An empty combo box is
        /// stored as "-1", which Shown treats as no selection. ZamJakoFakt and NieSzukajID are not
        /// written here, because their CheckedChanged handlers save them.
        /// </summary>
        private void F_TransObrotXML_FormClosed(object sender, FormClosedEventArgs e)
        {
            frmSettings.SaveSettings(this);
            frmSettings.SetSettingValue("xPP", (xPP.Checked == true) ? "1" : "0");
            frmSettings.SetSettingValue("xPPf", (xPPf.Checked == true) ? "1" : "0");
            frmSettings.SetSettingValue("xMagOs", (xMagOs.Checked == true) ? "1" : "0");
            frmSettings.SetSettingValue("xKontr", (chbKontr.Checked == true) ? "1" : "0");

            if (tbMag.Text.Length == 0)
            {
                frmSettings.SetSettingValue("NrMag", "-1");
            }
            else
            { frmSettings.SetSettingValue("NrMag", tbMag.Text); };

            // Emptiness is judged by the displayed text. The cast to string matches the string Typ
            // value member.
            if (cbTypD.Text.Length == 0)
            {
                frmSettings.SetSettingValue("TypD", "-1");
            }
            else
            { frmSettings.SetSettingValue("TypD", (string)cbTypD.SelectedValue); };

            if (cbWaluta1.Text.Length == 0)
            {
                frmSettings.SetSettingValue("Waluta1", "-1");
            }
            else
            { frmSettings.SetSettingValue("Waluta1", Convert.ToString(cbWaluta1.SelectedValue)); };

            if (cbRej.Text.Length == 0)
            {
                frmSettings.SetSettingValue("Rej", "-1");
            }
            else
            { frmSettings.SetSettingValue("Rej", Convert.ToString(cbRej.SelectedValue)); };

            if (cbSposob.Text.Length == 0)
            {
                frmSettings.SetSettingValue("Sposob", "-1");
            }
            else
            { frmSettings.SetSettingValue("Sposob", Convert.ToString(cbSposob.SelectedValue)); };
            // Wtyczka and Plik are overwritten only when their control is visible and non-empty,
            // so the hidden mode's last saved value survives a mode switch.
            if (cbWtyczka.Visible && (cbWtyczka.Text.Length > 0))
            { frmSettings.SetSettingValue("Wtyczka", Convert.ToString(cbWtyczka.SelectedValue)); };
            if (tbPlik.Visible && (tbPlik.Text.Length > 0))
            { frmSettings.SetSettingValue("Plik", tbPlik.Text); };
            // Writes 0 for rbLP, 1 for rbTypDow and 2 otherwise, matching the switch in Shown.
            if (rbLP.Checked)
                frmSettings.SetSettingValue("Kolejnosc", 0);
            else if (rbTypDow.Checked)
                frmSettings.SetSettingValue("Kolejnosc", 1);
            else
                frmSettings.SetSettingValue("Kolejnosc", 2);
        }

        /// <summary>
        /// Applies the layout for a user-chosen mode, and also shows lblPuste in modes 0 and 1 and
        /// hides it in mode 2.
        /// </summary>
        private void cbSposob_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch (cbSposob.SelectedIndex)
            {
                case 0:
                    btnPlik.Visible = true;
                    tbPlik.Visible = true;
                    lWtyczka.Visible = false;
                    cbWtyczka.Visible = false;
                    panZakresDat.Visible = false;
                    panInfo.Height = 100;
                    lblPuste.Visible = true;

                    break;
                case 1:
                    btnPlik.Visible = false;
                    tbPlik.Visible = false;
                    lWtyczka.Visible = true;
                    cbWtyczka.Visible = true;
                    panZakresDat.Visible = false;
                    panInfo.Height = 100;
                    lblPuste.Visible = true;
                    break;
                case 2:
                    btnPlik.Visible = false;
                    tbPlik.Visible = false;
                    lWtyczka.Visible = false;
                    cbWtyczka.Visible = false;
                    panInfo.Height = 40;
                    panZakresDat.Visible = true;
                    lblPuste.Visible = false;
                    break;
            }
        }

        /// <summary>
        /// Opens the dialog in the folder of the current path. If the text is empty or yields no
        /// folder, it falls back to the executable's folder. The chosen file replaces the text only
        /// on OK.
        /// </summary>
        private void btnPlik_Click(object sender, EventArgs e)
        {
            string katalog_p = "";
            if (tbPlik.Text.Length > 0)
            {
                katalog_p = System.IO.Path.GetDirectoryName(tbPlik.Text);
            }
            if (katalog_p.Length == 0)
            {
                katalog_p = System.IO.Path.GetDirectoryName(Application.ExecutablePath);
            }

            using (OpenFileDialog openFileDialog1 = new OpenFileDialog())
            {
                openFileDialog1.Filter = "Pliki XML|*.xml|Wszystkie|*.*";
                openFileDialog1.InitialDirectory = katalog_p;
                if (openFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    tbPlik.Text = openFileDialog1.FileName;
                }
            }
        }

        private void cbMag_SelectedValueChanged(object sender, EventArgs e)
        {
            // Keeps tbMag in step with the combo box. A null selection gives an empty string,
            // since Convert.ToString(null) returns string.Empty.
            tbMag.Text = Convert.ToString(cbMag.SelectedValue);
        }

        /// <summary>
        /// Each time the form is activated and the package combo box is not locked, the open
        /// package list is queried again, so packages added or approved elsewhere are reflected.
        /// </summary>
        private void F_TransObrotXML_Activated(object sender, EventArgs e)
        {
            if (cbPaczki.Enabled)
            {
                // The current choice is remembered by UID rather than by index, because rows may
                // shift after the reload.
                Guid UIDpb = Guid.Empty;
                if (cbPaczki.Text.Length > 0)
                {
                    UIDpb = (Guid)cbPaczki.SelectedValue;
                }

                dtPaczki = new DataTable();
                dtPaczki = CommonInfo.OpenSQLDataTable($@"SELECT NrPaczki, UID, Napis=convert(varchar(10),Nrpaczki)+' - '+IsNull(Opis,'')
                    FROM fktPaczki WHERE (DataZatw Is Null) AND (JK={_JK}) AND (OkrSpr='{_OkrSpr?.Replace("'", "''")}') 
                    ORDER BY NrPaczki DESC", false, null);
                cbPaczki.DisplayMember = "Napis";
                cbPaczki.ValueMember = "UID";
                cbPaczki.DataSource = dtPaczki;
                cbPaczki.SelectedItem = null;
                // The previous package is reselected only if it is still listed, and xMagOs is
                // then unchecked as in Shown. Otherwise the combo box stays empty.
                if (UIDpb != Guid.Empty)
                {
                    cbPaczki.SelectedValue = UIDpb;
                    if (cbPaczki.SelectedItem != null) xMagOs.Checked = false;
                }
            }

        }

        /// <summary>
        /// Reuses an open F_TransObrot_Alg window found by name. Otherwise it creates one for _JK
        /// with "XML" as a child of this form's MDI parent, and either way brings it to the front.
        /// </summary>
        private void btnAlg_Click(object sender, EventArgs e)
        {
            Form frmPan = CommonInfo.FindFormOpen("F_TransObrot_Alg");
            if (frmPan == null)
            {
                frmPan = new F_TransObrot_Alg(_JK, "XML") { MdiParent = this.MdiParent };
                frmPan.Show();
            }
            frmPan.BringToFront();

        }

        private void chbZamJakoFa_CheckedChanged(object sender, EventArgs e)
        {
            // The Focused test saves only user clicks. When Shown sets Checked from settings, the
            // control is not focused, so the stored value is not rewritten.
            if (chbZamJakoFa.Focused)
                frmSettings.SetSettingValue("ZamJakoFakt", (chbZamJakoFa.Checked == true) ? "1" : "0");
        }

        private void chbNieSzukajID_CheckedChanged(object sender, EventArgs e)
        {
            if (chbNieSzukajID.Focused)
                frmSettings.SetSettingValue("NieSzukajID", (chbNieSzukajID.Checked == true) ? "1" : "0");
        }

        private void cbSposob_SelectedValueChanged(object sender, EventArgs e)
        {
        }

        private void rbSprzedaz_CheckedChanged(object sender, EventArgs e)
        {
            // Switches the date-basis label between its two fixed captions, following rbSprzedaz.
            lblRodzajDaty.Text = rbSprzedaz.Checked ? "wg daty dostawy" : "wg daty wystawienia";
        }

        protected override void Dispose(bool disposing)
        {
            // Frees the designer's component container, if any, before the base Form releases its
            // own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
