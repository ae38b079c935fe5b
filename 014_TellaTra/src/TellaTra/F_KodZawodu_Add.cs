/*
 * Edits or creates a single row of the kdsKodZawodu table, keyed by Symbol, in a modal dialog. On
 * Load, OpenData builds a SqlDataAdapter whose select is filtered by the symbol passed to the
 * constructor, adds hand-built insert and update commands, fills a DataTable and binds the text
 * boxes to it through a BindingSource. It then either adds a new row (empty symbol) or starts
 * editing the loaded one. SaveData, reached from the Save button or an accelerator key, runs field
 * validation, stamps user and time, commits the edit and writes it back through the adapter. dt,
 * bs, drv and da are all set up by OpenData and used afterwards by SaveData and CurrSymb.
 */
using System;
using System.Windows.Forms;
using System.Data;
using Microsoft.Data.SqlClient;
using gnCommonControls;
using System.Linq;


namespace TellaTra
{  
    public class F_KodZawodu_Add : System.Windows.Forms.Form
    {
        /// <summary>
        /// Row being edited, whether new or loaded; it stays null until OpenData has bound the
        /// data.
        /// </summary>
        DataRowView drv;
        DataTable dt = new DataTable();
        BindingSource bs = new BindingSource();
        /// <summary>
        /// An empty string means a new record; otherwise it is the key that is loaded and the
        /// symbol the duplicate check leaves out.
        /// </summary>
        private string _symbol;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.Button btnSave;
        private gnCommonControls.gnTextBoxCtrl tbAktualizacja;
        private gnCommonControls.gnTextBoxCtrl tbUzytkownik;
        private gnCommonControls.gnTextBoxCtrl tbSymbol;
        private System.Windows.Forms.Label lblID;
        private gnCommonControls.gnTextBoxCtrl tbNazwa;
        private System.Windows.Forms.Label lblNazwa;
        /// <summary>
        /// Created in OpenData with its select, insert and update commands; SaveData relies on it
        /// to write the row.
        /// </summary>
        private SqlDataAdapter da;
        private System.Windows.Forms.ErrorProvider errorProv;
        
        
        /// <summary>
        /// Only stores the symbol; nothing is read from the database until the Load event calls
        /// OpenData.
        /// </summary>
        public F_KodZawodu_Add(string symbol)
        {
            InitializeComponent();
            _symbol = symbol;
        }

        /// <summary>
        /// Reads Symbol from drv, so it is only meaningful after OpenData has run, typically once
        /// the dialog has returned OK.
        /// </summary>
        public string CurrSymb
        {
            get { return Convert.ToString(drv["Symbol"]); }
        }

