/*
 * Resolves typed codes or name prefixes into employees, clients and offices, and edits the current
 * row of bs through drv. Each lookup writes the found entry into the shared tbKontr/lblKontr pair
 * and the matching key column of drv, then refreshes bs and calls Tresc. F_SearchForm dialogs let
 * the user pick a client or office and send the chosen key back into the same lookup methods. The
 * Shown handler loads unit flags, the document header and window settings, then binds controls to
 * bs after OpenData and finishes with Konto(""). Validating/Validated pairs keep focus on empty
 * required fields and clear the error mark once the input passes.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using lanroVio;

namespace SYRORIX
{
    public partial class F_Dekret_Edit : Form
    {
        /// <summary>
        /// Tries the lookup keys in a fixed order: UID when U1 is not empty, else NrEto when E1 is
        /// positive, else a prefix of S1 against "Nazwisko Imie ImieDrugie". Only the first
        /// returned row is used.
        /// </summary>
        void NazwaPrac(Guid U1, int E1, string S1)
        {
            String SQL;
            // ISNULL turns a missing PracWJK into 0, so the Boolean cast gets a value. When the
            // unit row is absent or the flag is false, the NrEto and name lookups are limited to
            // employees of _JK.
            DataTable DT1 = CommonInfo.OpenSQLDataTable($@"SELECT ISNULL(PracWJK,0) AS PracWJK,ISNULL(NieZw,0) AS NieZW from fksJednKalk WHERE JK={_JK}",false);
            Boolean TPracWJK = false;
            if (DT1.Rows.Count > 0)
            {
                TPracWJK = (Boolean)DT1.Rows[0]["PracWJK"];
            }
            // The UID lookup is never limited by unit, whatever PracWJK says.
            if (U1 != Guid.Empty)
            {
                SQL = String.Format("SELECT UID,Nazwisko,Imie,ImieDrugie,NrEto FROM tblPracownicy WHERE UID='{0}'", U1);
                DT1 = CommonInfo.OpenSQLDataTable(SQL, false);
            }
            else
            if (E1 > 0)
            {
                SQL = String.Format("SELECT UID,Nazwisko,Imie,ImieDrugie,NrEto FROM tblPracownicy WHERE (NrEto={0})",E1);
                if (!TPracWJK)
                {
                    SQL += $" AND JK={_JK}";
                }
                DT1 = CommonInfo.OpenSQLDataTable(SQL, false);
            }
            else
            {
                // Example: S1 "Kowal" has length 5, so the first 5 characters of the joined full
                // name are compared with 'Kowal'. Single quotes are doubled, so "O'Neil" still
                // matches. An empty S1 compares '' with '', which matches every employee, and the
                // first row wins.
                SQL = String.Format(@"SELECT UID,Nazwisko,Imie,ImieDrugie,NrEto FROM tblPracownicy WHERE
                            (Substring(IsNull(Nazwisko,'')+' '+IsNull(Imie,'')+' '+IsNull(ImieDrugie,''),1,{0})='{1}')",S1.Length,S1.Replace("'", "''"));
                if (!TPracWJK)
                {
                    SQL += $" AND JK={_JK}";
                }
                DT1 = CommonInfo.OpenSQLDataTable(SQL, false);
            }
            // On a hit, the key goes to _UIDp and drv, tbKontr shows NrEto, and lblKontr shows the
            // surname plus whichever given names are not NULL.
            if (DT1.Rows.Count > 0)
            {
                _UIDp = (Guid)DT1.Rows[0]["UID"];
                tbKontr.Text = Convert.ToString(DT1.Rows[0]["NrEto"]);
                lblKontr.Text = (String)DT1.Rows[0]["Nazwisko"];
                if (DT1.Rows[0]["Imie"]!=DBNull.Value ) lblKontr.Text+=" "+(String)DT1.Rows[0]["Imie"];
                if (DT1.Rows[0]["ImieDrugie"]!=DBNull.Value ) lblKontr.Text+=" "+(String)DT1.Rows[0]["ImieDrugie"];
                drv["UID_tblPracownicy"]= _UIDp ;
            }
            else
            {
                // On a miss, the field is cleared, "???" is shown, and the row column becomes
                // DBNull, so no stale employee stays linked.
                _UIDp = Guid.Empty;
                tbKontr.Text = "";
                lblKontr.Text = "???";
                drv["UID_tblPracownicy"] = DBNull.Value;
            }
            // ResetCurrentItem pushes the direct drv change out to the bound controls before Tresc
            // runs.
            bs.ResetCurrentItem();
            Tresc();
        }
        /// <summary>
        /// Sets up a client search limited to Rodzaj='F'. DefaultValues is positional: its nine
        /// entries line up with Fields4Filter and FieldsNames. Precedence runs from PoczKontr, to
        /// the current client's NIP, to the filter saved on the main form.
        /// </summary>
        private void WyszukajIDKontr(string PoczKontr)
        {
            F_SearchForm WinSearch = new F_SearchForm();
            var mainForm = CommonInfo.FindFormOpen<F_Main>();
            try
            {
                // Keeps the filter left by the previous search. If the main form is not found, the
                // exception is swallowed and _defValues keeps its current value.
                this._defValues = mainForm._ParKontr;
            }
            catch
            {
            }
            Boolean BezWarto = false;

            WinSearch.SearchQuery = "SELECT <DisplayFields> FROM tblKlienci WHERE  (Rodzaj='F')   AND <SearchFields>";
            WinSearch.KeyField = "IDOdbiorcy";
            WinSearch.KeyFieldVisble = true;
            WinSearch.Fields4Filter = new String[] { "Aktualny", "ID Odbiorcy", "ID Płatnika", "NIP", "Akronim", "Nazwa firmy", "Ulica", "Miasto", "Typ klienta" };
            WinSearch.Fields4FilterType = new String[] { "B", "N", "N", "S", "S", "S", "S", "S", "S" };
            WinSearch.FieldsNames = new String[] { "Aktualny", "IDOdbiorcy", "IDPLatnika", "NIP_BEZ", "Akronim", "Nazwa_firmy", "Ulica", "Miasto", "Typ_KLienta" };
            WinSearch.DefaultValues = new String[] { "Tak", String.Empty, String.Empty, String.Empty, String.Empty, String.Empty, String.Empty, String.Empty,String.Empty };
            WinSearch.DefaultField = "Nazwa firmy";
            if (PoczKontr.Length > 0)
            {
                // The typed prefix goes into the sixth slot ("Nazwa firmy") and the search runs at
                // once.
                WinSearch.DefaultValues = new String[] { "Tak", String.Empty, String.Empty, String.Empty, String.Empty, PoczKontr, String.Empty, String.Empty, String.Empty  };
                WinSearch.AutoSearch = true;
            }
            else
            {
                if (tbKontr.Text.Length > 0)
                {
                    // Text that is not a number, or a value of 0 or less, leaves IDKlienta at -1,
                    // so the NIP prefill is skipped.
                    int IDKlienta=-1;
                    try
                    {
                        IDKlienta=Convert.ToInt32(tbKontr.Text);
                    }
                    catch
                    {
                        IDKlienta=-1;
                    }
                    if (IDKlienta>0)
                    {
                        DataTable DT=CommonInfo.OpenSQLDataTable($"SELECT NIP_BEZ FROM tblKLienci WHERE IDOdbiorcy={IDKlienta}",false);
                        if (DT.Rows.Count>0)
                        {
                            if (DT.Rows[0]["NIP_BEZ"]!=DBNull.Value)
                            {
                                WinSearch.DefaultValues = new String[] { "Tak", String.Empty, String.Empty, Convert.ToString(DT.Rows[0]["NIP_BEZ"]), String.Empty, String.Empty, String.Empty, String.Empty, String.Empty };
                            }
                            // Set whenever the client row exists, even when its NIP is NULL. The
                            // saved filter is then not applied, and the default array (or the NIP
                            // array) stays.
                            BezWarto = true; // jednoznaczny wskaźnik wybrania konkretnego kontra   
                        }

                    }
                }
                // The check for 9 entries matches the number of filter fields, so a saved array of
                // another shape is ignored.
                if (BezWarto==false && _defValues!=null && _defValues.Length==9){
                    WinSearch.DefaultValues = _defValues;
                }
            }
            WinSearch.ConnectionString = CommonInfo.ConnectionString;
            // After OK, the chosen key is resolved by NazwaKontr. The dialog's final filter values
            // are stored locally and on the main form, even when no key was chosen, so the next
            // search reopens with them.
            if (WinSearch.ShowDialog() == DialogResult.OK)
            {
                if (WinSearch.KeyValue != null)
                {
                    NazwaKontr((int)WinSearch.KeyValue, String.Empty);
                }
                tbKontr.Focus();
                _defValues=WinSearch.DefaultValues;
                mainForm._ParKontr=_defValues;
            }
        }
        /// <summary>
        /// Looks up by IDOdbiorcy when E1 is positive, otherwise by a prefix of Nazwa_Firmy. The
        /// prefix lookup is ordered by name, so the alphabetically first match wins. For example,
        /// "AB" picks "ABC" over "ABX".
        /// </summary>
        private void NazwaKontr(int E1, string S1)
        {
            DataTable DT1 = new DataTable();
            if (E1 > 0)
                DT1 = CommonInfo.OpenSQLDataTable(String.Format(@"SELECT IDOdbiorcy,Nazwa=Nazwa_Firmy,Miasto,Ulica,NIP FROM tblKlienci 
                            WHERE (IDOdbiorcy={0})  ORDER BY IDOdbiorcy", E1),false);
            else
                DT1 = CommonInfo.OpenSQLDataTable(String.Format(@"SELECT IDOdbiorcy,Nazwa=Nazwa_Firmy,Miasto,Ulica,NIP FROM tblKlienci 
                            WHERE (Substring(IsNull(Nazwa_Firmy,''),1,{0})='{1}') 
                            ORDER BY Nazwa_Firmy", S1.Length, S1.Replace("'", "''")),false);
            if (DT1.Rows.Count > 0)
            {
                _IDKontr = (int)DT1.Rows[0]["IDOdbiorcy"];
                tbKontr.Text = Convert.ToString(DT1.Rows[0]["IDOdbiorcy"]);
                lblKontr.Text = "";
                // Builds the label from its parts. NIP "123 ", name "ABC", Miasto "X" and a NULL
                // Ulica give "NIP:123 , ABC, X". Line breaks in the name become spaces so the
                // label stays on one line.
                if (DT1.Rows[0]["NIP"] != DBNull.Value)
                {
                    lblKontr.Text = "NIP:" + ((String)DT1.Rows[0]["NIP"]).Trim() + " , ";
                }
                lblKontr.Text += ((String)DT1.Rows[0]["Nazwa"]).Replace (Environment.NewLine," ");
                if (DT1.Rows[0]["Miasto"] != DBNull.Value ) lblKontr.Text += ", " + (String)DT1.Rows[0]["Miasto"];
                if (DT1.Rows[0]["Ulica"] != DBNull.Value ) lblKontr.Text += ", " + (String)DT1.Rows[0]["Ulica"];
                drv["IDKontrahenta"] = _IDKontr;
            }
            else
            {
                // -1 marks "no client" in _IDKontr, while the row itself gets DBNull.
                _IDKontr = -1;
                tbKontr.Text = "";
                lblKontr.Text = "???";
                drv["IDKontrahenta"] = DBNull.Value;
            }
            bs.ResetCurrentItem();
            Tresc();
        }
        /// <summary>
        /// Office search over five positional filter slots. PoczUrz fills "Nazwa urzędu", and a
        /// non-empty prefix starts the search at once. The result goes into the same
        /// tbKontr/lblKontr pair that clients and employees use.
        /// </summary>
        private void WyszukajUrzad(string PoczUrz)
        {
            F_SearchForm WinSearch = new F_SearchForm();
            WinSearch.SearchQuery = "SELECT <DisplayFields> FROM fksUrzedyWykaz WHERE  <SearchFields>";
            WinSearch.KeyField = "ID";
            WinSearch.KeyFieldVisble = true;
            WinSearch.Fields4Filter = new String[] { "Urząd", "Nazwa urzędu", "Miasto", "Ulica", "Typ urzedu" };
            WinSearch.Fields4FilterType = new String[] { "N", "S", "S", "S", "S" };
            WinSearch.FieldsNames = new String[] { "ID", "Nazwa", "Miasto", "Ulica", "TypU" };
            WinSearch.DefaultField = "Nazwa urzędu";
            WinSearch.DefaultValues = new String[] { "", PoczUrz, "", "", "" };
            if (PoczUrz.Length > 0) WinSearch.AutoSearch = true;
            WinSearch.ConnectionString = CommonInfo.ConnectionString;
            if (WinSearch.ShowDialog() == DialogResult.OK)
            {
                if (WinSearch.KeyValue != null)
                {
                    NazwaUrzedu((int)WinSearch.KeyValue, String.Empty);
                }
                tbKontr.Focus();
            }
        }
        /// <summary>
        /// Same pattern as NazwaKontr, on fksUrzedyWykaz. The prefix query has no ORDER BY, so when
        /// several offices match, the server decides which row comes first.
        /// </summary>
        private void NazwaUrzedu(int E1, string S1)
        {
            DataTable DT1 = new DataTable();
            if (E1 > 0)
                DT1 = CommonInfo.OpenSQLDataTable(String.Format(@"SELECT ID,Nazwa,Miasto,Ulica FROM fksUrzedyWykaz WHERE (ID={0})", E1),false);
            else
                DT1 = CommonInfo.OpenSQLDataTable(String.Format(@"SELECT ID,Nazwa,Miasto,Ulica FROM fksUrzedyWykaz WHERE
                            (Substring(IsNull(Nazwa,''),1,{0})='{1}')", S1.Length, S1.Replace("'", "''")),false);
            if (DT1.Rows.Count > 0)
            {
                _IDUrzedu = (int)DT1.Rows[0]["ID"];
                tbKontr.Text = Convert.ToString(DT1.Rows[0]["ID"]);
                lblKontr.Text = (String)DT1.Rows[0]["Nazwa"];
                if (DT1.Rows[0]["Miasto"] != DBNull.Value) lblKontr.Text += ", " + (String)DT1.Rows[0]["Miasto"];
                if (DT1.Rows[0]["Ulica"] != DBNull.Value) lblKontr.Text += ", " + (String)DT1.Rows[0]["Ulica"];
                drv["IDUrzedu"] = _IDUrzedu;
            }
            else
            {
                _IDUrzedu = -1;
                tbKontr.Text = "";
                lblKontr.Text = "???";
                drv["IDUrzedu"] = DBNull.Value;
            }
            bs.ResetCurrentItem();
            Tresc();
        }
        /// <summary>
        /// Matches S1 as a prefix of OE, ordered by OE, so the lowest matching code wins. If that
        /// code differs from the typed text (typed "01" finds "0100"), drv's OE is replaced with
        /// the full code. A miss leaves drv untouched and only shows "???".
        /// </summary>
        private void NazwaOE(String S1)
        {
            DataTable DT1 = CommonInfo.OpenSQLDataTable(String.Format(@"SELECT OE,Nazwa from fksObiektyEwidencyjne WHERE
                             (Substring(IsNull(OE,''),1,{0})='{1}') ORDER BY OE", S1.Length, S1.Replace("'", "''")),false);
            if (DT1.Rows.Count > 0)
            {
                if (S1 != (string)DT1.Rows[0]["OE"])
                {
                    drv["OE"] = (string)DT1.Rows[0]["OE"];
                    bs.ResetCurrentItem();
                }
                lblOE.Text = (String)DT1.Rows[0]["Nazwa"];
            }
            else
            {
                lblOE.Text = "???";
            }
        }
        /// <summary>
        /// The order of steps matters. Settings are applied first, then unit flags and document
        /// data are read. OpenData must run before the bindings, because they read bs and the
        /// MaxLength of dt's columns. Konto("") runs last, once the controls hold row values.
        /// </summary>
        private void F_Dekret_Edit_Shown(object sender, EventArgs e)
        {
            this.frmSettings.ApplySettings(this);
            int I1;
            // Insert mode reads ZmTrescI and edit mode reads ZmTrescP. Only a stored numeric 0
            // unchecks cbTresc, and the default "1" or unparsable text leaves it as it was.
            if (TakIns)
            {
                if (Int32.TryParse(frmSettings.GetSettingValue("ZmTrescI", "1"), out I1) && I1 == 0)
                {
                    cbTresc.Checked = false;
                }
            }
            else
            {
                if (Int32.TryParse(frmSettings.GetSettingValue("ZmTrescP", "1"), out I1) && I1 == 0)
                {
                    cbTresc.Checked = false;
                }
            }
            
            // Czy SP
            DataTable DT1 = CommonInfo.OpenSQLDataTable($@"SELECT SP, Sekretariat FROM fksJednKalk  WHERE JK={_JK}",false);
            // TakSP and _Sekretariat keep their prior values when the unit row is missing or a
            // column is NULL. The button's visibility follows _Sekretariat either way.
            if (DT1.Rows.Count!=0)
            {
                if (DT1.Rows[0]["SP"]!=DBNull.Value)
                    TakSP=(bool)DT1.Rows[0]["SP"];
                if (DT1.Rows[0]["Sekretariat"]!=DBNull.Value)
                    _Sekretariat=(bool)DT1.Rows[0]["Sekretariat"];
            }
            btnDokSekr.Visible=_Sekretariat;
            DT1=new DataTable();
            // Joins the document to its batch to build a header such as "2024/01    paczka:5
            // dowód:12". When the document is not found, "???" is shown and _DataK keeps its
            // previous value.
            DT1 = CommonInfo.OpenSQLDataTable(String.Format(@"SELECT p.OkrSpr, p.NrPaczki,d.NrDow,d.DataOperacji
                        FROM fktDowodyKs d INNER JOIN fktPaczki p ON d.UID_fktPaczki=p.UID
                        WHERE d.UID='{0}'" ,_UIDDok),false);
            if (DT1.Rows.Count == 0)
            {
                LOpis.Text = "???";
            }
            else
            {
                LOpis.Text = (String)DT1.Rows[0]["OkrSpr"] + "    paczka:" +
                    Convert.ToString(DT1.Rows[0]["NrPaczki"]) + "    dowód:" + (string)DT1.Rows[0]["NrDow"];
                _DataK = (DateTime)DT1.Rows[0]["DataOperacji"];
            }
            DT1 = new DataTable();
            // takKP only ever becomes true here, when the temp table has any rows. It is never
            // reset to false.
            DT1 = CommonInfo.OpenSQLDataTable(@"SELECT Konto FROM #DowodyKsSzcz",false);
            if (DT1.Rows.Count > 0) takKP = true;
            // _WskW comes from an open F_Dokumenty. F_Paczki is consulted only while the value is
            // still -1, including when F_Dokumenty itself holds -1.
            F_Dokumenty for_d;
            for_d = CommonInfo.FindFormOpen<F_Dokumenty>();
            if (for_d != null)
                _WskW = for_d.WskW;
            if (_WskW == -1)
            {
                F_Paczki for_d1;
                for_d1 = CommonInfo.FindFormOpen<F_Paczki>();
                if (for_d1 != null)
                    _WskW = for_d1.WskW;

            }
            OpenData();
            // Data Bindings
            tbKonto.DataBindings.Add("Text", bs, "Konto", true, DataSourceUpdateMode.OnPropertyChanged);
            tbKonto.MaxLength = this.dt.Columns["Konto"].MaxLength;
            tbStrona.DataBindings.Add("SelectedValue", bs, "Strona", true, DataSourceUpdateMode.OnPropertyChanged);
            cbKurs.DataBindings.Add("SelectedValue", bs, "WskWaluty", true, DataSourceUpdateMode.OnPropertyChanged);
            tbTresc.DataBindings.Add("Text", bs, "Tresc", true, DataSourceUpdateMode.OnPropertyChanged);
            tbTresc.MaxLength = this.dt.Columns["Tresc"].MaxLength;
            tbFaktura.DataBindings.Add("Text", bs, "Faktura", true, DataSourceUpdateMode.OnPropertyChanged);
            tbFaktura.MaxLength = this.dt.Columns["Faktura"].MaxLength;
            tbROR.DataBindings.Add("SelectedValue", bs, "ROR", true, DataSourceUpdateMode.OnPropertyChanged);
            tbJNc.DataBindings.Add("SelectedValue", bs, "UID_fksJNCecha", true, DataSourceUpdateMode.OnPropertyChanged);
            tbSposobZaplaty.DataBindings.Add("SelectedValue", bs, "SposobZaplaty", true, DataSourceUpdateMode.OnPropertyChanged);
            tbOE.DataBindings.Add("Text", bs, "OE", true, DataSourceUpdateMode.OnPropertyChanged);
            tbOE.MaxLength = this.dt.Columns["OE"].MaxLength;
            tbZlecenie.DataBindings.Add("Text", bs, "NrZlecenia", true, DataSourceUpdateMode.OnPropertyChanged);
            tbZlecenie.MaxLength = this.dt.Columns["NrZlecenia"].MaxLength;
            // The N2 format shows amounts with 2 decimals and N3 shows quantity with 3.
            // OnPropertyChanged writes every change straight into the row.
            tbKwota.DataBindings.Add("Text", bs, "Kwota", true, DataSourceUpdateMode.OnPropertyChanged, null, "N2");
            tbVat.DataBindings.Add("Text", bs, "VatSP", true, DataSourceUpdateMode.OnPropertyChanged, null, "N2");
            tbKwotaW.DataBindings.Add("Text", bs, "KwotaW", true, DataSourceUpdateMode.OnPropertyChanged, null, "N2");
            tbIlosc.DataBindings.Add("Text", bs, "Ilosc", true, DataSourceUpdateMode.OnPropertyChanged, null, "N3");
            dtpDataWyst.DataBindings.Add("Value", bs, "DataWystawienia", true, DataSourceUpdateMode.OnPropertyChanged);
            dtpDataZapl.DataBindings.Add("Value", bs, "DataZaplaty", true, DataSourceUpdateMode.OnPropertyChanged);
            dtpTerminZapl.DataBindings.Add("Value", bs, "TerminZaplaty", true, DataSourceUpdateMode.OnPropertyChanged);
            tbRachunek.DataBindings.Add("SelectedValue", bs, "IDBanku", true, DataSourceUpdateMode.OnPropertyChanged);
            // These two use the default binding, with no formatting and the default update mode.
            tbUzytkownik.DataBindings.Add("Text", bs, "Uzytkownik");
            tbAktualizacja.DataBindings.Add("Text", bs, "Aktualizacja");
            Konto("");
            tbKonto.Focus();
        }
        /// <summary>
        /// Cancelling keeps focus in the box until an account is entered. tbKonto_Validated clears
        /// the mark afterwards.
        /// </summary>
        private void tbKonto_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            e.Cancel = (tbKonto.TextLength == 0);
            if (e.Cancel)
            {
                errorProv.SetError(tbKonto, "Konto musi być wybrane");
                return;
            }

        }
        private void tbKonto_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(tbKonto, String.Empty);
        }
        private void tbTresc_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(tbTresc, String.Empty);
        }
        private void tbTresc_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Same rule for the posting text: empty text keeps focus and shows the error.
            e.Cancel = (tbTresc.TextLength == 0);
            if (e.Cancel)
            {
                errorProv.SetError(tbTresc, "Treść dekretu jest niezbędna");
                return;
            }
        }
        private void tbIlosc_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(tbIlosc, String.Empty);
        }
        /// <summary>
        /// Quantity is required only while panJN2 is shown, and "0" passes because only empty text
        /// is rejected.
        /// </summary>
        private void tbIlosc_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (panJN2.Visible )
            {
                e.Cancel = (tbIlosc.TextLength == 0);
                if (e.Cancel)
                {
                    errorProv.SetError(tbIlosc, "Podaj ilość lub wpisz 0");
                    return;
                }
            }
        }
        private void tbWaluta_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // A currency is required only when _Fifo is set and chWycena is unchecked.
            if (!(_Fifo) || chWycena.Checked) return;
            e.Cancel = (tbWaluta.SelectedItem == null);
            if (e.Cancel)
            {
                errorProv.SetError(tbWaluta, "Wybierz prawidłową walutę");
                return;
            }

        }
        private void tbWaluta_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(tbWaluta, String.Empty);
        }
        private void cbKurs_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // A rate must be selected only when _Fifo is set.
            if (!(_Fifo)) return;
            e.Cancel = (cbKurs.SelectedItem == null);
            if (e.Cancel)
            {
                errorProv.SetError(cbKurs, "Wybierz prawidłowy kurs");
                return;
            }

        }
        private void cbKurs_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(cbKurs, String.Empty);
        }
        /// <summary>
        /// Appends the menu item's text to the posting text, with a space unless the box was empty.
        /// Typing "Faktura" then picking "VAT" gives "Faktura VAT". The text is written into drv
        /// directly and bs is refreshed so the row and the box agree.
        /// </summary>
        private void cmsTresc_Item_Click(object sender, EventArgs e)
        {
            String S1;
            S1 = (String)((ToolStripMenuItem)sender).Text;
            if (tbTresc.Text.Length == 0)
            {
                tbTresc.Text = S1;
            }
            else
            {
                tbTresc.Text = tbTresc.Text + " " + S1;
            }
            drv["Tresc"] = tbTresc.Text;
            bs.ResetCurrentItem();

        }
        /// <summary>
        /// Clears tbOE.Tag on every leave. An empty account shows the prompt and calls Blokada
        /// without querying.
        /// </summary>
        private void tbKonto_Leave(object sender, EventArgs e)
        {
            tbOE.Tag = String.Empty;
            if (tbKonto.Text.Length == 0)
            {
                lblKonto.Text = "Podaj konto !!!";
                Blokada();
                return;
            }
            // The account must exist for this unit and year with Wprow=1. The text is trimmed only
            // for the query, so "201 " matches "201".
            DataTable DT1 = CommonInfo.OpenSQLDataTable(String.Format(@"select  UID FROM fktPlanKont 
                    WHERE (JK={0}) AND (RokObr='{1}') AND (Konto='{2}') AND (Wprow=1)", _JK, _RokObr,tbKonto.Text.Trim().Replace("'", "''")),false);

            if (DT1.Rows.Count == 0)
            {
                // An unknown account opens WyszukajKonto with the typed text as a start. A known
                // one is handled by Konto("").
                WyszukajKonto(tbKonto.Text);
            }
            else
            {
                Konto("");
            }
        }
    }
}
