/*
 * Adds or edits one row of kdsRodzajeZatrudnienia in a dialog. Load calls OpenData, which builds a
 * SqlDataAdapter with select, insert and update commands, fills dt and binds the text boxes to it
 * through bs. It then either appends a new row with a generated symbol or starts editing the
 * loaded row. Saving, from the button or an accelerator key, goes through SaveData, which runs the
 * controls' Validating handlers, stamps user and time, and writes the row back through the
 * adapter. The fields drv, dt, bs and da are set in OpenData and are used afterwards by SaveData
 * and CurrSymb.
 */
using gnCommonControls;
using lanroVio;
using Microsoft.Data.SqlClient;
using System;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using System.Windows.Forms;

namespace TellaTra;

public partial class F_RodzajeZatrudnienia_Add : Form
{
    #region Pola prywatne

    /// <summary>
    /// Row being added or edited; it is assigned only when OpenData's setup and fill succeed.
    /// </summary>
    private DataRowView drv;
    /// <summary>
    /// An empty value selects add mode; the value is also the original symbol that the uniqueness
    /// check excludes.
    /// </summary>
    private readonly string _symbol;
    private readonly DataTable dt = new DataTable();
    private readonly BindingSource bs = new BindingSource();
    /// <summary>
    /// Created in OpenData; SaveData's Update depends on the insert and update commands attached
    /// there.
    /// </summary>
    private SqlDataAdapter da;

    #endregion

    #region Konstruktor

    /// <summary>
    /// Tworzy nową instancję formularza dodawania lub edycji rodzaju zatrudnienia.
    /// </summary>
    /// <param name="symbol">Symbol rodzaju zatrudnienia do edycji. Jeżeli pusty, tworzony jest nowy rekord.</param>
    public F_RodzajeZatrudnienia_Add(string symbol)
    {
        this.InitializeComponent();
        _symbol = symbol;
    }

    #endregion

    #region Właściwości publiczne

    /// <summary>
    /// Symbol bieżącego rodzaju zatrudnienia.
    /// </summary>
    public string CurrSymb => Convert.ToString(drv["Symbol"]);

    #endregion

    #region Metody prywatne

