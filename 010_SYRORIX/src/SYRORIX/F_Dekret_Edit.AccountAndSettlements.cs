/*
 * Fills the edited row drv from the account entered for it and keeps the dependent sections of the
 * form in step. Konto looks the account up in fktPlanKont for _JK and _RokObr and, from its flags,
 * enables or clears the currency, JN/OE, Zlecenia and settlement parts of the row. When the
 * settlement type or the row's side changes, Rozrachunki picks a ROR register, decides whether the
 * party is an employee, contractor or office, fills dates and payment method from the source
 * document _UIDDok, and sets the bank account panel. Dni keeps the day count and payment term
 * consistent, Kwota converts a currency amount, and JNc syncs the feature combo to the chosen
 * symbol. _UIDk, _Strona and _Rozrachunki remember the last applied account state so repeated
 * calls skip work, Blokada locks the form when no postable account is chosen, and most steps end
 * with bs.ResetCurrentItem so bound controls re-read the row.
 */
using lanroVio;
using TalnoNor;
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Data.SqlClient;
using TextBox = System.Windows.Forms.TextBox;
using Point = System.Drawing.Point;

namespace SYRORIX
{
    public partial class F_Dekret_Edit : System.Windows.Forms.Form
    {
        /// <summary>
        /// Applies an account to the current row. An explicit konto argument wins over the text in
        /// tbKonto, and with no argument and no bound row there is nothing to apply. Each failing
        /// check shows a message in lblKonto and calls Blokada, so saving stays disabled until a
        /// postable account is given.
        /// </summary>
        private void Konto(string konto = "")
        {
            if (drv is null && konto == string.Empty)
                return;

            // Example: Konto("201") ignores tbKonto, while Konto() reads whatever tbKonto holds.
            string Kon = konto == string.Empty ? ((Control)tbKonto).Text : konto;
            short Roz = 0;
            short Strona = 0;
            if (Kon.Length == 0)
            {
                ((Control)lblKonto).Text = "Podaj konto !!!";
                _UIDk = Guid.Empty;
                Blokada();
                return;
            }

            // The account text is trimmed and single quotes are doubled before it is placed in the
            // query. The IsNull defaults make every flag false, TypJN empty and Roz 0 when a
            // column is NULL, so the casts below never meet DBNull.
            DataTable dt = CommonInfo.OpenSQLDataTable(string.Format("SELECT UID, Nazwa, Wprow=IsNull(Wprow,0),Fifo=IsNull(Fifo,0),FifoK=IsNull(FifoK,0), Waluta=IsNull(Waluta,0), OE=IsNull(ObiektEwid,0), Zlecenia=IsNull(Zlecenia,0),TypJN=Rtrim(IsNull(TypJN,'')),Roz=IsNull(Rozrachunki,0) FROM fktPlanKont WHERE (JK={0}) AND (RokObr='{1}') AND (Konto='{2}')", _JK, _RokObr, Kon.Trim().Replace("'", "''")), false, null);
            if (dt.Rows.Count == 0)
            {
                ((Control)lblKonto).Text = "Nie ma takiego konta !!!";
                _UIDk = Guid.Empty;
                _Rozrachunki = 0;
                Blokada();
                return;
            }

            Guid UIDk = (Guid)dt.Rows[0]["UID"];
            // The same account on the same side as the last applied state means the sections are
            // already set up, so nothing is redone. _Strona is updated only in the settlement step
            // at the end, so a side change alone reruns the whole method.
            if (_UIDk != Guid.Empty && _UIDk == UIDk && _Strona == Convert.ToInt16(drv["Strona"]))
                return;
            _UIDk = UIDk;
            Strona = Convert.ToInt16(drv["Strona"]);
            // The account UID is written to the row even when the account turns out below not to
            // accept postings.
            drv["UID_fktPlanKont"] = _UIDk;

            // Wprow false means the account exists but can't take postings. The form is locked,
            // but _UIDk already holds this UID, so a repeat call with an unchanged side can return
            // at the check above.
            if (!(bool)dt.Rows[0]["Wprow"])
            {
                ((Control)lblKonto).Text = "Na koncie nie można księgować !!!";
                Blokada();
                return;
            }

            ((Control)btnSave).Enabled = true;
            ((Control)panKwota).Enabled = true;
            ((Control)panTresc).Enabled = true;
            ((Control)lblKonto).Text = (string)dt.Rows[0]["Nazwa"];
            ((Control)panLokataW).Visible = false;
            ((Control)chLokata).Visible = false;
            ((Control)chWycena).Visible = false;
            // FIFO flags are reset for every account and set again only by the currency branch
            // below.
            _Fifo = false;
            _FifoK = false;

            if ((bool)dt.Rows[0]["Waluta"])
            {
                ((Control)panWaluta).Enabled = true;
                ((Control)panKwotaW).Enabled = true;
                ((Control)lblKurs).Enabled = true;
                ((Control)dtpDataTabeli).Enabled = true;
                ((Control)cbKurs).Enabled = true;
                ((Control)btnAddKurs).Enabled = true;
                // A row without a rate reference takes the default _WskW, with -1 meaning none.
                // bs.ResetCurrentItem lets bound controls show it before the lookup below.
                if (_WskW != -1 && drv["WskWaluty"] == DBNull.Value)
                {
                    drv["WskWaluty"] = _WskW;
                    bs.ResetCurrentItem();
                }

                if (drv["WskWaluty"] == DBNull.Value)
                    cbKurs.SelectedItem = null;
                else
                {
                    // WskWaluty is the ID of a tslKursyWalut row. Its IDWaluty selects the
                    // currency and Dzien sets the table date, and then Kursy runs.
                    DataTable dt1 = CommonInfo.OpenSQLDataTable(string.Format("SELECT IDWaluty,Dzien,Kurs=IsNull(Kurs,1),Przelicznik=IsNull(Przelicznik,1) FROM tslKursyWalut WHERE ID={0}", Convert.ToInt32(drv["WskWaluty"])), false, null);
                    string Wal = "";
                    if (dt1.Rows.Count > 0)
                        Wal = (string)dt1.Rows[0]["IDWaluty"];
                    // A missing rate row leaves Wal empty, so the reference, the currency amount
                    // and the rate controls are cleared rather than left pointing at nothing.
                    if (Wal.Length == 0)
                    {
                        drv["WskWaluty"] = DBNull.Value;
                        drv["KwotaW"] = DBNull.Value;
                        dtpDataTabeli.Value = null;
                        cbKurs.SelectedItem = null;
                    }
                    else
                    {
                        ((ListControl)tbWaluta).SelectedValue = Wal;
                        dtpDataTabeli.Value = (DateTime)dt1.Rows[0]["Dzien"];
                        Kursy();
                    }
                }

                ((Control)tbStrona).Focus();
                // FifoK counts only when Fifo is set; otherwise both flags stay false.
                if ((bool)dt.Rows[0]["Fifo"])
                {
                    _Fifo = true;
                    if ((bool)dt.Rows[0]["FifoK"])
                        _FifoK = true;
                    // In TakIns mode with Strona 0 on a FIFO account, the rate and Kwota are
                    // cleared and their controls disabled, so no amount is entered here. chLokata
                    // is offered unchecked.
                    if (TakIns)
                    {
                        if (Strona == 0)
                        {
                            drv["WskWaluty"] = DBNull.Value;
                            drv["Kwota"] = DBNull.Value;
                            ((Control)lblKurs).Enabled = false;
                            cbKurs.SelectedItem = null;
                            dtpDataTabeli.Value = null;
                            ((Control)dtpDataTabeli).Enabled = false;
                            ((Control)cbKurs).Enabled = false;
                            ((Control)btnAddKurs).Enabled = false;
                            ((Control)panKwota).Enabled = false;
                        }
                        ((Control)chLokata).Visible = true;
                        chLokata.Checked = false;
                    }

                    ((Control)chWycena).Visible = true;
                    chWycena.Checked = false;
                }
            }
            else
            {
                // For a non-currency account all currency data on the row is wiped, so a previous
                // currency account leaves nothing behind.
                drv["WskWaluty"] = DBNull.Value;
                drv["KwotaW"] = DBNull.Value;
                ((Control)tbKwotaW).Text = "";
                cbKurs.SelectedItem = null;
                tbWaluta.SelectedItem = null;
                ((Control)panWaluta).Enabled = false;
                ((Control)panKwotaW).Enabled = false;
                dtpDataTabeli.Value = null;
            }

            // The JN/OE group is hidden only when the account has neither a TypJN nor the OE flag.
            // In that case the feature, Ilosc and OE are all cleared.
            if (((string)dt.Rows[0]["TypJN"]).Length == 0 && !(bool)dt.Rows[0]["OE"])
            {
                ((Control)grJN_OE).Visible = false;
                drv["UID_fksJNCecha"] = DBNull.Value;
                drv["Ilosc"] = DBNull.Value;
                drv["OE"] = DBNull.Value;
                ((Control)lblOE).Text = "";
                bs.ResetCurrentItem();
                tbJNo.SelectedItem = null;
                tbJNc.SelectedItem = null;
            }
            else
            {
                ((Control)grJN_OE).Visible = true;
                // With OE but no TypJN, the JN fields are cleared and their panels disabled, while
                // the OE part below stays usable.
                if (((string)dt.Rows[0]["TypJN"]).Length == 0)
                {
                    drv["UID_fksJNCecha"] = DBNull.Value;
                    drv["Ilosc"] = DBNull.Value;
                    bs.ResetCurrentItem();
                    tbJNo.SelectedItem = null;
                    tbJNc.SelectedItem = null;
                    ((Control)panJN1).Enabled = false;
                    ((Control)panJN2).Enabled = false;
                }
                else
                {
                    string Symbol = (string)dt.Rows[0]["TypJN"];
                    // bsJNo is narrowed to the entries whose TypJN matches the account's.
                    bsJNo.Filter = string.Format("TypJN='{0}'", Symbol);
                    if (drv["UID_fksJNCecha"] != DBNull.Value)
                    {
                        try
                        {
                            // The stored feature UID is mapped back to its Symbol so the JNo combo
                            // can be set. A failed lookup counts as no symbol and clears both
                            // combos.
                            Symbol = (string)CommonInfo.ReturnSingleValueFromSQL(string.Format("SELECT Symbol FROM fksJNCecha WHERE UID='{0}'", Convert.ToString(drv["UID_fksJNCecha"])));
                        }
                        catch
                        {
                            Symbol = "";
                        }

                        if (Symbol.Length > 0)
                        {
                            ((ListControl)tbJNo).SelectedValue = Symbol;
                            // JNc then filters the features to that symbol and reselects the UID
                            // already on the row.
                            JNc(Symbol);
                        }
                        else
                        {
                            tbJNo.SelectedItem = null;
                            tbJNc.SelectedItem = null;
                        }
                    }
                    else
                    {
                        tbJNo.SelectedItem = null;
                        tbJNc.SelectedItem = null;
                    }

                    ((Control)panJN1).Enabled = true;
                    ((Control)panJN2).Enabled = true;
                }

                // An account without OE drops any stored OE. Otherwise, an existing OE value has
                // its name looked up for lblOE.
                if (!(bool)dt.Rows[0]["OE"])
                {
                    drv["OE"] = DBNull.Value;
                    bs.ResetCurrentItem();
                    ((Control)lblOE).Text = "";
                    ((Control)panOE).Enabled = false;
                }
                else
                {
                    if (drv["OE"] != DBNull.Value)
                        NazwaOE((string)drv["OE"]);
                    else
                        ((Control)lblOE).Text = "";
                    ((Control)panOE).Enabled = true;
                }
            }

            // Without Zlecenia the order number is cleared, and the first binding of tbZlecenie
            // re-reads the row so the box shows the cleared value.
            if (!(bool)dt.Rows[0]["Zlecenia"])
            {
                ((Control)grDod).Visible = false;
                drv["NrZlecenia"] = DBNull.Value;
                if (tbZlecenie.DataBindings.Count > 0)
                    tbZlecenie.DataBindings[0].ReadValue();
            }
            else
            {
                ((Control)grDod).Visible = true;
                ((Control)panZlecenie).Enabled = true;
            }

            try
            {
                // Roz is the account's settlement type. A value that can't be converted counts as
                // 0, meaning no settlements.
                Roz = Convert.ToInt16(dt.Rows[0]["Roz"]);
            }
            catch
            {
                Roz = 0;
            }

            // Settlement setup runs only when the type or the side differs from the last applied
            // state. Example: moving from one type-2 account to another type-2 account on the same
            // side skips it, so the chosen party and dates are kept.
            if (Roz != _Rozrachunki || _Strona != Strona)
            {
                _Rozrachunki = Roz;
                _Strona = Strona;
                // Type 0 clears every settlement field, including register, party IDs, invoice,
                // dates, method and bank, and it resets wskDws.
                if (Roz == 0)
                {
                    wskDws = "";
                    drv["ROR"] = DBNull.Value;
                    drv["UID_tblPracownicy"] = DBNull.Value;
                    drv["IDKontrahenta"] = DBNull.Value;
                    drv["IDUrzedu"] = DBNull.Value;
                    drv["Faktura"] = DBNull.Value;
                    drv["DataWystawienia"] = DBNull.Value;
                    drv["DataZaplaty"] = DBNull.Value;
                    drv["TerminZaplaty"] = DBNull.Value;
                    drv["SposobZaplaty"] = DBNull.Value;
                    drv["IDbanku"] = DBNull.Value;
                    ((Control)grRoz).Enabled = false;
                    ((Control)btnKontrahent).Text = "&Kontrahent";
                    ((Control)tbKontr).Text = "";
                    ((Control)lblKontr).Text = "";
                }
                else
                {
                    ((Control)grRoz).Enabled = true;
                    Rozrachunki();
                }

                bs.ResetCurrentItem();
            }
        }

