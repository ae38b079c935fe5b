/*
 * A dialog that adds or edits a single row of ewLokalizacja for the current context. On Load,
 * OpenData fills a DataTable with the row matching the given symbol and binds it to the text boxes
 * through a BindingSource. When the symbol is empty, it appends a new row instead. SaveData runs
 * validation, stamps the user and date, commits the pending edit and sends the row through the
 * adapter's insert or update command. OpenData must have run before SaveData or CurrSymbol,
 * because the adapter and the edited row are only set there.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Data.SqlClient;
using gnCommonControls;
using lanroVio;

namespace BRARONIX
{
    public class F_Lokalizacja_Add : System.Windows.Forms.Form
    {
        /// <summary>
        /// Holds the rows returned by the select, or just the schema plus one added row when
        /// creating a new location.
        /// </summary>
        readonly System.Data.DataTable dt = new DataTable();
        readonly System.Windows.Forms.BindingSource bs = new BindingSource();
        readonly string _symbol;
        /// <summary>
        /// The row being edited. It stays null until OpenData has bound the data.
        /// </summary>
        System.Data.DataRowView drv;
        SqlDataAdapter da;
        private IContainer components;
        private gnCommonControls.gnTextBoxCtrl tbNazwa;
        private ErrorProvider errorProv;
        private Button btnExit;
        private Button btnSave;
        private gnCommonControls.gnTextBoxCtrl tbAktualizacja;
        private gnCommonControls.gnTextBoxCtrl tbUzytkownik;

        /// <summary>
        /// An exact empty string selects add mode. Any other value is treated as the name of an
        /// existing location to edit.
        /// </summary>
        public F_Lokalizacja_Add(string symbol)
        {
            InitializeComponent();
            _symbol = symbol;
        }

        /// <summary>
        /// Read after the dialog closes to get the name as it was saved, which may differ from the
        /// symbol passed in if the user renamed it.
        /// </summary>
        public string CurrSymbol
        {
            get
            {
                return Convert.ToString(drv["Lokalizacja"]);
            }
        }

        private void SaveData()
        {
            // ValidateChildren raises Validating on enabled child controls, so the name length and
            // duplicate checks run here even if focus never left the name box.
            if (this.ValidateChildren(ValidationConstraints.Enabled))
            {

                if (this.Validate())
                {
                    try
                    {
                        // Both stamps are set before EndEdit so they are part of the committed row
                        // and go to the database.
                        drv["Uzytkownik"] = CommonInfo.LoginName;
                        drv["Aktualizacja"] = DateTime.Now.Date;
                        // EndEdit commits the pending edit, leaving the row Added or Modified.
                        // That row state decides which adapter command Update runs.
                        bs.EndEdit();
                        // An added row goes through InsertCommand and a modified row through
                        // UpdateCommand. An unchanged row sends nothing.
                        da.Update(dt);
                        DialogResult = DialogResult.OK;
                        this.Close();
                    }
                    catch (SqlException sqlex)
                    {
                        // On an SQL error the dialog stays open with the user's edits still in
                        // place.
                        CommonInfo.SQLErrorHandlerMsg(sqlex);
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

            bool ret = false;
            try
            {
               
                // The context id is formatted into the text and the symbol is passed as a
                // parameter. In add mode the filter normally matches nothing, so Fill loads only
                // the schema.
                var cmd = new SqlCommand(string.Format("select * from ewLokalizacja WHERE JK={0} AND Lokalizacja=@Symbol", CommonInfo.CurrentIDContext), CommonInfo.Conn);
                cmd.Parameters.AddWithValue("@Symbol", (object)_symbol ?? string.Empty);
                da = new SqlDataAdapter(cmd);


                da.MissingSchemaAction = MissingSchemaAction.AddWithKey;
                var cmdInsert = new SqlCommand("INSERT INTO ewLokalizacja (JK, Lokalizacja, Aktualizacja, Uzytkownik) \r\n" +
                                                  "VALUES (@JK, @Lokalizacja, @Aktualizacja, @Uzytkownik)", da.SelectCommand.Connection);
                // The update runs two statements. It renames the ewLokalizacja row, then gives
                // ewRozmieszczenie rows the new name where they carried the old one and their
                // UID_Kartoteka belongs to ewKartoteki in the same JK. Renaming A1 to A2 therefore
                // moves both.
                var cmdUpdate = new SqlCommand("UPDATE ewLokalizacja SET Lokalizacja=@Lokalizacja, Aktualizacja=@Aktualizacja, Uzytkownik=@Uzytkownik WHERE JK=@JK AND Lokalizacja=@Lokalizacja_Pop\r\n" +
                        "UPDATE ewRozmieszczenie SET Lokalizacja=@Lokalizacja WHERE UID_Kartoteka IN (SELECT UID FROM ewKartoteki WHERE JK=@JK)\r\n\t\tAND Lokalizacja=@Lokalizacja_pop",
                    da.SelectCommand.Connection);

                string parm = "JK";
                cmdInsert.Parameters.Add(new SqlParameter("@" + parm, SqlDbType.SmallInt));
                cmdInsert.Parameters["@" + parm].SourceVersion = DataRowVersion.Current;
                cmdInsert.Parameters["@" + parm].SourceColumn = parm;

                parm = "Lokalizacja";
                cmdInsert.Parameters.Add(new SqlParameter("@" + parm, SqlDbType.VarChar));
                cmdInsert.Parameters["@" + parm].SourceVersion = DataRowVersion.Current;
                cmdInsert.Parameters["@" + parm].SourceColumn = parm;

                parm = "Aktualizacja";
                cmdInsert.Parameters.Add(new SqlParameter("@" + parm, SqlDbType.DateTime));
                cmdInsert.Parameters["@" + parm].SourceVersion = DataRowVersion.Current;
                cmdInsert.Parameters["@" + parm].SourceColumn = parm;

                parm = "Uzytkownik";
                cmdInsert.Parameters.Add(new SqlParameter("@" + parm, SqlDbType.NVarChar));
                cmdInsert.Parameters["@" + parm].SourceVersion = DataRowVersion.Current;
                cmdInsert.Parameters["@" + parm].SourceColumn = parm;

                parm = "JK";
                cmdUpdate.Parameters.Add(new SqlParameter("@" + parm, SqlDbType.SmallInt));
                cmdUpdate.Parameters["@" + parm].SourceVersion = DataRowVersion.Current;
                cmdUpdate.Parameters["@" + parm].SourceColumn = parm;

                parm = "Lokalizacja";
                cmdUpdate.Parameters.Add(new SqlParameter("@" + parm, SqlDbType.VarChar));
                cmdUpdate.Parameters["@" + parm].SourceVersion = DataRowVersion.Current;
                cmdUpdate.Parameters["@" + parm].SourceColumn = parm;

                // Takes the Original version of Lokalizacja, the name as loaded, so the WHERE
                // clause still finds the row after the name has been changed.
                parm = "Lokalizacja_pop";
                cmdUpdate.Parameters.Add(new SqlParameter("@" + parm, SqlDbType.VarChar));
                cmdUpdate.Parameters["@" + parm].SourceVersion = DataRowVersion.Original;
                cmdUpdate.Parameters["@" + parm].SourceColumn = "Lokalizacja";

                parm = "Aktualizacja";
                cmdUpdate.Parameters.Add(new SqlParameter("@" + parm, SqlDbType.DateTime));
                cmdUpdate.Parameters["@" + parm].SourceVersion = DataRowVersion.Current;
                cmdUpdate.Parameters["@" + parm].SourceColumn = parm;

                parm = "Uzytkownik";
                cmdUpdate.Parameters.Add(new SqlParameter("@" + parm, SqlDbType.NVarChar));
                cmdUpdate.Parameters["@" + parm].SourceVersion = DataRowVersion.Current;
                cmdUpdate.Parameters["@" + parm].SourceColumn = parm;

                da.InsertCommand = cmdInsert;
                da.UpdateCommand = cmdUpdate;

                // Fill runs the select command and loads the matching rows into the table.
                da.Fill(dt);
                ret = true;
            }
            catch (Exception err)
            {
                // Any load failure shows the message and closes the dialog.
                MessageBox.Show(err.Message);
                this.Close();
            }
            // Bindings are added only when the load succeeded; after a failure the dialog closes.
            if(ret)
            {
                bs.DataSource = dt;
                tbNazwa.DataBindings.Add("Text", bs, "Lokalizacja", true, DataSourceUpdateMode.OnPropertyChanged);
                // Limits typing to the column width read from the schema.
                tbNazwa.MaxLength = dt.Columns["Lokalizacja"].MaxLength;

                tbAktualizacja.DataBindings.Add("Text", bs, "Aktualizacja", true, DataSourceUpdateMode.OnPropertyChanged);
                tbUzytkownik.DataBindings.Add("Text", bs, "Uzytkownik", true, DataSourceUpdateMode.OnPropertyChanged);


                // Add mode: AddNew appends a row and makes it current. JK, date and user are
                // filled so the read-only boxes show them, and ResetBindings refreshes the
                // controls.
                if (_symbol == string.Empty)
                {
                    bs.AddNew();
                    drv = bs.Current as DataRowView;
                    drv["JK"] = Convert.ToInt16(CommonInfo.CurrentIDContext);
                    drv["Aktualizacja"] = DateTime.Now.Date;
                    drv["Uzytkownik"] = CommonInfo.LoginName;
                    bs.ResetBindings(false);
                }
                else
                {
                    drv = bs.Current as DataRowView;
                    // BeginEdit holds changes on the existing row until EndEdit in SaveData.
                    drv.BeginEdit();
                }
            }
       
        
  }


        private void F_Lokalizacja_Add_Load(object sender, EventArgs e)
        {
            OpenData();
        }

        /// <summary>
        /// KeyPreview is set, so the form sees keys before its controls. A key found in
        /// Parametry.accelHash maps to Exit or Save, and any found key is marked handled even if it
        /// matches neither case.
        /// </summary>
        private void F_Lokalizacja_Add_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = false;
            AcceleratorKey key = new AcceleratorKey(e.KeyData);
            if (Parametry.accelHash.ContainsKey(key))
            {
                switch ((Accelerators)Parametry.accelHash[e.KeyData])
                {
                    case Accelerators.Exit:
                        this.Close();
                        break;
                    case Accelerators.Save:
                        {
                            SaveData();
                            break;
                        }

                }
                e.Handled = true;
            }
        }


        private void btnSaveHdrData_Click(object sender, EventArgs e)
        {
            SaveData();
        }

        /// <summary>
        /// btnExit has CausesValidation turned off, so closing does not trigger the name checks.
        /// </summary>
        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();

        }

        /// <summary>
        /// The name must have at least two characters after trimming. No other ewLokalizacja row in
        /// the same context may have the same name. The row's own loaded symbol is excluded, so
        /// saving A1 unchanged counts zero. Single quotes are doubled before being placed in the
        /// query.
        /// </summary>
        private void tbNazwa_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            e.Cancel = false;
            if (tbNazwa.Text.Trim().Length < 2)
            {
                errorProv.SetError(tbNazwa, "Nazwa lokalizacji musi mieć chociaż dwa znaki!!");
                e.Cancel = true;
            }
            else if ((int)CommonInfo.ReturnSingleValueFromSQL(string.Format("select COUNT(*) from ewLokalizacja WHERE JK={0} AND Lokalizacja='{1}' AND Lokalizacja<>'{2}'", CommonInfo.CurrentIDContext, tbNazwa.Text.Replace("'", "''"), (_symbol ?? string.Empty).Replace("'", "''"))) > 0)
            {
                e.Cancel = true;
                errorProv.SetError(tbNazwa, "Taki nazwa Lokalizacja już istnieje");
            }
        }

        /// <summary>
        /// Clears the error icon once the name has passed validation.
        /// </summary>
        private void tbNazwa_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(tbNazwa, string.Empty);
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components holds designer-created components such as the ErrorProvider, and it is
            // disposed only on an explicit Dispose.
            if (disposing && (components != null))
            {
                components.Dispose();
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
            System.Windows.Forms.Label label1;
            System.Windows.Forms.Label label5;
            System.Windows.Forms.Label label7;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_Lokalizacja_Add));
            this.errorProv = new System.Windows.Forms.ErrorProvider(this.components);
            this.btnExit = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.tbAktualizacja = new gnCommonControls.gnTextBoxCtrl();
            this.tbUzytkownik = new gnCommonControls.gnTextBoxCtrl();
            this.tbNazwa = new gnCommonControls.gnTextBoxCtrl();
            label1 = new System.Windows.Forms.Label();
            label5 = new System.Windows.Forms.Label();
            label7 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(15, 29);
            label1.Name = "lblNazwa";
            label1.Size = new System.Drawing.Size(48, 15);
            label1.TabIndex = 2;
            label1.Text = "Nazwa:";
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Location = new System.Drawing.Point(341, 135);
            label5.Name = "lblDataWprowadzenia";
            label5.Size = new System.Drawing.Size(36, 15);
            label5.TabIndex = 10;
            label5.Text = "Dnia:";
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.Location = new System.Drawing.Point(9, 135);
            label7.Name = "lblWprowadzil";
            label7.Size = new System.Drawing.Size(78, 15);
            label7.TabIndex = 8;
            label7.Text = "Aktualizował:";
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
            this.btnExit.Location = new System.Drawing.Point(504, 41);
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
            this.btnSave.Location = new System.Drawing.Point(504, 10);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(94, 25);
            this.btnSave.TabIndex = 12;
            this.btnSave.Text = "Zapisz";
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSaveHdrData_Click);
            // 
            // tbAktualizacja
            // 
            this.tbAktualizacja.AutoSelectText = false;
            this.tbAktualizacja.BackColor = System.Drawing.SystemColors.Control;
            this.tbAktualizacja.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbAktualizacja.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbAktualizacja.FocusedForeColor = System.Drawing.Color.Black;
            this.tbAktualizacja.Location = new System.Drawing.Point(383, 132);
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
            this.tbUzytkownik.Location = new System.Drawing.Point(89, 132);
            this.tbUzytkownik.Name = "tbUzytkownik";
            this.tbUzytkownik.ReadOnly = true;
            this.tbUzytkownik.Size = new System.Drawing.Size(242, 21);
            this.tbUzytkownik.TabIndex = 9;
            this.tbUzytkownik.TabStop = false;
            // 
            // tbNazwa
            // 
            this.tbNazwa.AutoSelectText = false;
            this.tbNazwa.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbNazwa.FocusedForeColor = System.Drawing.Color.Black;
            this.tbNazwa.Location = new System.Drawing.Point(130, 26);
            this.tbNazwa.Name = "tbNazwa";
            this.tbNazwa.Size = new System.Drawing.Size(267, 21);
            this.tbNazwa.TabIndex = 3;
            this.tbNazwa.Validating += new System.ComponentModel.CancelEventHandler(this.tbNazwa_Validating);
            this.tbNazwa.Validated += new System.EventHandler(this.tbNazwa_Validated);
            // 
            // F_Lokalizacja_Add
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.CancelButton = this.btnExit;
            this.ClientSize = new System.Drawing.Size(610, 165);
            this.Controls.Add(this.tbAktualizacja);
            this.Controls.Add(label5);
            this.Controls.Add(this.tbUzytkownik);
            this.Controls.Add(label7);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(label1);
            this.Controls.Add(this.tbNazwa);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "F_Lokalizacja_Add";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Dodawanie / edycja lokalizacji";
            this.Load += new System.EventHandler(this.F_Lokalizacja_Add_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_Lokalizacja_Add_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
