/*
 * Lets the user add a holiday with a description to the fksDniSw table, or edit the description of
 * a stored one. Load calls OpenData, which fills a DataTable through an adapter, gives the adapter
 * parameterized insert and update commands, and binds the day picker and text boxes to the table
 * through a BindingSource. OpenData also sets drv to the new or current row, which SaveData,
 * CurrDzien and the validators then use. SaveData stamps the user and time, commits the edit and
 * writes it through the adapter, closing with OK on success. The Save button and the Save
 * accelerator both lead to SaveData.
 */
using Microsoft.Data.SqlClient;
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using gnCommonControls;
using lanroVio;

namespace SYRORIX
{
    public partial class F_DniSw_Add : Form
    {
        /// <summary>
        /// Holds the rows read by the adapter; the adapter later writes changes back from this same
        /// table.
        /// </summary>
        private readonly DataTable dt = new DataTable();
        /// <summary>
        /// Sits between dt and the controls, so AddNew and EndEdit here create and commit rows in
        /// dt.
        /// </summary>
        private readonly BindingSource bs = new BindingSource();
        /// <summary>
        /// Row being added or edited; it stays null if OpenData fails.
        /// </summary>
        private DataRowView drv;

        /// <summary>
        /// DateTime.MinValue selects add mode; any other value is the day of the row to edit.
        /// </summary>
        private readonly DateTime _Dzien;
        /// <summary>
        /// Kept after OpenData so SaveData can call Update with the insert and update commands set
        /// there.
        /// </summary>
        private SqlDataAdapter da;

        public F_DniSw_Add(DateTime Dzien)
        {
            InitializeComponent();
            _Dzien = Dzien;
        }

        /// <summary>
        /// Reads the day from drv, so it throws if OpenData never set drv.
        /// </summary>
        public DateTime CurrDzien
        {
            get
            {
                return ((DateTime)drv["Dzien"]);
            }
        }

