/*
 * Handles the header lookups and the line editing of a sales document form. It checks recipient
 * and delivery-place codes against tblKlienci, fills their info labels and tooltips, and shows the
 * linked advance invoice, the order and the exchange rates for the chosen currency and date. It
 * also adds, edits, deletes and filters three grids: detail positions, additional-info rows and
 * contracts. Changing a document that was already mailed, printed or sent by EDI needs an extra
 * confirmation, and for detail positions it can write a row to toolTraceChanges. Bulk imports from
 * a corrected document, a receipt or a cloned invoice go through
 * P88Obrot_HelpersClass.TworzPozycjeFaktury row by row, report each row in a log window and then
 * reload the details.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using FastReport;

using gnCommonControls;


using sellaVex;

using FastReport.Utils;

using TorsaTec;
using lanroVio;




namespace ElteTec
{
    public partial class F_DokSprzedazySzcz : Form
    {
        /// <summary>
        /// Any value other than LockType.none makes the delete methods stop with an error message.
        /// In the add/edit methods it skips the printed-document question, and for info and
        /// contract rows it is passed to the editor as a boolean.
        /// </summary>
        private LockType docIsLocked;	// dokument jest blokowany do edycji/usuwania




        /// <summary>
        /// Replaced on each OpenKursyWalut call and bound as cbKurs's data source, with Opis shown
        /// and ID as the value.
        /// </summary>
        private DataTable dtKursyWalut;             // tabela z bazy danych
        private gnDateTimePicker dtpDataTabeli;
        private gnComboBoxCtrlEx cbKurs;
        private gnComboBoxCtrl cbWaluta;
        private gnTextBoxCtrl tbIDPlatnika;
        private gnDateTimePicker dtpDataWystawienia;
        private gnTextBoxCtrl tbZamDostawaNa;
        private gnTextBoxCtrl tbZamZDnia;
        private gnTextBoxCtrl tbNrZamowienia;
        private Panel panSzcz;
        private Label lblMiejsceDostawyInfo;
        private gnTextBoxCtrl tbIDMiejscaDost;
        private gnComboBoxCtrl cbTypKorekty;
        private ToolTip toolTip;
        private Label lblIDODbiorcyInfo;
        private gnTextBoxCtrl tbIDOdbiorcy;
        private gnTextBoxCtrl tbDataPopZal;
        private gnTextBoxCtrl tbNrFaZal;

        /// <summary>
        /// Checks the recipient code against the payer and fills lblIDODbiorcyInfo with the company
        /// name, and its tooltip with street, postcode and city. It returns true only when the last
        /// query finds a current row of kind F for that payer. Label and tooltip are cleared first,
        /// so a failed check leaves nothing stale on screen.
        /// </summary>
        private Boolean SprawdzOdbiorce()
        {
            lblIDODbiorcyInfo.Text = string.Empty;
            toolTip.SetToolTip(lblIDODbiorcyInfo, string.Empty);
            // Both codes are required; an empty recipient or payer fails at once, before any
            // query.
            if (tbIDOdbiorcy.TextLength == 0 || tbIDPlatnika.TextLength == 0)
                return false;
            int cnt = 0;
            bool cntIsNumber = false;
            Int32 odbiorca;
            // Int32.TryParse accepts surrounding spaces and leading zeros, so " 0042" is counted
            // as 42 and the box is rewritten to "42". The count itself is not used to accept or
            // reject the code.
            if (Int32.TryParse(tbIDOdbiorcy.Text, out odbiorca))
            {
                cnt = Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL(string.Format("SELECT COUNT(*) from tblKlienci WHERE IDOdbiorcy ={0} AND ISNULL(IDPLatnika, IDOdbiorcy) = {1} AND Aktualny=1", odbiorca, tbIDPlatnika.TextAsInt())));
                tbIDOdbiorcy.Text = odbiorca.ToString();
                cntIsNumber = true;
            }

            // cntIsNumber is true for every numeric entry, so this branch runs only for
            // non-integer text, where cnt is always 0. That text goes to F_WyborKlienta through
            // SetAkronimNazwa, with the list restricted to the payer through
            // TylkoODbiorcyPlatnika.
            if (cnt == 0 && cntIsNumber == false)
            {
                F_WyborKlienta frm = new F_WyborKlienta("F", true)
                {
                    Owner = CommonInfo.FindFormOpen<F_Main>()
                };
                frm.SetAkronimNazwa(tbIDOdbiorcy.Text);
                frm.TylkoODbiorcyPlatnika(tbIDPlatnika.TextAsInt());
                frm.WypelnijDaneKlientow();
                frm.Show();
                // The picker is shown modelessly, and this loop pumps messages until it hides, so
                // the method waits here as if for a dialog while the other open forms keep
                // processing events.
                while (frm.Visible)
                    Application.DoEvents();
                if (frm.GetKlientInfo.dataOK)
                {
                    tbIDOdbiorcy.Text = frm.GetKlientInfo.IDOdbiorcy.ToString();
                    // WriteValue pushes the chosen code into the bound data source at once, rather
                    // than waiting for the control to validate.
                    tbIDOdbiorcy.DataBindings[0].WriteValue();
                }
                else
                    return false;
            }

            // Reads the recipient's data as of the issue date through Fn_KlienciBiezDane and joins
            // tblKlienci for the invoicing contact. The payer condition is repeated here, so a
            // numeric code that belongs to another payer returns no rows and the method returns
            // false. A client with no IDPlatnika counts as its own payer: recipient 42 with a null
            // payer matches payer 42.
            DataTable dtOdbiorca = CommonInfo.OpenSQLDataTable(string.Format(
                "SELECT KL.Nazwa_Firmy, KL.Ulica, KL.Miasto, KL.Kod_Pocztowy, KL.SposobZaplaty, KL.DomyslnaWaluta, \r\nKLP.Fakt_EMAIL, KLP.Fakt_Osoba, KLP.Fakt_DoOdbiorcy\r\nFROM dbo.Fn_KlienciBiezDane({0}, '{1:yyyyMMdd}') KL \r\n\r\nINNER JOIN tblKlienci KLP ON KLP.IDOdbiorcy = KL.IDODbiorcy\r\nWHERE KL.Aktualny=1 AND KL.Rodzaj='F' AND ISNULL(KL.IDPlatnika, KL.IDODbiorcy)={2}", tbIDOdbiorcy.TextAsInt(), dtpDataWystawienia.Value, tbIDPlatnika.TextAsInt()));
            if (dtOdbiorca.Rows.Count > 0)
            {
                // Line breaks in the company name become spaces so the single-line label shows all
                // of it.
                lblIDODbiorcyInfo.Text = (dtOdbiorca.Rows[0]["Nazwa_Firmy"] as string ?? string.Empty).Replace(Environment.NewLine, " ");
                toolTip.SetToolTip(lblIDODbiorcyInfo, string.Format("{0}\n{1} {2}",
                        dtOdbiorca.Rows[0]["Ulica"] as string ?? string.Empty,
                        dtOdbiorca.Rows[0]["Kod_Pocztowy"] as string ?? string.Empty,
                        dtOdbiorca.Rows[0]["Miasto"] as string ?? string.Empty
                        ));

                // True makes this contact the main mail recipient; otherwise it becomes the copy
                // recipient. Only the matching pair of fields is overwritten, and the other pair
                // keeps whatever it held before.
                if ((bool)dtOdbiorca.Rows[0]["Fakt_DoOdbiorcy"])
                {
                    this.mailToAddress = dtOdbiorca.Rows[0]["Fakt_EMAIL"] as string ?? string.Empty;
                    this.mailToName = dtOdbiorca.Rows[0]["Fakt_Osoba"] as string ?? string.Empty;
                }
                else
                {
                    this.mailToDWAddress = dtOdbiorca.Rows[0]["Fakt_EMAIL"] as string ?? string.Empty;
                    this.mailToDWName = dtOdbiorca.Rows[0]["Fakt_Osoba"] as string ?? string.Empty;
                }
                return true;
            }
            return false;
        }

        /// <summary>
        /// Follows the same flow as SprawdzOdbiorce, but for the delivery place. Neither query nor
        /// the picker is restricted to a payer, no mail fields are set, and PokazujAkronimMD
        /// decides whether the label shows the acronym or the company name.
        /// </summary>
        private Boolean SprawdzMiejsceDostawy()
        {
            lblMiejsceDostawyInfo.Text = string.Empty;
            toolTip.SetToolTip(lblMiejsceDostawyInfo, string.Empty);
            if (tbIDMiejscaDost.TextLength == 0)
                return false;
            int cnt = 0;
            bool cntIsNumber = false;
            Int32 miejsceDost;
            if (Int32.TryParse(tbIDMiejscaDost.Text, out miejsceDost))
            {
                cnt = Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL(string.Format("SELECT COUNT(*) from tblKlienci WHERE IDOdbiorcy ={0} AND Aktualny=1", miejsceDost)));
                tbIDMiejscaDost.Text = miejsceDost.ToString();
                cntIsNumber = true;
            }

            // As with the recipient, only non-integer text opens the picker. A numeric code that
            // is unknown goes straight to the final query and makes the method return false.
            if (cnt == 0 && cntIsNumber == false)
            {
                F_WyborKlienta frm = new F_WyborKlienta(string.Empty, true);
                frm.Owner = CommonInfo.FindFormOpen<F_Main>();
                frm.SetAkronimNazwa(tbIDMiejscaDost.Text);
                frm.WypelnijDaneKlientow();
                frm.Show();
                while (frm.Visible)
                    Application.DoEvents();
                if (frm.GetKlientInfo.dataOK)
                {
                    tbIDMiejscaDost.Text = frm.GetKlientInfo.IDOdbiorcy.ToString();
                    tbIDMiejscaDost.DataBindings[0].WriteValue();
                }
                else
                    return false;
            }

            // The final query decides the result: a code, typed or picked, with no current row on
            // the issue date returns false, leaving the label empty.
            DataTable dtMDost = CommonInfo.OpenSQLDataTable(string.Format(
                "SELECT Akronim, Nazwa_Firmy, Ulica, Miasto, Kod_Pocztowy, SposobZaplaty, DomyslnaWaluta FROM dbo.Fn_KlienciBiezDane({0}, '{1:yyyyMMdd}') WHERE Aktualny=1", tbIDMiejscaDost.TextAsInt(), dtpDataWystawienia.Value));
            if (dtMDost.Rows.Count > 0)
            {
                if (PokazujAkronimMD == true)
                    lblMiejsceDostawyInfo.Text = dtMDost.Rows[0]["Akronim"] as string ?? string.Empty;
                else
                    lblMiejsceDostawyInfo.Text = (dtMDost.Rows[0]["Nazwa_Firmy"] as string ?? string.Empty).Replace(Environment.NewLine, " ");
                toolTip.SetToolTip(lblMiejsceDostawyInfo, string.Format("{0}\n{1} {2}",
                        dtMDost.Rows[0]["Ulica"] as string ?? string.Empty,
                        dtMDost.Rows[0]["Kod_Pocztowy"] as string ?? string.Empty,
                        dtMDost.Rows[0]["Miasto"] as string ?? string.Empty
                        ));

                return true;
            }
            return false;
        }

        /// <summary>
        /// Shows the number and issue date of the advance invoice referenced by ID_FaZal. Both
        /// boxes are cleared when the reference is null or no longer found in tblDokSprz.
        /// wyswietlaj is never set, so all three paths return false.
        /// </summary>
        private Boolean UstawFaZal()
        {
            Boolean wyswietlaj = false;

            if (drv["ID_FaZal"] == System.DBNull.Value)
            {
                tbNrFaZal.Text = string.Empty;
                tbDataPopZal.Text = string.Empty;
                return wyswietlaj;
            }

            DataTable dFaZal = CommonInfo.OpenSQLDataTable(string.Format(
                "SELECT NrDokum, DataWystawienia FROM tblDokSprz WHERE ID={0}", Convert.ToInt32(drv["ID_FaZal"])));
            if (dFaZal.Rows.Count > 0)
            {
                tbNrFaZal.Text = (string)dFaZal.Rows[0]["NrDokum"];
                // ToString("d") uses the current culture's short date pattern, so the text follows
                // the user's regional settings.
                tbDataPopZal.Text = ((DateTime)dFaZal.Rows[0]["DataWystawienia"]).ToString("d");
                return wyswietlaj;
            }
            tbNrFaZal.Text = string.Empty;
            tbDataPopZal.Text = string.Empty;

            return wyswietlaj;
        }

        /// <summary>
        /// Looks up the order by number and payer and shows its date and due date; the due date is
        /// computed in SQL as Data plus TerminRealizacji days, so an order from the 10th with 14
        /// days shows the 24th. It keeps the order's UID in guidZam4Clone. It returns true only
        /// when a row is found; otherwise the two boxes stay empty and guidZam4Clone keeps its
        /// earlier value.
        /// </summary>
        private Boolean SprawdzZamowienie()
        {
            Boolean wyswietlaj = false;
            tbZamDostawaNa.Text = string.Empty;
            tbZamZDnia.Text = string.Empty;
            DataTable dtZamowienie;
            // The boolean result of this OpenSQLDataTable overload must be true and the table
            // non-empty before any row is read.
            if (CommonInfo.OpenSQLDataTable(string.Format("SELECT UID, Data, DATEADD(d, TerminRealizacji, Data ) AS Termin FROM tblZamowienia WHERE Nr={0} AND IDOdbiorcy={1}", tbNrZamowienia.TextAsInt(), tbIDPlatnika.TextAsInt()), out dtZamowienie) && dtZamowienie.Rows.Count > 0)
            {
                tbZamZDnia.Text = ((DateTime)dtZamowienie.Rows[0]["Data"]).ToString("d");
                tbZamDostawaNa.Text = ((DateTime)dtZamowienie.Rows[0]["Termin"]).ToString("d");
                this.guidZam4Clone = (Guid)dtZamowienie.Rows[0]["UID"];
                wyswietlaj = true;
            }
            return wyswietlaj;
        }

        /// <summary>
        /// Loads the rates for drv's IDWaluty on the table date and rebinds cbKurs to them,
        /// replacing the previous list on every call.
        /// </summary>
        private void OpenKursyWalut()
        {
            dtKursyWalut = new DataTable();
            // When the picker holds no value, the query runs for 1800-01-01 instead.
            DateTime dataTab = new DateTime(1800, 1, 1);
            if (dtpDataTabeli.Value != null)
                dataTab = (DateTime)dtpDataTabeli.Value;
            string symbWal = string.Empty;
            // With no current row the currency symbol stays empty.
            if (drv != null)
                symbWal = (drv["IDWaluty"] as string) ?? String.Empty;

            // Single quotes in the symbol are doubled so the value stays inside the SQL literal.
            // Opis joins the table number, " K: " and the rate for display.
            this.dtKursyWalut = CommonInfo.OpenSQLDataTable(string.Format("select ID, Kurs, NrTabeli, Dzien, NrTabeli, (NrTabeli+' K: '+CONVERT(VARCHAR(8), Kurs, 2)) AS Opis from tslKursyWalut WHERE IDWaluty='{0}' AND Dzien='{1:yyyyMMdd}'", symbWal.Replace("'", "''"), dataTab));

            // DisplayMember and ValueMember are set before DataSource so the combo binds with the
            // right columns from the start.
            cbKurs.DisplayMember = "Opis";
            cbKurs.ValueMember = "ID";
            cbKurs.DataSource = dtKursyWalut;
        }

        /// <summary>
        /// Opens the rate editor for the current currency text. On OK it adopts the editor's table
        /// date and currency, reloads the rate list and then selects the new rate by writing its ID
        /// into ID_KursyWalut. The list must be reloaded before the ID is written, or the combo has
        /// no item for it. ResetCurrentItem then refreshes the bound controls.
        /// </summary>
        private void AddKurs()
        {
            using (F_Waluty_Kursy frmWKurs = new F_Waluty_Kursy(cbWaluta.Text))
            {
                if (frmWKurs.ShowDialog() == DialogResult.OK)
                {
                    dtpDataTabeli.Value = frmWKurs.CurrDataTabeli;
                    cbWaluta.SelectedValue = frmWKurs.CurrSymbWal;
                    // Pushes the currency into the data source now, because OpenKursyWalut reads
                    // IDWaluty from drv rather than from the combo.
                    cbWaluta.DataBindings[0].WriteValue();
                    OpenKursyWalut();
                    drv["ID_KursyWalut"] = frmWKurs.CurrID;
                    bs.ResetCurrentItem();
                }
            }
        }

        /// <summary>
        /// After a client is added successfully, stores the new code as payer ("P"), delivery place
        /// ("M") or recipient ("O"). Any other letter changes no field, though the bound controls
        /// are still refreshed.
        /// </summary>
        private void AddKlient(string typKlienta)
        {
            using (F_Klienci_Add frmClient = new F_Klienci_Add(-1))
            {
                if (frmClient.ShowDialog() == DialogResult.OK)
                {
                    switch (typKlienta)
                    {
                        case "P": drv["IDPlatnika"] = frmClient.CurrIDOdbiorcy;
                            break;
                        case "M": drv["IDMiejscaDost"] = frmClient.CurrIDOdbiorcy;
                            break;
                        case "O": drv["IDOdbiorcy"] = frmClient.CurrIDOdbiorcy;
                            break;
                    }
                    bs.ResetCurrentItem();
                }
            }
        }

        /// <summary>
        /// dodanie/edycja pozycji sprzedazy
        /// </summary>
        private void AddEdit(bool addNew)
        {
            // Nothing happens while the detail panel is disabled.
            if (!this.panSzcz.Enabled)
                return;

            // A new position keeps id_elem at -1; editing needs a current detail row and takes its
            // ID, and without one the method returns.
            int id_elem = -1;
            DataRowView drvD = (DataRowView)bsDetail.Current;
            if (addNew == false)
            {
                if (drvD == null)
                    return;
                id_elem = (int)drvD["ID"];
            }
            //sprawdzenie czy drukowano lub wysylano dok jak tak to znadc na siatce zapisu !!!

            bool zapiszZD = false;
            // A document that was mailed, printed or sent by EDI asks for confirmation only when
            // it is not locked. A locked one goes straight to the editor with no question and no
            // trace row.
            if ((bool)drv["WysMail"] || (bool)drv["Druk"] || (bool)drv["EDI"])
            {
                if (this.docIsLocked == LockType.none)
                {
                    if (!sellaVex.MsgBox.YesNo("Dokument już wysłano mailem lub drukowano, czy mimo wszystko chcesz poprawiać/dodawać pozycję?", "Uwaga"))
                        return;
                    zapiszZD = true;
                }
            }

            // The editor receives this form, the document id and the position id, which is -1 for
            // a new position.
            using (F_DokSprzedazySzcz_Add frm = new F_DokSprzedazySzcz_Add(this, id, id_elem))
            {
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    // The trace row is written only after the editor returns OK, so a cancelled
                    // edit leaves no record. The message text has its quotes doubled before it
                    // goes into the SQL literal.
                    if (zapiszZD == true)
                        _ = CommonInfo.ExecuteNonQuerySQL(
                            string.Format("INSERT INTO toolTraceChanges (NazwaMod, NazwaTabeli, Login, DataOperacji, Przyczyna, Komunikat, Host) " +
                                  "VALUES ('{0}', 'tblDokSprz', '{1}', GETDATE(), 'dodanie/edycja pozycji faktury po wydruku', '{2}', HOST_NAME())",
                                  CommonInfo.ModuleName, CommonInfo.LoginName, string.Format("Dokument ID={0} nr: {1} z dnia {2:dd-MM-yyyy}", drv["ID"], drv["NrDokum"], drv["DataWystawienia"]).Replace("'", "''")));

                    // Details are reloaded using the editor's CurrID, then the document list is
                    // refreshed.
                    LoadDetailData(id, frm.CurrID);
                    this.ReloadListaDok();
                }
            }
        }

        /// <summary>
        /// Deletes the current detail row and saves immediately. A locked document is refused
        /// outright. For a mailed, printed or EDI-sent document, the trace row is written as soon
        /// as the first question is confirmed. That happens before the second confirmation, even if
        /// no row is current or the user then declines.
        /// </summary>
        private void DeleteIt()
        {
            if (this.docIsLocked != LockType.none)
            {
                MsgBox.Show("Dokument jest zablokowany do edycji/usuwania", "Uwaga", MessageBoxButtons.YesNo, MessageBoxIcon.Error);
                return;
            }

            if ((bool)drv["WysMail"] || (bool)drv["Druk"] || (bool)drv["EDI"])
                if (!sellaVex.MsgBox.YesNo("Dokument już wysłano mailem lub drukowano, czy mimo wszystko chcesz usunąć pozycję?", "Uwaga"))
                    return;
                else
                    _ = CommonInfo.ExecuteNonQuerySQL(
                        string.Format("INSERT INTO toolTraceChanges (NazwaMod, NazwaTabeli, Login, DataOperacji, Przyczyna, Komunikat, Host) " +
                                  "VALUES ('{0}', 'tblDokSprz', '{1}', GETDATE(), 'usunięcie pozycji z faktury po wydruku', '{2}', HOST_NAME())",
                                  CommonInfo.ModuleName, CommonInfo.LoginName, string.Format("Dokument ID={0} nr: {1} z dnia {2:dd-MM-yyyy}", drv["ID"], drv["NrDokum"], drv["DataWystawienia"]).Replace("'", "''")));

            if (bsDetail.Current != null)
            {
                if (sellaVex.MsgBox.YesNo("Czy na pewno chcesz usunąć tą pozycję?", "Uwaga") == true)
                {
                    // RemoveCurrent drops the row from the bound list, and SaveData runs right
                    // away so the deletion reaches the database without a separate save.
                    bsDetail.RemoveCurrent();
                    SaveData();
                }
            }
        }

        /// <summary>
        /// Builds a filter over Indeks and Nazwa with Indeks preselected and opens it 20 px from
        /// this form's corner. The result is assigned to bsDetail.Filter whichever button closes
        /// the dialog.
        /// </summary>
        private void FilterIt()
        {
            F_FilterBuilderForm frmFilter = new F_FilterBuilderForm(
                FilterDefinition.Builder()
                    .AddString("Indeks", "Indeks")
                    .AddString("Nazwa", "Nazwa")
            );
            frmFilter.DefaultField = "Indeks";
            frmFilter.Location = new Point(this.Location.X + 20, this.Location.Y + 20);
            frmFilter.ShowDialog();
            bsDetail.Filter = frmFilter.GetFiter();
        }

        #region "Dodatkowe Informacje"
        /// <summary>
        /// dodanie/edycja Informacji dodatkowych
        /// </summary>
        private void AddEditDodInfo(bool addNew)
        {
            // Uses the same guards as AddEdit, but for additional-info rows and without a trace
            // row. The lock state goes to the editor, and the last argument false distinguishes
            // this from the contract variant, which passes true.
            if (!this.panSzcz.Enabled)
                return;

            int id_elem = -1;
            DataRowView drvD = (DataRowView)bsDodInfo.Current;
            if (addNew == false)
            {
                if (drvD == null)
                    return;
                id_elem = (int)drvD["ID"];
            }

            //sprawdzenie czy drukowano lub wysylano dok jak tak to znadc na siatce zapisu !!!
            if ((bool)drv["WysMail"] || (bool)drv["Druk"] || (bool)drv["EDI"])
                if (this.docIsLocked == LockType.none && !sellaVex.MsgBox.YesNo("Dokument już wysłano mailem lub drukowano, czy mimo wszystko chcesz poprawiać/dodawać pozycję?", "Uwaga"))
                    return;

            using (F_DokSprzedazyDodInfo_Add frm = new F_DokSprzedazyDodInfo_Add(id, id_elem, this.docIsLocked != LockType.none, false))
                if (frm.ShowDialog() == DialogResult.OK)
                    LoadDodInfoData(id, frm.CurrID);
        }

        /// <summary>
        /// Works like DeleteIt for info rows, except that confirming the printed-document question
        /// writes no trace row.
        /// </summary>
        private void DeleteItDodInfo()
        {
            if (this.docIsLocked != LockType.none)
            {
                MsgBox.Show("Dokument jest zablokowany do edycji/usuwania", "Uwaga", MessageBoxButtons.YesNo, MessageBoxIcon.Error);
                return;
            }

            if ((bool)drv["WysMail"] || (bool)drv["Druk"] || (bool)drv["EDI"])
                if (!sellaVex.MsgBox.YesNo("Dokument już wysłano mailem lub drukowano, czy mimo wszystko chcesz usunąć pozycję?", "Uwaga"))
                    return;

            if (bsDodInfo.Current != null)
            {
                if (sellaVex.MsgBox.YesNo("Czy na pewno chcesz usunąć tą pozycję?", "Uwaga") == true)
                {
                    bsDodInfo.RemoveCurrent();
                    SaveDataDodInfo();
                }
            }
        }

        /// <summary>
        /// Offers NrWiersza and Klucz as filter fields, with Klucz preselected; the result always
        /// replaces bsDodInfo.Filter.
        /// </summary>
        private void FilterItDodInfo()
        {
            F_FilterBuilderForm frmFilter = new F_FilterBuilderForm(
                FilterDefinition.Builder()
                    .AddString("NrWiersza", "Nr wiersza")
                    .AddString("Klucz", "Klucz")
            );
            frmFilter.DefaultField = "Klucz";
            frmFilter.Location = new Point(this.Location.X + 20, this.Location.Y + 20);
            frmFilter.ShowDialog();
            bsDodInfo.Filter = frmFilter.GetFiter();
        }
        #endregion

        #region "Umowy"
        /// <summary>
        /// Adds or edits a contract through the same editor as the info rows, with its last
        /// argument true. A new contract is refused once dtUmowy holds 100 rows: at 99 one more is
        /// accepted, and the next add is refused. Editing an existing contract is still allowed at
        /// 100.
        /// </summary>
        private void AddEditUmowa(bool addNew)
        {
            if (!this.panSzcz.Enabled)
                return;

            if (addNew && this.dtUmowy.Rows.Count >= 100)
            {
                MsgBox.Show("Schemat FA(3) pozwala na maksymalnie 100 umów.", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            int id_elem = -1;
            // The as-cast gives null for a missing row, which the edit path treats as nothing to
            // edit.
            DataRowView drvU = bsUmowy.Current as DataRowView;
            if (addNew == false)
            {
                if (drvU == null)
                    return;
                id_elem = (int)drvU["ID"];
            }

            //sprawdzenie czy drukowano lub wysylano dok jak tak to znadc na siatce zapisu !!!
            if ((bool)drv["WysMail"] || (bool)drv["Druk"] || (bool)drv["EDI"])
                if (this.docIsLocked == LockType.none && !sellaVex.MsgBox.YesNo("Dokument już wysłano mailem lub drukowano, czy mimo wszystko chcesz poprawiać/dodawać umowę?", "Uwaga"))
                    return;

            using (F_DokSprzedazyDodInfo_Add frm = new F_DokSprzedazyDodInfo_Add(id, id_elem, this.docIsLocked != LockType.none, true))
                if (frm.ShowDialog() == DialogResult.OK)
                    LoadUmowyData(id, frm.CurrID);
        }

        /// <summary>
        /// Deletes a contract under the same lock and printed-document checks as the other delete
        /// methods, and writes no trace row.
        /// </summary>
        private void DeleteItUmowa()
        {
            if (this.docIsLocked != LockType.none)
            {
                MsgBox.Show("Dokument jest zablokowany do edycji/usuwania", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            if ((bool)drv["WysMail"] || (bool)drv["Druk"] || (bool)drv["EDI"])
                if (!sellaVex.MsgBox.YesNo("Dokument już wysłano mailem lub drukowano, czy mimo wszystko chcesz usunąć umowę?", "Uwaga"))
                    return;

            // The current-row test comes first in the condition, so with no current contract the
            // final question is never asked.
            if (bsUmowy.Current is DataRowView && sellaVex.MsgBox.YesNo("Czy na pewno chcesz usunąć tę umowę?", "Uwaga"))
            {
                bsUmowy.RemoveCurrent();
                SaveDataUmowy();
            }
        }

        /// <summary>
        /// Offers a date field DataUmowy and a text field NrUmowy, preselecting the number; the
        /// result replaces bsUmowy.Filter.
        /// </summary>
        private void FilterItUmowy()
        {
            F_FilterBuilderForm frmFilter = new F_FilterBuilderForm(
                FilterDefinition.Builder()
                    .AddDate("DataUmowy", "Data umowy")
                    .AddString("NrUmowy", "Numer umowy")
            )
            {
                DefaultField = "NrUmowy",
                Location = new Point(this.Location.X + 20, this.Location.Y + 20)
            };
            frmFilter.ShowDialog();
            bsUmowy.Filter = frmFilter.GetFiter();
        }
#endregion

        /// <summary>
        /// dodanie pozycji uwzgledniajacych komlenza korekty
        /// </summary>
        private void DodajPozycjeKorekty()
        {
            // Source of the positions for this correction: for type "P" the corrected document is
            // looked up by number and dates within nrMag to get its UID, while any other type uses
            // the stored ID_DokSprzKor.
            int ID_DokSprzKor = -1;
            Guid docSprzKor = Guid.Empty;

            string TypKorekty = cbTypKorekty.SelectedValue as string ?? string.Empty;
            // The number is matched against Prefix + NrDokumentu + Suffix built in SQL, with nulls
            // treated as empty: prefix "FV/", number 12 and no suffix match "FV/12".
            if (TypKorekty == "P")
            {
                object vu = CommonInfo.ReturnSingleValueFromSQL(string.Format("SELECT UID FROM tblDokSprzedazy WHERE NrMag={0} AND (ISNULL(Prefix,'')+CAST(NrDokumentu AS VARCHAR)+ISNULL(Suffix,'')) = '{1}' AND DataWystawienia='{2}' AND DataSprzedazy='{3}'",
                    this.nrMag, Convert.ToString(drv["NrDokumKor"]).Replace("'", "''"), ((DateTime)drv["DataWystawieniaKor"]).ToString("yyyyMMdd"), ((DateTime)drv["DataDostawyKor"]).ToString("yyyyMMdd")));
                // If no row or a non-Guid value comes back, docSprzKor stays Guid.Empty and
                // ID_DokSprzKor stays -1.
                if (vu is Guid)
                    docSprzKor = (Guid)vu;
            }
            else
                ID_DokSprzKor = Convert.ToInt32(drv["ID_DokSprzKor"]);

            using (F_DokSprzedazy_PozycjeKorekty frm = new F_DokSprzedazy_PozycjeKorekty(id, ID_DokSprzKor, this._indObceNaFa, docSprzKor))
            {
                // The picker is enlarged to at least this form's height minus 40 px and width
                // minus 80 px, and is never shrunk if it is already larger.
                if (frm.Height < this.Height - 40)
                    frm.Height = this.Height - 40;

                if (frm.Width < this.Width - 80)
                    frm.Width = this.Width - 80;

                if (frm.ShowDialog() == DialogResult.OK)
                {
                    DataTable dt = frm.ListaPozycjiDoKorekty;

                    F_LogWindow logW = new F_LogWindow();
                    logW.SetTitle("Dodawanie pozycji do korekty");
                    logW.ProgressBarMaxValue(dt.Rows.Count);
                    logW.Show();
                    string error = string.Empty;
                    int i_error = 0;
                    //ta wersja pobierania danych na fakture pozwala na przypisanie jej do wielu faktur korygowanych
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        logW.AddLogPos(i, "Dodaję indeks " + (string)dt.Rows[i]["Indeks"]);
                        // Each chosen row becomes a new position. Quantity, price, discount and
                        // VAT are passed twice, filling both value sets, whereas the receipt and
                        // clone imports pass zeros and an empty VAT for the second set. A
                        // non-empty return is that row's error text.
                        error = P88Obrot_HelpersClass.TworzPozycjeFaktury(this.nrMag,
                                    this.tbIDPlatnika.TextAsInt(), (DateTime)this.dtpDataWystawienia.Value, this.cbWaluta.Text,
                                    this.zawszeOdBrutto,
                                    this.id, 0, (Int16)dt.Rows[i]["WK"],
                                    (string)dt.Rows[i]["Indeks"], dt.Rows[i]["IndeksKlienta"] as string ?? String.Empty, (dt.Rows[i]["Opis"] == DBNull.Value) ? string.Empty : (string)dt.Rows[i]["Opis"],
                                    (decimal)dt.Rows[i]["Ilosc"], (decimal)dt.Rows[i]["Cena"], (decimal)dt.Rows[i]["Upust"], (string)dt.Rows[i]["VAT"],
                                    (decimal)dt.Rows[i]["Ilosc"], (decimal)dt.Rows[i]["Cena"], (decimal)dt.Rows[i]["Upust"], (string)dt.Rows[i]["VAT"],
                                    -1, -1, "");
                        // Errors are counted but do not stop the loop, so the remaining rows are
                        // still added.
                        if (error == string.Empty)
                            logW.PosStateOK();
                        else
                        {
                            logW.PosStateError(error);
                            i_error++;
                        }
                        logW.ProgressBarStep();
                    }
                    // With any error the log stays open through PosEndProcess for the user to
                    // read; otherwise it closes itself. The details are reloaded in both cases.
                    if (i_error > 0)
                        logW.PosEndProcess();
                    else
                        logW.Close();
                    LoadDetailData(id, -1);
                }
            }
        }

        /// <summary>
        /// Imports positions from the document linked in ID_DokSprzKor into this invoice and
        /// returns silently when there is no link. The loop mirrors DodajPozycjeKorekty but fills
        /// only the first value set.
        /// </summary>
        private void DodajPozycjeParagonu()
        {
            if (drv["ID_DokSprzKor"] == DBNull.Value)
                return;
            int ID_DokSprzKor = Convert.ToInt32(drv["ID_DokSprzKor"]);


            using (F_DokSprzedazy_PozycjeParagonu frm = new F_DokSprzedazy_PozycjeParagonu(id, ID_DokSprzKor, this._indObceNaFa))
            {
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    DataTable dt = frm.ListaPozycji;

                    // A zero-row selection still opens the log window, then closes it at once and
                    // reloads the details.
                    F_LogWindow logW = new F_LogWindow();
                    logW.SetTitle("Dodawanie pozycji paragonu do faktury");
                    logW.ProgressBarMaxValue(dt.Rows.Count);
                    logW.Show();
                    string error = string.Empty;
                    int i_error = 0;
                    //ta wersja pobierania danych na fakture pozwala na przypisanie jej do wielu faktur korygowanych
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        logW.AddLogPos(i, "Dodaję indeks " + (string)dt.Rows[i]["Indeks"]);
                        error = P88Obrot_HelpersClass.TworzPozycjeFaktury(this.nrMag,
                                    this.tbIDPlatnika.TextAsInt(), (DateTime)this.dtpDataWystawienia.Value, this.cbWaluta.Text,
                                    this.zawszeOdBrutto,
                                    this.id, 0, (Int16)dt.Rows[i]["WK"],
                                    (string)dt.Rows[i]["Indeks"], dt.Rows[i]["IndeksKlienta"] as string ?? String.Empty, (dt.Rows[i]["Opis"] == DBNull.Value) ? string.Empty : (string)dt.Rows[i]["Opis"],
                                    (decimal)dt.Rows[i]["Ilosc"], (decimal)dt.Rows[i]["Cena"], (decimal)dt.Rows[i]["Upust"], (string)dt.Rows[i]["VAT"],
                                    decimal.Zero, decimal.Zero, decimal.Zero, string.Empty,
                                    -1, -1, "");
                        if (error == string.Empty)
                            logW.PosStateOK();
                        else
                        {
                            logW.PosStateError(error);
                            i_error++;
                        }
                        logW.ProgressBarStep();
                    }
                    if (i_error > 0)
                        logW.PosEndProcess();
                    else
                        logW.Close();
                    LoadDetailData(id, -1);
                }
            }
        }

        /// <summary>
        /// dodajemy tylko pozycje od faktury nadzędnej
        /// </summary>
        private void KlonujPozycjeFaktury()
        {
            // Copies every position of invoice id4Clone into this one without a selection dialog,
            // logging each row in the same way as the other imports.
            DataTable dt = CommonInfo.OpenSQLDataTable(string.Format(
                "SELECT WK, Indeks, IndeksKlienta, Opis, Ilosc, Cena, Upust, VAT FROM tblDokSprzSzcz WHERE ID_DokSprz={0}", this.id4Clone));

            F_LogWindow logW = new F_LogWindow();
            logW.SetTitle("Klonowanie pozycji faktury");
            logW.ProgressBarMaxValue(dt.Rows.Count);
            logW.Show();
            string error = string.Empty;
            int i_error = 0;
            //ta wersja pobierania danych na fakture pozwala na przypisanie jej do wielu faktur korygowanych
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                logW.AddLogPos(i, "Dodaję indeks " + (string)dt.Rows[i]["Indeks"]);
                error = P88Obrot_HelpersClass.TworzPozycjeFaktury(this.nrMag,
                            this.tbIDPlatnika.TextAsInt(), (DateTime)this.dtpDataWystawienia.Value, this.cbWaluta.Text,
                            this.zawszeOdBrutto,
                            this.id, 0, (Int16)dt.Rows[i]["WK"],
                            (string)dt.Rows[i]["Indeks"], dt.Rows[i]["IndeksKlienta"] as string ?? String.Empty, (dt.Rows[i]["Opis"] == DBNull.Value) ? string.Empty : (string)dt.Rows[i]["Opis"],
                            (decimal)dt.Rows[i]["Ilosc"], (decimal)dt.Rows[i]["Cena"], (decimal)dt.Rows[i]["Upust"], (string)dt.Rows[i]["VAT"],
                            decimal.Zero, decimal.Zero, decimal.Zero, string.Empty,
                            -1, -1, "");
                if (error == string.Empty)
                    logW.PosStateOK();
                else
                {
                    logW.PosStateError(error);
                    i_error++;
                }
                logW.ProgressBarStep();
            }
            if (i_error > 0)
                logW.PosEndProcess();
            else
                logW.Close();
            // The reset comes after the loop and before the reload, whether or not any row failed.
            this.id4Clone = -1;
            LoadDetailData(id, -1);
        }
    }
}
