/*
 * A modal dialog that creates or edits one entry of a cash-and-bank report and, when the entry
 * pays a VAT register document, also records that payment against the document. The constructor
 * builds the controls and calls OpenData, which fills the report list and, for an existing entry,
 * loads its stored values. Callers set the Set… properties, WymusKierunek and TypRejestruDok after
 * construction, so their values override anything OpenData loaded. Save runs SaveData, which
 * writes the entry and any payment row in one transaction on CommonInfo.Conn, sets CurrID and
 * closes the dialog with OK.
 */
using System.Data;
using gnCommonControls;
using lanroVio;
using Microsoft.Data.SqlClient;

namespace TorsaTec
{
    /// <summary>
    /// Dodawanie i edycja pozycji raportu kasowo-bankowego (fktBankiWlasne_RejSzcz). Zapłata dokumentu z rejestru
    /// (SetIDRejestr) zapisuje też wpłatę do dokumentu: rejestru zakupu (tblRejestrVatWplaty) albo sprzedaży (tblRejestrVATspWplaty).
    /// Strona pozycji: 0 - przychód, 1 - rozchód.
    /// </summary>
    public class F_JK_BankiWlasne_RejSzcz_Add : Form
    {
        /// <summary>
        /// Greater than zero means edit and SaveData runs an UPDATE; zero or less means a new entry
        /// and an INSERT.
        /// </summary>
        private readonly int _ID;
        /// <summary>
        /// Not readonly because SaveData overwrites it with the report chosen in cbRaport before
        /// writing.
        /// </summary>
        private int _IDRej;
        /// <summary>
        /// A null period becomes empty, so the quote doubling in OpenData's query cannot fail on
        /// null.
        /// </summary>
        private readonly string _rokObr;

        private readonly ComboBox cbRaport = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
        private readonly ComboBox cbKierunek = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
        private readonly DateTimePicker dtpDataOp = new DateTimePicker { Format = DateTimePickerFormat.Short };
        private readonly DateTimePicker dtpDataDok = new DateTimePicker { Format = DateTimePickerFormat.Short };
        private readonly gnTextBoxCtrl tbNrDokKas = new gnTextBoxCtrl();
        private readonly gnTextBoxCtrl tbNrDokum = new gnTextBoxCtrl();
        private readonly gnTextBoxCtrl tbIDPlatnika = new gnTextBoxCtrl();
        private readonly gnTextBoxCtrl tbKwota = new gnTextBoxCtrl();
        private readonly gnTextBoxCtrl tbOpis = new gnTextBoxCtrl();
        private readonly ErrorProvider errorProv = new ErrorProvider();

        /// <param name="ID">pozycja do edycji, -1 - nowa</param>
        /// <param name="IDRej">raport kasowo-bankowy (fktBankiWlasne_Rej), -1 - do wyboru w oknie</param>
        /// <param name="rokObr">okres sprawozdawczy raportów do wyboru</param>
        public F_JK_BankiWlasne_RejSzcz_Add(int ID, int IDRej, string rokObr)
        {
            _ID = ID;
            _IDRej = IDRej;
            _rokObr = rokObr ?? string.Empty;
            Text = ID < 0 ? "Nowa pozycja raportu kasowo-bankowego" : "Edycja pozycji raportu kasowo-bankowego";
            StartPosition = FormStartPosition.CenterParent;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MinimizeBox = MaximizeBox = false;
            ClientSize = new Size(430, 345);
            // Cancel is the default, so closing by any route other than a successful save reports
            // Cancel.
            DialogResult = DialogResult.Cancel;

            // The item index is what gets stored: OpenData maps a true Strona to index 1, and
            // SaveData writes Strona by comparing the index with KierunekDok.Rozchod.
            cbKierunek.Items.AddRange(new object[] { "Przychód", "Rozchód" });
            cbKierunek.SelectedIndex = 0;
            tbKwota.TextAlign = HorizontalAlignment.Right;
            tbIDPlatnika.TextAlign = HorizontalAlignment.Right;

            // Each of the nine rows takes 32 px from y = 12, so the loop ends at y = 300 and the
            // buttons sit at 304.
            int y = 12;
            foreach (var (etykieta, c) in new (string, Control)[] { ("Raport:", cbRaport), ("Kierunek:", cbKierunek), ("Data operacji:", dtpDataOp), ("Data dokumentu:", dtpDataDok),
                ("Nr dok. kasowego:", tbNrDokKas), ("Nr dokumentu:", tbNrDokum), ("ID kontrahenta:", tbIDPlatnika), ("Kwota:", tbKwota), ("Opis:", tbOpis) })
            {
                Controls.Add(new Label { Text = etykieta, Location = new Point(12, y + 3), AutoSize = true });
                c.Location = new Point(130, y);
                c.Width = 280;
                // Names are chosen by reference comparison, and every control that matches nothing
                // else falls through to "tbOpis".
                c.Name = c == cbRaport ? "cbRaport" : c == cbKierunek ? "cbKierunek" : c == dtpDataOp ? "dtpDataOp" : c == dtpDataDok ? "dtpDataDok" : c == tbNrDokKas ? "tbNrDokKas"
                    : c == tbNrDokum ? "tbNrDokum" : c == tbIDPlatnika ? "tbIDPlatnika" : c == tbKwota ? "tbKwota" : "tbOpis";
                Controls.Add(c);
                y += 32;
            }
            var btnSave = new Button { Text = "Zapisz", Name = "btnSave", Location = new Point(230, y + 4), Width = 85 };
            var btnExit = new Button { Text = "Anuluj", Name = "btnExit", Location = new Point(325, y + 4), Width = 85, DialogResult = DialogResult.Cancel };
            // On a false result the form stays open, with invalid fields marked or after the SQL
            // error message.
            btnSave.Click += (s, e) => { if (SaveData()) { DialogResult = DialogResult.OK; Close(); } };
            Controls.Add(btnSave);
            Controls.Add(btnExit);
            AcceptButton = btnSave;
            CancelButton = btnExit;

            // Runs before any caller can set properties, so caller values set afterwards replace
            // what was loaded.
            OpenData();
        }

