/*
 * Exports warehouse documents issued in a chosen date range, optionally narrowed to one warehouse
 * and one document type, to an XML file the user picks. On load the form restores the saved
 * document-type choice, fills the warehouse list and sets the range from the first day of the
 * current month to today. Saving, by button or accelerator key, checks that the start date lies in
 * a reporting period and queries the matching document IDs. It then converts each ID through
 * P88Obrot_HelpersClass into the XML model while a progress bar advances, serializes the result
 * and closes the form. Date validators reject a range whose start is after its end or whose dates
 * match more than one period row.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;

using System.Windows.Forms;

using System.Xml.Serialization;

using gnCommonControls;
using lanroVio;
using System.IO;
using TorsaTec;


namespace ElteTec
{
  public partial class F_TransmisjaDokumentow : Form
  {
    /// <summary>
    /// Replaced by OtworzMagazyny through the out parameter and bound as the warehouse list's data
    /// source.
    /// </summary>
    private DataTable tslMagazyn = new DataTable();
    /// <summary>
    /// Filled in SaveIt with the periods that contain the start date; an empty table stops the
    /// export.
    /// </summary>
    private DataTable tblOkresySpraw;
    private DataTable dtTypDok = new DataTable();
    private DataTable dtListaDokMag = new DataTable();

    /// <summary>
    /// Created in the Load handler, before SaveIt reads the export folder setting from it.
    /// </summary>
    private FormSettingStore frmSettings;
    /// <summary>
    /// True only while Application.DoEvents runs inside the export loop, so a Save raised by queued
    /// input during that time returns at once instead of starting a second export.
    /// </summary>
    private bool _zapisTrwa;

    public F_TransmisjaDokumentow()
    {
      InitializeComponent();
    }

    #region private methods

    private void OtworzMagazyny()
    {
      string qry = @"select Nr_Mag, Nazwa, JK from tslMagazyn";
      // nie informujemy nic jezeli nie ma magazynow
      if (CommonInfo.LoginType == TypesOfLogin.User)
      {
        // For user logins only warehouses with granted access are listed; single quotes are
        // doubled so the names stay inside the SQL literals, e.g. a'b becomes a''b.
        qry += string.Format(@" WHERE Nr_Mag IN (select SubModID from toolSysAppsAccess SAA
                                                        INNER JOIN toolsysLicencja LIC ON LIC.IDMod = SAA.IDMod
                                                        INNER JOIN toolSysUzytkownicy UZ ON UZ.ID = SAA.IDLog
                                                        WHERE UZ.Login='{0}' AND NazwaMod = '{1}' AND Dostep=1) ORDER BY Nazwa", CommonInfo.LoginName?.Replace("'", "''"), CommonInfo.ModuleName?.Replace("'", "''"));
      }
      else
      {
        qry += @" ORDER BY Nazwa";
      }
      if (CommonInfo.OpenSQLDataTable(qry, out tslMagazyn, false, null))
      {
        cbMagazyn.ValueMember = "Nr_Mag";
        cbMagazyn.DisplayMember = "Nazwa";
        cbMagazyn.DisplayMemberColList = new string[] { "Nazwa", "Nr_Mag" };
        cbMagazyn.DataSource = tslMagazyn;
        // Preselects the warehouse of the current context.
        cbMagazyn.SelectedValue = Convert.ToInt16(CommonInfo.CurrentIDContext);
      }

    }



    private void SaveIt()
    {
      // Re-entry guard, see _zapisTrwa.
      if (_zapisTrwa)
        return;
      // sprawdzenie czy to moze być cały okres (zgodność okresu)
      string qry = string.Format(@"SELECT * FROM tblOkresySpraw WHERE '{0:yyyyMMdd}' BETWEEN DataOd AND DataDo", dtpOdDnia.Value);
      // Only the start date is checked here; the validators compare it with the end date.
      tblOkresySpraw = CommonInfo.OpenSQLDataTable(qry, false, null);

      // pobranie listy identyfikatorów
      qry = string.Format(@"select DM.ID from tblDokMag DM
                                    INNER JOIN tslKodyDok KD ON KD.Nr_Mag=DM.Nr_Mag AND KD.KodDok = DM.KodDok
                                    WHERE DM.DataWystawienia BETWEEN '{0:yyyyMMdd}' AND '{1:yyyyMMdd}' ", dtpOdDnia.Value, dtpDoDnia.Value);
      // No selection exports every warehouse, as the asterisk note on the form says.
      if (cbMagazyn.SelectedItem != null)
      {
        qry += " AND DM.Nr_Mag = " + Convert.ToInt16(cbMagazyn.SelectedValue);
      }
      // filtry na typ dokumentow
      switch (cbTypDok.SelectedIndex)
      {
        // Index 0 ("wszystkie") adds no filter; 1 keeps purchases, 2 external issues, 3 every
        // other function code.
        case 1:
          qry += @" AND KD.FnDok=1 AND KD.Rodzaj=1 ";
          break;
        case 2:
          qry += @" AND KD.FnDok=2 AND KD.Rodzaj=2 ";
          break;
        case 3:
          qry += @" AND KD.FnDok NOT IN (1,2) ";
          break;
      }

      // This order is the order of documents in the XML file.
      qry += " ORDER BY DM.Nr_Mag, DM.KodDok, DM.NrDokum";
      dtListaDokMag = CommonInfo.OpenSQLDataTable(qry, false, null);
      if ((dtListaDokMag.Rows.Count == 0) || (tblOkresySpraw.Rows.Count == 0))
      {
        MessageBox.Show("Brak danych do wyeksportowania w podanym okresie");
        return;
      }
      pbProgress.Minimum = 0;
      pbProgress.Value = 0;
      // One step per document ID, so 40 rows give 40 increments.
      pbProgress.Maximum = dtListaDokMag.Rows.Count;
      pbProgress.Visible = true;

      P88XMLDokumenty dokSprzedazy = new P88XMLDokumenty();
      List<P88XMLDokumenty.Dokument> dokumenty = new List<P88XMLDokumenty.Dokument>();

      dokSprzedazy.OkresOd = (DateTime)dtpOdDnia.Value;
      dokSprzedazy.OkresDo = (DateTime)dtpDoDnia.Value;

      for (int i = 0; i < dtListaDokMag.Rows.Count; i++)
      {
        // A null conversion result is dropped, but the progress bar still advances.
        P88XMLDokumenty.Dokument dkmg = P88Obrot_HelpersClass.P88XML_DogMag2XML(Convert.ToInt32(dtListaDokMag.Rows[i]["ID"]));
        if (dkmg != null)
        {
          dokumenty.Add(dkmg);
        }
        pbProgress.Increment(1);
        _zapisTrwa = true;
        try
        {
          // Lets the form repaint the progress bar during a long export.
          Application.DoEvents();
        }
        finally
        {
          _zapisTrwa = false;
        }
      }
      dokSprzedazy.Dokumenty = dokumenty;

      pbProgress.Visible = false;

      // zapis
      using (SaveFileDialog dlgBackup = new SaveFileDialog())
      {
        // Falls back to the Desktop when no folder setting is stored.
        var path = frmSettings.GetSettingValue("XMLTransFldr", System.Environment.GetFolderPath(Environment.SpecialFolder.Desktop));
        dlgBackup.InitialDirectory = path;
        dlgBackup.DefaultExt = "xml";
        dlgBackup.FileName = string.Format("Dokumenty_{0:yyyyMMdd}_{1:yyyyMMdd}", dtpOdDnia.Value, dtpDoDnia.Value);
        if (dlgBackup.ShowDialog() == DialogResult.OK)
        {
          try
          {
            using (StreamWriter file = new StreamWriter(dlgBackup.FileName))
            {
              XmlSerializerNamespaces namespaces = new XmlSerializerNamespaces();
              // Registering an empty prefix with an empty namespace keeps the serializer from
              // writing its default xsi and xsd declarations on the root element.
              namespaces.Add(String.Empty, String.Empty);
              // zapis pliku z naglowkiem

              XmlSerializer<P88XMLDokumenty> xmlS = new XmlSerializer<P88XMLDokumenty>();
              xmlS.Serialize(file, dokSprzedazy, namespaces);

              file.Flush();
            }
          }
          catch (Exception ex)
          {
            // A write error is only reported; the form still closes below.
            MessageBox.Show("Błąd: " + ex.Message);
          }
        }
      }
      // Reached whether the file was written, failed or the dialog was cancelled.
      Close();
    }


    #endregion

    #region control events

    private void F_TransmisjaDokumentow_Load(object sender, EventArgs e)
    {
      // Settings are stored under the form's name.
      frmSettings = new FormSettingStore(Name);

      // A missing or non-numeric value falls back to index 0, all document types.
      int param = frmSettings.GetSettingValue("TypDok","0").ParseOrDefault(0);
      cbTypDok.SelectedIndex = param;

      OtworzMagazyny();
      dtpOdDnia.Value = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1);
      dtpDoDnia.Value = DateTime.Now.Date;
    }

    private void F_TransmisjaDokumentow_KeyDown(object sender, KeyEventArgs e)
    {
      // tworzymy klucz odpowiadajacy obecnemu zestawowi klawiszy skrotu
      AcceleratorKey akey = new AcceleratorKey(e.KeyData);
      // sprawdzamy, czy dany zestaw klawiszy skrotu wystepuje w slowniku obslugi skrotow
      if (Parametry.accelHash.ContainsKey(akey))
      {
        // jezeli tak, to wywolywana jest funkcja celu zapisana pod danym kluczem, np.:
        // jezeli wcisniemy Ctrl+N wywolana zostanie funkcja odpowiedzialna za tworzenie nowego elementu
        switch ((Accelerators)Parametry.accelHash[e.KeyData])
        {
          case Accelerators.Exit:
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Close();
            break;
          case Accelerators.Save:
            this.SaveIt();
            break;
          default:
            break;
        }
        // Marked handled for every registered accelerator, including those this form ignores.
        e.Handled = true;
      }
    }

    private void btnSave_Click(object sender, EventArgs e)
    {
      this.SaveIt();

    }

    private void dtpOdDnia_Validating(object sender, CancelEventArgs e)
    {
      // A start date after the end date keeps focus on the picker.
      e.Cancel = (DateTime)dtpOdDnia.Value > (DateTime)dtpDoDnia.Value;
      if (e.Cancel)
      {
        errorProv.SetError(dtpOdDnia, "Data początkowa powinna być niższa niż końcowa");
      }
      else
      {
        // sprawdź czy data z wybranego okresu do rozliczeń
        e.Cancel = Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL(string.Format("select COUNT(*) from tblOkresySpraw WHERE ('{0:yyyyMMdd}' BETWEEN DataOd AND DataDo) OR ('{1:yyyyMMdd}' BETWEEN DataOd AND DataDo)", dtpOdDnia.Value, dtpDoDnia.Value))) > 1;
        // A count above 1 means the two dates matched different period rows; both dates in one
        // period give 1, and no match gives 0, which passes here but leaves SaveIt with no data.
        if (e.Cancel)
        {
          errorProv.SetError(dtpOdDnia, "Daty są z różnych okresów sprawozdawczych");
        }
      }
    }

    /// <summary>
    /// Clears the message set by the failed validation.
    /// </summary>
    private void dtpOdDnia_Validated(object sender, EventArgs e)
    {
      errorProv.SetError(dtpOdDnia, string.Empty);
    }

    private void dtpDoDnia_Validating(object sender, CancelEventArgs e)
    {
      // Same checks as for the start date, with the error shown on the end picker.
      e.Cancel = (DateTime)dtpOdDnia.Value > (DateTime)dtpDoDnia.Value;
      if (e.Cancel)
      {
        errorProv.SetError(dtpDoDnia, "Data końcowa powinna być wyższa niż początkowa");
      }
      else
      {
        // sprawdź czy data z wybranego okresu do rozliczeń
        e.Cancel = Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL(string.Format("select COUNT(*) from tblOkresySpraw WHERE ('{0:yyyyMMdd}' BETWEEN DataOd AND DataDo) OR ('{1:yyyyMMdd}' BETWEEN DataOd AND DataDo)", dtpOdDnia.Value, dtpDoDnia.Value))) > 1;
        if (e.Cancel)
        {
          errorProv.SetError(dtpDoDnia, "Daty są z różnych okresów sprawozdawczych");
        }
      }
    }

    private void dtpDoDnia_Validated(object sender, EventArgs e)
    {
      // Clears the message set by the failed validation.
      errorProv.SetError(dtpDoDnia, string.Empty);
    }

    #endregion
  }
}
