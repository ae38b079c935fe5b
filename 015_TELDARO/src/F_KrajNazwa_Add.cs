/*
 * Edits one row of stwKartotekaObceNazwy, keyed by a stwKartoteka UID and a country code, in a
 * modal dialog. On Load, Par first fills the read-only header from tslKraje and stwKartoteka.
 * OpenData then loads the matching rows through an adapter with hand-built insert and update
 * commands, binds them, and either appends a new row or begins editing the current one. SaveData
 * can be started from the Save button or an accelerator key. It stamps the user and time, commits
 * the bound edit and writes the table back through the same adapter. The row view in drv ties
 * these steps together.
 */
using Microsoft.Data.SqlClient;
using System;
using System.Windows.Forms;
using lanroVio;
using gnCommonControls;
using System.Drawing;
using System.Data;


namespace TELDARO
{
    public class F_KrajNazwa_Add : System.Windows.Forms.Form
    {
        /// <summary>
        /// Row being edited. It stays null until OpenData binds the table, and SaveData does
        /// nothing while it is null.
        /// </summary>
        private System.Data.DataRowView drv;
        
        /// <summary>
        /// Card key used in both SELECTs and written into a new row's UID_stwKartoteka.
        /// </summary>
        private readonly Guid _UIDk;
        /// <summary>
        /// Only compared with Guid.Empty: empty means add a new row, anything else means edit the
        /// loaded one.
        /// </summary>
        private readonly Guid _UIDn;
        /// <summary>
        /// Country code. Queries send an empty string in place of null, but the new row receives
        /// the value unchanged.
        /// </summary>
        private readonly string _IDKraju;

        /// <summary>
        /// Filled by da, shown through bs, and passed back to da.Update on save, so all three must
        /// share this instance.
        /// </summary>
        private readonly System.Data.DataTable dt = new System.Data.DataTable();
        private readonly System.Windows.Forms.BindingSource bs = new System.Windows.Forms.BindingSource();
        private SqlDataAdapter da;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.Button btnSave;
        private gnTextBoxCtrl tbAktualizacja;
        private gnTextBoxCtrl tbUzytkownik;
        private Label lblKraj;
        private gnTextBoxCtrl tbNazwa;
        private Label lblNazwa;
        private ErrorProvider errorProv;
        private GroupBox gbFaKor;
        private gnTextBoxCtrl tbRodzaj;
        private Label lblNazwaSTW;
        private gnTextBoxCtrl tbNumer;
        private Label lblNumer;
        private gnTextBoxCtrl tbNrKolejny;
        private Label lblNrKolejny;
        private Label lblRodzaj;


        /// <summary>
        /// Only stores the keys. Loading waits for the Load event, so the designer controls exist
        /// before Par and OpenData touch them.
        /// </summary>
        public F_KrajNazwa_Add(Guid UIDk, Guid UIDn, string IDKraju)
		{
            InitializeComponent();
            _UIDk = UIDk;
            _UIDn = UIDn;
            _IDKraju = IDKraju;
		}

        //zapis dokumentu      
        private void SaveData()
        {
            if (drv == null)
                return;
            // ValidateChildren raises Validating on enabled children. Because AutoValidate lets
            // focus leave an invalid field, this is where invalid input is actually stopped.
            if (ValidateChildren(ValidationConstraints.Enabled))
            {
                if (Validate())
                    try
                    {
                        // Stamped at save time, so the stored user and time reflect the save
                        // rather than when the form was opened.
                        drv["Uzytkownik"] = CommonInfo.LoginName;
                        drv["Aktualizacja"] = DateTime.Now;
                        // EndEdit pushes the pending edit into the DataRow and sets its RowState.
                        // For example, an AddNew row becomes Added and runs InsertCommand, while
                        // an edited row becomes Modified and runs UpdateCommand.
                        bs.EndEdit();
                        da.Update(dt);
                        // OK tells the caller that the row was written. The Exit button returns
                        // Cancel instead.
                        DialogResult = System.Windows.Forms.DialogResult.OK;
                        Close();

                    }
                    catch (SqlException b)
                    {
                        // The form stays open with the user's values, so the save can be retried.
                        CommonInfo.SQLErrorHandlerMsg(b);
                    }
            }
            else
                System.Windows.Forms.MessageBox.Show("Nie wszystkie pola zostały prawidłowo wypełnione", "Uwaga",
                    System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);


        }

