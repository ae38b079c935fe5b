/*
 * Edits the notes row kept in fktKlienci_uwagi for one customer id, inside a modal window. When
 * the form is shown, OpenData puts the customer name in the header label and builds a
 * SqlDataAdapter with hand-written insert and update commands. It then fills a DataTable and binds
 * the notes box and two read-only fields to it through a BindingSource. If no row exists yet, a
 * prefilled new row is added; otherwise the first row is put into edit. SaveData runs from the
 * save button or the Save accelerator: it stamps the user and date, commits the edit, writes the
 * table back through the adapter and closes with OK.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Data.SqlClient;
using lanroVio;
namespace SYRORIX
{
        public class F_Klienci_Uwagi : Form
    {

        /// <summary>
        /// Customer id from the constructor; it filters the select and becomes the key of a newly
        /// added row.
        /// </summary>
        private readonly int _IDOdbiorcy;
        /// <summary>
        /// Row being edited, set only at the end of a successful OpenData; while it is null,
        /// SaveData does nothing.
        /// </summary>
        DataRowView drv;
        /// <summary>
        /// Created in OpenData and reused by SaveData for the write-back.
        /// </summary>
        private SqlDataAdapter da;
        private System.ComponentModel.IContainer components;
        private Button btnExit;
        private Button btnSave;
        private ErrorProvider errorProv;
        private Label LNazwa;
        private RichTextBox tbUwagi;
        private gnCommonControls.gnTextBoxCtrl tbAktualizacja;
        private gnCommonControls.gnTextBoxCtrl tbUzytkownik;
        private readonly BindingSource bs = new BindingSource();
        private readonly DataTable dt = new DataTable();

        /// <summary>
        /// konstruktor klasy
        /// </summary>
        /// <param name="IDOdbiorcy">Id klienta do uwag</param>
        public F_Klienci_Uwagi(int IDOdbiorcy)
        {
            InitializeComponent();
                this._IDOdbiorcy = IDOdbiorcy;


        }

        // zapis danych w tabeli uwag
        private void SaveData()
        {
            // A failed load leaves drv null, so saving is skipped instead of touching an unset
            // adapter.
            if (drv == null)
                return;
            try
            {
                // The stamp is overwritten at save time, storing only the date with a zero time,
                // whereas a new row is first prefilled with the full DateTime.Now.
                drv["Uzytkownik"]  =  lanroVio.CommonInfo.LoginName;
                drv["Aktualizacja"] = DateTime.Now.Date;

                // Commits the pending binding edit into the DataRow so that Update sees the row as
                // Added or Modified.
                bs.EndEdit();
                // Write the modified row back to the database.
                da.Update(dt);
                // Accept changes and close the form.
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            catch (SqlException ex)
            {
                // On a SQL error the form stays open and the row keeps its changes, so the user
                // can save again.
                CommonInfo.SQLErrorHandlerMsg(ex);
            }
        }

        // Odczyt danych
        private void OpenData()
        { 
            // Nazwa klienta
            DataTable Klienci = CommonInfo.OpenSQLDataTable(string.Format("SELECT Nazwa_Firmy FROM tblKLienci  WHERE IDOdbiorcy={0}", _IDOdbiorcy), false, null);
            // With no matching customer the label keeps its designer text.
            if (Klienci.Rows.Count != 0)
            {
                LNazwa.Text = Convert.ToString(_IDOdbiorcy) + " - " + (string)Klienci.Rows[0]["Nazwa_Firmy"];
            }

            bool isOK = false;
            try
            {
                SqlCommand cmdSelect =
                    new SqlCommand("select * from fktKlienci_uwagi where IDOdbiorcy=@IDOdbiorcy", CommonInfo.Conn);
                cmdSelect.Parameters.Add("@IDOdbiorcy", SqlDbType.Int).Value = _IDOdbiorcy;

                da = new SqlDataAdapter(cmdSelect);
                // AddWithKey also loads key and column length metadata, which sets
                // tbUwagi.MaxLength below.
                da.MissingSchemaAction = MissingSchemaAction.AddWithKey;

                // przypisanie command
                SqlCommand InsertCommand = new SqlCommand(@"INSERT INTO fktKlienci_uwagi (IDOdbiorcy,Uwagi,Aktualizacja, Uzytkownik)
                                                        VALUES (@IDOdbiorcy,@Uwagi,@Aktualizacja, @Uzytkownik)", da.SelectCommand.Connection);
                SqlCommand UpdateCommand = new SqlCommand(@"UPDATE fktKlienci_uwagi SET Uwagi=@Uwagi, Aktualizacja=@Aktualizacja, Uzytkownik=@Uzytkownik
                                                        WHERE IDOdbiorcy=@IDOdbiorcy", da.SelectCommand.Connection);
                // Each entry is both a parameter name, with "@" prepended, and the row column the
                // adapter reads that parameter's value from.
                String[] names = { "IDOdbiorcy",  "Uwagi", "Aktualizacja",  "Uzytkownik"};

                // Maps IDOdbiorcy to Int, Aktualizacja to DateTime and every other name to
                // NVarChar.
                foreach (string name in names)
                {
                    switch (name)
                    {
                        case "IDOdbiorcy":
                            {
                                InsertCommand.Parameters.Add(new SqlParameter("@" + name, SqlDbType.Int));
                                break;
                            }                       
                        case "Aktualizacja":
                            {
                                InsertCommand.Parameters.Add(new SqlParameter("@" + name, SqlDbType.DateTime));
                                break;
                            }                            
                        default:
                            {
                                InsertCommand.Parameters.Add(new SqlParameter("@" + name, SqlDbType.NVarChar));
                                break;
                            }
                    } // switch

                    // Current version makes the adapter take the edited values, and the UPDATE's
                    // WHERE uses the current IDOdbiorcy.
                    InsertCommand.Parameters["@" + name].SourceVersion = DataRowVersion.Current;                    
                    InsertCommand.Parameters["@" + name].SourceColumn = name;                    
                } // foreach

                // Same mapping for the update command, so both commands carry identical parameter
                // sets.
                foreach (string name in names)
                {
                    switch (name)
                    {
                        case "IDOdbiorcy":
                            {
                                UpdateCommand.Parameters.Add(new SqlParameter("@" + name, SqlDbType.Int));
                                break;
                            }
                        case "Aktualizacja":
                            {
                                UpdateCommand.Parameters.Add(new SqlParameter("@" + name, SqlDbType.DateTime));
                                break;
                            }                             default:
                            {
                                UpdateCommand.Parameters.Add(new SqlParameter("@" + name, SqlDbType.NVarChar));
                                break;
                            }
                    } // switch

                    UpdateCommand.Parameters["@" + name].SourceVersion = DataRowVersion.Current;                    
                    UpdateCommand.Parameters["@" + name].SourceColumn = name;                    
                } // foreach

                da.InsertCommand = InsertCommand;
                da.UpdateCommand = UpdateCommand;

                // The adapter opens and closes the shared connection itself if it is closed.
                da.Fill(dt);
                isOK = true;

            }
            catch (SqlException ex)
            {
                // Nothing is bound after this error, so the form shows empty fields and saving is
                // a no-op.
                System.Windows.Forms.MessageBox.Show(ex.Message, "Błąd", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }

            if (isOK)
            {
                this.bs.DataSource = this.dt;
                // OnPropertyChanged copies each keystroke into the row, not only when the box
                // loses focus.
                this.tbUwagi.DataBindings.Add("Text", this.bs, "Uwagi", true, DataSourceUpdateMode.OnPropertyChanged);
                // Replaces the designer limit of 3500 with the length reported by the schema.
                tbUwagi.MaxLength = dt.Columns["Uwagi"].MaxLength;

                this.tbUzytkownik.DataBindings.Add("Text", this.bs, "Uzytkownik");
                this.tbAktualizacja.DataBindings.Add("Text", this.bs, "Aktualizacja");

                // No notes saved yet for this customer, so a row is created and the adapter will
                // INSERT it.
                if (this.bs.Count == 0)         // nowy element
                {
                    // The new row gets its key, user and timestamp here so the insert has every
                    // parameter filled.
                    this.bs.AddNew();
                    drv = this.bs.Current as DataRowView;
                    drv["IDOdbiorcy"] = _IDOdbiorcy;
                    drv["Uzytkownik"] = CommonInfo.LoginName;
                    drv["Aktualizacja"] = DateTime.Now;

                    // Refreshes the bound controls so that they show the values just written into
                    // the row.
                    this.bs.ResetCurrentItem();

                }
                else
                {
                    drv = this.bs.Current as DataRowView;
                    // Opens an edit on the loaded row; bs.EndEdit in SaveData commits it.
                    drv.BeginEdit();
                }

            }

        }



        /// <summary>
        /// Loading on Shown rather than in the constructor lets the window appear before the
        /// queries run.
        /// </summary>
        private void F_Klienci_Uwagi_Shown(object sender, EventArgs e)
        {
            OpenData();
        }

        /// <summary>
        /// Zapis danych
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            SaveData();
        }

        /// <summary>
        /// Wyjście z edycji uwag
        /// </summary>
        private void btnExit_Click(object sender, EventArgs e)
        {
            // Closing without Update leaves the database unchanged; btnExit is also the form's
            // CancelButton.
            Close();
        }

        private void F_Klienci_Uwagi_KeyDown(object sender, KeyEventArgs e)
        {
            // handle accelerator keys
            e.Handled = false;

            // Only keys registered in Parametry.accelHash are handled: Exit closes the form and
            // Save runs SaveData.
            var accel = new AcceleratorKey(e.KeyData);
            if (Parametry.accelHash.ContainsKey(accel))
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

                // Any registered key is marked handled, including ones that match neither case.
                e.Handled = true;
            }
        }   // F_Klienci_Uwagi_KeyDown

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout; KeyPreview lets the form's KeyDown see keys before the focused control,
        /// and Shown and KeyDown are wired here.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.btnExit = new Button();
            this.btnSave = new Button();
            this.errorProv = new ErrorProvider(this.components);
            this.LNazwa = new Label();
            this.tbUwagi = new RichTextBox();
            this.tbAktualizacja = new gnCommonControls.gnTextBoxCtrl();
            this.tbUzytkownik = new gnCommonControls.gnTextBoxCtrl();
            Label lblDataWprowadzenia = new Label();
            Label lblWprowadzil = new Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).BeginInit();
            this.SuspendLayout();
            // 
            // btnExit
            // 
            this.btnExit.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnExit.CausesValidation = false;
            this.btnExit.DialogResult = DialogResult.Cancel;
            this.btnExit.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnExit.Location = new Point(866, 43);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new Size(86, 25);
            this.btnExit.TabIndex = 3;
            this.btnExit.Text = "Zakończ";
            this.btnExit.TextAlign = ContentAlignment.MiddleRight;
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new EventHandler(this.btnExit_Click);
            // 
            // btnSave
            // 
            this.btnSave.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnSave.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnSave.Location = new Point(866, 12);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new Size(86, 25);
            this.btnSave.TabIndex = 2;
            this.btnSave.Text = "Zapisz";
            this.btnSave.TextAlign = ContentAlignment.MiddleRight;
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            // 
            // errorProv
            // 
            this.errorProv.ContainerControl = this;
            // 
            // LNazwa
            // 
            this.LNazwa.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.LNazwa.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.LNazwa.Location = new Point(5, 15);
            this.LNazwa.Name = "LNazwa";
            this.LNazwa.Size = new Size(855, 53);
            this.LNazwa.TabIndex = 0;
            this.LNazwa.Text = "Nazwa";
            // 
            // tbUwagi
            // 
            this.tbUwagi.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.tbUwagi.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.tbUwagi.Location = new Point(23, 79);
            this.tbUwagi.MaxLength = 3500;
            this.tbUwagi.Name = "tbUwagi";
            this.tbUwagi.Size = new Size(929, 354);
            this.tbUwagi.TabIndex = 1;
            this.tbUwagi.Text = "";
            // 
            // tbAktualizacja
            // 
            this.tbAktualizacja.AutoSelectText = false;
            this.tbAktualizacja.BackColor = SystemColors.Control;
            this.tbAktualizacja.CharacterCasing = CharacterCasing.Upper;
            this.tbAktualizacja.FocusedBackColor = Color.LemonChiffon;
            this.tbAktualizacja.FocusedForeColor = Color.Black;
            this.tbAktualizacja.Location = new Point(401, 450);
            this.tbAktualizacja.Name = "tbAktualizacja";
            this.tbAktualizacja.ReadOnly = true;
            this.tbAktualizacja.Size = new Size(200, 21);
            this.tbAktualizacja.TabIndex = 16;
            this.tbAktualizacja.TabStop = false;
            // 
            // lblDataWprowadzenia
            // 
            lblDataWprowadzenia.AutoSize = true;
            lblDataWprowadzenia.Location = new Point(359, 453);
            lblDataWprowadzenia.Name = "lblDataWprowadzenia";
            lblDataWprowadzenia.Size = new Size(36, 15);
            lblDataWprowadzenia.TabIndex = 15;
            lblDataWprowadzenia.Text = "Dnia:";
            // 
            // tbUzytkownik
            // 
            this.tbUzytkownik.AutoSelectText = false;
            this.tbUzytkownik.BackColor = SystemColors.Control;
            this.tbUzytkownik.CharacterCasing = CharacterCasing.Upper;
            this.tbUzytkownik.FocusedBackColor = Color.LemonChiffon;
            this.tbUzytkownik.FocusedForeColor = Color.Black;
            this.tbUzytkownik.Location = new Point(107, 450);
            this.tbUzytkownik.Name = "tbUzytkownik";
            this.tbUzytkownik.ReadOnly = true;
            this.tbUzytkownik.Size = new Size(242, 21);
            this.tbUzytkownik.TabIndex = 14;
            this.tbUzytkownik.TabStop = false;
            // 
            // lblWprowadzil
            // 
            lblWprowadzil.AutoSize = true;
            lblWprowadzil.Location = new Point(27, 453);
            lblWprowadzil.Name = "lblWprowadzil";
            lblWprowadzil.Size = new Size(78, 15);
            lblWprowadzil.TabIndex = 13;
            lblWprowadzil.Text = "Aktualizował:";
            // 
            // F_Klienci_Uwagi
            // 
            this.AutoScaleDimensions = new SizeF(7F, 15F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.AutoValidate = AutoValidate.EnableAllowFocusChange;
            this.CancelButton = this.btnExit;
            this.ClientSize = new Size(977, 483);
            this.Controls.Add(this.tbAktualizacja);
            this.Controls.Add(lblDataWprowadzenia);
            this.Controls.Add(this.tbUzytkownik);
            this.Controls.Add(lblWprowadzil);
            this.Controls.Add(this.tbUwagi);
            this.Controls.Add(this.LNazwa);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.btnSave);
            this.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "F_Klienci_Uwagi";
            this.ShowIcon = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Uwagi do klienta";
            this.Shown += new EventHandler(this.F_Klienci_Uwagi_Shown);
            this.KeyDown += new KeyEventHandler(this.F_Klienci_Uwagi_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

    }
}