        /// <summary>
        /// Sets up the settlement part of the row for _Rozrachunki and the row's side, in this
        /// order: register, party kind, date panels, date defaults, payment method, bank account.
        /// The order matters because the date and method defaults depend on which panels the side
        /// switch enabled.
        /// </summary>
        private void Rozrachunki()
        {
            if (drv is null)
                return;
            int rr = 0;
            string rn = string.Empty;
            if (drv["ROR"] != DBNull.Value)
                rn = (string)drv["ROR"];
            ((Control)panROR).Enabled = true;
            // The register list offers only registers of the account's settlement type.
            bsROR.Filter = string.Format("Rozrachunki={0}", _Rozrachunki);
            if (!string.Equals(rn, string.Empty, StringComparison.CurrentCultureIgnoreCase))
            {
                try
                {
                    // The type of the register already on the row is looked up. A failed lookup
                    // gives 0, so the register is replaced below unless the type itself is 0.
                    rr = Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL(string.Format("SELECT Rozrachunki FROM fksWykazROR WHERE ROR='{0}'", rn.Replace("'", "''"))));
                }
                catch
                {
                    rr = 0;
                }
            }

            DataTable dt;
            // nowy is true when the register is empty or of another type. In that case the first
            // register of this type in ROR order is taken, or none if the type has no registers.
            // Example: a row holding a type-2 register that is moved to a type-7 account gets the
            // first type-7 register.
            bool nowy = string.Equals(rn, string.Empty, StringComparison.CurrentCultureIgnoreCase) | rr != _Rozrachunki;
            if (nowy)
            {
                dt = CommonInfo.OpenSQLDataTable(string.Format("SELECT ROR FROM fksWykazROR WHERE Rozrachunki={0} ORDER BY ROR", _Rozrachunki), false, null);
                if (dt.Rows.Count == 0)
                {
                    rn = string.Empty;
                }
                else
                    rn = (string)dt.Rows[0]["ROR"];
            }

