/*
 * Builds an edit form for one row of a table from an array of field definitions, then saves it
 * with a parameterized INSERT or UPDATE. The constructor chooses between a new row (_klucz null)
 * and an edit. UtworzPola reads the existing row and creates one control per visible field,
 * recorded in _kontrolki. Zapisz reads each control back through Wartosc, marks bad fields with
 * errorProv, fills the hidden audit columns, picks or checks the key of a new row and runs the
 * statement. Polecenie and DodajParametry supply the parameters, from the fixed values in _stale
 * and from the form.
 */
using System.Data;
using System.Globalization;
using lanroVio;
using Microsoft.Data.SqlClient;

namespace TorsaTec
{
    /// <summary>
    /// Dodawanie i edycja jednego wiersza słownika: pole edycji na każdą kolumnę, zapis INSERT/UPDATE
    /// z parametrami. Liczbowy klucz nowego wiersza to następny wolny numer (MAX+1).
    /// </summary>
    public partial class F_Slownik_Add : Form
    {
        /// <summary>
        /// Table name, placed directly into the SQL text of every statement.
        /// </summary>
        private readonly string _tabela;
        private readonly Pole[] _pola;
        private readonly Dictionary<string, object> _stale;
        /// <summary>
        /// Null means a new row; after a successful insert it holds the new key, so a later Zapisz
        /// on the same form runs an UPDATE.
        /// </summary>
        private object _klucz;
        /// <summary>
        /// Only visible fields get an entry, so indexing by a hidden field's name throws.
        /// </summary>
        private readonly Dictionary<string, Control> _kontrolki = new();

        /// <summary>
        /// With an empty field array, the length check skips UtworzPola, so no controls or queries
        /// are made.
        /// </summary>
        protected F_Slownik_Add() : this(string.Empty, new Pole[0], null, null) { }

        public F_Slownik_Add(string tabela, Pole[] pola, object klucz, Dictionary<string, object> stale = null)
        {
            InitializeComponent();
            _tabela = tabela;
            _pola = pola;
            // Null, an empty string or, when the key field is numeric, a value below 1 all mean
            // "new row"; for example F_Uzytkownicy passes null for a new login.
            _klucz = klucz == null || klucz.ToString() == string.Empty || (pola.FirstOrDefault(p => p.Klucz)?.Liczbowe == true && Convert.ToInt32(klucz) < 1) ? null : klucz;
            _stale = stale ?? new Dictionary<string, object>();
            // Closing the form any way but a successful OK reports Cancel.
            DialogResult = DialogResult.Cancel;
            if (_pola.Length > 0)
                UtworzPola();
        }

        /// <summary>
        /// First throws if no field is marked as key, so every field array used with a table must
        /// contain one.
        /// </summary>
        private Pole Klucz => _pola.First(p => p.Klucz);

        /// <summary>Klucz zapisanego (lub edytowanego) wiersza</summary>
        public object CurrKlucz => _klucz;

        /// <summary>Kontrolka edycji kolumny</summary>
        public Control this[string kolumna] => _kontrolki[kolumna];

