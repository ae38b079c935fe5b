/*
 * Provides the print form's lookup and helper routines. It loads the company header data for a
 * warehouse, lists the report templates on disk, can show the report data in a preview table,
 * opens search dialogs that fill the filter text boxes, and flags sales or warehouse documents as
 * printed or mailed. Each search helper follows the same pattern: it configures an F_SearchForm,
 * shows it modally, and copies the chosen key into a text box, either replacing the text or
 * appending to a comma-separated list. The warehouse is chosen the same way in Otworz_qFirma and
 * WyszukajKodyDok. If the warehouse panel is visible and an item is selected, that warehouse is
 * used; otherwise the current context is used.
 */
using System;
using System.IO;
using System.Data;
using System.Windows.Forms;
using System.Management;

using FastReport;
using FastReport.Export.Pdf;
using PdfiumViewer;

using lanroVio;
using gnCommonControls;
using FRPrintingForm;
using Microsoft.Data.SqlClient;

namespace FRPrintingForm
{
    public partial class F_PrintFR : System.Windows.Forms.Form
    {
        /// <summary>
        /// Fills qFirma with the selected warehouse's company, address and bank columns plus the
        /// default currency, and sets walutaDomyslna from the first row.
        /// </summary>
        private void Otworz_qFirma()
        {
            // Starts from the current context and is overridden below only when the warehouse
            // selector is visible and has a selection.
            short Mag = Convert.ToInt16(CommonInfo.CurrentIDContext);
            if (panMagazyn.Visible && cbMagazyn.SelectedItem != null)
            {
                Mag = Convert.ToInt16(cbMagazyn.SelectedValue);
            }

            // The LEFT JOIN keeps the warehouse row even when it has no bank account, with null
            // bank columns, but yields one row per bank account when there are several. The
            // default currency comes from a scalar subquery on toolSysVars. Mag is a short, so the
            // formatted value is always plain digits.
            string sql = string.Format("select Nr_Mag, MA.Nazwa AS NazwaMag, NazwaFirmy, Ulica, NrDomu, NrLokalu, Miasto, Kod_Pocztowy, IDKraju, NIP, REGON, Telefon, Fax, www, email, NrBDO, BW.Nazwa AS Bank, BW.Konto, BW.SWIFT, (select VAR_ValueT from toolSysVars WHERE VAR_Group='WAL' AND VAR_Name='PL') AS DomyslnaWaluta from tslMagazyn MA LEFT JOIN tslBankiWlasne BW ON BW.NrMag = MA.Nr_Mag WHERE Nr_Mag = {0}", Mag);
            
            qFirma = CommonInfo.OpenSQLDataTable(sql, false, null);
            if (qFirma.Rows.Count > 0)
            {
                // A DBNull or non-string value falls back to "PLN". When no row is returned,
                // walutaDomyslna keeps its previous value.
                walutaDomyslna = qFirma.Rows[0]["DomyslnaWaluta"] as string ?? "PLN";
            }
        }

