/*
 * A modal dialog that adds or edits one row of the kdsWyksztalcenie table, chosen by its Symbol
 * column. The constructor only stores the symbol; the Load handler calls OpenData. OpenData builds
 * a SqlDataAdapter with a filtered select and hand-built insert and update commands, fills a
 * DataTable, and binds the text boxes through a BindingSource. It then adds a new row when the
 * symbol is empty, or starts editing the loaded row otherwise. Saving, by button or accelerator
 * key, validates the controls, stamps the user and time, and pushes the row through the adapter. A
 * successful save closes the form with DialogResult.OK. The button next to the symbol field fills
 * it with a symbol proposed from the longest existing symbols.
 */
namespace TellaTra {

    using System;
    using System.Windows.Forms;
    using System.Data;
    using Microsoft.Data.SqlClient;
    using System.ComponentModel;
    using lanroVio;
    using gnCommonControls;

    public class F_Wyksztalcenie_Add : Form {
        #region Atrybuty i konstruktor
        private System.Windows.Forms.ErrorProvider errorProv;
        private gnTextBoxCtrl tbAktualizacja;
        private gnTextBoxCtrl tbUzytkownik;
        /// <summary>
        /// The row being added or edited, set by OpenData; SaveData and CurrSymb both read and
        /// write through it.
        /// </summary>
        private System.Data.DataRowView? drv;
        private System.Windows.Forms.Button btnFindNew;
        private gnTextBoxCtrl tbSymbol;
        /// <summary>
        /// Symbol passed by the caller; an empty string makes OpenData open a blank new row, and
        /// any other value is both the select filter and the key excluded from the duplicate check.
        /// </summary>
        private readonly string _symbol;
        private System.Windows.Forms.Label lblID;

        /// <summary>
        /// Holds the rows returned by the filtered select, plus the new row when adding; the
        /// adapter writes its changes back from here.
        /// </summary>
        private readonly DataTable dt = new();
        private readonly BindingSource bs = new();
        private gnTextBoxCtrl tbNazwa;
        private Label lblNazwa;
        private Button btnExit;
        private Button btnSave;
        private SqlDataAdapter da;
        private Label label1;
        private gnTextBoxCtrl tbLata;
        private Label lblStazPracy;
        private gnTextBoxCtrl tbMiesiace;
        private GroupBox gbSprawozdaniaGUS;
        private Label lblGUSZ12;
        private gnTextBoxCtrl tbGUSZ12;
        private System.ComponentModel.IContainer components;

        public F_Wyksztalcenie_Add( string symbol ) {
            InitializeComponent();

            this._symbol = symbol;
        }

        public string CurrSymb {
            get {
                // Lets the caller read the symbol after the dialog closes, including one the user
                // renamed or generated; Convert.ToString turns DBNull into an empty string.
                return Convert.ToString(drv["Symbol"]);
            }
        }
        #endregion

        #region Funkcje lokalne

