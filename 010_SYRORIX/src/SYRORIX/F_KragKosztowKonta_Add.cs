/*
 * Creates or edits one row of fktKosztyKrag. The Load handler fills a DataTable through a
 * SqlDataAdapter, binds the account box and the read-only user and time boxes to it through a
 * BindingSource, and then either appends a new row or begins editing the fetched one. The account
 * text is checked against fktPlanKont for the year in CommonInfo.CurrentStringContext2 when the
 * form is shown, when the box is validated and after a search, and the found name goes into
 * lblKonto. Saving stamps the user and time, commits the edit and writes the row back through the
 * adapter. OpenData must have set dt, bs, drv and da before SaveData or CurrID use them.
 */
using System;
using System.Windows.Forms;
using System.Data;
using Microsoft.Data.SqlClient;
using lanroVio;
using System.ComponentModel;

namespace SYRORIX
{
    /// <summary>
    /// Formatka dodawania/edycji wpisu z tabeli fktKosztyKrag
    /// </summary>
    public partial class F_KragKosztowKonta_Add : Form
    {
        #region Konstruktor i właściwości
        /// <summary>
        /// An ID of -1 makes OpenData add a new row; any other value is loaded and edited.
        /// </summary>
        public F_KragKosztowKonta_Add(int ID)
        {
            InitializeComponent();
            // The constructor only stores the ID; no database work happens until the Load event
            // runs OpenData.
            _ID = ID;
        }
        /// <summary>
        /// Zwraca ID wpisu
        /// </summary>
        public int CurrID
        {
            get
            {
                // This reads through drv, so it is usable only after OpenData has set drv.
                return Convert.ToInt32(drv["ID"]);
            }
        }
        #endregion

