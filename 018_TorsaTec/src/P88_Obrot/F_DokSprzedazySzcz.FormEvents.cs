/*
 * Drives a document form from opening to closing. Load fills the lookup lists, and Shown loads the
 * header row and binds the controls to `bs`. Key, button and focus-leave handlers then edit that
 * row, either through the bindings or by writing to `drv` and then calling `ReadValue` or
 * `ResetCurrentItem`, so the controls show the stored values. The date and payment-days handlers
 * act only while their control has focus, so changes made by code do not set off the other
 * handler. Closing runs several consistency checks that can cancel the close, and FormClosed
 * reloads the document list.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using lanroVio;
using sellaVex;
using System.Linq;

namespace ElteTec
{
    public partial class F_DokSprzedazySzcz : Form
    {
        private void F_DokSprzedazySzcz_Shown(object sender, EventArgs e)
        {
            // The button appears only when the login has the "H" rights under the first flag set
            // and lacks them once the second argument is true.
            if (lanroVio.CommonInfo.LoginHasAppsRights("H", false, false) && !lanroVio.CommonInfo.LoginHasAppsRights("H", true, false))
                btnZapiszSposobZaplaty.Visible = true;

            tabCtrl.SelectTab(0);
            WindowState = FormWindowState.Maximized;
            // `LoadData` must run before any binding is added, because every binding below targets
            // `bs` and several `MaxLength` values are read from the columns of `dt`.
            LoadData(-1);


            gbWaga.Visible = _wagaNaFa;
            if (gbFaKor.Visible)
                OpenTypyKorekt();
            tbNrDokum.DataBindings.Add("Text", bs, "NrDokum", true, DataSourceUpdateMode.OnPropertyChanged);
            tbNrDokum.MaxLength = dt.Columns["NrDokum"].MaxLength;
            // `DataSourceUpdateMode.Never` makes this box display-only: text typed here is never
            // written back to the row.
            tbNrKSeF.DataBindings.Add("Text", bs, "NrKSeF", true, DataSourceUpdateMode.Never);
            tbIDPlatnika.DataBindings.Add("Text", bs, "IDPlatnika", true, DataSourceUpdateMode.OnPropertyChanged, String.Empty);
            // Nine digits keep any typed id within the `Int32` range (999,999,999 is below
            // 2,147,483,647), which `TextAsInt` and the integer column rely on.
            tbIDPlatnika.MaxLength = 9;
            tbIDOdbiorcy.DataBindings.Add("Text", bs, "IDOdbiorcy", true, DataSourceUpdateMode.OnPropertyChanged, String.Empty);
            tbIDMiejscaDost.DataBindings.Add("Text", bs, "IDMiejscaDost", true, DataSourceUpdateMode.OnPropertyChanged, String.Empty);
            tbIDMiejscaDost.MaxLength = 9;
            dtpDataWystawienia.DataBindings.Add("Value", bs, "DataWystawienia", true, DataSourceUpdateMode.OnPropertyChanged);
            dtpDataDostawy.DataBindings.Add("Value", bs, "DataDostawy", true, DataSourceUpdateMode.OnPropertyChanged);
            // Combo boxes bound with `OnValidation` commit their selection only when the control
            // validates, usually when focus leaves it, and not on every selection change.
            cbWaluta.DataBindings.Add("SelectedValue", bs, "IDWaluty", true, DataSourceUpdateMode.OnValidation);
            cbKurs.DataBindings.Add("SelectedValue", bs, "ID_KursyWalut", true, DataSourceUpdateMode.OnValidation);
            cbSposobZaplaty.DataBindings.Add("SelectedValue", bs, "SposobZaplaty", true, DataSourceUpdateMode.OnValidation);
            dtpTeminZaplaty.DataBindings.Add("Value", bs, "TerminZaplaty", true, DataSourceUpdateMode.OnValidation);
            tbFaktor.DataBindings.Add("Text", bs, "Platnosc_Faktor", true, DataSourceUpdateMode.OnPropertyChanged, String.Empty);
            tbFaktor.MaxLength = 9;
            cbKierunekRozchodu.DataBindings.Add("SelectedValue", bs, "KodKierRozchodu", true, DataSourceUpdateMode.OnPropertyChanged, String.Empty);
            cbPP.DataBindings.Add("SelectedValue", bs, "PP", true, DataSourceUpdateMode.OnValidation);
            cbSprzWys.DataBindings.Add("SelectedValue", bs, "SW", true, DataSourceUpdateMode.OnValidation);
            cbEE.DataBindings.Add("SelectedValue", bs, "EE", true, DataSourceUpdateMode.OnValidation);
            cbTransferBonu.DataBindings.Add("SelectedValue", bs, "TransBonu", true, DataSourceUpdateMode.OnValidation);
            cbID_BankiWlasne.DataBindings.Add("SelectedValue", bs, "ID_BankiWlasne");
            cbID_BankiWlasne2.DataBindings.Add("SelectedValue", bs, "ID_BankiWlasne2");
            tbAktualizacja.DataBindings.Add("Text", bs, "Aktualizacja");
            tbUzytkownik.DataBindings.Add("Text", bs, "Uzytkownik");
            tbNrZamowienia.DataBindings.Add("Text", bs, "ID_Zamowienia", true, DataSourceUpdateMode.OnPropertyChanged);
            // These bindings and `MaxLength` settings exist only when the group is visible,
            // matching `F_DokSprzedazySzcz_Load`, which loads these code lists under the same
            // condition.
            if (gbDNW.Visible)
            {
                cbKodDostawy.DataBindings.Add("SelectedValue", bs, "KodWarunkowDostaw", true,
                                              DataSourceUpdateMode.OnPropertyChanged);
                cbKodTransakcji.DataBindings.Add("SelectedValue", bs, "KodTransakcjiWewn", true,
                                                 DataSourceUpdateMode.OnPropertyChanged);
                cbKodTransportu.DataBindings.Add("SelectedValue", bs, "KodRodzajuTransportu", true,
                                                 DataSourceUpdateMode.OnPropertyChanged);
                tbDWMiejsce.DataBindings.Add("Text", bs, "WarDostawy_Miejsce", true, DataSourceUpdateMode.OnPropertyChanged);
                tbDWMiejsce.MaxLength = dt.Columns["WarDostawy_Miejsce"].MaxLength;
                cbTransTroj.DataBindings.Add("SelectedValue", bs, "TransTroj", true, DataSourceUpdateMode.OnValidation);
                cbProcCelna.DataBindings.Add("SelectedValue", bs, "ProcCelna", true, DataSourceUpdateMode.OnValidation);
            }
            if (gbWaga.Visible)
            {
                // The "N1" format shows weights with one decimal, and `decimal_Parse` rounds the
                // typed value to that same precision before it reaches the row.
                var b1 = new Binding("Text", bs, "WagaNetto", true, DataSourceUpdateMode.OnPropertyChanged, String.Empty, "N1");
                b1.Parse += decimal_Parse;
                tbWagaNetto.DataBindings.Add(b1);
                var b = new Binding("Text", bs, "WagaBrutto", true, DataSourceUpdateMode.OnPropertyChanged, String.Empty, "N1");
                b.Parse += decimal_Parse;
                tbWagaBrutto.DataBindings.Add(b);
            }
            if (gbFaKor.Visible)
            {
                cbTypKorekty.DataBindings.Add("SelectedValue", bs, "TypKor", true, DataSourceUpdateMode.OnPropertyChanged);
                tbNrDokumKor.DataBindings.Add("Text", bs, "NrDokumKor", true, DataSourceUpdateMode.OnPropertyChanged);
                tbNrDokumKor.MaxLength = dt.Columns["NrDokumKor"].MaxLength;
                tbNrKSeFKor.DataBindings.Add("Text", bs, "NrKSeFKor", true, DataSourceUpdateMode.OnPropertyChanged);
                tbNrKSeFKor.MaxLength = dt.Columns["NrKSeFKor"].MaxLength;
                dtpDataWystawieniaKor.DataBindings.Add("Value", bs, "DataWystawieniaKor", true,
                                                       DataSourceUpdateMode.OnPropertyChanged);
                dtpDataDostawyKor.DataBindings.Add("Value", bs, "DataDostawyKor", true,
                                                   DataSourceUpdateMode.OnPropertyChanged);
                cbPrzyczynaKorekty.DataBindings.Add("Text", bs, "PrzyczKor", true, DataSourceUpdateMode.OnPropertyChanged);
                cbPrzyczynaKorekty.MaxLength = dt.Columns["PrzyczKor"].MaxLength;
            }
            if (gbZaliczka.Visible)
            {
                // Only the "RZA" type uses the `RozOst` selector; every other type binds the
                // advance amount (two decimals) and its date instead.
                if (typFa != "RZA")
                {
                    Binding b = new Binding("Text", bs, "KwotaZaliczki", true, DataSourceUpdateMode.OnPropertyChanged,
                                            String.Empty, "N2");
                    b.Parse += decimal_Parse;
                    tbKwotaZaliczki.DataBindings.Add(b);
                    dtpDataZaliczki.DataBindings.Add("Value", bs, "DataZaliczki", true,
                                                     DataSourceUpdateMode.OnPropertyChanged);
                }
                else
                {
                    cbRozOst.DataBindings.Add("SelectedValue", bs, "RozOst", true, DataSourceUpdateMode.OnValidation);
                }
                UstawFaZal();
            }

            tbOpis.DataBindings.Add("Text", bs, "Opis", true, DataSourceUpdateMode.OnPropertyChanged);
            tbOpis.MaxLength = dt.Columns["Opis"].MaxLength;
            // These checks run after all bindings exist, because they read the bound ids and the
            // payment date from the current row.
            SprawdzKlienta();
            SprawdzOdbiorce();
            SprawdzMiejsceDostawy();
            // After the checks, focus goes to the number box for a new document (id -1), otherwise
            // to the items grid if it can take focus.
            WyliczDniZaplaty();
            // nowy dokument
            if (id == -1)
                tbNrDokum.Focus();
            else if (dgMain.CanFocus)
                dgMain.Focus();
            else
                tbNrDokum.Focus();

            UstawKonto();
            UstawKonto2();
            UstawStatusVAT(DateTime.Now.Date, 3);

            LoadPlugins();
        }


        private void F_DokMagSzcz_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Reloads the document list when the form closes, so that list shows any changes saved
            // here.
            ReloadListaDok();
        }

        private void F_DokSprzedazySzcz_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The number, MPP and RZA checks run only for a saved document that already has item
            // rows.
            if (id != -1)
            {
                if (dtDetail.Rows.Count > 0)
                {
                    CheckNumbers();
                    CheckMPP();
                    CheckRZA();
                }
            }

            // sprawdz analogii z WZ

            if (id != -1)
                if (Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL($"select COUNT(*) from tblDokMag WHERE ID_DokSprz = {id}")) > 0)
                {
                    // This comparison runs only when at least one warehouse document points to
                    // this id; it returns the mismatched positions as rows.
                    DataTable dt = TorsaTec.P88Obrot_HelpersClass.NiezgodnePozycjeWZFa(id, przenoscSkladoweNaWZ, wypelniajSkladowe);
                    if (dt.Rows.Count > 0)
                    {
                        // Answering yes opens the mismatch list modally, sets `e.Cancel` and
                        // returns at once, so no later check runs.
                        if (MsgBox.YesNo("Wystepują niezgodności pomiędzy fakturą a WZ, pokazać i nie zamykać dokumentu byś poprawił(a)?", "Uwaga"))
                        {
                            using (F_NiezgodnePozWZFa frm = new F_NiezgodnePozWZFa(dt))
                            {
                                frm.ShowDialog();
                                e.Cancel = true;
                                return;
                            }
                        }
                    }
                }


            DataTable dtSkl;
            // The component check needs both a saved document and the `wypelniajSkladowe` setting;
            // the correction-classifier check is nested inside this block too.
            if (id != -1 && wypelniajSkladowe)
            {
                TorsaTec.P88Obrot_HelpersClass.ListaKontrolnaPozycjiSkladowych(id, out dtSkl);
                for (Int32 i = 0; i < dtSkl.Rows.Count; i++)
                {
                    // Each NULL column counts as zero here, so a missing quantity on both sides
                    // still compares as equal.
                    decimal iwz = dtSkl.Rows[i]["IloscSKlWz"] == DBNull.Value ? decimal.Zero : (decimal)dtSkl.Rows[i]["IloscSKlWz"];
                    decimal isk = dtSkl.Rows[i]["IloscSKl"] == DBNull.Value ? decimal.Zero : (decimal)dtSkl.Rows[i]["IloscSKl"];
                    decimal cena = dtSkl.Rows[i]["cena"] == DBNull.Value ? decimal.Zero : (decimal)dtSkl.Rows[i]["cena"];
                    decimal cenaBylo = dtSkl.Rows[i]["cenaBylo"] == DBNull.Value
                                           ? decimal.Zero
                                           : (decimal)dtSkl.Rows[i]["cenaBylo"];
                    decimal wartosc = dtSkl.Rows[i]["wartosc"] == DBNull.Value
                                          ? decimal.Zero
                                          : (decimal)dtSkl.Rows[i]["wartosc"];
                    decimal wartoscBylo = dtSkl.Rows[i]["wartoscBylo"] == DBNull.Value
                                              ? decimal.Zero
                                              : (decimal)dtSkl.Rows[i]["wartoscBylo"];
                    // A row is flagged when any of the three column pairs differs: `IloscSKlWz`
                    // against `IloscSKl`, `cena` against `wartosc`, or `cenaBylo` against
                    // `wartoscBylo`.
                    if (iwz != isk ||
                        cena != wartosc ||
                        cenaBylo != wartoscBylo)
                    {
                        // Yes cancels the close so the user can correct the components, and the
                        // loop stops at the first such row.
                        if (MsgBox.Show(@"Indeks " + (String)dtSkl.Rows[i]["Indeks"] +
                                        @" ma niezgodną ilość lub cenę składowych, chcesz poprawić składowe?", "Uwaga",
                                        MessageBoxButtons.YesNo, MessageBoxIcon.Error) == DialogResult.Yes)
                        {
                            e.Cancel = true;
                            break;
                        }
                        // After a declined fix on a row that is not the last, the user can skip
                        // all remaining rows (the close goes ahead) or go on checking. A declined
                        // fix on the last row lets the close proceed.
                        if (i < dtSkl.Rows.Count - 1)
                        {
                            // jeżeli nie ostatni
                            if (MsgBox.YesNo("Czy pominąć kontrolę pozostałych?", "Uwaga"))
                            {
                                e.Cancel = false;
                                break;
                            }
                            continue;
                        }
                        e.Cancel = false;
                        break;
                    }
                }

                // Runs only when the close is still allowed, the document is a correction,
                // classifiers exist in `tslKlasPozDokum` and at least one item row of this
                // document has no classifier.
                if (!e.Cancel && korekta && id != -1
                    && Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL("select Count(*) AS Liczba from tslKlasPozDokum")) > 0
                    && Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL(String.Format("select COUNT(*) from tblDokSprzSzcz where ID_DokSprz = {0} AND Symbol_KlasPozDokum IS NULL", id))) > 0)
                {
                    if (MsgBox.Show("W systemie założono klasyfikatory korekt, ale nie wypełniono ich na dokumencie, czy chcesz uzupełnić?", "Uwaga",
                                    MessageBoxButtons.YesNo, MessageBoxIcon.Error) == DialogResult.Yes)
                    {
                        e.Cancel = true;
                    }
                }
            }
        }

        private void F_DokSprzedazySzcz_KeyDown(object sender, KeyEventArgs e)
        {
            // A key counts as handled only when it is a configured accelerator. In that case it is
            // handled and its key press is suppressed even if no branch below matched the focused
            // control.
            e.Handled = false;
            AcceleratorKey ak = new AcceleratorKey(e.KeyData);

            if (Parametry.accelHash.ContainsKey(ak))
            {
                switch ((Accelerators)Parametry.accelHash[e.KeyData])
                {
                    // Search opens the client picker for whichever id box has focus ("P" payer,
                    // "O" receiver, "M" delivery place, "F" factor) or the order picker; with any
                    // other focus it does nothing.
                    case Accelerators.Search:
                        if (tbIDPlatnika.Focused)
                            Wyszukaj_Klienta("P");
                        else if (tbIDOdbiorcy.Focused)
                            Wyszukaj_Klienta("O");
                        else if (tbIDMiejscaDost.Focused)
                            Wyszukaj_Klienta("M");
                        else if (tbFaktor.Focused)
                            Wyszukaj_Klienta("F");
                        else if (tbNrZamowienia.Focused)
                            Wyszukaj_Zamowienie();
                        break;
                    case Accelerators.Save:
                        SaveHdrData();
                        break;
                    case Accelerators.Exit:
                        Close();
                        break;
                    // InsertDict adds a new dictionary entry of the kind that matches the focused
                    // control: exchange rate, client by role, own bank or order.
                    case Accelerators.InsertDict:
                        if (cbKurs.Focused)
                            AddKurs();
                        else if (tbIDPlatnika.Focused)
                            AddKlient("P");
                        else if (tbIDOdbiorcy.Focused)
                            AddKlient("O");
                        else if (tbIDMiejscaDost.Focused)
                            AddKlient("M");
                        else if (cbID_BankiWlasne.Focused)
                            AddBank();
                        else if (tbNrZamowienia.Focused)
                            Dodaj_Zamowienie();
                        break;
                    // Insert, Edit, Filter and Delete act on the grid of the selected tab:
                    // additional info, contracts, or by default the item list.
                    case Accelerators.Insert:
                        if (tabCtrl.SelectedTab == tabPageDodatkoweInfo)
                            AddEditDodInfo(true);
                        else if (tabCtrl.SelectedTab == tabPageUmowy)
                            AddEditUmowa(true);
                        else
                            AddEdit(true);
                        break;
                    case Accelerators.Edit:
                        if (tabCtrl.SelectedTab == tabPageDodatkoweInfo)
                            AddEditDodInfo(false);
                        else if (tabCtrl.SelectedTab == tabPageUmowy)
                            AddEditUmowa(false);
                        else
                            AddEdit(false);
                        break;
                    case Accelerators.Filter:
                        if (tabCtrl.SelectedTab == tabPageDodatkoweInfo)
                            FilterItDodInfo();
                        else if (tabCtrl.SelectedTab == tabPageUmowy)
                            FilterItUmowy();
                        else
                            FilterIt();
                        break;
                    case Accelerators.Delete:
                        if (tabCtrl.SelectedTab == tabPageDodatkoweInfo)
                            DeleteItDodInfo();
                        else if (tabCtrl.SelectedTab == tabPageUmowy)
                            DeleteItUmowa();
                        else
                            DeleteIt();
                        break;
                    case Accelerators.Print:
                        PrintIt(typWydruku.dokument);
                        break;
                }
                e.Handled = true;
                e.SuppressKeyPress = true;
            }
        }

        private void btnSaveHdrData_Click(object sender, EventArgs e)
        {
            // Saves the header through the same `SaveHdrData` call as the Save accelerator.
            SaveHdrData();
        }

        private void btnExitForm_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void F_DokSprzedazySzcz_Load(object sender, EventArgs e)
        {
            // Loads the lookup lists before Shown adds the `SelectedValue` bindings that depend on
            // them.
            OpenWaluty();
            OpenSposobyZaplaty();
            OpenKierunkiRozchodu();
            OpenBankiWlasne();
            if (gbDNW.Visible)
            {
                OpenKodRodzajuTransportu();
                OpenKodTransWewn();
                OpenKodDostawy();
            }
        }

        private void decimal_Parse(object sender, ConvertEventArgs e)
        {
            // Only conversions to `decimal` are changed; other target types keep the value the
            // binding produced.
            if (e.DesiredType == typeof(decimal))
            {
                // `NumberStyles.Any` accepts signs, group separators, currency symbols and other
                // forms in the typed text. The value is then formatted with the binding's own
                // format string and parsed again, which rounds it to that precision: with "N1",
                // 12.36 becomes "12.4" and is stored as 12.4.
                decimal val = decimal.Parse(e.Value.ToString(), System.Globalization.NumberStyles.Any);
                e.Value = decimal.Parse(val.ToString((sender as Binding).FormatString));
            }
        }

        private void chbMore_CheckedChanged(object sender, EventArgs e)
        {
            if (chbMore.Checked)
            {
                // Expanding gives the top panel two thirds of the form height with a floor of 175:
                // a height of 900 gives 600, and a height of 240 gives 160, which is raised to
                // 175.
                int ht = (2 * Height) / 3;
                panTop.Height = ht <= 175 ? 175 : ht;
                chbMore.Text = "mniej...";
                chbMore.Image = imgList.Images[1];
            }
            else
            {
                panTop.Height = 175;
                chbMore.Text = "więcej...";
                chbMore.Image = imgList.Images[0];
            }
        }

        private void F_DokSprzedazySzcz_Resize(object sender, EventArgs e)
        {
            if (chbMore.Checked)
            {
                int ht = (2 * Height) / 3;
                // While expanded, resizing keeps the two-thirds rule with a floor of 155: a height
                // of 600 gives 400.
                panTop.Height = ht <= 155 ? 155 : ht;
            }
        }

        private void btnNr_Click(object sender, EventArgs e)
        {
            // The new number is written straight into the row. `ResetCurrentItem` then pushes it
            // to the bound text box, because a direct column write does not refresh the controls.
            drv["NrDokum"] = GenerateNewNumber();
            bs.ResetCurrentItem();
        }

        private void btnKlientAdd_Click(object sender, EventArgs e)
        {
            AddKlient("P");
        }

        private void btnOdbiorcaAdd_Click(object sender, EventArgs e)
        {
            AddKlient("O");
        }

        private void btnAddMiejsceDost_Click(object sender, EventArgs e)
        {
            AddKlient("M");
        }

        private void btnAddKurs_Click(object sender, EventArgs e)
        {
            AddKurs();
        }

        private void dtpDataTabeli_ValueChanged(object sender, EventArgs e)
        {
            // Changing the table date reloads the exchange-rate list for that date.
            OpenKursyWalut();
        }

        private void tbDniZapl_TextChanged(object sender, EventArgs e)
        {
            if (drv != null)
                if (tbDniZapl.Focused && tbDniZapl.Text != String.Empty && tbDniZapl.Text != "-")
                {
                    // The due date is the issue date (time dropped) plus the typed days; for
                    // example, 14 typed gives a due date 14 days after issue. `ReadValue` then
                    // refreshes the picker.
                    drv["TerminZaplaty"] = ((DateTime)dtpDataWystawienia.Value).Date.AddDays(tbDniZapl.TextAsInt());
                    dtpTeminZaplaty.DataBindings[0].ReadValue();
                }
        }

        private void dtpTeminZaplaty_ValueChanged(object sender, EventArgs e)
        {
            // The focus check separates user edits from the `ReadValue` call in
            // `tbDniZapl_TextChanged`. Without it, the days box would be recalculated from a due
            // date that was itself just derived from it.
            if (dtpTeminZaplaty.Focused)
            {
                // `WriteValue` commits the picked due date before `WyliczDniZaplaty` recomputes
                // the number of payment days from the row.
                dtpTeminZaplaty.DataBindings[0].WriteValue();
                WyliczDniZaplaty();
            }
        }

        private void dtpDataWystawienia_ValueChanged(object sender, EventArgs e)
        {
            if (dtpDataWystawienia.Focused)
            {
                // The new issue date is committed first, then the due date is moved so that the
                // number of payment days in the box stays the same. `ResetCurrentItem` refreshes
                // every bound control.
                dtpDataWystawienia.DataBindings[0].WriteValue();
                drv["TerminZaplaty"] = ((DateTime)dtpDataWystawienia.Value).Date.AddDays(tbDniZapl.TextAsInt());
                bs.ResetCurrentItem();
            }
        }

        private void cbID_BankiWlasne_Enter(object sender, EventArgs e)
        {
            // When the bank combo gets focus while hidden in the collapsed panel, the panel is
            // expanded so the user can see it.
            if (!CommonInfo.IsControlVisibleToUser(cbID_BankiWlasne))
                chbMore.Checked = true;
        }

        private void tbIDPlatnika_Leave(object sender, EventArgs e)
        {
            if (isFormClosing) return;//zapobiegam wywolaniu funkcji przy zamykaniu formularza

            // The typed payer id is committed to the row before `SprawdzKlienta`, which reads it
            // from there.
            tbIDPlatnika.DataBindings[0].WriteValue();
            SprawdzKlienta();
            // This local `id` holds the payer id and hides the document-id field inside this
            // method.
            int id = tbIDPlatnika.TextAsInt();
            int PKNalZob = ObrotParams.ProwadzNalZob;

            if (PKNalZob == 1 || PKNalZob == 2)
            {
                // The overdue-receivables lookup runs only when `_JK` is set, the document is not
                // locked and the payer id is positive.
                if (_JK != -1 && docIsLocked == LockType.none && id > 0)
                {
                    decimal saldoNal = TorsaTec.P88Obrot_HelpersClass.SaldoNaleznosciPrzetKlienta(_JK, id, CommonInfo.CurrentStringContext, cbWaluta.Text, 1);
                    // A positive overdue balance turns the info panel red and appends the amount
                    // with two decimals and the currency code. Otherwise the panel returns to the
                    // plain message in light cyan.
                    if (saldoNal > 0)
                    {
                        lblInfo.Text = docInfoMsg + " - Klient ma przeterminowane należności w wysokości " +
                                       saldoNal.ToString("N2") + " " + cbWaluta.Text;
                        panInfo.BackColor = Color.Red;
                        panInfo.ForeColor = Color.White;
                    }
                    else
                    {
                        lblInfo.Text = docInfoMsg;
                        panInfo.BackColor = Color.LightCyan;
                        panInfo.ForeColor = Color.Black;
                    }
                }
            }

            // A payer entered while the receiver is empty or 0 becomes both receiver and delivery
            // place: with payer 120 and no receiver, both become 120. The delivery place is
            // overwritten whatever it held before.
            if (drv["IDPlatnika"] != DBNull.Value)
                if (drv["IDOdbiorcy"] == DBNull.Value || Convert.ToInt32(drv["IDOdbiorcy"]) == 0)
                    if (tbIDPlatnika.TextAsInt() != 0)
                    {
                        drv["IDOdbiorcy"] = tbIDPlatnika.TextAsInt();
                        drv["IDMiejscaDost"] = tbIDPlatnika.TextAsInt();
                        tbIDOdbiorcy.DataBindings[0].ReadValue();
                        tbIDMiejscaDost.DataBindings[0].ReadValue();
                        SprawdzOdbiorce();
                        SprawdzMiejsceDostawy();
                    }
        }

        private void btnRenumberItems_Click(object sender, EventArgs e)
        {
            // This handler and the LP handler both renumber with mode 0; mode 1 and mode 2 belong
            // to the WKIndeks and Nazwa items.
            RenumberItems(0);
        }

        private void btnRenumberItems_LP_Click(object sender, EventArgs e)
        {
            RenumberItems(0);
        }

        private void btnRenumberItems_WKIndeks_Click(object sender, EventArgs e)
        {
            RenumberItems(1);
        }

        private void btnRenumberItems_Nazwa_Click(object sender, EventArgs e)
        {
            RenumberItems(2);
        }

        private void btnRenumberItems_MouseEnter(object sender, EventArgs e)
        {
            // Opens the renumber menu on hover, so the user does not need to click.
            btnRenumberItems.ShowDropDown();
        }

        private void tbIDOdbiorcy_Leave(object sender, EventArgs e)
        {
            if (isFormClosing) return;//zapobiegam wywolaniu funkcji przy zamykaniu formularza

            // The receiver id is committed before it is checked. If the delivery place is empty or
            // 0, it takes the receiver id and is then checked in turn.
            tbIDOdbiorcy.DataBindings[0].WriteValue();
            SprawdzOdbiorce();
            if (drv["IDOdbiorcy"] != DBNull.Value)
                if (drv["IDMiejscaDost"] == DBNull.Value || Convert.ToInt32(drv["IDMiejscaDost"]) == 0)
                    if (tbIDOdbiorcy.TextAsInt() != 0)
                    {
                        drv["IDMiejscaDost"] = tbIDOdbiorcy.TextAsInt();
                        tbIDMiejscaDost.DataBindings[0].ReadValue();
                        SprawdzMiejsceDostawy();
                    }
        }

    }
}