        private void SaveData() {
            // ValidateChildren raises Validating on every enabled child, so the required-field and
            // duplicate-symbol checks run even for fields the user never entered.
            if( this.ValidateChildren(ValidationConstraints.Enabled) ) {
                // This second check validates only the active control; if it fails, nothing is
                // saved and no message is shown.
                if( this.Validate() ) {
                    try {
                        // najpierw aktualizujemy informacje o użytkowniku i dacie
                        drv["Uzytkownik"] = CommonInfo.LoginName;
                        // The stamp is written again at save time, so the stored row names whoever
                        // saved it and when, not the moment the form was opened.
                        drv["Aktualizacja"] = DateTime.Now;

                        // EndEdit commits the pending BeginEdit or AddNew into the DataTable;
                        // without it the row keeps no Added or Modified state and Update would
                        // send nothing.
                        bs.EndEdit();
                        // Update picks the INSERT command for an added row and the UPDATE command
                        // for a modified one, based on the row state.
                        da.Update(dt);

                        DialogResult = DialogResult.OK;
                        Close();
                    } catch (SqlException sqlExc) {
                        // Only SQL errors are caught here, and the form stays open so the user can
                        // correct the data and retry.
                        CommonInfo.SQLErrorHandlerMsg(sqlExc);
                    }
                }
            } else {
                MessageBox.Show("Nie wszystkie pola zostały prawidłowo wypełnione", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void OpenData() {
            bool bSuccessOpen = false;

            try {
                SqlCommand cmdSel = new SqlCommand("select Symbol, Nazwa, Lata, Miesiace, SymbolZ12, Aktualizacja, Uzytkownik from kdsWyksztalcenie WHERE Symbol=@Symbol", CommonInfo.Conn);
                cmdSel.Parameters.AddWithValue("@Symbol", _symbol ?? string.Empty);
                da = new SqlDataAdapter(cmdSel);
                // AddWithKey also loads key and column length metadata; the MaxLength values read
                // later for the Symbol, Nazwa and SymbolZ12 boxes come from this schema.
                da.MissingSchemaAction = MissingSchemaAction.AddWithKey;

                SqlCommand cmdIns = new SqlCommand(@"INSERT INTO kdsWyksztalcenie
                                                        (Symbol, Nazwa, Lata, Miesiace, SymbolZ12, Aktualizacja, Uzytkownik)
                                                        VALUES
                                                        (@Symbol, @Nazwa, @Lata, @Miesiace, @SymbolZ12, @Aktualizacja, @Uzytkownik)", da.SelectCommand.Connection);

                SqlCommand cmdUpd = new SqlCommand(@"UPDATE kdsWyksztalcenie SET
                                                        Symbol=@Symbol, Nazwa=@Nazwa, Lata=@Lata, Miesiace=@Miesiace, SymbolZ12=@SymbolZ12, Aktualizacja=@Aktualizacja, Uzytkownik=@Uzytkownik
                                                        WHERE Symbol=@SymbolOryg", da.SelectCommand.Connection);

                string paramName;

                // wypełniamy parametry dla zapisu nowych danych
                paramName = "Symbol";
                // A size of 0 lets the parameter take its length from the value; SourceColumn and
                // SourceVersion tell the adapter which column of the row, and which version, to
                // copy in at Update time.
                cmdIns.Parameters.Add(new SqlParameter("@" + paramName, SqlDbType.VarChar, 0));
                cmdIns.Parameters["@" + paramName].SourceVersion = DataRowVersion.Current;
                cmdIns.Parameters["@" + paramName].SourceColumn = paramName;

                paramName = "Nazwa";
                cmdIns.Parameters.Add(new SqlParameter("@" + paramName, SqlDbType.VarChar, 0));
                cmdIns.Parameters["@" + paramName].SourceVersion = DataRowVersion.Current;
                cmdIns.Parameters["@" + paramName].SourceColumn = paramName;

                paramName = "Lata";
                cmdIns.Parameters.Add(new SqlParameter("@" + paramName, SqlDbType.TinyInt, 0));
                cmdIns.Parameters["@" + paramName].SourceVersion = DataRowVersion.Current;
                cmdIns.Parameters["@" + paramName].SourceColumn = paramName;

                paramName = "Miesiace";
                cmdIns.Parameters.Add(new SqlParameter("@" + paramName, SqlDbType.TinyInt, 0));
                cmdIns.Parameters["@" + paramName].SourceVersion = DataRowVersion.Current;
                cmdIns.Parameters["@" + paramName].SourceColumn = paramName;

                paramName = "SymbolZ12";
                cmdIns.Parameters.Add(new SqlParameter("@" + paramName, SqlDbType.VarChar, 0));
                cmdIns.Parameters["@" + paramName].SourceVersion = DataRowVersion.Current;
                cmdIns.Parameters["@" + paramName].SourceColumn = paramName;

                paramName = "Aktualizacja";
                cmdIns.Parameters.Add(new SqlParameter("@" + paramName, SqlDbType.DateTime, 0));
                cmdIns.Parameters["@" + paramName].SourceVersion = DataRowVersion.Current;
                cmdIns.Parameters["@" + paramName].SourceColumn = paramName;

                paramName = "Uzytkownik";
                cmdIns.Parameters.Add(new SqlParameter("@" + paramName, SqlDbType.NVarChar, 0));
                cmdIns.Parameters["@" + paramName].SourceVersion = DataRowVersion.Current;
                cmdIns.Parameters["@" + paramName].SourceColumn = paramName;

                // wypełniamy parametry dla aktualizacji danych
                paramName = "SymbolOryg";
                cmdUpd.Parameters.Add(new SqlParameter("@" + paramName, SqlDbType.VarChar, 0));
                // The WHERE clause uses the Original version of Symbol, the value as loaded. This
                // lets the user rename the symbol while the UPDATE still finds the stored row; the
                // new value goes into @Symbol.
                cmdUpd.Parameters["@" + paramName].SourceVersion = DataRowVersion.Original;
                cmdUpd.Parameters["@" + paramName].SourceColumn = "Symbol";

                paramName = "Symbol";
                cmdUpd.Parameters.Add(new SqlParameter("@" + paramName, SqlDbType.VarChar, 0));
                cmdUpd.Parameters["@" + paramName].SourceVersion = DataRowVersion.Current;
                cmdUpd.Parameters["@" + paramName].SourceColumn = paramName;

                paramName = "Nazwa";
                cmdUpd.Parameters.Add(new SqlParameter("@" + paramName, SqlDbType.VarChar, 0));
                cmdUpd.Parameters["@" + paramName].SourceVersion = DataRowVersion.Current;
                cmdUpd.Parameters["@" + paramName].SourceColumn = paramName;

                paramName = "Lata";
                cmdUpd.Parameters.Add(new SqlParameter("@" + paramName, SqlDbType.TinyInt, 0));
                cmdUpd.Parameters["@" + paramName].SourceVersion = DataRowVersion.Current;
                cmdUpd.Parameters["@" + paramName].SourceColumn = paramName;

                paramName = "Miesiace";
                cmdUpd.Parameters.Add(new SqlParameter("@" + paramName, SqlDbType.TinyInt, 0));
                cmdUpd.Parameters["@" + paramName].SourceVersion = DataRowVersion.Current;
                cmdUpd.Parameters["@" + paramName].SourceColumn = paramName;

                paramName = "SymbolZ12";
                cmdUpd.Parameters.Add(new SqlParameter("@" + paramName, SqlDbType.VarChar, 0));
                cmdUpd.Parameters["@" + paramName].SourceVersion = DataRowVersion.Current;
                cmdUpd.Parameters["@" + paramName].SourceColumn = paramName;

                paramName = "Aktualizacja";
                cmdUpd.Parameters.Add(new SqlParameter("@" + paramName, SqlDbType.DateTime, 0));
                cmdUpd.Parameters["@" + paramName].SourceVersion = DataRowVersion.Current;
                cmdUpd.Parameters["@" + paramName].SourceColumn = paramName;

                paramName = "Uzytkownik";
                cmdUpd.Parameters.Add(new SqlParameter("@" + paramName, SqlDbType.NVarChar, 0));
                cmdUpd.Parameters["@" + paramName].SourceVersion = DataRowVersion.Current;
                cmdUpd.Parameters["@" + paramName].SourceColumn = paramName;

                da.InsertCommand = cmdIns;
                da.UpdateCommand = cmdUpd;

                // Any failure in building the commands or in Fill lands in the catch below,
                // leaving bSuccessOpen false, so no bindings are made and drv stays null.
                da.Fill(dt);
                bSuccessOpen = true;
            } catch (Exception ex) {
                MessageBox.Show(ex.Message);
            }

            if ( bSuccessOpen ) {
                bs.DataSource = dt;

                // OnPropertyChanged pushes every keystroke into the row, so the row already holds
                // the typed text when validation and EndEdit run.
                tbSymbol.DataBindings.Add("Text", bs, "Symbol", true, DataSourceUpdateMode.OnPropertyChanged);
                tbSymbol.MaxLength = dt.Columns["Symbol"].MaxLength;

                tbNazwa.DataBindings.Add("Text", bs, "Nazwa", true, DataSourceUpdateMode.OnPropertyChanged);
                tbNazwa.MaxLength = dt.Columns["Nazwa"].MaxLength;

                // With formatting enabled and an empty-string null value, clearing the box stores
                // DBNull in the column. Also, a DBNull value shows as an empty box rather than
                // failing to format.
                tbLata.DataBindings.Add("Text", bs, "Lata", true, DataSourceUpdateMode.OnPropertyChanged, string.Empty);
                tbLata.MaxLength = 3;

                tbMiesiace.DataBindings.Add("Text", bs, "Miesiace", true, DataSourceUpdateMode.OnPropertyChanged, string.Empty);
                tbMiesiace.MaxLength = 3;

                tbGUSZ12.DataBindings.Add("Text", bs, "SymbolZ12", true, DataSourceUpdateMode.OnPropertyChanged, string.Empty);
                tbGUSZ12.MaxLength = dt.Columns["SymbolZ12"].MaxLength;

                // The user and date boxes are read-only, so they are bound with default settings
                // only to display the stamps.
                tbUzytkownik.DataBindings.Add("Text", bs, "Uzytkownik");
                tbAktualizacja.DataBindings.Add("Text", bs, "Aktualizacja");

                if ( _symbol.Length == 0 ) {
                    // nowe wykształcenie - otwieramy pusty formularz
                    bs.AddNew();
                    drv = bs.Current as DataRowView;
                    drv["Uzytkownik"] = CommonInfo.LoginName;
                    drv["Aktualizacja"] = DateTime.Now;
                    // The stamps were written to the row behind the bindings; ResetBindings makes
                    // the bound boxes show them straight away.
                    bs.ResetBindings(false);
                } else {
                    // edytor
                    drv = bs.Current as DataRowView;
                    drv.BeginEdit();
                }
            }
        }

        private static string FindNew() {
            // Upper bound on the length of a generated symbol.
            int maxLen = 6;

            int iMaxSymbolLen = CommonInfo.ReturnSingleValueFromSQL<int>("select MAX(LEN(Symbol)) FROM kdsWyksztalcenie");
            // The length is raised to at least 1 so the LIKE filter below holds at least one
            // underscore.
            if ( iMaxSymbolLen < 1 ) {
                iMaxSymbolLen = 1;
            }
            string filter = new string('_', iMaxSymbolLen);
            // Each underscore matches exactly one character, so the filter keeps only symbols of
            // the longest length. Among strings of equal length, descending text order agrees with
            // numeric order for digits. Example: with symbols 9, 10 and 11 the longest length is
            // 2, the filter is '__%', and 11 is returned; an unfiltered sort would return 9.
            string lastSymbol = Convert.ToString(CommonInfo.ReturnSingleValueFromSQL(string.Format("SELECT TOP 1 Symbol FROM kdsWyksztalcenie WHERE Symbol LIKE '{0}%' ORDER BY Symbol DESC", filter)));

            // dostosuj maksymalną przewidywaną długość symbolu do ostatniego symbolu, nie więcej niż maxLen
            if ( lastSymbol.Length > maxLen ) {
                iMaxSymbolLen = lastSymbol.Length;
            }
            if ( iMaxSymbolLen > maxLen ) {
                iMaxSymbolLen = maxLen;
            }

            string retSymbol = CommonInfo.GenerateNewNumberInString(lastSymbol, iMaxSymbolLen);

            // być może przekroczyliśmy zakres w ostatniej zmianie
            // jeśli tak - wydłuż tekst pytany o 1 i powtórz
            if ( retSymbol == lastSymbol && iMaxSymbolLen < maxLen ) {
                iMaxSymbolLen = iMaxSymbolLen + 1;
                retSymbol = CommonInfo.GenerateNewNumberInString(lastSymbol + "0", iMaxSymbolLen);
            }

            return retSymbol;
        }
        #endregion
        #region Obsługa okna i kontrolek

        #region Load i KeyDown

        private void F_Wyksztalcenie_Add_Load( object sender, EventArgs e ) {
            OpenData();
        }

        /// <summary>
        /// KeyPreview is set on the form, so this handler sees keys before the focused control
        /// does.
        /// </summary>
        private void F_Wyksztalcenie_Add_KeyDown( object sender, KeyEventArgs e ) {
            e.Handled = false;
            lanroVio.AcceleratorKey ak = new lanroVio.AcceleratorKey(e.KeyData);
            if( lanroVio.Parametry.accelHash.ContainsKey(ak) ) {
                switch( (lanroVio.Accelerators)lanroVio.Parametry.accelHash[e.KeyData] ) {
                    case lanroVio.Accelerators.Exit: {
                            Close();

                            break;
                        }
                    case lanroVio.Accelerators.Save: {
                            SaveData();

                            break;
                        }
                }

                // The key is marked handled whenever it is in the accelerator table, even when it
                // maps to neither Exit nor Save.
                e.Handled = true;
            }
        }

        #endregion

        #region Zapisz i zakończ

        private void btnSave_Click( object sender, EventArgs e ) {
            SaveData();
        }

        private void btnExit_Click( object sender, EventArgs e ) {
            // btnExit does not cause validation, and its DialogResult is Cancel, so the form
            // closes without checking the fields.
            Close();
        }

        #endregion
        #region Szukaj nowego symbolu

        private void btnFindNew_Click( object sender, EventArgs e ) {
            // Setting Text through the binding writes the proposed symbol into the row; it is
            // checked for duplicates when tbSymbol validates.
            tbSymbol.Text = FindNew();
        }
        #endregion
        #region Symbol, Nazwa

        private void tbSymbol_Validating( object sender, CancelEventArgs e ) {
            e.Cancel = (tbSymbol.Text.Length == 0);

            if( e.Cancel ) {
                errorProv.SetError(tbSymbol, "Symbol wykształcenia jest polem wymaganym");
            } else {
                // Counts other rows that already hold the typed symbol; excluding the row's own
                // original symbol lets an edit keep its symbol unchanged. Single quotes are
                // doubled to fit the SQL literal, so O'K becomes 'O''K'.
                e.Cancel = ( Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL(string.Format("SELECT COUNT(*) FROM kdsWyksztalcenie where Symbol='{0}' AND Symbol<>'{1}'", tbSymbol.Text.Replace("'", "''"), _symbol?.Replace("'", "''")))) > 0 );

                if( e.Cancel ) {
                    errorProv.SetError(tbSymbol, "Taki symbol już istnieje");
                }
            }
        }

        private void tbSymbol_Validated( object sender, EventArgs e ) {
            // Runs only after Validating did not cancel, so it clears any earlier required or
            // duplicate message.
            errorProv.SetError(tbSymbol, string.Empty);
        }


        private void tbNazwa_Validating( object sender, CancelEventArgs e ) {
            // The trimmed text is not checked, so a name made only of spaces passes this test.
            e.Cancel = (tbNazwa.Text.Length == 0);

            if( e.Cancel ) {
                errorProv.SetError(tbNazwa, "Nazwa wykształcenia jest polem wymaganym");
            }
        }

        private void tbNazwa_Validated( object sender, EventArgs e ) {
            errorProv.SetError(tbNazwa, string.Empty);
        }
        #endregion

        #endregion

        #region Dispose (domyślna obsługa w dużej mierze)
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing ) {
            // Disposes the designer container, which owns the ErrorProvider.
            if( disposing ) {
                if( components != null ) {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            components = new System.ComponentModel.Container();
            System.Windows.Forms.Label lblDataWprowadzenia, lblWprowadzil;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_Wyksztalcenie_Add));
            lblID = new System.Windows.Forms.Label();
            lblNazwa = new System.Windows.Forms.Label();
            errorProv = new System.Windows.Forms.ErrorProvider(components);
            lblStazPracy = new System.Windows.Forms.Label();
            label1 = new System.Windows.Forms.Label();
            gbSprawozdaniaGUS = new System.Windows.Forms.GroupBox();
            lblGUSZ12 = new System.Windows.Forms.Label();
            tbGUSZ12 = new gnTextBoxCtrl();
            tbMiesiace = new gnTextBoxCtrl();
            tbLata = new gnTextBoxCtrl();
            tbNazwa = new gnTextBoxCtrl();
            tbAktualizacja = new gnTextBoxCtrl();
            tbUzytkownik = new gnTextBoxCtrl();
            tbSymbol = new gnTextBoxCtrl();
            btnExit = new Button();
            btnFindNew = new Button();
            btnSave = new Button();
            lblDataWprowadzenia = new System.Windows.Forms.Label();
            lblWprowadzil = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)errorProv).BeginInit();
            gbSprawozdaniaGUS.SuspendLayout();
            SuspendLayout();
            // 
            // lblDataWprowadzenia
            // 
            lblDataWprowadzenia.AutoSize = true;
            lblDataWprowadzenia.Location = new System.Drawing.Point(347, 223);
            lblDataWprowadzenia.Name = "lblDataWprowadzenia";
            lblDataWprowadzenia.Size = new System.Drawing.Size(36, 15);
            lblDataWprowadzenia.TabIndex = 13;
            lblDataWprowadzenia.Text = "Dnia:";
            // 
            // lblWprowadzil
            // 
            lblWprowadzil.AutoSize = true;
            lblWprowadzil.Location = new System.Drawing.Point(15, 223);
            lblWprowadzil.Name = "lblWprowadzil";
            lblWprowadzil.Size = new System.Drawing.Size(78, 15);
            lblWprowadzil.TabIndex = 10;
            lblWprowadzil.Text = "Aktualizował:";
            // 
            // lblID
            // 
            lblID.AutoSize = true;
            lblID.Location = new System.Drawing.Point(12, 34);
            lblID.Name = "lblID";
            lblID.Size = new System.Drawing.Size(51, 15);
            lblID.TabIndex = 0;
            lblID.Text = "Symbol ";
            // 
            // lblNazwa
            // 
            lblNazwa.AutoSize = true;
            lblNazwa.Location = new System.Drawing.Point(12, 61);
            lblNazwa.Name = "lblNazwa";
            lblNazwa.Size = new System.Drawing.Size(45, 15);
            lblNazwa.TabIndex = 2;
            lblNazwa.Text = "Nazwa";
            // 
            // errorProv
            // 
            errorProv.ContainerControl = this;
            // 
            // lblStazPracy
            // 
            lblStazPracy.AutoSize = true;
            lblStazPracy.Location = new System.Drawing.Point(12, 98);
            lblStazPracy.Name = "lblStazPracy";
            lblStazPracy.Size = new System.Drawing.Size(164, 15);
            lblStazPracy.TabIndex = 18;
            lblStazPracy.Text = "Doliczać do stażu pracy:  lata";
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(216, 98);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(87, 15);
            label1.TabIndex = 20;
            label1.Text = "oraz miesiące:";
            // 
            // gbSprawozdaniaGUS
            // 
            gbSprawozdaniaGUS.Controls.Add(lblGUSZ12);
            gbSprawozdaniaGUS.Controls.Add(tbGUSZ12);
            gbSprawozdaniaGUS.Location = new System.Drawing.Point(12, 122);
            gbSprawozdaniaGUS.Name = "gbSprawozdaniaGUS";
            gbSprawozdaniaGUS.Size = new System.Drawing.Size(502, 65);
            gbSprawozdaniaGUS.TabIndex = 22;
            gbSprawozdaniaGUS.TabStop = false;
            gbSprawozdaniaGUS.Text = "Parametry do sprawozdania GUS";
            // 
            // lblGUSZ12
            // 
            lblGUSZ12.AutoSize = true;
            lblGUSZ12.Location = new System.Drawing.Point(10, 27);
            lblGUSZ12.Name = "lblGUSZ12";
            lblGUSZ12.Size = new System.Drawing.Size(254, 15);
            lblGUSZ12.TabIndex = 0;
            lblGUSZ12.Text = "Symbol poziomu ukończonego wykształcenia";
            // 
            // tbGUSZ12
            // 
            tbGUSZ12.AllowNegativeSign = false;
            tbGUSZ12.AutoSelectText = false;
            tbGUSZ12.CharacterCasing = CharacterCasing.Upper;
            tbGUSZ12.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            tbGUSZ12.FocusedForeColor = System.Drawing.Color.Black;
            tbGUSZ12.Location = new System.Drawing.Point(297, 24);
            tbGUSZ12.Name = "tbGUSZ12";
            tbGUSZ12.Size = new System.Drawing.Size(47, 21);
            tbGUSZ12.TabIndex = 1;
            // 
            // tbMiesiace
            // 
            tbMiesiace.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsOnly;
            tbMiesiace.AllowNegativeSign = false;
            tbMiesiace.AutoSelectText = false;
            tbMiesiace.CharacterCasing = CharacterCasing.Upper;
            tbMiesiace.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            tbMiesiace.FocusedForeColor = System.Drawing.Color.Black;
            tbMiesiace.Location = new System.Drawing.Point(309, 95);
            tbMiesiace.Name = "tbMiesiace";
            tbMiesiace.Size = new System.Drawing.Size(28, 21);
            tbMiesiace.TabIndex = 21;
            // 
            // tbLata
            // 
            tbLata.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsOnly;
            tbLata.AllowNegativeSign = false;
            tbLata.AutoSelectText = false;
            tbLata.CharacterCasing = CharacterCasing.Upper;
            tbLata.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            tbLata.FocusedForeColor = System.Drawing.Color.Black;
            tbLata.Location = new System.Drawing.Point(182, 95);
            tbLata.Name = "tbLata";
            tbLata.Size = new System.Drawing.Size(28, 21);
            tbLata.TabIndex = 19;
            // 
            // tbNazwa
            // 
            tbNazwa.AllowNegativeSign = false;
            tbNazwa.AutoSelectText = false;
            tbNazwa.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            tbNazwa.FocusedForeColor = System.Drawing.Color.Black;
            tbNazwa.Location = new System.Drawing.Point(95, 58);
            tbNazwa.Name = "tbNazwa";
            tbNazwa.Size = new System.Drawing.Size(358, 21);
            tbNazwa.TabIndex = 3;
            tbNazwa.Validating += tbNazwa_Validating;
            tbNazwa.Validated += tbNazwa_Validated;
            // 
            // tbAktualizacja
            // 
            tbAktualizacja.AutoSelectText = false;
            tbAktualizacja.BackColor = System.Drawing.SystemColors.Control;
            tbAktualizacja.CharacterCasing = CharacterCasing.Upper;
            tbAktualizacja.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            tbAktualizacja.FocusedForeColor = System.Drawing.Color.Black;
            tbAktualizacja.Location = new System.Drawing.Point(389, 220);
            tbAktualizacja.Name = "tbAktualizacja";
            tbAktualizacja.ReadOnly = true;
            tbAktualizacja.Size = new System.Drawing.Size(200, 21);
            tbAktualizacja.TabIndex = 12;
            tbAktualizacja.TabStop = false;
            // 
            // tbUzytkownik
            // 
            tbUzytkownik.AutoSelectText = false;
            tbUzytkownik.BackColor = System.Drawing.SystemColors.Control;
            tbUzytkownik.CharacterCasing = CharacterCasing.Upper;
            tbUzytkownik.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            tbUzytkownik.FocusedForeColor = System.Drawing.Color.Black;
            tbUzytkownik.Location = new System.Drawing.Point(95, 220);
            tbUzytkownik.Name = "tbUzytkownik";
            tbUzytkownik.ReadOnly = true;
            tbUzytkownik.Size = new System.Drawing.Size(242, 21);
            tbUzytkownik.TabIndex = 11;
            tbUzytkownik.TabStop = false;
            // 
            // tbSymbol
            // 
            tbSymbol.AllowNegativeSign = false;
            tbSymbol.AutoSelectText = false;
            tbSymbol.CharacterCasing = CharacterCasing.Upper;
            tbSymbol.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            tbSymbol.FocusedForeColor = System.Drawing.Color.Black;
            tbSymbol.Location = new System.Drawing.Point(95, 31);
            tbSymbol.Name = "tbSymbol";
            tbSymbol.Size = new System.Drawing.Size(89, 21);
            tbSymbol.TabIndex = 1;
            tbSymbol.Validating += tbSymbol_Validating;
            tbSymbol.Validated += tbSymbol_Validated;
            // 
            // btnExit
            // 
            btnExit.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btnExit.CausesValidation = false;
            btnExit.DialogResult = DialogResult.Cancel;
            btnExit.Image = (System.Drawing.Image)resources.GetObject("btnExit.Image");
            btnExit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnExit.Location = new System.Drawing.Point(495, 62);
            btnExit.Name = "btnExit";
            btnExit.Size = new System.Drawing.Size(94, 25);
            btnExit.TabIndex = 16;
            btnExit.Text = "Zakończ";
            btnExit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            btnExit.UseVisualStyleBackColor = true;
            btnExit.Click += btnExit_Click;
            // 
            // btnFindNew
            // 
            btnFindNew.FlatAppearance.BorderSize = 0;
            btnFindNew.FlatStyle = FlatStyle.Flat;
            btnFindNew.Image = (System.Drawing.Image)resources.GetObject("btnFindNew.Image");
            btnFindNew.Location = new System.Drawing.Point(65, 30);
            btnFindNew.Name = "btnFindNew";
            btnFindNew.Size = new System.Drawing.Size(27, 23);
            btnFindNew.TabIndex = 17;
            btnFindNew.TabStop = false;
            btnFindNew.UseVisualStyleBackColor = true;
            btnFindNew.Click += btnFindNew_Click;
            // 
            // btnSave
            // 
            btnSave.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btnSave.Image = (System.Drawing.Image)resources.GetObject("btnSave.Image");
            btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnSave.Location = new System.Drawing.Point(495, 31);
            btnSave.Name = "btnSave";
            btnSave.Size = new System.Drawing.Size(94, 25);
            btnSave.TabIndex = 15;
            btnSave.Text = "Zapisz";
            btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            btnSave.UseVisualStyleBackColor = true;
            btnSave.Click += btnSave_Click;
            // 
            // F_Wyksztalcenie_Add
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            AutoValidate = AutoValidate.EnableAllowFocusChange;
            CancelButton = btnExit;
            ClientSize = new System.Drawing.Size(601, 253);
            Controls.Add(gbSprawozdaniaGUS);
            Controls.Add(tbMiesiace);
            Controls.Add(label1);
            Controls.Add(tbLata);
            Controls.Add(lblStazPracy);
            Controls.Add(btnFindNew);
            Controls.Add(tbNazwa);
            Controls.Add(lblNazwa);
            Controls.Add(btnExit);
            Controls.Add(btnSave);
            Controls.Add(tbAktualizacja);
            Controls.Add(lblDataWprowadzenia);
            Controls.Add(tbUzytkownik);
            Controls.Add(lblWprowadzil);
            Controls.Add(tbSymbol);
            Controls.Add(lblID);
            Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            KeyPreview = true;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "F_Wyksztalcenie_Add";
            StartPosition = FormStartPosition.CenterParent;
            Text = "Wykształcenie dodawanie/edycja";
            Load += F_Wyksztalcenie_Add_Load;
            KeyDown += F_Wyksztalcenie_Add_KeyDown;
            ((System.ComponentModel.ISupportInitialize)errorProv).EndInit();
            gbSprawozdaniaGUS.ResumeLayout(false);
            gbSprawozdaniaGUS.PerformLayout();
            ResumeLayout(false);
            PerformLayout();

        }
        #endregion
    }
}