            if (string.Equals(rn, string.Empty, StringComparison.CurrentCultureIgnoreCase))
            {
                drv["ROR"] = DBNull.Value;
                tbROR.SelectedItem = null;
            }
            else
            {
                ((ListControl)tbROR).SelectedValue = rn;
                drv["ROR"] = rn;
            }

            ((Control)panKontrahent).Enabled = true;
            // The party kind follows the type: 1 and 5 take an employee, 2, 3, 4, 6 and 8 a
            // contractor, and 7 an office. Each branch clears the other two party IDs and reuses
            // the last party remembered in _UIDp, _IDKontr or _IDUrzedu when the row has none. If
            // there is still none, it shows ???. Any other type leaves the party fields as they
            // are.
            switch (_Rozrachunki)
            {
                case 1:
                case 5:
                    {
                        ((Control)btnKontrahent).Text = "&Pracownik";
                        drv["IDKontrahenta"] = DBNull.Value;
                        drv["IDUrzedu"] = DBNull.Value;
                        if (drv["UID_tblPracownicy"] == DBNull.Value && _UIDp != Guid.Empty)
                            drv["UID_tblPracownicy"] = _UIDp;
                        if (drv["UID_tblPracownicy"] == DBNull.Value)
                        {
                            _UIDp = Guid.Empty;
                            tbKontr.Text = "";
                            ((Control)lblKontr).Text = "???";
                        }
                        else
                        {
                            NazwaPrac((Guid)drv["UID_tblPracownicy"], -1, string.Empty);
                        }

                        break;
                    }

                case 2:
                case 3:
                case 4:
                case 6:   // 'Rozrachunki z kontrahentem, Odbiorca usług, Płatności z tyt. ub. zak. kosztów z datami operacji, Dłużnicy pozostali, Wierzyciele pozostali
                case 8:
                    {
                        ((Control)btnKontrahent).Text = "&Kontrahent";
                        drv["UID_tblPracownicy"] = DBNull.Value;
                        drv["IDUrzedu"] = DBNull.Value;
                        if (drv["IDKontrahenta"] == DBNull.Value && _IDKontr > 0)
                            drv["IDKontrahenta"] = _IDKontr;
                        if (drv["IDKontrahenta"] == DBNull.Value)
                        {
                            _IDKontr = -1;
                            tbKontr.Text = "";
                            ((Control)lblKontr).Text = "???";
                        }
                        else
                        {
                            NazwaKontr((int)drv["IDKontrahenta"], string.Empty);
                        }

                        break;
                    }

                case 7:
                    {
                        // 'Urząd
                        ((Control)btnKontrahent).Text = "&Urząd";
                        drv["UID_tblPracownicy"] = DBNull.Value;
                        drv["IDKontrahenta"] = DBNull.Value;
                        if (drv["IDUrzedu"] == DBNull.Value && _IDUrzedu > 0)
                            drv["IDUrzedu"] = _IDUrzedu;
                        if (drv["IDUrzedu"] == DBNull.Value)
                        {
                            _IDUrzedu = -1;
                            tbKontr.Text = "";
                            ((Control)lblKontr).Text = "???";
                        }
                        else
                        {
                            NazwaUrzedu((int)drv["IDUrzedu"], string.Empty);
                        }

                        break;
                    }
            }