        /// <summary>Kierunek wymuszony przez wywołującego (zapłata dokumentu)</summary>
        public KierunekDok? WymusKierunek
        {
            // A direction is reported only while the combo is locked, which happens only after a
            // non-null value was assigned; assigning null unlocks it again.
            get => cbKierunek.Enabled ? null : (KierunekDok?)cbKierunek.SelectedIndex;
            set
            {
                // The enum value is used directly as the combo index, so it relies on the enum
                // order matching the item order.
                if (value.HasValue) cbKierunek.SelectedIndex = (int)value.Value;
                cbKierunek.Enabled = !value.HasValue;
            }
        }

        /// <summary>Rejestr dokumentu z SetIDRejestr: zakupu (przychodowy) albo sprzedaży (rozchodowy)</summary>
        public TypRejestru TypRejestruDok { get; set; } = TypRejestru.Rozchodowy;

        public int SetIDOdbiorcy
        {
            get => tbIDPlatnika.TextAsInt();
            // Zero or a negative ID clears the field; SaveData stores NULL whenever the getter
            // yields 0 or less.
            set => tbIDPlatnika.Text = value > 0 ? value.ToString() : string.Empty;
        }

        public string SetNrDokum
        {
            get => tbNrDokum.Text;
            set => tbNrDokum.Text = value ?? string.Empty;
        }

        /// <summary>Dokument rejestru VAT, którego zapłatą jest pozycja (-1 - brak)</summary>
        public int SetIDRejestr { get; set; } = -1;

        public DateTime? SetDataDok
        {
            get => dtpDataDok.Value;
            // A null value leaves the picker date unchanged, and the getter never returns null.
            set { if (value.HasValue) dtpDataDok.Value = value.Value; }
        }

        public decimal SetKwota
        {
            get => tbKwota.TextAsDecimal();
            // The sign is dropped because the direction carries it, so -120.5 is shown as 120.50
            // with two decimals in the current culture.
            set => tbKwota.Text = Math.Abs(value).ToString("N2");
        }

        /// <summary>Rodzaj rozrachunku pozycji (0 - bez rozrachunku)</summary>
        public short Rozrachunki { get; set; }

        /// <summary>Konto księgowe pozycji</summary>
        public string Konto { get; set; } = string.Empty;

        /// <summary>Dokumenty do rozliczenia jedną wpłatą (puste - zwykła pozycja)</summary>
        public DataTable ListaRozliczen { get; } = new DataTable();

        /// <summary>ID zapisanej pozycji</summary>
        public int CurrID { get; private set; } = -1;

