/*
 * Builds a JPK_VAT(3) XML file for one unit and reporting period and stores it as a new
 * tblDeklaracje row. The constructor only keeps the unit and period, and all the work happens in
 * btnSave_Click. It reads the period dates, the unit's VAT-7 algorithm rows and the period's
 * register lines, then lets each algorithm row pick matching register lines and add their net and
 * tax amounts to one sales or purchase row per document. Control totals are summed from the filled
 * rows, and the object is serialized to UTF-8 XML and inserted. CurrID and DialogResult.OK report
 * the new row to the caller.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using Microsoft.Data.SqlClient;
using lanroVio;
using static P88_JPK.P88JPKHelperClass;

namespace P88_JPK
{
    /// <summary>
    /// Makes the JPK_VAT(3) file of a unit for a reporting period from its VAT registers and stores it in
    /// tblDeklaracje; CurrID is the stored row. Each register line goes to the sales (algorithm Typ 1) or purchase
    /// (Typ 2) row of its document, in the fields K (net) and V (tax) of the unit's VAT-7 algorithm (fktVat7,
    /// TypD '7', its latest version), whose field numbers are those of JPK_VAT.
    /// </summary>
    public class F_JPK_FK : Form
    {
        /// <summary>
        /// Unit the file is made for; it filters the algorithm, the unit data and the register
        /// lines.
        /// </summary>
        private readonly short _JK;
        /// <summary>
        /// Period symbol. It is looked up in fksOkresySpraw for its dates, matched against
        /// fktRejestr.VatOkrSpr and used in the stored file name.
        /// </summary>
        private readonly string _OkrSpr;

        private Label lblOkres, lblCel;
        private ComboBox cbCel;
        private Button btnSave, btnExit;

        /// <summary>
        /// Identity of the inserted tblDeklaracje row; stays -1 when the form is closed without a
        /// successful insert.
        /// </summary>
        public int CurrID { get; private set; } = -1;

        public F_JPK_FK(short JK, string OkrSpr)
        {
            InitializeComponent();
            _JK = JK;
            // A null period becomes an empty string, so the label, the query parameters and the
            // file name always get a non-null value.
            _OkrSpr = OkrSpr ?? string.Empty;
        }

        private void InitializeComponent()
        {
            lblOkres = new Label { Name = "lblOkres", Location = new System.Drawing.Point(12, 15), AutoSize = true };
            lblCel = new Label { Name = "lblCel", Text = "Cel złożenia", Location = new System.Drawing.Point(12, 48), AutoSize = true };
            cbCel = new ComboBox { Name = "cbCel", Location = new System.Drawing.Point(120, 45), Width = 180, DropDownStyle = ComboBoxStyle.DropDownList };
            cbCel.Items.AddRange(new object[] { "1 - złożenie", "2 - korekta" });
            btnSave = new Button { Name = "btnSave", Text = "Utwórz JPK", Location = new System.Drawing.Point(120, 85), Width = 90 };
            btnExit = new Button { Name = "btnExit", Text = "Anuluj", Location = new System.Drawing.Point(215, 85), Width = 85, DialogResult = DialogResult.Cancel };
            btnSave.Click += new EventHandler(btnSave_Click);
            Controls.AddRange(new Control[] { lblOkres, lblCel, cbCel, btnSave, btnExit });
            CancelButton = btnExit;
            ClientSize = new System.Drawing.Size(320, 125);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "F_JPK_FK";
            Text = "JPK_VAT";
            Load += new EventHandler(F_JPK_FK_Load);
        }

        private void F_JPK_FK_Load(object sender, EventArgs e)
        {
            lblOkres.Text = "Jednostka: " + _JK + "   okres: " + _OkrSpr;
            // The save turns this index into CelZlozenia by adding 1, so index 0 gives 1 and index
            // 1 (korekta) gives 2.
            cbCel.SelectedIndex = 0;
        }

        /// <summary>
        /// Runs a query with the given parameters on the shared connection and returns all rows in
        /// a new table. SQL errors are not caught here: in btnSave_Click the try block only starts
        /// at the insert.
        /// </summary>
        private static DataTable Tabela(string sql, params SqlParameter[] parametry)
        {
            DataTable dt = new DataTable();
            using (SqlCommand cmd = new SqlCommand(sql, CommonInfo.Conn))
            {
                cmd.Parameters.AddRange(parametry);
                new SqlDataAdapter(cmd).Fill(dt);
            }
            return dt;
        }

        /// <summary>Adds kwota to the field K_nr of a row, where the row's class has it.</summary>
        private static void Dodaj(object wiersz, int nr, object kwota)
        {
            // The field is found by name, so a number with no K_ property on this row class, or a
            // null amount, leaves the row unchanged.
            PropertyInfo p = wiersz.GetType().GetProperty("K_" + nr);
            if (p == null || kwota == DBNull.Value) return;
            // Adds to the current value and rounds to two places: 100.00 already in the field plus
            // 23.456 gives 123.46.
            p.SetValue(wiersz, Math.Round((decimal)p.GetValue(wiersz) + Convert.ToDecimal(kwota), 2));
            // The K_nrSpecified flag, where the class has one, is set to true so the row marks the
            // field as filled.
            wiersz.GetType().GetProperty("K_" + nr + "Specified")?.SetValue(wiersz, true);
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Without the period's dates nothing can be made, so an unknown period symbol stops
            // here with a warning.
            DataTable okr = Tabela("SELECT DataOd, DataDo FROM fksOkresySpraw WHERE Symbol=@Okr", new SqlParameter("@Okr", _OkrSpr));
            if (okr.Rows.Count == 0)
            {
                MessageBox.Show("Brak okresu sprawozdawczego: " + _OkrSpr, "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // Only rows of the unit's highest Wersja count, taken in Lp order. Each row has four
            // filters that select register lines and names the fields K and V that those lines
            // fill.
            DataTable alg = Tabela(@"SELECT Typ, K, V, GrupyRej, TypyRej, Rejestry, StawkiVAT FROM fktVat7
                WHERE JK=@JK AND TypD='7' AND Wersja=(SELECT MAX(Wersja) FROM fktVat7 WHERE JK=@JK AND TypD='7') ORDER BY Lp", new SqlParameter("@JK", _JK));
            if (alg.Rows.Count == 0)
            {
                MessageBox.Show("Brak algorytmu VAT-7 dla jednostki " + _JK + "  !!!", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // Both dates are read as non-null; DataDo also stands in for a missing document date
            // below.
            DateTime od = (DateTime)okr.Rows[0]["DataOd"], doDnia = (DateTime)okr.Rows[0]["DataDo"];
            DataTable jedn = Tabela("SELECT NIP, NazwaFirmy, EMAIL FROM fksJednKalk WHERE JK=@JK", new SqlParameter("@JK", (int)_JK));
            // One row per register detail line. The outer joins keep lines whose contractor,
            // register or group is missing, with nulls in those columns. UID identifies the
            // document and groups its lines.
            DataTable rej = Tabela(@"SELECT r.UID, r.NRej, r.NrDok, r.DataDok, k.NIP, k.Nazwa_Firmy, k.Ulica, k.Kod_Pocztowy, k.Miasto, w.GRej, g.Typ AS TypRej, s.VAT, s.Kwota, s.KwotaVAT
                FROM fktRejestr r INNER JOIN fktRejestrSzcz s ON r.UID = s.UID_fktRejestr
                LEFT OUTER JOIN tblKlienci k ON k.IDOdbiorcy = r.IDKontrahenta
                LEFT OUTER JOIN fksWykazRej w ON w.NRej = r.NRej
                LEFT OUTER JOIN fksGrupyRej g ON g.GRej = w.GRej
                WHERE r.VatOkrSpr=@Okr AND r.JK=@JK ORDER BY r.DataDok, r.NrDok, r.UID", new SqlParameter("@Okr", _OkrSpr), new SqlParameter("@JK", _JK));

            JPK_VAT_3.JPK_VAT_3 jpk = new JPK_VAT_3.JPK_VAT_3();
            jpk.Naglowek.WariantFormularza = 3;
            jpk.Naglowek.CelZlozenia = (sbyte)(cbCel.SelectedIndex + 1);
            jpk.Naglowek.DataWytworzeniaJPK = DateTime.Now;
            jpk.Naglowek.DataOd = od;
            jpk.Naglowek.DataDo = doDnia;
            jpk.Naglowek.NazwaSystemu = "SYRORIX";
            // When the unit is not found, the subject fields stay as the new object left them.
            if (jedn.Rows.Count > 0)
            {
                jpk.Podmiot1.NIP = jedn.Rows[0]["NIP"] as string;
                jpk.Podmiot1.PelnaNazwa = jedn.Rows[0]["NazwaFirmy"] as string;
                jpk.Podmiot1.Email = jedn.Rows[0]["EMAIL"] as string;
            }
            // One output row per document UID, so several detail lines and several algorithm rows
            // of the same document add into one row.
            Dictionary<Guid, JPK_VAT_3.JPKSprzedazWiersz> sprzedaz = new Dictionary<Guid, JPK_VAT_3.JPKSprzedazWiersz>();
            Dictionary<Guid, JPK_VAT_3.JPKZakupWiersz> zakup = new Dictionary<Guid, JPK_VAT_3.JPKZakupWiersz>();
            foreach (DataRow a in alg.Rows)
            {
                // Typ 2 means purchase; any other value, including null, is treated as sales.
                bool czyZakup = a["Typ"] != DBNull.Value && Convert.ToInt32(a["Typ"]) == 2;
                foreach (DataRow r in rej.Rows)
                {
                    // A register line is used only when all four filters of the algorithm row
                    // accept it through Pasuje.
                    if (!Pasuje(a["GrupyRej"], r["GRej"]) || !Pasuje(a["TypyRej"], r["TypRej"]) || !Pasuje(a["Rejestry"], r["NRej"]) || !Pasuje(a["StawkiVAT"], r["VAT"]))
                        continue;
                    Guid uid = (Guid)r["UID"];
                    string adres = (Convert.ToString(r["Ulica"]) + " " + Convert.ToString(r["Kod_Pocztowy"]) + " " + Convert.ToString(r["Miasto"])).Trim();
                    // A line without a document date is dated on the period's end date.
                    DateTime data = r["DataDok"] == DBNull.Value ? doDnia : (DateTime)r["DataDok"];
                    object wiersz;
                    if (czyZakup)
                    {
                        if (!zakup.TryGetValue(uid, out JPK_VAT_3.JPKZakupWiersz z))
                        {
                            // The row's identifying data come from the line that creates it; later
                            // lines of the same document only add amounts.
                            zakup[uid] = z = new JPK_VAT_3.JPKZakupWiersz { NrDostawcy = Convert.ToString(r["NIP"]), NazwaDostawcy = Convert.ToString(r["Nazwa_Firmy"]), AdresDostawcy = adres, DowodZakupu = Convert.ToString(r["NrDok"]), DataZakupu = data };
                        }
                        wiersz = z;
                    }
                    else
                    {
                        if (!sprzedaz.TryGetValue(uid, out JPK_VAT_3.JPKSprzedazWiersz s))
                        {
                            sprzedaz[uid] = s = new JPK_VAT_3.JPKSprzedazWiersz { NrKontrahenta = Convert.ToString(r["NIP"]), NazwaKontrahenta = Convert.ToString(r["Nazwa_Firmy"]), AdresKontrahenta = adres, DowodSprzedazy = Convert.ToString(r["NrDok"]), DataWystawienia = data };
                        }
                        wiersz = s;
                    }
                    // K receives the net amount and V the tax amount. An algorithm row with
                    // neither set still creates the document row but adds nothing to it.
                    if (a["K"] != DBNull.Value) Dodaj(wiersz, Convert.ToInt32(a["K"]), r["Kwota"]);
                    if (a["V"] != DBNull.Value) Dodaj(wiersz, Convert.ToInt32(a["V"]), r["KwotaVAT"]);
                }
            }
            // Second pass: each control total sums, over all rows of its kind, every field named
            // by an algorithm row's V, so only the tax fields the algorithm uses count.
            decimal nalezny = 0, naliczony = 0;
            foreach (DataRow a in alg.Rows)
            {
                if (a["V"] == DBNull.Value) continue;
                bool czyZakup = a["Typ"] != DBNull.Value && Convert.ToInt32(a["Typ"]) == 2;
                PropertyInfo p = (czyZakup ? typeof(JPK_VAT_3.JPKZakupWiersz) : typeof(JPK_VAT_3.JPKSprzedazWiersz)).GetProperty("K_" + Convert.ToInt32(a["V"]));
                // A V number with no matching K_ property on the row class is skipped, as Dodaj
                // does.
                if (p == null) continue;
                foreach (object w in czyZakup ? (System.Collections.IEnumerable)zakup.Values : sprzedaz.Values)
                {
                    if (czyZakup) naliczony += (decimal)p.GetValue(w); else nalezny += (decimal)p.GetValue(w);
                }
            }
            int lp = 0;
            // Rows are numbered from 1 in the order the dictionary yields them and added to the
            // file; sales and purchases have separate numbering.
            foreach (JPK_VAT_3.JPKSprzedazWiersz s in sprzedaz.Values) { s.LpSprzedazy = (++lp).ToString(); jpk.SprzedazWiersz.Add(s); }
            lp = 0;
            foreach (JPK_VAT_3.JPKZakupWiersz z in zakup.Values) { z.LpZakupu = (++lp).ToString(); jpk.ZakupWiersz.Add(z); }
            // Counts are taken after the rows are added, so they equal the number of documents of
            // each kind.
            jpk.SprzedazCtrl.LiczbaWierszySprzedazy = jpk.SprzedazWiersz.Count.ToString();
            jpk.SprzedazCtrl.PodatekNalezny = nalezny;
            jpk.ZakupCtrl.LiczbaWierszyZakupow = jpk.ZakupWiersz.Count.ToString();
            jpk.ZakupCtrl.PodatekNaliczony = naliczony;

            string xml;
            using (MemoryStream ms = new MemoryStream())
            {
                // UTF-8 without a byte order mark, indented. The bytes are then decoded back to a
                // string for the Zawartosc column.
                using (XmlWriter w = XmlWriter.Create(ms, new XmlWriterSettings { Encoding = new UTF8Encoding(false), Indent = true }))
                {
                    new lanroVio.XmlSerializer<JPK_VAT_3.JPK_VAT_3>().Serialize(w, jpk);
                }
                xml = Encoding.UTF8.GetString(ms.ToArray());
            }
            try
            {
                // SCOPE_IDENTITY returns the identity created by this insert, which becomes
                // CurrID.
                SqlCommand cmd = new SqlCommand(@"INSERT INTO tblDeklaracje (Modul, JK, DataW, TypDok, Typ, Wersja, Cel, Okres, Plik, Zawartosc, Aktualizacja, Uzytkownik)
                    VALUES ('SYRORIX', @JK, @DataW, 'J', 'JPK_VAT', 3, @Cel, @Okres, @Plik, @Zawartosc, @DataW, @Uzytkownik); SELECT SCOPE_IDENTITY()", CommonInfo.Conn);
                cmd.Parameters.AddWithValue("@JK", _JK);
                cmd.Parameters.AddWithValue("@DataW", DateTime.Now);
                // Stored as text, the same 1 or 2 that went into CelZlozenia.
                cmd.Parameters.AddWithValue("@Cel", (cbCel.SelectedIndex + 1).ToString());
                // Period code: the two-digit year of the start date, the letter M, then the
                // two-digit month.
                cmd.Parameters.AddWithValue("@Okres", od.ToString("yy") + "M" + od.ToString("MM"));
                cmd.Parameters.AddWithValue("@Plik", string.Format("JPK_VAT_{0}_{1}.xml", _JK, _OkrSpr));
                cmd.Parameters.AddWithValue("@Zawartosc", xml);
                cmd.Parameters.AddWithValue("@Uzytkownik", CommonInfo.LoginName ?? string.Empty);
                CurrID = Convert.ToInt32(cmd.ExecuteScalar());
                DialogResult = DialogResult.OK;
                Close();
            }
            catch (SqlException ex)
            {
                // On an SQL error the message is shown and the form stays open with CurrID
                // unchanged, so the user can try again.
                CommonInfo.SQLErrorHandlerMsg(ex);
            }
        }
    }
}