        private void UtworzPola()
        {
            DataRow row = null;
            // If no row matches the key, row stays null and the controls show defaults, but the
            // form stays in edit mode and Zapisz will UPDATE.
            if (_klucz != null)
            {
                var dt = new DataTable();
                using var da = new SqlDataAdapter(Polecenie($"SELECT * FROM {_tabela} WHERE {Klucz.Nazwa}=@klucz"));
                da.SelectCommand.Parameters.AddWithValue("@klucz", _klucz);
                da.Fill(dt);
                if (dt.Rows.Count > 0)
                    row = dt.Rows[0];
            }

            // Counts hidden fields too, though only visible ones get a label and control.
            tlpPola.RowCount = _pola.Length;
            foreach (var p in _pola.Where(p => !p.Ukryte))
            {
                object v = row != null ? row[p.Nazwa] : p.Domyslna;
                Control c;
                // bool fields get a check box, DateTime fields a date picker, and all others a
                // text box.
                if (p.Typ == typeof(bool))
                    c = new CheckBox { Checked = v != null && v != DBNull.Value && Convert.ToBoolean(v) };
                else if (p.Typ == typeof(DateTime))
                    c = new DateTimePicker { Format = DateTimePickerFormat.Custom, CustomFormat = "dd-MM-yyyy", Value = v is DateTime d ? d : DateTime.Today, ShowCheckBox = !p.Wymagane, Checked = p.Wymagane || v is DateTime };
                else
                    c = new TextBox
                    {
                        Text = v == null || v == DBNull.Value ? string.Empty : Convert.ToString(v, CultureInfo.CurrentCulture),
                        MaxLength = p.MaxDlugosc > 0 ? p.MaxDlugosc : 32767,
                        ReadOnly = p.Klucz && (row != null || p.Liczbowe),
                        Width = Math.Max(60, Math.Min(p.Szerokosc * 2, 220))
                    };
                // Hidden fields have no control, so they are also left out of _kontrolki.
                c.Name = "tb" + p.Nazwa;
                _kontrolki[p.Nazwa] = c;
                tlpPola.Controls.Add(new Label { Text = p.Naglowek, AutoSize = true, Anchor = AnchorStyles.Left });
                tlpPola.Controls.Add(c);
            }
            // The height also counts hidden fields: 4 fields give 60 + 29 × 4 = 176 pixels, and 20
            // or more fields hit the 600 cap.
            ClientSize = new Size(ClientSize.Width, Math.Min(600, 60 + 29 * _pola.Length));
        }

        private SqlCommand Polecenie(string sql)
        {
            var cmd = new SqlCommand(sql, CommonInfo.Conn);
            // A null fixed value is sent as DBNull, since a null parameter value would not be sent
            // as SQL NULL.
            foreach (var s in _stale)
                cmd.Parameters.AddWithValue("@" + s.Key, s.Value ?? DBNull.Value);
            return cmd;
        }

        /// <summary>Wartość z kontrolki w typie kolumny; null przy pustym lub błędnym wpisie</summary>
        private object Wartosc(Pole p)
        {
            var c = _kontrolki[p.Nazwa];
            // An optional date left unticked returns null; a ticked one returns only its date
            // part.
            if (c is CheckBox cb) return cb.Checked;
            if (c is DateTimePicker dtp) return dtp.ShowCheckBox && !dtp.Checked ? null : dtp.Value.Date;
            var s = c.Text.Trim();
            if (s.Length == 0) return Equals(p.Domyslna, string.Empty) ? string.Empty : null; // a column the programs read as text: ''
            if (p.Typ == typeof(string)) return s;
            // A dot is replaced by the culture's decimal separator, so "12.5" typed under a
            // culture using a comma becomes "12,5" before conversion. Text that cannot be parsed
            // or does not fit the type yields null.
            try { return Convert.ChangeType(s.Replace('.', CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator[0]), p.Typ, CultureInfo.CurrentCulture); }
            catch (FormatException) { return null; }
            catch (OverflowException) { return null; }
        }

