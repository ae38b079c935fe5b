/*
 * Exports the cash or bank registers of one JK for a date range into a single XML file. Load fills
 * the combo with the fksBankiWlasne entries of RK 'K' and presets the previous calendar month. The
 * radio buttons switch the list between RK 'K' and 'R'. The pickers' validation keeps Od not after
 * Do and keeps both dates in one reporting period. SaveIt, run from the Save button or
 * accelerator, reads each report of the chosen register in the range with its positions, builds a
 * P88XMLKasaBank tree, asks for a file and serializes the tree there.
 */
namespace ElteTec
{
  using System;
  using System.Data;
  using System.IO;
  using System.Xml.Serialization;
  using System.Windows.Forms;
  using System.ComponentModel;
  using gnCommonControls;
  using lanroVio;
  using TorsaTec;

  public partial class F_TransmisjaKasaBank : Form
  {
    /// <summary>
    /// Set from the constructor argument over the -1 initializer; every register list filters BW.JK
    /// by it.
    /// </summary>
    private readonly short _JK = (short) -1;
    private DataTable tblOkresySpraw;
    /// <summary>
    /// Data source of cbRejestr; SaveIt reads its selected row for the register header.
    /// </summary>
    private DataTable dtKasaBank = new DataTable();
    /// <summary>
    /// Created in the Load handler, so SaveIt relies on Load having run; it keeps the XMLTransFldr
    /// folder between exports.
    /// </summary>
    private FormSettingStore frmSettings;
    /// <summary>
    /// True only while SaveIt yields in Application.DoEvents, so a Save click or key handled there
    /// returns at once instead of starting a nested export.
    /// </summary>
    private bool _zapisTrwa;

    private enum TypRejKB { kasa, bank };

    /// <summary>
    /// Setting rbKasa.Checked in InitializeComponent does not reach rbKasa_CheckedChanged, because
    /// that handler is attached afterwards, so the first list is loaded in the Load handler.
    /// </summary>
    public F_TransmisjaKasaBank(short JK)
    {
      this.InitializeComponent();
      _JK = JK;
    }

    /// <summary>
    /// Rebinds cbRejestr to the entries of the given kind for _JK, sorted by name, with ID as value
    /// and Nazwa as text. When OpenSQLDataTable reports failure the combo keeps its previous
    /// source.
    /// </summary>
    private void OtworzRejKasaBank(TypRejKB typRejKB)
    {
      dtKasaBank = new DataTable();
      if (CommonInfo.OpenSQLDataTable(string.Format("select BW.*, JK.Nazwa AS JK_Nazwa, JK.NazwaFirmy, JK.Ulica, JK.KodPocztowy, JK.Miasto, JK.IDKraju from fksBankiWlasne BW\r\nLEFT JOIN fksJednKalk JK ON JK.JK = BW.JK WHERE BW.JK={0} AND BW.RK='{1}' ORDER BY NAZWA ",
        (object) _JK, typRejKB == TypRejKB.kasa ? (object) "K" : (object) "R"), out dtKasaBank, false, (string) null))
      {
        cbRejestr.ValueMember = "ID";
        cbRejestr.DisplayMember = "Nazwa";
        cbRejestr.DataSource = (object) dtKasaBank;
      }
    }