    //Zapis danych validatorem
    private void SaveData()
    { // ew. walidacje

        // Runs the Validating handler of every enabled child control; if any handler cancels, the
        // warning below is shown and nothing is written.
        if (ValidateChildren(ValidationConstraints.Enabled))
        {
            if (Validate())
            {
                try
                {
                    // The stamps are written before EndEdit so that they become part of the
                    // committed row.
                    drv["Uzytkownik"] = CommonInfo.LoginName;
                    drv["Aktualizacja"] = DateTime.Now;
                    // Committing the pending AddNew or BeginEdit edit marks the row Added or
                    // Modified, which makes Update choose InsertCommand or UpdateCommand
                    // respectively.
                    bs.EndEdit();
                    da.Update(dt);
                    // An OK result tells the caller the row was stored, so it can then read
                    // CurrSymb.
                    DialogResult = DialogResult.OK;
                    Close();
                }
                catch (SqlException err)
                {
                    // On a database error the form stays open with the user's edits kept.
                    CommonInfo.SQLErrorHandlerMsg(err);
                }
            }
        }
        else
        {
            _ = MessageBox.Show("Nie wszystkie pola zostały prawidłowo wypełnione", "Uwaga",
                            MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }//endif -ValidateChildren() 
    }//end void SaveData



    //Dane konstruowane do edycji

    private void OpenData()
    {
        // Set only after every command is built and Fill completes, so no bindings are created
        // after a failed setup.
        bool flag = false;

        try
        {
            // wyliczenie obiektów command dla zapytania select, insert, update ; da.SelectCommand.Connection - pochodzi z CommonInfo.Conn
            SqlCommand del = new SqlCommand("select Symbol, Nazwa, Aktualizacja, Uzytkownik from kdsRodzajeZatrudnienia WHERE Symbol=@SymbolSel", CommonInfo.Conn);
            del.Parameters.Add("@SymbolSel", SqlDbType.VarChar).Value = _symbol ?? string.Empty;
            da = new SqlDataAdapter(del);
            // AddWithKey loads the key and the column lengths, and those lengths feed the
            // MaxLength settings below.
            da.MissingSchemaAction = MissingSchemaAction.AddWithKey;

            SqlCommand cmdInsert = new SqlCommand(@"INSERT INTO kdsRodzajeZatrudnienia
                                                        (Symbol, Nazwa, Aktualizacja, Uzytkownik)
                                                        VALUES
                                                        (@Symbol, @Nazwa, @Aktualizacja, @Uzytkownik)", da.SelectCommand.Connection);
            SqlCommand cmdUpdate = new SqlCommand(@"UPDATE kdsRodzajeZatrudnienia SET
                                                        Symbol=@Symbol, Nazwa=@Nazwa, Aktualizacja=@Aktualizacja, Uzytkownik=@Uzytkownik
                                                        WHERE Symbol=@SymbolOryg", da.SelectCommand.Connection);

            // Each parameter takes its value from the row column named in SourceColumn, using the
            // row's current version.
            string param = "Symbol";
            cmdInsert.Parameters.Add("@" + param, SqlDbType.VarChar);
            cmdInsert.Parameters["@" + param].SourceVersion = DataRowVersion.Current;
            cmdInsert.Parameters["@" + param].SourceColumn = param;

            param = "Nazwa";
            cmdInsert.Parameters.Add("@" + param, SqlDbType.VarChar);
            cmdInsert.Parameters["@" + param].SourceVersion = DataRowVersion.Current;
            cmdInsert.Parameters["@" + param].SourceColumn = param;

            param = "Aktualizacja";
            cmdInsert.Parameters.Add("@" + param, SqlDbType.DateTime);
            cmdInsert.Parameters["@" + param].SourceVersion = DataRowVersion.Current;
            cmdInsert.Parameters["@" + param].SourceColumn = param;

            param = "Uzytkownik";
            cmdInsert.Parameters.Add("@" + param, SqlDbType.NVarChar);
            cmdInsert.Parameters["@" + param].SourceVersion = DataRowVersion.Current;
            cmdInsert.Parameters["@" + param].SourceColumn = param;

            // Original version of Symbol, so the WHERE finds the stored row even after the symbol
            // is changed: editing ABC to ABD runs SET Symbol='ABD' WHERE Symbol='ABC'.
            param = "SymbolOryg";
            cmdUpdate.Parameters.Add("@" + param, SqlDbType.VarChar);
            cmdUpdate.Parameters["@" + param].SourceVersion = DataRowVersion.Original;
            cmdUpdate.Parameters["@" + param].SourceColumn = "Symbol";

            param = "Symbol";
            cmdUpdate.Parameters.Add("@" + param, SqlDbType.VarChar);
            cmdUpdate.Parameters["@" + param].SourceVersion = DataRowVersion.Current;
            cmdUpdate.Parameters["@" + param].SourceColumn = param;

            param = "Nazwa";
            cmdUpdate.Parameters.Add("@" + param, SqlDbType.VarChar);
            cmdUpdate.Parameters["@" + param].SourceVersion = DataRowVersion.Current;
            cmdUpdate.Parameters["@" + param].SourceColumn = param;

            param = "Aktualizacja";
            cmdUpdate.Parameters.Add("@" + param, SqlDbType.DateTime);
            cmdUpdate.Parameters["@" + param].SourceVersion = DataRowVersion.Current;
            cmdUpdate.Parameters["@" + param].SourceColumn = param;

            param = "Uzytkownik";
            cmdUpdate.Parameters.Add("@" + param, SqlDbType.NVarChar);
            cmdUpdate.Parameters["@" + param].SourceVersion = DataRowVersion.Current;
            cmdUpdate.Parameters["@" + param].SourceColumn = param;

            // dołączenie do obiektu da (SqlDataAdapter) wyliczonych obiektów
            da.InsertCommand = cmdInsert;
            da.UpdateCommand = cmdUpdate;

            // wypełnienie obiektu typu DataTable        
            _ = da.Fill(dt);

            flag = true;
        }
        catch (Exception e)
        {
            _ = MessageBox.Show(e.Message);
        }

        if (flag)
        {
            bs.DataSource = dt;
            // OnPropertyChanged pushes each keystroke into the row instead of waiting for focus to
            // leave.
            tbSymbol.DataBindings.Add("Text", bs, "Symbol", true, DataSourceUpdateMode.OnPropertyChanged);
            tbSymbol.MaxLength = dt.Columns["Symbol"].MaxLength;
            tbNazwa.DataBindings.Add("Text", bs, "Nazwa", true, DataSourceUpdateMode.OnPropertyChanged);
            tbNazwa.MaxLength = dt.Columns["Nazwa"].MaxLength;
            tbUzytkownik.DataBindings.Add("Text", bs, "Uzytkownik");
            tbAktualizacja.DataBindings.Add("Text", bs, "Aktualizacja");

            // Add mode: the row starts as a pending new row and is filled in here.
            if (_symbol.Length == 0)
            {
                // gdy _symbol jest pusty to dodajemy nowy rekord - stąd różne przypisania
                _ = bs.AddNew();
                drv = bs.Current as DataRowView;
                drv["Symbol"] = FindNew();
                drv["Uzytkownik"] = CommonInfo.LoginName;
                drv["Aktualizacja"] = DateTime.Now;
                // Values were set on the row view directly, so the text boxes are refreshed to
                // show them.
                bs.ResetBindings(false);

            }
            else
            {
                drv = bs.Current as DataRowView;
                // Starts the edit that SaveData later commits with bs.EndEdit.
                drv.BeginEdit();
            }//endif
        }
    }//end void OpenData


    private static string FindNew()
    {
        // Upper bound for the length of a generated symbol.
        int intMaxLength = 3;

        // On an empty table MAX returns no value, which reads as 0 and falls back to 3 below.
        int lenMax = CommonInfo.ReturnSingleValueFromSQL<int>("select MAX(LEN(Symbol)) FROM kdsRodzajeZatrudnienia");
        if (lenMax < 1)
        {
            lenMax = 3;
        }
        // Each underscore in LIKE matches one character, so with lenMax 3 the pattern '___%'
        // matches symbols of three or more characters, and ORDER BY DESC returns the highest of
        // them in string order.
        string lenStr = new string('_', lenMax);
        // dalej ustalamy co jest najmniejsze:
        // - lenMax maksymalna liczba znaków przyjęta w strukturze tabeli         
        string strSQL = $"SELECT TOP 1 Symbol FROM kdsRodzajeZatrudnienia WHERE Symbol LIKE '{lenStr}%' ORDER BY Symbol DESC";
        string currMax = Convert.ToString(CommonInfo.ReturnSingleValueFromSQL(strSQL));
        // The length may grow here but is then capped, so a longest symbol of 5 characters gives
        // lenMax 5 and then 3.
        if (currMax.Length > intMaxLength)
        {
            lenMax = currMax.Length;
        }

        // intMaxLength = maksymalna dozwolona liczba znaków w generowanym kodzie

        // ograniczenie do max 3 znaków
        if (lenMax > intMaxLength)
        {
            lenMax = intMaxLength;
        }
        string newSymb = CommonInfo.GenerateNewNumberInString(currMax, lenMax);
        // If the generator returns the current maximum unchanged and the length can still grow, it
        // is called again with a 0 appended and one more character allowed.
        if (newSymb == currMax && lenMax < intMaxLength)
        {
            lenMax += 1;
            newSymb = CommonInfo.GenerateNewNumberInString(currMax + "0", lenMax);
        }
        return newSymb;
    }

    #endregion

    #region Zdarzenia kontrolek i formularza

    private void F_RodzajeZatrudnienia_Add_Load(object sender, EventArgs e)
    {
        OpenData();
    }//end F_RodzajeZatrudnienia_Add_Load

    private void F_RodzajeZatrudnienia_Add_KeyDown(object sender, KeyEventArgs e)
    {

        // ustawienia dotyczące obsługi standardowych skrótów klawiaturowych
        e.Handled = false;

        // KeyPreview on the form lets this handler see the keys before the focused control does; a
        // match in Parametry.accelHash runs the mapped action.
        AcceleratorKey acceleratorKey = new AcceleratorKey(e.KeyData);
        if (Parametry.accelHash.ContainsKey(acceleratorKey))
        {
            switch ((Accelerators)Parametry.accelHash[e.KeyData])
            {
                case Accelerators.Exit:
                    Close();
                    break;
                case Accelerators.Save:
                    SaveData();
                    break;
            }
            // Marks a mapped key as handled so it is not processed any further.
            e.Handled = true;
        }
    }

    private void btnSave_Click(object sender, EventArgs e)
    {
        SaveData();
    }

    private void btnExit_Click(object sender, EventArgs e)
    {
        // btnExit has CausesValidation off and DialogResult Cancel, so the dialog closes without
        // running the field checks.
        Close();
    }

    private void btnFindNew_Click(object sender, EventArgs e)
    {
        // The Symbol binding carries the generated value into the row.
        tbSymbol.Text = FindNew();
    }

    private void tbSymbol_Validating(object sender, CancelEventArgs e)
    {
        // With AutoValidate set to EnableAllowFocusChange, a cancel here only shows the error
        // while focus still moves; SaveData's ValidateChildren runs these checks again.
        e.Cancel = tbSymbol.Text.Length == 0;
        if (e.Cancel)
        {
            errorProv.SetError(tbSymbol, "Symbol rodzaju zatrudnienia jest polem wymaganym");
        }
        else
        {
            // dodatkowo walidacja unikalności symbolu
            string symbolText = tbSymbol.Text.Replace("'", "''");
            // Quotes are doubled so that both values fit inside the SQL string literals.
            string symbolOryg = (_symbol ?? string.Empty).Replace("'", "''");
            // Excluding the original symbol lets an edited row keep its own code: editing ABC
            // without changing it counts Symbol='ABC' AND Symbol<>'ABC', which gives 0.
            e.Cancel = Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL($"SELECT COUNT(*) FROM kdsRodzajeZatrudnienia where Symbol='{symbolText}' AND Symbol<>'{symbolOryg}'")) > 0;
            if (e.Cancel)
            {
                errorProv.SetError(tbSymbol, "Taki symbol już istnieje");
            }
        }
    }

    private void tbSymbol_Validated(object sender, EventArgs e)
    {
        // Validated fires only after Validating passed, so the error icon is cleared here.
        errorProv.SetError(tbSymbol, string.Empty);
    }

    private void tbNazwa_Validating(object sender, CancelEventArgs e)
    {
        // Same rule as for the symbol: an empty name cancels validation.
        e.Cancel = tbNazwa.Text.Length == 0;
        if (e.Cancel)
        {
            errorProv.SetError(tbNazwa, "Nazwa rodzaju zatrudnienia jest polem wymaganym");
        }
    }

    private void tbNazwa_Validated(object sender, EventArgs e)
    {
        errorProv.SetError(tbNazwa, string.Empty);
    }

    #endregion
}
