/*
 * Links carrier CSV rows to warehouse documents and stores the matching confirmation scans as
 * document images. Clicking Importuj loads documents in the chosen date range that have no images
 * yet into dt. It then reads the CSV into dtListy and copies a list number onto each document it
 * can match. After the user confirms, it inserts every allowed file whose name starts with that
 * list number into the image table. The file path, the folder and the four 1-based CSV column
 * numbers are kept in frmSettings, filled in on Load and saved as soon as they change.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.Linq;
using System.Text;
using System.IO;
using System.Windows.Forms;
using Microsoft.Data.SqlClient;
using sellaVex;
using gnCommonControls;

namespace ElteTec
{
    public partial class F_ImportRaben : Form
    {
        /// <summary>
        /// Stores values under the form's Name; the keys used here are OstatniPlik,
        /// FolderPotwierdzen and the four Kol* column numbers.
        /// </summary>
        private readonly lanroVio.FormSettingStore frmSettings;
        /// <summary>
        /// bs and dt hold the candidate documents shown in dgMain; both are replaced on every
        /// import click, so earlier results are discarded.
        /// </summary>
        private BindingSource bs = new BindingSource();
        private DataTable dt = new DataTable();
        /// <summary>
        /// bsListy and dtListy hold the rows parsed from the CSV; bsListy's Filter is changed for
        /// each document during matching.
        /// </summary>
        private BindingSource bsListy = new BindingSource();
        private DataTable dtListy = new DataTable();
        SqlDataAdapter da;

        /// <summary>
        /// InitializeComponent must run first because it sets this.Name, which becomes the key of
        /// the settings store.
        /// </summary>
        public F_ImportRaben()
        {
            InitializeComponent();
            // Turned off so that only the designer columns appear, bound through their
            // DataPropertyName values.
            dgMain.AutoGenerateColumns = false;
            lanroVio.CommonInfo.DataGridDoubleBuffered(dgMain, true);
            frmSettings = new lanroVio.FormSettingStore(this.Name);
        }

        /// <summary>
        /// Escapes text for a DataView LIKE filter by wrapping the wildcard and bracket characters
        /// in brackets and doubling apostrophes; for example WZ[1]'a becomes WZ[[]1[]]''a.
        /// </summary>
        private static string EscapeLike(string value)
        {
            StringBuilder sb = new StringBuilder();
            foreach (char ch in value)
            {
                if (ch == '*' || ch == '%' || ch == '[' || ch == ']')
                    sb.Append('[').Append(ch).Append(']');
                else if (ch == '\'')
                    sb.Append("''");
                else
                    sb.Append(ch);
            }
            return sb.ToString();
        }

        /// <summary>
        /// Runs in stages: check inputs, load documents, parse the CSV, match list numbers, ask the
        /// user, then insert the files. Any stage that finds nothing returns without touching the
        /// database.
        /// </summary>
        private void btnImport_Click(object sender, EventArgs e)
        {
            if (!File.Exists(tbRabenFile.Text))
            {
                MsgBox.Show("Nie wskazano pliku lub brak dostępu");
                return;
            }
            if (!Directory.Exists(tbLokalizacjaPotwierdzen.Text))
            {
                MsgBox.Show("Nie wskazano folderu z plikami lub brak dostępu");
                return;
            }
            // The CSV is read using the Windows code page 1250 encoding.
            Encoding initialencoding = Encoding.GetEncoding(1250);
            char filesSeperator = ';';
            string linia, nrWZ, nrZam, nrZamKl;
            // The settings hold 1-based column numbers, so subtract one; a value of 0 becomes -1,
            // and the reading loop then leaves that field empty.
            int kolNrListu = tbNrListu.TextAsInt() - 1;
            int kolNrWZ = tbNrWZ.TextAsInt() - 1;
            int kolNrZam = tbNrZam.TextAsInt() - 1;
            int kolNrZamKl = tbNrZamKl.TextAsInt() - 1;
            bs = new BindingSource();
            dt = new DataTable();
            try
            {
                // tworzymy dt
                SqlCommand command = new SqlCommand($@"select ID, NrDokum, DM.NrAwizo, AW.NrListu, DataWystawienia, DM.ID_Zamowienia AS NrZam, ZAM.NrZamKlienta  from tblDokMag DM
LEFT JOIN tblAwizo AW ON AW.NrAwizo = DM.NrAwizo
LEFT JOIN tblZamowienia ZAM ON ZAM.Nr=DM.ID_Zamowienia
INNER JOIN tslKodyDok KD ON KD.Nr_Mag=DM.Nr_Mag AND KD.KodDok=DM.KodDok
CROSS APPLY
(
	select COUNT(*) AS Ile from {ObrotParams.docImgDB}..tblDokMag_Images IMG WHERE IMG.ID_DokMag=DM.ID
) A
WHERE DM.Nr_Mag=@Nr_Mag AND KD.Rodzaj=2 AND KD.FnDok=2 AND  DataWystawienia BETWEEN @OdDnia AND @DoDnia
AND A.Ile=0 ORDER BY NrDokum DESC", lanroVio.CommonInfo.Conn);
                command.Parameters.AddWithValue("@Nr_Mag", lanroVio.CommonInfo.CurrentIDContext);
                // The picker dates are passed as yyyyMMdd text, and BETWEEN includes both ends.
                command.Parameters.AddWithValue("@OdDnia", ((DateTime)dtpOdDnia.Value).ToString("yyyyMMdd"));
                command.Parameters.AddWithValue("@DoDnia", ((DateTime)dtpDoDnia.Value).ToString("yyyyMMdd"));
                da = new SqlDataAdapter(command);
                da.MissingSchemaAction = MissingSchemaAction.AddWithKey;
                da.Fill(dt);
                // This column is added after Fill, so every loaded row starts as false; the
                // checkbox column shows it and the import sets it to true.
                DataColumn colZapisano = new DataColumn("Zapisano", typeof(bool));
                colZapisano.DefaultValue = false;
                dt.Columns.Add(colZapisano);
                bs.DataSource = dt;
            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            dgMain.DataSource = bs;
            int iLi = 0;

            // Lets the grid repaint before the file work blocks the UI thread.
            Application.DoEvents();
            if (bs.Count > 0)
            {
                // tworzymy listę do importu
                bsListy = new BindingSource();
                dtListy = new DataTable();
                DataColumn dcln = new DataColumn("NrListu", System.Type.GetType("System.String"));
                dtListy.Columns.Add(dcln);
                dcln = new DataColumn("NrWZ", System.Type.GetType("System.String"));
                dtListy.Columns.Add(dcln);
                dcln = new DataColumn("NrZam", System.Type.GetType("System.String"));
                dtListy.Columns.Add(dcln);
                dcln = new DataColumn("NrZamKlienta", System.Type.GetType("System.String"));
                dtListy.Columns.Add(dcln);
                // wstępne powiązanie dt z listą
                using (var sr = new StreamReader(tbRabenFile.Text, initialencoding))
                {
                    while (sr.Peek() >= 0)
                    {
                        string[] s = sr.ReadLine().Split(filesSeperator);
                        linia = string.Empty;
                        nrWZ = string.Empty;
                        nrZam = string.Empty;
                        nrZamKl = string.Empty;
                        // Each field is read in its own try, so a line too short for one column
                        // leaves only that field empty and the rest are still read.
                        try
                        {
                            if (kolNrListu >= 0)
                            {
                                linia = s[kolNrListu];
                            }
                        }
                        catch { }
                        try
                        {
                            if (kolNrWZ >= 0)
                            {
                                nrWZ = s[kolNrWZ];
                            }
                        }
                        catch { }
                        try
                        {
                            if (kolNrZam >= 0)
                            {
                                nrZam = s[kolNrZam];
                            }
                        }
                        catch { }
                        try
                        {
                            if (kolNrZamKl >= 0)
                            {
                                nrZamKl = s[kolNrZamKl];
                            }
                        }
                        catch { }
                        // Lines with an empty list-number field are dropped, including lines too
                        // short to reach that column.
                        if (!linia.Equals(string.Empty))
                        {
                            DataRow dr = dtListy.NewRow();
                            // Strips all leading and trailing double quotes, so "ABC" becomes ABC.
                            dr[0] = linia.TrimStart('"').TrimEnd('"');
                            dr[1] = nrWZ.TrimStart('"').TrimEnd('"');
                            dr[2] = nrZam.TrimStart('"').TrimEnd('"');
                            dr[3] = nrZamKl.TrimStart('"').TrimEnd('"');
                            dtListy.Rows.Add(dr);
                        }
                    }
                }
                bsListy.DataSource = dtListy;
                // dopasowanie dt z liste.
                if (bsListy.Count > 0)
                {
                    // For each document, look first for a CSV row whose NrWZ contains the document
                    // number. If none is found, try the order number, then the customer's order
                    // number. The as string casts turn DBNull, or any value that is not a string,
                    // into an empty string, which skips that fallback. An empty document number
                    // produces '%%', which matches every list row.
                    for (int i = 0; i < bs.Count; i++)
                    {
                        DataRowView drv = (DataRowView)bs[i];
                        nrWZ = drv["NrDokum"] as string ?? string.Empty;
                        nrZam = drv["NrZam"] as string ?? string.Empty;
                        nrZamKl = drv["NrZamKlienta"] as string ?? string.Empty;
                        bsListy.Filter = "NrWZ LIKE '%" + EscapeLike(nrWZ) + "%'";
                        if (bsListy.Count == 0 && nrZam != string.Empty)
                        {
                            bsListy.Filter = "NrZam LIKE '%" + EscapeLike(nrZam) + "%'";
                        }
                        if (bsListy.Count == 0 && nrZamKl != string.Empty)
                        {
                            bsListy.Filter = "NrZamKlienta LIKE '%" + EscapeLike(nrZamKl) + "%'";
                        }
                        // Only the first matching CSV row is used. A document with no match keeps
                        // the NrListu from tblAwizo, so the import loop below still searches files
                        // for it.
                        if (bsListy.Count > 0)
                        {
                            DataRowView drvList = (DataRowView)bsListy[0];
                            drv.BeginEdit();
                            drv["NrListu"] = drvList["NrListu"];
                            drv.EndEdit();
                            iLi++;
                        }
                    }
                }
                // iLi counts only the documents matched against the CSV in this pass.
                if (!MsgBox.YesNo($"Powiązano {iLi} listów z dokumentami WZ, przejść do importu?", "Informacja"))
                {
                    return;
                }
                else
                {
                    Application.DoEvents();
                    // Removes trailing CR and LF characters from the folder path.
                    string nPath = tbLokalizacjaPotwierdzen.Text.TrimEnd(Environment.NewLine.ToCharArray());
                    iLi = 0;
                    for (int i = 0; i < bs.Count; i++)
                    {
                        DataRowView drv = (DataRowView)bs[i];
                        linia = drv["NrListu"] as string ?? string.Empty;
                        if (linia != string.Empty)
                        {
                            // Matches every file in the folder whose name starts with the list
                            // number, whatever its extension.
                            string[] filesCopyList = Directory.GetFiles(nPath, (linia + "*.*"));
                            if (0 < filesCopyList.Length)
                            {
                                // Importujemy pliki do dokumentu WZ.
                                int strona = 1;
                                string sqlCmd = $@"INSERT INTO {ObrotParams.docImgDB}..tblDokMag_Images (ID_DoKMag, Page, Image, Type, Aktualizacja, Uzytkownik) VALUES (@ID_DokMag, @Page, @Image, @Type, @Aktualizacja, @Uzytkownik)";
                                List<string> zezwolone = new List<string>() { "JPG", "JPEG", "TIF", "TIFF", "PNG", "PDF" };
                                byte[] plik;
                                bool zapisano = false;
                                foreach (string fileToSave in filesCopyList)
                                {
                                    // For example, scan.tif gives TIF; other extensions are
                                    // skipped without any message.
                                    string fileExtention = Path.GetExtension(fileToSave).Replace(".", "").ToUpper();
                                    if (zezwolone.Contains(fileExtention))
                                    {
                                        try
                                        {
                                            // A TIFF is split into its pages: each frame is saved
                                            // to a temporary PNG, read back as bytes and stored
                                            // with type PNG.
                                            if (fileExtention.StartsWith("TIF"))
                                            {
                                                using Image img = Image.FromFile(fileToSave);
                                                string tmpPath = Path.Combine(Path.GetTempPath(), Path.GetFileNameWithoutExtension(fileToSave));
                                                int frameCount = img.GetFrameCount(FrameDimension.Page);

                                                for (int f = 0; f < frameCount; f++)
                                                {
                                                    SqlCommand comm = new SqlCommand(sqlCmd, lanroVio.CommonInfo.Conn);
                                                    img.SelectActiveFrame(FrameDimension.Page, f);
                                                    using System.Drawing.Bitmap new_bitmap = new System.Drawing.Bitmap(img);
                                                    // The page suffix is joined to the name without a
                                                    // separator; for example, ABC.tif gives a temp file
                                                    // named ABCpage_1.png.
                                                    string nazwaTifa = tmpPath + $"page_{f + 1}.png";
                                                    new_bitmap.Save(nazwaTifa, System.Drawing.Imaging.ImageFormat.Png);
                                                    plik = File.ReadAllBytes(nazwaTifa);
                                                    comm.Parameters.AddWithValue("@ID_DokMag", Convert.ToInt32(drv["ID"]));
                                                    comm.Parameters.AddWithValue("@Page", strona);
                                                    comm.Parameters.AddWithValue("@Image", plik);
                                                    comm.Parameters.AddWithValue("@Type", "PNG");
                                                    comm.Parameters.AddWithValue("@Aktualizacja", DateTime.Now);
                                                    comm.Parameters.AddWithValue("@Uzytkownik", lanroVio.CommonInfo.LoginName);
                                                    comm.ExecuteNonQuery();
                                                    try
                                                    {
                                                        // If the temporary file cannot be deleted, the error
                                                        // is ignored and the import continues.
                                                        File.Delete(nazwaTifa);
                                                    }
                                                    catch { }
                                                    strona++;
                                                }
                                            }
                                            else
                                            {
                                                SqlCommand comm = new SqlCommand(sqlCmd, lanroVio.CommonInfo.Conn);
                                                plik = File.ReadAllBytes(fileToSave);
                                                comm.Parameters.AddWithValue("@ID_DokMag", Convert.ToInt32(drv["ID"]));
                                                comm.Parameters.AddWithValue("@Page", strona);
                                                comm.Parameters.AddWithValue("@Image", plik);
                                                comm.Parameters.AddWithValue("@Type", fileExtention);
                                                comm.Parameters.AddWithValue("@Aktualizacja", DateTime.Now);
                                                comm.Parameters.AddWithValue("@Uzytkownik", lanroVio.CommonInfo.LoginName);
                                                comm.ExecuteNonQuery();
                                                strona++;
                                            }
                                            // The Zapisano flag is set after each stored file,
                                            // while the zapisano local makes sure each document
                                            // adds only one to iLi.
                                            drv.BeginEdit();
                                            drv["Zapisano"] = true;
                                            drv.EndEdit();
                                            if (!zapisano)
                                            {
                                                iLi++;
                                                zapisano = true;
                                            }
                                        }
                                        catch (Exception ex)
                                        {
                                            MessageBox.Show($"{fileToSave}: {ex.Message}", "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                        }
                                    }
                                }
                            }
                        }
                    }
                    MsgBox.Show($"Zaimportowano pliki do {iLi} dokumentów WZ");
                }
            }
        }

        private void tbRabenFile_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Saves the chosen path right away, so Load offers it the next time the form opens.
        /// </summary>
        private void btnPlikDok_Click(object sender, EventArgs e)
        {
            OpenFileDialog ofd = new OpenFileDialog();
            ofd.Filter = "Pliki (*.csv)|*.csv|Wszystkie|*.*";
            ofd.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
            if (ofd.ShowDialog() == DialogResult.OK)
            {
                tbRabenFile.Text = ofd.FileName;
                frmSettings.SetSettingValue("OstatniPlik", tbRabenFile.Text);
            }
        }

        /// <summary>
        /// The browser opens at the folder currently typed in, and the chosen folder is saved
        /// immediately.
        /// </summary>
        private void btnFldr_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog fbdUpdate = new FolderBrowserDialog();
            fbdUpdate.SelectedPath = tbLokalizacjaPotwierdzen.Text;
            if (fbdUpdate.ShowDialog() == DialogResult.OK)
            {
                tbLokalizacjaPotwierdzen.Text = fbdUpdate.SelectedPath;
                frmSettings.SetSettingValue("FolderPotwierdzen", tbLokalizacjaPotwierdzen.Text);
            }
        }

        /// <summary>
        /// The defaults here are the same as the designer's initial texts, so a first run shows 1,
        /// 5, 4 and 4.
        /// </summary>
        private void F_ImportRaben_Load(object sender, EventArgs e)
        {
            tbRabenFile.Text = frmSettings.GetSettingValue("OstatniPlik", string.Empty);
            tbLokalizacjaPotwierdzen.Text = frmSettings.GetSettingValue("FolderPotwierdzen", Environment.GetFolderPath(Environment.SpecialFolder.Desktop));
            tbNrListu.Text = frmSettings.GetSettingValue("KolNrListu", "1");
            tbNrWZ.Text = frmSettings.GetSettingValue("KolNrWZ", "5");
            tbNrZam.Text = frmSettings.GetSettingValue("KolNrZam", "4");
            tbNrZamKl.Text = frmSettings.GetSettingValue("KolNrZamKlienta", "4");
        }

        /// <summary>
        /// Each column field is saved when focus leaves it, whether or not its text was changed.
        /// </summary>
        private void tbNrListu_Leave(object sender, EventArgs e)
        {
            frmSettings.SetSettingValue("KolNrListu", tbNrListu.Text);
        }

        private void tbNrWZ_Leave(object sender, EventArgs e)
        {
            frmSettings.SetSettingValue("KolNrWZ", tbNrWZ.Text);
        }

        private void tbNrZam_Leave(object sender, EventArgs e)
        {
            frmSettings.SetSettingValue("KolNrZam", tbNrZam.Text);
        }

        private void tbNrZamKl_Leave(object sender, EventArgs e)
        {
            frmSettings.SetSettingValue("KolNrZamKlienta", tbNrZamKl.Text);
        }
    }
}
