/*
 * A modal dialog that adds or edits one row of the fksWykazROR table. On Load it first fills the
 * settlement-type combo box from a fixed in-memory table. It then loads the rows whose ROR matches
 * the constructor value into a DataTable through a SqlDataAdapter with hand-built insert and
 * update commands, and binds every data control through one BindingSource. An empty ROR starts a
 * new row with AddNew, while any other value puts the loaded row into edit mode and locks the
 * symbol. Saving validates the controls, stamps user and time, commits the edit and writes it back
 * through the adapter, closing with OK on success.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using lanroVio;
using Microsoft.Data.SqlClient;

namespace SYRORIX;

public class F_ROR_Add : Form {
    /// <summary>
    /// Row under edit, set only when OpenData succeeds; CurrROR and SaveData dereference it without
    /// a check.
    /// </summary>
    private DataRowView? drv;
    /// <summary>
    /// An empty string selects add mode in OpenData and skips the focus move in F_ROR_Add_Shown.
    /// </summary>
    private readonly string _ROR;
    /// <summary>
    /// Settlement type for a new row; OpenData replaces zero or a negative value with 2.
    /// </summary>
    private readonly short _TypRoz;
    private readonly string _NazRoz;

    public F_ROR_Add( string ROR, short TypRoz, string NazwaRoz ) {
        this.InitializeComponent( );
        this._TypRoz = TypRoz;
        this._NazRoz = NazwaRoz;
        this._ROR = ROR;
        }

    /// <summary>
    /// Throws if drv was never set, or if ROR holds DBNull, since the cast to string fails.
    /// </summary>
    public string CurrROR => (string)drv!["ROR"];

    /// <summary>
    /// ValidateChildren is called explicitly because AutoValidate is Disable, so moving focus never
    /// runs tbSymbol_Validating by itself.
    /// </summary>
    private void SaveData( ) {
        if(ValidateChildren(ValidationConstraints.Enabled)) {
            if(Validate( )) {
                try {
                    // User and time are stamped before EndEdit so they are part of the committed
                    // row that Update writes.
                    drv!["Uzytkownik"] = CommonInfo.LoginName;
                    drv["Aktualizacja"] = DateTime.Now;
                    bs.EndEdit( );
                    // Update runs InsertCommand for an Added row and UpdateCommand for a Modified
                    // one; on SqlException the form stays open with the edit still pending.
                    da!.Update(dt!);
                    DialogResult = DialogResult.OK;
                    Close( );
                } catch(SqlException ex) {
                    CommonInfo.SQLErrorHandlerMsg(ex);
                    }
                }
            } else
            MessageBox.Show("Nie wszystkie pola zostały prawidłowo wypełnione", @"Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

    /// <summary>
    /// bConn becomes true only after every command is built and Fill has succeeded; any exception
    /// shows its message and leaves the controls unbound.
    /// </summary>
    private void OpenData( ) {
        var bConn = false;
        try {
            var cmd = new SqlCommand("select Rozrachunki, ROR, Nazwa,Domyslne, Aktualizacja, Uzytkownik from fksWykazROR WHERE ROR=@ROR", CommonInfo.Conn);
            cmd.Parameters.AddWithValue("@ROR", _ROR ?? string.Empty);
            da = new SqlDataAdapter(cmd);
            // AddWithKey brings in the key and column MaxLength values, which are later copied to
            // the text boxes.
            da.MissingSchemaAction = MissingSchemaAction.AddWithKey;

            var cmdInsert = new SqlCommand(@"INSERT INTO fksWykazROR
                                                        (Rozrachunki, ROR, Nazwa,Domyslne, Aktualizacja, Uzytkownik)
                                                        VALUES (@Rozrachunki, @ROR, @Nazwa,@Domyslne, @AKtualizacja, @Uzytkownik)", da.SelectCommand.Connection);

            // The WHERE clause takes ROR from the Current version; in edit mode tbSymbol is
            // read-only, so the symbol cannot drift from the stored key.
            var cmdUpdate = new SqlCommand(@"UPDATE fksWykazROR
                                                        SET  Nazwa=@Nazwa, Domyslne=@Domyslne, Aktualizacja=@AKtualizacja, Uzytkownik=@Uzytkownik
                                                        WHERE ROR=@ROR", da.SelectCommand.Connection);
            // For each parameter, SourceColumn names the DataTable column and SourceVersion
            // Current makes the adapter send the edited value.
            var cParms = "Rozrachunki";
            cmdInsert.Parameters.Add(new SqlParameter("@" + cParms, SqlDbType.SmallInt));
            cmdInsert.Parameters["@" + cParms].SourceVersion = DataRowVersion.Current;
            cmdInsert.Parameters["@" + cParms].SourceColumn = cParms;
            cParms = "ROR";
            cmdInsert.Parameters.Add(new SqlParameter("@" + cParms, SqlDbType.NVarChar));
            cmdInsert.Parameters["@" + cParms].SourceVersion = DataRowVersion.Current;
            cmdInsert.Parameters["@" + cParms].SourceColumn = cParms;
            cParms = "Nazwa";
            cmdInsert.Parameters.Add(new SqlParameter("@" + cParms, SqlDbType.NVarChar));
            cmdInsert.Parameters["@" + cParms].SourceVersion = DataRowVersion.Current;
            cmdInsert.Parameters["@" + cParms].SourceColumn = cParms;
            cParms = "Domyslne";
            cmdInsert.Parameters.Add(new SqlParameter("@" + cParms, SqlDbType.Bit));
            cmdInsert.Parameters["@" + cParms].SourceVersion = DataRowVersion.Current;
            cmdInsert.Parameters["@" + cParms].SourceColumn = cParms;
            cParms = "Aktualizacja";
            cmdInsert.Parameters.Add(new SqlParameter("@" + cParms, SqlDbType.DateTime));
            cmdInsert.Parameters["@" + cParms].SourceVersion = DataRowVersion.Current;
            cmdInsert.Parameters["@" + cParms].SourceColumn = cParms;
            cParms = "Uzytkownik";
            cmdInsert.Parameters.Add(new SqlParameter("@" + cParms, SqlDbType.NVarChar));
            cmdInsert.Parameters["@" + cParms].SourceVersion = DataRowVersion.Current;
            cmdInsert.Parameters["@" + cParms].SourceColumn = cParms;

            // The update parameters carry no Rozrachunki, so the settlement type cannot change
            // once a row exists; the combo is hidden in edit mode anyway.
            cParms = "ROR";
            cmdUpdate.Parameters.Add(new SqlParameter("@" + cParms, SqlDbType.NVarChar));
            cmdUpdate.Parameters["@" + cParms].SourceVersion = DataRowVersion.Current;
            cmdUpdate.Parameters["@" + cParms].SourceColumn = cParms;
            cParms = "Nazwa";
            cmdUpdate.Parameters.Add(new SqlParameter("@" + cParms, SqlDbType.NVarChar));
            cmdUpdate.Parameters["@" + cParms].SourceVersion = DataRowVersion.Current;
            cmdUpdate.Parameters["@" + cParms].SourceColumn = cParms;
            cParms = "Domyslne";
            cmdUpdate.Parameters.Add(new SqlParameter("@" + cParms, SqlDbType.Bit));
            cmdUpdate.Parameters["@" + cParms].SourceVersion = DataRowVersion.Current;
            cmdUpdate.Parameters["@" + cParms].SourceColumn = cParms;
            cParms = "Aktualizacja";
            cmdUpdate.Parameters.Add(new SqlParameter("@" + cParms, SqlDbType.DateTime));
            cmdUpdate.Parameters["@" + cParms].SourceVersion = DataRowVersion.Current;
            cmdUpdate.Parameters["@" + cParms].SourceColumn = cParms;
            cParms = "Uzytkownik";
            cmdUpdate.Parameters.Add(new SqlParameter("@" + cParms, SqlDbType.NVarChar));
            cmdUpdate.Parameters["@" + cParms].SourceVersion = DataRowVersion.Current;
            cmdUpdate.Parameters["@" + cParms].SourceColumn = cParms;
            da.InsertCommand = cmdInsert;
            da.UpdateCommand = cmdUpdate;
            da.Fill(dt!);
            bConn = true;
        } catch(Exception e) {
            MessageBox.Show(e.Message);
            }
        // OnPropertyChanged writes each keystroke or selection into the row at once rather than on
        // leaving the control.
        if(bConn) {
            bs.DataSource = dt;
            cbRozrachunki.DataBindings.Add("SelectedValue", bs, "Rozrachunki", true, DataSourceUpdateMode.OnPropertyChanged);
            tbSymbol.DataBindings.Add("Text", bs, "ROR", true, DataSourceUpdateMode.OnPropertyChanged);
            // MaxLength comes from the schema read by Fill, so the box stops input at the database
            // column width.
            tbSymbol.MaxLength = dt!.Columns["ROR"].MaxLength;
            tbNazwa.DataBindings.Add("Text", bs, "Nazwa", true, DataSourceUpdateMode.OnPropertyChanged);
            tbNazwa.MaxLength = dt.Columns["Nazwa"].MaxLength;
            chbSumowac.DataBindings.Add("Checked", bs, "Domyslne", true, DataSourceUpdateMode.OnPropertyChanged, default!);
            tbUzytkownik.DataBindings.Add("Text", bs, "Uzytkownik");
            tbAktualizacja.DataBindings.Add("Text", bs, "Aktualizacja");
            lRozrachunki.Text = _NazRoz;
            // Add mode shows the type combo and appends a new row, which becomes bs.Current.
            if(_ROR == string.Empty) {
                lRozrachunki.Text = "";
                lRoz.Visible = true;
                cbRozrachunki.Visible = true;
                bs.AddNew( );
                drv = bs.Current as DataRowView;
                // Example: _TypRoz 3 stores 3; _TypRoz 0 stores 2, which is "Rozrachunki z
                // odbiorcami" in the combo table.
                if(_TypRoz > 0)
                    drv["Rozrachunki"] = _TypRoz;
                else
                    drv["Rozrachunki"] = 2;
                drv["Uzytkownik"] = CommonInfo.LoginName;
                drv["Aktualizacja"] = DateTime.Now;
                drv["Domyslne"] = false; // Mono: EndEdit pulls no value from an untouched check box into the NOT NULL column
                bs.ResetBindings(false); // Mono: ResetCurrentItem leaves the controls of a row added with AddNew empty
                } else {
                lRozrachunki.Text = _NazRoz;
                tbSymbol.ReadOnly = true;
                lRoz.Visible = false;
                cbRozrachunki.Visible = false;
                drv = bs.Current as DataRowView;
                drv!.BeginEdit( );
                }
            }
        }

    /// <summary>
    /// Builds the fixed lookup table with IDs 1 to 8. IDs are short to match the SmallInt
    /// Rozrachunki parameter, and ValueMember ID makes the SelectedValue binding write that short
    /// into the row.
    /// </summary>
    private void Rozrachunki( ) {
        dtRozrachunki = new DataTable( );
        var column = new DataColumn("ID", typeof(short));
        dtRozrachunki.Columns.Add(column);
        column = new DataColumn("Nazwa", typeof(string));
        dtRozrachunki.Columns.Add(column);
        var dtRow = dtRozrachunki.NewRow( );
        dtRow[0] = 1;
        dtRow[1] = "Środki pieniężne w drodze";
        dtRozrachunki.Rows.Add(dtRow);

        dtRow = dtRozrachunki.NewRow( );
        dtRow[0] = 2;
        dtRow[1] = "Rozrachunki z odbiorcami";
        dtRozrachunki.Rows.Add(dtRow);

        dtRow = dtRozrachunki.NewRow( );
        dtRow[0] = 3;
        dtRow[1] = "Rozrachunki z dostawcami";
        dtRozrachunki.Rows.Add(dtRow);

        dtRow = dtRozrachunki.NewRow( );
        dtRow[0] = 4;
        dtRow[1] = "Zaliczki otrzymane na poczet dostaw, robót i usług";
        dtRozrachunki.Rows.Add(dtRow);

        dtRow = dtRozrachunki.NewRow( );
        dtRow[0] = 5;
        dtRow[1] = "Rozrachunki z pracownikami";
        dtRozrachunki.Rows.Add(dtRow);

        dtRow = dtRozrachunki.NewRow( );
        dtRow[0] = 6;
        dtRow[1] = "Rozliczenie zakupu";
        dtRozrachunki.Rows.Add(dtRow);

        dtRow = dtRozrachunki.NewRow( );
        dtRow[0] = 7;
        dtRow[1] = "Rozrachunki z urzędami i instytucjami";
        dtRozrachunki.Rows.Add(dtRow);

        dtRow = dtRozrachunki.NewRow( );
        dtRow[0] = 8;
        dtRow[1] = "Pozostałe";
        dtRozrachunki.Rows.Add(dtRow);

        cbRozrachunki.DisplayMember = "Nazwa";
        cbRozrachunki.ValueMember = "ID";
        cbRozrachunki.DataSource = dtRozrachunki;
        }

    /// <summary>
    /// Order matters: the combo must have its items before OpenData binds SelectedValue and assigns
    /// the type of a new row.
    /// </summary>
    private void F_GrupyVAT_Add_Load(object? sender, EventArgs e) {
        Rozrachunki( );
        OpenData( );
        }

    /// <summary>
    /// KeyPreview is on, so the form sees keys before the focused control. Any key registered in
    /// Parametry.accelHash is marked handled, even when it is neither Exit nor Save.
    /// </summary>
    private void F_GrupyVAT_Add_KeyDown(object sender, KeyEventArgs e) {
        e.Handled = false;
        var accel = new AcceleratorKey(e.KeyData);

        if(Parametry.accelHash.ContainsKey(accel)) {
            switch((Accelerators)Parametry.accelHash[e.KeyData]!)  {
                case Accelerators.Exit:
                    Close( );
                    break;
                case Accelerators.Save:
                    SaveData( );
                    break;
                }
            e.Handled = true;
            }
        }
        
    #region Metody klasy

    #region Zdarzenia dla kontrolek

    private void btnSave_Click(object? sender,EventArgs e)  {
        SaveData( );
        }


    /// <summary>
    /// btnExit has CausesValidation false and DialogResult Cancel, so it closes even while the
    /// symbol is empty.
    /// </summary>
    private void btnExit_Click(object sender, EventArgs e) {
        Close( );
        }

    /// <summary>
    /// An empty symbol cancels validation and shows the error icon, which makes SaveData's
    /// ValidateChildren fail.
    /// </summary>
    private void tbSymbol_Validating(object sender, CancelEventArgs e) {
        e.Cancel = tbSymbol.Text.Length == 0;
        if(e.Cancel)
            errorProv.SetError(tbSymbol, "Symbol ROR jest polem wymaganym");
        }

    /// <summary>
    /// Clears the error icon once the symbol passes validation.
    /// </summary>
    private void tbSymbol_Validated(object sender, EventArgs e) {
        errorProv.SetError(tbSymbol, string.Empty);
        }

    #endregion

    /// <summary>
    /// In edit mode the symbol is read-only, so focus moves to the name; any exception from Focus
    /// is ignored.
    /// </summary>
    private void F_ROR_Add_Shown(object? sender, EventArgs e) {
        if(_ROR != string.Empty)
            try { tbNazwa.Focus( ); } catch { }
        }

    #endregion

    #region Deklaracje
    /// <summary>
    /// Created in OpenData with its commands and reused by SaveData for the write-back.
    /// </summary>
    private SqlDataAdapter? da;
    private readonly System.Data.DataTable? dt = new( );
    private DataTable? dtRozrachunki = new( );
    /// <summary>
    /// Single binding source shared by all data controls; its Current row is what drv points to.
    /// </summary>
    private readonly System.Windows.Forms.BindingSource bs = new( );
    private System.ComponentModel.IContainer components = null!;
    private gnCommonControls.gnTextBoxCtrl tbNazwa = null!;
    private System.Windows.Forms.Label lblNazwa = null!;
    private System.Windows.Forms.Button btnExit = null!;
    private System.Windows.Forms.Button btnSave = null!;
    private gnCommonControls.gnTextBoxCtrl tbAktualizacja = null!;
    private gnCommonControls.gnTextBoxCtrl tbUzytkownik = null!;
    private System.Windows.Forms.Label lblIDKraju = null!;
    private gnCommonControls.gnTextBoxCtrl tbSymbol = null!;
    private System.Windows.Forms.CheckBox chbSumowac = null!;
    private System.Windows.Forms.ErrorProvider errorProv = null!;
    private System.Windows.Forms.Label lRozrachunki = null!;
    private System.Windows.Forms.Label lRoz = null!;
    private gnCommonControls.gnComboBoxCtrl cbRozrachunki = null!;
    /// <summary>
    /// Disposing components also disposes errorProv, which was created inside that container.
    /// </summary>
    protected override void Dispose(bool disposing) {
        if(disposing && (components != null))
            components.Dispose( );
        base.Dispose(disposing);
        }

    /// <summary>
    /// Designer layout. AutoValidate Disable pushes validation into SaveData, KeyPreview feeds the
    /// KeyDown accelerators, and CancelButton lets Escape trigger btnExit.
    /// </summary>
    private void InitializeComponent( ) {
        this.components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_ROR_Add));
        this.lblNazwa = new System.Windows.Forms.Label();
        this.lblIDKraju = new System.Windows.Forms.Label();
        this.chbSumowac = new System.Windows.Forms.CheckBox();
        this.errorProv = new System.Windows.Forms.ErrorProvider(this.components);
        this.btnExit = new System.Windows.Forms.Button();
        this.btnSave = new System.Windows.Forms.Button();
        this.lRozrachunki = new System.Windows.Forms.Label();
        this.lRoz = new System.Windows.Forms.Label();
        this.cbRozrachunki = new gnCommonControls.gnComboBoxCtrl();
        this.tbNazwa = new gnCommonControls.gnTextBoxCtrl();
        this.tbAktualizacja = new gnCommonControls.gnTextBoxCtrl();
        this.tbUzytkownik = new gnCommonControls.gnTextBoxCtrl();
        this.tbSymbol = new gnCommonControls.gnTextBoxCtrl();
        System.Windows.Forms.Label label1 = new System.Windows.Forms.Label();
        System.Windows.Forms.Label label2 = new System.Windows.Forms.Label();
        ((System.ComponentModel.ISupportInitialize)(this.errorProv)).BeginInit();
        this.SuspendLayout();
        // 
        // label1
        // 
        label1.AutoSize = true;
        label1.Location = new System.Drawing.Point(344, 241);
        label1.Name = "lblDataWprowadzenia";
        label1.Size = new System.Drawing.Size(36, 15);
        label1.TabIndex = 10;
        label1.Text = "Dnia:";
        // 
        // label2
        // 
        label2.AutoSize = true;
        label2.Location = new System.Drawing.Point(12, 241);
        label2.Name = "lblWprowadzil";
        label2.Size = new System.Drawing.Size(78, 15);
        label2.TabIndex = 8;
        label2.Text = "Aktualizował:";
        // 
        // lblNazwa
        // 
        this.lblNazwa.AutoSize = true;
        this.lblNazwa.Location = new System.Drawing.Point(9, 162);
        this.lblNazwa.Name = "lblNazwa";
        this.lblNazwa.Size = new System.Drawing.Size(45, 15);
        this.lblNazwa.TabIndex = 5;
        this.lblNazwa.Text = "Nazwa";
        // 
        // lblIDKraju
        // 
        this.lblIDKraju.AutoSize = true;
        this.lblIDKraju.Location = new System.Drawing.Point(9, 131);
        this.lblIDKraju.Name = "lblIDKraju";
        this.lblIDKraju.Size = new System.Drawing.Size(34, 15);
        this.lblIDKraju.TabIndex = 3;
        this.lblIDKraju.Text = "ROR";
        // 
        // chbSumowac
        // 
        this.chbSumowac.AutoSize = true;
        this.chbSumowac.Location = new System.Drawing.Point(122, 186);
        this.chbSumowac.Name = "chbSumowac";
        this.chbSumowac.Size = new System.Drawing.Size(81, 19);
        this.chbSumowac.TabIndex = 7;
        this.chbSumowac.Text = "Domyślne";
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
        this.btnExit.Location = new System.Drawing.Point(573, 44);
        this.btnExit.Name = "btnExit";
        this.btnExit.Size = new System.Drawing.Size(94, 25);
        this.btnExit.TabIndex = 13;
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
        this.btnSave.Location = new System.Drawing.Point(573, 13);
        this.btnSave.Name = "btnSave";
        this.btnSave.Size = new System.Drawing.Size(94, 25);
        this.btnSave.TabIndex = 12;
        this.btnSave.Text = "Zapisz";
        this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        this.btnSave.UseVisualStyleBackColor = true;
        this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
        // 
        // lRozrachunki
        // 
        this.lRozrachunki.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.lRozrachunki.Location = new System.Drawing.Point(14, 57);
        this.lRozrachunki.Name = "lRozrachunki";
        this.lRozrachunki.Size = new System.Drawing.Size(553, 32);
        this.lRozrachunki.TabIndex = 0;
        this.lRozrachunki.Text = "label1";
        // 
        // lRoz
        // 
        this.lRoz.AutoSize = true;
        this.lRoz.Location = new System.Drawing.Point(10, 95);
        this.lRoz.Name = "lRoz";
        this.lRoz.Size = new System.Drawing.Size(106, 15);
        this.lRoz.TabIndex = 1;
        this.lRoz.Text = "Typ rozrachunków";
        // 
        // cbRozrachunki
        // 
        this.cbRozrachunki.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
        this.cbRozrachunki.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
        this.cbRozrachunki.FocusedBackColor = System.Drawing.Color.LemonChiffon;
        this.cbRozrachunki.FocusedForeColor = System.Drawing.Color.Black;
        this.cbRozrachunki.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.cbRozrachunki.FormattingEnabled = true;
        this.cbRozrachunki.Location = new System.Drawing.Point(122, 92);
        this.cbRozrachunki.Name = "cbRozrachunki";
        this.cbRozrachunki.Size = new System.Drawing.Size(420, 23);
        this.cbRozrachunki.TabIndex = 2;
        // 
        // tbNazwa
        // 
        this.tbNazwa.AllowNegativeSign = false;
        this.tbNazwa.AutoSelectText = false;
        this.tbNazwa.FocusedBackColor = System.Drawing.Color.LemonChiffon;
        this.tbNazwa.FocusedForeColor = System.Drawing.Color.Black;
        this.tbNazwa.Location = new System.Drawing.Point(122, 159);
        this.tbNazwa.Name = "tbNazwa";
        this.tbNazwa.Size = new System.Drawing.Size(527, 21);
        this.tbNazwa.TabIndex = 6;
        // 
        // tbAktualizacja
        // 
        this.tbAktualizacja.AutoSelectText = false;
        this.tbAktualizacja.BackColor = System.Drawing.SystemColors.Control;
        this.tbAktualizacja.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
        this.tbAktualizacja.FocusedBackColor = System.Drawing.Color.LemonChiffon;
        this.tbAktualizacja.FocusedForeColor = System.Drawing.Color.Black;
        this.tbAktualizacja.Location = new System.Drawing.Point(386, 238);
        this.tbAktualizacja.Name = "tbAktualizacja";
        this.tbAktualizacja.ReadOnly = true;
        this.tbAktualizacja.Size = new System.Drawing.Size(200, 21);
        this.tbAktualizacja.TabIndex = 11;
        this.tbAktualizacja.TabStop = false;
        // 
        // tbUzytkownik
        // 
        this.tbUzytkownik.AutoSelectText = false;
        this.tbUzytkownik.BackColor = System.Drawing.SystemColors.Control;
        this.tbUzytkownik.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
        this.tbUzytkownik.FocusedBackColor = System.Drawing.Color.LemonChiffon;
        this.tbUzytkownik.FocusedForeColor = System.Drawing.Color.Black;
        this.tbUzytkownik.Location = new System.Drawing.Point(92, 238);
        this.tbUzytkownik.Name = "tbUzytkownik";
        this.tbUzytkownik.ReadOnly = true;
        this.tbUzytkownik.Size = new System.Drawing.Size(242, 21);
        this.tbUzytkownik.TabIndex = 9;
        this.tbUzytkownik.TabStop = false;
        // 
        // tbSymbol
        // 
        this.tbSymbol.AllowNegativeSign = false;
        this.tbSymbol.AutoSelectText = true;
        this.tbSymbol.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
        this.tbSymbol.FocusedBackColor = System.Drawing.Color.LemonChiffon;
        this.tbSymbol.FocusedForeColor = System.Drawing.Color.Black;
        this.tbSymbol.Location = new System.Drawing.Point(122, 128);
        this.tbSymbol.Name = "tbSymbol";
        this.tbSymbol.Size = new System.Drawing.Size(58, 21);
        this.tbSymbol.TabIndex = 4;
        this.tbSymbol.Validating += new System.ComponentModel.CancelEventHandler(this.tbSymbol_Validating);
        this.tbSymbol.Validated += new System.EventHandler(this.tbSymbol_Validated);
        // 
        // F_ROR_Add
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.CancelButton = this.btnExit;
        this.ClientSize = new System.Drawing.Size(694, 272);
        this.Controls.Add(this.lRoz);
        this.Controls.Add(this.cbRozrachunki);
        this.Controls.Add(this.lRozrachunki);
        this.Controls.Add(this.chbSumowac);
        this.Controls.Add(this.tbNazwa);
        this.Controls.Add(this.lblNazwa);
        this.Controls.Add(this.btnExit);
        this.Controls.Add(this.btnSave);
        this.Controls.Add(this.tbAktualizacja);
        this.Controls.Add(label1);
        this.Controls.Add(this.tbUzytkownik);
        this.Controls.Add(label2);
        this.Controls.Add(this.tbSymbol);
        this.Controls.Add(this.lblIDKraju);
        this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
        this.KeyPreview = true;
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = "F_ROR_Add";
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        this.Text = "Rozrachunki  dodawanie / edycja";
        this.Shown += new System.EventHandler(this.F_ROR_Add_Shown);
        this.Load += new System.EventHandler(this.F_GrupyVAT_Add_Load);
        this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_GrupyVAT_Add_KeyDown);
        ((System.ComponentModel.ISupportInitialize)(this.errorProv)).EndInit();
        this.ResumeLayout(false);
        this.PerformLayout();

        }
    #endregion
    }