        private void SaveData()
        {
            // Runs Validating on each enabled child, so an empty name or an empty or repeated day
            // stops the save and shows the warning.
            if (this.ValidateChildren(ValidationConstraints.Enabled))
            {
                if (this.Validate())
                {
                    try
                    {
                        // Stamps the saving user and time just before committing, replacing the
                        // values shown in the read-only boxes.
                        drv["Uzytkownik"] = CommonInfo.LoginName;
                        drv["Aktualizacja"] = DateTime.Now;
                        // Ends the pending edit so the new or changed values reach dt before
                        // Update reads the row states.
                        bs.EndEdit();
                        // Update sends added rows through InsertCommand and modified rows through
                        // UpdateCommand; if it throws, the message is shown and the form stays
                        // open.
                        da.Update(dt);
                        this.DialogResult = DialogResult.OK;
                        this.Close();
                    }
                    catch (Exception e)
                    {
                        MessageBox.Show(e.Message, "Błąd");
                    }
                }
            }
            else
            {
                MessageBox.Show("Nie wszystkie pola zostały prawidłowo wypełnione", "UWaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void OpenData()
        {
            bool bDataTableOpened = false;

            try
            {
                SqlCommand mySelectCommand;
                // Add mode reads the whole table to get the schema; edit mode reads only the row
                // for _Dzien, written as yyyyMMdd, so 13 Feb 2018 becomes '20180213'.
                if (_Dzien == DateTime.MinValue)
                {
                    mySelectCommand = new SqlCommand("select * from fksDniSw ", CommonInfo.Conn);
                }
                else
                {
                    mySelectCommand = new SqlCommand(string.Format("select * from fksDniSw WHERE Dzien='{0}'", _Dzien.ToString("yyyyMMdd")),
                                                     CommonInfo.Conn);
                }

                da = new SqlDataAdapter(mySelectCommand);
                // AddWithKey loads the primary key and column limits such as MaxLength into dt,
                // which sizes tbNazwa below.
                da.MissingSchemaAction = MissingSchemaAction.AddWithKey;
                SqlCommand myInsertCommand = new SqlCommand(@"insert into fksDniSw
                                                        (Dzien,Opis, Aktualizacja, Uzytkownik)
                                                        VALUES
                                                        (@Dzien, @Opis, @Aktualizacja, @Uzytkownik)",
                                                     da.SelectCommand.Connection);
                // The WHERE day comes from _Dzien when the form opens, so updates go only to the
                // row the form was opened for.
                SqlCommand myUpdateCommand = new SqlCommand(string.Format(@"UPDATE fksDniSw
                                                        SET Opis=@Opis, Aktualizacja=@Aktualizacja, Uzytkownik=@Uzytkownik
                                                        WHERE Dzien='{0}'",
                                                        _Dzien.ToString("yyyyMMdd")),
                                                     da.SelectCommand.Connection);

                string name;
                name = "Dzien";
                myInsertCommand.Parameters.Add(new SqlParameter("@" + name, System.Data.SqlDbType.DateTime));
                // At Update time each parameter takes the current value of the column with the
                // same name.
                myInsertCommand.Parameters["@" + name].SourceVersion = DataRowVersion.Current;
                myInsertCommand.Parameters["@" + name].SourceColumn = name;

                name = "Opis";
                myInsertCommand.Parameters.Add(new SqlParameter("@" + name, System.Data.SqlDbType.NVarChar));
                myInsertCommand.Parameters["@" + name].SourceVersion = DataRowVersion.Current;
                myInsertCommand.Parameters["@" + name].SourceColumn = name;

                name = "Aktualizacja";
                myInsertCommand.Parameters.Add(new SqlParameter("@" + name, System.Data.SqlDbType.DateTime));
                myInsertCommand.Parameters["@" + name].SourceVersion = DataRowVersion.Current;
                myInsertCommand.Parameters["@" + name].SourceColumn = name;

                name = "Uzytkownik";
                myInsertCommand.Parameters.Add(new SqlParameter("@" + name, System.Data.SqlDbType.NVarChar));
                myInsertCommand.Parameters["@" + name].SourceVersion = DataRowVersion.Current;
                myInsertCommand.Parameters["@" + name].SourceColumn = name;

                // The update has no Dzien parameter because the day is already in the command text
                // and the picker is read-only in edit mode.
                name = "Opis";
                myUpdateCommand.Parameters.Add(new SqlParameter("@" + name, System.Data.SqlDbType.NVarChar));
                myUpdateCommand.Parameters["@" + name].SourceVersion = DataRowVersion.Current;
                myUpdateCommand.Parameters["@" + name].SourceColumn = name;

                name = "Aktualizacja";
                myUpdateCommand.Parameters.Add(new SqlParameter("@" + name, System.Data.SqlDbType.DateTime));
                myUpdateCommand.Parameters["@" + name].SourceVersion = DataRowVersion.Current;
                myUpdateCommand.Parameters["@" + name].SourceColumn = name;

                name = "Uzytkownik";
                myUpdateCommand.Parameters.Add(new SqlParameter("@" + name, System.Data.SqlDbType.NVarChar));
                myUpdateCommand.Parameters["@" + name].SourceVersion = DataRowVersion.Current;
                myUpdateCommand.Parameters["@" + name].SourceColumn = name;


                da.InsertCommand = myInsertCommand;
                da.UpdateCommand = myUpdateCommand;
                // If building the commands or Fill throws, the flag stays false, so no control is
                // bound and drv stays null.
                da.Fill(dt);
                bDataTableOpened = true;
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }

            if (bDataTableOpened)
            {

                bs.DataSource = dt;
                // OnPropertyChanged pushes each picker and name change into the row at once, so
                // the validators and SaveData see current values.
                dtpDzien.DataBindings.Add("Value", bs, "Dzien", true, DataSourceUpdateMode.OnPropertyChanged);
                tbNazwa.DataBindings.Add("Text", bs, "Opis", true, DataSourceUpdateMode.OnPropertyChanged);
                tbNazwa.MaxLength = dt.Columns["Opis"].MaxLength;
                tbUzytkownik.DataBindings.Add("Text", bs, "Uzytkownik");
                tbAktualizacja.DataBindings.Add("Text", bs, "Aktualizacja");
             
                if (_Dzien == DateTime.MinValue)
                {
                    // AddNew appends a blank row and makes it current; defaults go into drv, then
                    // ResetCurrentItem makes the bound controls show them.
                    bs.AddNew();
                    drv = bs.Current as DataRowView;
                    drv["Dzien"] = DateTime.Now;
                    drv["Uzytkownik"] = CommonInfo.LoginName;
                    drv["Aktualizacja"] = DateTime.Now;
                    bs.ResetCurrentItem();
                }
                else
                {
                    // Locks the day so the row's key stays the same as the day fixed in the update
                    // command.
                    dtpDzien.ReadOnly = true;
                    drv = bs.Current as DataRowView;
                    // Opens an edit on the loaded row; the EndEdit in SaveData commits it.
                    drv.BeginEdit();
                }
            }
        }

        private void F_Waluty_Add_Load(object sender, EventArgs e)
        {
            OpenData();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            SaveData();
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void F_Waluty_Add_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = false;
            // Looks the key combination up in the shared accelerator table; only matched keys are
            // marked handled, and KeyPreview lets the form see them before the focused control.
            AcceleratorKey accelKey = new AcceleratorKey(e.KeyData);

            if (Parametry.accelHash.ContainsKey(accelKey))
            {
                switch ((Accelerators)Parametry.accelHash[e.KeyData])
                {
                    case Accelerators.Exit:
                        Close();
                        break;

                    case Accelerators.Save:
                        SaveData();
                        break;

                    default:
                        break;
                }
                e.Handled = true;
            }
        }

        private void tbSymbol_Validating(object sender, CancelEventArgs e)
        {
            // The day fails if the picker is empty or the day is already stored. On edit the
            // stored row is that day itself and the key is locked, so the lookup is skipped.
            e.Cancel = dtpDzien.Text.Length == 0;

            if (!e.Cancel && _Dzien == DateTime.MinValue)
            {
                // In add mode, any stored row with the chosen day fails validation; the day is
                // compared as its yyyyMMdd text.
                e.Cancel = (int)CommonInfo.ReturnSingleValueFromSQL(string.Format("SELECT COUNT(*) FROM fksDniSw WHERE Dzien = '{0:yyyyMMdd}'", dtpDzien.Value)) > 0;
            }

            if (e.Cancel)
            {
                errorProv.SetError(dtpDzien, "Błędny lub potwórzony dzień świąteczny");
            }
        }

        private void tbSymbol_Validated(object sender, EventArgs e)
        {
            // Clears the day's error mark once the day passes.
            errorProv.SetError(dtpDzien, string.Empty);
        }

        private void tbNazwa_Validating(object sender, CancelEventArgs e)
        {
            // Only an empty name fails here; MaxLength already caps the length at the column
            // limit.
            e.Cancel = tbNazwa.Text.Length == 0;

            if (e.Cancel)
            {
                errorProv.SetError(tbNazwa, "Nazwa musi być wypełniona");
            }
        }

        private void tbNazwa_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(tbNazwa, string.Empty);
        }
    }
}