            ((Control)panFaktura).Enabled = true;
            ((Control)panSp).Visible = false;
            wskDws = "";
            // For type 2, the Ma side (nonzero Strona) gets issue date, term and method, and
            // wskDws is S. For type 3 the Wn side gets them, and wskDws is W. The opposite side of
            // each gets a payment date instead. Every other type has no settlement dates, and all
            // four date and method fields are cleared.
            switch (_Rozrachunki)
            {
                case 2:
                    {
                        // 'Odbiorca usług
                        if (Convert.ToBoolean(drv["Strona"]))
                        {
                            // 'Ma
                            wskDws = "S";
                            drv["DataZaplaty"] = DBNull.Value;
                            ((Control)panDatyW).Enabled = true;
                            ((Control)panTermin).Enabled = true;
                            if (drv["SposobZaplaty"] == DBNull.Value)
                                tbSposobZaplaty.SelectedItem = null;
                            ((Control)panDataZ).Enabled = false;
                            // Dni(1) recomputes the day count from the issue date and term
                            // currently on the pickers.
                            Dni(1);
                        }
                        else
                        {
                            // 'Wn
                            drv["DataWystawienia"] = DBNull.Value;
                            drv["TerminZaplaty"] = DBNull.Value;
                            drv["SposobZaplaty"] = DBNull.Value;
                            ((Control)panDatyW).Enabled = false;
                            tbSposobZaplaty.SelectedItem = null;
                            ((Control)tbDni).Text = "";
                            ((Control)panTermin).Enabled = false;
                            ((Control)panDataZ).Enabled = true;
                            // panSp is shown only when TakSP is set and the currency panel is
                            // disabled, which Konto does for non-currency accounts.
                            if (TakSP && !((Control)panWaluta).Enabled)
                                ((Control)panSp).Visible = true;
                        }

                        break;
                    }

                case 3:
                    {
                        // 'Płatności z tyt. ub. zak. kosztów z datami operacji
                        if (Convert.ToBoolean(drv["Strona"]))
                        {
                            // 'Ma
                            drv["DataWystawienia"] = DBNull.Value;
                            drv["TerminZaplaty"] = DBNull.Value;
                            drv["SposobZaplaty"] = DBNull.Value;
                            ((Control)panDatyW).Enabled = false;
                            tbSposobZaplaty.SelectedItem = null;
                            ((Control)tbDni).Text = "";
                            ((Control)panTermin).Enabled = false;
                            ((Control)panDataZ).Enabled = true;
                            if (TakSP && !((Control)panWaluta).Enabled)
                                ((Control)panSp).Visible = true;
                        }
                        else
                        {
                            wskDws = "W";
                            drv["DataZaplaty"] = DBNull.Value;
                            ((Control)panDatyW).Enabled = true;
                            ((Control)panTermin).Enabled = true;
                            if (drv["SposobZaplaty"] == DBNull.Value)
                                tbSposobZaplaty.SelectedItem = null;
                            ((Control)panDataZ).Enabled = false;
                            Dni(1);
                        }

                        break;
                    }

                default:
                    {
                        drv["DataWystawienia"] = DBNull.Value;
                        drv["DataZaplaty"] = DBNull.Value;
                        drv["TerminZaplaty"] = DBNull.Value;
                        drv["SposobZaplaty"] = DBNull.Value;
                        ((Control)panDatyW).Enabled = false;
                        tbSposobZaplaty.SelectedItem = null;
                        ((Control)tbDni).Text = "";
                        ((Control)panTermin).Enabled = false;
                        ((Control)panDataZ).Enabled = false;
                        break;
                    }
            }

