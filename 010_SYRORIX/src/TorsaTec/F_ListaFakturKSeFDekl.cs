/*
 * Lists the KSeF invoice declarations of company _JK whose DataW falls within the given fiscal
 * year and which have no row in fktRejestr, and shows the selected invoice's XML in the detail
 * control below the grid. LoadData rebuilds the DataTable and BindingSource on every call. The
 * grid, the navigator and the detail pane all follow that BindingSource, and the CurID, NrKSEF,
 * XMLHash and CurFileName properties read its current row. The filter, print, XML preview,
 * skip-toggle and fetch actions either work on the current row or reload the list with
 * LoadData(-1). Without an MDI parent the form acts as a chooser dialog that returns OK through
 * the choose button.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using sellaVex;
using lanroVio;
using KSEF20;
using Microsoft.Data.SqlClient;
using PdfiumViewer;

namespace TorsaTec
{
    public partial class F_ListaFakturKSeFDekl : Form
    {
        /// <summary>
        /// Keyed by the form Name. Settings are applied in Shown and saved in FormClosed.
        /// </summary>
        private readonly FormSettingStore frmSettings;
        /// <summary>
        /// Replaced by a new adapter on each LoadData call.
        /// </summary>
        private SqlDataAdapter da;
        /// <summary>
        /// Set to true when a cell edit begins, and read by CellValidating to cancel that edit.
        /// </summary>
        private bool cancelIt;

        /// <summary>
        /// Both are replaced in LoadData, so code must take the current instances from these fields
        /// rather than keep older references.
        /// </summary>
        BindingSource bs = new BindingSource();
        System.Data.DataTable dt = new System.Data.DataTable();
        /// <summary>
        /// _rokObr is matched against tblOkresySpraw.Symbol to find the date range. An empty
        /// _IDWewn makes the KSeF fetch run by company NIP instead of by internal ID.
        /// </summary>
        private readonly short _JK = -1;
        private readonly string _rokObr = string.Empty;
        private readonly string _IDWewn = string.Empty;

        /// <summary>
        /// Konstruktor klasy
        /// </summary>
        public F_ListaFakturKSeFDekl(short JK, string rokObr, string IDWewn = "")
        {
            // Must run first, because the grid settings below need the designer-created dgMain.
            InitializeComponent();
            frmSettings = new FormSettingStore(this.Name);

            // Only the designer columns, bound through DataPropertyName, are shown. Query columns
            // such as Zawartosc, Plik and RefID stay in the table but get no grid column.
            dgMain.AutoGenerateColumns = false;
            // Replaces the DisplayedCells row sizing set in the designer.
            dgMain.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.DisplayedCellsExceptHeaders;
            // Every selection change reloads the detail pane through RefreshInvoiceDetails.
            dgMain.SelectionChanged += new EventHandler(dgMain_SelectionChanged);

            _JK = JK;
            _rokObr = rokObr;
            _IDWewn = IDWewn;

            lblInfo.Text = $"Faktury dla JK={JK} niepobrane dla roku obrotowego {rokObr}";
        }

        /// <summary>
        /// Ładuje dane o transakcjach
        /// </summary>
        public void LoadData(int ID)
        {
            // A filter set by FilterIt lives on the old BindingSource, so it is not carried into
            // the reloaded list.
            bs = new BindingSource();
            dt = new System.Data.DataTable();

            // _JK and the Pomin condition are written into the SQL text, and only the fiscal year
            // is passed as a parameter. On a SqlException a message is shown and the grid is still
            // bound to the new, empty table.
            try
            {
                // Only declarations of module SYRORIX, company _JK and TypDok 'K' that have XML
                // content and no matching fktRejestr row are listed; the LEFT JOIN with IS NULL
                // drops every declaration already booked. DataW must fall within the
                // DataOd..DataDo range of the tblOkresySpraw row whose Symbol equals the fiscal
                // year; if no row matches, both bounds stay NULL and the list comes back empty.
                SqlCommand c = new($@"SET ANSI_WARNINGS ON
DECLARE @DataOD DATETIME, @DataDo DATETIME
select @DataOd=DataOd, @DataDo=DataDo from tblOkresySpraw WHERE Symbol =@Symbol
select DEK.ID, DEK.DataW, DEK.Typ, DEK.Pomin, DEK.Typ +'('+CAST(DEK.Wersja AS VARCHAR(2))+')'  AS Wersja, DEK.OKres, DEK.Plik, DEK.Zawartosc,
 X.XmlData.value(
        '(/*:Faktura/*:Podmiot1/*:DaneIdentyfikacyjne/*:Nazwa)[1]',
        'varchar(250)'
    ) AS Nazwa,
    X.XmlData.value(
        '(/*:Faktura/*:Fa/*:P_2)[1]',
        'varchar(30)'
    ) AS NrFaktury,
    X.XmlData.value(
        '(/*:Faktura/*:Fa/*:P_6)[1]',
        'datetime'
    ) AS DataDost,
DEK.UPO, DEK.RefID, DEK.ZawartoscUPO from tblDeklaracje DEK
CROSS APPLY (
    SELECT CAST(REPLACE(DEK.Zawartosc, 'utf-8', 'utf-16') AS XML) AS XmlData
) X
LEFT JOIN fktRejestr REJ ON REJ.ID_Deklaracji=DEK.ID
WHERE Modul='SYRORIX' AND DEK.JK={_JK} {(chbPomijajUkryte.Checked ? " AND Pomin=0 " : string.Empty)} and TypDok='K' AND REJ.ID_Deklaracji IS NULL AND Zawartosc is not null AND DataW BETWEEN @DataOd AND @DAtaDo
ORDER BY DEK.DataW DESC
SET ANSI_WARNINGS OFF", CommonInfo.Conn);
                // If _rokObr were null, DBNull would be sent, no Symbol would match, and the date
                // bounds would stay NULL.
                c.Parameters.AddWithValue("@Symbol", (object?)_rokObr ?? DBNull.Value);

                da = new SqlDataAdapter(c);

                // dt starts with no columns, so Fill builds its schema from the result set.
                da.MissingSchemaAction = MissingSchemaAction.Add;
                da.Fill(dt);
                bs.DataSource = dt;
            }
            catch (SqlException e)
            {
                MessageBox.Show(e.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            // Bound after the try/catch, so the grid and the navigator switch to the new source
            // even when the query failed.
            dgMain.DataSource = bs;
            bindingNavi.BindingSource = bs;

            // Jeśli kod deklaracji podany to przejdź na niego
            if (ID >= -1)
            {
                // With -1, which every call in this form passes, Find returns -1 unless some row
                // has ID -1, so the position stays on the first row.
                int p = bs.Find("ID", ID);
                if (p >= 0)
                {
                    bs.Position = p;
                }
            }

            // Called directly so the detail pane matches the current row of the new source.
            RefreshInvoiceDetails();
        }

        /// <summary>
        /// Zwraca nazwę wybranego pliku. Na potrzeby protokołu
        /// </summary>
        public string CurFileName
        {
            get
            {
                // Returns an empty string when no row is current, and the caller gets no file.
                if (bs.Current == null)
                {
                    return string.Empty;
                }

                DataRowView dr;

                // Wygeneruj plik
                dr = bs.Current as DataRowView;

                string path = Path.GetTempPath();

                string Typ = (string)dr["Typ"];
                // The GUID suffix gives every read of this property its own new temporary file.
                // Nothing here deletes the file.
                string filename = Path.Combine(path, CommonInfo.GetSafeFileName((Typ) + Guid.NewGuid()) + ".xml");

                // The XML is read again from tblDeklaracje by ID, not taken from the row's
                // Zawartosc column.
                string xmlstr = CommonInfo.ReturnSingleValueFromSQL($"SELECT Zawartosc FROM tblDeklaracje WHERE ID={Convert.ToInt32(dr["ID"])}") as string ?? string.Empty;

                if (xmlstr != string.Empty)
                {
                    try
                    {
                        File.WriteAllText(filename, xmlstr, Encoding.UTF8);
                        return filename;
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("Błąd: " + ex.Message, "Błąd");
                        return string.Empty;
                    }
                }
                else
                {
                    MessageBox.Show("Błąd: Brak zawartości pliku");
                    return string.Empty;
                }
            }
        }

        /// <summary>
        /// Zwraca ID obecnego deklaracji ID z bazy
        /// </summary>
        public int CurID
        {
            get
            {
                // Returns -1 when the list is empty or nothing is current.
                if (bs.Current == null) return -1;

                DataRowView dr = bs.Current as DataRowView;

                return Convert.ToInt32(dr["ID"]);
            }
        }

        public string NrKSEF
        {
            get
            {
                if (bs.Current == null) return string.Empty;

                DataRowView dr = bs.Current as DataRowView;

                // UPO is the column shown under the header Nr KSEF.
                return dr["UPO"] as string ?? string.Empty;
            }
        }

        public string XMLHash
        {
            get
            {
                if (bs.Current == null) return string.Empty;

                DataRowView dr = bs.Current as DataRowView;

                // The same ZawartoscUPO value is used by PrintIt as KSeFHash to build the
                // verification URL.
                return dr["ZawartoscUPO"] as string ?? string.Empty;
            }
        }

        private void dgMain_SelectionChanged(object sender, EventArgs e)
        {
            RefreshInvoiceDetails();
        }

        private void RefreshInvoiceDetails()
        {
            // The pattern covers a missing current row. The column check covers a table left
            // without schema after a failed query. In either case the pane is cleared.
            if (dgMain.CurrentRow?.DataBoundItem is DataRowView rowView &&
                rowView.Row.Table.Columns["Zawartosc"] != null)
            {
                ucSzczegoly.LoadInvoice(rowView["Zawartosc"] as string);
            }
            else
            {
                ucSzczegoly.Clear();
            }
        }

        #region List related functions

        // Filter
        private void FilterIt()
        {
            // Field names must match the DataTable column names, because the resulting filter
            // string is applied to the BindingSource.
            F_FilterBuilderForm f = new(FilterDefinition.Builder()
                .AddString("NrFaktury", "Nr faktury")
                .AddString("Nazwa", "Nazwa klienta")
                .AddString("UPO", "Nr KSEF")
                .AddString("Plik", "Plik")
            )
            {
                DefaultField = "Nazwa",
                Location = new Point(Location.X + 20, Location.Y + 20)
            };
            f.ShowDialog();

            // An empty result clears the filter, and the toolbar button's checked state then shows
            // that no filter is active.
            bs.Filter = f.GetFiter();
            btnFilter.Checked = !string.IsNullOrEmpty(bs.Filter);
        }

        // Choose
        private void ChooseIt()
        {
            if (bs.Current != null)
            {
                // Setting DialogResult closes a modal form with OK. The caller then reads CurID,
                // NrKSEF and the other properties.
                DialogResult = DialogResult.OK;
            }
        }

        // Wydruk
        private void PrintIt()
        {
            if (bs.Current != null)
            {
                // A multi-row print asks for confirmation first. A single selected row prints
                // without asking.
                if (dgMain.SelectedRows.Count > 1)
                {
                    if (MessageBox.Show("Zaznaczono wiele faktur do wydruku, czy kontynuować?", "Uwaga", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                    {
                        return;
                    }
                }

                List<DataRowView> rows = new List<DataRowView>();
                // With one row selected, the BindingSource's current row is used instead of the
                // grid selection.
                if (dgMain.SelectedRows.Count > 1)
                {
                    foreach (DataGridViewRow row in dgMain.SelectedRows)
                    {
                        rows.Add((DataRowView)row.DataBoundItem);
                    }
                }
                else
                {
                    rows.Add((DataRowView)bs.Current);
                }

                List<Faktura_v3> invoices = new();
                foreach (DataRowView dr in rows)
                {
                    // Each invoice gets its own temporary file, because OpenKSEFXML reads from a
                    // path.
                    string filename = Path.Combine(Path.GetTempPath(), CommonInfo.GetSafeFileName((string)dr["Typ"] + Guid.NewGuid()) + ".xml");
                    string nrKSEF = dr["UPO"] as string ?? string.Empty;

                    // Wygeneruj plik
                    string xmlstr = CommonInfo.ReturnSingleValueFromSQL($"SELECT Zawartosc FROM tblDeklaracje WHERE ID={Convert.ToInt32(dr["ID"])}") as string ?? string.Empty;
                    // A second query per row fetches the hash that is stored in ZawartoscUPO.
                    string xmlhash = CommonInfo.ReturnSingleValueFromSQL($"SELECT ZawartoscUPO FROM tblDeklaracje WHERE ID={Convert.ToInt32(dr["ID"])}") as string ?? string.Empty;

                    if (xmlstr != string.Empty)
                    {
                        try
                        {
                            File.WriteAllText(filename, xmlstr, Encoding.UTF8);

                            Faktura_v3? fakturaKSeF = TorsaTecCommonHelperClass.OpenKSEFXML(filename);
                            // An XML that does not parse is skipped without a message.
                            if (fakturaKSeF == null) continue;
                            fakturaKSeF.NrKSeF = nrKSEF;
                            fakturaKSeF.KSeFHash = xmlhash;
                            // The verification URL is built only when a hash exists. It combines
                            // the seller NIP, Fa.P_1 and the hash.
                            if (!string.IsNullOrEmpty(fakturaKSeF.KSeFHash))
                            {
                                fakturaKSeF.KSeFUrl = TorsaTecCommonHelperClass.BuildInvoiceVerificationUrl(
                                    "https://qr.ksef.mf.gov.pl",
                                    fakturaKSeF.Podmiot1.DaneIdentyfikacyjne.NIP,
                                    fakturaKSeF.Fa.P_1,
                                    fakturaKSeF.KSeFHash);
                            }

                            invoices.Add(fakturaKSeF);
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show("Błąd faktury " + nrKSEF + ": " + ex.Message, "Błąd");
                        }
                    }
                    else
                        MsgBox.Show("Brak zawartości XML faktury " + nrKSEF);
                }

                // No print window is opened when no invoice could be read.
                if (invoices.Count == 0) return;

                // Znajdź okno, zamknij je jeśli zwróci wartość inną niż null
                FRPrintingForm.F_PrintFR? frm = CommonInfo.FindFormOpen<FRPrintingForm.F_PrintFR>();
                // Only one print window is kept: any open one is closed and a new one takes its
                // place.
                if (frm != null)
                {
                    frm.Close();
                }

                frm = new FRPrintingForm.F_PrintFR(FRPrintingForm.F_PrintFR.zest.KSeF)
                {
                    ObjectType = typeof(List<Faktura_v3>),
                    ObjectToPrint = invoices,
                    ReportFileName = "Faktura_v3",
                    MdiParent = MdiParent
                };

                frm.Show();

                // A single invoice opens straight in preview. With several invoices the window is
                // shown without loading a report.
                if (invoices.Count == 1)
                {
                    frm.LoadReport(FRPrintingForm.F_PrintFR.TypWydruku.Preview);
                }
            }
        }
        #endregion

        private void F_ListaFakturKSeFDekl_Load(object sender, EventArgs e)
        {
            // -1 asks for no particular row, so the first row stays current.
            LoadData(-1);
        }

        private void F_ListaFakturKSeFDekl_Shown(object sender, EventArgs e)
        {
            // As an MDI child the settings are applied and the method returns. Otherwise the form
            // becomes a centred chooser with a 'Wybierz - ' title prefix and a visible choose
            // button.
            frmSettings.ApplySettings(this);

            btnChoose.Visible = (MdiParent == null);

            if (MdiParent != null)
            {
                frmSettings.ApplySettings(this);
                return;
            }

            Text = "Wybierz - " + Text;
            WindowState = FormWindowState.Normal;
            StartPosition = FormStartPosition.CenterParent;
        }

        private void F_ListaFakturKSeFDekl_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Saved on every close, whether the form was closed with OK or not.
            frmSettings.SaveSettings(this);
        }

        private void F_ListaFakturKSeFDekl_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = false;

            AcceleratorKey k = new AcceleratorKey(e.KeyData);

            // Keys with no accelerator entry keep Handled false and pass on. A mapped key other
            // than Exit, Filter or Print is still marked handled and does nothing.
            if (Parametry.accelHash.ContainsKey(k))
            {
                switch ((Accelerators)Parametry.accelHash[e.KeyData])
                {
                    case Accelerators.Exit:
                        Close();
                        break;
                    case Accelerators.Filter:
                        FilterIt();
                        break;
                    case Accelerators.Print:
                        PrintIt();
                        break;
                    default:
                        break;
                }
                e.Handled = true;
            }
        }

        private void btnFilter_Click(object sender, EventArgs e)
        {
            FilterIt();
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void tbExportCSV_Click(object sender, EventArgs e)
        {
            // Exports the grid as it is displayed, using the program-wide CSV separator.
            CommonInfo.ExtractDatagridToCSV(dgMain, CommonInfo.CSVSeparator, false, true, false, false);
        }

        private void dgMain_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            // The grid is read-only. This flag makes CellValidating cancel any edit that starts
            // anyway.
            cancelIt = true;
        }

        private void dgMain_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            if (cancelIt)
            {
                // Cancelling both validation and the edit keeps the bound value unchanged.
                e.Cancel = true;
                dgMain.CancelEdit();
                cancelIt = true;
            }
        }

        private void btnXMLView_Click(object sender, EventArgs e)
        {
            if (bs.Current != null)
            {
                DataRowView dr;
                string filename;

                // Wygeneruj plik
                dr = bs.Current as DataRowView;

                string path = Path.GetTempPath();

                string Typ = (string)dr["Typ"];
                filename = Path.Combine(path, CommonInfo.GetSafeFileName((Typ) + Guid.NewGuid()) + ".xml");

                // As in CurFileName, the XML comes from the database and is written to a new
                // temporary file for the viewer.
                string xmlstr = CommonInfo.ReturnSingleValueFromSQL($"SELECT Zawartosc FROM tblDeklaracje WHERE ID={Convert.ToInt32(dr["ID"])}") as string ?? string.Empty;

                if (xmlstr != string.Empty)
                {
                    try
                    {
                        File.WriteAllText(filename, xmlstr, Encoding.UTF8);

                        // Znajdź okno, zamknij je jeśli zwróci wartość inną niż null
                        F_XMLView? frm = CommonInfo.FindFormOpen<F_XMLView>();
                        if (frm != null)
                        {
                            frm.Close();
                        }

                        // The viewer replaces any open viewer and opens under the same MDI parent
                        // as this list.
                        frm = new F_XMLView(filename, false)
                        {
                            MdiParent = MdiParent
                        };
                        frm.Show();
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("Błąd: " + ex.Message, "Błąd");
                    }
                }
            }
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            PrintIt();
        }

        private void btnChoose_Click(object sender, EventArgs e)
        {
            ChooseIt();
        }

        private void chbPomijajUkryte_CheckedChanged(object sender, EventArgs e)
        {
            // LoadData reads Checked when it builds the query. When checked, it adds Pomin=0 and
            // rows marked as skipped are left out.
            LoadData(-1);
        }

        private void dgMain_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Only a double-click on a data row in the Pomin column flips the flag. Other cells
            // and the header row do nothing.
            if (e.RowIndex >= 0 && e.ColumnIndex == dgcPomin.Index)
            {
                DataRowView drv = (DataRowView)dgMain.Rows[e.RowIndex].DataBoundItem;
                if (drv != null)
                {
                    // ~Pomin flips the stored bit in SQL, for example 0 to 1. After the reload
                    // that row disappears if 'Pomijaj ukryte' is checked.
                    CommonInfo.ExecuteNonQuerySQL($"UPDATE tblDeklaracje SET Pomin=~Pomin WHERE ID={drv["ID"]}");
                    LoadData(-1);
                }
            }
        }

        private void btnPobierzZKSeF_Click(object sender, EventArgs e)
        {
            // Keeps only the digits of the company VAT ID, so the fetch form gets a bare NIP.
            string nip = CommonRegex.NonDigit.Replace(CommonInfo.CompanyVatID, "");

            byte typZap = 2;
            // Type 1 fetches by the company NIP when no internal ID was given. Type 3 passes
            // _IDWewn instead. The initial 2 is always overwritten.
            typZap = (byte)((_IDWewn == string.Empty) ? 1 : 3);

            using (F_ListaFakturKSeF frm = new(Convert.ToInt16(CommonInfo.CurrentIDContext), _IDWewn == string.Empty ? nip : _IDWewn, typZap))
            {
                // The list is reloaded only when the fetch dialog returns OK, so newly fetched
                // declarations appear.
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    LoadData(-1);
                }
            }
        }
    }
}