        /// <summary>
        /// Returns true only when the preview option is checked and the user closes the preview
        /// with Cancel. Otherwise it returns false, including when no preview is shown at all.
        /// </summary>
        private bool ShowPreviewTable(ref DataView dv)
        {
            if (chbShowPreviewTable.Checked)
            {
                // Hides every open F_ProgressForm before the modal preview opens. Nothing in this
                // method shows them again.
                foreach (Form frm in Application.OpenForms)
                {
                    if ((frm as F_ProgressForm) != null)
                        frm.Hide();
                }

                using (F_PreviewTable frm = new F_PreviewTable(ref dv, null))
                {
                    frm.WindowState = FormWindowState.Maximized;
                    frm.BringToFront();
                    if (frm.ShowDialog() == System.Windows.Forms.DialogResult.Cancel)
                        return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Rebuilds the template combo box from the .frx files in reportPath and reselects the
        /// template saved for _iNrZest.
        /// </summary>
        private void LoadTemplates()
        {
            // The saved template name is looked up under _iNrZest, and the same value is passed as
            // the second argument.
            string template = frmSettings.GetSettingValue(this, _iNrZest.ToString(), _iNrZest.ToString());
            cbSzablon.Items.Clear();
            // Matches files whose names start with rptFileName. For example, if rptFileName is
            // "Faktura", both "Faktura.frx" and "Faktura_EN.frx" are listed as "Faktura" and
            // "Faktura_EN". A missing directory gives an empty array.
            string[] templates = Directory.Exists(reportPath) ? Directory.GetFiles(reportPath, rptFileName + "*.frx") : new string[0];
            foreach (string s in templates)
            {
                string fileName = Path.GetFileNameWithoutExtension(s);
                cbSzablon.Items.Add(fileName);
            }
            // Guarantees at least one item, so the fallback to index 0 below is always valid.
            if (cbSzablon.Items.Count == 0)
            {
                cbSzablon.Items.Add(rptFileName);
            }

            if (template.Length > 0)
            {
                // FindStringExact returns -1 when the saved name is no longer among the files, and
                // that case is handled by the next check.
                cbSzablon.SelectedIndex = cbSzablon.FindStringExact(template);
            }

            if (cbSzablon.SelectedIndex == -1)
            {
                cbSzablon.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Searches tblZamowieniaWlasne and writes the chosen order number into
        /// tbNrZamowieniaWlasnego.
        /// </summary>
        private void WyszukajZamowienieWlasne()
        {
            var sfForm = new F_SearchForm();
            sfForm.KeyField = "Nr";
            sfForm.KeyFieldVisble = true;
            // Fields4Filter holds display labels, Fields4FilterType holds their kinds (N numeric,
            // D date, S text), and FieldsNames holds the matching columns, matched by position.
            sfForm.Fields4Filter = new string[] { "Nr zam.", "ID dostawcy", "Data zam.", "Data dost." };
            sfForm.Fields4FilterType = new string[] { "N", "N", "D", "D" };
            sfForm.FieldsNames = new string[] { "Nr", "IDDOstawcy", "DataZam", "DataDost" };
            sfForm.DefaultField = "Nr zam.";
            // The search form fills in the <DisplayFields> and <SearchFields> placeholders.
            sfForm.SearchQuery = "SELECT <DisplayFields> FROM tblZamowieniaWlasne WHERE <SearchFields>";
            sfForm.ConnectionString = CommonInfo.ConnectionString;
            sfForm.AlwaysReturnResults = true;
            if (sfForm.ShowDialog() == DialogResult.OK)
            {
                // A null key clears the box; otherwise the key is converted through Int32, so for
                // example 42.0 becomes "42".
                tbNrZamowieniaWlasnego.Text = (sfForm.KeyValue == null ? string.Empty : Convert.ToInt32(sfForm.KeyValue).ToString());
                tbNrZamowieniaWlasnego.Focus();
            }
            sfForm.Dispose();
        }

        /// <summary>
        /// Searches customer orders joined to tblKlienci, so the filter can also use the customer's
        /// acronym and company name.
        /// </summary>
        private void WyszukajZamowienieOdKlienta()
        {
            var sfForm = new F_SearchForm();
            sfForm.KeyField = "Nr";
            sfForm.KeyFieldVisble = true;
            sfForm.Fields4Filter = new string[] { "Nr zam.", "ID odbiorcy", "Data zam.", "Akronim", "Nazwa firmy" };
            sfForm.Fields4FilterType = new string[] { "N", "N", "D", "S" };
            // The ZW and KL prefixes must match the aliases in the query below.
            sfForm.FieldsNames = new string[] { "ZW.Nr", "ZW.IDDOstawcy", "ZW.Data", "KL.Akronim", "KL.Nazwa_Firmy" };
            sfForm.DefaultField = "Nr zam.";
            sfForm.SearchQuery = "SELECT <DisplayFields> FROM tblZamowienia ZW INNER JOIN tblKlienci KL ON KL.IDODbiorcy = ZW.IDODbiorcy WHERE <SearchFields>";
            sfForm.ConnectionString = CommonInfo.ConnectionString;
            sfForm.AlwaysReturnResults = true;
            if (sfForm.ShowDialog() == DialogResult.OK)
            {
                tbNrZamOdKlienta.Text = (sfForm.KeyValue == null ? string.Empty : Convert.ToInt32(sfForm.KeyValue).ToString());
                tbNrZamOdKlienta.Focus();
            }
            sfForm.Dispose();
        }

        /// <summary>
        /// Searches tslKodyDok and appends the chosen document code to tbKodyDok.
        /// </summary>
        private void WyszukajKodyDok()
        {
            var sfForm = new F_SearchForm();
            sfForm.KeyField = "KodDok";
            sfForm.KeyFieldVisble = true;
            sfForm.Fields4Filter = new string[] { "Nr mag", "Kod dok", "Nazwa" };
            sfForm.Fields4FilterType = new string[] { "N", "N", "S" };
            sfForm.FieldsNames = new string[] { "Nr_Mag", "KodDok", "Nazwa" };
            sfForm.DefaultField = "Nazwa";
            sfForm.SearchQuery = "SELECT <DisplayFields> FROM tslKodyDok WHERE <SearchFields>";
            // The warehouse filter is prefilled with the selected warehouse when the panel is
            // visible and a warehouse is selected, else with the current context, matching the
            // choice made for company data.
            sfForm.DefaultValues = new string[] { (panMagazyn.Visible && cbMagazyn.SelectedItem != null ? Convert.ToInt16(cbMagazyn.SelectedValue) : (short)CommonInfo.CurrentIDContext).ToString(), string.Empty, string.Empty };
            sfForm.ConnectionString = CommonInfo.ConnectionString;
            sfForm.AlwaysReturnResults = true;
            if (sfForm.ShowDialog() == DialogResult.OK)
            {
                // The picked code is appended as part of a comma-separated list, like the lists
                // elsewhere.
                tbKodyDok.Text += (tbKodyDok.TextLength == 0 || sfForm.KeyValue == null ? string.Empty : ",") + (sfForm.KeyValue == null ? string.Empty : Convert.ToInt16(sfForm.KeyValue).ToString());
                tbKodyDok.Focus();
            }
            sfForm.Dispose();
        }

        /// <summary>
        /// Searches the document types returned by the table-valued function dbo.Fn_TypyDokSprz and
        /// appends the chosen type as text.
        /// </summary>
        private void WyszukajTypyFaktur()
        {
            var sfForm = new F_SearchForm();
            sfForm.KeyField = "Typ";
            sfForm.KeyFieldVisble = true;
            sfForm.Fields4Filter = new string[] { "Typ", "Nazwa" };
            sfForm.Fields4FilterType = new string[] { "S", "S" };
            sfForm.FieldsNames = new string[] { "Typ", "Nazwa" };
            sfForm.DefaultField = "Nazwa";
            sfForm.SearchQuery = "SELECT <DisplayFields> FROM dbo.Fn_TypyDokSprz() WHERE <SearchFields>";
            sfForm.ConnectionString = CommonInfo.ConnectionString;
            sfForm.AlwaysReturnResults = true;
            if (sfForm.ShowDialog() == DialogResult.OK)
            {
                tbTypyFaktur.Text += (tbTypyFaktur.TextLength == 0 ? string.Empty : ",") + (sfForm.KeyValue == null ? string.Empty : Convert.ToString(sfForm.KeyValue));
                tbTypyFaktur.Focus();
            }
            sfForm.Dispose();
        }

        /// <summary>
        /// When OnlyOne is true, the chosen customer ID replaces tbKontrahent. Otherwise the ID is
        /// appended to the list box that matches typKl.
        /// </summary>
        private void WyszukajKlienta(bool OnlyOne, typKlienta typKl)
        {
            using (F_SearchForm sfForm = new F_SearchForm())
            {
                sfForm.KeyField = "IDOdbiorcy";
                sfForm.KeyFieldVisble = true;
                sfForm.Fields4Filter = new string[] { "ID Klienta", "NIP (bez kresek)", "Akronim", "Nazwa", "Ulica", "Miasto" };
                sfForm.Fields4FilterType = new string[] { "N", "S", "S", "S", "S", "S" };
                sfForm.FieldsNames = new string[] { "IDOdbiorcy", "NIP_BEZ", "Akronim", "Nazwa_Firmy", "Ulica", "Miasto" };
                sfForm.KeyFieldColDescr = new string[] { "Akronim", "Nazwa" };
                sfForm.DefaultField = "Nazwa";
                string whereClause = string.Empty;
                // Each fragment ends with AND so that it joins the <SearchFields> condition. For
                // MiejsceDost the clause stays empty, so the query is not restricted further.
                switch (typKl)
                {
                    case typKlienta.Nabywca:
                        // Keeps only Rodzaj 'F' customers whose payer is null or is the customer
                        // itself.
                        whereClause = "Rodzaj='F' AND ISNULL(IDPlatnika,IDOdbiorcy)=IDOdbiorcy AND";
                        break;
                    case typKlienta.Odbiorca:
                        whereClause = "Rodzaj='F' AND";
                        break;
                }
                sfForm.SearchQuery = string.Format("SELECT <DisplayFields> FROM tblKlienci WHERE {0} <SearchFields>", whereClause);
                sfForm.ConnectionString = CommonInfo.ConnectionString;
                if (sfForm.ShowDialog() == DialogResult.OK)
                {
                    if (OnlyOne)
                    {
                        tbKontrahent.Text = Convert.ToInt32(sfForm.KeyValue).ToString();
                        tbKontrahent.Focus();
                    }
                    else
                    {
                        switch (typKl)
                        {
                            case typKlienta.Nabywca:
                                // For example, "12" becomes "12,57" after picking 57; an empty box
                                // gets "57" with no comma.
                                tbNabywcy.Text += (tbNabywcy.TextLength > 0 ? "," : string.Empty) + Convert.ToInt32(sfForm.KeyValue).ToString();
                                tbNabywcy.Focus();
                                break;
                            case typKlienta.Odbiorca:
                                tbOdbiorcy.Text += (tbOdbiorcy.TextLength > 0 ? "," : string.Empty) + Convert.ToInt32(sfForm.KeyValue).ToString();
                                tbOdbiorcy.Focus();
                                break;
                            case typKlienta.MiejsceDost:
                                tbMiejscaDostawy.Text += (tbMiejscaDostawy.TextLength > 0 ? "," : string.Empty) + Convert.ToInt32(sfForm.KeyValue).ToString();
                                tbMiejscaDostawy.Focus();
                                break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Clears the item name first, so the label stays empty when no WK is selected or the
        /// dialog is not confirmed with OK.
        /// </summary>
        private void WyszukajIndeks()
        {
            lblNazwaIndeksu.Text = string.Empty;
            if (cbWK.SelectedItem == null)
            {
                return;
            }
            int WK = Convert.ToInt32(cbWK.SelectedValue);
            var sfForm = new F_SearchForm();
            sfForm.KeyField = "Indeks";
            sfForm.KeyFieldVisble = true;
            sfForm.Fields4Filter = new string[] { "Indeks", "Nazwa", "Kod kreskowy" };
            sfForm.Fields4FilterType = new string[] { "S", "S", "S" };
            sfForm.FieldsNames = new string[] { "Indeks", "Nazwa", "KodKreskowy" };
            sfForm.DefaultField = "Nazwa";
            // Limits the search to the selected WK and adds Opis, JM and VAT after the display
            // fields.
            sfForm.SearchQuery = string.Format("SELECT <DisplayFields>, Opis, JM, VAT FROM tblKartOp KO WHERE WK = {0} AND <SearchFields>", WK);
            sfForm.ConnectionString = CommonInfo.ConnectionString;
            if (sfForm.ShowDialog() == DialogResult.OK)
            {
                tbIndeks.Text = sfForm.KeyValue as string ?? string.Empty;
                // The name is read from the current result row rather than from the key.
                lblNazwaIndeksu.Text = sfForm.CurrentRow()["Nazwa"] as string ?? string.Empty;
                tbIndeks.Focus();
            }
            sfForm.Dispose();
        }

        /// <summary>
        /// The four status setters each run a single UPDATE that sets the flag to 1 only while it
        /// is still 0. Calling a setter again for the same ID therefore changes no rows. The int ID
        /// always formats as digits.
        /// </summary>
        private static void SetDokSprzMailStatus(int IDDokSprz)
        {
            CommonInfo.ExecuteNonQuerySQL(string.Format("UPDATE tblDokSprz SET WysMail=1 WHERE ID={0} AND WysMAIL=0", IDDokSprz));
        }

        private static void SetDokSprzPrintStatus(int IDDokSprz)
        {
            CommonInfo.ExecuteNonQuerySQL(string.Format("UPDATE tblDokSprz SET Druk=1 WHERE ID={0} AND Druk=0", IDDokSprz));
        }

        private static void SetDokMagMailStatus(int IDDok)
        {
            CommonInfo.ExecuteNonQuerySQL(string.Format("UPDATE tblDokMag SET WysMail=1 WHERE ID={0} AND WysMAIL=0", IDDok));
        }

        private static void SetDokMagPrintStatus(int IDDok)
        {
            CommonInfo.ExecuteNonQuerySQL(string.Format("UPDATE tblDokMag SET Druk=1 WHERE ID={0} AND Druk=0", IDDok));
        }
    }
}
