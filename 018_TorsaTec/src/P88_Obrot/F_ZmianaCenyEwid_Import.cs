/*
 * Imports a delimited text file of new prices into a grid, checking each line against the
 * database, and then saves the accepted rows as lines of change documents. The constructor sets
 * the allowed date window from period and warehouse lock dates. The Shown handler loads the
 * document symbol, IDOdbiorcy and number mask, or closes the form if the document code has no
 * IDOdbiorcy. Choosing a file runs LoadData, which rebuilds dt and binds it to the grid. Saving
 * runs SaveIt, which sends each row with Sts false to the stored procedure under a document header
 * that DokumentZmiany finds or creates for that row's date.
 */
using Microsoft.Data.SqlClient;
using TorsaTec;
using gnCommonControls;
using sellaVex;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Text;
using System.Windows.Forms;
using lanroVio;

namespace ElteTec
{
    public class F_ZmianaCenyEwid_Import : Form
    {
        /// <summary>
        /// The document code passed in by the caller. It selects the tslKodyDok row, the existing
        /// documents that DokumentZmiany looks up, and the headers it creates.
        /// </summary>
        private readonly short _kodDok;
        FormSettingStore? frmSettings;
        /// <summary>
        /// The table is rebuilt by every LoadData call and read and updated by SaveIt, so saving
        /// works on the most recently loaded file.
        /// </summary>
        private DataTable dt = new DataTable();
        private BindingSource bs = new BindingSource();
        /// <summary>
        /// Both bounds start at today. If the period query in the constructor returns nothing, they
        /// stay at today, and LoadData rejects every line whose date is not today.
        /// </summary>
        private readonly DateTime _minDate = DateTime.Now.Date;
        private readonly DateTime _maxDate = DateTime.Now.Date;
        /// <summary>
        /// This field, symbol and IDOdbiorcy are filled in the Shown handler and are read only when
        /// DokumentZmiany has to create a new header.
        /// </summary>
        private string? maskaDokBazowa;
        private string? symbol;
        private int IDOdbiorcy;

        private IContainer? components;
        private Panel panParam;
        private gnComboBoxCtrl cbKodowanie;
        private Label label1;
        private gnComboBoxCtrl cbFormatDaty;
        private Label lblFormatDaty;
        private gnTextBoxCtrl tbSeparator;
        private Label lblSeparator;
        private Button btnOpenFile;
        private CheckBox chbNaglowek;
        private gnTextBoxCtrl tbPlik;
        private Label lblPlik;
        private Button btnExit;
        private Button btnSave;
        private Label lblFormatInfo;
        private ErrorProvider errorProv;
        private DataGridView dgMain;
        private BindingNavigator bindingNavi;
        private ToolStripLabel bindingNavigatorCount;
        private ToolStripButton bindingNaviMoveFirst;
        private ToolStripSeparator bindingNavigatorSeparator;
        private ToolStripButton bindingNaviMovePrevious;
        private ToolStripTextBox bindingNaviPosition;
        private ToolStripSeparator bindingNavigatorSeparator1;
        private ToolStripButton bindingNaviMoveNext;
        private ToolStripButton bindingNavigatorMoveLastItem;
        private ToolStripSeparator bindingNavigatorSeparator2;
        private ToolStripButton btnExportToCSV;
        private ToolStripSeparator bindingNaviSep2;
        private DataGridViewCheckBoxColumn dgcSts;
        private DataGridViewTextBoxColumn dgcWK;
        private DataGridViewTextBoxColumn dgcIndeks;
        private DataGridViewTextBoxColumn dgcNazwa;
        private DataGridViewTextBoxColumn dgcJM;
        private DataGridViewTextBoxColumn dgcCenaEwid;
        private DataGridViewTextBoxColumn dgcDataObow;
        private DataGridViewTextBoxColumn dgcCenaEwidPoprz;
        private DataGridViewTextBoxColumn dgcDataPoprz;

        public F_ZmianaCenyEwid_Import(short kodDok)
        {
            InitializeComponent();
            // Only the designer columns are shown, bound by DataPropertyName, so the ID and
            // IDDostawy columns of dt stay hidden.
            this.dgMain.AutoGenerateColumns = false;
            CommonInfo.DataGridDoubleBuffered(dgMain, true);
            _kodDok = kodDok;

            // The code reads Rows[0] as soon as the call reports success, so the period matching
            // CurrentStringContext is expected to exist.
            if (CommonInfo.OpenSQLDataTable($"select Symbol, DataOd, DataDo, DataBlokady from tblOkresySpraw WHERE Symbol='{CommonInfo.CurrentStringContext}'", out DataTable dtOkresy))
            {
                var dataOd = (DateTime)dtOkresy.Rows[0]["DataOd"];
                _maxDate = (DateTime)dtOkresy.Rows[0]["DataDo"];
                // The lower bound is the period's lock date if one is set, otherwise the period
                // start. The upper bound is the period end.
                _minDate = dtOkresy.Rows[0]["DataBlokady"] == DBNull.Value ? dataOd : (DateTime)dtOkresy.Rows[0]["DataBlokady"];
            }
            dtOkresy = new DataTable();
            if (CommonInfo.OpenSQLDataTable($"select DataBlokady from tslMagazyn WHERE Nr_Mag={Convert.ToInt16(CommonInfo.CurrentIDContext)}", out dtOkresy))
            {
                // The warehouse lock date can only move the lower bound later. For example, if the
                // period lock is on day 5 and the warehouse lock is on day 9, the bound becomes
                // day 9; a warehouse lock on day 3 leaves it at day 5.
                if (dtOkresy.Rows[0]["DataBlokady"] != DBNull.Value && _minDate < (DateTime)dtOkresy.Rows[0]["DataBlokady"])
                {
                    _minDate = (DateTime)dtOkresy.Rows[0]["DataBlokady"];
                }
            }
        }