        private void OpenData()
        {
            // AND binds tighter than OR, so the list holds the unit's unapproved reports for the
            // period plus report _IDRej, even when that report is approved or belongs to another
            // period.
            var raporty = CommonInfo.OpenSQLDataTable(
                $@"SELECT BWR.ID, BWR.NrRej, BW.Nazwa, BWR.DataOd, BWR.DataDo FROM fktBankiWlasne_Rej BWR
                   INNER JOIN fksBankiWlasne BW ON BW.ID = BWR.ID_fksBankiWlasne
                   WHERE BW.JK={Convert.ToInt16(CommonInfo.CurrentIDContext)} AND BWR.RokObr='{_rokObr.Replace("'", "''")}' AND BWR.DataZatw IS NULL
                      OR BWR.ID={_IDRej} ORDER BY BWR.DataOd DESC");
            // An expression column joins the register number and bank name for display only.
            raporty.Columns.Add("Opis", typeof(string), "NrRej + ' ' + Nazwa");
            cbRaport.DisplayMember = "Opis";
            cbRaport.ValueMember = "ID";
            cbRaport.DataSource = raporty;
            // A preset report is selected and locked; for an edit, the report stored on the entry
            // then replaces this selection.
            if (_IDRej > 0)
            {
                cbRaport.SelectedValue = _IDRej;
                cbRaport.Enabled = false;
            }
            if (_ID > 0)
            {
                var dt = CommonInfo.OpenSQLDataTable($"SELECT * FROM fktBankiWlasne_RejSzcz WHERE ID={_ID}");
                // If the row no longer exists, the fields keep their defaults.
                if (dt.Rows.Count == 0) return;
                DataRow r = dt.Rows[0];
                cbRaport.SelectedValue = r["ID_fktBankiWlasne_Rej"];
                cbKierunek.SelectedIndex = Convert.ToBoolean(r["Strona"]) ? 1 : 0;
                dtpDataOp.Value = Convert.ToDateTime(r["DataOp"]);
                if (r["DataDok"] != DBNull.Value) dtpDataDok.Value = Convert.ToDateTime(r["DataDok"]);
                tbNrDokKas.Text = r["NrDokKas"] as string ?? string.Empty;
                tbNrDokum.Text = r["NrDokum"] as string ?? string.Empty;
                SetIDOdbiorcy = r["IDPlatnika"] == DBNull.Value ? -1 : Convert.ToInt32(r["IDPlatnika"]);
                tbKwota.Text = Convert.ToDecimal(r["Kwota"]).ToString("N2");
                tbOpis.Text = r["Opis"] as string ?? string.Empty;
                // Rozrachunki and Konto have no controls and are kept in properties, so an UPDATE
                // writes them back unchanged.
                Rozrachunki = r["Rozrachunki"] == DBNull.Value ? (short)0 : Convert.ToInt16(r["Rozrachunki"]);
                Konto = r["Konto"] as string ?? string.Empty;
            }
        }

        /// <summary>Sprawdza i zapisuje pozycję; false, gdy dane są błędne lub zapis się nie udał.</summary>
        public bool SaveData()
        {
            // Clearing first means only this attempt's errors are shown.
            errorProv.Clear();
            bool ok = true;
            if (cbRaport.SelectedValue == null)
            {
                errorProv.SetError(cbRaport, "Wybierz raport kasowo-bankowy");
                ok = false;
            }
            // Zero and negative amounts are rejected; the sign of the movement comes from
            // cbKierunek instead.
            if (tbKwota.TextAsDecimal() <= 0)
            {
                errorProv.SetError(tbKwota, "Kwota musi być większa od zera");
                ok = false;
            }
            // Both checks run before returning, so every invalid field is marked at once.
            if (!ok) return false;
            _IDRej = Convert.ToInt32(cbRaport.SelectedValue);
            bool strona = cbKierunek.SelectedIndex == (int)KierunekDok.Rozchod;
            decimal kwota = tbKwota.TextAsDecimal();
            // A document link needs SetIDRejestr > 0, and TypRejestruDok decides which of the two
            // register columns receives it; the other is written as NULL.
            bool zakup = SetIDRejestr > 0 && TypRejestruDok == TypRejestru.Przychodowy;
            bool sprzedaz = SetIDRejestr > 0 && TypRejestruDok == TypRejestru.Rozchodowy;

            using SqlTransaction tr = CommonInfo.Conn.BeginTransaction();
            try
            {
                // Both branches end by selecting the entry's ID, which ExecuteScalar returns into
                // CurrID. On insert, Lp is the report's highest Lp plus one, so the first entry of
                // an empty report gets 1. The register links are written only on insert; UPDATE
                // leaves them untouched.
                using var cmd = new SqlCommand(_ID > 0
                    ? @"UPDATE fktBankiWlasne_RejSzcz SET ID_fktBankiWlasne_Rej=@Rej, DataOp=@DataOp, DataDok=@DataDok, Rozrachunki=@Rozrachunki, NrDokKas=@NrDokKas, Strona=@Strona,
                        Konto=@Konto, Kwota=@Kwota, IDPlatnika=@IDPlatnika, NrDokum=@NrDokum, Opis=@Opis, Aktualizacja=@Aktualizacja, Uzytkownik=@Uzytkownik WHERE ID=@ID; SELECT @ID"
                    : @"INSERT INTO fktBankiWlasne_RejSzcz (ID_fktBankiWlasne_Rej, Lp, DataOp, DataDok, TypDok, Rozrachunki, NrDokKas, Strona, Konto, Kwota, IDPlatnika, NrDokum, ID_RejestrP, ID_RejestrVATsp, Opis, Aktualizacja, Uzytkownik)
                        VALUES (@Rej, (SELECT ISNULL(MAX(Lp),0)+1 FROM fktBankiWlasne_RejSzcz WHERE ID_fktBankiWlasne_Rej=@Rej), @DataOp, @DataDok, 0, @Rozrachunki, @NrDokKas, @Strona, @Konto, @Kwota, @IDPlatnika, @NrDokum, @ID_RejestrP, @ID_RejestrVATsp, @Opis, @Aktualizacja, @Uzytkownik);
                        SELECT SCOPE_IDENTITY()", CommonInfo.Conn, tr);
                cmd.Parameters.AddWithValue("@ID", _ID);
                cmd.Parameters.AddWithValue("@Rej", _IDRej);
                // Only the date part is stored, without the time.
                cmd.Parameters.AddWithValue("@DataOp", dtpDataOp.Value.Date);
                cmd.Parameters.AddWithValue("@DataDok", dtpDataDok.Value.Date);
                cmd.Parameters.AddWithValue("@Rozrachunki", Rozrachunki);
                cmd.Parameters.AddWithValue("@NrDokKas", tbNrDokKas.Text);
                cmd.Parameters.AddWithValue("@Strona", strona);
                cmd.Parameters.AddWithValue("@Konto", Konto);
                cmd.Parameters.AddWithValue("@Kwota", kwota);
                // Typed parameters are used where the value may be DBNull, because AddWithValue
                // cannot infer a SQL type from DBNull.
                cmd.Parameters.Add("@IDPlatnika", SqlDbType.Int).Value = SetIDOdbiorcy > 0 ? SetIDOdbiorcy : DBNull.Value;
                cmd.Parameters.AddWithValue("@NrDokum", tbNrDokum.Text);
                cmd.Parameters.Add("@ID_RejestrP", SqlDbType.Int).Value = zakup ? SetIDRejestr : DBNull.Value;
                cmd.Parameters.Add("@ID_RejestrVATsp", SqlDbType.Int).Value = sprzedaz ? SetIDRejestr : DBNull.Value;
                cmd.Parameters.AddWithValue("@Opis", tbOpis.Text);
                cmd.Parameters.AddWithValue("@Aktualizacja", DateTime.Now);
                cmd.Parameters.AddWithValue("@Uzytkownik", CommonInfo.LoginName);
                CurrID = Convert.ToInt32(cmd.ExecuteScalar());

                // A payment row is written only for a new entry, so editing an existing one never
                // adds or changes the document's payment.
                if (_ID <= 0 && (zakup || sprzedaz))
                {
                    // Zapłata zakupu to rozchód, wpływ ze sprzedaży to przychód; przeciwny kierunek to zwrot (kwota ujemna).
                    decimal kwotaRej = (zakup ? (strona ? 1 : -1) : (strona ? -1 : 1)) * kwota;
                    using var wpl = new SqlCommand(zakup
                        ? "INSERT INTO tblRejestrVatWplaty (ID_RejestrVAT, Kwota, DataWplaty, SposobZaplaty, ID_fktBankiWlasne_RejSzcz, Aktualizacja, Uzytkownik) VALUES (@IDRej, @Kwota, @Data, @Sposob, @IDPoz, @Aktualizacja, @Uzytkownik)"
                        : "INSERT INTO tblRejestrVATspWplaty (ID_RejestrVATsp, Kwota, DataWplaty, SposobZaplaty, ID_fktBankiWlasne_RejSzcz, Aktualizacja, Uzytkownik) VALUES (@IDRej, @Kwota, @Data, @Sposob, @IDPoz, @Aktualizacja, @Uzytkownik)",
                        CommonInfo.Conn, tr);
                    wpl.Parameters.AddWithValue("@IDRej", SetIDRejestr);
                    wpl.Parameters.AddWithValue("@Kwota", kwotaRej);
                    wpl.Parameters.AddWithValue("@Data", dtpDataOp.Value.Date);
                    // The cash document number is stored as the payment method text.
                    wpl.Parameters.AddWithValue("@Sposob", tbNrDokKas.Text);
                    // Links the payment to the entry just saved through the ID returned above.
                    wpl.Parameters.AddWithValue("@IDPoz", CurrID);
                    wpl.Parameters.AddWithValue("@Aktualizacja", DateTime.Now);
                    wpl.Parameters.AddWithValue("@Uzytkownik", CommonInfo.LoginName);
                    wpl.ExecuteNonQuery();
                }
                // The commit comes after both writes, so a failure in either leaves neither in the
                // database.
                tr.Commit();
                return true;
            }
            catch (SqlException ex)
            {
                // Only SqlException is caught here; any other exception propagates, and disposing
                // the uncommitted transaction rolls it back.
                tr.Rollback();
                CommonInfo.SQLErrorHandlerMsg(ex);
                return false;
            }
        }
    }
}