        #region Zapisywanie
        /// <summary>
        /// Zapisanie zmian do bazy i zamknięcie formatki
        /// </summary>
        private void SaveData()
        {
            // ValidateChildren raises Validating on each enabled child, including tbKonto's
            // account check; a false result shows the warning in the else branch.
            if (ValidateChildren(ValidationConstraints.Enabled))
            {
                if (Validate())
                {
                    try
                    {
                        // User and time are stamped again at save, so the stored values describe
                        // the save rather than the moment the form opened.
                        drv["Uzytkownik"] = CommonInfo.LoginName;
                        drv["Aktualizacja"] = DateTime.Now;

                        // EndEdit commits the pending AddNew or BeginEdit into dt, marking the row
                        // Added or Modified; da.Update acts only on rows in those states.
                        bs.EndEdit();
                        // For Added rows the adapter runs InsertCommand, and for Modified rows it
                        // runs UpdateCommand; a SqlException leaves the form open with the user's
                        // edits.
                        da.Update(dt);
                        DialogResult = DialogResult.OK;
                        Close();
                    }
                    catch (SqlException sqlExc)
                    {
                        CommonInfo.SQLErrorHandlerMsg(sqlExc);
                    }
                }
            }
            else
            {
                MessageBox.Show("Nie wszystkie pola zostały prawidłowo wypełnione", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        #endregion

        #region Otwarcie danych do edycji
        /// <summary>
        /// Załadowanie danych i ustawienie powiązania z kontrolkami
        /// </summary>
        private void OpenData()
        {
            // blOK gates the binding step: if building the commands or filling fails, only the
            // message is shown and drv stays unset.
            bool blOK = false;
            try
            {
                #region Select, Insert Oraz Update
                // _ID is an int, so the interpolated text is a number; AddWithKey brings key
                // information and column MaxLength into dt's schema.
                SqlCommand cmdSelect = new SqlCommand($"select ID, JK, Konto, Aktualizacja, Uzytkownik from fktKosztyKrag WHERE ID={_ID}", CommonInfo.Conn);
                da = new SqlDataAdapter(cmdSelect);
                da.MissingSchemaAction = MissingSchemaAction.AddWithKey;

                // The insert leaves ID out, so the database supplies it; JK comes from the value
                // OpenData puts into the new row.
                SqlCommand cmdInsert = new SqlCommand(
                  @"INSERT INTO fktKosztyKrag (JK, Konto, Aktualizacja, Uzytkownik)
                        VALUES (@JK, @Konto, @Aktualizacja, @Uzytkownik)"
                  , da.SelectCommand.Connection);

                // The update never changes JK and finds the row by its ID.
                SqlCommand cmdUpdate = new SqlCommand(
                  @"UPDATE fktKosztyKrag SET
                        Konto=@Konto, Aktualizacja=@Aktualizacja, Uzytkownik=@Uzytkownik
                        WHERE ID=@ID"
                  , da.SelectCommand.Connection);

                string sourceColumn;

                sourceColumn = "ID";
                cmdInsert.Parameters.Add(new SqlParameter("@" + sourceColumn, SqlDbType.Int));
                cmdInsert.Parameters["@" + sourceColumn].SourceVersion = DataRowVersion.Current;
                cmdInsert.Parameters["@" + sourceColumn].SourceColumn = sourceColumn;

                sourceColumn = "JK";
                cmdInsert.Parameters.Add(new SqlParameter("@" + sourceColumn, SqlDbType.SmallInt));
                cmdInsert.Parameters["@" + sourceColumn].SourceVersion = DataRowVersion.Current;
                cmdInsert.Parameters["@" + sourceColumn].SourceColumn = sourceColumn;

                sourceColumn = "Konto";
                cmdInsert.Parameters.Add(new SqlParameter("@" + sourceColumn, SqlDbType.NVarChar));
                cmdInsert.Parameters["@" + sourceColumn].SourceVersion = DataRowVersion.Current;
                cmdInsert.Parameters["@" + sourceColumn].SourceColumn = sourceColumn;

                sourceColumn = "Aktualizacja";
                cmdInsert.Parameters.Add(new SqlParameter("@" + sourceColumn, SqlDbType.DateTime));
                cmdInsert.Parameters["@" + sourceColumn].SourceVersion = DataRowVersion.Current;
                cmdInsert.Parameters["@" + sourceColumn].SourceColumn = sourceColumn;

                sourceColumn = "Uzytkownik";
                cmdInsert.Parameters.Add(new SqlParameter("@" + sourceColumn, SqlDbType.NVarChar));
                cmdInsert.Parameters["@" + sourceColumn].SourceVersion = DataRowVersion.Current;
                cmdInsert.Parameters["@" + sourceColumn].SourceColumn = sourceColumn;

                sourceColumn = "ID";
                cmdUpdate.Parameters.Add(new SqlParameter("@" + sourceColumn, SqlDbType.NVarChar));
                // Original version means the WHERE clause uses the ID as it was loaded.
                cmdUpdate.Parameters["@" + sourceColumn].SourceVersion = DataRowVersion.Original;
                cmdUpdate.Parameters["@" + sourceColumn].SourceColumn = "ID";

                sourceColumn = "Konto";
                cmdUpdate.Parameters.Add(new SqlParameter("@" + sourceColumn, SqlDbType.NVarChar));
                cmdUpdate.Parameters["@" + sourceColumn].SourceVersion = DataRowVersion.Current;
                cmdUpdate.Parameters["@" + sourceColumn].SourceColumn = sourceColumn;

                sourceColumn = "Aktualizacja";
                cmdUpdate.Parameters.Add(new SqlParameter("@" + sourceColumn, SqlDbType.DateTime));
                cmdUpdate.Parameters["@" + sourceColumn].SourceVersion = DataRowVersion.Current;
                cmdUpdate.Parameters["@" + sourceColumn].SourceColumn = sourceColumn;

                sourceColumn = "Uzytkownik";
                cmdUpdate.Parameters.Add(new SqlParameter("@" + sourceColumn, SqlDbType.NVarChar));
                cmdUpdate.Parameters["@" + sourceColumn].SourceVersion = DataRowVersion.Current;
                cmdUpdate.Parameters["@" + sourceColumn].SourceColumn = sourceColumn;

                da.InsertCommand = cmdInsert;
                da.UpdateCommand = cmdUpdate;
                #endregion

                // If no row matches, Fill leaves dt with its schema and no rows.
                da.Fill(dt);
                blOK = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

            if (blOK)
            {
                bs.DataSource = dt;

                // Formatting is enabled and updates are pushed on each property change, so every
                // keystroke reaches the row before validation runs.
                tbKonto.DataBindings.Add(nameof(Text), bs, "Konto", true, DataSourceUpdateMode.OnPropertyChanged);
                // The limit comes from the schema loaded with AddWithKey, so the box cannot exceed
                // the column's length.
                tbKonto.MaxLength = dt.Columns["Konto"].MaxLength;

                // These bindings only display values; the user and time are written straight into
                // drv, not typed.
                tbUzytkownik.DataBindings.Add(nameof(Text), bs, "Uzytkownik");
                tbAktualizacja.DataBindings.Add(nameof(Text), bs, "Aktualizacja");

                if (_ID == -1)
                {
                    // Utworzenie nowego wpisu
                    bs.AddNew();
                    // AddNew appends the row and makes it current, so bs.Current is the new row.
                    drv = bs.Current as DataRowView;
                    // The new row's JK is taken from the current context ID, and the update
                    // command never changes it afterwards.
                    drv["JK"] = Convert.ToInt32(CommonInfo.CurrentIDContext);
                    drv["Uzytkownik"] = CommonInfo.LoginName;
                    drv["Aktualizacja"] = DateTime.Now;
                    // Values set through drv bypass the controls, so ResetCurrentItem makes the
                    // bound boxes show the user and time just written.
                    bs.ResetCurrentItem();
                }
                else
                {
                    // Edycja istniejącego wpisu
                    drv = bs.Current as DataRowView;
                    // BeginEdit opens the edit that bs.EndEdit in SaveData commits.
                    drv.BeginEdit();
                }
            }
        }
        #endregion

        #region Funkcje do obsługi planu kont
        /// <summary>
        /// Sprawdza czy wartość w TextBoxie tbKonto istnieje w planie kont
        /// </summary>
        private bool SprawdzKonto()
        {
            string kontoNazwa = string.Empty;
            // Quotes in the typed account are doubled so it fits inside the SQL literal; a null or
            // non-string result becomes an empty string.
            kontoNazwa = CommonInfo.ReturnSingleValueFromSQL($"SELECT Nazwa FROM fktPlanKont WHERE Konto='{tbKonto.Text.Replace("'", "''")}' AND RokObr='{CommonInfo.CurrentStringContext2}'") as string ?? string.Empty;
            lblKonto.Text = kontoNazwa;
            // An account absent from the chart for that year leaves lblKonto blank and returns
            // false, which makes tbKonto_Validating cancel.
            return kontoNazwa != string.Empty;
        }
        /// <summary>
        /// Wyszukuje konto z planu kont
        /// </summary>
        /// <param name="PoczKonta">O ile podane to wyszukuje od poczatków zdefiniowanego konta</param>
        private void WyszukajKonto(string PoczKonta)
        {
            // The search form fills the <DisplayFields> and <SearchFields> placeholders, and the
            // query limits it to the current JK and year, ordered by account.
            using var frmS = new F_SearchForm
            {
                SearchQuery = $"SELECT <DisplayFields> FROM fktPlanKont WHERE  (JK={CommonInfo.CurrentIDContext}) AND (RokObr='{CommonInfo.CurrentStringContext2}') AND <SearchFields> ORDER BY Konto",
                KeyField = "Konto",
                KeyFieldVisble = true,
                Fields4Filter = new string[] { "Konto", "Nazwa" },
                Fields4FilterType = new string[] { "S", "S" },
                FieldsNames = new string[] { "Konto", "Nazwa" },
                AddOnFields = new string[] { "Wprow" },
                AddOnFieldsNames = new string[] { "Wprow" },
                DefaultField = "Konto",
                DefaultValues = [PoczKonta, ""]
            };

            // With a prefix the search starts at once, listing accounts that begin with it; with
            // empty text the dialog opens without searching.
            if (PoczKonta != string.Empty)
            {
                frmS.DefaultFieldOperand = F_SearchForm.Operands.StartsWith;
                frmS.AutoSearch = true;
            }

            frmS.ConnectionString = CommonInfo.ConnectionString;

            if (frmS.ShowDialog() == DialogResult.OK)
            {
                // Only a non-empty key replaces the box text; cancelling or an empty key keeps
                // what was typed.
                object keyVal = frmS.KeyValue as object;
                if (keyVal != null)
                {
                    string kontoNr = (string)keyVal;
                    if (kontoNr != string.Empty)
                        tbKonto.Text = kontoNr;
                }
            }

            // The check runs whether or not an account was picked, so lblKonto always matches the
            // current text.
            SprawdzKonto();
        }
        #endregion

        #region Obsługa zdarzeń zdefiniowanych w formatce
        private void F_KragKosztowKonta_Add_Load(object sender, EventArgs e)
        {
            OpenData();
        }
        private void F_KragKosztowKonta_Add_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = false;

            AcceleratorKey Accel = new AcceleratorKey(e.KeyData);

            // Only keys found in Parametry.accelHash are handled and marked Handled; all other
            // keys reach the controls as usual.
            if (Parametry.accelHash.ContainsKey(Accel))
            {
                switch ((Accelerators)Parametry.accelHash[e.KeyData])
                {
                    case Accelerators.Exit:
                        Close();
                        break;
                    case Accelerators.Save:
                        SaveData();
                        break;
                    case Accelerators.Search:
                        // Search acts only while the account box has focus, using its text as the
                        // prefix.
                        if (tbKonto.Focused)
                            WyszukajKonto(tbKonto.Text);
                        break;
                    default:
                        break;
                }
                e.Handled = true;
            }
        }
        private void btnSave_Click(object sender, EventArgs e)
        {
            SaveData();
        }
        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }
        private void btnKonto_Click(object sender, EventArgs e)
        {
            WyszukajKonto(tbKonto.Text);
        }
        private void F_KragKosztowKonta_Add_Shown(object sender, EventArgs e)
        {
            // Shown runs after Load has bound the row, so the label shows the name of the loaded
            // account.
            SprawdzKonto();
        }
        private void tbKonto_Validating(object sender, CancelEventArgs e)
        {
            if (!SprawdzKonto())
            {
                // With AutoValidate set to EnableAllowFocusChange, focus may still leave the box,
                // but the error icon stays and ValidateChildren in SaveData fails.
                e.Cancel = true;
                errorProv.SetError(tbKonto, $"Brak konta w planie kont w roku {CommonInfo.CurrentStringContext2}");
            }
        }
        private void tbKonto_Validated(object sender, EventArgs e)
        {
            // Clearing the message removes the error icon once the account passes the check.
            errorProv.SetError(tbKonto, String.Empty);
        }
        #endregion
    }
}