        private void SaveIt()
        {
            // The form is disabled for the whole run, so input cannot change dt while rows are
            // being sent one by one.
            this.Enabled = false;
            if (this.ValidateChildren())
            {
                for(int i=0; i<dt.Rows.Count; i++)
                {
                    // Only rows with Sts false are sent. Rows saved earlier are skipped, so
                    // running Save again after an error retries only the rows that failed.
                    if ((bool)dt.Rows[i]["Sts"] == false)
                    {
                        // Rows that share a date get the same header, because DokumentZmiany first
                        // looks for an existing document on that date. If it returns -1, the row
                        // is skipped without any message.
                        int IDDokZmiany = DokumentZmiany((DateTime)dt.Rows[i]["DataObow"]);
                        if (IDDokZmiany != -1)
                        {
                            try
                            {
                                using (SqlCommand cmd = new SqlCommand("[sp_ZmianaCenyEwid]", CommonInfo.Conn))
                                {
                                    cmd.CommandType = CommandType.StoredProcedure;
                                    cmd.Parameters.Add("@IDDokZmiany", SqlDbType.Int).Value = IDDokZmiany; ;
                                    cmd.Parameters.Add("@WK", SqlDbType.SmallInt).Value = Convert.ToInt16(dt.Rows[i]["WK"]);
                                    cmd.Parameters.Add("@Indeks", SqlDbType.NVarChar, 18).Value = dt.Rows[i]["Indeks"] as string ?? string.Empty;
                                    cmd.Parameters.Add("@CenaEwid", SqlDbType.Money).Value = (decimal)dt.Rows[i]["CenaEwid"];
                                    // IDDostawy holds -1 when LoadData found no earlier line for
                                    // the item, and that -1 is passed to the procedure as it is.
                                    cmd.Parameters.Add("@IDPoprzDostawy", SqlDbType.Int).Value = Convert.ToInt32(dt.Rows[i]["IDDostawy"]);
                                    cmd.Parameters.Add("@Uzytkownik", SqlDbType.NVarChar, 20).Value = CommonInfo.LoginName;
                                    cmd.ExecuteNonQuery();
                                    // Sts is set only after ExecuteNonQuery returns, so the grid
                                    // shows Tak only for rows the procedure accepted.
                                    dt.Rows[i].BeginEdit();
                                    dt.Rows[i]["Sts"] = true;
                                    dt.Rows[i].EndEdit();
                                }
                            }
                            catch (SqlException ex)
                            {
                                // The form is enabled again before the dialog so the user can
                                // answer it. Choosing No leaves SaveIt without the final message.
                                this.Enabled = true;
                                if (!MsgBox.YesNo("Błąd: " + ex.Message + "\nCzy kontrynuować?", "Uwaga")) return;
                            }
                        }
                    }
                }
                // The message appears once the loop ends, including when rows failed and the user
                // chose to continue.
                MsgBox.Show("Zakończono zmiany");
            }
            this.Enabled = true;
        } 