            // Empty dates are filled from the source document _UIDDok. The payment date comes from
            // its DataOperacji. The issue date, and the term and method when the term panel is
            // open, come from its linked fktRejestr row.
            if (((Control)panDataZ).Enabled)
            {
                // 'Data zapłaty zamiast daty wystawienia
                if (drv["DataZaplaty"] == DBNull.Value)
                {
                    dt = CommonInfo.OpenSQLDataTable(string.Format("SELECT DataOperacji FROM fktDowodyKs WHERE UID='{0}' ", _UIDDok), false, null);
                    if (dt.Rows.Count > 0)
                        drv["DataZaplaty"] = dt.Rows[0]["DataOperacji"];
                }
            }
            else if (((Control)panDatyW).Enabled)
            {
                // 'Data wystawienia to data operacji (gdzie daty to może być NULL w dokumencie)
                if (drv["DataWystawienia"] == DBNull.Value)
                {
                    dt = CommonInfo.OpenSQLDataTable(string.Format("SELECT r.DataWystawienia,r.TerminZaplaty,r.SposobZaplaty FROM fktDowodyKs d INNER JOIN fktRejestr r ON d.UID_fktRejestr=r.UID WHERE d.UID='{0}' ", _UIDDok), false, null);
                    if (dt.Rows.Count > 0)
                    {
                        // The register's issue date is copied even if NULL. Term and method are
                        // copied only into empty row fields, and only when the register has a
                        // value for them.
                        drv["DataWystawienia"] = dt.Rows[0]["DataWystawienia"];
                        if (((Control)panTermin).Enabled)
                        {
                            if (drv["TerminZaplaty"] == DBNull.Value & dt.Rows[0]["TerminZaplaty"] != DBNull.Value)
                                drv["TerminZaplaty"] = dt.Rows[0]["TerminZaplaty"];
                            if (drv["SposobZaplaty"] == DBNull.Value & dt.Rows[0]["SposobZaplaty"] != DBNull.Value)
                                drv["SposobZaplaty"] = dt.Rows[0]["SposobZaplaty"];
                        }
                    }
                    else
                    {
                        // Without a linked register row, the document's operation date is used for
                        // both the issue date and an empty term, which gives a 0-day term.
                        dt = CommonInfo.OpenSQLDataTable(string.Format("SELECT DataOperacji FROM fktDowodyKs WHERE UID='{0}' ", _UIDDok), false, null);
                        if (dt.Rows.Count > 0)
                        {
                            drv["DataWystawienia"] = dt.Rows[0]["DataOperacji"];
                            if (((Control)panTermin).Enabled && drv["TerminZaplaty"] == DBNull.Value)
                                drv["TerminZaplaty"] = dt.Rows[0]["DataOperacji"];
                        }
                    }
                }
            }