        private void SaveData()
        {
            // ValidateChildren raises Validating on each enabled child; if any handler cancels,
            // the warning in the else branch is shown and nothing is saved.
            if (this.ValidateChildren(ValidationConstraints.Enabled))
            {
                if (this.Validate())
                {
                    try
                    {
                        // User and time are written before EndEdit so that they belong to the
                        // committed row version.
                        drv["Uzytkownik"] = lanroVio.CommonInfo.LoginName;
                        drv["Aktualizacja"] = DateTime.Now;
                        bs.EndEdit();
                        // Update runs InsertCommand for an Added row and UpdateCommand for a
                        // Modified one. The dialog returns OK only after this succeeds; on a
                        // SqlException the form stays open with the edits intact.
                        da.Update(dt);
                        DialogResult = DialogResult.OK;
                        Close();
                    }
                    catch (SqlException f_SQLEx)
                    {
                        lanroVio.CommonInfo.SQLErrorHandlerMsg(f_SQLEx);
                    }
                }
            }
            else
                MessageBox.Show("Nie wszystkie pola zostały prawidłowo wypełnione", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        private void OpenData()
        {
            bool isOpen = false;

            try
            {
                SqlCommand slqSelectCommand = new SqlCommand("select Symbol, Nazwa, Aktualizacja, Uzytkownik" +
                                                             " from kdsKodZawodu" +
                                                             " WHERE Symbol=@Symbol", lanroVio.CommonInfo.Conn);
                // A null symbol is sent as DBNull; Symbol=NULL matches no rows.
                slqSelectCommand.Parameters.Add(new SqlParameter("@Symbol", SqlDbType.VarChar)).Value = (object)_symbol ?? DBNull.Value;
                da = new SqlDataAdapter(slqSelectCommand);
                // AddWithKey also loads the key and column MaxLength, which later limit the
                // lengths of the Symbol and Nazwa boxes.
                da.MissingSchemaAction = MissingSchemaAction.AddWithKey;
                // definiowanie komend update, insert

                // INSERT command buider
                SqlCommand slqInsertCommand = new SqlCommand(
                    "INSERT INTO kdsKodZawodu " +
                        "(Symbol, Nazwa, Aktualizacja, Uzytkownik) " +
                        "VALUES " +
                        "(@Symbol, @Nazwa, @Aktualizacja, @Uzytkownik)"
                    , da.SelectCommand.Connection);

                // UPDATE command builder
                SqlCommand slqUpdateCommand = new SqlCommand(
                    "UPDATE kdsKodZawodu SET" +
                    " Symbol=@Symbol, Nazwa=@Nazwa, Aktualizacja=@Aktualizacja, Uzytkownik=@Uzytkownik " +
                    "WHERE Symbol=@SymbolOryg"
                    , da.SelectCommand.Connection);

                // ustawienie parametrów
                // INSERT
                string paramName = "Symbol";
                // Each parameter is tied to a DataTable column through SourceColumn, so the
                // adapter fills it from the row when Update runs.
                slqInsertCommand.Parameters.Add(new SqlParameter("@" + paramName, SqlDbType.VarChar));
                slqInsertCommand.Parameters["@" + paramName].SourceVersion = DataRowVersion.Current;
                slqInsertCommand.Parameters["@" + paramName].SourceColumn = paramName;

                paramName = "Nazwa";
                slqInsertCommand.Parameters.Add(new SqlParameter("@" + paramName, SqlDbType.VarChar));
                slqInsertCommand.Parameters["@" + paramName].SourceVersion = DataRowVersion.Current;
                slqInsertCommand.Parameters["@" + paramName].SourceColumn = paramName;

                paramName = "Aktualizacja";
                slqInsertCommand.Parameters.Add(new SqlParameter("@" + paramName, SqlDbType.DateTime));
                slqInsertCommand.Parameters["@" + paramName].SourceVersion = DataRowVersion.Current;
                slqInsertCommand.Parameters["@" + paramName].SourceColumn = paramName;

                paramName = "Uzytkownik";
                slqInsertCommand.Parameters.Add(new SqlParameter("@" + paramName, SqlDbType.NVarChar));
                slqInsertCommand.Parameters["@" + paramName].SourceVersion = DataRowVersion.Current;
                slqInsertCommand.Parameters["@" + paramName].SourceColumn = paramName;

                // UPDATE
                paramName = "SymbolOryg";
                slqUpdateCommand.Parameters.Add(new SqlParameter("@" + paramName, SqlDbType.VarChar));
                // Taken from the Original row version, so a changed key still finds its row. For
                // example, loading "A1" and typing "B2" gives SET Symbol='B2' WHERE Symbol='A1'.
                slqUpdateCommand.Parameters["@" + paramName].SourceVersion = DataRowVersion.Original;
                slqUpdateCommand.Parameters["@" + paramName].SourceColumn = "Symbol";

                paramName = "Symbol";
                slqUpdateCommand.Parameters.Add(new SqlParameter("@" + paramName, SqlDbType.VarChar));
                slqUpdateCommand.Parameters["@" + paramName].SourceVersion = DataRowVersion.Current;
                slqUpdateCommand.Parameters["@" + paramName].SourceColumn = paramName;

                paramName = "Nazwa";
                slqUpdateCommand.Parameters.Add(new SqlParameter("@" + paramName, SqlDbType.VarChar));
                slqUpdateCommand.Parameters["@" + paramName].SourceVersion = DataRowVersion.Current;
                slqUpdateCommand.Parameters["@" + paramName].SourceColumn = paramName;

                paramName = "Aktualizacja";
                slqUpdateCommand.Parameters.Add(new SqlParameter("@" + paramName, SqlDbType.DateTime));
                slqUpdateCommand.Parameters["@" + paramName].SourceVersion = DataRowVersion.Current;
                slqUpdateCommand.Parameters["@" + paramName].SourceColumn = paramName;

                paramName = "Uzytkownik";
                slqUpdateCommand.Parameters.Add(new SqlParameter("@" + paramName, SqlDbType.NVarChar));
                slqUpdateCommand.Parameters["@" + paramName].SourceVersion = DataRowVersion.Current;
                slqUpdateCommand.Parameters["@" + paramName].SourceColumn = paramName;

                // przypisanie komend
                da.InsertCommand = slqInsertCommand;
                da.UpdateCommand = slqUpdateCommand;
                
                // Fill opens the connection if it is closed and closes it again afterwards.
                da.Fill(dt);
                
                isOpen = true;
                
            }
            catch (Exception ex)
            {
                // On any failure only the message is shown; isOpen stays false, so nothing is
                // bound and drv stays null.
                MessageBox.Show(ex.Message);
            }

            if (isOpen)
            {
                bs.DataSource = dt;
                // OnPropertyChanged pushes every keystroke into the row, not only when focus
                // leaves the box.
                tbSymbol.DataBindings.Add("Text", bs, "Symbol", true, DataSourceUpdateMode.OnPropertyChanged);
                tbSymbol.MaxLength = dt.Columns["Symbol"].MaxLength;
                tbNazwa.DataBindings.Add("Text", bs, "Nazwa", true, DataSourceUpdateMode.OnPropertyChanged);
                tbNazwa.MaxLength = dt.Columns["Nazwa"].MaxLength;
                tbUzytkownik.DataBindings.Add("Text", bs, "Uzytkownik");
                tbAktualizacja.DataBindings.Add("Text", bs, "Aktualizacja");

                // An empty symbol starts a new record.
                if (_symbol.Length == 0)
                {
                    bs.AddNew();
                    drv = bs.Current as DataRowView;
                    drv["Uzytkownik"] = lanroVio.CommonInfo.LoginName;
                    drv["Aktualizacja"] = DateTime.Now;
                    // The values were set on drv directly, so the bound boxes are refreshed to
                    // show them.
                    bs.ResetCurrentItem();
                }
                else
                {
                    drv = bs.Current as DataRowView;
                    // Opens an edit on the loaded row; bs.EndEdit in SaveData commits it and marks
                    // the row Modified.
                    drv.BeginEdit();
                }

                
            }

        }

        private void F_WykszTyp_Add_Load(object sender, EventArgs e)
        {
            OpenData();
        }

        /// <summary>
        /// KeyPreview is on, so the form sees keys before the focused box; only keys found in
        /// accelHash are marked handled.
        /// </summary>
        private void F_WykszTyp_Add_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = false;
            lanroVio.AcceleratorKey key = new lanroVio.AcceleratorKey(e.KeyData);
            if (lanroVio.Parametry.accelHash.ContainsKey(key))
            {
                switch (((lanroVio.Accelerators)lanroVio.Parametry.accelHash[e.KeyData]))
                {
                    case lanroVio.Accelerators.Save:
                        this.SaveData();
                        break;
                    case lanroVio.Accelerators.Exit:
                        this.Close();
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

        /// <summary>
        /// Symbol is required and must not match any other row. Editing "A1" and keeping "A1" is
        /// left out by Symbol&lt;&gt;'A1' and counts 0. For a new record (_symbol "") a typed "A1"
        /// that already exists counts 1 and cancels.
        /// </summary>
        private void tbSymbol_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            e.Cancel = tbSymbol.Text.Length == 0;
            if (e.Cancel)
            {
                errorProv.SetError(tbSymbol, "Symbol jest polem wymaganym");
                return;
            }

            e.Cancel = Convert.ToInt32(lanroVio.CommonInfo.ReturnSingleValueFromSQL(string.Format("SELECT COUNT(*) FROM kdsKodZawodu where Symbol='{0}' AND Symbol<>'{1}'",
                                                                                tbSymbol.Text.Replace("'", "''"), (_symbol ?? string.Empty).Replace("'", "''")))) > 0;
            if (e.Cancel)
            {
                errorProv.SetError(tbSymbol, "Taki symbol już istnieje");
            }

        }

        /// <summary>
        /// Runs only after Validating did not cancel, so it clears any earlier error mark.
        /// </summary>
        private void tbSymbol_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(tbSymbol, string.Empty);
        }

        /// <summary>
        /// Nazwa only has to be non-empty; its length is already capped by MaxLength.
        /// </summary>
        private void tbNazwa_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            e.Cancel = tbNazwa.Text.Length == 0;
            if (e.Cancel)
            {
                errorProv.SetError(tbNazwa, "Nazwa jest polem wymaganym");
            }
        }

        private void tbNazwa_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(tbNazwa, string.Empty);
        }

