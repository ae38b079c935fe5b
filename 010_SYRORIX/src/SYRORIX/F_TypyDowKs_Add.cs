/*
 * A modal dialog that adds or edits one row of the fksTypyDow table. On load it fills two lookup
 * combo boxes, then loads the row whose Typ matches the constructor argument and binds its columns
 * to the controls through a BindingSource. It then either appends a new row or puts the loaded row
 * into edit mode. Saving runs control validation, stamps the user and the time, commits the
 * pending edit and sends it through the adapter's hand-built INSERT or UPDATE command. The fields
 * dt, bs, da and drv are set during load and shared by the save path, CurrTyp and the combo Leave
 * handlers.
 */
using System;
using System.Data;
using System.Windows.Forms;
using lanroVio;
using Microsoft.Data.SqlClient;

namespace SYRORIX
{
    /// <summary>
    /// Dodawanie i modyfikacja typów dowodów finansowo-księgowych.
    /// </summary>
    public class F_TypyDowKs_Add : System.Windows.Forms.Form
    {
        /// <summary>
        /// Row being added or edited, taken from bs.Current in OpenData; it stays null until the
        /// form has loaded, and CurrTyp, SaveData and both Leave handlers read it.
        /// </summary>
        private DataRowView drv;
        /// <summary>
        /// Filled by da with the rows matching _Typ plus their schema; a row added in add mode is
        /// appended here and is inserted by da.Update.
        /// </summary>
        private readonly DataTable dt = new DataTable();
        private readonly BindingSource bs = new BindingSource();
        /// <summary>
        /// An empty string selects add mode; any other value is the key of the row to edit, and
        /// that row's symbol box is then locked.
        /// </summary>
        private readonly string _Typ;
        /// <summary>
        /// Built in OpenData; its Update in SaveData sends Added rows through InsertCommand and
        /// Modified rows through UpdateCommand.
        /// </summary>
        private SqlDataAdapter da;
        private gnCommonControls.gnTextBoxCtrl tbNazwa;
        private System.Windows.Forms.Label lblNazwa;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.Button btnSave;
        private gnCommonControls.gnTextBoxCtrl tbAktualizacja;
        private gnCommonControls.gnTextBoxCtrl tbUzytkownik;
        private gnCommonControls.gnTextBoxCtrl tbSymbol;
        private System.Windows.Forms.Label lblIDKraju;
        private System.Windows.Forms.CheckBox chbSumowac;
        private System.Windows.Forms.ErrorProvider errorProv;
        /// <summary>
        /// Lookup lists for the register and template combo boxes, filled in OpenSlowniki before
        /// the row is bound.
        /// </summary>
        private DataTable dtRej;
        private DataTable dtSK;
        private gnCommonControls.gnComboBoxCtrlEx cbSK;
        private Label label1;
        private gnCommonControls.gnComboBoxCtrlEx cbRej;
        private Label lblSprawozdawczosc;
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Dodawanie i modyfikacja typu dowodu księgowego.
        /// </summary>
        /// <param name="Typ">Edytowany typ/pusty dla nowego</param>

        public F_TypyDowKs_Add(string Typ)
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();

            _Typ = Typ;
        }

        /// <summary>
        /// Reads the key of the bound row, so a caller can read it after a DialogResult.OK close to
        /// learn which type was saved; before load, drv is null and the read throws.
        /// </summary>
        public string CurrTyp { get { return (string)drv["Typ"]; } }


