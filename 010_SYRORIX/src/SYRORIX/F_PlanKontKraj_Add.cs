/*
 * Edits the foreign-language name of one chart-of-accounts entry for one country. On Load,
 * OpenData fills header labels from two lookup queries and builds a SqlDataAdapter over
 * fktPlanKontObceNazwy, filtered by account UID and country, with hand-built insert and update
 * commands. It then binds the text boxes to the filled table, either adding a new row or editing
 * the existing one. SaveData stamps the user and date, commits the binding, pushes the table
 * through the adapter and closes with OK. Save and exit come from the buttons or from accelerator
 * keys.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Microsoft.Data.SqlClient;

using lanroVio;
using gnCommonControls;

namespace SYRORIX
{
    /// <summary>
    /// Summary description for F_PlanKontKraj_Add.
    /// </summary>
    public class F_PlanKontKraj_Add : Form
    {
        /// <summary>
        /// Row being edited. It is set only at the end of a successful OpenData, and SaveData does
        /// nothing while it is null.
        /// </summary>
        DataRowView drv;

        /// <summary>
        /// Filled by the adapter with the foreign-name rows for the account/country pair. It is the
        /// binding source's data and the table passed to Update.
        /// </summary>
        private readonly DataTable dt = new DataTable();

        readonly BindingSource bs = new BindingSource();
        readonly string _IDKraju;
        /// <summary>
        /// Printed before the unit name in the LJedn label.
        /// </summary>
        short _JK;
        readonly Guid _UID;
        private System.ComponentModel.IContainer components;
        private gnTextBoxCtrl tbNazwaObca;
        private Label lblNazwa;
        private Button btnExit;
        private Button btnSave;
        private gnTextBoxCtrl tbAktualizacja;
        private gnTextBoxCtrl tbUzytkownik;
        private gnTextBoxCtrl tbKonto;
        private Label LNrPaczki;
        private ErrorProvider errorProv;
        private SqlDataAdapter da;
        private Label LJedn;
        private gnTextBoxCtrl tbNazwa;
        private Label label1;
        private Label LKraj;
        private Label LRok;

        /// <summary>
        /// UIDk identifies the account row and IDKraju the country. OpenData reads both at Load, so
        /// they are fixed before any query runs.
        /// </summary>
        public F_PlanKontKraj_Add(Guid UIDk, string IDKraju)
        {
            InitializeComponent();
            _UID = UIDk;
            _IDKraju = IDKraju;
        }

        //--------------------------------------------
        private void SaveData()
        {
            // Null when OpenData failed, because no row was ever bound.
            if (drv == null)
            {
                return;
            }
            try
            {
                // User and date are written before EndEdit so they land in the row's Current
                // version, which every adapter parameter reads. The date is truncated to midnight.
                drv["Uzytkownik"] = CommonInfo.LoginName;
                drv["Aktualizacja"] = DateTime.Now.Date;

                // Commits the pending binding edit, leaving the row Added or Modified so that
                // Update picks it up.
                bs.EndEdit();
                // Update runs InsertCommand for an added row and UpdateCommand for a modified one.
                da.Update(dt);
                this.DialogResult = DialogResult.OK;

                this.Close();
            }

            catch (SqlException err)
            {
                // On a SQL error the dialog stays open with its edits, so the user can retry.
                CommonInfo.SQLErrorHandlerMsg(err);
            }
        }

        //--------------------------------------------
        private void OpenData()
        {
            bool pusty = false;
            LJedn.Text = "";
            LRok.Text = "";
            LKraj.Text = "";            

            // Quotes are doubled because this value is spliced into the text of the next two
            // queries. For example, O'X becomes O''X.
            string idKraju = (_IDKraju ?? string.Empty).Replace("'", "''");

            // If the country is not found, LKraj stays empty.
            DataTable dy = CommonInfo.OpenSQLDataTable(String.Format(@"SELECT Nazwa FROM tslKraje WHERE IDKraju='{0}'", idKraju));

            if (dy.Rows.Count != 0)
            {
                LKraj.Text = @"kraj: " + (string)dy.Rows[0]["Nazwa"];
            }
            
            dy = new DataTable();
            // The left join against the subquery yields IDKraju DBNull when no foreign name exists
            // yet for this country. That sets pusty and selects the insert path below. A null unit
            // name comes back as an empty string.
            dy = CommonInfo.OpenSQLDataTable(String.Format(
            @"SELECT k.Konto, k.Nazwa, NazwaJK=IsNull(j.Nazwa,''), k.RokObr, n.IDKraju
            FROM fktPlanKont k 
            LEFT OUTER JOIN fksJednKalk j ON k.JK=j.JK
            LEFT OUTER JOIN (SELECT * FROM fktPlanKontObceNazwy WHERE IDKraju='{0}') n ON k.UID=n.UID_fktPlanKont
            WHERE k.UID='{1}'", idKraju, _UID));

            if (dy.Rows.Count != 0)
            {
                LJedn.Text = Convert.ToString(_JK) + " - " + (string)dy.Rows[0]["NazwaJK"];
                LRok.Text = @"rok obrotowy: " + (string)dy.Rows[0]["RokObr"];
                if (dy.Rows[0]["IDKraju"] == DBNull.Value)
                {
                    pusty = true;
                }
            }

            // Binding happens only if the adapter setup and Fill all succeed. Otherwise the
            // message is shown and the controls stay unbound.
            bool ok = false;
            try
            {
                SqlCommand cmd = new("select * from fktPlanKontObceNazwy WHERE (UID_fktPlanKont=@SelUID) AND (IDKraju=@SelIDKraju)", CommonInfo.Conn);
                cmd.Parameters.Add(new SqlParameter("@SelUID", SqlDbType.UniqueIdentifier) { Value = _UID });
                cmd.Parameters.Add(new SqlParameter("@SelIDKraju", SqlDbType.NVarChar) { Value = _IDKraju ?? string.Empty });
                da = new SqlDataAdapter(cmd);
                // AddWithKey loads the primary key and column MaxLength into dt's schema, and the
                // MaxLength is used for tbNazwaObca below.
                da.MissingSchemaAction = MissingSchemaAction.AddWithKey;
                SqlCommand cmdIns = new(@"INSERT INTO fktPlanKontObceNazwy
                                                        (UID_fktPlanKont,IDKraju,Nazwa,Aktualizacja, Uzytkownik)
                                                        VALUES
                                                        (@UID_fktPlanKont,@IDKraju, @Nazwa,@Aktualizacja, @Uzytkownik)", da.SelectCommand.Connection);
                SqlCommand cmdUpd = new(@"UPDATE fktPlanKontObceNazwy
                                                        SET Nazwa=@Nazwa,Aktualizacja=@Aktualizacja, Uzytkownik= @Uzytkownik
                                                        WHERE (UID_fktPlanKont=@UID_fktPlanKont) AND (IDKraju=@IDKraju)", da.SelectCommand.Connection);

                // Each parameter maps to the row column whose name matches it without the @,
                // reading the Current version. The update's WHERE therefore takes its key values
                // from the row itself.
                string param = "UID_fktPlanKont";
                cmdIns.Parameters.Add(new SqlParameter("@" + param, SqlDbType.UniqueIdentifier));
                cmdIns.Parameters["@" + param].SourceVersion = System.Data.DataRowVersion.Current;
                cmdIns.Parameters["@" + param].SourceColumn = param;

                param = "IDKraju";
                cmdIns.Parameters.Add(new SqlParameter("@" + param, SqlDbType.NVarChar));
                cmdIns.Parameters["@" + param].SourceVersion = System.Data.DataRowVersion.Current;
                cmdIns.Parameters["@" + param].SourceColumn = param;

                param = "Nazwa";
                cmdIns.Parameters.Add(new SqlParameter("@" + param, SqlDbType.NVarChar));
                cmdIns.Parameters["@" + param].SourceVersion = System.Data.DataRowVersion.Current;
                cmdIns.Parameters["@" + param].SourceColumn = param;

                param = "Aktualizacja";
                cmdIns.Parameters.Add(new SqlParameter("@" + param, SqlDbType.DateTime));
                cmdIns.Parameters["@" + param].SourceVersion = System.Data.DataRowVersion.Current;
                cmdIns.Parameters["@" + param].SourceColumn = param;

                param = "Uzytkownik";
                cmdIns.Parameters.Add(new SqlParameter("@" + param, SqlDbType.NVarChar));
                cmdIns.Parameters["@" + param].SourceVersion = System.Data.DataRowVersion.Current;
                cmdIns.Parameters["@" + param].SourceColumn = param;

                param = "Nazwa";
                cmdUpd.Parameters.Add(new SqlParameter("@" + param, SqlDbType.NVarChar));
                cmdUpd.Parameters["@" + param].SourceVersion = System.Data.DataRowVersion.Current;
                cmdUpd.Parameters["@" + param].SourceColumn = param;

                param = "Aktualizacja";
                cmdUpd.Parameters.Add(new SqlParameter("@" + param, SqlDbType.DateTime));
                cmdUpd.Parameters["@" + param].SourceVersion = System.Data.DataRowVersion.Current;
                cmdUpd.Parameters["@" + param].SourceColumn = param;

                param = "Uzytkownik";
                cmdUpd.Parameters.Add(new SqlParameter("@" + param, SqlDbType.NVarChar));
                cmdUpd.Parameters["@" + param].SourceVersion = System.Data.DataRowVersion.Current;
                cmdUpd.Parameters["@" + param].SourceColumn = param;

                param = "UID_fktPlanKont";
                cmdUpd.Parameters.Add(new SqlParameter("@" + param, SqlDbType.UniqueIdentifier));
                cmdUpd.Parameters["@" + param].SourceVersion = System.Data.DataRowVersion.Current;
                cmdUpd.Parameters["@" + param].SourceColumn = param;

                param = "IDKraju";
                cmdUpd.Parameters.Add(new SqlParameter("@" + param, SqlDbType.NVarChar));
                cmdUpd.Parameters["@" + param].SourceVersion = System.Data.DataRowVersion.Current;
                cmdUpd.Parameters["@" + param].SourceColumn = param;

                da.InsertCommand = cmdIns;
                da.UpdateCommand = cmdUpd;

                // Fill opens and closes the connection itself if it is closed.
                da.Fill(dt);
                ok = true;
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message);
            }

            if (ok)
            {                
                bs.DataSource = dt;
                // Account number and name come from the second lookup, not from the bound table,
                // so they are display-only.
                tbKonto.Text = (string)dy.Rows[0]["Konto"];
                tbNazwa.Text = (string)dy.Rows[0]["Nazwa"];
                // With OnPropertyChanged, every keystroke is written straight into the row rather
                // than on leaving the box.
                tbNazwaObca.DataBindings.Add("Text", bs, "Nazwa", true, DataSourceUpdateMode.OnPropertyChanged);
                tbNazwaObca.MaxLength = dt.Columns["Nazwa"].MaxLength;
                tbUzytkownik.DataBindings.Add("Text", bs, "Uzytkownik");
                tbAktualizacja.DataBindings.Add("Text", bs, "Aktualizacja");

                // No stored foreign name: AddNew creates a row, and the key columns are filled
                // from the constructor values so that the insert has UID and country.
                // ResetCurrentItem refreshes the bound boxes to show the stamped user and time.
                if (pusty)
                {
                    bs.AddNew();
                    drv = bs.Current as DataRowView;
                    drv["UID_fktPlanKont"] = _UID;
                    drv["IDKraju"] = _IDKraju;
                    drv["Uzytkownik"] = CommonInfo.LoginName;
                    // The full timestamp shown here is replaced by the date alone when SaveData
                    // runs.
                    drv["Aktualizacja"] = System.DateTime.Now;
                    bs.ResetCurrentItem();
                }
                else
                {
                    // An existing row is put into edit so the bound changes are held until
                    // EndEdit.
                    drv = bs.Current as DataRowView;
                    drv.BeginEdit();
                }
            }
        }

        //--------------------------------------------
        #region raczkowe

        //--------------------------------------------
        private void F_PlanKontKraj_Add_Load(object sender, EventArgs e)
        {
            OpenData();
        }

        //--------------------------------------------
        private void F_PlanKontKraj_Add_KeyDown(object sender, KeyEventArgs e)
        {
            // Keys not found in the accelerator table pass on to normal handling. KeyPreview lets
            // the form see them before the focused control does.
            e.Handled = false;
            AcceleratorKey a = new AcceleratorKey(e.KeyData);

            // Any registered key is marked handled, even when its action is neither Exit nor Save.
            if (Parametry.accelHash.ContainsKey(a))
            {
                Accelerators Action = (Accelerators)Parametry.accelHash[e.KeyData];
                switch (Action)
                {
                    case Accelerators.Exit:
                        // Closing without SaveData leaves the database untouched.
                        this.Close();
                        break;
                    case Accelerators.Save:
                        SaveData();
                        break;
                }

                e.Handled = true;
            }
        }

        //--------------------------------------------
        private void btnSave_Click(object sender, EventArgs e)
        {
            SaveData();
        }

        //--------------------------------------------
        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        //--------------------------------------------
        #endregion

        //--------------------------------------------
        #region Kod generowany przez projektanta
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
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
            System.Windows.Forms.Label lblDataWprowadzenia;
            System.Windows.Forms.Label lblWprowadzil;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_PlanKontKraj_Add));
            this.lblNazwa = new System.Windows.Forms.Label();
            this.LNrPaczki = new System.Windows.Forms.Label();
            this.errorProv = new System.Windows.Forms.ErrorProvider(this.components);
            this.btnExit = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.LJedn = new System.Windows.Forms.Label();
            this.tbNazwaObca = new gnTextBoxCtrl();
            this.tbAktualizacja = new gnTextBoxCtrl();
            this.tbUzytkownik = new gnTextBoxCtrl();
            this.tbKonto = new gnTextBoxCtrl();
            this.tbNazwa = new gnTextBoxCtrl();
            this.label1 = new System.Windows.Forms.Label();
            this.LRok = new System.Windows.Forms.Label();
            this.LKraj = new System.Windows.Forms.Label();
            lblDataWprowadzenia = new System.Windows.Forms.Label();
            lblWprowadzil = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).BeginInit();
            this.SuspendLayout();
            // 
            // lblDataWprowadzenia
            // 
            lblDataWprowadzenia.AutoSize = true;
            lblDataWprowadzenia.Location = new System.Drawing.Point(372, 217);
            lblDataWprowadzenia.Name = "lblDataWprowadzenia";
            lblDataWprowadzenia.Size = new System.Drawing.Size(36, 15);
            lblDataWprowadzenia.TabIndex = 7;
            lblDataWprowadzenia.Text = "Dnia:";
            // 
            // lblWprowadzil
            // 
            lblWprowadzil.AutoSize = true;
            lblWprowadzil.Location = new System.Drawing.Point(40, 217);
            lblWprowadzil.Name = "lblWprowadzil";
            lblWprowadzil.Size = new System.Drawing.Size(78, 15);
            lblWprowadzil.TabIndex = 5;
            lblWprowadzil.Text = "Aktualizował:";
            // 
            // lblNazwa
            // 
            this.lblNazwa.AutoSize = true;
            this.lblNazwa.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblNazwa.Location = new System.Drawing.Point(13, 157);
            this.lblNazwa.Name = "lblNazwa";
            this.lblNazwa.Size = new System.Drawing.Size(85, 17);
            this.lblNazwa.TabIndex = 3;
            this.lblNazwa.Text = "Nazwa obca";
            // 
            // LNrPaczki
            // 
            this.LNrPaczki.AutoSize = true;
            this.LNrPaczki.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.LNrPaczki.Location = new System.Drawing.Point(13, 93);
            this.LNrPaczki.Name = "LNrPaczki";
            this.LNrPaczki.Size = new System.Drawing.Size(45, 17);
            this.LNrPaczki.TabIndex = 1;
            this.LNrPaczki.Text = "Konto";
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
            this.btnExit.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnExit.Image = ((System.Drawing.Image)(resources.GetObject("btnExit.Image")));
            this.btnExit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnExit.Location = new System.Drawing.Point(672, 44);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(94, 25);
            this.btnExit.TabIndex = 10;
            this.btnExit.Text = "Zakończ";
            this.btnExit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnSave.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.Image")));
            this.btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSave.Location = new System.Drawing.Point(672, 13);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(94, 25);
            this.btnSave.TabIndex = 9;
            this.btnSave.Text = "Zapisz";
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // LJedn
            // 
            this.LJedn.AutoSize = true;
            this.LJedn.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.LJedn.Location = new System.Drawing.Point(12, 9);
            this.LJedn.Name = "LJedn";
            this.LJedn.Size = new System.Drawing.Size(35, 15);
            this.LJedn.TabIndex = 0;
            this.LJedn.Text = "jedn";
            // 
            // tbNazwaObca
            // 
            this.tbNazwaObca.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.tbNazwaObca.AutoSelectText = false;
            this.tbNazwaObca.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbNazwaObca.FocusedForeColor = System.Drawing.Color.Black;
            this.tbNazwaObca.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbNazwaObca.Location = new System.Drawing.Point(111, 151);
            this.tbNazwaObca.Name = "tbNazwaObca";
            this.tbNazwaObca.Size = new System.Drawing.Size(655, 26);
            this.tbNazwaObca.TabIndex = 4;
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
            this.tbAktualizacja.TabIndex = 8;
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
            this.tbUzytkownik.TabIndex = 6;
            this.tbUzytkownik.TabStop = false;
            // 
            // tbKonto
            // 
            this.tbKonto.AllowInputCharacters = gnTextBoxCtrl.CharactersAllowed.DigitsOnly;
            this.tbKonto.AllowNegativeSign = false;
            this.tbKonto.AutoSelectText = true;
            this.tbKonto.BackColor = System.Drawing.SystemColors.Control;
            this.tbKonto.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbKonto.FocusedForeColor = System.Drawing.Color.Black;
            this.tbKonto.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbKonto.Location = new System.Drawing.Point(111, 87);
            this.tbKonto.Name = "tbKonto";
            this.tbKonto.ReadOnly = true;
            this.tbKonto.Size = new System.Drawing.Size(401, 26);
            this.tbKonto.TabIndex = 2;
            // 
            // tbNazwa
            // 
            this.tbNazwa.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.tbNazwa.AutoSelectText = false;
            this.tbNazwa.BackColor = System.Drawing.SystemColors.Control;
            this.tbNazwa.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbNazwa.FocusedForeColor = System.Drawing.Color.Black;
            this.tbNazwa.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbNazwa.Location = new System.Drawing.Point(111, 119);
            this.tbNazwa.Name = "tbNazwa";
            this.tbNazwa.ReadOnly = true;
            this.tbNazwa.Size = new System.Drawing.Size(655, 26);
            this.tbNazwa.TabIndex = 12;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label1.Location = new System.Drawing.Point(13, 125);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(50, 17);
            this.label1.TabIndex = 11;
            this.label1.Text = "Nazwa";
            // 
            // LRok
            // 
            this.LRok.AutoSize = true;
            this.LRok.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.LRok.Location = new System.Drawing.Point(13, 30);
            this.LRok.Name = "LRok";
            this.LRok.Size = new System.Drawing.Size(27, 15);
            this.LRok.TabIndex = 13;
            this.LRok.Text = "rok";
            // 
            // LKraj
            // 
            this.LKraj.AutoSize = true;
            this.LKraj.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.LKraj.Location = new System.Drawing.Point(13, 51);
            this.LKraj.Name = "LKraj";
            this.LKraj.Size = new System.Drawing.Size(31, 15);
            this.LKraj.TabIndex = 14;
            this.LKraj.Text = "kraj";
            // 
            // F_PlanKontKraj_Add
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.CancelButton = this.btnExit;
            this.ClientSize = new System.Drawing.Size(793, 247);
            this.Controls.Add(this.LKraj);
            this.Controls.Add(this.LRok);
            this.Controls.Add(this.tbNazwa);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.LJedn);
            this.Controls.Add(this.tbNazwaObca);
            this.Controls.Add(this.lblNazwa);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.tbAktualizacja);
            this.Controls.Add(lblDataWprowadzenia);
            this.Controls.Add(this.tbUzytkownik);
            this.Controls.Add(lblWprowadzil);
            this.Controls.Add(this.tbKonto);
            this.Controls.Add(this.LNrPaczki);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "F_PlanKontKraj_Add";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Nazwy kont w innych językach   -  edycja";
            this.Load += new System.EventHandler(this.F_PlanKontKraj_Add_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_PlanKontKraj_Add_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

    }
}