        /// <summary>
        /// Counts approved (Zatw=1) documents in the current warehouse, dated on or after the given
        /// date, that have a line whose ID_Dostawy or own ID equals IDDost. An IDDost of -1 returns
        /// false without running the query. The date is sent as yyyyMMdd.
        /// </summary>
        private static bool JestZatw(int IDDost, DateTime dataObow)
        {
            if (IDDost == -1) return false;
            int ile = Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL(
                $@"select COUNT(*) from tblDokMagSzcz DS
INNER JOIN tblDokMag DM ON DM.ID = DS.ID_DokMag
WHERE DM.Nr_Mag={CommonInfo.CurrentIDContext} AND (DS.ID_Dostawy={IDDost} OR DS.ID={IDDost}) AND DM.Zatw=1 AND DM.DataWystawienia>='{dataObow.ToString("yyyyMMdd")}'"));
            return ile > 0;

        }

        /// <summary>
        /// Returns the ID of this warehouse's document with code _kodDok dated exactly dataZmiany,
        /// if there is one. Otherwise it builds a number from the mask and symbol and creates a
        /// header using IDOdbiorcy, with -1 passed for idMiejscaDost. The cast requires the ID
        /// column to come back as int.
        /// </summary>
        private int DokumentZmiany(DateTime dataZmiany)
        {
            var jest = CommonInfo.ReturnSingleValueFromSQL($"SELECT ID FROM tblDokMag WHERE Nr_Mag={Convert.ToInt16(CommonInfo.CurrentIDContext)} AND KodDok={_kodDok} AND DataWystawienia='{dataZmiany.ToString("yyyyMMdd")}'");
            if(jest != null) return (int)jest;
            string maskaDok = P88Obrot_HelpersClass.GenerateNewDokMagNumber(maskaDokBazowa, CommonInfo.CurrentStringContext, Convert.ToInt16(CommonInfo.CurrentIDContext), _kodDok, symbol, dataZmiany);
            var NaglowekDokMag = P88Obrot_HelpersClass.TworzNaglowekDokMag(Convert.ToInt16(CommonInfo.CurrentIDContext), _kodDok, CommonInfo.CurrentStringContext, maskaDok, dataZmiany,
                    idOdbiorcy: IDOdbiorcy, idMiejscaDost: -1);
            return NaglowekDokMag; 
        }

        private void LoadData()
        {
           // This checks the file path and the separator first, so the file is read only when both
           // pass their Validating handlers.
           if(!this.ValidateChildren())return;
            dgMain.DataSource = null;
            bs = new BindingSource();
            dt = new DataTable();

            DataColumn nowaKol = new DataColumn("ID", typeof(int));
            dt.Columns.Add(nowaKol);

            nowaKol = new DataColumn("Sts", typeof(bool));
            dt.Columns.Add(nowaKol);

            nowaKol = new DataColumn("WK", typeof(Int16));
            dt.Columns.Add(nowaKol);

            nowaKol = new DataColumn("Indeks", typeof(String));
            dt.Columns.Add(nowaKol);

            nowaKol = new DataColumn("Nazwa", typeof(String));
            dt.Columns.Add(nowaKol);

            nowaKol = new DataColumn("JM", typeof(String));
            dt.Columns.Add(nowaKol);

            nowaKol = new DataColumn("CenaEwid", typeof(decimal));
            dt.Columns.Add(nowaKol);

            nowaKol = new DataColumn("DataObow", typeof(DateTime));
            dt.Columns.Add(nowaKol);

            nowaKol = new DataColumn("CenaEwidPoprz", typeof(decimal));
            dt.Columns.Add(nowaKol);

            nowaKol = new DataColumn("DataPoprz", typeof(DateTime));
            dt.Columns.Add(nowaKol);

            nowaKol = new DataColumn("IDDostawy", typeof(int));
            dt.Columns.Add(nowaKol);

            // A second line with the same WK and Indeks makes Rows.Add throw inside the empty
            // catch below. The first line for that pair stays in dt, and the later one is still
            // logged as OK.
            UniqueConstraint UniqueKey = new UniqueConstraint(new DataColumn[] { dt.Columns["WK"], dt.Columns["Indeks"] });
            dt.Constraints.Add(UniqueKey);

            // Both buttons stay disabled while lines are read, because the DoEvents calls in the
            // loop let the form handle clicks.
            btnExit.Enabled = false;
            btnSave.Enabled = false;
            var lw = new F_LogWindow();
            int wBledzie = 0;
            try
            {
                // The whole file is read at once, using the encoding named in the combo box.
                string[] linie = File.ReadAllLines(tbPlik.Text, Encoding.GetEncoding(cbKodowanie.Text));
                int pierwszalinia = chbNaglowek.Checked ? 1 : 0;
                // With the header box checked, at least two lines are needed. A file with only a
                // header line shows the message and loads no rows.
                if (linie.Length < (chbNaglowek.Checked ? 2 : 1))
                {
                    MsgBox.Show("Plik nie zawiera żadnych wierszy", "Uwaga");
                    btnExit.Enabled = true;
                    btnSave.Enabled = true;
                    return;
                }
                lw.SetTitle("Import pliku z cenami");
                // The progress maximum counts only data lines. For example, a 101-line file with a
                // header gives 100 steps.
                lw.ProgressBarMaxValue(linie.Length - (chbNaglowek.Checked ? 1 : 0));
                lw.Show();
                // The column count is checked on the first data line before the loop starts.
                string[] split = linie[pierwszalinia].Split(tbSeparator.Text[0]);
                // If the first data line has fewer than three fields, the import stops here. The
                // method returns before the binding at the end, so the grid stays empty.
                if (split.Length < 3)
                {
                    MsgBox.Show("Plik wymaga co najmniej kolumn WK, Indeks, CenaEwid", "Uwaga");
                    btnExit.Enabled = true;
                    btnSave.Enabled = true;
                    return;
                }
                Application.DoEvents();
                int ID = 0;
                for (int i = pierwszalinia; i < linie.Length; i++)
                {
                    // Lines are split on the separator's single character with no quote handling,
                    // so a separator inside a field also splits it.
                    split = linie[i].Split(tbSeparator.Text[0]);
                    lw.AddLogPos(i, $"Linia :{linie[i]}");
                    if (split.Length < 3)
                    { lw.PosStateError("Plik wymaga co najmniej kolumn WK, Indeks, CenaEwid"); wBledzie++; }
                    else if (Int16.TryParse(split[0], out Int16 WK))
                    {
                        string Idx = split[1];
                        // Commas become dots before an invariant parse. For example, "12,50" is
                        // read as 12.50, while "1.234,50" becomes "1.234.50", which fails and is
                        // logged as a price conversion error.
                        if (decimal.TryParse(split[2].Replace(',', '.'), NumberStyles.Any, CultureInfo.InvariantCulture, out decimal CenaEwid))
                        {                      
                            DataTable dtCena = new DataTable(); 
                            // Returns the item's Nazwa and JM, plus its most recent line from
                            // documents with FnDok 16 in Nr_Mag 0 whose ID_Dostawy is null. OUTER
                            // APPLY keeps the item row even when no such line exists, and its
                            // columns are then DBNull. Quotes in Idx are doubled before being
                            // placed in the query.
                            dtCena = CommonInfo.OpenSQLDataTable($@"SELECT Nazwa, JM, A.* FROM tblKartOp KO OUTER APPLY
(
select TOP 1 DM.KodDok, DM.ID AS IDDokMag, DS.ID, DM.DataWystawienia, DM.NrDokum, DS.WK, DS.Indeks, DS.CenaEwid  from tblDOkMag DM 
INNER JOIN tblDokMagSzcz DS ON DS.ID_DokMag = DM.ID
INNER JOIN tslKodyDok KD ON KD.Nr_Mag=DM.Nr_Mag AND KD.KodDok=DM.KodDok
WHERE KD.FnDok=16 AND DM.Nr_Mag=0 AND DS.ID_Dostawy IS NULL AND DS.WK=KO.WK AND DS.Indeks=KO.Indeks ORDER BY DataWystawienia DESC
) A 
WHERE KO.WK={WK} and KO.Indeks='{Idx.Replace("'", "''")}'");
                            // If the item is not in tblKartOp, no row comes back. The line then
                            // gets no OK or error state and is not counted in wBledzie.
                            if (dtCena.Rows.Count > 0)
                            {
                                // A line with only three fields takes effect today.
                                DateTime? dataZmiany = DateTime.Now.Date;
                                if (split.Length > 3)
                                {
                                    try
                                    {
                                        string Ds = split[3].Trim();
                                        Ds = Ds.Left(10);
                                        // A date that does not match the chosen format raises an
                                        // exception, which is ignored. The date then stays today,
                                        // so the null check below never changes it.
                                        dataZmiany = DateTime.ParseExact(Ds, cbFormatDaty.Text, CultureInfo.InvariantCulture);
                                    }
                                    catch { }
                                    if (dataZmiany == null) dataZmiany = DateTime.Now.Date;
                                }
                                // Both bounds are inclusive, so a date equal to _minDate or
                                // _maxDate is accepted.
                                if (dataZmiany < _minDate || dataZmiany > _maxDate)
                                {
                                    lw.PosStateError("Data zmiany poza dozwolonym okresem");
                                    wBledzie++;
                                }
                                else
                                {
                                    // The ID of the earlier line found above is used as the
                                    // delivery ID, or -1 when no earlier line exists.
                                    int IDDost = dtCena.Rows[0]["ID"] == DBNull.Value ? -1 : (int)dtCena.Rows[0]["ID"];
                                    if (JestZatw(IDDost, dataZmiany.Value))
                                    {
                                        lw.PosStateError("POzycje z tą dostawą są zatwierdzone");
                                        wBledzie++;
                                    }
                                    else
                                    {
                                        try
                                        {
                                            DataRow Nowy = dt.NewRow();
                                            // ID numbers only the rows that are added, starting
                                            // from 0, so it can differ from the line number in the
                                            // log.
                                            Nowy["ID"] = ID++;
                                            Nowy["Sts"] = false;
                                            Nowy["WK"] = WK;
                                            Nowy["Indeks"] = Idx;
                                            Nowy["Nazwa"] = dtCena.Rows[0]["Nazwa"] as string ?? string.Empty;
                                            Nowy["JM"] = dtCena.Rows[0]["JM"] as string ?? string.Empty;
                                            Nowy["CenaEwid"] = CenaEwid;
                                            Nowy["DataObow"] = dataZmiany;
                                            // The previous price and date stay DBNull when the
                                            // item had no earlier line, and the grid shows those
                                            // cells empty.
                                            if (dtCena.Rows[0]["CenaEwid"] != DBNull.Value)
                                                Nowy["CenaEwidPoprz"] = (decimal)dtCena.Rows[0]["CenaEwid"];
                                            if (dtCena.Rows[0]["DataWystawienia"] != DBNull.Value)
                                                Nowy["DataPoprz"] = (DateTime)dtCena.Rows[0]["DataWystawienia"];
                                            Nowy["IDDostawy"] = IDDost;
                                            dt.Rows.Add(Nowy);
                                        }
                                        catch { }
                                        lw.PosStateOK();
                                    }
                                }
                            }
                        }
                        else { lw.PosStateError("Błąd konwersji ceny"); wBledzie++; }
                    }
                    else
                    { lw.PosStateError("Błąd konwersji WK"); wBledzie++; }

                    // The bar advances once for every data line, whatever its outcome, so it
                    // reaches the maximum set earlier.
                    lw.ProgressBarStep();
                     Application.DoEvents();
                }
            }
            catch (IOException ex)
            {
                MsgBox.Show("Błąd:" + ex.Message);
            }
            lw.PosEndProcess();
            // The log window closes by itself only when no line failed. Otherwise it stays open so
            // the errors can be read.
            if (wBledzie == 0)  lw.Close();
            btnExit.Enabled = true;
            btnSave.Enabled = true;
            // The new BindingSource is connected to both the navigator and the grid, so the count
            // and position controls follow the rows just loaded.
            bs.DataSource = dt;
            bindingNavi.BindingSource = bs;
            dgMain.DataSource = bs;
        }   

        private void F_ZmianaCenyEwid_Import_Load(object sender, EventArgs e)
        {
            // The separator, date format and encoding come back from saved settings, keyed by the
            // form's Name. The fallbacks are the common CSV separator, dd-MM-yyyy and the first
            // encoding in the list.
            frmSettings = new FormSettingStore(Name);
            tbSeparator.Text = frmSettings.GetSettingValue("Separator", CommonInfo.CSVSeparator);
            tbSeparator.Tag = tbSeparator.Text;
            cbFormatDaty.Text = frmSettings.GetSettingValue("FormatDaty", "dd-MM-yyyy");
            cbFormatDaty.Tag = cbFormatDaty.Text;
            cbKodowanie.Text = frmSettings.GetSettingValue("Kodowanie", cbKodowanie.Items[0].ToString());
            cbKodowanie.Tag = cbKodowanie.Text;
        }
        private void btnSave_Click(object sender, EventArgs e)
        {
            SaveIt();
        }
        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnOpenFile_Click(object sender, EventArgs e)
        {
            // The button has CausesValidation off, so the dialog opens even when the current path
            // is invalid. LoadData runs validation after the new path is set.
            using (OpenFileDialog openF = new OpenFileDialog()
            {
                Filter = "Pliki CSV|*.csv|Pliki tekstowe|*.txt|Wszystkie pliki|*.*",
                Title = "Wskaż plik z nowymi cenami ewidencyjnymi"
            })
            {
                if (openF.ShowDialog() == DialogResult.OK)
                {
                    tbPlik.Text = openF.FileName;
                    LoadData();
                }
            }
        }

        private void F_ZmianaCenyEwid_Import_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is on, so the form receives keys before its controls. Only keys found in
            // the accelerator table are marked handled.
            e.Handled = false;
            AcceleratorKey currentKey = new AcceleratorKey(e.KeyData);
            if (Parametry.accelHash.ContainsKey(currentKey))
            {
                switch ((Accelerators)Parametry.accelHash[e.KeyData])
                {
                    case Accelerators.Exit:
                        this.Close(); break;
                    case Accelerators.Save:
                        SaveIt(); break;
                }
                e.Handled = true;
            }
        }

