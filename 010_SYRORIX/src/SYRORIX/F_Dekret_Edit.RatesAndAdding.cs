/*
 * Handles the currency-related fields, the side switch, automatic building of the Tresc text,
 * quick-add dialogs and the form's remaining button and field events, all for the single row held
 * in drv and shown through bs. Most methods edit drv columns directly and then call
 * bs.ResetCurrentItem() so the bound controls show the new values. _Rozrachunki decides which key
 * column counts as the counterparty: UID_tblPracownicy for 1 and 5, IDKontrahenta for 2, 3, 4, 6
 * and 8, and IDUrzedu for 7. The cbKurs path is ordered: KursyWalut reloads dtKurs and binds it,
 * Kursy settles which row is selected and stores its ID in drv["WskWaluty"], and Kurs copies that
 * row's Kurs and Przelicznik into _Kurs and _Przelicznik.
 */
using System;
using System.Windows.Forms;
using System.Data;
using TorsaTec;
using lanroVio;
using System.Security.Principal;
namespace SYRORIX
{
    public partial class F_Dekret_Edit : System.Windows.Forms.Form
    {
        #region Walutowe
        /// <summary>
        /// Reloads dtKurs with the tslKursyWalut rows for the currency selected in tbWaluta on the
        /// day in dtpDataTabeli, binds them to cbKurs, and selects the row whose ID equals IDKursu.
        /// The default of -1 leaves nothing selected. Kursy afterwards checks cbKurs.Text to see
        /// whether any row ended up selected.
        /// </summary>
        private void KursyWalut(int IDKursu = -1)
        {
            // Fallback day used when the picker holds no value. The query then matches on this day
            // instead.
            DateTime data = new DateTime(1800, 1, 1);
            if (dtpDataTabeli.Value != null)
            {
                data = (DateTime)dtpDataTabeli.Value;
            }
            string s = string.Empty;
            // A null or non-string selection becomes an empty string, so the query compares
            // IDWaluty with ''.
            s = this.tbWaluta.SelectedValue as string ?? string.Empty;
            // Napis is the display text. It joins NrTabeli, the currency and Kurs, and adds the
            // Przelicznik part only when Przelicznik is non-null and not 1. The currency has its
            // quotes doubled and the day is written as yyyyMMdd.
            this.dtKurs = CommonInfo.OpenSQLDataTable(string.Format(
                @"SELECT Napis='tab:'+NrTabeli +'     kurs '+IsNull(IDWaluty,'')+': '+convert(varchar(15),Kurs,2)+CASE WHEN IsNull(Przelicznik,1)<>1 THEN '     przelicznik: '+convert(varchar(15),Przelicznik) ELSE '' END,ID, IDWaluty, Dzien, Kurs, Przelicznik
                FROM tslKursyWalut WHERE IDWaluty='{0}' AND Dzien='{1:yyyyMMdd}'", s.Replace("'", "''"), data), false, null);

            this.cbKurs.DisplayMember = "Napis";
            this.cbKurs.ValueMember = "ID";
            this.cbKurs.DataSource = this.dtKurs;
            // -1 means "no preselection". Any other value is matched against the ID column
            // (ValueMember).
            if (IDKursu == -1)
            {
                this.cbKurs.SelectedItem = null;
            }
            else
            {
                this.cbKurs.SelectedValue = IDKursu;
            }
        }
        /// <summary>
        /// Opens the F_Waluty_Kursy dialog for the current currency text. On OK it copies back the
        /// dialog's day, row ID and currency. WskWaluty is written before Kursy() runs, so Kursy
        /// passes the new ID to KursyWalut and that row becomes selected.
        /// </summary>
        private void btnAddKurs_Click(object sender, EventArgs e)
        {
            using (TorsaTec.F_Waluty_Kursy frm = new TorsaTec.F_Waluty_Kursy(tbWaluta.Text))
            {
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    dtpDataTabeli.Value = frm.CurrDataTabeli;
                    drv["WskWaluty"] = frm.CurrID;
                    this.tbWaluta.SelectedValue = frm.CurrSymbWal;
                    // Clears the previous selection first. Kursy() below then reloads the list and
                    // selects the stored WskWaluty.
                    KursyWalut(-1);
                    Kursy();
                    bs.ResetCurrentItem();
                }
            }
        }
        /// <summary>
        /// Recomputes the cbKurs list for the new day. It is skipped when no row is being edited.
        /// </summary>
        private void dtpDataTabeli_Leave(object sender, EventArgs e)
        {
            if (this.drv != null)
            {
                Kursy();
            }
        }
        private void tbWaluta_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Reacts only to changes made while the box has focus. Programmatic assignments such
            // as the one in btnAddKurs_Click are ignored here.
            if (!this.tbWaluta.Focused)
            {
                return;
            }
            if (this.drv != null && this.dtpDataTabeli.Enabled)
            {
                string s = "";
                try { s = Convert.ToString(this.tbWaluta.SelectedValue); }
                catch { s = ""; }
                // An empty currency clears the day, WskWaluty and the cbKurs selection together,
                // so the row keeps no stale link.
                if (s.Length == 0)
                {
                    dtpDataTabeli.Value = null;
                    drv["WskWaluty"] = DBNull.Value;
                    this.cbKurs.SelectedItem = null;
                    return;
                }
                // With no day chosen yet, the default is the day before dtpDataWyst. When
                // dtpDataWyst is also empty, the default is the day before _DataK.
                if (dtpDataTabeli.Value == null)
                {
                    if (dtpDataWyst.Value == null)
                    {
                        dtpDataTabeli.Value = this._DataK.AddDays(-1);
                    }
                    else
                    {
                        this.dtpDataTabeli.Value = ((DateTime)this.dtpDataWyst.Value).AddDays(-1);
                    }
                }
                Kursy();
            }
        }
        private void cbKurs_Leave(object sender, EventArgs e)
        {
            // Runs only when some cbKurs text is present. Kurs() updates _Kurs and _Przelicznik
            // before Kwota() is called.
            if (this.drv != null && this.cbKurs.Text.Length > 0)
            {
                Kurs();
                Kwota();
            }
        }
        /// <summary>
        /// Copies Kurs and Przelicznik from the selected cbKurs row into _Kurs and _Przelicznik.
        /// With no selection both are set to 1.
        /// </summary>
        private void Kurs()
        {
            if (this.cbKurs.SelectedItem == null)
            {
                _Kurs = 1;
                _Przelicznik = 1;
                return;
            }
            DataRowView drvi = (DataRowView)this.cbKurs.SelectedItem;
            // The direct decimal casts require both columns of the selected row to be non-null
            // decimals.
            this._Kurs = (decimal)drvi["Kurs"];
            this._Przelicznik = (decimal)drvi["Przelicznik"];
        }
        /// <summary>
        /// Decides which row cbKurs ends up on and keeps drv["WskWaluty"] in step with it. First it
        /// tries the ID already stored in WskWaluty. If that fails, it falls back to the first
        /// loaded row. If still nothing is selected, it clears WskWaluty. Only when a row is
        /// selected does it call Kurs().
        /// </summary>
        private void Kursy()
        {
            string s = "";
            // Convert.ToString turns a null selection into an empty string, so an empty tbWaluta
            // takes the branch below.
            try { s = Convert.ToString(this.tbWaluta.SelectedValue); }
            catch { s = ""; }
            if (s.Length == 0)
            {
                this.drv["WskWaluty"] = DBNull.Value;
                this.cbKurs.SelectedItem = null;
                return;
            }
            // A DBNull WskWaluty becomes -1, which makes KursyWalut load the list without
            // selecting anything.
            int id = this.drv["WskWaluty"] == DBNull.Value ? -1 : Convert.ToInt32(this.drv["WskWaluty"]);
            KursyWalut(id);
            // Empty text means the stored ID was missing from the list or there was none. In that
            // case the first row of dtKurs is selected and, when that takes effect, its ID is
            // written to WskWaluty.
            if (cbKurs.Text.Length == 0 && this.dtKurs.Rows.Count > 0)
            {
                this.cbKurs.SelectedValue = Convert.ToInt32(this.dtKurs.Rows[0]["ID"]);
                if (this.cbKurs.Text.Length > 0)
                {
                    this.drv["WskWaluty"] = this.cbKurs.SelectedValue;
                }
            }
            // Reached with no rows for that currency and day. WskWaluty is cleared so it does not
            // point at a row from another day.
            if (this.cbKurs.Text.Length == 0)
            {
                this.drv["WskWaluty"] = DBNull.Value;
                this.cbKurs.SelectedItem = null;
                return;
            }
            Kurs();
        }
        #endregion
        #region zmiana wartości
        /// <summary>
        /// Keeps chLokata and chWycena from both being checked. Lokata() runs on every change,
        /// including unchecking.
        /// </summary>
        private void chLokata_CheckedChanged(object sender, EventArgs e)
        {
            if (this.chLokata.Checked == true)
            {
                this.chWycena.Checked = false;
            }
            Lokata();
        }
        private void tbStrona_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only changes made while the box has focus trigger Strona(). Leaving the box always
            // does.
            if (this.tbStrona.Focused == true) Strona();
        }
        private void tbStrona_Leave(object sender, EventArgs e)
        {
            Strona();
        }
        /// <summary>
        /// Acts only when drv["Strona"] differs from the cached _Strona, so repeated calls for the
        /// same value do nothing. Convert.ToInt16 requires Strona to be non-null.
        /// </summary>
        private void Strona()
        {
            if (this.drv == null) return;
            if (this._Strona != Convert.ToInt16(this.drv["Strona"]))
            {
                this._Strona = Convert.ToInt16(drv["Strona"]);
                // The control states below are set only when both _Fifo and TakIns are true. The
                // chWycena case wins over the side value.
                if (this._Fifo && this.TakIns)
                {
                    // When chWycena is checked, the currency link and KwotaW are cleared, panKwota
                    // is enabled and all cbKurs controls are disabled, matching
                    // chWycena_CheckedChanged.
                    if (this.chWycena.Visible && this.chWycena.Checked)
                    {
                        this.drv["WskWaluty"] = DBNull.Value;
                        this.drv["KwotaW"] = DBNull.Value;
                        this.bs.ResetCurrentItem();
                        this.panKwota.Enabled = true;
                        this.lblKurs.Enabled = false;
                        this.cbKurs.SelectedItem = null;
                        this.dtpDataTabeli.Value = null;
                        this.dtpDataTabeli.Enabled = false;
                        this.cbKurs.Enabled = false;
                        this.btnAddKurs.Enabled = false;
                    }
                    else if (this._Strona == 0)
                    {
                        this.drv["Kwota"] = DBNull.Value;
                        if (this._FifoK)
                        {
                            this.lblKurs.Enabled = true;
                            this.dtpDataTabeli.Enabled = true;
                            this.cbKurs.Enabled = true;
                            this.btnAddKurs.Enabled = true;
                        }
                        else
                        {
                            this.drv["WskWaluty"] = DBNull.Value;
                            this.lblKurs.Enabled = false;
                            this.cbKurs.SelectedItem = null;
                            this.dtpDataTabeli.Value = null;
                            this.dtpDataTabeli.Enabled = false;
                            this.cbKurs.Enabled = false;
                            this.btnAddKurs.Enabled = false;
                        }
                        this.bs.ResetCurrentItem();
                        this.panKwota.Enabled = false;
                    }
                    else
                    {
                        this.lblKurs.Enabled = true;
                        this.dtpDataTabeli.Enabled = true;
                        this.cbKurs.Enabled = true;
                        this.btnAddKurs.Enabled = true;
                        this.panKwota.Enabled = true;
                    }
                    // Every _Fifo/TakIns path ends with panLokataW hidden and chLokata shown
                    // unchecked. If chLokata was checked, this raises chLokata_CheckedChanged,
                    // which calls Lokata().
                    this.panLokataW.Visible = false;
                    this.chLokata.Visible = true;
                    this.chLokata.Checked = false;
                }
                // Runs for any positive _Rozrachunki, whether or not _Fifo and TakIns hold.
                if (this._Rozrachunki > 0)
                {
                    Rozrachunki();
                }
            }
        }
        /// <summary>
        /// Rebuilds drv["Tresc"] from the Faktura text, the ROR text (mode 1 only) and the
        /// counterparty code and name. The rebuild happens only when one of the cached values
        /// _ByloR, _ByloF, _ByloP, _ByloK or _ByloU differs from the row's current value. Comparing
        /// against these caches stops a repeat call from overwriting Tresc when nothing relevant
        /// changed.
        /// </summary>
        private void Tresc()
        {
            bool buduj = false;
            // Text already present while cbTresc is unchecked is left as it is.
            if (this.cbTresc.Checked == false && this.tbTresc.Text.Length > 0) return;
            if (this.tbKontr.Enabled == false && this.tbFaktura.Enabled == false) return;
            if (tbROR.Enabled == true && this._Rozrachunki == 1)
            {
                if (drv["ROR"] != DBNull.Value)
                {
                    if (this._ByloR != (string)drv["ROR"])
                    {
                        buduj = true;
                        this._ByloR = (string)drv["ROR"];
                    }
                }
                else
                {
                    // A key that was set and is now DBNull also counts as a change, so the text
                    // drops the removed part. This relies on _ByloR never being null.
                    if (_ByloR.Length > 0)
                    {
                        buduj = true;
                        this._ByloR = "";
                    }
                }
            }
            else
            {
                _ByloR = "";
            }
            if (tbFaktura.Enabled == true)
            {
                if (drv["Faktura"] != DBNull.Value)
                {
                    if (_ByloF != (string)drv["Faktura"])
                    {
                        buduj = true;
                        _ByloF = (string)drv["Faktura"];
                    }
                }
                else if (_ByloF.Length > 0)
                {
                    buduj = true;
                    _ByloF = "";
                }
            }
            else
            {
                _ByloF = "";
            }
            if (this.tbKontr.Enabled == true)
            {
                // Only the cache for the active mode is compared. The other caches are reset to
                // their empty values, so after a mode switch the next different key forces a
                // rebuild. A _Rozrachunki value outside the listed cases compares no key.
                switch (_Rozrachunki)
                {
                    case 1:
                    case 5:
                        _ByloK = -1;
                        _ByloU = -1;
                        if (drv["UID_tblPracownicy"] != DBNull.Value)
                        {
                            if (this._ByloP == Guid.Empty || _ByloP != (Guid)drv["UID_tblPracownicy"])
                            {
                                buduj = true;
                                this._ByloP = (Guid)drv["UID_tblPracownicy"];
                            }
                        }
                        else
                        {
                            if (_ByloP != Guid.Empty)
                            {
                                buduj = true;
                                _ByloP = Guid.Empty;
                            }
                        }
                        break;
                    case 2:
                    case 3:
                    case 4:
                    case 6:
                    case 8:
                        _ByloU = -1;
                        _ByloP = Guid.Empty;
                        if (drv["IDKontrahenta"] != DBNull.Value)
                        {
                            if (_ByloK != (int)drv["IDKontrahenta"])
                            {
                                buduj = true;
                                _ByloK = (int)drv["IDKontrahenta"];
                            }
                        }
                        else
                        {
                            if (_ByloK > -1)
                            {
                                buduj = true;
                                _ByloK = -1;
                            }
                        }
                        break;
                    case 7:
                        _ByloK = -1;
                        _ByloP = Guid.Empty;
                        if (drv["IDUrzedu"] != DBNull.Value)
                        {
                            if (this._ByloU != (int)drv["IDUrzedu"])
                            {
                                buduj = true;
                                _ByloU = (int)drv["IDUrzedu"];
                            }
                        }
                        else
                        {
                            if (_ByloU > -1)
                            {
                                buduj = true;
                                _ByloU = -1;
                            }
                        }
                        break;
                }
            }
            if (buduj == false) return;
            // The parts are joined with "; ". For example, Faktura "FV/1", tbKontr "57" and
            // lblKontr "NIP 123, ABC" in mode 2 give "FV/1; K:57 - ABC".
            string s = "";
            if (this.tbFaktura.Enabled == true && this.tbFaktura.Text.Length > 0)
            {
                s = this.tbFaktura.Text.Trim();
            }
            if (_Rozrachunki == 1)
            {
                if (this.tbROR.Enabled == true && this.tbROR.Text.Length > 0)
                {
                    if (s.Length > 0) s += "; ";
                    s += this.tbROR.Text.Trim();
                }
            }
            if (tbKontr.Enabled == true && tbKontr.Text.Length > 0)
            {
                // The separator is added before the prefix switch, so a mode outside the listed
                // cases still gets "; " but no prefix.
                if (s.Length > 0) s += "; ";
                string sNazwa = lblKontr.Text.Trim();
                switch (_Rozrachunki)
                {
                    case 1:
                    case 5:
                        s += "P:";
                        break;
                    case 2:
                    case 3:
                    case 4:
                    case 6:
                    case 8:
                        s += "K:";
                        // For these modes a label starting with "NIP" loses everything up to and
                        // including its first comma. If the comma is at index 0 or absent, the
                        // label is kept whole.
                        if (sNazwa.StartsWith("NIP", StringComparison.Ordinal))
                        {
                            int i = sNazwa.IndexOf(",");
                            if (i > 0) sNazwa = sNazwa.Substring(i + 1, sNazwa.Length - i - 1);
                        }
                        break;
                    case 7:
                        s += "U:";
                        break;
                }
                s += tbKontr.Text.Trim() + " - " + sNazwa.Trim();
            }
            if (s.Length > 0)
            {
                // The result is cut to its first 100 characters before being stored.
                if (s.Length > 100) s = s.Substring(0, 100);
                this.drv["Tresc"] = s;
                this.bs.ResetCurrentItem();
            }
        }
        #endregion
        #region dodanie
        private void btnAddRach_Click(object sender, EventArgs e)
        {
            AddRachOdb();
        }
        private void btnAddKontr_Click(object sender, EventArgs e)
        {
            AddKontr();
        }
        private void btnAddOE_Click(object sender, EventArgs e)
        {
            AddOE();
        }
        private void btnAddKonto_Click(object sender, EventArgs e)
        {
            AddKonto();
        }
        /// <summary>
        /// Adds a bank account for the current contractor. IDKontrahenta is first mapped to the
        /// tblKlienci UID, and the F_Klienci_Banki_Add dialog runs only when such a UID is found.
        /// </summary>
        private void AddRachOdb()
        {
            // Refreshes the binding first, so drv reflects what the controls hold before
            // IDKontrahenta is read.
            bs.ResetCurrentItem();
            if (drv["IDKontrahenta"] == DBNull.Value) return;
            string sID = "";
            DataTable dt = CommonInfo.OpenSQLDataTable(string.Format("SELECT UID FROM tblKlienci WHERE IDOdbiorcy={0}", (int)drv["IDKontrahenta"]), false, null);
            // Only the first matching row is used. The cast requires the UID column to hold a
            // string.
            if (dt.Rows.Count > 0) sID = (string)dt.Rows[0]["UID"];
            if (sID.Length > 0)
            {
                using (TorsaTec.F_Klienci_Banki_Add frm = new TorsaTec.F_Klienci_Banki_Add(sID, -1))
                {
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        int iID = frm.CurrID;
                        // RachunekKontr() runs before the new ID is written to IDBanku and the
                        // binding is refreshed.
                        if (iID > 0)
                        {
                            RachunekKontr();
                            drv["IDBanku"] = iID;
                            bs.ResetCurrentItem();
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Chooses the quick-add dialog by _Rozrachunki. Mode 7 and any unlisted mode open nothing.
        /// </summary>
        private void AddKontr()
        {
            switch (_Rozrachunki)
            {
                case 1:
                case 5:
                    AddPracownik();
                    break;
                case 2:
                case 3:
                case 4:
                case 6:
                case 8:
                    AddKontrahent();
                    break;
                case 7:
                    break;
            }
        }
        /// <summary>
        /// After the new-contractor dialog returns OK with a positive CurrIDOdbiorcy, NazwaKontr is
        /// given that ID with an empty second argument.
        /// </summary>
        private void AddKontrahent()
        {
            using (TorsaTec.F_Klienci_Add frm = new TorsaTec.F_Klienci_Add(-1))
            {
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    int iID = frm.CurrIDOdbiorcy;
                    if (iID > 0)
                    {
                        NazwaKontr(iID, string.Empty);
                    }
                }
            }
        }
        /// <summary>
        /// Opens the employee dialog for _JK. A non-empty UIDins returned on OK is passed to
        /// NazwaPrac with -1 and an empty string.
        /// </summary>
        private void AddPracownik()
        {
            using (TorsaTec.F_Pracownicy_Add frm = new TorsaTec.F_Pracownicy_Add(_JK, Guid.Empty))
            {
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    Guid iID = frm.UIDins;
                    if (iID != Guid.Empty)
                    {
                        NazwaPrac(iID, -1, string.Empty);
                    }
                }
            }
        }
        /// <summary>
        /// After the OE dialog returns a UID, the OE code is re-read from fksObiektyEwidencyjne.
        /// drv["OE"] and NazwaOE are updated only when that code is non-null.
        /// </summary>
        private void AddOE()
        {
            using (SYRORIX.F_OE_Add frm = new SYRORIX.F_OE_Add(Guid.Empty))
            {
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    Guid UID = frm.CurrUID;
                    if (UID != Guid.Empty)
                    {
                        DataTable dt = CommonInfo.OpenSQLDataTable("SELECT OE FROM fksObiektyEwidencyjne WHERE UID='" + UID + "'", false, null);
                        if (dt.Rows.Count > 0)
                        {
                            if (dt.Rows[0]["OE"] != DBNull.Value)
                            {
                                drv["OE"] = (string)dt.Rows[0]["OE"];
                                NazwaOE((string)dt.Rows[0]["OE"]);
                                bs.ResetCurrentItem();
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// After the account dialog returns a UID, fktPlanKont is queried for that UID with the
        /// condition Wprow=1. The row is updated only when such a row exists, so nothing is changed
        /// otherwise.
        /// </summary>
        private void AddKonto()
        {
            using (TorsaTec.F_JK_PlanKont_Add frm = new TorsaTec.F_JK_PlanKont_Add(Guid.Empty, _JK, _RokObr))
            {
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    Guid UID = frm.CurrUID;
                    if (UID != Guid.Empty)
                    {
                        DataTable dt = CommonInfo.OpenSQLDataTable("SELECT UID,Konto FROM fktPlanKont WHERE (UID='" + UID + "') AND (Wprow=1)", false, null);
                        if (dt.Rows.Count > 0)
                        {
                            if (dt.Rows[0]["UID"] != DBNull.Value)
                            {
                                drv["UID_fktPlanKont"] = (Guid)dt.Rows[0]["UID"];
                                // The binding is refreshed before tbKonto.Text is set, and
                                // Konto("") is called after the new text is in place.
                                this.bs.ResetCurrentItem();
                                this.tbKonto.Text = (string)dt.Rows[0]["Konto"];
                                Konto("");
                            }
                        }
                    }
                }
            }
        }
        #endregion
        #region Zdarzenia
        /// <summary>
        /// Refreshes the binding so drv holds the typed Faktura before Tresc() compares it with
        /// _ByloF.
        /// </summary>
        private void tbFaktura_Leave(object sender, EventArgs e)
        {
            if (this.drv != null)
            {
                this.bs.ResetCurrentItem();
                Tresc();
            }
        }
        private void tbROR_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only changes made while the box has focus refresh the binding and rebuild Tresc.
            if (tbROR.Focused == true)
            {
                this.bs.ResetCurrentItem();
                Tresc();
            }
        }
        /// <summary>
        /// Does nothing without a row or while _UIDk is Guid.Empty.
        /// </summary>
        private void chWycena_CheckedChanged(object sender, EventArgs e)
        {
            if (this.drv == null) return;
            if (this._UIDk == Guid.Empty) return;
            // Checking it clears the cbKurs selection, the day, WskWaluty and KwotaW, and leaves
            // only panKwota editable. Unchecking chLokata here can itself raise
            // chLokata_CheckedChanged.
            if (this.chWycena.Checked == true)
            {
                this.chLokata.Checked = false;
                this.panLokataW.Visible = false;
                this.lblKurs.Enabled = false;
                this.cbKurs.SelectedItem = null;
                this.dtpDataTabeli.Value = null;
                this.dtpDataTabeli.Enabled = false;
                this.cbKurs.Enabled = false;
                this.btnAddKurs.Enabled = false;
                this.drv["WskWaluty"] = DBNull.Value;
                this.drv["KwotaW"] = DBNull.Value;
                this.bs.ResetCurrentItem();
                this.panKwota.Enabled = true;
                this.lblKwotaW.Enabled = false;
                this.tbKwotaW.Enabled = false;
                return;
            }
            // Unchecking switches entry back to panKwotaW and then calls Lokata().
            this.panKwota.Enabled = false;
            this.panKwotaW.Enabled = true;
            this.lblKwotaW.Enabled = true;
            this.tbKwotaW.Enabled = true;
            Lokata();
        }
        /// <summary>
        /// Collects the amount, VAT and counterparty key for the current row and opens F_Pokaz with
        /// them. With panWaluta enabled, Waluta and KwotaW are used only when WskWaluty is set, and
        /// Vat stays 0. Otherwise Kwota and VatSP are used.
        /// </summary>
        private void btnPokaz_Click(object sender, EventArgs e)
        {
            int IDBanku = -1;
            int IDUrzedu = -1;
            Guid UID_tblPracownicy = Guid.Empty;
            string Waluta = "";
            decimal Kwota=0;
            decimal Vat=0;
            if (this.panWaluta.Enabled == true)
            {
                if (drv["WskWaluty"] != DBNull.Value)
                {
                    // The cast requires tbWaluta's selected value to be a string.
                    Waluta = (string)this.tbWaluta.SelectedValue;
                    if (drv["KwotaW"] != DBNull.Value)
                    {
                        Kwota = (decimal)drv["KwotaW"];
                    }
                }
            }
            else
            {
                if (drv["Kwota"] != DBNull.Value)
                {
                    Kwota = (decimal)drv["Kwota"];
                }
                if (drv["VatSP"] != DBNull.Value)
                {
                    Vat = (decimal)drv["VatSP"];
                }
            }
            // Without the counterparty key required by the mode, or for an unlisted mode, the
            // method returns before the #Pozycje table is touched. For modes 2, 3, 4, 6 and 8 the
            // contractor ID is passed in the IDBanku argument.
            switch (_Rozrachunki)
            {
                case 1:
                case 5://pracownicy
                    if (drv["UID_tblPracownicy"] == DBNull.Value) return;
                    UID_tblPracownicy = (Guid)drv["UID_tblPracownicy"];
                    break;
                case 2:
                case 3:
                case 4:
                case 6:
                case 8:
                    if (drv["IDKontrahenta"] == DBNull.Value) return;
                    IDBanku = (int)drv["IDKontrahenta"];
                    break;
                case 7:
                    if (drv["IDUrzedu"] == DBNull.Value) return;
                    IDUrzedu = (int)drv["IDUrzedu"];
                    break;
                default:
                    return;
            }
            try
            {
                // Drops any existing #Pozycje and creates it empty, so each opening of F_Pokaz
                // starts with no rows. If either statement throws, F_Pokaz is not opened.
                CommonInfo.ExecuteNonQuerySQL("IF ((SELECT OBJECT_ID('tempdb..#Pozycje')) IS NOT NULL) DROP TABLE #Pozycje");
                CommonInfo.ExecuteNonQuerySQL(@"CREATE TABLE #Pozycje
               (ID int IDENTITY(1,1) PRIMARY KEY,UID_s uniqueidentifier, UID_ROR uniqueidentifier,	IDWaluty nvarchar(3),
	            Kwota money,KwotaW money,Vat money,VatSP money,Tak int,Lp int,PP varchar(3))");
            }
            catch { return; }
            using (F_Pokaz frm = new F_Pokaz(_JK, _RokObr, _Rozrachunki, _Strona, Waluta, IDBanku, IDUrzedu, UID_tblPracownicy, _UIDk, TakIns, TakSP, Kwota, Vat))
            {
                frm.ShowDialog();
            }
        }
        /// <summary>
        /// Saves the cbTresc state as "1" or "0". The key is ZmTrescI when TakIns is true and
        /// ZmTrescP otherwise, and the settings are then saved for this form.
        /// </summary>
        private void F_Dekret_Edit_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
        {
            if (this.TakIns)
            {
                if (cbTresc.Checked)
                {
                    this.frmSettings.SetSettingValue("ZmTrescI", "1");
                }
                else
                {
                    this.frmSettings.SetSettingValue("ZmTrescI", "0");
                }
            }
            else
            {
                if (cbTresc.Checked)
                {
                    this.frmSettings.SetSettingValue("ZmTrescP", "1");
                }
                else
                {
                    this.frmSettings.SetSettingValue("ZmTrescP", "0");
                }
            }
            this.frmSettings.SaveSettings(this);
        }
        private void tbRachunek_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Delete clears the bank link in the row as well as the visible selection.
            if (e.KeyCode == Keys.Delete)
            {
                this.drv["IDBanku"] = DBNull.Value;
                this.bs.ResetCurrentItem();
                this.tbRachunek.SelectedItem = null;
            }
        }
        /// <summary>
        /// Delete clears only the visible selection. No drv column is changed here.
        /// </summary>
        private void tbLokata_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                this.tbLokata.SelectedItem = null;
            }
        }
        /// <summary>
        /// A code found among fksObiektyEwidencyjne rows with Aktualny=1 shows its Nazwa in lblOE.
        /// An unknown code is handed to WyszukajOE as trimmed text. Empty text clears the label.
        /// </summary>
        private void tbOE_Leave(object sender, EventArgs e)
        {
            if (tbOE.Text.Length > 0)
            {
                DataTable dt = CommonInfo.OpenSQLDataTable(string.Format(
                    @"select OE,Nazwa FROM fksObiektyEwidencyjne
                    WHERE Aktualny=1 AND OE='{0}'", tbOE.Text.Trim().Replace("'", "''")), false, null);
                if (dt.Rows.Count == 0)
                {
                    WyszukajOE(tbOE.Text.Trim());
                }
                else
                {
                    this.lblOE.Text = (string)dt.Rows[0]["Nazwa"];
                }
            }
            else
            {
                this.lblOE.Text = "";
            }
        }
        /// <summary>
        /// Opens or reuses F_RejestryVAT as an MDI sibling and passes it _JK, the Faktura text and
        /// the contractor ID. The Faktura text is used only when panFaktura is enabled.
        /// </summary>
        private void btnRej_Click(object sender, EventArgs e)
        {
            if (CommonInfo.LoginHasAppsRights("D", false, true))
            {
                string sFaktura = "";
                if (panFaktura.Enabled == true)
                {
                    sFaktura = tbFaktura.Text.Trim();
                }
                int iIDKontr = -1;
                // The contractor ID is taken only in the "&Kontrahent" state of btnKontrahent.
                // Text that does not parse leaves -1.
                if (panKontrahent.Enabled == true && this.btnKontrahent.Text == "&Kontrahent")
                {
                    try
                    {
                        iIDKontr = Convert.ToInt32(tbKontr.Text);
                    }
                    catch { }
                }
                if (CommonInfo.LoginHasAppsRights("D", false, true))
                {
                    // An already open F_RejestryVAT is reused. Ustaw is called on it either way
                    // before it is brought to the front.
                    Form frmRej = CommonInfo.FindFormOpen("F_RejestryVAT");
                    if (frmRej == null)
                    {
                        frmRej = new F_RejestryVAT();
                        frmRej.MdiParent = this.MdiParent;
                        frmRej.Show();
                    }
                    ((F_RejestryVAT)frmRej).Ustaw(_JK, sFaktura, iIDKontr);
                    frmRej.BringToFront();
                }
            }
        }
        /// <summary>
        /// Requires the "K" right. Any open F_JK_PlanKont is closed first, then a modal one opens
        /// for _JK, _RokObr and the trimmed tbKonto text.
        /// </summary>
        private void btnPK_Click(object sender, EventArgs e)
        {
            if (CommonInfo.LoginHasAppsRights("K", false, true))
            {
                string sKonto = string.Empty;
                if (tbKonto.TextLength > 0)
                {
                    sKonto = tbKonto.Text.Trim();
                    if (sKonto.Length == 0) sKonto = string.Empty;
                }
                if (CommonInfo.LoginHasAppsRights("K", false, true))
                {
                    Form frmJKPK = CommonInfo.FindFormOpen("F_JK_PlanKont");
                    frmJKPK?.Close();
                    using (TorsaTec.F_JK_PlanKont frm = new TorsaTec.F_JK_PlanKont(_JK, _RokObr, sKonto))
                    {
                        frm.ShowDialog();
                    }
                }
            }
        }
        /// <summary>
        /// Requires the "A" right. Any open F_StanyKonta is closed, then a modal one opens for the
        /// trimmed account, _RokObr and _JK.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            if (CommonInfo.LoginHasAppsRights("A", false, true))
            {
                string sKonto = this.tbKonto.Text.Trim();
                Form frmSK = CommonInfo.FindFormOpen("F_StanyKonta");
                frmSK?.Close();
                using (F_StanyKonta frm = new F_StanyKonta(sKonto, _RokObr, _JK, ""))
                {
                    frm.ShowDialog();
                }
            }
        }
        /// <summary>
        /// Requires the "A" right. Any open F_WyszukiwanieDekr is closed and a modal one opens for
        /// _JK. A non-zero tbKwota is passed in first through Ustaw_Kwota.
        /// </summary>
        private void btnWK_Click(object sender, EventArgs e)
        {
            if (CommonInfo.LoginHasAppsRights("A", false, true))
            {
                Form frmWKonta = CommonInfo.FindFormOpen("F_WyszukiwanieDekr");
                frmWKonta?.Close();
                using (F_WyszukiwanieDekr frm = new F_WyszukiwanieDekr(_JK, string.Empty))
                {
                    if (tbKwota.TextAsDecimal() != 0)
                    {
                        frm.Ustaw_Kwota(tbKwota.TextAsDecimal());
                    }
                    frm.ShowDialog();
                }
            }
        }
        private void tbJNc_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only changes made while the box has focus push the value into the row.
            if (this.tbJNc.Focused)
            {
                bs.ResetCurrentItem();
            }
        }

        private void tbWaluta_KeyDown(object sender, KeyEventArgs e)
        {
            // The box has focus during the key press. Clearing the selection therefore passes the
            // Focused guard in tbWaluta_SelectedIndexChanged, which clears the day, WskWaluty and
            // cbKurs when a row is edited and dtpDataTabeli is enabled.
            if (e.KeyCode == Keys.Delete)
            {
                this.tbWaluta.SelectedItem = null;
            }
        }

        /// <summary>
        /// Runs on every index change, not only user-driven ones. Non-empty text requires
        /// SelectedValue to be an int, and empty text stores DBNull in IDBanku.
        /// </summary>
        private void tbRachunek_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.tbRachunek.Text.Length > 0)
            {
                drv["IDBanku"] = (int)this.tbRachunek.SelectedValue;
            }
            else
            {
                drv["IDBanku"] = DBNull.Value;
            }
            this.bs.ResetCurrentItem();
        }

        private void tbOE_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // No check is made while panOE is disabled or hidden. A Tag of "1" records that the
            // empty OE was already accepted, and the shown code never resets it.
            if (this.panOE.Enabled == false || this.panOE.Visible == false) return;
            if ((this.tbOE.Tag as string ?? string.Empty) == "1") return;
            // An empty OE with an account present asks for confirmation. Yes stops further
            // prompts, and No keeps the focus in tbOE with an error mark.
            if (this.tbOE.TextLength == 0 && this.tbKonto.TextLength > 0)
            {
                if (MessageBox.Show("Konto prowadzi obiekty ewidencyjne. Czy mimo to pominąć OE ?", "Uwaga", 
                        MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    this.tbOE.Tag = "1";
                }
                else
                {
                    e.Cancel = true;
                    errorProv.SetError(this.tbOE, "Wprowadź OE");
                }
                return;
            }
            // Otherwise the code must exist among fksObiektyEwidencyjne rows with Aktualny=1. A
            // count of 0 cancels leaving the box and sets the "Błędny OE" error. This also applies
            // to an empty OE when tbKonto is empty.
            string s = string.Format(
                @"select COUNT(*) FROM fksObiektyEwidencyjne
                    WHERE Aktualny=1 AND OE='{0}'", this.tbOE.Text.Trim().Replace("'", "''"));
            e.Cancel = Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL(s)) == 0;
            if (e.Cancel)
            {
                errorProv.SetError(this.tbOE, "Błędny OE");
            }
        }

        /// <summary>
        /// Clears the error mark once validation passes.
        /// </summary>
        private void tbOE_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(this.tbOE, string.Empty);
        }
        private void btnDokSekr_Click(object sender, EventArgs e)
        {
            if (this.panKontrahent.Enabled == true && this.btnKontrahent.Text == "&Kontrahent")
            {
                try { tbKontr.TextAsInt(); }
                catch { }
            }
            // Looks up the IDSekr of the register linked to the document _UIDDok.
            DataTable dt = CommonInfo.OpenSQLDataTable(
                string.Format(
                @"SELECT r.IDSekr FROM fktDowodyKs d INNER JOIN fktRejestr r ON d.UID_fktRejestr=r.UID WHERE d.UID='{0}' ", _UIDDok)
                , false, null);
            bool popr = false;
            if (dt.Rows.Count > 0)
            {
                if (dt.Rows[0]["IDSekr"] != DBNull.Value)
                {
                    // Any open F_SekretariatPoz is closed, and a new one is always opened as an
                    // MDI child for this IDSekr and _JK.
                    Form frmSekr = CommonInfo.FindFormOpen("F_SekretariatPoz");
                    frmSekr?.Close();
                    frmSekr = null;
                    if (frmSekr == null)
                    {
                        frmSekr = new F_SekretariatPoz((int)dt.Rows[0]["IDSekr"],_JK);
                        frmSekr.MdiParent = this.MdiParent;
                        frmSekr.Show();
                    }
                    frmSekr.BringToFront();
                }
                else
                {
                    popr = true;
                }
            }
            else
            {
                popr = true;
            }
            // With no matching row or a null IDSekr, the notice is shown by
            // SplashInfoThread.DoWork on a separate thread that receives the message text as its
            // start argument.
            if (popr)
            {
                System.Threading.Thread thr = new System.Threading.Thread(SplashInfoThread.DoWork);
                thr.Start("Pozycja nie jest połączona z dokumentem sekretariatu");
            }
        }
        #endregion

        /// <summary>
        /// Disposes the designer component container when disposing managed resources, then lets
        /// the base Form finish.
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
