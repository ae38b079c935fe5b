/*
 * Loads a one-row-per-key header table into the shared field qFirma from one of three queries:
 * company by JK, warehouse by number, or budget parameters by JK. Each Otworz_ method replaces
 * qFirma, so the last one called decides what the report header shows. The ShowPreviewTable
 * overloads let the user inspect report data in a modal grid, and a true result means the user
 * cancelled. LoadTemplates fills cbSzablon with the .frx files for the current statement and
 * selects either the requested template, the stored one or the first entry.
 */
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using FastReport.DevComponents.DotNetBar;
using lanroVio;
using ProgInfo;
using System.IO;
using FastReport;
using FastReport.Utils;

namespace FRPrintingForm
{
    public partial class F_PrintFR : Form
    {
        private void Otworz_qFirma()
        {
            string strW = "";

            // A non-empty Baza is placed before each table as database..table, so the company data
            // can come from another database on the same server. An empty Baza queries the current
            // database.
            if (Baza.Length > 0)
            {
                // Adres1 joins street, house and flat, adding "ul. " only when a street is
                // present. Adres2 joins postal code and city, leaving out the code when it is
                // empty.
                strW = string.Format(@"select JK, j.Nazwa, NazwaFirmy, j.Ulica, j.NrDomu, j.NrLokalu, j.Miasto, j.KodPocztowy AS Kod_Pocztowy, 
                j.IDKRaju, NIP, REGON, Telefon, Fax, NazwaBanku AS Bank, j.KontoBankowe AS Konto,
                Adres1=CASE WHEN len(IsNull(j.Ulica,''))>0 THEN 'ul. '+Rtrim(j.Ulica) +'  ' ELSE '' END +IsNull(j.NrDomu,'')+CASE WHEN Len(IsNull(j.NrLokalu,''))>0 THEN ' / '+j.NrLokalu ELSE '' END,
                Adres2=CASE WHEN len(IsNull(j.KodPocztowy,''))>0 THEN j.KodPocztowy ELSE '' END+'  '+IsNull(j.Miasto,''),
                j.Powiat,GminaDZielnica,j.Poczta,u.KodU,Wojewodztwo=w.Nazwa
                from {0}..fksJednKalk j
                LEFT OUTER JOIN {0}..fksUrzedyWykaz u ON j.UrzSkarbowyID = u.ID
                LEFT OUTER JOIN {0}..fksWojewodztwa w ON j.IDWojewodztwa=w.IDWojewodztwa
                WHERE j.JK = {1}", Baza, JK);
            }
            else
            {
                // This query matches the branch above except that the tables are unqualified. With
                // an empty KodPocztowy and Miasto "Gdańsk", Adres2 comes out as two spaces
                // followed by "Gdańsk".
                strW = string.Format(@"select JK, j.Nazwa, NazwaFirmy, j.Ulica, j.NrDomu, j.NrLokalu, j.Miasto, j.KodPocztowy AS Kod_Pocztowy, 
                j.IDKRaju, NIP, REGON, Telefon, Fax, NazwaBanku AS Bank, j.KontoBankowe AS Konto,
                Adres1=CASE WHEN len(IsNull(j.Ulica,''))>0 THEN 'ul. '+Rtrim(j.Ulica) +'  ' ELSE '' END +IsNull(j.NrDomu,'')+CASE WHEN Len(IsNull(j.NrLokalu,''))>0 THEN ' / '+j.NrLokalu ELSE '' END,
                Adres2=CASE WHEN len(IsNull(j.KodPocztowy,''))>0 THEN j.KodPocztowy ELSE '' END+'  '+IsNull(j.Miasto,''),
                j.Powiat,GminaDZielnica,j.Poczta,u.KodU,Wojewodztwo=w.Nazwa
                FROM fksJednKalk  j
                LEFT OUTER JOIN fksUrzedyWykaz u ON j.UrzSkarbowyID = u.ID
                LEFT OUTER JOIN fksWojewodztwa w ON j.IDWojewodztwa=w.IDWojewodztwa
                WHERE j.JK = {0}", JK);
            }

            qFirma = CommonInfo.OpenSQLDataTable(strW, false);
        }

        private void Otworz_qFirmaMag(int nrMag)
        {
            // Because the bank accounts are joined with LEFT JOIN, a warehouse with no account
            // still returns its row with a null Bank, and a warehouse with two accounts returns
            // two rows. DomyslnaWaluta is read from the system variable in group WAL, name PL.
            string strW = string.Format(@"select Nr_Mag, MA.Nazwa AS NazwaMag, NazwaFirmy, Ulica, NrDomu, NrLokalu, Miasto, Kod_Pocztowy, IDKraju, NIP, REGON, Telefon, Fax, www, email, BW.Nazwa AS Bank, BW.Konto, BW.SWIFT, (select VAR_ValueT from toolSysVars WHERE VAR_Group='WAL' AND VAR_Name='PL') AS DomyslnaWaluta from tslMagazyn MA LEFT JOIN tslBankiWlasne BW ON BW.NrMag = MA.Nr_Mag WHERE Nr_Mag = {0}", nrMag);
            qFirma = CommonInfo.OpenSQLDataTable(strW, false);
        }

        private void Otworz_ParBudzet()
        {
            // Budget parameters are also written into qFirma, replacing any company data loaded
            // earlier.
            string strW = string.Format("SELECT * FROM fktBudzet_Par WHERE JK={0}", JK);
            qFirma = CommonInfo.OpenSQLDataTable(strW, false);
        }

        /// <summary>
        /// Returns true only when the preview box is checked and the user closes the grid with
        /// Cancel. When the box is unchecked, no dialog opens and the method returns false.
        /// </summary>
        private bool ShowPreviewTable(ref DataView dv)
        {
            if (chbShowPreviewTable.Checked)
            {
                // Every open F_ProgressForm is hidden so the modal grid is not covered. None of
                // them is shown again here.
                foreach (var form in Application.OpenForms)
                {
                    if (form is lanroVio.F_ProgressForm)
                    {
                        ((Form)form).Hide();
                    }
                }

                using (F_PreviewTable pr = new F_PreviewTable(ref dv, null))
                {
                    pr.WindowState = FormWindowState.Maximized;
                    pr.BringToFront();


                    if (pr.ShowDialog() == DialogResult.Cancel)
                        return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Same as the overload above, but colToShow is passed to the grid where that overload
        /// passes null.
        /// </summary>
        private bool ShowPreviewTable(ref DataView dv, Dictionary<string, string> colToShow)
        {
            if (chbShowPreviewTable.Checked)
            {
                foreach (var form in Application.OpenForms)
                {
                    if (form is lanroVio.F_ProgressForm)
                    {
                        ((Form)form).Hide();
                    }
                }

                using (F_PreviewTable pr = new F_PreviewTable(ref dv, colToShow))
                {
                    pr.WindowState = FormWindowState.Maximized;
                    pr.BringToFront();


                    if (pr.ShowDialog() == DialogResult.Cancel)
                        return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Only an IEnumerable&lt;object&gt; is shown. Through covariance a List&lt;string&gt;
        /// matches but a List&lt;int&gt; does not. Null, a non-matching object, an empty list or a
        /// null first element returns false with no dialog.
        /// </summary>
        private bool ShowPreviewTable(object objectToShow)
        {
            if (chbShowPreviewTable.Checked)
            {
                if (objectToShow is IEnumerable<object> objectList)
                {
                    var firstItemObject = objectList.FirstOrDefault();
                    if (firstItemObject != null)
                    {
                        foreach (var form in Application.OpenForms)
                        {
                            if (form is lanroVio.F_ProgressForm)
                            {
                                ((Form)form).Hide();
                            }
                        }

                        // Only the first element is handed to the grid, not the whole list.
                        using (F_PreviewTable pr = new F_PreviewTable(firstItemObject))
                        {
                            pr.WindowState = FormWindowState.Maximized;
                            pr.BringToFront();

                            if (pr.ShowDialog() == DialogResult.Cancel)
                                return true;
                        }
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Holds the file-name prefix from the first LoadTemplates call and is reused on every
        /// later call.
        /// </summary>
        private string rptBaseFileName = string.Empty;

        private void LoadTemplates(string Szablon)
        {
            string Szablon_F;
            string stringToFind;

            Szablon_F = "";
            // A stored template choice is read only for statements other than these five kinds.
            // The statement name serves both as the setting key and as its default value.
            if (_iNrZest != zest.SprFin && _iNrZest != zest.Deklaracja && _iNrZest != zest.fk_EwidencjaV7 && _iNrZest != zest.KSeF && _iNrZest != zest.JPK)
            {
                Szablon_F = frmSettings.GetSettingValue(this, _iNrZest.ToString(), _iNrZest.ToString());
            }

            // A non-empty template argument overrides the stored choice.
            if (Szablon != string.Empty)
            {
                Szablon_F = Szablon;
            }

            // The base name is kept from the first load: LoadReport later sets rptFileName to the
            // chosen template, and a reload after the designer still lists the same files.
            if (rptBaseFileName == string.Empty)
                rptBaseFileName = rptFileName;

            cbSzablon.Items.Clear();
            // Only files in reportPath whose names start with rptBaseFileName and end in .frx are
            // listed. With an empty rptBaseFileName every .frx file in the folder matches.
            if (Directory.Exists(reportPath))
                foreach (var s in Directory.GetFiles(reportPath, rptBaseFileName + "*.frx"))
                {
                    cbSzablon.Items.Add(Path.GetFileNameWithoutExtension(s));
                }
            // When no file matches, the list still gets one entry so that index 0 below is always
            // valid: the statement number if rptBaseFileName is empty, otherwise rptBaseFileName.
            if (cbSzablon.Items.Count == 0)
            {
                if (rptBaseFileName == "")
                {
                    cbSzablon.Items.Add(_iNrZest.ToString());
                }
                else
                {
                    cbSzablon.Items.Add(rptBaseFileName);
                }
            }

            // FindStringExact ignores case and returns -1 when nothing matches. For example, a
            // stored "Faktura_B" that is not among the listed files leaves the index at -1, and
            // the next line falls back to entry 0.
            if (Szablon_F.Length > 0)
            {
                stringToFind = Szablon_F;
                cbSzablon.SelectedIndex = cbSzablon.FindStringExact(stringToFind);
            }
            if (cbSzablon.SelectedIndex == -1) cbSzablon.SelectedIndex = 0;
        }
    }
}