        /// <summary>
        /// An empty path fails first. After that, any exception from File.Exists is treated the
        /// same as a missing file.
        /// </summary>
        private void tbPlik_Validating(object sender, CancelEventArgs e)
        {
            e.Cancel = tbPlik.TextLength == 0;
            if (e.Cancel)
            {
                errorProv.SetError(tbPlik, "Nie wskazano pliku");
                return;
            }
            try { e.Cancel = !File.Exists(tbPlik.Text);}
            catch { e.Cancel = true;}
            if (e.Cancel)
            {
                errorProv.SetError(tbPlik, "Problem z dostępem do wskazanego pliku");
                return;
            }         
        }

        /// <summary>
        /// Clears the error icon once the path passes validation.
        /// </summary>
        private void tbPlik_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(tbPlik, string.Empty);
        }

        /// <summary>
        /// Exactly one character is required, because LoadData splits on tbSeparator.Text[0].
        /// </summary>
        private void tbSeparator_Validating(object sender, CancelEventArgs e)
        {
            e.Cancel = !(tbSeparator.TextLength == 1);
            if (e.Cancel) errorProv.SetError(tbSeparator, "Wpisz jeden znak separatora kolumn");
        }

        private void tbSeparator_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(tbSeparator, string.Empty);
        }
        private void F_ZmianaCenyEwid_Import_Shown(object sender, EventArgs e)
        {
            // This local dt hides the field of the same name, so the grid's table is not affected.
            DataTable dt = CommonInfo.OpenSQLDataTable($"SELECT Symbol, IDOdbiorcy FROM tslKodyDok WHERE NR_Mag={Convert.ToInt16(CommonInfo.CurrentIDContext)} AND KodDok={_kodDok}");
            // Without a tslKodyDok row or an IDOdbiorcy, no header could be created, so the form
            // closes before any file can be imported.
            if(dt.Rows.Count == 0 || dt.Rows[0]["IDOdbiorcy"]==DBNull.Value)
            {
                MsgBox.Show("Kod dokumentu zmiany ceny nie ma domyślnego ID Klienta", "Uwaga");
                this.Close();
                return;
            }
            symbol = dt.Rows[0]["Symbol"] as string ?? string.Empty;
            IDOdbiorcy = Convert.ToInt32(dt.Rows[0]["IDOdbiorcy"]);
           // A missing mask becomes an empty string before it is passed to the number generator.
           maskaDokBazowa = CommonInfo.ReturnSingleValueFromSQL($"SELECT MaskaDokMag FROM tslMagazyn WHERE NR_Mag={Convert.ToInt16(CommonInfo.CurrentIDContext)}") as String ?? string.Empty; 
        }

        /// <summary>
        /// Disposes the designer-created components, such as the ErrorProvider and
        /// BindingNavigator, before the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sets up the controls, the grid columns bound by DataPropertyName, and the event wiring.
        /// AutoValidate lets focus leave a field that fails validation, while SaveIt and LoadData
        /// still check all fields through ValidateChildren.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(F_ZmianaCenyEwid_Import));
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            this.panParam = new Panel();
            this.lblFormatInfo = new Label();
            this.cbKodowanie = new gnComboBoxCtrl();
            this.label1 = new Label();
            this.cbFormatDaty = new gnComboBoxCtrl();
            this.lblFormatDaty = new Label();
            this.tbSeparator = new gnTextBoxCtrl();
            this.lblSeparator = new Label();
            this.btnOpenFile = new Button();
            this.chbNaglowek = new CheckBox();
            this.tbPlik = new gnTextBoxCtrl();
            this.lblPlik = new Label();
            this.btnExit = new Button();
            this.btnSave = new Button();
            this.errorProv = new ErrorProvider(this.components);
            this.dgMain = new DataGridView();
            this.dgcSts = new DataGridViewCheckBoxColumn();
            this.dgcWK = new DataGridViewTextBoxColumn();
            this.dgcIndeks = new DataGridViewTextBoxColumn();
            this.dgcNazwa = new DataGridViewTextBoxColumn();
            this.dgcJM = new DataGridViewTextBoxColumn();
            this.dgcCenaEwid = new DataGridViewTextBoxColumn();
            this.dgcDataObow = new DataGridViewTextBoxColumn();
            this.dgcCenaEwidPoprz = new DataGridViewTextBoxColumn();
            this.dgcDataPoprz = new DataGridViewTextBoxColumn();
            this.bindingNavi = new BindingNavigator(this.components);
            this.bindingNavigatorCount = new ToolStripLabel();
            this.bindingNaviMoveFirst = new ToolStripButton();
            this.bindingNavigatorSeparator = new ToolStripSeparator();
            this.bindingNaviMovePrevious = new ToolStripButton();
            this.bindingNaviPosition = new ToolStripTextBox();
            this.bindingNavigatorSeparator1 = new ToolStripSeparator();
            this.bindingNaviMoveNext = new ToolStripButton();
            this.bindingNavigatorMoveLastItem = new ToolStripButton();
            this.bindingNavigatorSeparator2 = new ToolStripSeparator();
            this.btnExportToCSV = new ToolStripButton();
            this.bindingNaviSep2 = new ToolStripSeparator();
            this.panParam.SuspendLayout();
            ((ISupportInitialize)this.errorProv).BeginInit();
            ((ISupportInitialize)this.dgMain).BeginInit();
            ((ISupportInitialize)this.bindingNavi).BeginInit();
            this.bindingNavi.SuspendLayout();
            this.SuspendLayout();
            // 
            // panParam
            // 
            this.panParam.Controls.Add(this.lblFormatInfo);
            this.panParam.Controls.Add(this.cbKodowanie);
            this.panParam.Controls.Add(this.label1);
            this.panParam.Controls.Add(this.cbFormatDaty);
            this.panParam.Controls.Add(this.lblFormatDaty);
            this.panParam.Controls.Add(this.tbSeparator);
            this.panParam.Controls.Add(this.lblSeparator);
            this.panParam.Controls.Add(this.btnOpenFile);
            this.panParam.Controls.Add(this.chbNaglowek);
            this.panParam.Controls.Add(this.tbPlik);
            this.panParam.Controls.Add(this.lblPlik);
            this.panParam.Controls.Add(this.btnExit);
            this.panParam.Controls.Add(this.btnSave);
            this.panParam.Dock = DockStyle.Top;
            this.panParam.Location = new Point(0, 0);
            this.panParam.Name = "panParam";
            this.panParam.Size = new Size(933, 236);
            this.panParam.TabIndex = 0;
            // 
            // lblFormatInfo
            // 
            this.lblFormatInfo.Location = new Point(12, 97);
            this.lblFormatInfo.Name = "lblFormatInfo";
            this.lblFormatInfo.Size = new Size(909, 132);
            this.lblFormatInfo.TabIndex = 29;
            this.lblFormatInfo.Text = resources.GetString("lblFormatInfo.Text");
            // 
            // cbKodowanie
            // 
            this.cbKodowanie.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbKodowanie.FocusedBackColor = Color.LemonChiffon;
            this.cbKodowanie.FocusedForeColor = Color.Black;
            this.cbKodowanie.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            this.cbKodowanie.Items.AddRange(new object[] {
            "Windows-1250",
            "ibm852",
            "UTF-8"});
            this.cbKodowanie.Location = new Point(538, 40);
            this.cbKodowanie.MaxLength = 10;
            this.cbKodowanie.Name = "cbKodowanie";
            this.cbKodowanie.Size = new Size(164, 28);
            this.cbKodowanie.TabIndex = 28;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(418, 46);
            this.label1.Name = "label1";
            this.label1.Size = new Size(114, 15);
            this.label1.TabIndex = 27;
            this.label1.Text = "Kodowanie znaków";
            // 
            // cbFormatDaty
            // 
            this.cbFormatDaty.FocusedBackColor = Color.LemonChiffon;
            this.cbFormatDaty.FocusedForeColor = Color.Black;
            this.cbFormatDaty.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            this.cbFormatDaty.Items.AddRange(new object[] {
            "dd.MM.yyyy",
            "dd/MM/yyyy",
            "dd-MM-yyyy"});
            this.cbFormatDaty.Location = new Point(256, 40);
            this.cbFormatDaty.MaxLength = 10;
            this.cbFormatDaty.Name = "cbFormatDaty";
            this.cbFormatDaty.Size = new Size(132, 28);
            this.cbFormatDaty.TabIndex = 26;
            this.cbFormatDaty.Text = "dd-MM-yyyy";
            // 
            // lblFormatDaty
            // 
            this.lblFormatDaty.AutoSize = true;
            this.lblFormatDaty.Location = new Point(179, 46);
            this.lblFormatDaty.Name = "lblFormatDaty";
            this.lblFormatDaty.Size = new Size(71, 15);
            this.lblFormatDaty.TabIndex = 25;
            this.lblFormatDaty.Text = "Format daty";
            // 
            // tbSeparator
            // 
            this.tbSeparator.AutoSelectText = false;
            this.tbSeparator.FocusedBackColor = Color.LemonChiffon;
            this.tbSeparator.FocusedForeColor = Color.Black;
            this.tbSeparator.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            this.tbSeparator.Hint = null;
            this.tbSeparator.HintForeColor = Color.Gray;
            this.tbSeparator.Location = new Point(118, 40);
            this.tbSeparator.MaxLength = 1;
            this.tbSeparator.Name = "tbSeparator";
            this.tbSeparator.Size = new Size(25, 26);
            this.tbSeparator.TabIndex = 20;
            this.tbSeparator.Text = ";";
            this.tbSeparator.TextAlign = HorizontalAlignment.Center;
            this.tbSeparator.Validating += new CancelEventHandler(this.tbSeparator_Validating);
            this.tbSeparator.Validated += new EventHandler(this.tbSeparator_Validated);
            // 
            // lblSeparator
            // 
            this.lblSeparator.AutoSize = true;
            this.lblSeparator.Location = new Point(9, 46);
            this.lblSeparator.Name = "lblSeparator";
            this.lblSeparator.Size = new Size(105, 15);
            this.lblSeparator.TabIndex = 19;
            this.lblSeparator.Text = "Separator kolumn";
            // 
            // btnOpenFile
            // 
            this.btnOpenFile.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.btnOpenFile.CausesValidation = false;
            this.btnOpenFile.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnOpenFile.Location = new Point(709, 10);
            this.btnOpenFile.Name = "btnOpenFile";
            this.btnOpenFile.Size = new Size(25, 25);
            this.btnOpenFile.TabIndex = 18;
            this.btnOpenFile.Text = "...";
            this.btnOpenFile.TextAlign = ContentAlignment.MiddleRight;
            this.btnOpenFile.UseVisualStyleBackColor = true;
            this.btnOpenFile.Click += new EventHandler(this.btnOpenFile_Click);
            // 
            // chbNaglowek
            // 
            this.chbNaglowek.AutoSize = true;
            this.chbNaglowek.Checked = true;
            this.chbNaglowek.CheckState = CheckState.Checked;
            this.chbNaglowek.Location = new Point(12, 75);
            this.chbNaglowek.Name = "chbNaglowek";
            this.chbNaglowek.Size = new Size(191, 19);
            this.chbNaglowek.TabIndex = 21;
            this.chbNaglowek.Text = "plik zawiera nagłówek kolumn";
            this.chbNaglowek.UseVisualStyleBackColor = true;
            // 
            // tbPlik
            // 
            this.tbPlik.AutoSelectText = false;
            this.tbPlik.FocusedBackColor = Color.LemonChiffon;
            this.tbPlik.FocusedForeColor = Color.Black;
            this.tbPlik.Hint = null;
            this.tbPlik.HintForeColor = Color.Gray;
            this.tbPlik.Location = new Point(118, 12);
            this.tbPlik.Name = "tbPlik";
            this.tbPlik.Size = new Size(585, 21);
            this.tbPlik.TabIndex = 17;
            this.tbPlik.Validating += new CancelEventHandler(this.tbPlik_Validating);
            this.tbPlik.Validated += new EventHandler(this.tbPlik_Validated);
            // 
            // lblPlik
            // 
            this.lblPlik.AutoSize = true;
            this.lblPlik.Location = new Point(9, 15);
            this.lblPlik.Name = "lblPlik";
            this.lblPlik.Size = new Size(103, 15);
            this.lblPlik.TabIndex = 16;
            this.lblPlik.Text = "Plik do wczytania:";
            // 
            // btnExit
            // 
            this.btnExit.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.btnExit.CausesValidation = false;
            this.btnExit.DialogResult = DialogResult.Cancel;
            this.btnExit.Image = ((Image)(resources.GetObject("btnExit.Image")));
            this.btnExit.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnExit.Location = new Point(824, 46);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new Size(94, 25);
            this.btnExit.TabIndex = 23;
            this.btnExit.Text = "Zakończ";
            this.btnExit.TextAlign = ContentAlignment.MiddleRight;
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new EventHandler(this.btnExit_Click);
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.btnSave.Image = ((Image)(resources.GetObject("btnSave.Image")));
            this.btnSave.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnSave.Location = new Point(824, 15);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new Size(94, 25);
            this.btnSave.TabIndex = 22;
            this.btnSave.Text = "Zapisz";
            this.btnSave.TextAlign = ContentAlignment.MiddleRight;
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            // 
            // errorProv
            // 
            this.errorProv.ContainerControl = this;
            // 
            // dgMain
            // 
            this.dgMain.AllowUserToAddRows = false;
            this.dgMain.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = Color.WhiteSmoke;
            this.dgMain.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgMain.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgMain.Columns.AddRange(new DataGridViewColumn[] {
            this.dgcSts,
            this.dgcWK,
            this.dgcIndeks,
            this.dgcNazwa,
            this.dgcJM,
            this.dgcCenaEwid,
            this.dgcDataObow,
            this.dgcCenaEwidPoprz,
            this.dgcDataPoprz});
            this.dgMain.Dock = DockStyle.Fill;
            this.dgMain.Location = new Point(0, 261);
            this.dgMain.Name = "dgMain";
            this.dgMain.ReadOnly = true;
            this.dgMain.RowHeadersWidth = 30;
            this.dgMain.Size = new Size(933, 258);
            this.dgMain.TabIndex = 4;
            // 
            // dgcSts
            // 
            this.dgcSts.DataPropertyName = "Sts";
            this.dgcSts.FalseValue = "Nie";
            this.dgcSts.HeaderText = "Sts";
            this.dgcSts.Name = "dgcSts";
            this.dgcSts.ReadOnly = true;
            this.dgcSts.Resizable = DataGridViewTriState.True;
            this.dgcSts.SortMode = DataGridViewColumnSortMode.Automatic;
            this.dgcSts.TrueValue = "Tak";
            this.dgcSts.Width = 30;
            // 
            // dgcWK
            // 
            this.dgcWK.DataPropertyName = "WK";
            this.dgcWK.HeaderText = "WK";
            this.dgcWK.Name = "dgcWK";
            this.dgcWK.ReadOnly = true;
            this.dgcWK.Width = 40;
            // 
            // dgcIndeks
            // 
            this.dgcIndeks.DataPropertyName = "Indeks";
            this.dgcIndeks.HeaderText = "Indeks";
            this.dgcIndeks.MinimumWidth = 150;
            this.dgcIndeks.Name = "dgcIndeks";
            this.dgcIndeks.ReadOnly = true;
            this.dgcIndeks.Width = 150;
            // 
            // dgcNazwa
            // 
            this.dgcNazwa.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.dgcNazwa.DataPropertyName = "Nazwa";
            this.dgcNazwa.HeaderText = "Nazwa";
            this.dgcNazwa.MinimumWidth = 200;
            this.dgcNazwa.Name = "dgcNazwa";
            this.dgcNazwa.ReadOnly = true;
            // 
            // dgcJM
            // 
            this.dgcJM.DataPropertyName = "JM";
            this.dgcJM.HeaderText = "JM";
            this.dgcJM.Name = "dgcJM";
            this.dgcJM.ReadOnly = true;
            this.dgcJM.Width = 40;
            // 
            // dgcCenaEwid
            // 
            this.dgcCenaEwid.DataPropertyName = "CenaEwid";
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle2.Format = "N2";
            this.dgcCenaEwid.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgcCenaEwid.HeaderText = "Cena ewid";
            this.dgcCenaEwid.Name = "dgcCenaEwid";
            this.dgcCenaEwid.ReadOnly = true;
            this.dgcCenaEwid.Width = 90;
            // 
            // dgcDataObow
            // 
            this.dgcDataObow.DataPropertyName = "DataObow";
            dataGridViewCellStyle3.Format = "d";
            this.dgcDataObow.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgcDataObow.HeaderText = "Data obow.";
            this.dgcDataObow.Name = "dgcDataObow";
            this.dgcDataObow.ReadOnly = true;
            this.dgcDataObow.Width = 90;
            // 
            // dgcCenaEwidPoprz
            // 
            this.dgcCenaEwidPoprz.DataPropertyName = "CenaEwidPoprz";
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle4.Format = "N2";
            this.dgcCenaEwidPoprz.DefaultCellStyle = dataGridViewCellStyle4;
            this.dgcCenaEwidPoprz.HeaderText = "Cena poprz.";
            this.dgcCenaEwidPoprz.Name = "dgcCenaEwidPoprz";
            this.dgcCenaEwidPoprz.ReadOnly = true;
            this.dgcCenaEwidPoprz.Width = 90;
            // 
            // dgcDataPoprz
            // 
            this.dgcDataPoprz.DataPropertyName = "DataPoprz";
            dataGridViewCellStyle5.Format = "d";
            this.dgcDataPoprz.DefaultCellStyle = dataGridViewCellStyle5;
            this.dgcDataPoprz.HeaderText = "Data poprz. zmiany";
            this.dgcDataPoprz.Name = "dgcDataPoprz";
            this.dgcDataPoprz.ReadOnly = true;
            this.dgcDataPoprz.Width = 90;
            // 
            // bindingNavi
            // 
            this.bindingNavi.AddNewItem = null;
            this.bindingNavi.CountItem = this.bindingNavigatorCount;
            this.bindingNavi.CountItemFormat = "z {0}";
            this.bindingNavi.DeleteItem = null;
            this.bindingNavi.Items.AddRange(new ToolStripItem[] {
            this.bindingNaviMoveFirst,
            this.bindingNavigatorSeparator,
            this.bindingNaviMovePrevious,
            this.bindingNaviPosition,
            this.bindingNavigatorCount,
            this.bindingNavigatorSeparator1,
            this.bindingNaviMoveNext,
            this.bindingNavigatorMoveLastItem,
            this.bindingNavigatorSeparator2,
            this.btnExportToCSV,
            this.bindingNaviSep2});
            this.bindingNavi.Location = new Point(0, 236);
            this.bindingNavi.MoveFirstItem = this.bindingNaviMoveFirst;
            this.bindingNavi.MoveLastItem = this.bindingNavigatorMoveLastItem;
            this.bindingNavi.MoveNextItem = this.bindingNaviMoveNext;
            this.bindingNavi.MovePreviousItem = this.bindingNaviMovePrevious;
            this.bindingNavi.Name = "bindingNavi";
            this.bindingNavi.PositionItem = this.bindingNaviPosition;
            this.bindingNavi.Size = new Size(933, 25);
            this.bindingNavi.TabIndex = 3;
            this.bindingNavi.Text = "Nawigacja";
            // 
            // bindingNavigatorCount
            // 
            this.bindingNavigatorCount.Name = "bindingNavigatorCount";
            this.bindingNavigatorCount.Size = new Size(29, 22);
            this.bindingNavigatorCount.Text = "z {0}";
            this.bindingNavigatorCount.ToolTipText = "Całkowita liczba rekordów";
            // 
            // bindingNaviMoveFirst
            // 
            this.bindingNaviMoveFirst.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.bindingNaviMoveFirst.Image = ((Image)(resources.GetObject("bindingNaviMoveFirst.Image")));
            this.bindingNaviMoveFirst.Name = "bindingNaviMoveFirst";
            this.bindingNaviMoveFirst.RightToLeftAutoMirrorImage = true;
            this.bindingNaviMoveFirst.Size = new Size(23, 22);
            this.bindingNaviMoveFirst.Text = "Pierwszy rekord";
            // 
            // bindingNavigatorSeparator
            // 
            this.bindingNavigatorSeparator.Name = "bindingNavigatorSeparator";
            this.bindingNavigatorSeparator.Size = new Size(6, 25);
            // 
            // bindingNaviMovePrevious
            // 
            this.bindingNaviMovePrevious.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.bindingNaviMovePrevious.Image = ((Image)(resources.GetObject("bindingNaviMovePrevious.Image")));
            this.bindingNaviMovePrevious.Name = "bindingNaviMovePrevious";
            this.bindingNaviMovePrevious.RightToLeftAutoMirrorImage = true;
            this.bindingNaviMovePrevious.Size = new Size(23, 22);
            this.bindingNaviMovePrevious.Text = "Poprzedni rekord";
            // 
            // bindingNaviPosition
            // 
            this.bindingNaviPosition.AccessibleName = "Position";
            this.bindingNaviPosition.AutoSize = false;
            this.bindingNaviPosition.Name = "bindingNaviPosition";
            this.bindingNaviPosition.Size = new Size(50, 23);
            this.bindingNaviPosition.Text = "0";
            this.bindingNaviPosition.ToolTipText = "Bieżąca pozycja";
            // 
            // bindingNavigatorSeparator1
            // 
            this.bindingNavigatorSeparator1.Name = "bindingNavigatorSeparator1";
            this.bindingNavigatorSeparator1.Size = new Size(6, 25);
            // 
            // bindingNaviMoveNext
            // 
            this.bindingNaviMoveNext.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.bindingNaviMoveNext.Image = ((Image)(resources.GetObject("bindingNaviMoveNext.Image")));
            this.bindingNaviMoveNext.Name = "bindingNaviMoveNext";
            this.bindingNaviMoveNext.RightToLeftAutoMirrorImage = true;
            this.bindingNaviMoveNext.Size = new Size(23, 22);
            this.bindingNaviMoveNext.Text = "Następny rekord";
            this.bindingNaviMoveNext.ToolTipText = "Następny rekord";
            // 
            // bindingNavigatorMoveLastItem
            // 
            this.bindingNavigatorMoveLastItem.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMoveLastItem.Image = ((Image)(resources.GetObject("bindingNavigatorMoveLastItem.Image")));
            this.bindingNavigatorMoveLastItem.Name = "bindingNavigatorMoveLastItem";
            this.bindingNavigatorMoveLastItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMoveLastItem.Size = new Size(23, 22);
            this.bindingNavigatorMoveLastItem.Text = "Ostatni rekord";
            // 
            // bindingNavigatorSeparator2
            // 
            this.bindingNavigatorSeparator2.Name = "bindingNavigatorSeparator2";
            this.bindingNavigatorSeparator2.Size = new Size(6, 25);
            // 
            // btnExportToCSV
            // 
            this.btnExportToCSV.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.btnExportToCSV.Image = ((Image)(resources.GetObject("btnExportToCSV.Image")));
            this.btnExportToCSV.ImageTransparentColor = Color.Magenta;
            this.btnExportToCSV.Name = "btnExportToCSV";
            this.btnExportToCSV.Size = new Size(23, 22);
            this.btnExportToCSV.Text = "Eksportuj dane do CSV";
            // 
            // bindingNaviSep2
            // 
            this.bindingNaviSep2.Name = "bindingNaviSep2";
            this.bindingNaviSep2.Size = new Size(6, 25);
            // 
            // F_ZmianaCenyEwid_Import
            // 
            this.AutoScaleDimensions = new SizeF(7F, 15F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.AutoValidate = AutoValidate.EnableAllowFocusChange;
            this.ClientSize = new Size(933, 519);
            this.Controls.Add(this.dgMain);
            this.Controls.Add(this.bindingNavi);
            this.Controls.Add(this.panParam);
            this.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "F_ZmianaCenyEwid_Import";
            this.Text = "Import cen ewidencyjnych";
            this.Load += new EventHandler(this.F_ZmianaCenyEwid_Import_Load);
            this.Shown += new EventHandler(this.F_ZmianaCenyEwid_Import_Shown);
            this.KeyDown += new KeyEventHandler(this.F_ZmianaCenyEwid_Import_KeyDown);
            this.panParam.ResumeLayout(false);
            this.panParam.PerformLayout();
            ((ISupportInitialize)this.errorProv).EndInit();
            ((ISupportInitialize)this.dgMain).EndInit();
            ((ISupportInitialize)this.bindingNavi).EndInit();
            this.bindingNavi.ResumeLayout(false);
            this.bindingNavi.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
