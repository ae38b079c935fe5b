/*
 * Shows and edits the pages of one document, each kept as a row with page number, image bytes,
 * type and the user who added it. The constructor derives the table name and key column from the
 * database, type and id, and prepares an in-memory DataTable with the same four columns. LoadData
 * either replaces that table with the rows read from the database or, for a new document, keeps
 * the in-memory rows, and then rebuilds the page list. DodajStrone and UsunStrone write either to
 * the database or to the in-memory table, and both end with LoadData so the list and the preview
 * follow the stored state.
 */
using System.Data;
using System.Diagnostics;
using lanroVio;
using Microsoft.Data.SqlClient;

namespace TorsaTec
{
    /// <summary>
    /// Strony dokumentu (skany, obrazy, PDF) zapisane w tabeli tbl&lt;typ&gt;_Images bazy obrazów (&lt;baza&gt;_DocImg;
    /// pusta nazwa - bieżąca baza). Dla nowego dokumentu (id -1) strony zostają w pamięci (ImageList) do
    /// zapisania przez wywołującego.
    /// </summary>
    public partial class F_PodgladDok : Form
    {
        /// <summary>
        /// Bit flags combined with |; All is Add | Delete = 3 and leaves out DeleteOwnOnly, which
        /// UsunStrone consults only when Delete is absent.
        /// </summary>
        [Flags]
        public enum OperRights
        {
            None = 0,
            Add = 1,
            Delete = 2,
            DeleteOwnOnly = 4,
            All = Add | Delete
        }

        /// <summary>
        /// Optionally prefixed with the image database and "..", so the same connection reaches a
        /// table in another database.
        /// </summary>
        private readonly string _tabela;
        private readonly string _kolumnaID;
        /// <summary>
        /// Boxed int or Guid; its runtime type picks the key column prefix and decides whether the
        /// document counts as new.
        /// </summary>
        private readonly object _id;
        private readonly OperRights _prawa;
        /// <summary>
        /// Starts empty with the constructor's columns; replaced by the query result when the
        /// document is stored.
        /// </summary>
        private DataTable _strony = new();

        /// <summary>
        /// Both public constructors box the id and share the private one.
        /// </summary>
        public F_PodgladDok(string imgDatabase, int id, string typ, OperRights prawa) : this(imgDatabase, (object)id, typ, prawa) { }

        public F_PodgladDok(string imgDatabase, Guid uid, string typ, OperRights prawa) : this(imgDatabase, (object)uid, typ, prawa) { }

        private F_PodgladDok(string imgDatabase, object id, string typ, OperRights prawa)
        {
            InitializeComponent();
            // Example: imgDatabase "X_DocImg", typ "Umowy" gives "X_DocImg..tblUmowy_Images"; typ
            // "stwAbc" keeps its name, giving "X_DocImg..stwAbc_Images"; an empty database gives
            // "tblUmowy_Images".
            _tabela = (string.IsNullOrEmpty(imgDatabase) ? string.Empty : imgDatabase + "..") + (typ.StartsWith("stw") ? typ : "tbl" + typ) + "_Images";
            // An int id with typ "Umowy" gives "ID_Umowy", a Guid gives "UID_Umowy".
            _kolumnaID = (id is Guid ? "UID_" : "ID_") + typ;
            _id = id;
            _prawa = prawa;
            btnDodaj.Visible = (prawa & OperRights.Add) != 0;
            // Shown for either delete right; the per-page ownership check happens later in
            // UsunStrone.
            btnUsun.Visible = (prawa & (OperRights.Delete | OperRights.DeleteOwnOnly)) != 0;
            // Closing by any route other than OK reports Cancel.
            DialogResult = DialogResult.Cancel;
            // Same columns as the SELECT, so all code reads both sources by the same names.
            _strony.Columns.Add("Page", typeof(int));
            _strony.Columns.Add("Image", typeof(byte[]));
            _strony.Columns.Add("Type", typeof(string));
            _strony.Columns.Add("Uzytkownik", typeof(string));
        }

        /// <summary>Nowy dokument: strony nie są jeszcze w bazie</summary>
        private bool Nowy => _id is int i && i == -1 || _id is Guid g && g == Guid.Empty;

        /// <summary>Strony dokumentu (Page, Image, Type)</summary>
        public DataTable ImageList() => _strony;