        /// <summary>
        /// Zapamiętanie zmian i zamknięcie formularza
        /// </summary>
        private void SaveData()
        {
            //Walidacje u góry, jeżeli coś ok - zatwierdzić
            if (ValidateChildren(ValidationConstraints.Enabled))
            {
                // A second check after ValidateChildren; it returns false when the control losing
                // focus cancels its own Validating.
                if (Validate())
                {
                    try
                    {
                        //1.Zaktualizowanie informacji o użytkowniku
                        drv["Uzytkownik"] = CommonInfo.LoginName;
                        // The stamp comes from the local clock and is written before EndEdit, so
                        // it is in the committed row and in the INSERT or UPDATE parameters.
                        drv["Aktualizacja"] = DateTime.Now;

                        //2. Zakończenie edycji (końcowy efekt tabeli w pamięci jest zapamiętywany, ale nie w pliku dziennika)
                        bs.EndEdit();

                        //3.Aktualizacja zmian w faktycznym pliku dziennika
                        da.Update(dt);

                        //Wszystko ok - DialogResult=OK->umożliwia odświeżenie w formularzu zężódłowym
                        DialogResult = DialogResult.OK;
                        // Reached only when da.Update succeeded. On a SqlException the form stays
                        // open and the row keeps its changes, so pressing Save again retries the
                        // same row.
                        Close();
                    }
                    catch (SqlException sqlE)
                    {
                        //Ogólny handler wyjątków dla operacji na bazie MS SQLServer
                        //-komunikat + logowanie wewnątrz procedury 
                        CommonInfo.SQLErrorHandlerMsg(sqlE);
                    }

                }
            }
            else
            {
                //1. Sygnalizacja, że trzeba verfication constraints spełnić żeby wyjść
                //2. Walidacja sama wykryje empty String i wyśle MessageBox
                MessageBox.Show("Nie wszystkie pola zostały prawidłowo wypełnione",
                    "Uwaga",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);
            }
        }


