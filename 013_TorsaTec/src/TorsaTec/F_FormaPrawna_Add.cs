/*
 * Shows a dialog that adds or edits one row of tslFormyPrawne, picked by the code given to the
 * constructor, where an empty code means a new row. On Load, OpenData reads the row through a data
 * adapter that also gets insert and update commands, then either adds a new row or starts an edit
 * of the loaded one. On Shown, the text boxes are bound to the same BindingSource. Save, by button
 * or by accelerator key, validates the fields, stamps user and time, and writes the row back
 * through the adapter. On success the dialog closes with OK and CurrKOD returns the saved code.
 */
#region using directives

using gnCommonControls;
using lanroVio;
using System;
using System.ComponentModel;
using System.Data;
using Microsoft.Data.SqlClient;
using System.Windows.Forms;
using System.IO.Ports;

#endregion

namespace TorsaTec
{
    /// <summary>
    /// Форма добавления/изменения записей таблицы tslFormyPrawne
    /// </summary>
    public partial class F_FormaPrawna_Add : Form
    {
        #region zmienne

        //Kontener przechowujący tabelę tslFormyPrawne
        readonly BindingSource bs = new BindingSource();

        //Dataviewer dla tslFormyPrawne
        private DataRowView drv;

        //Data adapter dla tablicy tslFormyPrawne
        private SqlDataAdapter da;

        //Data tabla dla tablicy tslFormyPrawne
        readonly DataTable dt = new DataTable();
        /// <summary>
        /// Code of the edited row. An empty string switches OpenData into add mode, and
        /// tbKod_Validating uses it so that keeping the original code is not counted as a
        /// duplicate.
        /// </summary>
        readonly string _kod = string.Empty;
        #endregion

        #region constructor

        /// <summary>
        /// Добавление/изменение формы правовой
        /// </summary>
        /// <param name="kod">Код записи</param>
        public F_FormaPrawna_Add(string kod)
        {
            InitializeComponent();
            _kod = kod;
        }

        #endregion

        /// <summary>
        /// Meant to be read after the dialog closes with OK. A DBNull Kod gives null from the cast,
        /// which is turned into an empty string.
        /// </summary>
        public string CurrKOD
        {
            get { return (drv["Kod"] as string) ?? string.Empty; ; }
        }