        private void F_PodgladDok_Load(object sender, EventArgs e) => LoadData();

        internal void LoadData()
        {
            // A new document has nothing in the database, so its in-memory rows are listed as they
            // are.
            if (!Nowy)
            {
                var dt = new DataTable();
                try
                {
                    // ORDER BY Page keeps row i equal to list entry i.
                    using var da = new SqlDataAdapter(new SqlCommand($"SELECT Page, Image, Type, Uzytkownik FROM {_tabela} WHERE {_kolumnaID}=@ID ORDER BY Page", CommonInfo.Conn));
                    da.SelectCommand.Parameters.AddWithValue("@ID", _id);
                    da.Fill(dt);
                    // Assigned only after a successful Fill; after a SqlException the previous
                    // rows stay and are listed again.
                    _strony = dt;
                }
                catch (SqlException err)
                {
                    CommonInfo.SQLErrorHandlerMsg(err);
                }
            }
            // Entries are rebuilt one per row in row order, so SelectedIndex serves as a row index
            // everywhere else.
            lbStrony.Items.Clear();
            foreach (DataRow r in _strony.Rows)
                lbStrony.Items.Add($"Strona {r["Page"]} ({r["Type"]})");
            // Clear leaves no selection, so setting index 0 raises SelectedIndexChanged and
            // previews the first page; an empty list clears the preview.
            if (lbStrony.Items.Count > 0)
                lbStrony.SelectedIndex = 0;
            else
                Pokaz(-1);
        }

        /// <summary>Dodaje stronę na końcu dokumentu (do bazy, gdy dokument już w niej jest)</summary>
        internal void DodajStrone(byte[] dane, string typ)
        {
            // Next number is the highest page + 1, not the count + 1, so gaps from deletions are
            // not reused: pages 1, 2, 5 give 6; no pages give 1.
            int strona = _strony.Rows.Count == 0 ? 1 : _strony.Rows.Cast<DataRow>().Max(r => Convert.ToInt32(r["Page"])) + 1;
            if (Nowy)
                _strony.Rows.Add(strona, dane, typ, CommonInfo.LoginName);
            else
            {
                // A stored document gets the page inserted at once; a SqlException here is not
                // caught.
                using var cmd = new SqlCommand($"INSERT INTO {_tabela} ({_kolumnaID}, Page, Image, Type, Uzytkownik, Aktualizacja) VALUES (@ID, @Page, @Image, @Type, @Uzytkownik, @Aktualizacja)", CommonInfo.Conn);
                cmd.Parameters.AddWithValue("@ID", _id);
                cmd.Parameters.AddWithValue("@Page", strona);
                cmd.Parameters.Add("@Image", SqlDbType.VarBinary).Value = dane;
                cmd.Parameters.AddWithValue("@Type", typ);
                // A null login is stored as an empty string.
                cmd.Parameters.AddWithValue("@Uzytkownik", CommonInfo.LoginName ?? string.Empty);
                cmd.Parameters.AddWithValue("@Aktualizacja", DateTime.Now);
                cmd.ExecuteNonQuery();
            }
            // The new page has the highest number and rows are sorted by Page, so the last entry
            // is the page just added.
            LoadData();
            lbStrony.SelectedIndex = lbStrony.Items.Count - 1;
        }

        /// <summary>Usuwa stronę; przy prawie DeleteOwnOnly tylko stronę dodaną przez bieżącego użytkownika</summary>
        internal bool UsunStrone(int index)
        {
            // An out-of-range index returns false with no message.
            if (index < 0 || index >= _strony.Rows.Count)
                return false;
            var row = _strony.Rows[index];
            // Delete allows any page; otherwise DeleteOwnOnly requires the row's Uzytkownik to
            // match the login ignoring case, e.g. "ABC" matches "abc"; anything else is refused.
            if ((_prawa & OperRights.Delete) == 0 &&
                ((_prawa & OperRights.DeleteOwnOnly) == 0 || !string.Equals(Convert.ToString(row["Uzytkownik"]), CommonInfo.LoginName, StringComparison.OrdinalIgnoreCase)))
            {
                sellaVex.MsgBox.Show("Brak uprawnień do usunięcia tej strony");
                return false;
            }
            // In memory the row is removed and the other pages keep their numbers.
            if (Nowy)
                _strony.Rows.Remove(row);
            else
            {
                // Deletes by document key and page number, not by list position.
                using var cmd = new SqlCommand($"DELETE FROM {_tabela} WHERE {_kolumnaID}=@ID AND Page=@Page", CommonInfo.Conn);
                cmd.Parameters.AddWithValue("@ID", _id);
                cmd.Parameters.AddWithValue("@Page", row["Page"]);
                cmd.ExecuteNonQuery();
            }
            LoadData();
            return true;
        }

