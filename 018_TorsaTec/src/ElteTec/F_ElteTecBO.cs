/*
 * Builds an opening-balance warehouse document for the current warehouse from stock balances
 * summed out of the existing transaction tables up to a chosen date. The constructor loads the
 * reporting-period bounds that limit that date. Load fetches the document codes and Shown binds
 * them to the combo, where picking a code can prefill the client. SaveIt validates every field,
 * queries the positive per-delivery balances, creates a numbered header, then adds one detail line
 * per result row while advancing the progress bar, and closes the form after any confirmed run.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using gnCommonControls;
using lanroVio;

using TorsaTec;
using ProgInfo;

namespace ElteTec
{
    public partial class F_ElteTecBO : Form
    {
        /// <summary>
        /// Both default to today and stay so when no period row matches the current context symbol;
        /// the constructor may still assign them because they are readonly fields.
        /// </summary>
        readonly DateTime DataOd = DateTime.Now.Date, DataDo = DateTime.Now.Date;

        /// <summary>
        /// Filled in Load and bound to the combo in Shown, so the combo gets its rows only once the
        /// form is first displayed.
        /// </summary>
        private DataTable tslKodyDok = new DataTable();



        public F_ElteTecBO()
        {
            InitializeComponent();

            //pobranie okresów sprawozdawczych
            DataTable OkresSprawozdawczy = lanroVio.CommonInfo.OpenSQLDataTable(String.Format("select DataOd, DataDo from tblOkresySpraw where Symbol='{0}'", lanroVio.CommonInfo.CurrentStringContext?.Replace("'", "''")), false);
            // Only the first matching period row is read; with none, the Save button is disabled
            // and the allowed range stays today to today.
            if (OkresSprawozdawczy.Rows.Count > 0)
            {
                DataOd = (DateTime)OkresSprawozdawczy.Rows[0]["DataOd"];
                DataDo = (DateTime)OkresSprawozdawczy.Rows[0]["DataDo"];
            }
            else btnSave.Enabled = false;
        }

        /// <summary>
        /// Opens a lookup over firm-type clients whose IDPlatnika is null or equal to their own
        /// IDOdbiorcy. The filter label, filter type and field name arrays are parallel and must
        /// keep the same length and order.
        /// </summary>
        private void WyszukajKlienta()
        {
            using (F_SearchForm SearchForm = new F_SearchForm())
            {
                SearchForm.KeyField = "IDOdbiorcy";
                SearchForm.KeyFieldVisble = true;
                SearchForm.Fields4Filter = new string[] { "ID Klienta", "NIP (bez kresek)", "Akronim", "Nazwa", "Ulica", "Miasto" };
                SearchForm.Fields4FilterType = new string[] { "N", "S", "S", "S", "S", "S" };
                SearchForm.FieldsNames = new string[] { "IDOdbiorcy", "NIP_BEZ", "Akronim", "Nazwa_Firmy", "Ulica", "Miasto" };
                SearchForm.KeyFieldColDescr = new string[] { "Akronim", "Nazwa" };
                SearchForm.DefaultField = "Nazwa";
                SearchForm.SearchQuery = "SELECT <DisplayFields> FROM tblKlienci WHERE Rodzaj='F' AND ISNULL(IDPlatnika,IDOdbiorcy)=IDOdbiorcy AND <SearchFields> ";
                SearchForm.ConnectionString = lanroVio.CommonInfo.ConnectionString;
                if (SearchForm.ShowDialog() == System.Windows.Forms.DialogResult.OK) //jezeli wybral
                {
                    // The key is rewritten as a plain integer string. The label shows Akronim when
                    // its trimmed length exceeds 1, else Nazwa_Firmy; e.g. Akronim "X" shows the
                    // company name. Focus returns to tbKlient so its validation runs on leaving.
                    tbKlient.Text = Convert.ToInt32(SearchForm.KeyValue).ToString();
                    lblKlientNazwa.Text = (((SearchForm.CurrentRow()["Akronim"] as string)??string.Empty).Trim().Length > 1) ? (SearchForm.CurrentRow()["Akronim"] as string)??string.Empty : (SearchForm.CurrentRow()["Nazwa_Firmy"] as string)??string.Empty;
                    tbKlient.Focus();
                }
            }
        }
        /// <summary>
        /// Uses the same Akronim-or-name rule in SQL, limited to current clients (Aktualny=1), and
        /// writes the result to the label; a missing client or null result clears it and returns
        /// false.
        /// </summary>
        private bool SprawdzIDKlienta(int ID)
        {
            lblKlientNazwa.Text = CommonInfo.ReturnSingleValueFromSQL(String.Format("SELECT CASE WHEN LEN(RTRIM(ISNULL(Akronim,'')))<=1 THEN Nazwa_Firmy ELSE AKronim END FROM tblKlienci WHERE IDOdbiorcy={0} AND Aktualny=1", ID)) as string ?? string.Empty;
            return (lblKlientNazwa.Text!=string.Empty);
        }

        private void SaveIt()
        {
            // ValidateChildren raises each control's Validating, so the client, code and date
            // checks below must all pass before the confirmation prompt.
            if (this.ValidateChildren() == false)
                MessageBox.Show("Ustaw prawidłowo parametry", "Uwaga");
            else if (MessageBox.Show("Procedura spowoduje wygenerowanie stanu w bieżącym magazynie na podstawie aktualnych stanów w tym samym magazynie w RENRONEX-Obrót ver. Delphi, kontynuować?", "Uwaga", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // Set to Cancel first so a run that finds no balances leaves the dialog result as
                // Cancel.
                DialogResult = DialogResult.Cancel;

                DataTable MagResults = new DataTable();
                btnSave.Enabled = false;

                // DoEvents lets the progress form paint before the blocking query; the finally
                // block closes it even when the query throws.
                F_ProgressForm ProgressForm = new();
                ProgressForm.InfoMsg = "Generowanie stanów";
                ProgressForm.StepMsg = "..";
                ProgressForm.Show();
                System.Windows.Forms.Application.DoEvents();
                try
                {
                    // Each line's IloscBrutto*WskaznikZmiany counts positive when its document
                    // code has Rodzaj 1 and negative otherwise, including unmatched codes, over
                    // current-warehouse documents dated on or before the chosen date, skipping
                    // cards of TypKartoteki 2. Example: 10 received under a Rodzaj 1 code and 4
                    // issued under another gives 6. HAVING keeps only totals above zero; rows come
                    // ordered by delivery date, then Aktualizacja.
                    MagResults = lanroVio.CommonInfo.OpenSQLDataTable(string.Format("select DTS.WK, DTS.Indeks, KO.VAT, ISNULL(SB.CenaZakupu,0) AS CenaZakupu, SUM(Case WHEN KD.Rodzaj = 1 THEN 1 ELSE -1 END *DTS.IloscBrutto*DTS.WskaznikZmiany) AS Stan, SB.NrPartii, SB.DataWaznosci, SB.NrZezwSanepidu, SB.IDKrajuPochTowaru, SB.Data_wystawienia, SB.Aktualizacja, ISNULL(DTSD.NrZlecenia,'') AS NrZlecenia from tblDokTrans DT\r\nLEFT JOIN tblDokTransSzcz DTS ON DTS.UID_MainTab = DT.UID\r\nLEFT JOIN tblKartStanB SB ON SB.UID_MainTab = DTS.WybranaDostawaUID\r\nLEFT JOIN tblDokTransSzcz DTSD ON DTSD.UID=DTS.WybranaDostawaUID\r\nLEFT JOIN tslKartMag KM ON KM.WK = DTS.WK\r\nLEFT JOIN tslKodyDok KD ON KD.Nr_Mag = DT.Nr_Mag AND KD.KodDok = DT.KodDok\r\nLEFT JOIN tblKartOp KO ON KO.WK=DTS.WK AND KO.Indeks=DTS.Indeks\r\nWHERE DT.Nr_Mag={0} AND KM.TypKartoteki<>2 AND DT.Data_Wystawienia<='{1:yyyyMMdd}'\r\nGROUP BY DTS.WK, DTS.Indeks, KO.VAT, SB.CenaZakupu, SB.NrPartii, SB.DataWaznosci, SB.NrZezwSanepidu, SB.IDKrajuPochTowaru, SB.Data_wystawienia, SB.Aktualizacja, ISNULL(DTSD.NrZlecenia,'')\r\nHAVING SUM(Case WHEN KD.Rodzaj = 1 THEN 1 ELSE -1 END *DTS.IloscBrutto*DTS.WskaznikZmiany)>0\r\nORDER BY SB.Data_wystawienia, SB.Aktualizacja", Convert.ToInt16(CommonInfo.CurrentIDContext), (DateTime)dtpDataDok.Value));
                }
                finally
                {
                    ProgressForm.Close();
                }

                if (MagResults.Rows.Count < 1)
                    MessageBox.Show("W bieżącym magazynie nie znaleziono żadnych stanów do wygenerowania");
                else
                {
                    // The selected code's Symbol feeds the numbering; an empty or null warehouse
                    // mask falls back to the fixed pattern.
                    string kodFormatNumeracji = ((System.Data.DataRowView)cbKodDok.SelectedItem)["Symbol"] as string ?? string.Empty;
                    string newMaska = lanroVio.CommonInfo.ReturnSingleValueFromSQL(String.Format("SELECT MaskaDokMag FROM tslMagazyn WHERE Nr_Mag={0}", Convert.ToInt16(CommonInfo.CurrentIDContext))) as string ?? string.Empty;
                    if (newMaska.Equals(string.Empty)) newMaska = "<N3>/<MC>/<R2>";
                    string DokNumer = P88Obrot_HelpersClass.GenerateNewDokMagNumber(newMaska, CommonInfo.CurrentStringContext, Convert.ToInt16(CommonInfo.CurrentIDContext), Convert.ToInt16(cbKodDok.SelectedValue), kodFormatNumeracji, (DateTime)dtpDataDok.Value);

                    // The client ID from tbKlient is passed in two positions; a return value of -1
                    // is treated as no header.
                    int newDokMag = P88Obrot_HelpersClass.TworzNaglowekDokMag(Convert.ToInt16(CommonInfo.CurrentIDContext), Convert.ToInt16(cbKodDok.SelectedValue), CommonInfo.CurrentStringContext,
                        DokNumer, (DateTime)dtpDataDok.Value, tbKlient.TextAsInt(), tbKlient.TextAsInt(),
                        -1, string.Empty, null, string.Empty, null, string.Empty, -1, -1, -1, -1, string.Empty, -1, "BO z RENRONEX-Obrót ve. DELPHI");
                    // Only a header ID other than -1 leads to detail lines.
                    if (newDokMag != -1)
                    {
                        pbProgress.Maximum = MagResults.Rows.Count;
                        pbProgress.Visible = true;
                        for (int Row = 0; Row < MagResults.Rows.Count; Row++)
                        {
                            // Each result row becomes one line, with Stan passed in both quantity
                            // positions and CenaZakupu in both price positions; a DBNull expiry
                            // date becomes null, and the out value is not used.
                            P88Obrot_HelpersClass.DodajPozycjeSzczegolowDokumentu(newDokMag, null, Convert.ToInt16(MagResults.Rows[Row]["WK"]), MagResults.Rows[Row]["Indeks"] as string ?? string.Empty,
                                                                            Convert.ToDecimal(MagResults.Rows[Row]["Stan"]), string.Empty,
                                                                            Convert.ToDecimal(MagResults.Rows[Row]["Stan"]), Convert.ToDecimal(MagResults.Rows[Row]["CenaZakupu"]), Convert.ToDecimal(MagResults.Rows[Row]["CenaZakupu"]),
                                                                            decimal.Zero, MagResults.Rows[Row]["VAT"] as string??string.Empty, string.Empty, MagResults.Rows[Row]["DataWaznosci"]==System.DBNull.Value ? null : (DateTime)MagResults.Rows[Row]["DataWaznosci"],
                                                                            MagResults.Rows[Row]["NrZezwSanepidu"] as string ?? string.Empty, MagResults.Rows[Row]["IDKRajuPochTowaru"] as string ?? string.Empty, MagResults.Rows[Row]["NrPartii"] as string ?? string.Empty, MagResults.Rows[Row]["NrZlecenia"] as string ?? string.Empty,string.Empty,
                                                                            out int d);
                            // DoEvents lets the progress bar repaint during the loop.
                            pbProgress.Increment(1);
                            Application.DoEvents();
                        }
                    }

                    DialogResult = DialogResult.OK;
                    MessageBox.Show("Powstał dokument nr " + DokNumer + " w kodzie " + cbKodDok.Text);
                }

                // Runs after every confirmed attempt, including when no balances were found.
                this.Close(); //po operacji zawsze wychodzi
            }
        }

        private void F_ElteTecBO_Load(object sender, EventArgs e)
        {
            // Only codes of Rodzaj 1 for the current warehouse are offered, the same kind the
            // balance query counts as positive.
            tslKodyDok = CommonInfo.OpenSQLDataTable(string.Format("select KodDok, Nazwa, Symbol, IDOdbiorcy from tslKodyDok where Nr_Mag={0} and Rodzaj=1", lanroVio.CommonInfo.CurrentIDContext));
        }

        private void F_ElteTecBO_Shown(object sender, EventArgs e)
        {
            // ValueMember is set before DataSource so SelectedValue yields KodDok, which SaveIt
            // converts to Int16.
            cbKodDok.ValueMember = "KodDok";
            cbKodDok.DisplayMember = "Nazwa";
            cbKodDok.DisplayMemberColList = new string[] { "Nazwa", "KodDok" };
            cbKodDok.DataSource = tslKodyDok;
        }

        private void F_ElteTecBO_KeyDown(object sender, KeyEventArgs e)
        {
            // Any key found in the shared accelerator table is marked handled, even when its
            // action does nothing here.
            AcceleratorKey KeyInfo = new AcceleratorKey(e.KeyData);
            if (lanroVio.Parametry.accelHash.ContainsKey(KeyInfo))
            {
                lanroVio.Accelerators akcja = (lanroVio.Accelerators)lanroVio.Parametry.accelHash[e.KeyData];

                switch (akcja)
                {
                    case lanroVio.Accelerators.Exit:
                        DialogResult = DialogResult.Cancel;
                        this.Close();
                        break;
                    case lanroVio.Accelerators.Save:
                        SaveIt();
                        break;
                    case lanroVio.Accelerators.Search:
                        // Search opens the client lookup only while the client ID box has focus.
                        if (tbKlient.Focused) //tylko dla pola ID klienta
                            WyszukajKlienta();
                        break;
                }
                e.Handled = true;
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            SaveIt();
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void cbKodDok_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // A code with a default IDOdbiorcy prefills the client and looks up its name; a code
            // without one clears both, so the client must then be entered by hand.
            if (cbKodDok.SelectedItem != null)
            {
                if (((System.Data.DataRowView)cbKodDok.SelectedItem)["IDOdbiorcy"] != System.DBNull.Value)
                {
                    tbKlient.Text = ((int)((System.Data.DataRowView)cbKodDok.SelectedItem)["IDOdbiorcy"]).ToString();
                    SprawdzIDKlienta(tbKlient.TextAsInt());
                }
                else
                {
                    tbKlient.Text = string.Empty;
                    lblKlientNazwa.Text = string.Empty;
                }
            }
        }

        private void tbKlient_Validating(object sender, CancelEventArgs e)
        {
            // The ID must be positive and belong to a current client. Because the form's
            // AutoValidate allows focus change, a failure only marks the field; SaveIt's
            // ValidateChildren still rejects it.
            e.Cancel = tbKlient.TextAsInt() <= 0;
            if (!e.Cancel)
                e.Cancel = !SprawdzIDKlienta(tbKlient.TextAsInt());

            //nieprawidłowa wartość
            if (e.Cancel) errorProv.SetError(tbKlient, "Wpisz prawidłowe ID klienta");
        }

        private void tbKlient_Validated(object sender, EventArgs e)
        {
            // Validated fires only after Validating passes, so this clears any earlier error mark.
            errorProv.SetError(tbKlient, string.Empty);
        }

        private void cbKodDok_Validating(object sender, CancelEventArgs e)
        {
            // SelectedItem is null when typed text matches no list item.
            e.Cancel = cbKodDok.SelectedItem == null;
            if (e.Cancel)
                errorProv.SetError(cbKodDok, "Wybierz prawidłowy kod dokumentu");
        }

        private void cbKodDok_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(cbKodDok, string.Empty);
        }

        private void dtpDataDok_Validating(object sender, CancelEventArgs e)
        {
            // The range is inclusive: dates equal to DataOd or DataDo pass.
            e.Cancel = ((DateTime)dtpDataDok.Value > DataDo || (DateTime)dtpDataDok.Value < DataOd);
            if (e.Cancel)
                errorProv.SetError(dtpDataDok, $"Data spoza dat okresu sprawozdawczego ({DataOd.ToShortDateString()} - {DataDo.ToShortDateString()})");
        }

        private void dtpDataDok_Validated(object sender, EventArgs e)
        {
            // Clears the date error once the value has passed validation.
            errorProv.SetError(dtpDataDok, string.Empty);
        }
    }
}