    /// <summary>
    /// Returns at once with no selected register or during the DoEvents window. With no reports in
    /// the range it shows a message and leaves the form open. Otherwise it closes the form at the
    /// end, whether the file was written, the dialog was cancelled or writing failed.
    /// </summary>
    private void SaveIt()
    {
      if (this.cbRejestr.SelectedItem == null || this._zapisTrwa)
        return;
      DataRowView selectedItem = (DataRowView) this.cbRejestr.SelectedItem;
      // Dates are inlined as yyyyMMdd, a form SQL Server reads the same way under any language
      // setting.
      string sSqlOkresy = string.Format("SELECT * FROM tblOkresySpraw WHERE '{0:yyyyMMdd}' BETWEEN DataOd AND DataDo", (object) (DateTime) dtpOdDnia.Value);
      this.tblOkresySpraw = CommonInfo.OpenSQLDataTable(sSqlOkresy, false, (string) null);
      // Reports of the selected register whose DataOd lies in the range, both ends inclusive,
      // oldest first. SaldoPocz sums SumaObrotow over all earlier reports of that register:
      // earlier turnovers of 100 and -30 give 70, and the first report gets 0 through ISNULL.
      string sSqlRaporty = string.Format("select BW.ID AS IDKB, RB.ID, BW.RK, RB.NrRej, RB.DataOd, RB.DataDo, RB.Opis, BW.Nazwa, BW.NazwaKonta, BW.IDWaluty, BW.JK, BW.KontoK, BW.IDWaluty, A.SaldoPocz from fktBankiWlasne_Rej RB\r\nLEFT JOIN fksBankiWlasne BW ON BW.ID=RB.ID_fksBankiWlasne\r\nCROSS APPLY\r\n(\r\nselect ISNULL(SUM(SumaObrotow),0) AS SaldoPocz from fktBankiWlasne_Rej WHERE ID_fksBankiWlasne=RB.ID_fksBankiWlasne AND DataOd<RB.DataOd\r\n) A WHERE RB.ID_fksBankiWlasne = {0} AND RB.DataOd BETWEEN '{1:yyyyMMdd}' AND '{2:yyyyMMdd}'\r\nORDER BY RB.DataOd", (object) Convert.ToInt32(this.cbRejestr.SelectedValue), (object) (DateTime) dtpOdDnia.Value, (object) (DateTime) dtpDoDnia.Value);
      DataTable dtRaporty = CommonInfo.OpenSQLDataTable(sSqlRaporty, false, (string) null);
      // Positions of one report, with {0} filled by the report ID on each loop pass. TypDok 0, 1
      // and 2 become KP, KW and IN, and anything else becomes OB. Nazwa_Firmy is the employee's
      // surname and first name for Rozrachunki 1 or 5, the client's company name for 2, 3 or 8,
      // and otherwise the position's own Nazwa.
      string format = "select\tRS.LP, RS.NrDokKas, CASE WHEN RS.TypDok = 0 THEN 'KP' WHEN RS.TypDok=1 THEN 'KW' WHEN RS.TypDok=2 THEN 'IN' ELSE 'OB' END AS SymbDok, RS.DataOp, RS.NrDokum, RS.DataDok, RS.Opis, \r\nRS.Kwota, RS.Konto, \r\nRS.Rozrachunki,RS.Strona,\r\nCASE WHEN RS.Rozrachunki = 1 OR RS.Rozrachunki = 5 THEN PR.Nazwisko + ' ' +PR.Imie\r\n\t\tWHEN RS.Rozrachunki = 2 OR RS.Rozrachunki = 3 OR RS.Rozrachunki = 8 THEN KL.Nazwa_Firmy\r\n\t\tELSE RS.Nazwa END AS Nazwa_Firmy,\r\nCASE WHEN RS.ID_RejestrP IS NOT NULL OR RS.ID_RejestrVATsp IS NOT NULL THEN 1 ELSE 0 END AS RozliczenieKlienta,\r\nKL.IDOdbiorcy, KL.Akronim, KL.Ulica, KL.Kod_Pocztowy, KL.Miasto, KL.IDKraju, KL.NIP, KL.ID_UKlienta, KL.UID AS UIDKlienta,\r\nPR.UID AS UIDPracownika, PR.NrEto, PR.Nazwisko, PR.Imie\r\nfrom [dbo].[fktBankiWlasne_RejSzcz] RS \r\nLEFT JOIN tblKlienci KL ON KL.IDOdbiorcy = RS.IDPlatnika \r\nLEFT JOIN tblPracownicy PR ON PR.UID = RS.UID_tblPRacownicy\r\nWHERE RS.ID_fktBankiWlasne_rej={0}\r\nORDER BY RS.LP";
      // Only the message is shown here; the range or register can then be changed and saved again.
      if (dtRaporty.Rows.Count == 0)
      {
        int num = (int) MessageBox.Show("Brak danych do wyeksportowania w podanym okresie");
      }
      else
      {
        // The bar counts reports, not positions, and advances once per report after that report's
        // positions are read.
        this.pbProgress.Minimum = 0;
        this.pbProgress.Value = 0;
        this.pbProgress.Maximum = dtRaporty.Rows.Count;
        this.pbProgress.Visible = true;
        TorsaTec.P88XMLKasaBank p88Xml = new TorsaTec.P88XMLKasaBank();
        p88Xml.OkresOd = (DateTime) dtpOdDnia.Value;
        p88Xml.OkresDo = (DateTime) dtpDoDnia.Value;
        TorsaTec.P88XMLKasaBank.Rejestr rejestr = new TorsaTec.P88XMLKasaBank.Rejestr();
        // Header from the combo's current row. JK, JK_Nazwa, Nazwa, RK and NazwaFirmy are cast
        // directly and need non-null values; the other text columns turn DBNull into an empty
        // string through as and ??.
        rejestr.JK = (short) selectedItem["JK"];
        rejestr.NazwaJK = (string) selectedItem["JK_Nazwa"];
        rejestr.NazwaRej = (string) selectedItem["Nazwa"];
        rejestr.TypRej = (string) selectedItem["RK"];
        rejestr.Konto = selectedItem["Konto"] as string ?? string.Empty;
        rejestr.IDWaluty = selectedItem["IDWaluty"] as string ?? string.Empty;
        rejestr.NazwaFirmy = (string) selectedItem["NazwaFirmy"];
        rejestr.Ulica = selectedItem["Ulica"] as string ?? string.Empty;
        rejestr.KodPocztowy = selectedItem["KodPocztowy"] as string ?? string.Empty;
        rejestr.Miasto = selectedItem["Miasto"] as string ?? string.Empty;
        rejestr.IDKraju = selectedItem["IDKraju"] as string ?? string.Empty;
        rejestr.KontoKsieg = selectedItem["KontoK"] as string ?? string.Empty;
        System.Collections.Generic.List<TorsaTec.P88XMLKasaBank.Raport> raportList = new System.Collections.Generic.List<TorsaTec.P88XMLKasaBank.Raport>();
        int raportIndex = 0;
        while (raportIndex < dtRaporty.Rows.Count)
        {
          TorsaTec.P88XMLKasaBank.Raport raport = new TorsaTec.P88XMLKasaBank.Raport();
          raport.NrRej = (string) dtRaporty.Rows[raportIndex]["NrRej"];
          raport.DataOd = (DateTime) dtRaporty.Rows[raportIndex]["DataOd"];
          raport.DataDo = (DateTime) dtRaporty.Rows[raportIndex]["DataDo"];
          raport.SaldoPocz = (Decimal) dtRaporty.Rows[raportIndex]["SaldoPocz"];
          System.Collections.Generic.List<TorsaTec.P88XMLKasaBank.PozycjaRaportu> pozycjaRaportuList = new System.Collections.Generic.List<TorsaTec.P88XMLKasaBank.PozycjaRaportu>();
          DataTable dtPozycje = CommonInfo.OpenSQLDataTable(string.Format(format, (int) dtRaporty.Rows[raportIndex]["ID"]), false, (string) null);
          int pozycjaIndex = 0;
          while (pozycjaIndex < dtPozycje.Rows.Count)
          {
            TorsaTec.P88XMLKasaBank.PozycjaRaportu pozycjaRaportu = new TorsaTec.P88XMLKasaBank.PozycjaRaportu();
            // Lp and Rozrachunki are unboxed straight to short, so those columns must come back as
            // smallint; Strona goes through Convert.ToByte and takes any numeric type whose value
            // fits a byte.
            pozycjaRaportu.Lp = (short) dtPozycje.Rows[pozycjaIndex]["Lp"];
            pozycjaRaportu.NrDokKas = (string) dtPozycje.Rows[pozycjaIndex]["NrDokKas"];
            pozycjaRaportu.SymbDok = (string) dtPozycje.Rows[pozycjaIndex]["SymbDok"];
            pozycjaRaportu.DataOperacji = new DateTime?((DateTime) dtPozycje.Rows[pozycjaIndex]["DataOp"]);
            pozycjaRaportu.NrDokumentu = dtPozycje.Rows[pozycjaIndex]["NrDokum"] as string ?? string.Empty;
            // DataDokumentu stays unset for a NULL column, while DataOperacji is always filled.
            if (dtPozycje.Rows[pozycjaIndex]["DataDok"] != DBNull.Value)
              pozycjaRaportu.DataDokumentu = new DateTime?((DateTime) dtPozycje.Rows[pozycjaIndex]["DataDok"]);
            pozycjaRaportu.OpisOperacji = dtPozycje.Rows[pozycjaIndex]["Opis"] as string ?? string.Empty;
            pozycjaRaportu.Kwota = (Decimal) dtPozycje.Rows[pozycjaIndex]["Kwota"];
            pozycjaRaportu.Konto = dtPozycje.Rows[pozycjaIndex]["Konto"] as string ?? string.Empty;
            pozycjaRaportu.Rozrachunki = (short) dtPozycje.Rows[pozycjaIndex]["Rozrachunki"];
            pozycjaRaportu.Strona = Convert.ToByte(dtPozycje.Rows[pozycjaIndex]["Strona"]);
            pozycjaRaportu.Kontrahent = (P88XMLNabywca) null;
            pozycjaRaportu.Pracownik = (P88XMLPracownikPodst) null;
            // A client takes precedence: with IDOdbiorcy present only Kontrahent is set. The
            // employee branch runs only for rows without a client, and a row with neither keeps
            // both null.
            if (dtPozycje.Rows[pozycjaIndex]["IDOdbiorcy"] != DBNull.Value)
            {
              P88XMLNabywca p88XmlNabywca = new P88XMLNabywca();
              p88XmlNabywca.ID = Convert.ToInt32(dtPozycje.Rows[pozycjaIndex]["IDOdbiorcy"]);
              p88XmlNabywca.Akronim = (string) dtPozycje.Rows[pozycjaIndex]["Akronim"];
              p88XmlNabywca.Nazwa = (string) dtPozycje.Rows[pozycjaIndex]["Nazwa_Firmy"];
              p88XmlNabywca.Ulica = dtPozycje.Rows[pozycjaIndex]["Ulica"] as string ?? string.Empty;
              p88XmlNabywca.KodPocztowy = dtPozycje.Rows[pozycjaIndex]["Kod_Pocztowy"] as string ?? string.Empty;
              p88XmlNabywca.Miasto = dtPozycje.Rows[pozycjaIndex]["Miasto"] as string ?? string.Empty;
              p88XmlNabywca.Kraj = dtPozycje.Rows[pozycjaIndex]["IDKraju"] as string ?? string.Empty;
              p88XmlNabywca.NIP = dtPozycje.Rows[pozycjaIndex]["NIP"] as string ?? string.Empty;
              p88XmlNabywca.IDUKlienta = dtPozycje.Rows[pozycjaIndex]["ID_UKlienta"] as string ?? string.Empty;
              object uidKlienta = dtPozycje.Rows[pozycjaIndex]["UIDKlienta"];
              // A Guid column value is used as is; otherwise its string form is parsed.
              p88XmlNabywca.UID = uidKlienta is Guid ? new Guid?((Guid) uidKlienta) : new Guid?(new Guid(uidKlienta as string ?? string.Empty));
              pozycjaRaportu.Kontrahent = p88XmlNabywca;
            }
            else if (dtPozycje.Rows[pozycjaIndex]["UIDPracownika"] != DBNull.Value)
            {
              P88XMLPracownikPodst p88XmlPracownikPodst = new P88XMLPracownikPodst();
              p88XmlPracownikPodst.UID = (Guid) dtPozycje.Rows[pozycjaIndex]["UIDPracownika"];
              p88XmlPracownikPodst.NrETO = (int) dtPozycje.Rows[pozycjaIndex]["NrETO"];
              p88XmlPracownikPodst.Nazwisko = (string) dtPozycje.Rows[pozycjaIndex]["Nazwisko"];
              p88XmlPracownikPodst.Imie = (string) dtPozycje.Rows[pozycjaIndex]["Imie"];
              pozycjaRaportu.Pracownik = p88XmlPracownikPodst;
            }
            pozycjaRaportuList.Add(pozycjaRaportu);
            checked { ++pozycjaIndex; }
          }
          raport.Pozycje = pozycjaRaportuList;
          this.pbProgress.Increment(1);
          // DoEvents repaints the bar and runs queued input handlers. The flag makes the guard at
          // the top of SaveIt reject a save started there, and finally lowers it even if such a
          // handler throws.
          this._zapisTrwa = true;
          try
          {
            Application.DoEvents();
          }
          finally
          {
            this._zapisTrwa = false;
          }
          raportList.Add(raport);
          checked { ++raportIndex; }
        }
        rejestr.Raporty = raportList;
        p88Xml.rejestr = rejestr;
        this.pbProgress.Visible = false;
        // Opens in the XMLTransFldr folder, falling back to the executable's folder, and proposes
        // RejKasaBank_<Od>_<Do> with both dates as yyyyMMdd and the xml extension.
        using (SaveFileDialog saveFileDialog = new SaveFileDialog())
        {
          string setting = this.frmSettings.GetGlobalAppSettingValue("XMLTransFldr", Path.GetDirectoryName(Application.ExecutablePath));
          saveFileDialog.InitialDirectory = setting;
          saveFileDialog.DefaultExt = "xml";
          saveFileDialog.FileName = string.Format("RejKasaBank_{0:yyyyMMdd}_{1:yyyyMMdd}", (object) (DateTime) dtpOdDnia.Value, (object) (DateTime) dtpDoDnia.Value);
          if (saveFileDialog.ShowDialog() == DialogResult.OK)
          {
            // The folder is stored back only when it differs from the stored one, ignoring case
            // under the current culture.
            if (!setting.Equals(Path.GetDirectoryName(saveFileDialog.FileName), StringComparison.CurrentCultureIgnoreCase))
              this.frmSettings.SetGlobalAppSettingValue("XMLTransFldr", Path.GetDirectoryName(saveFileDialog.FileName));
            try
            {
              // A failure opening or writing the file is shown in a message box and not rethrown;
              // the form still closes below.
              using (StreamWriter xmlSerializerInstance = new StreamWriter(saveFileDialog.FileName))
              {
                XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
                ns.Add(string.Empty, string.Empty);
                new XmlSerializer<TorsaTec.P88XMLKasaBank>().Serialize((TextWriter) xmlSerializerInstance, p88Xml, ns);
                xmlSerializerInstance.Flush();
              }
            }
            catch (Exception ex)
            {
              int num = (int) MessageBox.Show("Błąd: " + ex.Message);
            }
          }
        }
        this.Close();
      }
    }