            // 'Termin płatności Przelew
            if (((Control)panTermin).Enabled && drv["SposobZaplaty"] == DBNull.Value)
            {
                // With the term panel open and no method chosen, the method whose upper-cased name
                // is PRZELEW is written, spelled as tslSposobyZaplat stores it.
                dt = CommonInfo.OpenSQLDataTable("select Nazwa from tslSposobyZaplat WHERE UPPER(Nazwa)='PRZELEW' ORDER BY Nazwa", false, null);
                if (dt.Rows.Count > 0 && dt.Rows[0]["Nazwa"] != DBNull.Value)
                    drv["SposobZaplaty"] = dt.Rows[0]["Nazwa"];
            }

            // A bank account applies only to type 3 on side 0; everywhere else IDBanku is cleared
            // and the panel disabled. _Strona, which Konto sets before calling here, decides this
            // rather than the row itself.
            if (_Rozrachunki == 3 && _Strona == 0) // 'Ewidencja operacji z tyt. ubezp. zdrow., F.P. i F.G.Ś.P.
            {
                ((Control)panRachunek).Enabled = true;
                RachunekKontr();
            }
            else
            {
                drv["IDBanku"] = DBNull.Value;
                ((Control)panRachunek).Enabled = false;
            }

            bs.ResetCurrentItem();
        }

        /// <summary>
        /// Keeps tbDni and the row's payment term consistent. With Co 1 it shows term minus issue
        /// date in days, or 0 if either picker is empty. Any other Co writes the issue date's
        /// midnight plus the TextAsInt value of tbDni into TerminZaplaty. Example: a term 14 days
        /// after the issue date shows 14, and differing times of day can give a fractional text
        /// such as 13.5. With Co 2 and 30 in tbDni, the term becomes the issue date plus 30 days.
        /// </summary>
        private void Dni(byte Co)   // 1 - Termin dni, 2 - Termin daty
        {
            if (Co == 1)
            {
                if (dtpTerminZapl.Value != null & dtpDataWyst.Value != null)
                    ((Control)tbDni).Text = ((DateTime)dtpTerminZapl.Value - (DateTime)dtpDataWyst.Value).TotalDays.ToString();
                else
                    ((Control)tbDni).Text = "0";
            }
            else if (drv is not null && dtpDataWyst.Value != null)
            {
                drv["TerminZaplaty"] = ((DateTime)dtpDataWyst.Value).Date.AddDays(tbDni.TextAsInt());
                bs.ResetCurrentItem();
            }
        }

