/*
 * A dialog that adds or edits one row of tslSposobyZaplat through a DataTable, a BindingSource and
 * a SqlDataAdapter. On Load the KSeF combo is filled first, then OpenData builds the adapter's
 * select, insert and update commands, loads the row named by _nazwa, binds the controls and either
 * adds a new row with defaults or begins editing the loaded one. SaveData runs the Validating
 * handlers, stamps the row, commits the edit and writes it back with da.Update, closing with
 * DialogResult.OK. The field drv links OpenData and SaveData, so OpenData must succeed before
 * saving or reading CurrNazwa.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using gnCommonControls;
using lanroVio;
using Microsoft.Data.SqlClient;
using SqlDataAdapter = Microsoft.Data.SqlClient.SqlDataAdapter;

namespace TorsaTec
{
    public class F_SposobyZaplat_Add : Form
    {
        /// <summary>
        /// Row view being added or edited; assigned in OpenData and written by SaveData.
        /// </summary>
        private System.Data.DataRowView drv;
        /// <summary>
        /// An empty nazwa means add mode; any other value is the key of the row to edit. Nothing is
        /// loaded here, only on Load.
        /// </summary>
        public F_SposobyZaplat_Add(string nazwa)
        {
            InitializeComponent();
            _nazwa = nazwa;
        }
        /// <summary>
        /// Reads the bound row, so after a save it gives the name as typed, which may differ from
        /// the one passed to the constructor.
        /// </summary>
        public string CurrNazwa { get { return Convert.ToString(drv["Nazwa"]); } }

        /// <summary>
        /// Built in OpenData; its insert and update commands are used by da.Update in SaveData.
        /// </summary>
        SqlDataAdapter da;
        private System.ComponentModel.IContainer components;
        gnTextBoxCtrl tbNazwa;
        Button btnExit;
        Button btnSave;
        gnTextBoxCtrl tbAktualizacja;
        gnTextBoxCtrl tbUzytkownik;
        DataTable dt = new DataTable();
        BindingSource bs = new BindingSource();
        string _nazwa;
        /// <summary>
        /// ValidateChildren re-runs the Validating handlers of every enabled control, so the name
        /// and KSeF checks also apply to fields the user never visited.
        /// </summary>
        private void SaveData()
        {
            if (ValidateChildren(ValidationConstraints.Enabled))
            {
                if (Validate())
                {
                    // TekstNaFa has no control of its own; it is always overwritten with the name,
                    // replacing any loaded value.
                    drv["TekstNaFa"] = drv["Nazwa"];
                    drv["Uzytkownik"] = CommonInfo.LoginName;
                    drv["Aktualizacja"] = DateTime.Now;
                    // Commits the pending edit; a row from AddNew only joins dt here, and without
                    // it da.Update would see no Added or Modified row.
                    bs.EndEdit();
                    // An Added row goes through insertCommand, a Modified row through
                    // updateCommand. Exceptions are not caught here, so the form stays open.
                    da.Update(dt);
                    DialogResult = DialogResult.OK;
                    Close();
                }
            }
            else
                MessageBox.Show("Nie wszystkie pola zostały prawidłowo wypełnione", "UWaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }
        private void OpenData()
        {
            bool loadStatus = false;
            try
            {
                // In add mode the parameter is the empty string, so the query looks for a row
                // whose Nazwa is empty.
                SqlCommand selectCommand = new SqlCommand(@"select Nazwa, TekstNaFa, Zapl, SymbKSeF, Aktualizacja, Uzytkownik from tslSposobyZaplat WHERE Nazwa=@Nazwa", CommonInfo.Conn);
                selectCommand.Parameters.AddWithValue("@Nazwa", _nazwa ?? string.Empty);
                da = new SqlDataAdapter(selectCommand);
                // AddWithKey also loads key and column schema, which supplies the MaxLength used
                // for tbNazwa below.
                da.MissingSchemaAction = System.Data.MissingSchemaAction.AddWithKey;
                SqlCommand insertCommand = new SqlCommand(
                    @"insert into tslSposobyZaplat
                                                        (Nazwa, TekstNaFa, Zapl, SymbKSeF, Aktualizacja, Uzytkownik)
                                                        VALUES
                                                        (@Nazwa, @TekstNaFa, @Zapl, @SymbKSeF, @Aktualizacja, @Uzytkownik)"
                , da.SelectCommand.Connection);
                // @Nazwa (Original value) finds the row and @NazwaNowa (Current value) writes the
                // new name, so renaming works: editing "ABC" to "ABCD" runs WHERE Nazwa='ABC' and
                // sets Nazwa='ABCD'.
                SqlCommand updateCommand = new SqlCommand(
                    @"update tslSposobyZaplat set Nazwa=@NazwaNowa, TekstNaFa=@TekstNaFa, Zapl=@Zapl,
                                                        SymbKSeF=@SymbKSeF, Aktualizacja=@Aktualizacja, Uzytkownik=@Uzytkownik WHERE Nazwa = @Nazwa"
                    , da.SelectCommand.Connection);

                // SourceColumn with the Current version makes the adapter fill each insert
                // parameter from the row being saved.
                string kolumna = "Nazwa";
                insertCommand.Parameters.Add("@" + kolumna, SqlDbType.NVarChar);
                insertCommand.Parameters["@" + kolumna].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + kolumna].SourceColumn = kolumna;
                kolumna = "TekstNaFa";
                insertCommand.Parameters.Add("@" + kolumna, SqlDbType.NVarChar);
                insertCommand.Parameters["@" + kolumna].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + kolumna].SourceColumn = kolumna;
                kolumna = "Zapl";
                insertCommand.Parameters.Add("@" + kolumna, SqlDbType.Bit);
                insertCommand.Parameters["@" + kolumna].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + kolumna].SourceColumn = kolumna;
                kolumna = "SymbKSeF";
                insertCommand.Parameters.Add("@" + kolumna, SqlDbType.TinyInt);
                insertCommand.Parameters["@" + kolumna].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + kolumna].SourceColumn = kolumna;
                kolumna = "Aktualizacja";
                insertCommand.Parameters.Add("@" + kolumna, SqlDbType.DateTime);
                insertCommand.Parameters["@" + kolumna].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + kolumna].SourceColumn = kolumna;
                kolumna = "Uzytkownik";
                insertCommand.Parameters.Add("@" + kolumna, SqlDbType.NVarChar);
                insertCommand.Parameters["@" + kolumna].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + kolumna].SourceColumn = kolumna;

                // Only the key parameter reads the Original version; every other update parameter
                // takes the edited value.
                kolumna = "Nazwa";
                updateCommand.Parameters.Add("@" + kolumna, SqlDbType.NVarChar);
                updateCommand.Parameters["@" + kolumna].SourceVersion = DataRowVersion.Original;
                updateCommand.Parameters["@" + kolumna].SourceColumn = kolumna;
                updateCommand.Parameters.Add("@" + kolumna + "Nowa", SqlDbType.NVarChar);
                updateCommand.Parameters["@" + kolumna + "Nowa"].SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@" + kolumna + "Nowa"].SourceColumn = kolumna;
                kolumna = "TekstNaFa";
                updateCommand.Parameters.Add("@" + kolumna, SqlDbType.NVarChar);
                updateCommand.Parameters["@" + kolumna].SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@" + kolumna].SourceColumn = kolumna;
                kolumna = "Zapl";
                updateCommand.Parameters.Add("@" + kolumna, SqlDbType.Bit);
                updateCommand.Parameters["@" + kolumna].SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@" + kolumna].SourceColumn = kolumna;
                kolumna = "SymbKSeF";
                updateCommand.Parameters.Add("@" + kolumna, SqlDbType.TinyInt);
                updateCommand.Parameters["@" + kolumna].SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@" + kolumna].SourceColumn = kolumna;
                kolumna = "Aktualizacja";
                updateCommand.Parameters.Add("@" + kolumna, SqlDbType.DateTime);
                updateCommand.Parameters["@" + kolumna].SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@" + kolumna].SourceColumn = kolumna;
                kolumna = "Uzytkownik";
                updateCommand.Parameters.Add("@" + kolumna, SqlDbType.NVarChar);
                updateCommand.Parameters["@" + kolumna].SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@" + kolumna].SourceColumn = kolumna;

                da.InsertCommand = insertCommand;
                da.UpdateCommand = updateCommand;
                // If Fill or command setup throws, the message is shown, loadStatus stays false
                // and no controls are bound.
                da.Fill(dt);
                loadStatus = true;
            }
            catch (Exception x)
            {
                MessageBox.Show(x.Message);
            }
            if (loadStatus)
            {
                bs.DataSource = dt;
                // OnPropertyChanged writes each change into the row at once rather than when the
                // control loses focus.
                tbNazwa.DataBindings.Add("Text", bs, "Nazwa", true, DataSourceUpdateMode.OnPropertyChanged);
                tbNazwa.MaxLength = dt.Columns["Nazwa"].MaxLength;
                chbZapl.DataBindings.Add("Checked", bs, "Zapl", true, DataSourceUpdateMode.OnPropertyChanged);
                // Works only because Load gave the combo its ID-valued DataSource before OpenData
                // ran.
                cbSymbolKSeF.DataBindings.Add("SelectedValue", bs, "SymbKSeF", true, DataSourceUpdateMode.OnPropertyChanged);
                // Display-only bindings; both text boxes are read-only and these values are set in
                // code.
                tbUzytkownik.DataBindings.Add("Text", bs, "Uzytkownik");
                tbAktualizacja.DataBindings.Add("Text", bs, "Aktualizacja");
                if (_nazwa.Length == 0)//nowy wiersz
                {
                    // AddNew creates a pending row; defaults are SymbKSeF 1, Zapl false and the
                    // current user and time.
                    bs.AddNew();
                    drv = bs.Current as System.Data.DataRowView;
                    drv["SymbKSeF"] = 1;
                    drv["Zapl"] = false;
                    drv["Uzytkownik"] = CommonInfo.LoginName;
                    drv["Aktualizacja"] = DateTime.Now;
                    // ResetBindings pushes the values set directly on the row back into the
                    // bound controls, which would otherwise still show the blank new row.
                    bs.ResetBindings(false); // Mono: ResetCurrentItem leaves the controls of a row added with AddNew empty
                }
                else//edycja
                {
                    drv = bs.Current as System.Data.DataRowView;
                    // BeginEdit holds the changes as proposed values until bs.EndEdit in SaveData
                    // commits them.
                    drv.BeginEdit();
                }

            }
        }

        gnComboBoxCtrl cbSymbolKSeF;
        ErrorProvider errorProv;
        CheckBox chbZapl;

        #region Windows Form Designer generated code
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_SposobyZaplat_Add));
            tbNazwa = new gnTextBoxCtrl();
            btnExit = new Button();
            btnSave = new Button();
            tbAktualizacja = new gnTextBoxCtrl();
            tbUzytkownik = new gnTextBoxCtrl();
            errorProv = new ErrorProvider(this.components);
            chbZapl = new CheckBox();
            cbSymbolKSeF = new gnComboBoxCtrl();

            var label1 = new Label {
                AutoSize = true,
                Location = new Point(12, 20),
                Name = "lblNazwa",
                Size = new Size(48, 15),
                TabIndex = 0,
                Text = "Nazwa:"
            };
            var label6 = new Label {
                AutoSize = true,
                Location = new Point(334, 139),
                Name = "lblDataWprowadzenia",
                Size = new Size(36, 15),
                TabIndex = 7,
                Text = "Dnia:"
            };
            var label7 = new Label {
                AutoSize = true,
                Location = new Point(2, 139),
                Name = "lblWprowadzil",
                Size = new Size(78, 15),
                TabIndex = 5,
                Text = "Aktualizował:"
            };
            var label2 = new Label {
                AutoSize = true,
                Location = new Point(12, 47),
                Name = "lblSymbolKSeF",
                Size = new Size(100, 15),
                TabIndex = 2,
                Text = "Symbol wg KSeF"
            };
            ((System.ComponentModel.ISupportInitialize)errorProv).BeginInit();
            SuspendLayout();
            //
            // tbNazwa
            // 
            tbNazwa.AutoSelectText = false;
            tbNazwa.FocusedBackColor = Color.LemonChiffon;
            tbNazwa.FocusedForeColor = Color.Black;
            tbNazwa.Hint = null;
            tbNazwa.HintForeColor = Color.Gray;
            tbNazwa.Location = new Point(136, 17);
            tbNazwa.Name = "tbNazwa";
            tbNazwa.Size = new Size(234, 21);
            tbNazwa.TabIndex = 1;
            tbNazwa.Validating += tbNazwa_Validating;
            tbNazwa.Validated += tbNazwa_Validated;
            // 
            // btnExit
            // 
            btnExit.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btnExit.CausesValidation = false;
            btnExit.DialogResult = DialogResult.Cancel;
            btnExit.Image = (Image)resources.GetObject("btnExit.Image");
            btnExit.ImageAlign = ContentAlignment.MiddleLeft;
            btnExit.Location = new Point(476, 46);
            btnExit.Name = "btnExit";
            btnExit.Size = new Size(94, 25);
            btnExit.TabIndex = 10;
            btnExit.Text = "Zakończ";
            btnExit.TextAlign = ContentAlignment.MiddleRight;
            btnExit.UseVisualStyleBackColor = true;
            btnExit.Click += btnExit_Click;
            // 
            // btnSave
            // 
            btnSave.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btnSave.Image = (Image)resources.GetObject("btnSave.Image");
            btnSave.ImageAlign = ContentAlignment.MiddleLeft;
            btnSave.Location = new Point(476, 15);
            btnSave.Name = "btnSave";
            btnSave.Size = new Size(94, 25);
            btnSave.TabIndex = 9;
            btnSave.Text = "Zapisz";
            btnSave.TextAlign = ContentAlignment.MiddleRight;
            btnSave.UseVisualStyleBackColor = true;
            btnSave.Click += btnSave_Click;
            // 
            // tbAktualizacja
            // 
            tbAktualizacja.AutoSelectText = false;
            tbAktualizacja.BackColor = SystemColors.Control;
            tbAktualizacja.CharacterCasing = CharacterCasing.Upper;
            tbAktualizacja.FocusedBackColor = Color.LemonChiffon;
            tbAktualizacja.FocusedForeColor = Color.Black;
            tbAktualizacja.Hint = null;
            tbAktualizacja.HintForeColor = Color.Gray;
            tbAktualizacja.Location = new Point(376, 136);
            tbAktualizacja.Name = "tbAktualizacja";
            tbAktualizacja.ReadOnly = true;
            tbAktualizacja.Size = new Size(200, 21);
            tbAktualizacja.TabIndex = 8;
            tbAktualizacja.TabStop = false;
            // 
            // tbUzytkownik
            // 
            tbUzytkownik.AutoSelectText = false;
            tbUzytkownik.BackColor = SystemColors.Control;
            tbUzytkownik.CharacterCasing = CharacterCasing.Upper;
            tbUzytkownik.FocusedBackColor = Color.LemonChiffon;
            tbUzytkownik.FocusedForeColor = Color.Black;
            tbUzytkownik.Hint = null;
            tbUzytkownik.HintForeColor = Color.Gray;
            tbUzytkownik.Location = new Point(82, 136);
            tbUzytkownik.Name = "tbUzytkownik";
            tbUzytkownik.ReadOnly = true;
            tbUzytkownik.Size = new Size(242, 21);
            tbUzytkownik.TabIndex = 6;
            tbUzytkownik.TabStop = false;
            // 
            // errorProv
            // 
            errorProv.ContainerControl = this;
            // 
            // chbZapl
            // 
            chbZapl.AutoSize = true;
            chbZapl.Location = new Point(136, 73);
            chbZapl.Name = "chbZapl";
            chbZapl.Size = new Size(268, 19);
            chbZapl.TabIndex = 4;
            chbZapl.Text = "traktuj jako zapłacone / podpowiadaj zapłatę";
            chbZapl.UseVisualStyleBackColor = true;
            // 
            // cbSymbolKSeF
            // 
            cbSymbolKSeF.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            cbSymbolKSeF.AutoCompleteSource = AutoCompleteSource.ListItems;
            cbSymbolKSeF.FocusedBackColor = Color.LemonChiffon;
            cbSymbolKSeF.FocusedForeColor = Color.Black;
            cbSymbolKSeF.FormattingEnabled = true;
            cbSymbolKSeF.Location = new Point(136, 44);
            cbSymbolKSeF.Name = "cbSymbolKSeF";
            cbSymbolKSeF.Size = new Size(234, 23);
            cbSymbolKSeF.TabIndex = 3;
            cbSymbolKSeF.Validating += cbSymbolKSeF_Validating;
            cbSymbolKSeF.Validated += cbSymbolKSeF_Validated;
            // 
            // F_SposobyZaplat_Add
            // 
            AutoScaleDimensions = new SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            AutoValidate = AutoValidate.EnableAllowFocusChange;
            CancelButton = btnExit;
            ClientSize = new Size(582, 169);
            Controls.Add(label2);
            Controls.Add(cbSymbolKSeF);
            Controls.Add(chbZapl);
            Controls.Add(tbAktualizacja);
            Controls.Add(label6);
            Controls.Add(tbUzytkownik);
            Controls.Add(label7);
            Controls.Add(btnExit);
            Controls.Add(btnSave);
            Controls.Add(label1);
            Controls.Add(tbNazwa);
            Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, 238);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            KeyPreview = true;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "F_SposobyZaplat_Add";
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Sposoby zapłat dodawanie/edycja";
            Load += F_SposobyZaplat_Add_Load;
            KeyDown += F_SposobyZaplat_Add_KeyDown;
            ((System.ComponentModel.ISupportInitialize)errorProv).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
        #endregion

        /// <summary>
        /// The local dt shadows the form's dt field and only feeds the combo.
        /// </summary>
        private void F_SposobyZaplat_Add_Load(object sender, EventArgs e)
        {
            // Each item shows its ID and name, e.g. ID 1 named X displays as "1 - X", while the
            // bound value is the ID.
            System.Data.DataTable dt = CommonInfo.OpenSQLDataTable("select ID, CAST(ID AS VARCHAR)+' - '+Nazwa AS ID_Nazwa from [dbo].[Fn_KSeF_Platnosci]() ORDER BY ID", false, null);
            cbSymbolKSeF.DisplayMember = "ID_Nazwa";
            cbSymbolKSeF.ValueMember = "ID";
            cbSymbolKSeF.DataSource = dt;

            OpenData();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            SaveData();
        }

        /// <summary>
        /// btnExit has CausesValidation off, so the dialog closes without running the field checks.
        /// </summary>
        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// KeyPreview lets the form see keys before the focused control; any key found in
        /// Parametry.accelHash is marked handled, even when it maps to neither Exit nor Save.
        /// </summary>
        private void F_SposobyZaplat_Add_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = false;
            AcceleratorKey ak = new AcceleratorKey(e.KeyData);
            if (Parametry.accelHash.ContainsKey(ak))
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
                e.Handled = true;
            }
        }

        /// <summary>
        /// The name is trimmed before the length check, so "  ab " counts as 2 characters and is
        /// rejected.
        /// </summary>
        private void tbNazwa_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            e.Cancel = false;
            
            if (tbNazwa.Text.Trim().Length < 3)
            {
                errorProv.SetError(tbNazwa, "Symbol statusu musi mieć co najmniej 3 znaki!!");
                e.Cancel = true;
            }
            else
            {
                // Quotes are doubled before the name is inserted into the SQL text. The count only
                // blocks in add mode, since in edit mode the row being edited would itself be
                // counted.
                if (Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL(String.Format("SELECT COUNT(Nazwa) FROM tslSposobyZaplat WHERE Nazwa='{0}'", tbNazwa.Text.Replace("'", "''")))) > 0 && _nazwa == String.Empty)
                {
                    e.Cancel = true;
                    errorProv.SetError(tbNazwa, "Taki sposób płatności już istnieje");
                }
            }

        }

        /// <summary>
        /// Clears the error once the name passes, so a stale message does not remain.
        /// </summary>
        private void tbNazwa_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(tbNazwa, string.Empty);
        }
        private void cbSymbolKSeF_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Text typed into the combo that matches no list item leaves SelectedItem null and
            // fails here.
            e.Cancel = cbSymbolKSeF.SelectedItem == null;
            if (e.Cancel)
            {
                errorProv.SetError(cbSymbolKSeF, "Wybierz prawidłowe mapowanie na symbol KSeF");
            }
        }

        private void cbSymbolKSeF_Validated(object sender, EventArgs e)
        {
            // Clears the combo's error after a successful selection.
            errorProv.SetError(cbSymbolKSeF, string.Empty);
        }

    }
}