        /// <summary>
        /// Disposes the designer container, which holds the ErrorProvider.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
		#region Windows Form Designer generated code
		/// <summary>
		/// btnExit has CausesValidation false so that invalid fields cannot block closing.
		/// EnableAllowFocusChange lets focus leave a box that failed validation. The user and date
		/// boxes are read-only and display only the stamped values.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.Windows.Forms.Label lblDataWprowadzenia;
			System.Windows.Forms.Label lblWprowadzil;
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_KodZawodu_Add));
			this.lblID = new System.Windows.Forms.Label();
			this.lblNazwa = new System.Windows.Forms.Label();
			this.errorProv = new System.Windows.Forms.ErrorProvider(this.components);
			this.btnExit = new System.Windows.Forms.Button();
			this.btnSave = new System.Windows.Forms.Button();
			this.tbNazwa = new gnCommonControls.gnTextBoxCtrl();
			this.tbAktualizacja = new gnCommonControls.gnTextBoxCtrl();
			this.tbUzytkownik = new gnCommonControls.gnTextBoxCtrl();
			this.tbSymbol = new gnCommonControls.gnTextBoxCtrl();
			lblDataWprowadzenia = new System.Windows.Forms.Label();
			lblWprowadzil = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.errorProv)).BeginInit();
			this.SuspendLayout();
			// 
			// lblDataWprowadzenia
			// 
			lblDataWprowadzenia.AutoSize = true;
			lblDataWprowadzenia.Location = new System.Drawing.Point(463, 132);
			lblDataWprowadzenia.Name = "lblDataWprowadzenia";
			lblDataWprowadzenia.Size = new System.Drawing.Size(36, 15);
			lblDataWprowadzenia.TabIndex = 13;
			lblDataWprowadzenia.Text = "Dnia:";
			// 
			// lblWprowadzil
			// 
			lblWprowadzil.AutoSize = true;
			lblWprowadzil.Location = new System.Drawing.Point(131, 132);
			lblWprowadzil.Name = "lblWprowadzil";
			lblWprowadzil.Size = new System.Drawing.Size(78, 15);
			lblWprowadzil.TabIndex = 10;
			lblWprowadzil.Text = "Aktualizował:";
			// 
			// lblID
			// 
			this.lblID.AutoSize = true;
			this.lblID.Location = new System.Drawing.Point(10, 33);
			this.lblID.Name = "lblID";
			this.lblID.Size = new System.Drawing.Size(79, 15);
			this.lblID.TabIndex = 0;
			this.lblID.Text = "Symbol (kod)";
			// 
			// lblNazwa
			// 
			this.lblNazwa.AutoSize = true;
			this.lblNazwa.Location = new System.Drawing.Point(12, 69);
			this.lblNazwa.Name = "lblNazwa";
			this.lblNazwa.Size = new System.Drawing.Size(45, 15);
			this.lblNazwa.TabIndex = 2;
			this.lblNazwa.Text = "Nazwa";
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
			this.btnExit.Location = new System.Drawing.Point(738, 62);
			this.btnExit.Name = "btnExit";
			this.btnExit.Size = new System.Drawing.Size(94, 25);
			this.btnExit.TabIndex = 16;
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
			this.btnSave.Location = new System.Drawing.Point(738, 31);
			this.btnSave.Name = "btnSave";
			this.btnSave.Size = new System.Drawing.Size(94, 25);
			this.btnSave.TabIndex = 15;
			this.btnSave.Text = "Zapisz";
			this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnSave.UseVisualStyleBackColor = true;
			this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
			// 
			// tbNazwa
			// 
			this.tbNazwa.AllowNegativeSign = false;
			this.tbNazwa.AutoSelectText = false;
			this.tbNazwa.FocusedBackColor = System.Drawing.Color.LemonChiffon;
			this.tbNazwa.FocusedForeColor = System.Drawing.Color.Black;
			this.tbNazwa.Location = new System.Drawing.Point(95, 66);
			this.tbNazwa.Name = "tbNazwa";
			this.tbNazwa.Size = new System.Drawing.Size(610, 21);
			this.tbNazwa.TabIndex = 3;
			this.tbNazwa.Validated += new System.EventHandler(this.tbNazwa_Validated);
			this.tbNazwa.Validating += new System.ComponentModel.CancelEventHandler(this.tbNazwa_Validating);
			// 
			// tbAktualizacja
			// 
			this.tbAktualizacja.AutoSelectText = false;
			this.tbAktualizacja.BackColor = System.Drawing.SystemColors.Control;
			this.tbAktualizacja.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.tbAktualizacja.FocusedBackColor = System.Drawing.Color.LemonChiffon;
			this.tbAktualizacja.FocusedForeColor = System.Drawing.Color.Black;
			this.tbAktualizacja.Location = new System.Drawing.Point(505, 129);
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
			this.tbUzytkownik.Location = new System.Drawing.Point(211, 129);
			this.tbUzytkownik.Name = "tbUzytkownik";
			this.tbUzytkownik.ReadOnly = true;
			this.tbUzytkownik.Size = new System.Drawing.Size(242, 21);
			this.tbUzytkownik.TabIndex = 11;
			this.tbUzytkownik.TabStop = false;
			// 
			// tbSymbol
			// 
			this.tbSymbol.AllowNegativeSign = false;
			this.tbSymbol.AutoSelectText = false;
			this.tbSymbol.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.tbSymbol.FocusedBackColor = System.Drawing.Color.LemonChiffon;
			this.tbSymbol.FocusedForeColor = System.Drawing.Color.Black;
			this.tbSymbol.Location = new System.Drawing.Point(95, 30);
			this.tbSymbol.Name = "tbSymbol";
			this.tbSymbol.Size = new System.Drawing.Size(89, 21);
			this.tbSymbol.TabIndex = 1;
			this.tbSymbol.Validated += new System.EventHandler(this.tbSymbol_Validated);
			this.tbSymbol.Validating += new System.ComponentModel.CancelEventHandler(this.tbSymbol_Validating);
			// 
			// F_KodZawodu_Add
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
			this.CancelButton = this.btnExit;
			this.ClientSize = new System.Drawing.Size(844, 162);
			this.Controls.Add(this.tbNazwa);
			this.Controls.Add(this.lblNazwa);
			this.Controls.Add(this.btnExit);
			this.Controls.Add(this.btnSave);
			this.Controls.Add(this.tbAktualizacja);
			this.Controls.Add(lblDataWprowadzenia);
			this.Controls.Add(this.tbUzytkownik);
			this.Controls.Add(lblWprowadzil);
			this.Controls.Add(this.tbSymbol);
			this.Controls.Add(this.lblID);
			this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.KeyPreview = true;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "F_KodZawodu_Add";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Kod specjalności/zawodu   dodawanie/edycja";
			this.Load += new System.EventHandler(this.F_WykszTyp_Add_Load);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_WykszTyp_Add_KeyDown);
			((System.ComponentModel.ISupportInitialize)(this.errorProv)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
    }
}