    private void F_TransmisjaKasaBank_Load(object sender, EventArgs e)
    {
      this.frmSettings = new FormSettingStore(this.Name);
      this.OtworzRejKasaBank(TypRejKB.kasa);
      this.dtpOdDnia.Value = (object) new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1).AddMonths(-1);
      // Od is the first day of the previous month, and Do is one month later minus a day. In March
      // this gives the 1st to the 28th of February, or the 29th in a leap year; in January Od
      // moves to December of the previous year.
      this.dtpDoDnia.Value = (object) ((DateTime) this.dtpOdDnia.Value).AddMonths(1).AddDays(-1.0);
    }

    private void F_TransmisjaKasaBank_Shown(object sender, EventArgs e)
    {
    }

    /// <summary>
    /// Looks the key up in Parametry.accelHash; KeyPreview lets the form see it before its
    /// controls. Exit cancels and closes, Save runs SaveIt, and any key found in the table is
    /// marked handled, while unknown keys return untouched.
    /// </summary>
    private void F_TransmisjaKasaBank_KeyDown(object sender, KeyEventArgs e)
    {
      AcceleratorKey key = new AcceleratorKey(e.KeyData);
      if (!Parametry.accelHash.ContainsKey((object) key))
        return;
      switch ((Accelerators) Parametry.accelHash[(object) e.KeyData])
      {
        case Accelerators.Exit:
          this.DialogResult = DialogResult.Cancel;
          this.Close();
          break;
        case Accelerators.Save:
          this.SaveIt();
          break;
      }
      e.Handled = true;
    }