        private void OpenData()
        {
            //przechwycenie błędów SQL-a dla okien dialogowych
            bool doInsert = false;
            // doInsert becomes true only after Fill succeeds. On any exception the message is
            // shown and the controls stay unbound, so drv remains null.
            try
            {
                //Command dla wypełnienia danych na zasadzie kopiowania
                //VARCHAR -> DataTable.
                string sqlCmdFill = "select * from fksTypyDow " +
                  "WHERE Typ=@Typ";
                SqlCommand cmdFill = new SqlCommand(sqlCmdFill, CommonInfo.Conn);
                // A null type is queried as an empty string, the same value that selects add mode.
                cmdFill.Parameters.Add(new SqlParameter("@Typ", SqlDbType.NVarChar)).Value = _Typ ?? string.Empty;

                //Stworzenie obiektu SQLDataAdaptera do wymiany danych 
                //z bazą danych
                da = new SqlDataAdapter(cmdFill);

                //Spowoduje odczytanie schematu a nie tylko danych - pojemność
                //kolumny itp. informacje
                da.MissingSchemaAction = MissingSchemaAction.AddWithKey;

                //Nastepne polecenia wykonywane przez dataAdapter
                //INSERT-> dla nowych

                string sqlCmdInsert = @"INSERT INTO fksTypyDow
                                                        (Typ, Nazwa, NRej, SK, DowodAut, AKtualizacja, Uzytkownik)
                                                        VALUES
                                                        (@Typ, @Nazwa, @NRej, @SK, @DowodAut, @AKtualizacja, @Uzytkownik)";

                // The insert and update commands reuse the select command's connection; da opens
                // and closes it around each call.
                SqlCommand cmdInsert = new SqlCommand(sqlCmdInsert,
                  da.SelectCommand.Connection);
                //UPDATE - dla modyfikacji
                string sqlCmdUpdate = @"UPDATE fksTypyDow
                                                        SET Nazwa=@Nazwa,NRej=@NRej, SK=@SK, DowodAut=@DowodAut, Aktualizacja=@Aktualizacja, Uzytkownik=@Uzytkownik
                                                        WHERE Typ=@Typ";

                SqlCommand cmdUpdate = new SqlCommand(sqlCmdUpdate,
                  da.SelectCommand.Connection);

                //Upewnienie czy są SqlDataAdapter Parameters
                string col = "Typ";
                // Each parameter is tied to a DataColumn through SourceColumn and reads its
                // Current version, so da.Update takes the edited values from each changed row. The
                // insert and update sets list the same seven columns.
                cmdInsert.Parameters.Add(new SqlParameter("@" + col, SqlDbType.NVarChar));
                cmdInsert.Parameters["@" + col].SourceVersion = DataRowVersion.Current;
                //tak aby powiązywało się z DataColumn
                cmdInsert.Parameters["@" + col].SourceColumn = col;

                col = "Nazwa";
                cmdInsert.Parameters.Add(new SqlParameter("@" + col, SqlDbType.NVarChar));
                cmdInsert.Parameters["@" + col].SourceVersion = DataRowVersion.Current;
                cmdInsert.Parameters["@" + col].SourceColumn = col;

                col = "NRej";
                // The parameter types follow the bound controls: NRej comes from a combo value as
                // Int, DowodAut from a checkbox as Bit.
                cmdInsert.Parameters.Add(new SqlParameter("@" + col, SqlDbType.Int));
                cmdInsert.Parameters["@" + col].SourceVersion = DataRowVersion.Current;
                cmdInsert.Parameters["@" + col].SourceColumn = col;

                col = "SK";
                cmdInsert.Parameters.Add(new SqlParameter("@" + col, SqlDbType.NVarChar));
                cmdInsert.Parameters["@" + col].SourceVersion = DataRowVersion.Current;
                cmdInsert.Parameters["@" + col].SourceColumn = col;

                col = "DowodAut";
                cmdInsert.Parameters.Add(new SqlParameter("@" + col, SqlDbType.Bit));
                cmdInsert.Parameters["@" + col].SourceVersion = DataRowVersion.Current;
                cmdInsert.Parameters["@" + col].SourceColumn = col;

                col = "Aktualizacja";
                cmdInsert.Parameters.Add(new SqlParameter("@" + col, SqlDbType.DateTime));
                cmdInsert.Parameters["@" + col].SourceVersion = DataRowVersion.Current;
                cmdInsert.Parameters["@" + col].SourceColumn = col;

                col = "Uzytkownik";
                cmdInsert.Parameters.Add(new SqlParameter("@" + col, SqlDbType.NVarChar));
                cmdInsert.Parameters["@" + col].SourceVersion = DataRowVersion.Current;
                cmdInsert.Parameters["@" + col].SourceColumn = col;


                // In UPDATE, @Typ feeds the WHERE clause. Using the Current version finds the
                // original row because the symbol box is read-only in edit mode, so Current equals
                // Original.
                col = "Typ";
                cmdUpdate.Parameters.Add(new SqlParameter("@" + col, SqlDbType.NVarChar));
                cmdUpdate.Parameters["@" + col].SourceVersion = DataRowVersion.Current;
                //tak aby powiązywało się z DataColumn
                cmdUpdate.Parameters["@" + col].SourceColumn = col;

                col = "Nazwa";
                cmdUpdate.Parameters.Add(new SqlParameter("@" + col, SqlDbType.NVarChar));
                cmdUpdate.Parameters["@" + col].SourceVersion = DataRowVersion.Current;
                cmdUpdate.Parameters["@" + col].SourceColumn = col;

                col = "NRej";
                cmdUpdate.Parameters.Add(new SqlParameter("@" + col, SqlDbType.Int));
                cmdUpdate.Parameters["@" + col].SourceVersion = DataRowVersion.Current;
                cmdUpdate.Parameters["@" + col].SourceColumn = col;

                col = "SK";
                cmdUpdate.Parameters.Add(new SqlParameter("@" + col, SqlDbType.NVarChar));
                cmdUpdate.Parameters["@" + col].SourceVersion = DataRowVersion.Current;
                cmdUpdate.Parameters["@" + col].SourceColumn = col;

                col = "DowodAut";
                cmdUpdate.Parameters.Add(new SqlParameter("@" + col, SqlDbType.Bit));
                cmdUpdate.Parameters["@" + col].SourceVersion = DataRowVersion.Current;
                cmdUpdate.Parameters["@" + col].SourceColumn = col;

                col = "Aktualizacja";
                cmdUpdate.Parameters.Add(new SqlParameter("@" + col, SqlDbType.DateTime));
                cmdUpdate.Parameters["@" + col].SourceVersion = DataRowVersion.Current;
                cmdUpdate.Parameters["@" + col].SourceColumn = col;

                col = "Uzytkownik";
                cmdUpdate.Parameters.Add(new SqlParameter("@" + col, SqlDbType.NVarChar));
                cmdUpdate.Parameters["@" + col].SourceVersion = DataRowVersion.Current;
                cmdUpdate.Parameters["@" + col].SourceColumn = col;

                //Ustawienia dALA da.Update
                da.InsertCommand = cmdInsert;
                // No DeleteCommand is set; this dialog only adds or modifies rows.
                da.UpdateCommand = cmdUpdate;

                //Wypełnienie tabeli danymi i schematem
                da.Fill(dt);
                doInsert = true;
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.Message);
            }
            if (doInsert)
            {
                //1.Powiązanie źródła danych z BindingSource
                bs.DataSource = dt;

                //====TEXT BOXES========
                //2.Powiązanie pól binding source z parametrami kontrolki w formularzu
                tbSymbol.DataBindings.Add(
                    "Text", bs, "Typ", true, DataSourceUpdateMode.OnPropertyChanged);
                //Ograniczenie długośći TextBoxu do rozmiaru kolumny
                tbSymbol.MaxLength = dt.Columns["Typ"].MaxLength;

                tbNazwa.DataBindings.Add(
                    "Text", bs, "Nazwa", true, DataSourceUpdateMode.OnPropertyChanged);

                tbNazwa.MaxLength = dt.Columns["Nazwa"].MaxLength;

                // Binds with formatting enabled, so DowodAut is converted between the column value
                // and the Checked state.
                chbSumowac.DataBindings.Add(
                    "Checked", bs, "DowodAut", true, DataSourceUpdateMode.OnPropertyChanged, null);

                // The combo's SelectedValue writes NRej and SK as soon as the selection changes;
                // typed text that matches no item is handled in the Leave handlers.
                cbRej.DataBindings.Add(
                    "SelectedValue", bs, "NRej", true, DataSourceUpdateMode.OnPropertyChanged);
                cbSK.DataBindings.Add(
                    "SelectedValue", bs, "SK", true, DataSourceUpdateMode.OnPropertyChanged);

                // These use the default binding mode and only display the values; both boxes are
                // read-only and the values are set in code.
                tbUzytkownik.DataBindings.Add("Text", bs, "Uzytkownik");
                tbAktualizacja.DataBindings.Add("Text", bs, "Aktualizacja");

                // Add mode: AddNew appends a row to dt and makes it current, and that row is
                // inserted on save. ResetCurrentItem refreshes the bound controls so the freshly
                // stamped user and time appear at once.
                if (_Typ == string.Empty)
                {
                    bs.AddNew();
                    drv = bs.Current as DataRowView;
                    drv["Uzytkownik"] = CommonInfo.LoginName;
                    drv["Aktualizacja"] = DateTime.Now;
                    bs.ResetCurrentItem();
                }
                else
                {
                    // Edit mode: the symbol is locked because it is the key used in the UPDATE's
                    // WHERE clause.
                    tbSymbol.ReadOnly = true;
                    //2c.Powiązanie bieżącego rekordu z Binding Source
                    drv = bs.Current as DataRowView;
                    //umieszczenie w stanie EDYCJI
                    drv.BeginEdit();
                }
            }
        }

        private void OpenSlowniki()
        {
            //zestaw rejestrów
            dtRej = new System.Data.DataTable();
            // Opis joins the number and the name, e.g. NRej 5 with Nazwa "Zakupy" gives "5 -
            // Zakupy". When the query fails, the combo box gets no list.
            if (lanroVio.CommonInfo.OpenSQLDataTable("select NRej,Opis=Convert(varchar(10),NRej)+' - '+Nazwa from fksWykazRej ORDER BY NRej", out dtRej))
            {
                cbRej.DisplayMember = "Opis";
                cbRej.ValueMember = "NREj";
                cbRej.DataSource = dtRej;
            }

            dtSK = new System.Data.DataTable();
            // The same pattern for fksAUtomaty: SK is the stored value and Opis is the displayed
            // text.
            if (lanroVio.CommonInfo.OpenSQLDataTable("select SK,Opis=Convert(varchar(10),SK)+' - '+Nazwa from fksAUtomaty ORDER BY SK", out dtSK))
            {
                cbSK.DisplayMember = "Opis";
                cbSK.ValueMember = "SK";
                cbSK.DataSource = dtSK;
            }


        }



        /// <summary>
        /// Fills the lookups first so the combo boxes already hold their lists when OpenData binds
        /// SelectedValue to the row.
        /// </summary>
        private void F_GrupyVAT_Add_Load(object sender, System.EventArgs e)
        {
            OpenSlowniki();
            OpenData();
        }

        /// <summary>
        /// With KeyPreview on, the form sees keys before the focused control. Only keys registered
        /// in Parametry.accelHash are marked handled; all other keys pass through to the control.
        /// </summary>
        private void F_GrupyVAT_Add_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Check for Accel Key press - CTRL+<char>
            e.Handled = false;
            AcceleratorKey ak = new AcceleratorKey(e.KeyData);

            // Is this a valid (registered) AccelKey?
            if (Parametry.accelHash.ContainsKey(ak))
            {
                // Yes - figure out which key:
                switch ((Accelerators)Parametry.accelHash[e.KeyData])
                {
                    case Accelerators.Exit:
                        //Zakończenie okna dialogowego,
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

        private void btnSave_Click(object sender, System.EventArgs e)
        {
            SaveData();
        }

        /// <summary>
        /// btnExit has CausesValidation off, so the form closes even with invalid fields; pending
        /// edits in dt are dropped because da.Update is never called.
        /// </summary>
        private void btnExit_Click(object sender, System.EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// First rejects an empty symbol, then counts existing rows with the typed symbol. The
        /// '{0}'&lt;&gt;'{1}' condition zeroes the count when the text equals the edited type:
        /// editing "FV" and keeping "FV" gives 'FV'&lt;&gt;'FV', which is false, so the count is 0.
        /// A new entry typed as an existing "FV" counts 1 and is cancelled. Quotes are doubled
        /// inside the literals.
        /// </summary>
        private void tbSymbol_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            //Puste pole
            e.Cancel = (tbSymbol.Text.Length == 0);
            if (e.Cancel)
            {
                errorProv.SetError(tbSymbol, "Typ dowodu jest polem wymaganym");
                return;
            }

            //Spr czy wpisywany symbol nie powtarza się
            e.Cancel = Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL(
                string.Format("SELECT COUNT(*) FROM fksTypyDow where Typ='{0}' AND '{0}'<>'{1}'",
                tbSymbol.Text.Replace("'", "''"),
                (_Typ ?? string.Empty).Replace("'", "''")))) > 0;
            if (e.Cancel)
            {
                errorProv.SetError(tbSymbol, "Powtórzony typ dowodu");
            }
            //Konkluzja->Nie ma wymogu uzupełnienia pola Username (AutoSet w procedurze Zapisu)

        }

        /// <summary>
        /// Runs only when Validating did not cancel, which clears the icon left by an earlier
        /// failed check.
        /// </summary>
        private void tbSymbol_Validated(object sender, System.EventArgs e)
        {
            errorProv.SetError(tbSymbol, string.Empty);
        }

        /// <summary>
        /// Only emptiness is checked here; there is no uniqueness test for the name.
        /// </summary>
        private void tbNazwa_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            //Puste pole
            e.Cancel = (tbNazwa.Text.Length == 0);
            if (e.Cancel)
            {
                errorProv.SetError(tbNazwa, "Nazwa dowodu jest polem wymaganym");
                return;
            }

        }

        private void tbNazwa_Validated(object sender, System.EventArgs e)
        {
            errorProv.SetError(tbNazwa, string.Empty);
        }

        /// <summary>
        /// Typed text that matches no list item leaves SelectedItem null. The handler then stores
        /// DBNull in NRej, empties the box and reloads it from the row. Otherwise it pushes the
        /// selection to the row. DataBindings[0] is the single SelectedValue binding added in
        /// OpenData.
        /// </summary>
        private void cbRej_Leave(object sender, System.EventArgs e)
        {
            if (cbRej.SelectedItem == null)
            {
                drv["NRej"] = System.DBNull.Value;
                cbRej.Text = string.Empty;
                cbRej.DataBindings[0].ReadValue();
            }
            else
                cbRej.DataBindings[0].WriteValue();
        }

        /// <summary>
        /// The same clearing or writing logic for the SK template column.
        /// </summary>
        private void cbSK_Leave(object sender, System.EventArgs e)
        {
            if (cbSK.SelectedItem == null)
            {
                drv["SK"] = System.DBNull.Value;
                cbSK.Text = string.Empty;
                cbSK.DataBindings[0].ReadValue();
            }
            else
                cbSK.DataBindings[0].WriteValue();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components owns errorProv, so disposing it also releases the error provider.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_TypyDowKs_Add));
            this.lblNazwa = new System.Windows.Forms.Label();
            this.lblSprawozdawczosc = new System.Windows.Forms.Label();
            this.lblIDKraju = new System.Windows.Forms.Label();
            this.chbSumowac = new System.Windows.Forms.CheckBox();
            this.errorProv = new System.Windows.Forms.ErrorProvider(this.components);
            this.btnExit = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.cbSK = new gnCommonControls.gnComboBoxCtrlEx();
            this.cbRej = new gnCommonControls.gnComboBoxCtrlEx();
            this.tbNazwa = new gnCommonControls.gnTextBoxCtrl();
            this.tbAktualizacja = new gnCommonControls.gnTextBoxCtrl();
            this.tbUzytkownik = new gnCommonControls.gnTextBoxCtrl();
            this.tbSymbol = new gnCommonControls.gnTextBoxCtrl();
            var lblDataWprowadzenia = new System.Windows.Forms.Label();
            var lblWprowadzil = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).BeginInit();
            this.SuspendLayout();
            // 
            // lblDataWprowadzenia
            // 
            lblDataWprowadzenia.AutoSize = true;
            lblDataWprowadzenia.Location = new System.Drawing.Point(372, 217);
            lblDataWprowadzenia.Name = "lblDataWprowadzenia";
            lblDataWprowadzenia.Size = new System.Drawing.Size(36, 15);
            lblDataWprowadzenia.TabIndex = 11;
            lblDataWprowadzenia.Text = "Dnia:";
            // 
            // lblWprowadzil
            // 
            lblWprowadzil.AutoSize = true;
            lblWprowadzil.Location = new System.Drawing.Point(40, 217);
            lblWprowadzil.Name = "lblWprowadzil";
            lblWprowadzil.Size = new System.Drawing.Size(78, 15);
            lblWprowadzil.TabIndex = 9;
            lblWprowadzil.Text = "Aktualizował:";
            // 
            // lblNazwa
            // 
            this.lblNazwa.AutoSize = true;
            this.lblNazwa.Location = new System.Drawing.Point(9, 51);
            this.lblNazwa.Name = "lblNazwa";
            this.lblNazwa.Size = new System.Drawing.Size(48, 15);
            this.lblNazwa.TabIndex = 2;
            this.lblNazwa.Text = "Nazwa ";
            // 
            // lblSprawozdawczosc
            // 
            this.lblSprawozdawczosc.AutoSize = true;
            this.lblSprawozdawczosc.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblSprawozdawczosc.Location = new System.Drawing.Point(9, 100);
            this.lblSprawozdawczosc.Name = "lblSprawozdawczosc";
            this.lblSprawozdawczosc.Size = new System.Drawing.Size(70, 15);
            this.lblSprawozdawczosc.TabIndex = 4;
            this.lblSprawozdawczosc.Text = "Rejestr VAT";
            // 
            // lblIDKraju
            // 
            this.lblIDKraju.AutoSize = true;
            this.lblIDKraju.Location = new System.Drawing.Point(9, 18);
            this.lblIDKraju.Name = "lblIDKraju";
            this.lblIDKraju.Size = new System.Drawing.Size(73, 15);
            this.lblIDKraju.TabIndex = 0;
            this.lblIDKraju.Text = "Typ dowodu";
            // 
            // chbSumowac
            // 
            this.chbSumowac.AutoSize = true;
            this.chbSumowac.Location = new System.Drawing.Point(129, 162);
            this.chbSumowac.Name = "chbSumowac";
            this.chbSumowac.Size = new System.Drawing.Size(224, 19);
            this.chbSumowac.TabIndex = 8;
            this.chbSumowac.Text = "Dowody generowane automatycznie";
            this.chbSumowac.UseVisualStyleBackColor = true;
            // 
            // errorProv
            // 
            this.errorProv.ContainerControl = this;
            // 
            // btnExit
            // 
            this.btnExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExit.CausesValidation = false;
            this.btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnExit.Image = ((System.Drawing.Image)(resources.GetObject("btnExit.Image")));
            this.btnExit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnExit.Location = new System.Drawing.Point(591, 44);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(94, 25);
            this.btnExit.TabIndex = 14;
            this.btnExit.Text = "Zakończ";
            this.btnExit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.Image")));
            this.btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSave.Location = new System.Drawing.Point(591, 13);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(94, 25);
            this.btnSave.TabIndex = 13;
            this.btnSave.Text = "Zapisz";
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label1.Location = new System.Drawing.Point(9, 132);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(114, 15);
            this.label1.TabIndex = 6;
            this.label1.Text = "Szablon księgowań";
            // 
            // cbSK
            // 
            this.cbSK.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbSK.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbSK.DisplayMemberColList = new string[0];
            this.cbSK.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.cbSK.FocusedForeColor = System.Drawing.Color.Black;
            this.cbSK.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cbSK.FormattingEnabled = true;
            this.cbSK.Location = new System.Drawing.Point(129, 125);
            this.cbSK.MaxDropDownItems = 20;
            this.cbSK.MaxLength = 3;
            this.cbSK.Name = "cbSK";
            this.cbSK.Size = new System.Drawing.Size(470, 22);
            this.cbSK.TabIndex = 7;
            this.cbSK.Leave += new System.EventHandler(this.cbSK_Leave);
            // 
            // cbRej
            // 
            this.cbRej.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbRej.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbRej.DisplayMemberColList = new string[0];
            this.cbRej.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.cbRej.FocusedForeColor = System.Drawing.Color.Black;
            this.cbRej.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cbRej.FormattingEnabled = true;
            this.cbRej.Location = new System.Drawing.Point(129, 93);
            this.cbRej.MaxDropDownItems = 20;
            this.cbRej.MaxLength = 3;
            this.cbRej.Name = "cbRej";
            this.cbRej.Size = new System.Drawing.Size(470, 22);
            this.cbRej.TabIndex = 5;
            this.cbRej.Leave += new System.EventHandler(this.cbRej_Leave);
            // 
            // tbNazwa
            // 
            this.tbNazwa.AllowNegativeSign = false;
            this.tbNazwa.AutoSelectText = false;
            this.tbNazwa.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbNazwa.FocusedForeColor = System.Drawing.Color.Black;
            this.tbNazwa.Location = new System.Drawing.Point(92, 48);
            this.tbNazwa.Name = "tbNazwa";
            this.tbNazwa.Size = new System.Drawing.Size(470, 21);
            this.tbNazwa.TabIndex = 3;
            this.tbNazwa.Validating += new System.ComponentModel.CancelEventHandler(this.tbNazwa_Validating);
            this.tbNazwa.Validated += new System.EventHandler(this.tbNazwa_Validated);
            // 
            // tbAktualizacja
            // 
            this.tbAktualizacja.AutoSelectText = false;
            this.tbAktualizacja.BackColor = System.Drawing.SystemColors.Control;
            this.tbAktualizacja.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbAktualizacja.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbAktualizacja.FocusedForeColor = System.Drawing.Color.Black;
            this.tbAktualizacja.Location = new System.Drawing.Point(414, 214);
            this.tbAktualizacja.Name = "tbAktualizacja";
            this.tbAktualizacja.ReadOnly = true;
            this.tbAktualizacja.Size = new System.Drawing.Size(200, 21);
            this.tbAktualizacja.TabIndex = 12;
            this.tbAktualizacja.TabStop = false;
            // 
            // tbUzytkownik
            // 
            this.tbUzytkownik.AutoSelectText = false;
            this.tbUzytkownik.BackColor = System.Drawing.SystemColors.Control;
            this.tbUzytkownik.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbUzytkownik.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbUzytkownik.FocusedForeColor = System.Drawing.Color.Black;
            this.tbUzytkownik.Location = new System.Drawing.Point(120, 214);
            this.tbUzytkownik.Name = "tbUzytkownik";
            this.tbUzytkownik.ReadOnly = true;
            this.tbUzytkownik.Size = new System.Drawing.Size(242, 21);
            this.tbUzytkownik.TabIndex = 10;
            this.tbUzytkownik.TabStop = false;
            // 
            // tbSymbol
            // 
            this.tbSymbol.AllowNegativeSign = false;
            this.tbSymbol.AutoSelectText = true;
            this.tbSymbol.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbSymbol.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbSymbol.FocusedForeColor = System.Drawing.Color.Black;
            this.tbSymbol.Location = new System.Drawing.Point(92, 18);
            this.tbSymbol.Name = "tbSymbol";
            this.tbSymbol.Size = new System.Drawing.Size(52, 21);
            this.tbSymbol.TabIndex = 1;
            this.tbSymbol.Validating += new System.ComponentModel.CancelEventHandler(this.tbSymbol_Validating);
            this.tbSymbol.Validated += new System.EventHandler(this.tbSymbol_Validated);
            // 
            // F_TypyDowKs_Add
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.CancelButton = this.btnExit;
            this.ClientSize = new System.Drawing.Size(712, 247);
            this.Controls.Add(this.cbSK);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cbRej);
            this.Controls.Add(this.lblSprawozdawczosc);
            this.Controls.Add(this.chbSumowac);
            this.Controls.Add(this.tbNazwa);
            this.Controls.Add(this.lblNazwa);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.tbAktualizacja);
            this.Controls.Add(lblDataWprowadzenia);
            this.Controls.Add(this.tbUzytkownik);
            this.Controls.Add(lblWprowadzil);
            this.Controls.Add(this.tbSymbol);
            this.Controls.Add(this.lblIDKraju);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "F_TypyDowKs_Add";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Typy dowodów księgowych";
            this.Load += new System.EventHandler(this.F_GrupyVAT_Add_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_GrupyVAT_Add_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