        /// <summary>
        /// Locks the entry sections and the save button. Resetting _Rozrachunki to 0 makes Konto
        /// rerun the settlement setup when a later account has any nonzero type. _FifoK and _Strona
        /// are left as they are.
        /// </summary>
        private void Blokada()
        {
            ((Control)panWaluta).Enabled = false;
            ((Control)panKwotaW).Enabled = false;
            ((Control)panKwota).Enabled = false;
            ((Control)panTresc).Enabled = false;
            ((Control)grJN_OE).Visible = false;
            ((Control)grDod).Visible = false;
            ((Control)grRoz).Enabled = false;
            ((Control)btnSave).Enabled = false;
            ((Control)panLokataW).Visible = false;
            ((Control)chLokata).Visible = false;
            ((Control)panSp).Visible = false;
            _Fifo = false;
            _Rozrachunki = 0;
        }

        /// <summary>
        /// Each search button opens its lookup with an empty starting filter.
        /// </summary>
        private void btnKonto_Click(object sender, EventArgs e)
        {
            WyszukajKonto(string.Empty);
        }

        private void btnZlecenie_Click(object sender, EventArgs e)
        {
            WyszukajZlecenie();
        }

        private void btnOE_Click(object sender, EventArgs e)
        {
            WyszukajOE(string.Empty);
        }

        private void btnKontrahent_Click(object sender, EventArgs e)
        {
            WyszukajKontr(string.Empty);
        }