        private void Pokaz(int index)
        {
            // The previous bitmap is disposed before it is replaced, so each page shown does not
            // leave its image resources behind.
            pbStrona.Image?.Dispose();
            pbStrona.Image = null;
            lblInfo.Text = string.Empty;
            if (index < 0 || index >= _strony.Rows.Count)
                return;
            var dane = _strony.Rows[index]["Image"] as byte[];
            try
            {
                // Missing data becomes an empty stream, which Image.FromStream rejects with an
                // ArgumentException, handled below.
                using var ms = new MemoryStream(dane ?? new byte[0]);
                // The copy into a new Bitmap keeps the preview usable after the stream is
                // disposed.
                pbStrona.Image = new Bitmap(Image.FromStream(ms));
            }
            catch (ArgumentException)
            {
                // Raised for data GDI+ cannot decode, e.g. a PDF page.
                lblInfo.Text = $"Strony typu {_strony.Rows[index]["Type"]} nie można tu pokazać - użyj \"Otwórz\".";
            }
        }

        private string PlikTymczasowy(int index)
        {
            var row = _strony.Rows[index];
            // A unique name with the Type as its extension lets the shell choose the program: type
            // ".PDF" gives "<guid>.pdf".
            var plik = Path.Combine(Path.GetTempPath(), $"{Guid.NewGuid():N}.{Convert.ToString(row["Type"]).Trim('.').ToLowerInvariant()}");
            File.WriteAllBytes(plik, (byte[])row["Image"]);
            return plik;
        }

        private void lbStrony_SelectedIndexChanged(object sender, EventArgs e) => Pokaz(lbStrony.SelectedIndex);

        private void btnDodaj_Click(object sender, EventArgs e)
        {
            // With Multiselect, each chosen file becomes a separate page in the order of
            // FileNames.
            using var ofd = new OpenFileDialog { Filter = "Obrazy i PDF|*.jpg;*.jpeg;*.png;*.bmp;*.tif;*.tiff;*.gif;*.pdf|Wszystkie pliki|*.*", Multiselect = true };
            if (ofd.ShowDialog(this) != DialogResult.OK)
                return;
            // The extension without its dot, lowercased, becomes the Type: "Skan.TIF" gives "tif";
            // every page triggers its own reload.
            foreach (var plik in ofd.FileNames)
                DodajStrone(File.ReadAllBytes(plik), Path.GetExtension(plik).Trim('.').ToLowerInvariant());
        }

        private void btnUsun_Click(object sender, EventArgs e)
        {
            if (lbStrony.SelectedIndex >= 0 && sellaVex.MsgBox.YesNo("Czy na pewno chcesz usunąć tą stronę?", "Uwaga!!!"))
                UsunStrone(lbStrony.SelectedIndex);
        }

        private void btnOtworz_Click(object sender, EventArgs e)
        {
            // UseShellExecute makes the system open the temporary file with the program associated
            // with its extension.
            if (lbStrony.SelectedIndex >= 0)
                Process.Start(new ProcessStartInfo(PlikTymczasowy(lbStrony.SelectedIndex)) { UseShellExecute = true });
        }

        private void btnZapiszPlik_Click(object sender, EventArgs e)
        {
            if (lbStrony.SelectedIndex < 0)
                return;
            var row = _strony.Rows[lbStrony.SelectedIndex];
            // The suggested name comes from the page and type, e.g. "strona3.pdf".
            using var sfd = new SaveFileDialog { FileName = $"strona{row["Page"]}.{row["Type"]}" };
            if (sfd.ShowDialog(this) == DialogResult.OK)
                File.WriteAllBytes(sfd.FileName, (byte[])row["Image"]);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // OK signals the caller that it may read ImageList, which matters for a new document
            // whose pages exist only in memory.
            DialogResult = DialogResult.OK;
            Close();
        }

        private void btnExit_Click(object sender, EventArgs e) => Close();
    }
}