        /// <summary>
        /// Sprawdzenie i zapis wiersza; false, gdy dane są błędne lub zapis się nie udał.
        /// </summary>
        public virtual bool Zapisz()
        {
            errorProv.Clear();
            bool ok = true;
            var wartosci = new Dictionary<string, object>();
            // Every field is checked before returning, so all bad fields are marked at once.
            foreach (var p in _pola)
            {
                // A numeric key of a new row is not read from the form; it is set later from MAX+1
                // or by the database.
                if (p.Klucz && p.Liczbowe && _klucz == null)
                    continue;
                // Hidden fields other than the two audit columns get their default only on insert
                // and are not touched by an UPDATE.
                if (p.Ukryte)
                {
                    // Kto i kiedy zmienił wiersz - przy każdym zapisie
                    if (p.Nazwa == "Uzytkownik") wartosci[p.Nazwa] = CommonInfo.LoginName;
                    else if (p.Nazwa == "Aktualizacja") wartosci[p.Nazwa] = DateTime.Now;
                    else if (_klucz == null) wartosci[p.Nazwa] = p.Domyslna;
                    continue;
                }
                var v = Wartosc(p);
                // Text that is present but gives a null value means an unparsable entry ("Błędna
                // wartość"); no text on a required field means missing ("Pole jest wymagane").
                var tekst = _kontrolki[p.Nazwa] is DateTimePicker ? string.Empty : _kontrolki[p.Nazwa].Text.Trim(); // an unticked date is NULL, not a wrong value
                if (v == null && (p.Wymagane || tekst.Length > 0))
                {
                    errorProv.SetError(_kontrolki[p.Nazwa], tekst.Length > 0 ? "Błędna wartość" : "Pole jest wymagane");
                    ok = false;
                }
                wartosci[p.Nazwa] = v;
            }
            if (!ok) return false;

            try
            {
                if (_klucz == null)
                {
                    // An identity key column is left out so that the database assigns it.
                    if (Klucz.Identity)
                        wartosci.Remove(Klucz.Nazwa);
                    else if (Klucz.Liczbowe)
                    {
                        using var max = new SqlCommand($"SELECT MAX({Klucz.Nazwa}) FROM {_tabela}", CommonInfo.Conn);
                        var m = max.ExecuteScalar();
                        // An empty table yields 1; with MAX 7 the new key is 8, converted to the
                        // key field's type.
                        wartosci[Klucz.Nazwa] = Convert.ChangeType((m == null || m == DBNull.Value ? 0 : Convert.ToInt32(m)) + 1, Klucz.Typ);
                    }
                    else
                    {
                        // A typed key is checked for duplicates first, so a clash shows an error
                        // on the key field instead of an SQL error.
                        using var ile = new SqlCommand($"SELECT COUNT(*) FROM {_tabela} WHERE {Klucz.Nazwa}=@klucz", CommonInfo.Conn);
                        ile.Parameters.AddWithValue("@klucz", wartosci[Klucz.Nazwa]);
                        if (Convert.ToInt32(ile.ExecuteScalar()) > 0)
                        {
                            errorProv.SetError(_kontrolki[Klucz.Nazwa], "Taki kod już istnieje");
                            return false;
                        }
                    }
                    // Columns from the form come first, then fixed columns the form lacks; the
                    // fixed values already exist as parameters from Polecenie.
                    var kolumny = wartosci.Keys.Concat(_stale.Keys.Where(k => !wartosci.ContainsKey(k))).ToList();
                    // For an identity key, the trailing SELECT returns the new ID, which
                    // ExecuteScalar reads and converts to the key type.
                    using var cmd = Polecenie($"INSERT INTO {_tabela} ({string.Join(", ", kolumny)}) VALUES ({string.Join(", ", kolumny.Select(k => "@" + k))})"
                        + (Klucz.Identity ? "; SELECT SCOPE_IDENTITY()" : string.Empty));
                    DodajParametry(cmd, wartosci);
                    if (Klucz.Identity)
                        _klucz = Convert.ChangeType(cmd.ExecuteScalar(), Klucz.Typ);
                    else
                    {
                        cmd.ExecuteNonQuery();
                        _klucz = wartosci[Klucz.Nazwa];
                    }
                }
                else
                {
                    // The key is not updated; fixed values are sent as parameters but are not part
                    // of SET.
                    using var cmd = Polecenie($"UPDATE {_tabela} SET {string.Join(", ", wartosci.Keys.Where(k => k != Klucz.Nazwa).Select(k => $"{k}=@{k}"))} WHERE {Klucz.Nazwa}=@klucz");
                    DodajParametry(cmd, wartosci.Where(w => w.Key != Klucz.Nazwa).ToDictionary(w => w.Key, w => w.Value));
                    cmd.Parameters.AddWithValue("@klucz", _klucz);
                    cmd.ExecuteNonQuery();
                }
            }
            catch (SqlException err)
            {
                CommonInfo.SQLErrorHandlerMsg(err);
                return false;
            }
            return true;
        }

        private void DodajParametry(SqlCommand cmd, Dictionary<string, object> wartosci)
        {
            // A form value whose name matches a fixed parameter overwrites it, so the form wins
            // over _stale.
            foreach (var w in wartosci)
            {
                if (cmd.Parameters.Contains("@" + w.Key))
                    cmd.Parameters["@" + w.Key].Value = w.Value ?? DBNull.Value;
                else
                    cmd.Parameters.Add("@" + w.Key, _pola.First(p => p.Nazwa == w.Key).SqlTyp).Value = w.Value ?? DBNull.Value;
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // On failure the form stays open with the error marks shown.
            if (Zapisz())
            {
                DialogResult = DialogResult.OK;
                Close();
            }
        }
    }
}