        /// <summary>
        /// JNc runs only for a change in the focused combo that has text, so a selection set in
        /// code while the combo lacks focus doesn't call it.
        /// </summary>
        private void tbJNo_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (((Control)tbJNo).Focused & tbJNo.Text.Length > 0)
                JNc((string)tbJNo.SelectedValue);
        }

        /// <summary>
        /// Filters the feature list to Symbol and picks a feature: the one already on the row if
        /// any, otherwise the first in the filtered list. An empty list makes the index throw,
        /// which clears the selection. Whatever the combo then shows is written back, and empty
        /// combo text clears UID_fksJNCecha. This means a stored feature that isn't in the new
        /// symbol's list can end up cleared.
        /// </summary>
        private void JNc(string Symbol)
        {
            Guid UIDc = Guid.Empty;
            if (drv["UID_fksJNCecha"] != DBNull.Value)
                UIDc = (Guid)drv["UID_fksJNCecha"];
            bsJNc.Filter = string.Format("Symbol='{0}'", Symbol);
            if (UIDc != Guid.Empty)
                tbJNc.SelectedValue = UIDc;
            else
            {
                try
                {
                    tbJNc.SelectedValue = (Guid)((DataRowView)bsJNc[0])["UID"];
                }
                catch
                {
                    tbJNc.SelectedItem = null;
                }
            }

            if (tbJNc.Text.Length == 0)
            {
                drv["UID_fksJNCecha"] = DBNull.Value;
                tbJNc.SelectedItem = null;
            }
            else
                drv["UID_fksJNCecha"] = tbJNc.SelectedValue;
            bs.ResetCurrentItem();
        }

        /// <summary>
        /// Rounds the currency amount to 2 places, half away from zero. When tbKwota is enabled, it
        /// derives Kwota as KwotaW × _Kurs, divided by _Przelicznik unless that is 1 or 0, and
        /// rounds again. Text that Convert.ToDecimal can't read in the current culture becomes 0.
        /// Example: 250 at _Kurs 4.3215 with _Przelicznik 100 gives 1080.375 / 100 = 10.80375,
        /// stored as 10.80, and entering 12.345 stores 12.35.
        /// </summary>
        private void Kwota()
        {
            if (tbKwotaW.TextLength == 0)
            {
                tbKwota.Text = "";
                drv["KwotaW"] = DBNull.Value;
                drv["Kwota"] = DBNull.Value;
            }
            else
            {
                decimal KwotaW = default;
                try
                {
                    KwotaW = Convert.ToDecimal(tbKwotaW.Text);
                }
                catch
                {
                }

                KwotaW = Decimal.Round(KwotaW, 2, System.MidpointRounding.AwayFromZero);
                drv["KwotaW"] = KwotaW;
                tbKwotaW.Text = Convert.ToString(KwotaW);
                if (((Control)tbKwota).Enabled)
                {
                    decimal Kwota = KwotaW * _Kurs;
                    if (_Przelicznik != 1M & _Przelicznik != 0M)
                        Kwota /= _Przelicznik;
                    Kwota = Decimal.Round(Kwota, 2, System.MidpointRounding.AwayFromZero);
                    drv["Kwota"] = Kwota;
                    tbKwota.Text = Convert.ToString(Kwota);
                }
            }

            bs.ResetCurrentItem();
        }

        private void tbKwotaW_Leave(object sender, EventArgs e)
        {
            Kwota();
        }

        /// <summary>
        /// An amount entered directly is rounded the same way. Unreadable text becomes 0, and the
        /// box then shows the rounded value.
        /// </summary>
        private void tbKwota_Leave(object sender, EventArgs e)
        {
            decimal Kwota;
            if (tbKwota.TextLength == 0)
            {
                drv["Kwota"] = DBNull.Value;
            }
            else
            {
                Kwota = default;
                try
                {
                    Kwota = Convert.ToDecimal(tbKwota.Text);
                }
                catch
                {
                }

                Kwota = Decimal.Round(Kwota, 2, System.MidpointRounding.AwayFromZero);
                drv["Kwota"] = Kwota;
                tbKwota.Text = Convert.ToString(Kwota);
            }

            bs.ResetCurrentItem();
        }

        /// <summary>
        /// The text on entry is remembered so Leave can tell whether the user changed it.
        /// </summary>
        private void tbKontr_Enter(object sender, EventArgs e)
        {
            _Kontr = tbKontr.Text;
        }

        /// <summary>
        /// Clearing the box drops every party ID on the row, the remembered defaults and the bank
        /// account.
        /// </summary>
        private void tbKontr_Leave(object sender, EventArgs e)
        {
            if (tbKontr.TextLength == 0)
            {
                _Kontr = "";
                _IDUrzedu = -1;
                _IDKontr = -1;
                _UIDp = Guid.Empty;
                tbKontr.Text = "";
                ((Control)lblKontr).Text = "???";
                drv["UID_tblPracownicy"] = DBNull.Value;
                drv["IDKontrahenta"] = DBNull.Value;
                drv["IDUrzedu"] = DBNull.Value;
                drv["IDBanku"] = DBNull.Value;
                bs.ResetCurrentItem();
            }
            else if (_Kontr != tbKontr.Text)
            {
                // Text that Convert.ToInt32 accepts is an ID and goes to the Nazwa lookups.
                // Anything else, including decimals and numbers too large for int, is a name and
                // goes to the Wyszukaj searches. Example: 0042 is ID 42, while 12a is a name.
                int id = -1;
                string Name = "";
                try
                {
                    id = Convert.ToInt32(tbKontr.Text);
                }
                catch
                {
                    Name = tbKontr.Text;
                }

                // The party kind follows the same type groups as in Rozrachunki. For a type
                // outside them the input is not resolved.
                switch (_Rozrachunki)
                {
                    case 1:
                    case 5:
                        {
                            if (Name.Length == 0)
                                NazwaPrac(Guid.Empty, id, Name);
                            else
                                WyszukajPrac(Name);
                            break;
                        }

                    case 2:
                    case 3:
                    case 4:
                    case 6:
                    case 8:
                        {
                            // 'Rozrachunki z kontrahentem, Odbiorca usług, Płatności z tyt. ub. zak. kosztów z datami operacji, Dłużnicy pozostali, Wierzyciele pozostali
                            if (Name.Length == 0)
                                NazwaKontr(id, Name);
                            else
                                WyszukajIDKontr(Name);
                            break;
                        }

                    case 7:
                        {
                            // 'Urząd
                            if (Name.Length == 0)
                                NazwaUrzedu(id, Name);
                            else
                                WyszukajUrzad(Name);
                            break;
                        }
                }

                // The bank account rule is applied again because the party may have changed.
                if (_Rozrachunki == 3 && _Strona == 0)  // 'Ewidencja operacji z tyt. ubezp. zdrow., F.P. i F.G.Ś.P.
                {
                    ((Control)panRachunek).Enabled = true;
                    RachunekKontr();
                }
                else
                {
                    drv["IDBanku"] = DBNull.Value;
                    ((Control)panRachunek).Enabled = false;
                }

                bs.ResetCurrentItem();
            }
        }

        /// <summary>
        /// Leaving or changing either date picker refreshes the day count in tbDni.
        /// </summary>
        private void dtpDataWyst_Leave(object sender, EventArgs e)
        {
            Dni(1);
        }

        private void dtpTerminZapl_Leave(object sender, EventArgs e)
        {
            Dni(1);
        }

        /// <summary>
        /// Leaving tbDni, or a change in its visibility, writes the term computed from the day
        /// count.
        /// </summary>
        private void tbDni_Leave(object sender, EventArgs e)
        {
            Dni(2);
        }

        private void dtpTerminZapl_ValueChanged(object sender, EventArgs e)
        {
            Dni(1);
        }

        private void dtpDataWyst_ValueChanged(object sender, EventArgs e)
        {
            Dni(1);
        }

        private void tbDni_VisibleChanged(object sender, EventArgs e)
        {
            Dni(2);
        }
    }
}
