/*
 * Adds or edits one entry in a three-level dictionary kept in stw_slGrupa (1-character symbols),
 * stw_slPodgrupa (2 characters) and stw_slRodzaj (3 characters), where every row is also filtered
 * by a Typ column set to 1 or 0 from the constructor's TypKlas flag. The constructor only records
 * the caller's mode and symbol. When the form is shown, OpenData derives the level from the symbol
 * length, sets up the controls and, when editing, loads the stored row. The Validating handlers
 * check the symbol, name and rate through the ErrorProvider, and SaveData (button or accelerator
 * key) re-runs them before inserting or updating. When a Podgrupa or Rodzaj is inserted, SaveData
 * also creates any missing parent rows. The _Typ field is shared state: the constructor, OpenData
 * and gTyp_Leave write it, and symbol validation and SaveData read it to pick the table and the
 * required symbol length.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace TELDARO
{
    public partial class F_Klasyfikacja_Add : Form
    {
        /// <summary>
        /// Symbol supplied by the caller. An empty value means no entry is preselected; otherwise
        /// its length (1, 2 or 3) decides which table the form works on.
        /// </summary>
        private readonly string _Symbol;
        /// <summary>
        /// Current level: 1 = Grupa, 2 = Podgrupa, 3 = Rodzaj. It selects the SQL table, the symbol
        /// length tbSymbol_Validating demands, tbSymbol.MaxLength and whether the rate panel is
        /// shown.
        /// </summary>
        private int _Typ;
        /// <summary>
        /// Drives the Typ value written into every query (true gives 1, false gives 0), the
        /// first-character rule for symbols (letter when true, digit when false) and the window
        /// title.
        /// </summary>
        private readonly bool _TypKlas;
        /// <summary>
        /// When true, SaveData always takes the INSERT path, even with a preselected symbol, and
        /// OpenData keeps the symbol box editable and the level radio group visible.
        /// </summary>
        private readonly bool _addNew;

        /// <summary>
        /// Records the mode only; control contents are filled later by OpenData from the Shown
        /// event. _Typ defaults to 3 and is replaced by the symbol length when a symbol is given,
        /// e.g. "34" gives 2.
        /// </summary>
        public F_Klasyfikacja_Add(bool addNew,string Symbol,bool TypKlas)
        {
            InitializeComponent();
            _Symbol = Symbol;
            _Typ = 3;
            _TypKlas = TypKlas;
            _addNew = addNew;

            if(_Symbol != string.Empty && _Symbol.Length > 0)
            {
                _Typ = _Symbol.Length;
            }
        }

        /// <summary>
        /// ValidateChildren runs the Validating handler of every enabled child; if any cancels,
        /// control skips to the warning at the end. Inside the try, rows are written only when the
        /// symbol length matches the level and no duplicate exists, and only then is update set so
        /// the form closes with OK. A duplicate shows a warning and a wrong length does nothing, so
        /// the form stays open in both cases. Any exception is shown in a message box and the form
        /// also stays open.
        /// </summary>
        private void SaveData()
        {
            if(ValidateChildren(ValidationConstraints.Enabled))
            {
                // Validate() checks the control currently losing focus once more; on failure
                // SaveData returns without the generic warning, since that control's ErrorProvider
                // icon already explains the problem.
                if (!Validate())
                    return;
                try
                {
                    bool update = false;
                    string symbol = tbSymbol.Text;
                    // Apostrophes are doubled because the symbol is pasted into quoted literals in
                    // the existence checks, e.g. A'B becomes A''B. The INSERT and UPDATE
                    // statements take the raw symbol as a parameter instead.
                    string symbolSql = symbol.Replace("'", "''");
                    // The cast to object lets ?? fall back to an empty string, so the @Uzytkownik
                    // parameter never receives a null login.
                    object login = (object)lanroVio.CommonInfo.LoginName ?? string.Empty;

                    // Insert path: taken when no symbol was passed in or when the caller
                    // explicitly asked for a new entry.
                    if (_Symbol == string.Empty || _addNew)
                    {
                        string sql;
                        switch (_Typ)
                        {
                            // Grupa: the symbol must be exactly one character; otherwise the case
                            // ends without writing anything or showing a message.
                            case 1:
                                if(symbol.Length == 1)
                                {
                                    // The existence check for Grupa counts the rows of a returned
                                    // DataTable; the other levels use SELECT count(*).
                                    if (lanroVio.CommonInfo.OpenSQLDataTable(
                                        $"SELECT Grupa FROM stw_slGrupa WHERE Grupa='{symbolSql}' AND Typ={(_TypKlas ? 1 : 0)}").
                                        Rows.Count > 0)
                                    {
                                        MessageBox.Show(@"Taka grupa już jest", @"Uwaga", MessageBoxButtons.OK,
                                            MessageBoxIcon.Warning);
                                    }
                                    else
                                    {
                                        // The Typ flag is written into the SQL as a literal 0 or
                                        // 1. Aktualizacja is stamped by the server's getdate(),
                                        // not by the client clock.
                                        sql =
                                            $"INSERT INTO stw_slGrupa (Grupa,Nazwa,Typ, Aktualizacja,Uzytkownik) " +
                                            $"Values (@Symbol,@Nazwa,{(_TypKlas ? 1 : 0)}, getdate(),@Uzytkownik)";
                                        using (var cmd = new Microsoft.Data.SqlClient.SqlCommand
                                        {
                                            Connection = lanroVio.CommonInfo.Conn,
                                            CommandType = System.Data.CommandType.Text,
                                            CommandText = sql
                                        })
                                        {
                                            cmd.Parameters.AddWithValue("@Symbol", symbol);
                                            cmd.Parameters.AddWithValue("@Nazwa", tbNazwa.Text);
                                            cmd.Parameters.AddWithValue("@Uzytkownik", login);
                                            cmd.ExecuteNonQuery();
                                        }
                                        update = true;
                                    }
                                }
                                break;

                            // Podgrupa: after its own insert, the parent Grupa named by the first
                            // character is created if it is missing.
                            case 2:
                                if (symbol.Length == 2)
                                {
                                    if (Convert.ToInt32(
                                        lanroVio.CommonInfo.ReturnSingleValueFromSQL(
                                            $"SELECT count(*) FROM stw_slPodgrupa WHERE Podgrupa='{symbolSql}' AND Typ={(_TypKlas ? 1 : 0)}")) >
                                        0)
                                    {
                                        MessageBox.Show(@"Taka podgrupa już jest", @"UWaga", MessageBoxButtons.OK,
                                            MessageBoxIcon.Warning);
                                    }
                                    else
                                    {
                                        sql =
                                            $"INSERT INTO stw_slPodgrupa (Podgrupa,Nazwa,Typ, Aktualizacja,Uzytkownik) " +
                                            $"Values (@Symbol,@Nazwa,{(_TypKlas ? 1 : 0)}, getdate(),@Uzytkownik)";
                                        using (var cmd = new Microsoft.Data.SqlClient.SqlCommand
                                        {
                                            Connection = lanroVio.CommonInfo.Conn,
                                            CommandType = System.Data.CommandType.Text,
                                            CommandText = sql
                                        })
                                        {
                                            cmd.Parameters.AddWithValue("@Symbol", symbol);
                                            cmd.Parameters.AddWithValue("@Nazwa", tbNazwa.Text);
                                            cmd.Parameters.AddWithValue("@Uzytkownik", login);
                                            cmd.ExecuteNonQuery();
                                        }

                                        // Parent lookup by the first character, e.g. symbol "34"
                                        // checks Grupa "3" with the same Typ value.
                                        if(Convert.ToInt32(lanroVio.CommonInfo.ReturnSingleValueFromSQL($"SELECT count(*) FROM stw_slGrupa WHERE Grupa='{symbol.Substring(0, 1).Replace("'", "''")}' AND Typ={(_TypKlas ? 1 : 0)}")) == 0)
                                        {
                                            // An auto-created parent Grupa gets the literal name
                                            // '???' instead of the Podgrupa's name.
                                            sql =
                                                $"INSERT INTO stw_slGrupa (Grupa,Nazwa,Typ, Aktualizacja,Uzytkownik) " +
                                                $"Values (@Symbol,'???',{(_TypKlas ? 1 : 0)},getdate(),@Uzytkownik)";
                                            using (var cmd = new Microsoft.Data.SqlClient.SqlCommand
                                            {
                                                Connection = lanroVio.CommonInfo.Conn,
                                                CommandType = System.Data.CommandType.Text,
                                                CommandText = sql
                                            })
                                            {
                                                cmd.Parameters.AddWithValue("@Symbol", symbol.Substring(0, 1));
                                                cmd.Parameters.AddWithValue("@Uzytkownik", login);
                                                cmd.ExecuteNonQuery();
                                            }
                                        }
                                        update = true;
                                    }
                                }
                                break;

                            // Rodzaj has no length test here and relies on validation having held
                            // the symbol to exactly 3 characters, which the Substring calls for
                            // the parents below need.
                            case 3:
                                if (Convert.ToInt32(
                                    lanroVio.CommonInfo.ReturnSingleValueFromSQL(
                                        $"SELECT count(*) FROM stw_slRodzaj WHERE Rodzaj='{symbolSql}' AND Typ={(_TypKlas ? 1 : 0)}")) >
                                    0)
                                {
                                    MessageBox.Show(@"Taki rodzaj już jest", @"UWaga", MessageBoxButtons.OK,
                                        MessageBoxIcon.Warning);
                                }
                                else
                                {
                                    // The rate is sent as a string: an empty box becomes "0", and
                                    // a decimal comma is turned into a dot, e.g. "12,50" becomes
                                    // "12.50". The database converts it when storing StawkaA.
                                    string stawka;
                                    if (tbStawka.Text.Length == 0)
                                    {
                                        stawka = "0";
                                    }
                                    else {
                                        stawka = tbStawka.Text.Replace(',', '.');
                                    }

                                    sql =
                                        $"INSERT INTO stw_slRodzaj (Rodzaj,Nazwa,StawkaA,Typ, Aktualizacja,Uzytkownik) " +
                                        $"Values (@Symbol,@Nazwa,@Stawka,{(_TypKlas ? 1 : 0)}, getdate(),@Uzytkownik)";
                                    using (var cmd = new Microsoft.Data.SqlClient.SqlCommand
                                    {
                                        Connection = lanroVio.CommonInfo.Conn,
                                        CommandType = System.Data.CommandType.Text,
                                        CommandText = sql
                                    })
                                    {
                                        cmd.Parameters.AddWithValue("@Symbol", symbol);
                                        cmd.Parameters.AddWithValue("@Nazwa", tbNazwa.Text);
                                        cmd.Parameters.AddWithValue("@Stawka", stawka);
                                        cmd.Parameters.AddWithValue("@Uzytkownik", login);
                                        cmd.ExecuteNonQuery();
                                    }


                                    // After the Rodzaj row, missing parents are added top-down
                                    // from the symbol's prefixes: "345" checks Podgrupa "34" and
                                    // then Grupa "3". Unlike the Podgrupa branch, these parents
                                    // receive the Rodzaj's own Nazwa.
                                    if (Convert.ToInt32(
                                        lanroVio.CommonInfo.ReturnSingleValueFromSQL(
                                            $"SELECT count(*) FROM stw_slPodgrupa WHERE Podgrupa='{symbol.Substring(0,2).Replace("'", "''")}' AND Typ={(_TypKlas ? 1 : 0)}")) == 0)
                                    {
                                        sql =
                                            $"INSERT INTO stw_slPodgrupa (Podgrupa,Nazwa,Typ, Aktualizacja,Uzytkownik) " +
                                            $"Values (@Symbol,@Nazwa,{(_TypKlas ? 1 : 0)},getdate(),@Uzytkownik)";
                                        using (var cmd = new Microsoft.Data.SqlClient.SqlCommand
                                        {
                                            Connection = lanroVio.CommonInfo.Conn,
                                            CommandType = System.Data.CommandType.Text,
                                            CommandText = sql
                                        })
                                        {
                                            cmd.Parameters.AddWithValue("@Symbol", symbol.Substring(0, 2));
                                            cmd.Parameters.AddWithValue("@Nazwa", tbNazwa.Text);
                                            cmd.Parameters.AddWithValue("@Uzytkownik", login);
                                            cmd.ExecuteNonQuery();
                                        }
                                    }
                                    if (Convert.ToInt32(
                                        lanroVio.CommonInfo.ReturnSingleValueFromSQL(
                                            $"SELECT count(*) FROM stw_slGrupa WHERE Grupa='{symbol.Substring(0,1).Replace("'", "''")}' AND Typ={(_TypKlas ? 1 : 0)}")) == 0)
                                    {
                                        sql =
                                            $"INSERT INTO stw_slGrupa (Grupa,Nazwa,Typ, Aktualizacja,Uzytkownik) " +
                                            $"Values (@Symbol,@Nazwa,{(_TypKlas ? 1 : 0)}, getdate(),@Uzytkownik)";
                                        using (var cmd = new Microsoft.Data.SqlClient.SqlCommand
                                        {
                                            Connection = lanroVio.CommonInfo.Conn,
                                            CommandType = System.Data.CommandType.Text,
                                            CommandText = sql
                                        })
                                        {
                                            cmd.Parameters.AddWithValue("@Symbol", symbol.Substring(0, 1));
                                            cmd.Parameters.AddWithValue("@Nazwa", tbNazwa.Text);
                                            cmd.Parameters.AddWithValue("@Uzytkownik", login);
                                            cmd.ExecuteNonQuery();
                                        }
                                    }

                                    update = true;
                                }

                                break;
                        }
                    }
                    else
                    {
                        // Zmiana opisu istniejącej
                        switch (_Typ)
                        {
                            case 1:
                                if (symbol.Length == 1)
                                {
                                    string sql =
                                        $"UPDATE stw_slGrupa SET Nazwa=@Nazwa,Aktualizacja=getdate(),Uzytkownik=@Uzytkownik " +
                                        $"WHERE Grupa=@Symbol AND Typ={(_TypKlas ? 1 : 0)}";

                                    using (var cmd = new Microsoft.Data.SqlClient.SqlCommand
                                    {
                                        Connection = lanroVio.CommonInfo.Conn,
                                        CommandType = System.Data.CommandType.Text,
                                        CommandText = sql
                                    })
                                    {
                                        cmd.Parameters.AddWithValue("@Nazwa", tbNazwa.Text);
                                        cmd.Parameters.AddWithValue("@Uzytkownik", login);
                                        cmd.Parameters.AddWithValue("@Symbol", symbol);
                                        cmd.ExecuteNonQuery();
                                    }

                                    update = true;
                                }
                                break;

                            case 2:
                                if (symbol.Length == 2)
                                {
                                    string sql =
                                        $"UPDATE stw_slPodgrupa SET Nazwa=@Nazwa,Aktualizacja=getdate(),Uzytkownik=@Uzytkownik " +
                                        $"WHERE Podgrupa=@Symbol AND Typ={(_TypKlas ? 1 : 0)}";

                                    using (var cmd = new Microsoft.Data.SqlClient.SqlCommand
                                    {
                                        Connection = lanroVio.CommonInfo.Conn,
                                        CommandType = System.Data.CommandType.Text,
                                        CommandText = sql
                                    })
                                    {
                                        cmd.Parameters.AddWithValue("@Nazwa", tbNazwa.Text);
                                        cmd.Parameters.AddWithValue("@Uzytkownik", login);
                                        cmd.Parameters.AddWithValue("@Symbol", symbol);
                                        cmd.ExecuteNonQuery();
                                    }

                                    update = true;
                                }
                                break;

                            case 3:
                                // Same rate conversion as on insert: an empty box is sent as "0"
                                // and a decimal comma becomes a dot.
                                if (symbol.Length == 3)
                                {
                                    string stawka;
                                    if (tbStawka.Text.Length == 0)
                                    {
                                        stawka = "0";
                                    }
                                    else
                                    {
                                        stawka = tbStawka.Text.Replace(',', '.');
                                    }
                                    string sql =
                                        $"UPDATE stw_slRodzaj SET Nazwa=@Nazwa,StawkaA=@Stawka,Aktualizacja=getdate(),Uzytkownik=@Uzytkownik " +
                                        $"WHERE Rodzaj=@Symbol AND Typ={(_TypKlas ? 1 : 0)}";

                                    using (var cmd = new Microsoft.Data.SqlClient.SqlCommand
                                    {
                                        Connection = lanroVio.CommonInfo.Conn,
                                        CommandType = System.Data.CommandType.Text,
                                        CommandText = sql
                                    })
                                    {
                                        cmd.Parameters.AddWithValue("@Nazwa", tbNazwa.Text);
                                        cmd.Parameters.AddWithValue("@Stawka", stawka);
                                        cmd.Parameters.AddWithValue("@Uzytkownik", login);
                                        cmd.Parameters.AddWithValue("@Symbol", symbol);
                                        cmd.ExecuteNonQuery();
                                    }

                                    update = true;
                                }
                                break;
                        }
                    }

                    // Jeśli wszystko poszło dobrze to update = TRUE
                    if (update)
                    {
                        // Passes the saved symbol to an open F_Klasyfikacja through CurrSymbol;
                        // when that form is not open the lookup yields null and the step is
                        // skipped.
                        F_Klasyfikacja f = lanroVio.CommonInfo.FindFormOpen<F_Klasyfikacja>();
                        if (f != null)
                            f.CurrSymbol = symbol;
                        // Setting DialogResult before Close lets a caller using ShowDialog see OK
                        // only after a successful write.
                        DialogResult = DialogResult.OK;
                        Close();
                    }
                } catch (Exception e)
                {
                    // Database and conversion errors end up here; their message is shown and the
                    // dialog stays open for correction.
                    MessageBox.Show(e.Message, @"Błąd");
                }
                return;

            }
            // Reached only when ValidateChildren reported at least one invalid field.
            MessageBox.Show(@"Nie wszystkie pola zostały prawidłowo wypełnione",@"UWaga",MessageBoxButtons.OK,MessageBoxIcon.Warning);
        }

        /// <summary>
        /// Runs from the Shown event. With a symbol, it fills the box, recomputes _Typ from the
        /// symbol's length and configures label, radio buttons, MaxLength and rate panel for that
        /// level. When editing, it then loads the stored row. Without a symbol, it starts a new
        /// entry at Grupa level.
        /// </summary>
        private void OpenData()
        {
            // Edytowana zmiana
            if(_Symbol != string.Empty)
            {
                DataTable dt = new DataTable();
                string symbolSql = _Symbol.Replace("'", "''");

                tbSymbol.Text = _Symbol;
                // The symbol is the key of the UPDATE statements, so it is locked when editing and
                // stays editable only when adding.
                tbSymbol.ReadOnly = !_addNew;

                _Typ = _Symbol.Length;

                switch (_Typ)
                {
                    // Grupa
                    case 1:
                        lTyp.Text = @"Grupa";
                        // These assignments fire CheckedChanged into gTyp_Leave, but that handler
                        // only acts on a focused radio button, so programmatic checking leaves
                        // _Typ as set here.
                        rGrupa.Checked = true;
                        rPodgrupa.Checked = false;
                        rRodzaj.Checked = false;

                        tbSymbol.MaxLength = 1;
                        pStawka.Visible = false;

                        if (!_addNew)
                        {
                            // pobranie danych
                            dt = lanroVio.CommonInfo.OpenSQLDataTable(
                                $"SELECT * FROM stw_slGrupa WHERE Grupa='{symbolSql}' AND Typ={(_TypKlas ? 1 : 0)}");

                            if (dt.Rows.Count > 0)
                            {
                                // Nazwa may be NULL and is checked first. Uzytkownik and
                                // Aktualizacja are cast directly, so these code paths expect them
                                // to be filled. If no row is found, the fields stay empty.
                                if (dt.Rows[0]["Nazwa"] != DBNull.Value)
                                {
                                    tbNazwa.Text = (string)dt.Rows[0]["Nazwa"];
                                }

                                tbUzytkownik.Text = (string)dt.Rows[0]["Uzytkownik"];
                                tbAktualizacja.Text = ((DateTime)dt.Rows[0]["Aktualizacja"]).ToString("dd-MM-yyyy");
                            }

                        }
                        break;

                    // Podgrupa
                    case 2:
                        lTyp.Text = @"Podgrupa";
                        rGrupa.Checked = false;
                        rPodgrupa.Checked = true;
                        rRodzaj.Checked = false;

                        tbSymbol.MaxLength = 2;
                        pStawka.Visible = false;

                        if (!_addNew)
                        {
                            // pobranie danych
                            dt = lanroVio.CommonInfo.OpenSQLDataTable(
                                $"SELECT * FROM stw_slPodgrupa WHERE Podgrupa='{symbolSql}' AND Typ={(_TypKlas ? 1 : 0)}");

                            if (dt.Rows.Count > 0)
                            {
                                if (dt.Rows[0]["Nazwa"] != DBNull.Value)
                                {
                                    tbNazwa.Text = (string)dt.Rows[0]["Nazwa"];
                                }

                                tbUzytkownik.Text = (string)dt.Rows[0]["Uzytkownik"];
                                tbAktualizacja.Text = ((DateTime)dt.Rows[0]["Aktualizacja"]).ToString("dd-MM-yyyy");
                            }

                        }
                        break;

                    // Rodzaj
                    default:
                        lTyp.Text = @"Rodzaj";
                        rGrupa.Checked = false;
                        rPodgrupa.Checked = false;
                        rRodzaj.Checked = true;

                        tbSymbol.MaxLength = 3;

                        if (!_addNew)
                        {
                            // pobranie danych
                            dt = lanroVio.CommonInfo.OpenSQLDataTable(
                                $"SELECT * FROM stw_slRodzaj WHERE Rodzaj='{symbolSql}' AND Typ={(_TypKlas ? 1 : 0)}");

                            if (dt.Rows.Count > 0)
                            {
                                if (dt.Rows[0]["Nazwa"] != DBNull.Value)
                                {
                                    tbNazwa.Text = (string)dt.Rows[0]["Nazwa"];
                                }

                                tbUzytkownik.Text = (string)dt.Rows[0]["Uzytkownik"];
                                tbAktualizacja.Text = ((DateTime)dt.Rows[0]["Aktualizacja"]).ToString("dd-MM-yyyy");

                                if (dt.Rows[0]["StawkaA"] != DBNull.Value)
                                {
                                    // The rate is shown with two decimals, e.g. 12.5 becomes
                                    // "12.50" and 0 becomes "0.00"; the decimal separator follows
                                    // the current culture.
                                    tbStawka.Text = ((decimal)dt.Rows[0]["StawkaA"]).ToString("##0.00");
                                }
                            }

                        }
                        break;
                }

                // The level can be switched only when adding. Editing hides the radio group so the
                // level stays tied to the existing symbol.
                gTyp.Visible = _addNew;

                if(_addNew)
                {
                    // For a new entry, the audit fields show the current login and today's date.
                    // The values actually saved come from LoginName and the server's getdate().
                    tbUzytkownik.Text = lanroVio.CommonInfo.LoginName;
                    tbAktualizacja.Text = DateTime.Now.ToString("dd-MM-yyyy");
                }
            }
            else
            {
                // No symbol: start as a new Grupa. The radio group stays visible, so the user can
                // switch the level through gTyp_Leave.
                _Typ = 1;
                rGrupa.Checked = true;
                tbSymbol.MaxLength = 1;
                pStawka.Visible = false;

                tbUzytkownik.Text = lanroVio.CommonInfo.LoginName;
                tbAktualizacja.Text = DateTime.Now.ToString("dd-MM-yyyy");
            }

            return;
        }

        private void F_Klasyfikacja_Add_Load(object sender, EventArgs e)
        {
            // The title depends only on _TypKlas; it is set on Load, before the form is shown.
            this.Text = _TypKlas == true ? "Klasyfikacja wartości niematerialnych i prawnych  dodawanie/edycja" : "Klasyfikacja środków trwałych  dodawanie/edycja";
        }

        /// <summary>
        /// KeyPreview is enabled in the designer, so this handler sees keys before the focused
        /// control. Any key found in the accelerator table is marked handled, including mapped keys
        /// this switch ignores. The Save accelerator goes through the same validation as the
        /// button.
        /// </summary>
        private void F_Klasyfikacja_Add_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = false;
            lanroVio.AcceleratorKey ak = new lanroVio.AcceleratorKey(e.KeyData);

            if (lanroVio.Parametry.accelHash.ContainsKey(ak))
            {
                switch ((lanroVio.Accelerators)lanroVio.Parametry.accelHash[e.KeyData])
                {
                    case lanroVio.Accelerators.Exit:
                        Close();
                        break;

                    case lanroVio.Accelerators.Save:
                        SaveData();
                        break;


                    default:
                        break;

                }
                e.Handled = true;
            }

        }

        //================================================================
        #region Control events
        //================================================================

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Same path as the Save accelerator key.
            SaveData();
        }

        //================================================================
        private void btnExit_Click(object sender, EventArgs e)
        {
            // btnExit has CausesValidation off, so the dialog can be closed even while fields are
            // invalid.
            Close();
        }

        //================================================================
        private void tbSymbol_Validated(object sender, EventArgs e)
        {
            // Clears the error icon once validation succeeds.
            errorProv.SetError(tbSymbol, string.Empty);
        }

        //================================================================
        private void tbSymbol_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // The checks run in order: empty, then first character, then length. The first failure
            // cancels and sets its own message, e.g. with _TypKlas false and _Typ 2, the symbol
            // "3" passes the digit test but fails length with the Podgrupa message. AutoValidate
            // allows focus to move anyway, so SaveData's ValidateChildren is what finally blocks
            // saving.
            e.Cancel = tbSymbol.Text.Length == 0;
            if (e.Cancel)
            {
                errorProv.SetError(tbSymbol, "Pole wymagane");
                return;
            }

            if(_TypKlas == true)
            {
                if (!lanroVio.CommonRegex.StartsWithLetter.IsMatch(tbSymbol.Text))
                {
                    errorProv.SetError(tbSymbol, "Dla wartości niematerialnych i prawnych musi zaczynać się od litery");
                    e.Cancel = true;
                    return;
                }
            }
            else
            {
                if (!lanroVio.CommonRegex.StartsWithDigit.IsMatch(tbSymbol.Text))
                {
                    errorProv.SetError(tbSymbol, "Dla środków trwałych musi zaczynać się od cyfry");
                    e.Cancel = true;
                    return;
                }
            }

            // This catches symbols that are too short, and text left over after a level switch,
            // because lowering MaxLength does not shorten text already in the box (e.g. "345"
            // after switching to Grupa).
            if (tbSymbol.Text.Length != _Typ)
            {
                e.Cancel = true;
                switch(_Typ)
                {
                    case 1:
                        errorProv.SetError(tbSymbol, "Grupa musi mieć 1 znak");
                        break;
                    case 2:
                        errorProv.SetError(tbSymbol, "Podgrupa musi mieć 2 znaki");
                        break;
                    case 3:
                        errorProv.SetError(tbSymbol, "Rodzaj musi mieć 3 znaki");
                        break;
                    default:
                        errorProv.SetError(tbSymbol,"Pole ma zły rozmiar ???");
                        break;
                }
            }
            return;
        }

        //================================================================
        private void tbNazwa_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(tbNazwa, string.Empty);
        }

        //================================================================
        private void tbNazwa_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Nazwa is required at every level; SaveData's ValidateChildren enforces it before any
            // write.
            e.Cancel = tbNazwa.Text.Length == 0;
            if (e.Cancel)
            {
                errorProv.SetError(tbNazwa, "Pole wymagane");
            }
            return;

        }

        //================================================================
        private void tbStawka_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(tbStawka, string.Empty);
        }

        //================================================================
        private void tbStawka_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // An empty rate is allowed and saved as 0. Otherwise the text must parse as a decimal
            // in the current culture and lie between 0 and 100 inclusive; parse failures land in
            // the catch. A valid value is rewritten in two-decimal form, e.g. "7" becomes "7.00"
            // (or "7,00" depending on culture), so the text matches what OpenData shows.
            e.Cancel = false;
            if(tbStawka.Text.Length != 0)
            {
                try
                {
                    decimal d = Convert.ToDecimal(tbStawka.Text);

                    if (d > 100 || d < 0)
                        e.Cancel = true;
                    else
                    {
                        string v = d.ToString("##0.00");
                        if (v != tbStawka.Text)
                            tbStawka.Text = v;
                    }
                }
                catch
                {
                    e.Cancel = true;
                }
            }

            if(e.Cancel)
            {
                errorProv.SetError(tbStawka, "Nieprawidłowa kwota");
            }

            return;
        }

        //============================================================================
        private void gTyp_Leave(object sender, EventArgs e)
        {
            // This handler is wired to the group's Leave event and to every radio button's
            // CheckedChanged. It acts only on a radio button that is both checked and focused, so
            // the button being unchecked and any programmatic change are ignored. Each branch sets
            // the level, symbol length limit and label.
            if(rGrupa.Checked && rGrupa.Focused)
            {
                _Typ = 1;
                tbSymbol.MaxLength = 1;
                lTyp.Text = "Grupa";
                // The rate applies only to Rodzaj, so the panel is hidden for Grupa and Podgrupa.
                pStawka.Visible = false;
                return;
            }

            if (rPodgrupa.Checked && rPodgrupa.Focused)
            {
                _Typ = 2;
                tbSymbol.MaxLength = 2;
                lTyp.Text = "Podgrupa";
                pStawka.Visible = false;
                return;
            }

            if (rRodzaj.Checked && rRodzaj.Focused)
            {
                _Typ = 3;
                // jak zmienia się na stawki to odznaczyc poprzedni wybór
                if (!rRodzaj.Checked)
                {
                    rRodzaj.Checked = true;
                }
                tbSymbol.MaxLength = 3;
                lTyp.Text = "Rodzaj";
                // Shows the rate panel, since only Rodzaj rows store StawkaA.
                pStawka.Visible = true;
                return;
            }
        }

        //============================================================================
        private void F_Klasyfikacja_Add_Shown(object sender, EventArgs e)
        {
            // Filling the controls in Shown means the designer defaults already apply, and
            // OpenData's settings override them.
            OpenData();
        }

        //================================================================
        #endregion
        //================================================================


    }
}
