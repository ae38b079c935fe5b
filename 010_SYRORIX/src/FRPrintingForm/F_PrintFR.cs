/*
 * Looks up customers, employees, tasks and buildings for a report print form, and picks the report
 * template that matches the form's options. Typed text is resolved against database tables, and
 * the result fills text boxes, labels and the UIDp and UIDb fields. Pressing a button or typing a
 * non-numeric employee name opens an F_SearchForm dialog, and the chosen key is then loaded
 * through the same lookup methods. Several handlers act only for particular _iNrZest values or
 * only while their control has focus. Ciag_l and Ciag_b turn comma-separated number lists into SQL
 * condition text, using Liczba to check each number.
 */
using lanroVio;
using SYRORIX;
using System;
using System.Data;
using System.Globalization;
using System.Windows.Forms;

namespace FRPrintingForm
{
    public partial class F_PrintFR : Form
    {
        /// <summary>
        /// Reads tblKlienci by exact IDOdbiorcy when E1 is positive, otherwise by a Nazwa_Firmy
        /// prefix equal to S1. The first row's id is written into the box chosen by Co: 1 gives
        /// tbKontr and lblKontr, 2 gives tbKontrW, 3 gives tbKontrW1, and any other value gives
        /// tbKontrW2.
        /// </summary>
        private void NazwaKontr(int E1, string S1, Byte Co)
        {
            DataTable dtKlient = new DataTable();
            if (E1 > 0)
            {
                // When E1 is positive, S1 is ignored entirely.
                dtKlient = CommonInfo.OpenSQLDataTable(string.Format(@"SELECT IDOdbiorcy,Nazwa=Nazwa_Firmy,Miasto,Ulica,NIP, Nal_EMAIL FROM tblKlienci 
                            WHERE (IDOdbiorcy={0})  ORDER BY IDOdbiorcy", E1), false, null);
            }
            else
            {
                // The prefix test compares the first S1.Length characters of the name with S1, and
                // IsNull makes null names compare as empty. With several matches, the
                // alphabetically first name wins because only Rows[0] is used. An empty S1
                // compares a zero-length substring with '', so every customer matches. Quotes are
                // doubled so the literal stays closed.
                dtKlient = CommonInfo.OpenSQLDataTable(string.Format(@"SELECT IDOdbiorcy,Nazwa=Nazwa_Firmy,Miasto,Ulica,NIP, Nal_EMAIL FROM tblKlienci 
                            WHERE (Substring(IsNull(Nazwa_Firmy,''),1,{0})='{1}') 
                            ORDER BY Nazwa_Firmy", S1.Length, S1.Replace("'", "''")), false, null);
            }

            if (dtKlient.Rows.Count > 0)
            {
                if (Co == 1)
                {
                    tbKontr.Text = Convert.ToString(dtKlient.Rows[0]["IDOdbiorcy"]);
                    lblKontr.Text = "";
                    // Builds a label like "Name ,City ,Street", leaving out the city and street
                    // parts when they are DBNull.
                    lblKontr.Text = ((string)dtKlient.Rows[0]["Nazwa"]).Trim();
                    if (dtKlient.Rows[0]["Miasto"] != DBNull.Value)
                        lblKontr.Text += " ," + ((string)dtKlient.Rows[0]["Miasto"]);
                    if (dtKlient.Rows[0]["Ulica"] != DBNull.Value)
                        lblKontr.Text += " ," + ((string)dtKlient.Rows[0]["Ulica"]);
                }
                else if (Co == 2)
                {
                    // Existing text is kept and the id is appended with no separator added here,
                    // so the text "10," plus id 25 becomes "10,25".
                    if (tbKontrW.Text.Length == 0)
                        tbKontrW.Text = Convert.ToString(dtKlient.Rows[0]["IDOdbiorcy"]);
                    else
                        tbKontrW.Text += Convert.ToString(dtKlient.Rows[0]["IDOdbiorcy"]);
                }
                else if (Co == 3)
                {
                    if (tbKontrW1.Text.Length == 0)
                        tbKontrW1.Text = Convert.ToString(dtKlient.Rows[0]["IDOdbiorcy"]);
                    else
                        tbKontrW1.Text += Convert.ToString(dtKlient.Rows[0]["IDOdbiorcy"]);
                }
                else
                {
                    if (tbKontrW2.Text.Length == 0)
                        tbKontrW2.Text = Convert.ToString(dtKlient.Rows[0]["IDOdbiorcy"]);
                    else
                        tbKontrW2.Text += Convert.ToString(dtKlient.Rows[0]["IDOdbiorcy"]);
                }
            }
            else
            {
                // With no match, only Co 1 clears its controls; the tbKontrW boxes keep whatever
                // they held.
                if (Co == 1)
                {
                    tbKontr.Text = "";
                    lblKontr.Text = "";
                }
            }
        }
        /// <summary>
        /// An empty box clears the employee. A number typed here is looked up as NrEto, and any
        /// other text opens the search dialog with that text as the surname filter.
        /// </summary>
        private void tbPrac_Leave(object sender, EventArgs e)
        {
            if (tbPrac.TextLength == 0)
            {
                UIDp = Guid.Empty;
                tbPrac.Text = "";
                lblPrac.Text = "";
            }
            else
            {
                int E1 = -1;
                string S1 = "";
                // Convert.ToInt32 throws on non-numeric or too-large text, and the catch then
                // treats the text as a name. For example, "123" gives E1 = 123, while "Abc" or
                // "99999999999" gives S1 and so opens the search dialog.
                try { E1 = Convert.ToInt32(tbPrac.Text); }
                catch
                { S1 = tbPrac.Text; }
                // Numeric input of zero or below, such as "0" or "-5", leaves S1 empty and E1 ≤ 0,
                // so the employee is cleared.
                if (S1.Length == 0 && E1 <= 0)
                {
                    UIDp = Guid.Empty;
                    tbPrac.Text = "";
                    lblPrac.Text = "";
                }
                else if (S1.Length == 0)
                    NazwaPrac(Guid.Empty, E1, S1);
                else
                    WyszukajPracownika(S1);
            }
        }
        private void btnPrac_Click(object sender, EventArgs e)
        {
            // Passing an empty filter opens the dialog without auto-search.
            WyszukajPracownika("");
        }
        /// <summary>
        /// Builds the employee search query, which can be restricted to the current JK and can
        /// filter out staff dismissed before the start of period RokObr. On OK, the chosen UID is
        /// loaded through NazwaPrac.
        /// </summary>
        private void WyszukajPracownika(string PoczPrac)
        {
            lanroVio.F_SearchForm searchForm = new lanroVio.F_SearchForm();
            string sWhere = "";
            try
            {
                // Style 112 returns the period's DataOd as a yyyymmdd string. A query failure or a
                // null result leaves sWhere empty, which turns the date filter off.
                sWhere = (string)CommonInfo.ReturnSingleValueFromSQL(string.Format("SELECT DaOd=Convert(Varchar(8),DataOd,112) FROM tblOkresySpraw WHERE Symbol='{0}'", (RokObr ?? "").Replace("'", "''")));
            }
            catch { sWhere = ""; }
            if (sWhere == null) sWhere = "";
            string scWhere = "";
            DataTable dtJK = CommonInfo.OpenSQLDataTable(string.Format(
                "SELECT ISNULL(PracWJK,0) AS PracWJK,ISNULL(NieZw,0) AS NieZW from fksJednKalk WHERE JK={0}", JK), false, null);
            if (dtJK.Rows.Count > 0)
            {
                // The date filter survives only when NieZw is true; ISNULL turns a null flag into
                // false. If fksJednKalk has no row for JK, sWhere is kept and no JK restriction is
                // added.
                if (!((bool)dtJK.Rows[0]["NieZw"]))
                {
                    sWhere = "";
                }
                // When PracWJK is false or null, only employees of the current JK are listed.
                if (!((bool)dtJK.Rows[0]["PracWJK"]))
                    scWhere = string.Format(" WHERE JK={0}", JK);
            }
            if (sWhere.Length > 0)
            {
                if (scWhere.Length == 0)
                    scWhere += " WHERE ";
                else
                    scWhere += " AND ";
                // IsNull substitutes the start date itself for a missing DataZwolnienia, so
                // employees without a dismissal date always pass. Those dismissed on or after the
                // start date also pass.
                scWhere += string.Format(" (IsNull(DataZwolnienia,'{0}')>='{0}') ", sWhere);
            }
            // The connector after scWhere depends on whether scWhere already opened a WHERE
            // clause, so the <SearchFields> placeholder always follows either WHERE or AND.
            searchForm.SearchQuery = string.Format(@"SELECT <DisplayFields> FROM tblPracownicy {0}  {1} <SearchFields>
                            ORDER BY Nazwisko ASC, Imie ASC, NrEto ASC, JK ASC", scWhere, scWhere.Length == 0 ? " WHERE " : " AND ");
            searchForm.KeyField = "UID";
            searchForm.KeyFieldVisble = false;
            // Fields4Filter, Fields4FilterType, FieldsNames and DefaultValues are parallel by
            // position, so an edit to one must be mirrored in the others. The defaults prefill the
            // JK filter with the current JK and the surname filter with PoczPrac.
            searchForm.Fields4Filter = new string[] { "JK", "Nazwisko", "Imie", "Drugie imie", "Nr Eto", "Data zatrudnienia", "Data zwolnienia" };
            searchForm.Fields4FilterType = new string[] { "N", "S", "S", "S", "N", "D", "D" };
            searchForm.FieldsNames = new string[] { "JK", "Nazwisko", "Imie", "ImieDrugie", "NrEto", "DataZatrudnienia", "DataZwolnienia" };
            searchForm.DefaultField = "Nazwisko";
            searchForm.DefaultValues = new string[] { JK.ToString(), PoczPrac, "", "", "", "", "" };

            // Auto-search runs only when text came from tbPrac_Leave; the button passes an empty
            // string.
            if (PoczPrac.Length > 0)
                searchForm.AutoSearch = true;
            searchForm.ConnectionString = CommonInfo.ConnectionString;

            if (searchForm.ShowDialog() == DialogResult.OK)
            {
                // KeyValue is cast to Guid because KeyField is the UID column. Pressing OK with no
                // selection changes nothing except moving focus back to tbPrac.
                if (searchForm.KeyValue != null)
                {
                    NazwaPrac((Guid)searchForm.KeyValue, -1, string.Empty);
                }
                tbPrac.Focus();
            }
        }
        /// <summary>
        /// Resolves one employee, trying a non-empty U1 first, then a positive E1 as NrEto, and
        /// otherwise an S1 prefix. A match fills UIDp, tbPrac and lblPrac, and no match clears all
        /// three.
        /// </summary>
        private void NazwaPrac(Guid U1, int E1, string S1)
        {
            string sp1;
            // If fksJednKalk has no row, bInne stays false and the NrEto and name lookups are
            // limited to the current JK. The UID lookup is never limited this way.
            DataTable dtJK = CommonInfo.OpenSQLDataTable(string.Format(
                "SELECT ISNULL(PracWJK,0) AS PracWJK,ISNULL(NieZw,0) AS NieZW from fksJednKalk WHERE JK={0}", JK), false, null);
            bool bInne = false;
            if (dtJK.Rows.Count > 0)
                bInne = (bool)dtJK.Rows[0]["PracWJK"];
            if (U1 != Guid.Empty)
            {
                sp1 = string.Format("SELECT UID,Nazwisko,Imie,ImieDrugie,NrEto FROM tblPracownicy WHERE UID='{0}'", (Guid)U1);
                dtJK = CommonInfo.OpenSQLDataTable(sp1, false, null);
            }
            else
            {
                if (E1 > 0)
                {
                    sp1 = string.Format("SELECT UID,Nazwisko,Imie,ImieDrugie,NrEto FROM tblPracownicy WHERE (NrEto={0})", E1);
                    if (!bInne)
                        sp1 += string.Format(" AND JK={0}", JK);
                    dtJK = CommonInfo.OpenSQLDataTable(sp1, false, null);
                }
                else
                {
                    // The prefix is tested against "Nazwisko Imie ImieDrugie" joined by single
                    // spaces, with nulls as empty. So S1 "Abc D" matches surname Abc with a first
                    // name starting with D.
                    sp1 = string.Format(@"SELECT UID,Nazwisko,Imie,ImieDrugie,NrEto FROM tblPracownicy WHERE
                            (Substring(IsNull(Nazwisko,'')+' '+IsNull(Imie,'')+' '+IsNull(ImieDrugie,''),1,{0})='{1}')", S1.Length, S1.Replace("'", "''"));
                    if (!bInne)
                        sp1 += string.Format(" AND JK={0}", JK);
                    dtJK = CommonInfo.OpenSQLDataTable(sp1, false, null);
                }
            }
            // The query has no ORDER BY, so when several rows match, the one taken depends on the
            // order the server returns them.
            if (dtJK.Rows.Count > 0)
            {
                UIDp = (Guid)dtJK.Rows[0]["UID"];
                // tbPrac is rewritten with NrEto rather than the typed text, so leaving the box
                // again repeats the lookup by number.
                tbPrac.Text = Convert.ToString(dtJK.Rows[0]["NrEto"]);
                lblPrac.Text = (string)dtJK.Rows[0]["Nazwisko"];
                if (dtJK.Rows[0]["Imie"] != DBNull.Value)
                    lblPrac.Text += " " + (string)dtJK.Rows[0]["Imie"];
                if (dtJK.Rows[0]["ImieDrugie"] != DBNull.Value)
                    lblPrac.Text += " " + (string)dtJK.Rows[0]["ImieDrugie"];
            }
            else
            {
                UIDp = Guid.Empty;
                tbPrac.Text = "";
                lblPrac.Text = "";
            }
        }
        private void btnZadanie_Click(object sender, EventArgs e)
        {
            WyszukajZadanie();
        }
        /// <summary>
        /// Opens a search over fksBudzet_Zad keyed by the visible Symbol column. On OK, tbZadanie
        /// gets the chosen Symbol, and if OK comes back with no key the box is emptied.
        /// </summary>
        private void WyszukajZadanie()
        {
            lanroVio.F_SearchForm searchForm = new lanroVio.F_SearchForm();
            searchForm.KeyField = "Symbol";
            searchForm.KeyFieldVisble = true;
            searchForm.Fields4Filter = new string[] { "Symbol", "Nazwa" };
            searchForm.Fields4FilterType = new string[] { "S", "S" };
            searchForm.FieldsNames = new string[] { "Symbol", "Nazwa" };
            searchForm.DefaultField = "Symbol";
            searchForm.SearchQuery = "SELECT <DisplayFields>  from fksBudzet_Zad WHERE <SearchFields> ORDER BY Symbol";
            searchForm.ConnectionString = CommonInfo.ConnectionString;
            searchForm.AlwaysReturnResults = true;
            if (searchForm.ShowDialog() == DialogResult.OK)
            {
                tbZadanie.Text = (searchForm.KeyValue == null) ? string.Empty : Convert.ToString(searchForm.KeyValue);
            }
        }
        /// <summary>
        /// The Delete key clears the cbPokaz2 selection for every report except fk_KsiegaG.
        /// </summary>
        private void cbPokaz2_KeyDown(object sender, KeyEventArgs e)
        {
            if (_iNrZest != zest.fk_KsiegaG && e.KeyCode == Keys.Delete)
                cbPokaz2.SelectedItem = null;
        }
        /// <summary>
        /// For fk_RejMkWplaty this checkbox has no side effects. Otherwise, checking it clears the
        /// period combo and OkrSpr and unchecks a visible chInneOkr, so the two boxes are never
        /// both checked; unchecking it does nothing.
        /// </summary>
        private void chPustyOkr_Click(object sender, EventArgs e)
        {
            if (_iNrZest == zest.fk_RejMkWplaty)
                return;

            if (chPustyOkr.Checked)
            {
                cbOkres.SelectedItem = null;
                OkrSpr = "";
                if (chInneOkr.Visible)
                    chInneOkr.Checked = false;
            }
        }
        private void chInneOkr_Click(object sender, EventArgs e)
        {
            if (chInneOkr.Checked)
            {
                // chInneOkr cannot stay checked without a concrete period, so an empty combo or
                // the "ROK OBROTOWY" entry unchecks it at once.
                if (cbOkres.Text.Length == 0 || cbOkres.Text == "ROK OBROTOWY")
                {
                    chInneOkr.Checked = false;
                }
                else
                {
                    if (chPustyOkr.Visible)
                        chPustyOkr.Checked = false;
                }
            }
        }
        /// <summary>
        /// Selects the cbSzablon template for the report kind given by Co. Each case builds a
        /// suffix from the form's options, reads the saved setting keyed by _iNrZest text plus that
        /// suffix, falls back to a built-in name plus the suffix, and selects that name exactly, or
        /// item 0 if it is absent. Co 3 or any unlisted value changes nothing.
        /// </summary>
        private void UstawSzablon(Byte Co)
        {
            string sSet = "";
            string sDef = "";
            switch (Co)
            {
                // The key suffix has two letters: S when cbPokaz2 index is 2, else Z, then W when
                // chPuste is checked, else Z. The fallback suffix is W for SW, "" for SZ and Z for
                // ZW or ZZ. For example, index 2 with chPuste unchecked reads key +"SZ" and falls
                // back to "fk_PotwSald".
                case 1:
                    if (cbPokaz2.SelectedIndex == 2)
                        sSet = "S";
                    else
                        sSet = "Z";
                    if (chPuste.Checked)
                    {
                        if (sSet == "S")
                            sDef = "W";
                        else
                            sDef = "Z";
                        sSet = sSet + "W";
                    }
                    else
                    {
                        sSet = sSet + "Z";
                        if (sSet == "SZ")
                            sDef = "";
                        else
                            sDef = "Z";
                    }
                    sSet = frmSettings.GetSettingValue(this, this._iNrZest.ToString() + sSet, "");
                    if (sSet.Length == 0)
                        sSet = "fk_PotwSald" + sDef;
                    // FindStringExact returns -1 for a name that is not listed, and the next step
                    // turns that into the first template.
                    cbSzablon.SelectedIndex = cbSzablon.FindStringExact(sSet);
                    if (cbSzablon.SelectedIndex == -1)
                        cbSzablon.SelectedIndex = 0;
                    break;
                // The suffix is W when cbPokaz4 index is 1 or 2, and empty otherwise.
                case 2:
                    sDef = "";
                    if (cbPokaz4.SelectedIndex == 1 || cbPokaz4.SelectedIndex == 2)
                        sDef = "W";
                    sSet = frmSettings.GetSettingValue(this, this._iNrZest.ToString() + sDef, "");
                    if (sSet.Length == 0)
                        sSet = "fk_NalZobS" + sDef;
                    cbSzablon.SelectedIndex = cbSzablon.FindStringExact(sSet);
                    if (cbSzablon.SelectedIndex == -1)
                        cbSzablon.SelectedIndex = 0;
                    break;
                // The suffix is "gr" when chPuste is checked.
                case 4:
                    sDef = "";
                    if (chPuste.Checked)
                        sDef = "gr";
                    sSet = frmSettings.GetSettingValue(this, this._iNrZest.ToString() + sDef, "");
                    if (sSet.Length == 0)
                        sSet = "fk_RejSS" + sDef;
                    cbSzablon.SelectedIndex = cbSzablon.FindStringExact(sSet);
                    if (cbSzablon.SelectedIndex == -1)
                        cbSzablon.SelectedIndex = 0;
                    break;
                // The suffix is "i" only when cbPokaz2 shows text and its index is 1 or 2.
                case 5:
                    sDef = "";
                    if (cbPokaz2.Text.Length > 0)
                    {
                        if (cbPokaz2.SelectedIndex == 1 || cbPokaz2.SelectedIndex == 2)
                            sDef = "i";
                    }
                    sSet = frmSettings.GetSettingValue(this, this._iNrZest.ToString() + sDef, "");
                    if (sSet.Length == 0)
                        sSet = "fk_RejZZ" + sDef;
                    cbSzablon.SelectedIndex = cbSzablon.FindStringExact(sSet);
                    if (cbSzablon.SelectedIndex == -1)
                        cbSzablon.SelectedIndex = 0;
                    break;
                case 6:
                    sDef = "";
                    if (cbWyb1.Text.Length > 0)
                    {
                        // Reads Typ from dtWyb1 at cbWyb1's index, which assumes the combo items
                        // are in the same order as the table rows. Typ 1 or 4 selects the "i"
                        // variant.
                        if (Convert.ToInt32(dtWyb1.Rows[cbWyb1.SelectedIndex]["Typ"]) == 1 ||
                            Convert.ToInt32(dtWyb1.Rows[cbWyb1.SelectedIndex]["Typ"]) == 4)
                            sDef = "i";
                    }
                    sSet = frmSettings.GetSettingValue(this, this._iNrZest.ToString() + sDef, "");
                    if (sSet.Length == 0)
                        sSet = "fk_RejSZ" + sDef;
                    cbSzablon.SelectedIndex = cbSzablon.FindStringExact(sSet);
                    if (cbSzablon.SelectedIndex == -1)
                        cbSzablon.SelectedIndex = 0;
                    break;

                // The suffix is W when chPuste is checked.
                case 7:
                    sDef = "";
                    if (chPuste.Checked)
                        sDef = "W";
                    sSet = frmSettings.GetSettingValue(this, this._iNrZest.ToString() + sDef, "");
                    if (sSet.Length == 0)
                        sSet = "fk_NalZobPS" + sDef;
                    cbSzablon.SelectedIndex = cbSzablon.FindStringExact(sSet);
                    if (cbSzablon.SelectedIndex == -1)
                        cbSzablon.SelectedIndex = 0;
                    break;
                // The settings key uses W when chZero is checked, but the fallback is a whole
                // different name, fk_KsiegaGWaluta or fk_KsiegaG, rather than a suffixed one.
                case 8:
                    sDef = "";
                    if (chZero.Checked)
                        sDef = "W";
                    sSet = frmSettings.GetSettingValue(this, this._iNrZest.ToString() + sDef, "");
                    if (sSet.Length == 0)
                    {
                        if (chZero.Checked)
                            sSet = "fk_KsiegaGWaluta";
                        else
                            sSet = "fk_KsiegaG";
                    }
                    cbSzablon.SelectedIndex = cbSzablon.FindStringExact(sSet);
                    if (cbSzablon.SelectedIndex == -1)
                        cbSzablon.SelectedIndex = 0;
                    break;
            }
        }
        private void cbPokaz2_SelectedIndexChanged(object sender, EventArgs e)
        {
        }
        private void chPuste_CheckedChanged(object sender, EventArgs e)
        {
            // The Focused test ignores Checked changes made while the box lacks focus, such as
            // those set from code, so only a user click resets the template.
            if (chPuste.Focused)
            {
                if (_iNrZest == zest.fk_RejSS)
                    UstawSzablon(4);
                else if (_iNrZest == zest.fk_NalZobPS)
                    UstawSzablon(7);
            }
        }
        private void cbPokaz4_SelectedIndexChanged(object sender, EventArgs e)
        {
            // This reacts only while the combo has focus and only for fk_NalZobS, so filling the
            // combo from code does not switch the template.
            if (_iNrZest == zest.fk_NalZobS && cbPokaz4.Focused)
                UstawSzablon(2);
        }

        /// <summary>
        /// Turns a comma-separated list into an OR condition on PWstaw: "a" becomes = a, "a-b"
        /// becomes BETWEEN a AND b, "-b" becomes &lt;= b and "a-" becomes &gt;= a. For example,
        /// ("X", "1, 5-7, -3") gives "X = 1 OR ( X BETWEEN 5 AND 7 ) OR X &lt;= 3". Invalid tokens
        /// are skipped, and an empty or all-invalid list returns "".
        /// </summary>
        private static string Ciag_l(string PWstaw, string SLista)
        {
            string sPrac = "";
            string result = "";
            string schar = SLista.Trim();
            while (schar.Length > 0)
            {
                // The loop consumes the list one token at a time by cutting at the first comma.
                int idxx = schar.IndexOf(",");
                if (idxx > -1)
                {
                    sPrac = schar.Substring(0, idxx);
                    schar = schar.Substring(idxx + 1, schar.Length - idxx - 1);
                }
                else
                {
                    sPrac = schar;
                    schar = "";
                }
                sPrac = sPrac.Trim();
                if (sPrac.Length > 0)
                {
                    // Only the first hyphen splits a token, so "1-2-3" gives an upper part of
                    // "2-3", which fails Liczba and drops the token. A leading hyphen means "up
                    // to", so negative numbers cannot be written.
                    idxx = sPrac.IndexOf("-");
                    string sOd, sDo;
                    if (idxx > -1)
                    {
                        if (idxx == 0)
                        {
                            if (Liczba(sPrac.Substring(1), out sDo))
                                result = result + " OR " + PWstaw + " <= " + sDo;
                        }
                        else if (idxx == sPrac.Length - 1)
                        {
                            if (Liczba(sPrac.Substring(0, idxx), out sOd))
                                result = result + " OR " + PWstaw + " >= " + sOd;
                        }
                        else if (Liczba(sPrac.Substring(0, idxx), out sOd) && Liczba(sPrac.Substring(idxx + 1, sPrac.Length - idxx - 1), out sDo))
                            result = result + " OR ( " + PWstaw + " BETWEEN " + sOd + " AND " + sDo + " )";
                    }
                    else if (Liczba(sPrac, out sOd))
                        result = result + " OR " + PWstaw + " = " + sOd;
                }
            }
            // Drops the leading " OR " (four characters) that was added before the first term.
            if (result.Length > 4)
            {
                result = result.Substring(4).Trim();
            }
            return (result);
        }
        /// <summary>
        /// Builds the complement of Ciag_l as an AND of exclusions: "a" becomes &lt;&gt; a, "a-b"
        /// becomes ( &lt; a OR &gt; b ), "-b" becomes &gt; b and "a-" becomes &lt; a. For example,
        /// ("X", "1, 5-7") gives "X &lt;&gt; 1 AND ( X &lt; 5 OR X &gt; 7 )".
        /// </summary>
        private static string Ciag_b(string PWstaw, string SLista)
        {
            string sPrac = "";
            string result = "";
            string schar = SLista.Trim();
            while (schar.Length > 0)
            {
                int idxx = schar.IndexOf(",");
                if (idxx > -1)
                {
                    sPrac = schar.Substring(0, idxx);
                    schar = schar.Substring(idxx + 1, schar.Length - idxx - 1);
                }
                else
                {
                    sPrac = schar;
                    schar = "";
                }
                sPrac = sPrac.Trim();
                if (sPrac.Length > 0)
                {
                    idxx = sPrac.IndexOf("-");
                    string sOd, sDo;
                    if (idxx > -1)
                    {
                        if (idxx == 0)
                        {
                            if (Liczba(sPrac.Substring(1), out sDo))
                                result = result + " AND " + PWstaw + " > " + sDo;
                        }
                        else if (idxx == sPrac.Length - 1)
                        {
                            if (Liczba(sPrac.Substring(0, idxx), out sOd))
                                result = result + " AND " + PWstaw + " < " + sOd;
                        }
                        else if (Liczba(sPrac.Substring(0, idxx), out sOd) && Liczba(sPrac.Substring(idxx + 1, sPrac.Length - idxx - 1), out sDo))
                            result = result + " AND ( " + PWstaw + " < " + sOd + " OR " + PWstaw + " > " + sDo + " )";
                    }
                    else if (Liczba(sPrac, out sOd))
                        result = result + " AND " + PWstaw + " <> " + sOd;
                }
            }
            // Drops the leading " AND " (five characters) that was added before the first term.
            if (result.Length > 5)
            {
                result = result.Substring(5).Trim();
            }
            return (result);
        }
        /// <summary>
        /// AllowDecimalPoint with the invariant culture accepts only digits and a '.' point: no
        /// sign, no thousands separator, no exponent and no comma decimal. Surrounding spaces are
        /// allowed only because of the Trim. The value is re-rendered, so "007.50" comes out as
        /// "7.50", and empty text returns false with sWynik "".
        /// </summary>
        private static bool Liczba(string sTekst, out string sWynik)
        {
            decimal dWart;
            if (decimal.TryParse(sTekst.Trim(), NumberStyles.AllowDecimalPoint, CultureInfo.InvariantCulture, out dWart))
            {
                sWynik = dWart.ToString(CultureInfo.InvariantCulture);
                return true;
            }
            sWynik = "";
            return false;
        }
        /// <summary>
        /// Both this handler and the SelectedValueChanged one can fire for a single user change,
        /// which just reapplies the same template.
        /// </summary>
        private void cbWyb1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbWyb1.Focused)
            {
                if (_iNrZest == zest.fk_RejSZ)
                    UstawSzablon(6);
            }
        }
        private void cbWyb1_SelectedValueChanged(object sender, EventArgs e)
        {
            if (cbWyb1.Focused)
            {
                if (_iNrZest == zest.fk_RejSZ)
                    UstawSzablon(6);
            }
        }
        /// <summary>
        /// For fk_KosztyR, opens F_KosztyR modally for the current JK, then reloads cbAlg from
        /// fktKosztyWykaz without the Nr -1 row and tries to reselect the previous entry by UID.
        /// </summary>
        private void btnAlg_Click(object sender, EventArgs e)
        {
            Guid gUID = Guid.Empty;
            if (_iNrZest == zest.fk_KosztyR)
            {
                using (F_KosztyR frm = new F_KosztyR(JK))
                {
                    frm.ShowDialog();
                    // The current UID is read after the dialog closes but before DataSource is
                    // replaced, since rebinding resets the selection.
                    if (cbAlg.Text.Length > 0)
                        gUID = (Guid)cbAlg.SelectedValue;
                    dtAlg = new DataTable();
                    string sp = string.Format(@"SELECT Napis=Convert(nvarchar(10),Nr)+' - '+IsNull(Nazwa,''), * 
                            FROM  fktKosztyWykaz WHERE(JK ={0}) AND (Nr <> -1) ORDER BY Nr", JK);
                    dtAlg = CommonInfo.OpenSQLDataTable(sp, false, null);
                    cbAlg.DisplayMember = "Napis";
                    cbAlg.ValueMember = "UID";
                    cbAlg.DataSource = dtAlg;
                    if (gUID != Guid.Empty)
                        cbAlg.SelectedValue = gUID;
                    // Any exception from Focus is ignored so the reload still counts as finished.
                    try
                    {
                        cbAlg.Focus();
                    }
                    catch
                    {
                    }
                }
            }
        }
        /// <summary>
        /// Keeps UIDb in step with the NrEwid typed in tbBud. An empty box clears it. A stored UID
        /// is kept only if its NrEwid still equals the text exactly; otherwise the trimmed text is
        /// looked up and the first match is used. With no match, UIDb stays Guid.Empty and the text
        /// is left as typed.
        /// </summary>
        private void tbBud_Leave(object sender, EventArgs e)
        {
            DataTable dtJK = new DataTable();
            if (tbBud.TextLength == 0)
            {
                UIDb = Guid.Empty;
                return;
            }
            if (UIDb != Guid.Empty)
            {
                dtJK = CommonInfo.OpenSQLDataTable(string.Format("SELECT NrEwid FROM cztBudynki  WHERE UID='{0}'", UIDb), false, null);
                if (dtJK.Rows.Count == 0)
                    UIDb = Guid.Empty;
                else if (tbBud.Text != (string)dtJK.Rows[0]["NrEwid"])
                    UIDb = Guid.Empty;
            }
            if (UIDb == Guid.Empty)
            {
                dtJK = new DataTable();
                dtJK = CommonInfo.OpenSQLDataTable(string.Format("SELECT UID FROM cztBudynki  WHERE NrEwid='{0}'", tbBud.Text.Trim().Replace("'", "''")), false, null);
                if (dtJK.Rows.Count != 0)
                    UIDb = (Guid)dtJK.Rows[0]["UID"];
            }
        }
        /// <summary>
        /// For fk_KsiegaG, a checked chZero hides the two panels and an unchecked one shows them
        /// again. The template is then recomputed through case 8, which follows the same flag.
        /// </summary>
        private void chZero_Click(object sender, EventArgs e)
        {
            if (_iNrZest == zest.fk_KsiegaG)
            {
                if (chZero.Checked)
                {
                    panMaskiBez.Visible = false;
                    panPuste.Visible = false;
                }
                else
                {
                    panMaskiBez.Visible = true;
                    panPuste.Visible = true;
                }
                UstawSzablon(8);
            }
        }
        private void tbKontrW_Leave(object sender, EventArgs e)
        {
            // Only the two fk_PotwSald reports track the recipient address. An empty box clears
            // mailToAddress but leaves panInfo as it was.
            if (_iNrZest == zest.fk_PotwSaldZ || _iNrZest == zest.fk_PotwSaldW)
            {
                if(tbKontrW.Text.Length > 0)
                    MailKontr(tbKontrW.Text);
                else
                    mailToAddress = string.Empty;
            }
        }
        /// <summary>
        /// Fetches the Nal_EMAIL of customer Kontr into mailToAddress and shows panInfo only when
        /// an address was found. Text that is not a plain integer, such as "10,25" built by
        /// appending in NazwaKontr, parses to 0 and is looked up as IDOdbiorcy 0. lblInfo is set
        /// whether or not the panel is shown.
        /// </summary>
        private void MailKontr(string Kontr)
        {
            mailToAddress = string.Empty;
            int idKontr;
            int.TryParse(Kontr, out idKontr);
            DataTable dtKontr = CommonInfo.OpenSQLDataTable(string.Format("SELECT Nal_EMAIL FROM tblKlienci where IDOdbiorcy= {0}", idKontr), false, null);
            if (dtKontr.Rows.Count != 0 && dtKontr.Rows[0]["Nal_EMAIL"] != DBNull.Value)
            {
                mailToAddress = ((string)dtKontr.Rows[0]["Nal_EMAIL"]);
            }
            panInfo.Visible = mailToAddress != string.Empty;
            lblInfo.Text = "Klient podał e-mail dla należności";
        }
        private void btnZlecenie_Click(object sender, EventArgs e)
        {
            WyszukajZlecenie();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                {
                components.Dispose();
                }
            base.Dispose(disposing);
        }
    }
}