    private void btnSave_Click(object sender, EventArgs e)
    {
      this.SaveIt();
    }

    /// <summary>
    /// Both radio buttons share one group box, so choosing the bank option unchecks rbKasa and
    /// raises this handler as well, which then loads the RK 'R' list.
    /// </summary>
    private void rbKasa_CheckedChanged(object sender, EventArgs e)
    {
      if (this.rbKasa.Checked)
        this.OtworzRejKasaBank(TypRejKB.kasa);
      else
        this.OtworzRejKasaBank(TypRejKB.bank);
    }

    /// <summary>
    /// Fails when Od is later than Do; equal dates pass. It then counts the tblOkresySpraw rows
    /// containing Od or Do. More than one, such as Od in one period and Do in the next giving 2,
    /// cancels with a period error. A count of 1 or 0, including dates outside any period, passes.
    /// </summary>
    private void dtpOdDnia_Validating(object sender, CancelEventArgs e)
    {
      e.Cancel = (DateTime) this.dtpOdDnia.Value > (DateTime) this.dtpDoDnia.Value;
      if (e.Cancel)
      {
        this.errorProv.SetError((Control) this.dtpOdDnia, "Data początkowa powinna być niższa niż końcowa");
      }
      else
      {
        if (Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL(string.Format("select COUNT(*) from tblOkresySpraw WHERE ('{0:yyyyMMdd}' BETWEEN DataOd AND DataDo) OR ('{1:yyyyMMdd}' BETWEEN DataOd AND DataDo)", (object) (DateTime) this.dtpOdDnia.Value, (object) (DateTime) this.dtpDoDnia.Value), (string) null)) <= 1)
          return;
        e.Cancel = true;
        this.errorProv.SetError((Control) this.dtpOdDnia, "Daty są z różnych okresów sprawozdawczych");
      }
    }

    private void dtpOdDnia_Validated(object sender, EventArgs e)
    {
      this.errorProv.SetError((Control) this.dtpOdDnia, string.Empty);
    }

    /// <summary>
    /// Same checks as for Od, with the error placed on the Do picker.
    /// </summary>
    private void dtpDoDnia_Validating(object sender, CancelEventArgs e)
    {
      e.Cancel = (DateTime) this.dtpOdDnia.Value > (DateTime) this.dtpDoDnia.Value;
      if (e.Cancel)
      {
        this.errorProv.SetError((Control) this.dtpDoDnia, "Data końcowa powinna być wyższa niż początkowa");
      }
      else
      {
        if (Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL(string.Format("select COUNT(*) from tblOkresySpraw WHERE ('{0:yyyyMMdd}' BETWEEN DataOd AND DataDo) OR ('{1:yyyyMMdd}' BETWEEN DataOd AND DataDo)", (object) (DateTime) this.dtpOdDnia.Value, (object) (DateTime) this.dtpDoDnia.Value), (string) null)) <= 1)
          return;
        e.Cancel = true;
        this.errorProv.SetError((Control) this.dtpDoDnia, "Daty są z różnych okresów sprawozdawczych");
      }
    }

    private void dtpDoDnia_Validated(object sender, EventArgs e)
    {
      this.errorProv.SetError((Control) this.dtpDoDnia, string.Empty);
    }
  }
}