        /// <summary>
        /// Метод сохраняет изменения записи
        /// </summary>
        void SaveData()
        {
            //Sprawdzanie wypełnienia pól
            if (ValidateChildren(ValidationConstraints.Enabled))
            {
                // ValidateChildren checks the enabled child controls, and Validate then checks the
                // control that has focus, so both must pass before anything is written.
                if (Validate())
                {
                    try
                    {
                        //Edycja wiersza datarowview
                        drv["Uzytkownik"] = CommonInfo.LoginName;
                        // The user and time are stamped again at save time, overwriting the values
                        // set when the new row was created.
                        drv["Aktualizacja"] = DateTime.Now;

                        //Aktualizacja wartości przez bindingsource
                        bs.EndEdit();

                        //aktualizacja tablicy tslFormyPrawne w bazie
                        da.Update(dt);
                        // The dialog closes with OK only after EndEdit and da.Update both succeed.
                        // The adapter runs InsertCommand for an added row and UpdateCommand for a
                        // modified one.
                        DialogResult = DialogResult.OK;
                        Close();

                    }
                    catch (SqlException sqlexc)
                    {
                        // Only SqlException is caught here, so after a database error the form
                        // stays open with the user's edits still in place.
                        CommonInfo.SQLErrorHandlerMsg(sqlexc);
                    }
                }
            }
            else
            {
                MessageBox.Show("Nie wszystkie pola zostały prawidłowo wypełnione", "Uwaga",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Метод открывает схемы подсоединяется к таблицам
        /// </summary>
        void OpenData()
        {
            // Set only after Fill succeeds; it gates the binding and row setup below.
            bool IsTableLoaded = false;

            try
            {
                //Tabela tslFormyPrawne
                SqlCommand scmd = new SqlCommand("select * from tslFormyPrawne WHERE Kod=@Kod",
                                                CommonInfo.Conn);
                // In add mode the same query runs with an empty code, and the schema it fills is
                // what AddNew builds the new row from.
                scmd.Parameters.AddWithValue("@Kod", _kod ?? string.Empty);

                //Data adapter
                da = new SqlDataAdapter(scmd);
                // AddWithKey loads key and column-length information along with the data. Shown
                // later reads MaxLength from the Kod and Nazwa columns.
                da.MissingSchemaAction = MissingSchemaAction.AddWithKey;

                SqlCommand InsertCommand = new SqlCommand(@"insert into tslFormyPrawne
                                                        (Kod, Nazwa, Aktualizacja, Uzytkownik)
                                                        VALUES
                                                        (@Kod, @Nazwa,@Aktualizacja, @Uzytkownik)", da.SelectCommand.Connection);

                // WHERE uses @KodOryg, which is bound to the Original row version. This lets the
                // code itself be changed: for example, an edit from 005 to 007 updates the row
                // still stored as 005.
                SqlCommand UpdateCommand = new SqlCommand(@"UPDATE tslFormyPrawne
                                                        SET Kod=@Kod, Nazwa=@Nazwa, 
                                                        Aktualizacja=@Aktualizacja, Uzytkownik=@Uzytkownik
                                                        WHERE Kod = @KodOryg", da.SelectCommand.Connection);

                // Each parameter is filled from the column named in SourceColumn, using the
                // Current row version, when da.Update runs.
                string columnName = "Kod";
                InsertCommand.Parameters.Add(new SqlParameter("@" + columnName, SqlDbType.VarChar));
                InsertCommand.Parameters["@" + columnName].SourceVersion = DataRowVersion.Current;
                InsertCommand.Parameters["@" + columnName].SourceColumn = columnName;

                columnName = "Nazwa";
                InsertCommand.Parameters.Add(new SqlParameter("@" + columnName, SqlDbType.VarChar));
                InsertCommand.Parameters["@" + columnName].SourceVersion = DataRowVersion.Current;
                InsertCommand.Parameters["@" + columnName].SourceColumn = columnName;

                columnName = "Aktualizacja";
                InsertCommand.Parameters.Add(new SqlParameter("@" + columnName, SqlDbType.DateTime));
                InsertCommand.Parameters["@" + columnName].SourceVersion = DataRowVersion.Current;
                InsertCommand.Parameters["@" + columnName].SourceColumn = columnName;

                columnName = "Uzytkownik";
                InsertCommand.Parameters.Add(new SqlParameter("@" + columnName, SqlDbType.NVarChar));
                InsertCommand.Parameters["@" + columnName].SourceVersion = DataRowVersion.Current;
                InsertCommand.Parameters["@" + columnName].SourceColumn = columnName;

                columnName = "Kod";
                UpdateCommand.Parameters.Add(new SqlParameter("@" + columnName, SqlDbType.VarChar));
                UpdateCommand.Parameters["@" + columnName].SourceVersion = DataRowVersion.Current;
                UpdateCommand.Parameters["@" + columnName].SourceColumn = columnName;

                // Same column as @Kod, but it takes the value loaded from the database rather than
                // the edited one.
                UpdateCommand.Parameters.Add(new SqlParameter("@" + columnName + "Oryg", SqlDbType.VarChar));
                UpdateCommand.Parameters["@" + columnName + "Oryg"].SourceVersion = DataRowVersion.Original;
                UpdateCommand.Parameters["@" + columnName + "Oryg"].SourceColumn = columnName;

                columnName = "Nazwa";
                UpdateCommand.Parameters.Add(new SqlParameter("@" + columnName, SqlDbType.VarChar));
                UpdateCommand.Parameters["@" + columnName].SourceVersion = DataRowVersion.Current;
                UpdateCommand.Parameters["@" + columnName].SourceColumn = columnName;

                columnName = "Aktualizacja";
                UpdateCommand.Parameters.Add(new SqlParameter("@" + columnName, SqlDbType.DateTime));
                UpdateCommand.Parameters["@" + columnName].SourceVersion = DataRowVersion.Current;
                UpdateCommand.Parameters["@" + columnName].SourceColumn = columnName;

                columnName = "Uzytkownik";
                UpdateCommand.Parameters.Add(new SqlParameter("@" + columnName, SqlDbType.NVarChar));
                UpdateCommand.Parameters["@" + columnName].SourceVersion = DataRowVersion.Current;
                UpdateCommand.Parameters["@" + columnName].SourceColumn = columnName;

                da.InsertCommand = InsertCommand;
                da.UpdateCommand = UpdateCommand;

                // The adapter's commands are all set before Fill runs, so the adapter is fully
                // configured once the table is loaded.
                da.Fill(dt);
                IsTableLoaded = true;
            }
            catch (Exception exc)
            {
                // On any load error the dialog closes with Cancel, and the binding step below is
                // skipped.
                MessageBox.Show(exc.Message);
                DialogResult = DialogResult.Cancel;
                Close();
            }

            // Binding and row setup run only after a successful Fill; if loading failed, the form
            // has been closed with Cancel.
            if (IsTableLoaded)
            {
                //Ustawienie źródła danych dla bindingsource
                bs.DataSource = dt;

                //Jeżeli dodajemy nowy kod
                if (_kod == string.Empty)
                {
                    //Dodanie nowego wiersza i ustawienie pól
                    bs.AddNew();
                    // AddNew puts the new row in a pending state. The row is committed to the
                    // table by bs.EndEdit in SaveData.
                    drv = bs.Current as DataRowView;
                    drv["Uzytkownik"] = CommonInfo.LoginName;
                    drv["Aktualizacja"] = DateTime.Now;
                    // Refreshes anything bound to the current item after its fields were set
                    // directly on the DataRowView.
                    bs.ResetCurrentItem();

                }
                //Jeżeli edytujemy kod
                else
                {
                    drv = bs.Current as DataRowView;
                    // Opens an edit on the loaded row, which bs.EndEdit in SaveData then commits.
                    drv.BeginEdit();

                }
            }
        }

        /// <summary>
        /// Eventhandler dla formy - ładowanie danych
        /// </summary>
        private void F_FormaPrawna_Add_Load(object sender, EventArgs e)
        {
            OpenData();
        }

        /// <summary>
        /// Обработчик событий формы - связывание элементов с данными
        /// </summary>
        private void F_FormaPrawna_Add_Shown(object sender, EventArgs e)
        {
            //Связывание компонентов с данными
            tbKod.DataBindings.Add("Text", bs, "Kod", true, DataSourceUpdateMode.OnPropertyChanged, string.Empty,"000");
            // Replaces the designer's limit of 4 with the column length from the schema loaded by
            // AddWithKey.
            tbKod.MaxLength = dt.Columns["Kod"].MaxLength;

            tbNazwa.DataBindings.Add("Text", bs, "Nazwa", true, DataSourceUpdateMode.OnPropertyChanged);
            tbNazwa.MaxLength = dt.Columns["Nazwa"].MaxLength;

            // Aktualizacja and Uzytkownik are bound read-only for display, because those text
            // boxes are disabled in the designer.
            tbAktualizacja.DataBindings.Add("Text", bs, "Aktualizacja");
            tbUzytkownik.DataBindings.Add("Text", bs, "Uzytkownik");
        }

        /// <summary>
        /// Обработчик события - нажатие кнопки сохранить
        /// </summary>
        void btnSave_Click(object sender, EventArgs e)
        {
            SaveData();
        }

        /// <summary>
        /// Обработчик события - нажатие кнопки выход
        /// </summary>
        void btnExit_Click(object sender, EventArgs e)
        {
            // The Exit button has CausesValidation off, so the dialog can close while fields are
            // invalid. Its DialogResult is Cancel.
            Close();
        }

        /// <summary>
        /// Обработчик событий формы
        /// </summary>
        private void F_FormaPrawna_Add_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = false;
            // KeyPreview is on, so the form sees key presses before the focused control does.
            AcceleratorKey keyPressed = new AcceleratorKey(e.KeyData);

            if (Parametry.accelHash.ContainsKey(keyPressed))
            {

                // The switch looks up e.KeyData directly, while the containment check above uses
                // the AcceleratorKey wrapper.
                switch ((Accelerators)Parametry.accelHash[e.KeyData])
                {
                    case Accelerators.Exit:
                        Close();
                        break;
                    case Accelerators.Save:
                        SaveData();
                        break;
                }
                // Any key found in the table is marked handled, including keys that match neither
                // case.
                e.Handled = true;

            }
        }

        /// <summary>
        /// Обработчик событий формы - при потере фокус KOD
        /// </summary>
        void tbKod_Leave(object sender, EventArgs e)
        {
 
            // Pads the code with leading zeros to three characters, for example "7" becomes "007"
            // and an empty box becomes "000". PadLeft never shortens, so a four-digit code stays
            // as typed.
            if (tbKod.TextLength != 3)
            {
                tbKod.Text = tbKod.Text.PadLeft(3, '0');
                // Pushes the padded text into the bound row at once. This is the only binding
                // added to tbKod in Shown.
                tbKod.DataBindings[0].WriteValue();
            }
        }

        #region Validation

        /// <summary>
        /// Обработчик событий формы - при проверки достоверности Nazwa
        /// </summary>
        private void tbNazwa_Validating(object sender, CancelEventArgs e)
        {
            //Sprawdzenie czy wypełniona jest nazwa
            e.Cancel = tbNazwa.Text.Length == 0;

            // The form's AutoValidate is EnableAllowFocusChange, so a failed check shows the error
            // icon but still lets focus move on.
            if (e.Cancel)
                errorProv.SetError(tbNazwa, "Nazwa musi być wpisana");
        }
        
        /// <summary>
        /// Обработчик событий формы
        /// </summary>
        void tbNazwa_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(tbNazwa, string.Empty);
        }

        /// <summary>
        /// Обработчик событий формы - при проверки достоверности KOD
        /// </summary>
        private void tbKod_Validating(object sender, CancelEventArgs e)
        {
            //Sprawdzenie czy wypełniony jest kod
            e.Cancel = tbKod.Text.Length == 0;

            //Wykonanie dalszych operacji, w przypadku wypełnienia kodu
            if (!e.Cancel)
            {
                //Sprawdznie czy kod jest już w tabeli
                e.Cancel = Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL(String.Format("SELECT COUNT(*) FROM tslFormyPrawne where Kod='{0}' AND '{0}'<>'{1}'", tbKod.Text.Replace("'", "''"), (_kod ?? string.Empty).Replace("'", "''")))) > 0;
                // Quotes are doubled before being put into the SQL. The second condition makes the
                // count zero when the typed code equals the original one. For example, editing 005
                // and keeping 005 passes, while adding 005 when a row with Kod 005 exists is
                // cancelled.
                if (e.Cancel)
                    errorProv.SetError(tbKod, "Taki kod już istnieje");
            }
            else
            { 
                // Reached only for an empty box. On focus change, tbKod_Leave has already padded
                // an empty box to "000", so this is hit mostly through ValidateChildren in
                // SaveData.
                errorProv.SetError(tbKod, "Kod musi być wpisany");
            }
        }

        /// <summary>
        /// Обработчик событий формы
        /// </summary>
        void tbKod_Validated(object sender, EventArgs e)
        {
            // Clears the error set by the Validating handler once the code passes.
            errorProv.SetError(tbKod, string.Empty);
        }

        #endregion
    }
}
