/*
 * Turns pasted or file-based tabular input into a typed DataTable, driven by import templates kept
 * in fksTransTxt under TT='D': a header row with Lp=0 and one field row per column with Lp>0, all
 * sharing one Nr. OpenTemplates fills the combo from the header rows and calls OpenTemplateDetail,
 * which rebuilds the grid columns from the field rows; paste and CSV import both need those
 * columns. Columns matched to a known field type carry a PolImpDekStruct in Tag, and column
 * hiding, date parsing and ValidateRows all rely on it. Saving fills the table behind Dekrety and
 * closes with OK; templates can also be added, edited, deleted, or moved to and from XML.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Data.Common;
using TorsaTec;
using static TorsaTec.P88XML_ImportDekCSV;
using lanroVio;
using gnCommonControls;
using sellaVex;

namespace SYRORIX
{
    /// <summary>
    /// DialogResult becomes OK only through SaveIt, after the row, type and combo checks pass, so
    /// callers should read Dekrety only on that result.
    /// </summary>
    public class F_ImportDekret : Form
    {
        /// <summary>
        /// Template header rows (Lp=0) bound to the combo; ImportFromCSV reads Sep, Kodowanie,
        /// LinieP, LinieK, Ogr and Format from the selected DataRowView of this table.
        /// </summary>
        private DataTable dtTemplates;

        /// <summary>
        /// Field rows (Lp&gt;0) of the selected template in Lp order, replaced on every
        /// OpenTemplateDetail call; grid column i comes from row i.
        /// </summary>
        private DataTable dtTemplateDetail;

        /// <summary>
        /// Built by ValidateRows with one column for every entry in listaTypowPol, not only those
        /// the template uses, so fields absent from the template stay DBNull.
        /// </summary>
        private DataTable dtDekrety;

        /// <summary>
        /// Known field types: nazwa is matched against the template's Typ, nazwaDB names the grid
        /// and output columns, typDanych picks parsing ("D", "N", "I", else text),
        /// dlugoscWyswietlana sets width and wyrownanie the alignment.
        /// </summary>
        private readonly List<PolImpDekStruct> listaTypowPol = ListaPolDekrClass.ListaPolDekr();

        /// <summary>
        /// Keyed by the form's Name; holds "UkryjKolumny" ("T"/"N") and "Szablon" (the last saved
        /// template ID).
        /// </summary>
        private readonly FormSettingStore frmSetting;

        private IContainer components;

        private Panel panTop;

        private Button btnExit;

        private Button btnSave;

        private DataGridView dgMain;

        private BindingNavigator bindingNavi;

        private ToolStripButton btnPasteFromExcel;

        private Label lblSzablon;

        private gnComboBoxCtrl cbSzablonImportu;

        private ToolStripButton btnImportCSV;

        private CheckBox chbUkryjKolumny;

        private ContextMenuStrip ctxMenu;

        private ToolStripMenuItem ctxMenu_Wklej;

        private Button btnEdit_Szablon;

        private Button btnAdd_Szablon;

        private ErrorProvider errorProv;

        private Button btnDelete;

        private DropDownButton btnWczytaj;

        private Button btnXML;

        private ContextMenuStrip ctxWczytaj;

        private ToolStripMenuItem ctxWczytajXML;

        private ToolStripMenuItem ctxWczytajInternetXML;

        /// <summary>
        /// Null until the first save attempt, and a failed attempt also leaves a table here, so it
        /// is only meaningful after the dialog returns OK.
        /// </summary>
        public DataTable Dekrety => dtDekrety;

        public F_ImportDekret()
        {
            InitializeComponent();
            // Columns come only from OpenTemplateDetail, never from a data source.
            dgMain.AutoGenerateColumns = false;
            CommonInfo.DataGridDoubleBuffered(dgMain, true);
            // Must follow InitializeComponent, which is where base.Name is set; an earlier call
            // would key the settings by an unset name.
            frmSetting = new FormSettingStore(base.Name);
        }

        private void F_ImportDekret_Load(object sender, EventArgs e)
        {
            // Called without an ID, so the template ID saved under "Szablon" is selected.
            OpenTemplates();
        }

        private void F_ImportDekret_Shown(object sender, EventArgs e)
        {
            // Setting Checked raises CheckedChanged, which applies visibility to the untagged
            // columns already built during Load. Tag keeps the starting value so SaveIt writes the
            // setting only when it changed.
            chbUkryjKolumny.Checked = frmSetting.GetSettingValue("UkryjKolumny", "T") == "T";
            chbUkryjKolumny.Tag = chbUkryjKolumny.Checked;
        }

        /// <summary>
        /// Toolbar button, context menu item and Ctrl+V on the grid all route to PasteFromExcel.
        /// </summary>
        private void btnPasteFromExcel_Click(object sender, EventArgs e)
        {
            PasteFromExcel();
        }

        private void btnImportCSV_Click(object sender, EventArgs e)
        {
            ImportFromCSV();
        }

        private void cbSzablonImportu_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Reacts only when the user changes the selection; the DataSource and SelectedValue
            // changes made inside OpenTemplates also raise this event but are skipped here, since
            // OpenTemplates rebuilds the columns itself.
            if (cbSzablonImportu.Focused)
            {
                EnableControls(cbSzablonImportu.SelectedItem != null);
                OpenTemplateDetail();
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            SaveIt();
        }

        private void F_ImportDekret_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = false;
            AcceleratorKey key = new AcceleratorKey(e.KeyData);
            // KeyPreview is on, so these keys reach the form before the focused control; any key
            // found in accelHash is marked handled, even one with no case below.
            if (Parametry.accelHash.ContainsKey(key))
            {
                switch ((Accelerators)Parametry.accelHash[e.KeyData])
                {
                    case Accelerators.InsertDict:
                        // Template insert and edit keys act only while the combo has focus, so the
                        // same keys elsewhere do nothing here.
                        if (cbSzablonImportu.Focused)
                        {
                            AddEdit_Szablon(addNew: true);
                        }
                        break;
                    case Accelerators.Edit:
                        if (cbSzablonImportu.Focused)
                        {
                            AddEdit_Szablon(addNew: false);
                        }
                        break;
                    case Accelerators.Exit:
                        Close();
                        break;
                    case Accelerators.Save:
                        SaveIt();
                        break;
                }

                e.Handled = true;
            }
            else if (e.KeyCode == Keys.V && e.Modifiers == Keys.Control && dgMain.Focused)
            {
                PasteFromExcel();
                e.Handled = true;
            }
        }

        private void chbUkryjKolumny_CheckedChanged(object sender, EventArgs e)
        {
            // Untagged columns are template fields with no known type and are never read by
            // ValidateRows; tagged columns stay visible in every case.
            foreach (DataGridViewColumn column in dgMain.Columns)
            {
                if (column.Tag == null)
                {
                    column.Visible = !chbUkryjKolumny.Checked;
                }
            }
        }

        private void ctxMenu_Wklej_Click(object sender, EventArgs e)
        {
            PasteFromExcel();
        }

        private void btnAdd_Szablon_Click(object sender, EventArgs e)
        {
            AddEdit_Szablon(addNew: true);
        }

        private void btnEdit_Szablon_Click(object sender, EventArgs e)
        {
            AddEdit_Szablon(addNew: false);
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            // Asks for confirmation, then deletes every fksTransTxt row with TT='D' and the
            // selected Nr, header and field rows together, and reloads with the saved template
            // selection.
            if (cbSzablonImportu.SelectedItem != null && MsgBox.YesNo("Czy na pewno chcesz usunąć szablon?", "Uwaga"))
            {
                CommonInfo.ExecuteNonQuerySQL(string.Format("DELETE FROM fksTransTxt WHERE TT='{0}' AND Nr={1}", "D", Convert.ToInt16(((DataRowView)cbSzablonImportu.SelectedItem)["Nr"])));
                OpenTemplates();
            }
        }

        private void ctxWczytajInternetXML_Click(object sender, EventArgs e)
        {
            string text = string.Empty;
            // Fetches the list of downloadable definitions for "ImportCSV"/"Dekrety"; the failure
            // flag is checked before the list count.
            P88XMLSlowniki p88XMLSlowniki = new P88XMLSlowniki("SYRORIX");
            List<P88XMLSlowniki.P88XMLDefinicjaPliku> fileList = p88XMLSlowniki.GetFileList("ImportCSV", "Dekrety");
            if (p88XMLSlowniki.GetFileListFailed)
            {
                MessageBox.Show("Błąd: " + p88XMLSlowniki.GetErrorMessage, "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            else if (fileList.Count == 0)
            {
                MessageBox.Show("Błąd: Nie ma żadnych definicji do pobrania", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            else
            {
                using F_ListaPlikow f_ListaPlikow = new F_ListaPlikow(fileList);
                if (f_ListaPlikow.ShowDialog() == DialogResult.OK)
                {
                    // GetXMLFile returns a local file path, which ReadFromXML opens and which is
                    // then deleted; a failed delete is ignored.
                    text = p88XMLSlowniki.GetXMLFile(f_ListaPlikow.GetFileName);
                    ReadFromXML(text);
                    try
                    {
                        File.Delete(text);
                    }
                    catch
                    {
                    }
                }
            }
        }

        private void ctxWczytajXML_Click(object sender, EventArgs e)
        {
            string directoryName = Path.GetDirectoryName(Application.ExecutablePath);
            // Starts browsing in the application's folder; only .XML files are offered.
            OpenFileDialog openFileDialog = new OpenFileDialog();
            openFileDialog.Filter = "Pliki XML (*.XML)|*.XML";
            openFileDialog.InitialDirectory = directoryName;
            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                ReadFromXML(openFileDialog.FileName);
            }
        }

        private void btnXML_Click(object sender, EventArgs e)
        {
            SaveToXML();
        }

        /// <summary>
        /// szablonID -1 means "select the ID saved under Szablon". Rows, columns and the DataSource
        /// are cleared first so the combo rebinds from scratch. Napis joins Typ and Nr, e.g. Typ
        /// "Bank", Nr 3 gives "Bank - 3", and the list is sorted by it.
        /// </summary>
        private void OpenTemplates(int szablonID = -1)
        {
            dgMain.Rows.Clear();
            dgMain.Columns.Clear();
            cbSzablonImportu.DataSource = null;
            dtTemplates = new DataTable();
            dtTemplates = CommonInfo.OpenSQLDataTable("SELECT ID, Nr, Napis=Isnull(Typ,'')+' - '+Convert(varchar(5),Nr), Format, Ogr, Sep, Kodowanie, LinieP, LinieK\r\nFROM fksTransTxt WHERE(TT = 'D') AND (Lp = 0) ORDER By Napis");
            cbSzablonImportu.DisplayMember = "Napis";
            cbSzablonImportu.ValueMember = "ID";
            cbSzablonImportu.DataSource = dtTemplates;
            if (szablonID != -1)
            {
                cbSzablonImportu.SelectedValue = szablonID;
            }
            else
            {
                cbSzablonImportu.SelectedValue = Convert.ToInt32(frmSetting.GetSettingValue("Szablon", "0"));
            }

            // Tag records the ID selected at load (-1 when none) so SaveIt can tell whether the
            // user changed the template.
            cbSzablonImportu.Tag = ((cbSzablonImportu.SelectedItem != null) ? Convert.ToInt32(cbSzablonImportu.SelectedValue) : (-1));
            EnableControls(cbSzablonImportu.SelectedItem != null);
            // Runs after the selection is set because OpenTemplateDetail reads SelectedItem to
            // find the Nr.
            OpenTemplateDetail();
        }

        private void OpenTemplateDetail()
        {
            dgMain.Columns.Clear();
            // Nr is read as a byte; a stored value above 255 makes Convert.ToByte throw here.
            byte nr = 0;
            if (cbSzablonImportu.SelectedItem != null)
            {
                nr = Convert.ToByte(((DataRowView)cbSzablonImportu.SelectedItem)["Nr"]);
            }

            dtTemplateDetail = new DataTable();
            // The detail query filters on TT and Nr, like the header query. With no
            // selection, nr stays 0.
            dtTemplateDetail = CommonInfo.OpenSQLDataTable($"SELECT LP, Typ, Format, Ogr FROM fksTransTxt WHERE (TT='D') AND (Nr={nr}) AND (Lp>0) ORDER By lp");
            int count = dtTemplateDetail.Rows.Count;
            for (int i = 0; i < count; i++)
            {
                // A template field becomes either a known typed column or a free "~" column; see
                // the branches below.
                string fldName = Convert.ToString(dtTemplateDetail.Rows[i]["Typ"]);
                // Matching ignores case under the current culture, so "kwota" and "Kwota" pick the
                // same type.
                int fieldTypeIndex = listaTypowPol.FindIndex((PolImpDekStruct x) => x.nazwa.Equals(fldName, StringComparison.CurrentCultureIgnoreCase));
                DataGridViewTextBoxColumn dataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
                if (fieldTypeIndex >= 0)
                {
                    fldName = listaTypowPol[fieldTypeIndex].nazwaDB;
                    dataGridViewTextBoxColumn.HeaderText = fldName;
                }
                else
                {
                    // Unknown field: empty Typ becomes "Pole {Lp}", then spaces are removed and
                    // "~" turns into "_". Since no "~" is left, the header always gets a "~"
                    // prefix: Typ "Nr konta" gives name "Nrkonta" and header "~Nrkonta"; empty Typ
                    // with Lp 4 gives "Pole4" and "~Pole4".
                    if (fldName == string.Empty)
                    {
                        fldName = $"Pole {Convert.ToInt32(dtTemplateDetail.Rows[i]["Lp"])}";
                    }

                    fldName = fldName.Replace(" ", "").Replace("~", "_");
                    dataGridViewTextBoxColumn.HeaderText = ((!fldName.StartsWith("~")) ? ("~" + fldName) : fldName);
                    dataGridViewTextBoxColumn.Visible = !chbUkryjKolumny.Checked;
                }

                // Known fields are named by nazwaDB, the same name ValidateRows uses for the
                // output column.
                dataGridViewTextBoxColumn.Name = fldName;
                dataGridViewTextBoxColumn.SortMode = DataGridViewColumnSortMode.NotSortable;
                if (fieldTypeIndex >= 0)
                {
                    // Tag marks the column as typed; every consumer treats a null Tag as a column
                    // to skip or hide.
                    dataGridViewTextBoxColumn.Tag = listaTypowPol[fieldTypeIndex];
                    dataGridViewTextBoxColumn.Width = listaTypowPol[fieldTypeIndex].dlugoscWyswietlana;
                    // "R" aligns right, "C" centres, any other value left-aligns both header and
                    // cells.
                    switch (listaTypowPol[fieldTypeIndex].wyrownanie)
                    {
                        case "R":
                            dataGridViewTextBoxColumn.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                            dataGridViewTextBoxColumn.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                            break;
                        case "C":
                            dataGridViewTextBoxColumn.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                            dataGridViewTextBoxColumn.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                            break;
                        default:
                            dataGridViewTextBoxColumn.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
                            dataGridViewTextBoxColumn.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                            break;
                    }
                }

                dgMain.Columns.Add(dataGridViewTextBoxColumn);
            }
        }

        private void PasteFromExcel()
        {
            // Empty clipboard text returns at once without touching the grid.
            string text = Clipboard.GetText();
            if (!(text == string.Empty))
            {
                // Removing "\n" and splitting on "\r" handles CRLF and CR line ends and drops
                // blank lines; text using only "\n" ends up as a single line.
                string[] lines = text.Replace("\n", "").Split(new char[1]
                {
                    '\r'
                }, StringSplitOptions.RemoveEmptyEntries);
                // Reached when the clipboard held only line breaks.
                if (lines.Length < 1)
                {
                    // Messages here go to SplashInfoThread.DoWork on a new thread instead of a
                    // modal box, and the method returns straight away.
                    new Thread(SplashInfoThread.DoWork).Start("Brak danych w schowku");
                    return;
                }

                if (dgMain.ColumnCount < 1)
                {
                    new Thread(SplashInfoThread.DoWork).Start("Wybierz szablon");
                    return;
                }

                // Pasting replaces all existing rows, and Rows.Add(n) makes n empty rows that are
                // then filled by index.
                dgMain.Rows.Clear();
                dgMain.Rows.Add(lines.Length);
                int rowIndex = 0;
                int columnIndex = 0;
                string[] clipboardLines = lines;
                foreach (string line in clipboardLines)
                {
                    // Tab-separated values fill columns left to right; extra values past the last
                    // column are dropped, and a short line leaves the remaining cells null.
                    string[] fields = line.Split('\t');
                    foreach (string value in fields)
                    {
                        if (columnIndex < dgMain.ColumnCount)
                        {
                            dgMain[columnIndex, rowIndex].Value = value;
                        }

                        columnIndex++;
                    }

                    rowIndex++;
                    columnIndex = 0;
                }
            }
        }

        private void ImportFromCSV()
        {
            // Needs both a selected template and its columns, since cell positions follow the
            // template's field order.
            if (dgMain.ColumnCount < 1 || cbSzablonImportu.SelectedItem == null)
            {
                new Thread(SplashInfoThread.DoWork).Start("Wybierz szablon");
                return;
            }

            DataRowView dataRowView = (DataRowView)cbSzablonImportu.SelectedItem;
            int headerLines = 0;
            int footerLines = 0;
            int columnIndex = 0;
            int rowIndex = 0;
            // Only the first character of the separator is used later (text[0]); a null Sep falls
            // back to CommonInfo.CSVSeparator.
            string text = dataRowView["Sep"] as string ?? CommonInfo.CSVSeparator;
            Encoding encoding = null;
            short kodowanie = 0;
            if (dataRowView["Kodowanie"] != DBNull.Value)
            {
                kodowanie = Convert.ToInt16(dataRowView["Kodowanie"]);
            }

            // Kodowanie 1 to 4 picks a fixed encoding; null or any other value uses
            // lanroVio.EncodingExtensions.SystemDefault.
            switch (kodowanie)
            {
                case 1:
                    encoding = Encoding.GetEncoding("iso-8859-2");
                    break;
                case 2:
                    encoding = Encoding.GetEncoding("utf-8");
                    break;
                case 3:
                    encoding = Encoding.GetEncoding("ibm852");
                    break;
                case 4:
                    encoding = Encoding.GetEncoding("windows-1250");
                    break;
                default:
                    encoding = lanroVio.EncodingExtensions.SystemDefault;
                    break;
            }

            // LinieP and LinieK count lines skipped at the top and bottom of the file; null means
            // 0.
            if (dataRowView["LinieP"] != DBNull.Value)
            {
                headerLines = Convert.ToInt32(dataRowView["LinieP"]);
            }

            if (dataRowView["LinieK"] != DBNull.Value)
            {
                footerLines = Convert.ToInt32(dataRowView["LinieK"]);
            }

            // The first character of Ogr is the delimiter trimmed from values; null becomes a
            // space, so then only spaces are trimmed.
            char c = ((dataRowView["ogr"] as string) ?? " ").ToCharArray()[0];
            // Turns the template's date mask into a .NET format: "DD-MM-RRRR" becomes
            // "dd-MM-yyyy", "RRRR.MM.DD" becomes "yyyy.MM.dd"; M stays upper case and so means
            // month.
            string dateFormat = ((dataRowView["Format"] as string) ?? "DD-MM-RRRR").Trim().ToUpper().Replace("R", "y")
                .Replace("D", "d");
            // The grid is emptied before the file dialog, so cancelling it leaves no rows.
            dgMain.Rows.Clear();
            using OpenFileDialog openFileDialog = new OpenFileDialog();
            openFileDialog.Filter = "Pliki tekstowe|*.csv;*.txt|Wszystkie pliki|*.*";
            openFileDialog.Title = "Wskaż plik do importu wg wybranego szablonu";
            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                // The whole file is read at once in the template's encoding.
                string[] lines = File.ReadAllLines(openFileDialog.FileName, encoding);
                int nonEmptyLineCount = lines.Length;
                // Counts lines that are non-empty once separators are dropped. Such lines are
                // assumed to sit at the end of the file, since the loop below reads lines by index
                // up to nonEmptyLineCount - footerLines and does not skip blank lines in the middle.
                for (int lineIndex = lines.Length - 1; lineIndex >= 0; lineIndex--)
                {
                    if (lines[lineIndex].Split(new char[1]
                    {
                        text[0]
                    }, StringSplitOptions.RemoveEmptyEntries).Length == 0)
                    {
                        // A line made only of separators, e.g. ";;;" with ";", counts as blank
                        // just like an empty line.
                        nonEmptyLineCount--;
                    }
                }

                // Example: 10 lines with one trailing blank, LinieP 1 and LinieK 1 give 9
                // non-blank lines and 7 grid rows, read from indices 1 to 7.
                if (lines.Length == 0 || nonEmptyLineCount <= headerLines + footerLines)
                {
                    MessageBox.Show("Wskazany plik nie zawiera wymaganej liczby wierszy", "Uwaga");
                    return;
                }

                dgMain.Rows.Add(nonEmptyLineCount - headerLines - footerLines);
                for (int i = headerLines; i < nonEmptyLineCount - footerLines; i++)
                {
                    // Splitting keeps empty fields so positions stay aligned with columns; a
                    // separator inside delimited text still splits the value.
                    string[] fields = lines[i].Split(text[0]);
                    foreach (string field in fields)
                    {
                        string cellValue = field;
                        if (columnIndex < dgMain.ColumnCount)
                        {
                            // Delimiter characters are stripped from both ends of every value,
                            // e.g. "ABC" in quotes with Ogr '"' becomes ABC.
                            cellValue = cellValue.TrimStart(c).TrimEnd(c);
                            // Date columns: after trimming, the text must have exactly the mask's
                            // length, so "05-03-2024" fits "dd-MM-yyyy" but "5-3-2024" does not
                            // and leaves the cell empty.
                            if (dgMain.Columns[columnIndex].Tag != null && ((PolImpDekStruct)dgMain.Columns[columnIndex].Tag).typDanych == "D")
                            {
                                string dateText = field.Trim().Trim(c).Trim();
                                cellValue = string.Empty;
                                if (dateText.Length == dateFormat.Length)
                                {
                                    try
                                    {
                                        // Parses dateText, the field stripped of spaces and the
                                        // delimiter, so a quoted or padded date still matches.
                                        if (DateTime.TryParseExact(dateText, dateFormat, null, System.Globalization.DateTimeStyles.None, out var result))
                                        {
                                            // Stored as a current-culture short date, which
                                            // DateTime.Parse in ValidateRows reads back under the
                                            // same culture.
                                            cellValue = result.ToShortDateString();
                                        }
                                    }
                                    catch
                                    {
                                    }
                                }
                            }

                            dgMain[columnIndex, rowIndex].Value = cellValue;
                        }

                        columnIndex++;
                    }

                    // Column index restarts for each line, so each line fills one row from the
                    // first column.
                    columnIndex = 0;
                    rowIndex++;
                }
            }
        }

        /// <summary>
        /// With no template the grid and its toolbar are disabled, which also blocks paste and CSV
        /// import.
        /// </summary>
        private void EnableControls(bool enable)
        {
            bindingNavi.Enabled = enable;
            dgMain.Enabled = enable;
        }

        /// <summary>
        /// Returns false if any typed cell fails to parse; every cell is still checked and each
        /// failing one gets ErrorText, and each grid row is added to dtDekrety whether or not it
        /// failed.
        /// </summary>
        private bool ValidateRows()
        {
            bool result = true;
            dtDekrety = new DataTable();
            for (int i = 0; i < listaTypowPol.Count; i++)
            {
                // Column types follow typDanych: "D" DateTime, "N" decimal, "I" int, anything else
                // string.
                DataColumn column = listaTypowPol[i].typDanych switch
                {
                    "D" => new DataColumn(listaTypowPol[i].nazwaDB, typeof(DateTime)),
                    "N" => new DataColumn(listaTypowPol[i].nazwaDB, typeof(decimal)),
                    "I" => new DataColumn(listaTypowPol[i].nazwaDB, typeof(int)),
                    _ => new DataColumn(listaTypowPol[i].nazwaDB, typeof(string)),
                };
                dtDekrety.Columns.Add(column);
            }

            for (int j = 0; j < dgMain.Rows.Count; j++)
            {
                DataRow dataRow = dtDekrety.NewRow();
                for (int k = 0; k < dgMain.Columns.Count; k++)
                {
                    // Untagged "~" columns are not copied to the output.
                    if (dgMain.Columns[k].Tag == null)
                    {
                        continue;
                    }

                    string nazwaDB = ((PolImpDekStruct)dgMain.Columns[k].Tag).nazwaDB;
                    switch (((PolImpDekStruct)dgMain.Columns[k].Tag).typDanych)
                    {
                        case "D":
                            try
                            {
                                // An empty string stores DBNull; a cell left null, e.g. by a short
                                // pasted line, throws on ToString and is marked as an error like
                                // an unparsable date.
                                string cellText = dgMain[k, j].Value.ToString();
                                if (!string.IsNullOrEmpty(cellText))
                                {
                                    dataRow[nazwaDB] = DateTime.Parse(dgMain[k, j].Value.ToString());
                                }
                                else
                                {
                                    dataRow[nazwaDB] = DBNull.Value;
                                }
                            }
                            catch (Exception ex)
                            {
                                dgMain[k, j].ErrorText = ex.Message;
                                result = false;
                            }

                            break;
                        case "N":
                            try
                            {
                                string s = dgMain[k, j].Value.ToString();
                                if (!string.IsNullOrEmpty(s))
                                {
                                    // decimal.Parse uses the current culture, so the decimal
                                    // separator in the cell must match it.
                                    dataRow[nazwaDB] = decimal.Parse(dgMain[k, j].Value.ToString());
                                }
                                else
                                {
                                    dataRow[nazwaDB] = DBNull.Value;
                                }
                            }
                            catch (Exception ex2)
                            {
                                dgMain[k, j].ErrorText = ex2.Message;
                                result = false;
                            }

                            break;
                        case "I":
                            try
                            {
                                string value = dgMain[k, j].Value.ToString();
                                if (!string.IsNullOrEmpty(value))
                                {
                                    // int.Parse rejects decimals and thousands separators, so
                                    // "12.0" is marked as an error.
                                    dataRow[nazwaDB] = int.Parse(value);
                                }
                                else
                                {
                                    dataRow[nazwaDB] = DBNull.Value;
                                }
                            }
                            catch (Exception ex3)
                            {
                                dgMain[k, j].ErrorText = ex3.Message;
                                result = false;
                            }

                            break;
                        default:
                            // Text columns have no try block; a null cell value becomes an
                            // empty string.
                            dataRow[nazwaDB] = Convert.ToString(dgMain[k, j].Value);
                            break;
                    }
                }

                dtDekrety.Rows.Add(dataRow);
            }

            return result;
        }

        private void AddEdit_Szablon(bool addNew)
        {
            // Edit with no selection also passes -1, so F_SzablonyCSV opens as for a new template.
            int szablonID = -1;
            if (!addNew && cbSzablonImportu.SelectedItem != null)
            {
                szablonID = Convert.ToInt32(cbSzablonImportu.SelectedValue);
            }

            using F_SzablonyCSV f_SzablonyCSV = new F_SzablonyCSV(szablonID, "D");
            if (f_SzablonyCSV.ShowDialog() == DialogResult.OK)
            {
                // Reloads with the saved "Szablon" ID, not the one just added or edited.
                OpenTemplates();
            }
        }

        private void SaveIt()
        {
            // Order matters: && skips ValidateRows when the grid is empty and skips
            // ValidateChildren when a row fails, and ValidateChildren fails when the combo's
            // Validating handler cancels for lack of a template.
            if (dgMain.Rows.Count == 0 || !ValidateRows() || !ValidateChildren())
            {
                MessageBox.Show("Wystąpiły błędy walidacji bądź brak pozycji spełniających kryteria", "Uwaga");
                return;
            }

            // Settings are written only on a successful save and only when they differ from the
            // values captured at load.
            if (chbUkryjKolumny.Checked != Convert.ToBoolean(chbUkryjKolumny.Tag))
            {
                frmSetting.SetSettingValue("UkryjKolumny", chbUkryjKolumny.Checked ? "T" : "N");
            }

            if (cbSzablonImportu.SelectedItem != null && Convert.ToInt32(cbSzablonImportu.SelectedValue) != Convert.ToInt32(cbSzablonImportu.Tag))
            {
                frmSetting.SetSettingValue("Szablon", Convert.ToInt32(cbSzablonImportu.SelectedValue).ToString());
            }

            // Setting DialogResult before Close makes the caller see OK.
            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// Doubles single quotes for SQL text literals, e.g. O'Neil becomes O''Neil; null stays
        /// null, and concatenation then writes it as an empty literal.
        /// </summary>
        private static string SqlText(string value)
        {
            return value?.Replace("'", "''");
        }

        private void ReadFromXML(string xmlFileName)
        {
            try
            {
                P88XML_ImportDekCSV p88XML_ImportDekCSV = new P88XML_ImportDekCSV();
                XmlSerializer<P88XML_ImportDekCSV> xmlSerializer = new XmlSerializer<P88XML_ImportDekCSV>();
                using (FileStream fileStream = new FileStream(xmlFileName, FileMode.Open, FileAccess.Read))
                {
                    p88XML_ImportDekCSV = (P88XML_ImportDekCSV)((System.Xml.Serialization.XmlSerializer)xmlSerializer).Deserialize(System.Xml.XmlReader.Create(fileStream));
                }
                // KodSystemowy must equal the type's own name, otherwise the file is rejected as
                // the wrong form type.
                if (p88XML_ImportDekCSV.kodFormularza.KodSystemowy != "P88XML_ImportDekCSV")
                {
                    MessageBox.Show("Błedny typ formularza konstrukcji sprawozdania");
                }
                else if (p88XML_ImportDekCSV.Wiersze.Count == 0)
                {
                    new Thread(SplashInfoThread.DoWork).Start("W pliku nie znaleziono definicji wierszy");
                }
                else if (Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL("SELECT COUNT(*) FROM fksTransTxt WHERE (TT='D') AND (Lp=0) AND Typ='" + SqlText(p88XML_ImportDekCSV.Nazwa) + "'")) > 0)
                {
                    new Thread(SplashInfoThread.DoWork).Start("Wskazany plik zawiera definicję, która jest już wczytana: " + p88XML_ImportDekCSV.Nazwa);
                }
                else
                {
                    using F_ProgressForm f_ProgressForm = new F_ProgressForm();
                    f_ProgressForm.HideProgressBar = true;
                    f_ProgressForm.StepMsg = "Wczytanie pliku ";
                    f_ProgressForm.InfoMsg = "Konstrukcja importu " + p88XML_ImportDekCSV.Nazwa;
                    // DoEvents lets the progress window paint before the SQL work below blocks the
                    // UI thread.
                    f_ProgressForm.Show();
                    Application.DoEvents();
                    // The new template number is the highest header Nr plus one, e.g. existing 1,
                    // 2 and 5 give 6; with no templates ISNULL gives 0, so the first one gets 1.
                    byte b = Convert.ToByte(CommonInfo.ReturnSingleValueFromSQL("SELECT ISNULL(MAX(nr),0) AS Nr FROM fksTransTxt WHERE (TT='D') AND (Lp=0) "));
                    b++;
                    // Empty Ogranicznik or Separator is stored as NULL so ImportFromCSV falls back
                    // to its defaults; LinieP, LinieK and Kodowanie are written as numbers.
                    if (CommonInfo.ExecuteNonQuerySQL($"insert into fksTransTxt (TT, Nr, Lp, Typ, Format, Ogr, LinieP, LinieK, Sep, Kodowanie, Aktualizacja, Uzytkownik)\r\nVALUES ('D', {b}, 0, '{SqlText(p88XML_ImportDekCSV.Nazwa)}', '{SqlText(p88XML_ImportDekCSV.FormatDaty)}', {((p88XML_ImportDekCSV.Ogranicznik == string.Empty) ? "NULL" : ("'" + SqlText(p88XML_ImportDekCSV.Ogranicznik) + "'"))},{p88XML_ImportDekCSV.LinieP},\r\n{p88XML_ImportDekCSV.LinieK},{((p88XML_ImportDekCSV.Separator == string.Empty) ? "NULL" : ("'" + SqlText(p88XML_ImportDekCSV.Separator) + "'"))}, {p88XML_ImportDekCSV.Kodowanie}, GETDATE(), '{SqlText(CommonInfo.LoginName)}')") == 0)
                    {
                        new Thread(SplashInfoThread.DoWork).Start("Nie udało się wczytać definicji importu");
                    }
                    else
                    {
                        // The new header's ID is read back by its Nr because the insert does not
                        // return it.
                        int szablonID = Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL($"SELECT ID FROM fksTransTxt WHERE TT='D' AND (Lp=0) AND (Nr={b})"));
                        int count = p88XML_ImportDekCSV.Wiersze.Count;
                        for (int i = 0; i < count; i++)
                        {
                            // Field rows keep the Lp values from the file, so the column order
                            // follows the XML's Lp values.
                            CommonInfo.ExecuteNonQuerySQL($"insert into fksTransTxt (TT, Nr, Lp, Typ, Aktualizacja, Uzytkownik)\r\nVALUES ('D', {b},{p88XML_ImportDekCSV.Wiersze[i].Lp}, '{SqlText(p88XML_ImportDekCSV.Wiersze[i].Nazwa)}', GETDATE(),'{SqlText(CommonInfo.LoginName)}')");
                            f_ProgressForm.StepMsg = "Dodawanie wiersza " + p88XML_ImportDekCSV.Wiersze[i].Lp.ToString();
                        }

                        f_ProgressForm.Close();
                        // Reloads with the new template selected.
                        OpenTemplates(szablonID);
                    }
                }
            }
            catch (Exception ex)
            {
                // The inner exception's message is appended when there is one.
                MessageBox.Show("Błąd importu XML: " + ex.Message + ((ex.InnerException != null) ? "\nOpis: " + ex.InnerException.Message : string.Empty), "Błąd");
            }
        }

        /// <summary>
        /// Writes the selected template's header and fields to an XML file in the format
        /// ReadFromXML reads back.
        /// </summary>
        public void SaveToXML()
        {
            if (cbSzablonImportu.SelectedItem == null)
            {
                return;
            }

            // Row 0 is the header (Lp=0), and the rows after it are fields ordered by Lp. Fewer
            // than 2 rows means the template has no fields to export. The query orders by Lp,
            // so the header row comes first.
            DataTable dataTable = CommonInfo.OpenSQLDataTable($"SELECT ID, TT, Lp, Typ, Format, Ogr, LinieP, LinieK, Sep, Kodowanie, Aktualizacja, Uzytkownik  from fksTransTxt WHERE (TT='D') AND (Lp>=0) AND Nr={Convert.ToByte(((DataRowView)cbSzablonImportu.SelectedItem)["Nr"])} ORDER BY Lp");
            if (dataTable.Rows.Count < 2)
            {
                new Thread(SplashInfoThread.DoWork).Start("Szablon nie zawiera definicji");
                return;
            }

            using SaveFileDialog saveFileDialog = new SaveFileDialog();
            P88XML_ImportDekCSV p88XML_ImportDekCSV = new P88XML_ImportDekCSV();
            // Null text values become empty strings; null numbers leave the object's own defaults.
            p88XML_ImportDekCSV.Nazwa = dataTable.Rows[0]["Typ"] as string ?? string.Empty;
            p88XML_ImportDekCSV.FormatDaty = dataTable.Rows[0]["Format"] as string ?? string.Empty;
            p88XML_ImportDekCSV.Separator = dataTable.Rows[0]["Sep"] as string ?? string.Empty;
            p88XML_ImportDekCSV.Ogranicznik = dataTable.Rows[0]["Ogr"] as string ?? string.Empty;
            if (dataTable.Rows[0]["Kodowanie"] != DBNull.Value)
            {
                p88XML_ImportDekCSV.Kodowanie = Convert.ToInt16(dataTable.Rows[0]["Kodowanie"]);
            }
            if (dataTable.Rows[0]["LinieP"] != DBNull.Value)
            {
                p88XML_ImportDekCSV.LinieP = Convert.ToInt16(dataTable.Rows[0]["LinieP"]);
            }

            if (dataTable.Rows[0]["LinieK"] != DBNull.Value)
            {
                p88XML_ImportDekCSV.LinieK = Convert.ToInt16(dataTable.Rows[0]["LinieK"]);
            }

            List<Wiersz> list = new List<Wiersz>();
            // Rows from index 1 on are fields; each becomes a Wiersz with its Lp and Typ.
            for (int i = 1; i < dataTable.Rows.Count; i++)
            {
                Wiersz item = new Wiersz
                {
                    Lp = Convert.ToInt16(dataTable.Rows[i]["Lp"]),
                    Nazwa = dataTable.Rows[i]["Typ"] as string ?? string.Empty
                };
                list.Add(item);
            }

            p88XML_ImportDekCSV.Wiersze = list;
            // The suggested file name is the template's Typ passed through
            // CommonInfo.GetSafeFileName.
            saveFileDialog.FileName = CommonInfo.GetSafeFileName(p88XML_ImportDekCSV.Nazwa + ".xml");
            saveFileDialog.Title = "Zapisz szablon importu jako..";
            saveFileDialog.DefaultExt = ".xml";
            saveFileDialog.Filter = "Pliki XML|*.xml";
            if (saveFileDialog.ShowDialog() != DialogResult.OK)
            {
                return;
            }

            try
            {
                using StreamWriter streamWriter = new StreamWriter(saveFileDialog.FileName);
                System.Xml.Serialization.XmlSerializerNamespaces xmlSerializerNamespaces = new System.Xml.Serialization.XmlSerializerNamespaces();
                // An empty prefix and namespace stop the serializer from adding its default
                // namespace declarations to the root element.
                xmlSerializerNamespaces.Add(string.Empty, string.Empty);
                XmlSerializer<P88XML_ImportDekCSV> xmlSerializer = new XmlSerializer<P88XML_ImportDekCSV>();
                xmlSerializer.Serialize(streamWriter, p88XML_ImportDekCSV, xmlSerializerNamespaces);
                streamWriter.Flush();
                MessageBox.Show("Plik został zapisany", "Info", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Błąd zapisu: " + ex.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void cbSzablonImportu_Validating(object sender, CancelEventArgs e)
        {
            // With no template selected the combo fails validation and shows an error icon;
            // AutoValidate lets focus move anyway, but SaveIt's ValidateChildren then returns
            // false.
            e.Cancel = cbSzablonImportu.SelectedItem == null;
            if (e.Cancel)
            {
                errorProv.SetError(cbSzablonImportu, "Musisz wybrać szablon");
            }
        }

        private void cbSzablonImportu_RightToLeftChanged(object sender, EventArgs e)
        {
            // Validating only sets the error and never clears it; this handler, wired to
            // RightToLeftChanged, is the only place the icon is removed.
            errorProv.SetError(cbSzablonImportu, string.Empty);
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes the components container, which holds the context menus, binding navigator
            // and error provider.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// KeyPreview sends keys to F_ImportDekret_KeyDown first. The grid is read-only with user
        /// add and delete off, so rows come only from paste or CSV import. btnExit returns Cancel
        /// and skips validation, so closing is never blocked by the empty combo. btnWczytaj opens
        /// ctxWczytaj for the XML menu items.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(F_ImportDekret));
            panTop = new System.Windows.Forms.Panel();
            btnXML = new System.Windows.Forms.Button();
            btnDelete = new System.Windows.Forms.Button();
            btnEdit_Szablon = new System.Windows.Forms.Button();
            btnAdd_Szablon = new System.Windows.Forms.Button();
            chbUkryjKolumny = new System.Windows.Forms.CheckBox();
            lblSzablon = new System.Windows.Forms.Label();
            btnExit = new System.Windows.Forms.Button();
            btnSave = new System.Windows.Forms.Button();
            dgMain = new System.Windows.Forms.DataGridView();
            ctxMenu = new System.Windows.Forms.ContextMenuStrip(components);
            ctxMenu_Wklej = new System.Windows.Forms.ToolStripMenuItem();
            bindingNavi = new System.Windows.Forms.BindingNavigator(components);
            btnPasteFromExcel = new System.Windows.Forms.ToolStripButton();
            btnImportCSV = new System.Windows.Forms.ToolStripButton();
            errorProv = new System.Windows.Forms.ErrorProvider(components);
            ctxWczytaj = new System.Windows.Forms.ContextMenuStrip(components);
            ctxWczytajXML = new System.Windows.Forms.ToolStripMenuItem();
            ctxWczytajInternetXML = new System.Windows.Forms.ToolStripMenuItem();
            btnWczytaj = new lanroVio.DropDownButton();
            cbSzablonImportu = new gnCommonControls.gnComboBoxCtrl();
            panTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dgMain).BeginInit();
            ctxMenu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)bindingNavi).BeginInit();
            bindingNavi.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)errorProv).BeginInit();
            ctxWczytaj.SuspendLayout();
            SuspendLayout();
            panTop.Controls.Add(btnWczytaj);
            panTop.Controls.Add(btnXML);
            panTop.Controls.Add(btnDelete);
            panTop.Controls.Add(btnEdit_Szablon);
            panTop.Controls.Add(btnAdd_Szablon);
            panTop.Controls.Add(chbUkryjKolumny);
            panTop.Controls.Add(cbSzablonImportu);
            panTop.Controls.Add(lblSzablon);
            panTop.Controls.Add(btnExit);
            panTop.Controls.Add(btnSave);
            panTop.Dock = System.Windows.Forms.DockStyle.Top;
            panTop.Location = new System.Drawing.Point(0, 0);
            panTop.Name = "panTop";
            panTop.Size = new System.Drawing.Size(984, 92);
            panTop.TabIndex = 0;
            btnXML.CausesValidation = false;
            btnXML.FlatAppearance.BorderSize = 0;
            btnXML.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnXML.Image = (System.Drawing.Image)resources.GetObject("btnXML.Image");
            btnXML.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            btnXML.Location = new System.Drawing.Point(108, 51);
            btnXML.Name = "btnXML";
            btnXML.Size = new System.Drawing.Size(24, 23);
            btnXML.TabIndex = 8;
            btnXML.TabStop = false;
            btnXML.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnXML.UseVisualStyleBackColor = true;
            btnXML.Click += new System.EventHandler(btnXML_Click);
            btnDelete.CausesValidation = false;
            btnDelete.FlatAppearance.BorderSize = 0;
            btnDelete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnDelete.Image = (System.Drawing.Image)resources.GetObject("btnDelete.Image");
            btnDelete.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            btnDelete.Location = new System.Drawing.Point(164, 23);
            btnDelete.Name = "btnDelete";
            btnDelete.Size = new System.Drawing.Size(24, 23);
            btnDelete.TabIndex = 3;
            btnDelete.TabStop = false;
            btnDelete.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnDelete.UseVisualStyleBackColor = true;
            btnDelete.Click += new System.EventHandler(btnDelete_Click);
            btnEdit_Szablon.CausesValidation = false;
            btnEdit_Szablon.FlatAppearance.BorderSize = 0;
            btnEdit_Szablon.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnEdit_Szablon.Image = (System.Drawing.Image)resources.GetObject("btnEdit_Szablon.Image");
            btnEdit_Szablon.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            btnEdit_Szablon.Location = new System.Drawing.Point(138, 22);
            btnEdit_Szablon.Name = "btnEdit_Szablon";
            btnEdit_Szablon.Size = new System.Drawing.Size(24, 23);
            btnEdit_Szablon.TabIndex = 2;
            btnEdit_Szablon.TabStop = false;
            btnEdit_Szablon.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnEdit_Szablon.UseVisualStyleBackColor = true;
            btnEdit_Szablon.Click += new System.EventHandler(btnEdit_Szablon_Click);
            btnAdd_Szablon.CausesValidation = false;
            btnAdd_Szablon.FlatAppearance.BorderSize = 0;
            btnAdd_Szablon.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnAdd_Szablon.Image = (System.Drawing.Image)resources.GetObject("btnAdd_Szablon.Image");
            btnAdd_Szablon.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            btnAdd_Szablon.Location = new System.Drawing.Point(108, 22);
            btnAdd_Szablon.Name = "btnAdd_Szablon";
            btnAdd_Szablon.Size = new System.Drawing.Size(24, 23);
            btnAdd_Szablon.TabIndex = 1;
            btnAdd_Szablon.TabStop = false;
            btnAdd_Szablon.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnAdd_Szablon.UseVisualStyleBackColor = true;
            btnAdd_Szablon.Click += new System.EventHandler(btnAdd_Szablon_Click);
            chbUkryjKolumny.AutoSize = true;
            chbUkryjKolumny.Checked = true;
            chbUkryjKolumny.CheckState = System.Windows.Forms.CheckState.Checked;
            chbUkryjKolumny.Location = new System.Drawing.Point(194, 68);
            chbUkryjKolumny.Name = "chbUkryjKolumny";
            chbUkryjKolumny.Size = new System.Drawing.Size(155, 19);
            chbUkryjKolumny.TabIndex = 5;
            chbUkryjKolumny.Text = "ukryj kolumny pomijane";
            chbUkryjKolumny.UseVisualStyleBackColor = true;
            chbUkryjKolumny.CheckedChanged += new System.EventHandler(chbUkryjKolumny_CheckedChanged);
            lblSzablon.AutoSize = true;
            lblSzablon.Location = new System.Drawing.Point(12, 25);
            lblSzablon.Name = "lblSzablon";
            lblSzablon.Size = new System.Drawing.Size(97, 15);
            lblSzablon.TabIndex = 0;
            lblSzablon.Text = "Szablon importu";
            btnExit.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            btnExit.CausesValidation = false;
            btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            btnExit.Image = (System.Drawing.Image)resources.GetObject("btnExit.Image");
            btnExit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnExit.Location = new System.Drawing.Point(851, 53);
            btnExit.Name = "btnExit";
            btnExit.Size = new System.Drawing.Size(99, 25);
            btnExit.TabIndex = 7;
            btnExit.Text = "Zakończ";
            btnExit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            btnExit.UseVisualStyleBackColor = true;
            btnSave.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            btnSave.Image = (System.Drawing.Image)resources.GetObject("btnSave.Image");
            btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnSave.Location = new System.Drawing.Point(851, 22);
            btnSave.Name = "btnSave";
            btnSave.Size = new System.Drawing.Size(99, 25);
            btnSave.TabIndex = 6;
            btnSave.Text = "Zapisz";
            btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            btnSave.UseVisualStyleBackColor = true;
            btnSave.Click += new System.EventHandler(btnSave_Click);
            dgMain.AllowUserToAddRows = false;
            dgMain.AllowUserToDeleteRows = false;
            dgMain.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgMain.ContextMenuStrip = ctxMenu;
            dgMain.Dock = System.Windows.Forms.DockStyle.Fill;
            dgMain.Location = new System.Drawing.Point(0, 117);
            dgMain.Name = "dgMain";
            dgMain.ReadOnly = true;
            dgMain.RowHeadersWidth = 25;
            dgMain.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            dgMain.Size = new System.Drawing.Size(984, 544);
            dgMain.TabIndex = 2;
            ctxMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[1]
            {
                ctxMenu_Wklej
            });
            ctxMenu.Name = "ctxMenu";
            ctxMenu.Size = new System.Drawing.Size(104, 26);
            ctxMenu_Wklej.Name = "ctxMenu_Wklej";
            ctxMenu_Wklej.Size = new System.Drawing.Size(103, 22);
            ctxMenu_Wklej.Text = "Wklej";
            ctxMenu_Wklej.Click += new System.EventHandler(ctxMenu_Wklej_Click);
            bindingNavi.AddNewItem = null;
            bindingNavi.CountItem = null;
            bindingNavi.CountItemFormat = "z {0}";
            bindingNavi.DeleteItem = null;
            bindingNavi.Items.AddRange(new System.Windows.Forms.ToolStripItem[2]
            {
                btnPasteFromExcel,
                btnImportCSV
            });
            bindingNavi.Location = new System.Drawing.Point(0, 92);
            bindingNavi.MoveFirstItem = null;
            bindingNavi.MoveLastItem = null;
            bindingNavi.MoveNextItem = null;
            bindingNavi.MovePreviousItem = null;
            bindingNavi.Name = "bindingNavi";
            bindingNavi.PositionItem = null;
            bindingNavi.Size = new System.Drawing.Size(984, 25);
            bindingNavi.TabIndex = 1;
            bindingNavi.Text = "Nawigacja";
            btnPasteFromExcel.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            btnPasteFromExcel.Image = (System.Drawing.Image)resources.GetObject("btnPasteFromExcel.Image");
            btnPasteFromExcel.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnPasteFromExcel.Name = "btnPasteFromExcel";
            btnPasteFromExcel.Size = new System.Drawing.Size(23, 22);
            btnPasteFromExcel.Text = "Wklej z arkusza";
            btnPasteFromExcel.Click += new System.EventHandler(btnPasteFromExcel_Click);
            btnImportCSV.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            btnImportCSV.Image = (System.Drawing.Image)resources.GetObject("btnImportCSV.Image");
            btnImportCSV.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnImportCSV.Name = "btnImportCSV";
            btnImportCSV.Size = new System.Drawing.Size(23, 22);
            btnImportCSV.Text = "Import CSV";
            btnImportCSV.Click += new System.EventHandler(btnImportCSV_Click);
            errorProv.ContainerControl = this;
            ctxWczytaj.Items.AddRange(new System.Windows.Forms.ToolStripItem[2]
            {
                ctxWczytajXML,
                ctxWczytajInternetXML
            });
            ctxWczytaj.Name = "ctxWczytaj";
            ctxWczytaj.Size = new System.Drawing.Size(181, 70);
            ctxWczytajXML.Name = "ctxWczytajXML";
            ctxWczytajXML.Size = new System.Drawing.Size(180, 22);
            ctxWczytajXML.Text = "z XML";
            ctxWczytajXML.Click += new System.EventHandler(ctxWczytajXML_Click);
            ctxWczytajInternetXML.Name = "ctxWczytajInternetXML";
            ctxWczytajInternetXML.Size = new System.Drawing.Size(180, 22);
            ctxWczytajInternetXML.Text = "pobierz z Internetu";
            ctxWczytajInternetXML.Click += new System.EventHandler(ctxWczytajInternetXML_Click);
            btnWczytaj.CausesValidation = false;
            btnWczytaj.FlatAppearance.BorderSize = 0;
            btnWczytaj.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnWczytaj.Image = (System.Drawing.Image)resources.GetObject("btnWczytaj.Image");
            btnWczytaj.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnWczytaj.Location = new System.Drawing.Point(138, 51);
            btnWczytaj.Menu = ctxWczytaj;
            btnWczytaj.Name = "btnWczytaj";
            btnWczytaj.Size = new System.Drawing.Size(42, 23);
            btnWczytaj.TabIndex = 9;
            btnWczytaj.TabStop = false;
            btnWczytaj.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnWczytaj.UseVisualStyleBackColor = true;
            cbSzablonImportu.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            cbSzablonImportu.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            cbSzablonImportu.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            cbSzablonImportu.FocusedForeColor = System.Drawing.Color.Black;
            cbSzablonImportu.FormattingEnabled = true;
            cbSzablonImportu.Location = new System.Drawing.Point(194, 22);
            cbSzablonImportu.Name = "cbSzablonImportu";
            cbSzablonImportu.Size = new System.Drawing.Size(389, 23);
            cbSzablonImportu.TabIndex = 4;
            cbSzablonImportu.SelectedIndexChanged += new System.EventHandler(cbSzablonImportu_SelectedIndexChanged);
            cbSzablonImportu.RightToLeftChanged += new System.EventHandler(cbSzablonImportu_RightToLeftChanged);
            cbSzablonImportu.Validating += new System.ComponentModel.CancelEventHandler(cbSzablonImportu_Validating);
            base.AutoScaleDimensions = new System.Drawing.SizeF(7f, 15f);
            base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            base.ClientSize = new System.Drawing.Size(984, 661);
            base.Controls.Add(dgMain);
            base.Controls.Add(bindingNavi);
            base.Controls.Add(panTop);
            base.Font = new System.Drawing.Font("Microsoft Sans Serif", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            base.KeyPreview = true;
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "F_ImportDekret";
            base.ShowIcon = false;
            base.ShowInTaskbar = false;
            base.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "Import dekretów";
            base.Load += new System.EventHandler(F_ImportDekret_Load);
            base.Shown += new System.EventHandler(F_ImportDekret_Shown);
            base.KeyDown += new System.Windows.Forms.KeyEventHandler(F_ImportDekret_KeyDown);
            panTop.ResumeLayout(false);
            panTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)dgMain).EndInit();
            ctxMenu.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)bindingNavi).EndInit();
            bindingNavi.ResumeLayout(false);
            bindingNavi.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)errorProv).EndInit();
            ctxWczytaj.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