        private void OpenData()
        {
            bool IsTableFilled = false;
            try
            {
                // The card key is formatted into the text and the country code goes in as a
                // parameter. Both narrow the result to the rows for this card and country.
                SqlCommand selectCommand = new SqlCommand(string.Format("SELECT * FROM stwKartotekaObceNazwy WHERE (UID_stwKartoteka='{0}') AND (IDKraju=@IDKrajuSel)", _UIDk), CommonInfo.Conn);
                selectCommand.Parameters.AddWithValue("@IDKrajuSel", (object)_IDKraju ?? string.Empty);
                
                da = new SqlDataAdapter(selectCommand);
                // AddWithKey brings in key and length schema during Fill. Without it, the Nazwa
                // column's MaxLength read below would be -1.
                da.MissingSchemaAction = MissingSchemaAction.AddWithKey;



                // Inserts take every value from the Current row version, including the key columns
                // set when the row was added.
                SqlCommand Ins = new SqlCommand(@"INSERT INTO stwKartotekaObceNazwy
                                                        (UID_stwKartoteka,IDKraju,Nazwa, Aktualizacja, Uzytkownik)
                                                        VALUES
                                                        (@UID, @IDKraju,@Nazwa, @Aktualizacja, @Uzytkownik)", da.SelectCommand.Connection);

                // The WHERE clause matches UID on the Original version, so the row is found by the
                // key it was loaded with. IDKraju uses the Current version.
                SqlCommand Upd = new SqlCommand(@"UPDATE stwKartotekaObceNazwy SET 
                                                        Nazwa=@Nazwa, Aktualizacja=@Aktualizacja, Uzytkownik=@Uzytkownik
                                                        WHERE (UID_stwKartoteka=@UID) AND (IDkraju=@IDKraju)", da.SelectCommand.Connection);
                
                // Each parameter name doubles as its source column name, except UID, which maps to
                // UID_stwKartoteka.
                string prefix = "UID";
                Ins.Parameters.Add(new SqlParameter("@" + prefix, SqlDbType.UniqueIdentifier));
                Ins.Parameters["@" + prefix].SourceVersion = DataRowVersion.Current;
                Ins.Parameters["@" + prefix].SourceColumn = "UID_stwKartoteka";

                prefix = "IDKraju";
                Ins.Parameters.Add(new SqlParameter("@" + prefix, SqlDbType.NVarChar));
                Ins.Parameters["@" + prefix].SourceVersion = DataRowVersion.Current;
                Ins.Parameters["@" + prefix].SourceColumn = prefix;

                prefix = "Nazwa";
                Ins.Parameters.Add(new SqlParameter("@" + prefix, SqlDbType.NVarChar));
                Ins.Parameters["@" + prefix].SourceVersion = DataRowVersion.Current;
                Ins.Parameters["@" + prefix].SourceColumn = prefix;           

                prefix = "Aktualizacja";
                Ins.Parameters.Add(new SqlParameter("@" + prefix, SqlDbType.DateTime));
                Ins.Parameters["@" + prefix].SourceVersion = DataRowVersion.Current;
                Ins.Parameters["@" + prefix].SourceColumn = prefix;

                prefix = "Uzytkownik";
                Ins.Parameters.Add(new SqlParameter("@" + prefix, SqlDbType.NVarChar));
                Ins.Parameters["@" + prefix].SourceVersion = DataRowVersion.Current;
                Ins.Parameters["@" + prefix].SourceColumn = prefix;


                prefix = "UID";
                Upd.Parameters.Add(new SqlParameter("@" + prefix, SqlDbType.UniqueIdentifier));
                Upd.Parameters["@" + prefix].SourceVersion = DataRowVersion.Original;
                Upd.Parameters["@" + prefix].SourceColumn = "UID_stwKartoteka";

                prefix = "IDKraju";
                Upd.Parameters.Add(new SqlParameter("@" + prefix, SqlDbType.NVarChar));
                Upd.Parameters["@" + prefix].SourceVersion = DataRowVersion.Current;
                Upd.Parameters["@" + prefix].SourceColumn =  prefix;

               
                prefix = "Nazwa";
                Upd.Parameters.Add(new SqlParameter("@" + prefix, SqlDbType.NVarChar));
                Upd.Parameters["@" + prefix].SourceVersion = DataRowVersion.Current;
                Upd.Parameters["@" + prefix].SourceColumn = prefix;

                
                prefix = "Aktualizacja";
                Upd.Parameters.Add(new SqlParameter("@" + prefix, SqlDbType.DateTime));
                Upd.Parameters["@" + prefix].SourceVersion = DataRowVersion.Current;
                Upd.Parameters["@" + prefix].SourceColumn = prefix;
                
                prefix = "Uzytkownik";
                Upd.Parameters.Add(new SqlParameter("@" + prefix, SqlDbType.NVarChar));
                Upd.Parameters["@" + prefix].SourceVersion = DataRowVersion.Current;
                Upd.Parameters["@" + prefix].SourceColumn = prefix;
                
                da.InsertCommand = Ins;              
                da.UpdateCommand = Upd;
    
                // If Fill throws, IsTableFilled stays false and the catch below reports the
                // message.
                da.Fill(dt);
                IsTableFilled = true;

            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }

            // When loading failed the form stays open with unbound fields and drv null, so
            // SaveData returns without saving.
            if (IsTableFilled)
            {
                bs.DataSource = dt;

                // OnPropertyChanged writes each keystroke into the row, so EndEdit in SaveData has
                // the latest text even if the box keeps focus.
                tbNazwa.DataBindings.Add("Text", bs, "Nazwa", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);
                tbNazwa.MaxLength = dt.Columns["Nazwa"].MaxLength;

                // Display-only bindings for the audit fields that SaveData overwrites.
                tbUzytkownik.DataBindings.Add("Text", bs, "Uzytkownik");
                tbAktualizacja.DataBindings.Add("Text", bs, "Aktualizacja");

                if (_UIDn == System.Guid.Empty)
                {
                    // AddNew appends a row to dt and makes it current. The key fields are filled
                    // at once so the insert parameters have values.
                    bs.AddNew();
                    drv = bs.Current as DataRowView;
                    drv["UID_stwKartoteka"] = _UIDk;
                    drv["IDKraju"] = _IDKraju;
                    drv["Uzytkownik"] = CommonInfo.LoginName;
                    drv["Aktualizacja"] = DateTime.Now;
                    // ResetBindings pushes the values written straight into drv back to the
                    // bound text boxes.
                    bs.ResetBindings(false);
                }
                else
                {
                    // In edit mode the current position is the first row returned by the filtered
                    // SELECT.
                    drv = bs.Current as DataRowView;
                    // Holds changes in the proposed version until EndEdit in SaveData.
                    drv.BeginEdit();
                }
            }
        }

        /// <summary>
        /// Fills the header labels and read-only boxes. The country label becomes "name  (code)",
        /// for example "X  (AB)" with two spaces; if tslKraje has no row, it shows the bare code.
        /// </summary>
        private void Par()
        {
            DataTable dt = new DataTable();
            using (SqlDataAdapter kraje = new SqlDataAdapter("select * from tslKraje WHERE IDKraju=@IDKraju", CommonInfo.Conn))
            {
                kraje.SelectCommand.Parameters.AddWithValue("@IDKraju", (object)_IDKraju ?? string.Empty);
                kraje.Fill(dt);
            }

            if (dt.Rows.Count > 0)
                lblKraj.Text = (string)dt.Rows[0]["Nazwa"] + "  (" + _IDKraju + ")";
            else
                lblKraj.Text = _IDKraju;

            dt = new DataTable();

            dt = CommonInfo.OpenSQLDataTable(string.Format("select * from stwKartoteka WHERE UID='{0}'", _UIDk), false);
            if (dt.Rows.Count > 0)
            {
                lblNazwaSTW.Text = (string)dt.Rows[0]["Nazwa"];
                tbRodzaj.Text = (string)dt.Rows[0]["Rodzaj"];
                // Convert.ToString also accepts non-string column types and turns DBNull into an
                // empty string, where a direct cast would throw.
                tbNrKolejny.Text = System.Convert.ToString(dt.Rows[0]["NrKolejny"]);
                tbNumer.Text = (string)dt.Rows[0]["Numer"];
            }
        }
       

        private void F_RW_Add_Load(object sender, System.EventArgs e)
        {

            // Par runs before OpenData and neither call is wrapped here, so an error in Par ends
            // Load before data binding.
            Par();
            OpenData();
        }

        // las KeyDown dla formularza                
        private void F_RW_Add_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Left unhandled by default so that, with KeyPreview on, ordinary keys still reach the
            // focused control.
            e.Handled = false;
            AcceleratorKey KeyPressed = new AcceleratorKey(e.KeyData);   // tworzy obiekt klasy AcceleratorKey z
            // danymi wciśniętego klawisza
            if (Parametry.accelHash.ContainsKey(KeyPressed))            // czy zdefiniowano klawisz jako skrót
            {

                // The mapped action decides the outcome: Exit closes and Save runs SaveData. Any
                // other mapped action does nothing but is still marked handled.
                switch ((int)Parametry.accelHash[e.KeyData])		    // wywołuje odpowiadającą mu akcję
                {
                    case (int)Accelerators.Exit:
                        this.Close();
                        break;

                    case (int)Accelerators.Save:
                        SaveData();
                        break;
                }
                e.Handled = true;			// klawisz służący jako skrót obsłużony

            }

        }


        private void btnSave_Click(object sender, System.EventArgs e)
        {
            SaveData();
        }

        /// <summary>
        /// btnExit has CausesValidation off, so it can close even while a field fails validation.
        /// </summary>
        private void btnExit_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. CancelButton makes Esc act as Exit, KeyPreview routes keys to
        /// F_RW_Add_KeyDown first, and Load starts the data loading.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.Windows.Forms.Label label3;
            System.Windows.Forms.Label label2;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_KrajNazwa_Add));
            lblKraj = new System.Windows.Forms.Label();
            btnExit = new System.Windows.Forms.Button();
            btnSave = new System.Windows.Forms.Button();
            lblNazwa = new System.Windows.Forms.Label();
            errorProv = new System.Windows.Forms.ErrorProvider(components);
            tbNazwa = new gnTextBoxCtrl();
            tbAktualizacja = new gnTextBoxCtrl();
            tbUzytkownik = new gnTextBoxCtrl();
            gbFaKor = new System.Windows.Forms.GroupBox();
            tbRodzaj = new gnTextBoxCtrl();
            lblNazwaSTW = new System.Windows.Forms.Label();
            tbNumer = new gnTextBoxCtrl();
            lblNumer = new System.Windows.Forms.Label();
            tbNrKolejny = new gnTextBoxCtrl();
            lblNrKolejny = new System.Windows.Forms.Label();
            lblRodzaj = new System.Windows.Forms.Label();
            label3 = new System.Windows.Forms.Label();
            label2 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)errorProv).BeginInit();
            gbFaKor.SuspendLayout();
            SuspendLayout();
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new System.Drawing.Point(351, 277);
            label3.Name = "lblDataWprowadzenia";
            label3.Size = new System.Drawing.Size(36, 15);
            label3.TabIndex = 6;
            label3.Text = "Dnia:";
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(19, 277);
            label2.Name = "lblWprowadzil";
            label2.Size = new System.Drawing.Size(78, 15);
            label2.TabIndex = 4;
            label2.Text = "Aktualizował:";
            // 
            // lblKraj
            // 
            lblKraj.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 238);
            lblKraj.Location = new System.Drawing.Point(13, 15);
            lblKraj.Name = "lblKraj";
            lblKraj.Size = new System.Drawing.Size(689, 34);
            lblKraj.TabIndex = 0;
            lblKraj.Text = "Kraj";
            // 
            // btnExit
            // 
            btnExit.Anchor = System.Windows.Forms.AnchorStyles.Right | System.Windows.Forms.AnchorStyles.Top;
            btnExit.CausesValidation = false;
            btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            btnExit.Image = (System.Drawing.Image)resources.GetObject("btnExit.Image");
            btnExit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnExit.Location = new System.Drawing.Point(731, 43);
            btnExit.Name = "btnExit";
            btnExit.Size = new System.Drawing.Size(94, 25);
            btnExit.TabIndex = 9;
            btnExit.Text = "Zakończ";
            btnExit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            btnExit.UseVisualStyleBackColor = true;
            btnExit.Click += btnExit_Click;
            // 
            // btnSave
            // 
            btnSave.Anchor = System.Windows.Forms.AnchorStyles.Right | System.Windows.Forms.AnchorStyles.Top;
            btnSave.Image = (System.Drawing.Image)resources.GetObject("btnSave.Image");
            btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnSave.Location = new System.Drawing.Point(731, 12);
            btnSave.Name = "btnSave";
            btnSave.Size = new System.Drawing.Size(94, 25);
            btnSave.TabIndex = 8;
            btnSave.Text = "Zapisz";
            btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            btnSave.UseVisualStyleBackColor = true;
            btnSave.Click += btnSave_Click;
            // 
            // lblNazwa
            // 
            lblNazwa.AutoSize = true;
            lblNazwa.Location = new System.Drawing.Point(16, 214);
            lblNazwa.Name = "lblNazwa";
            lblNazwa.Size = new System.Drawing.Size(74, 15);
            lblNazwa.TabIndex = 2;
            lblNazwa.Text = "Nazwa STW";
            // 
            // errorProv
            // 
            errorProv.ContainerControl = this;
            // 
            // tbNazwa
            // 
            tbNazwa.AutoSelectText = false;
            tbNazwa.FocusedBackColor = Color.LemonChiffon;
            tbNazwa.FocusedForeColor = Color.Black;
            tbNazwa.Location = new System.Drawing.Point(99, 211);
            tbNazwa.Name = "tbNazwa";
            tbNazwa.Size = new System.Drawing.Size(694, 21);
            tbNazwa.TabIndex = 3;
            // 
            // tbAktualizacja
            // 
            tbAktualizacja.AutoSelectText = false;
            tbAktualizacja.BackColor = SystemColors.Control;
            tbAktualizacja.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            tbAktualizacja.FocusedBackColor = Color.LemonChiffon;
            tbAktualizacja.FocusedForeColor = Color.Black;
            tbAktualizacja.Location = new System.Drawing.Point(393, 274);
            tbAktualizacja.Name = "tbAktualizacja";
            tbAktualizacja.ReadOnly = true;
            tbAktualizacja.Size = new System.Drawing.Size(200, 21);
            tbAktualizacja.TabIndex = 7;
            tbAktualizacja.TabStop = false;
            // 
            // tbUzytkownik
            // 
            tbUzytkownik.AutoSelectText = false;
            tbUzytkownik.BackColor = SystemColors.Control;
            tbUzytkownik.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            tbUzytkownik.FocusedBackColor = Color.LemonChiffon;
            tbUzytkownik.FocusedForeColor = Color.Black;
            tbUzytkownik.Location = new System.Drawing.Point(99, 274);
            tbUzytkownik.Name = "tbUzytkownik";
            tbUzytkownik.ReadOnly = true;
            tbUzytkownik.Size = new System.Drawing.Size(242, 21);
            tbUzytkownik.TabIndex = 5;
            tbUzytkownik.TabStop = false;
            // 
            // gbFaKor
            // 
            gbFaKor.Controls.Add(tbRodzaj);
            gbFaKor.Controls.Add(lblNazwaSTW);
            gbFaKor.Controls.Add(tbNumer);
            gbFaKor.Controls.Add(lblNumer);
            gbFaKor.Controls.Add(tbNrKolejny);
            gbFaKor.Controls.Add(lblNrKolejny);
            gbFaKor.Controls.Add(lblRodzaj);
            gbFaKor.Location = new System.Drawing.Point(12, 83);
            gbFaKor.Name = "gbFaKor";
            gbFaKor.Size = new System.Drawing.Size(802, 110);
            gbFaKor.TabIndex = 10;
            gbFaKor.TabStop = false;
            gbFaKor.Text = "Środek trwały";
            // 
            // tbRodzaj
            // 
            tbRodzaj.AllowInputCharacters = gnTextBoxCtrl.CharactersAllowed.DigitsOnly;
            tbRodzaj.AutoSelectText = false;
            tbRodzaj.BackColor = SystemColors.Control;
            tbRodzaj.FocusedBackColor = Color.LemonChiffon;
            tbRodzaj.FocusedForeColor = Color.Black;
            tbRodzaj.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            tbRodzaj.Location = new System.Drawing.Point(245, 17);
            tbRodzaj.Name = "tbRodzaj";
            tbRodzaj.ReadOnly = true;
            tbRodzaj.Size = new System.Drawing.Size(69, 23);
            tbRodzaj.TabIndex = 12;
            // 
            // lblNazwaSTW
            // 
            lblNazwaSTW.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            lblNazwaSTW.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 238);
            lblNazwaSTW.Location = new System.Drawing.Point(9, 75);
            lblNazwaSTW.Name = "lblNazwaSTW";
            lblNazwaSTW.Size = new System.Drawing.Size(772, 25);
            lblNazwaSTW.TabIndex = 11;
            lblNazwaSTW.Text = "....";
            // 
            // tbNumer
            // 
            tbNumer.AutoSelectText = false;
            tbNumer.BackColor = SystemColors.Control;
            tbNumer.FocusedBackColor = Color.LemonChiffon;
            tbNumer.FocusedForeColor = Color.Black;
            tbNumer.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            tbNumer.Location = new System.Drawing.Point(456, 45);
            tbNumer.MaxLength = 10;
            tbNumer.Name = "tbNumer";
            tbNumer.ReadOnly = true;
            tbNumer.Size = new System.Drawing.Size(180, 23);
            tbNumer.TabIndex = 3;
            // 
            // lblNumer
            // 
            lblNumer.AutoSize = true;
            lblNumer.Location = new System.Drawing.Point(328, 50);
            lblNumer.Name = "lblNumer";
            lblNumer.Size = new System.Drawing.Size(122, 15);
            lblNumer.TabIndex = 9;
            lblNumer.Text = "Numer inwentarzowy";
            // 
            // tbNrKolejny
            // 
            tbNrKolejny.AllowInputCharacters = gnTextBoxCtrl.CharactersAllowed.DigitsOnly;
            tbNrKolejny.AutoSelectText = false;
            tbNrKolejny.BackColor = SystemColors.Control;
            tbNrKolejny.FocusedBackColor = Color.LemonChiffon;
            tbNrKolejny.FocusedForeColor = Color.Black;
            tbNrKolejny.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            tbNrKolejny.Location = new System.Drawing.Point(456, 17);
            tbNrKolejny.Name = "tbNrKolejny";
            tbNrKolejny.ReadOnly = true;
            tbNrKolejny.Size = new System.Drawing.Size(180, 23);
            tbNrKolejny.TabIndex = 2;
            // 
            // lblNrKolejny
            // 
            lblNrKolejny.AutoSize = true;
            lblNrKolejny.Location = new System.Drawing.Point(389, 22);
            lblNrKolejny.Name = "lblNrKolejny";
            lblNrKolejny.Size = new System.Drawing.Size(61, 15);
            lblNrKolejny.TabIndex = 3;
            lblNrKolejny.Text = "Nr kolejny";
            // 
            // lblRodzaj
            // 
            lblRodzaj.AutoSize = true;
            lblRodzaj.Location = new System.Drawing.Point(193, 20);
            lblRodzaj.Name = "lblRodzaj";
            lblRodzaj.Size = new System.Drawing.Size(46, 15);
            lblRodzaj.TabIndex = 0;
            lblRodzaj.Text = "Rodzaj";
            // 
            // F_KrajNazwa_Add
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            CancelButton = btnExit;
            ClientSize = new System.Drawing.Size(837, 338);
            Controls.Add(gbFaKor);
            Controls.Add(tbNazwa);
            Controls.Add(lblNazwa);
            Controls.Add(btnExit);
            Controls.Add(btnSave);
            Controls.Add(tbAktualizacja);
            Controls.Add(label3);
            Controls.Add(tbUzytkownik);
            Controls.Add(label2);
            Controls.Add(lblKraj);
            Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            KeyPreview = true;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "F_KrajNazwa_Add";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            Text = "Nazwa środka trwałego w języyku obcym   dodawanie/edycja";
            Load += F_RW_Add_Load;
            KeyDown += F_RW_Add_KeyDown;
            ((System.ComponentModel.ISupportInitialize)errorProv).EndInit();
            gbFaKor.ResumeLayout(false);
            gbFaKor.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }

       }
}
