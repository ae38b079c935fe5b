/*
 * Opens one row of fktPaczki for editing, or creates a new one, in a dialog whose text boxes and
 * check boxes are bound to that row. On Load, OpenData reads the unit's name and K45 flag from
 * fksJednKalk. It then fills a one-row DataTable through a SqlDataAdapter with hand-built insert
 * and update commands, and either adds a defaulted new row or starts editing the loaded one.
 * SaveData runs from the Save button or the Save accelerator: it stamps the date, writes the row
 * back through the same adapter, and calls K54 when l45 is on now but was off at load. The tak5
 * field carries the loaded l45 state from OpenData to SaveData.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using lanroVio;
using Microsoft.Data.SqlClient;

namespace SYRORIX
{
    public class F_Paczki_Add : Form
    {
    
        /// <summary>
        /// Row being edited; set only in OpenData after a successful Fill, so SaveData does nothing
        /// while it is null.
        /// </summary>
        private DataRowView drv;
        /// <summary>
        /// Holds at most the single row selected by UID, plus a new row when creating.
        /// </summary>
        private readonly DataTable dt = new DataTable();
        private readonly BindingSource bs = new BindingSource();
        private readonly string _OkrSpr, _RokObr;
        private readonly short _JK;
	    /// <summary>
	    /// Starts as the caller's UID (Guid.Empty means create new); SaveData may overwrite it with
	    /// the row's UID before K54 reads it.
	    /// </summary>
	    private Guid _UID;
	    /// <summary>
	    /// True when l45 was already set on the loaded row; SaveData flips it to decide whether K54
	    /// must run.
	    /// </summary>
	    bool tak5= false;
	    /// <summary>
	    /// Created in OpenData and reused by SaveData, so SaveData relies on OpenData having
	    /// succeeded first.
	    /// </summary>
	    private SqlDataAdapter da;
        private System.ComponentModel.IContainer components;
        private gnCommonControls.gnTextBoxCtrl tbNazwa;
        private System.Windows.Forms.Label lblNazwa;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.Button btnSave;
        private gnCommonControls.gnTextBoxCtrl tbAktualizacja;
        private gnCommonControls.gnTextBoxCtrl tbUzytkownik;
        private gnCommonControls.gnTextBoxCtrl tbSymbol;
        private System.Windows.Forms.Label LNrPaczki;
        private System.Windows.Forms.CheckBox chBO;
        private System.Windows.Forms.ErrorProvider errorProv;
        private System.Windows.Forms.CheckBox chBZ;
        private System.Windows.Forms.CheckBox ch45;
        private System.Windows.Forms.Label LOkr;
        private System.Windows.Forms.Label LJedn;
    
        public F_Paczki_Add(Guid UIDp, short JK, string OkrSpr, string RokObr)
        {
            InitializeComponent();
		    _UID= UIDp;
		    _JK = JK;
            _OkrSpr= OkrSpr;
		    _RokObr= RokObr;

        }

        /// <summary>
        /// Commits the bound row, writes it with the adapter's insert or update command, and closes
        /// with OK; an SqlException leaves the dialog open.
        /// </summary>
        private void SaveData()
        {
            if (drv == null)
                return;
            // Kept so a failed save can restore the flag and a retry takes the same branch.
            bool tak5Wej = tak5;
            try
            {
                // Overwrites the time-of-day value set for a new row with the date alone, on every
                // save.
                drv["Aktualizacja"] = DateTime.Now.Date;

                // Example: a new row for a K45 unit has l45=1 and tak5=false, so tak5 becomes true
                // and K54 runs after the insert. A loaded row with l45 already true has tak5=true,
                // so it drops to false and K54 is skipped.
                if (!tak5)
                { 
                    if (drv["l45"] != System.DBNull.Value)
                        if ((bool)drv["l45"])
                        {
                            tak5 = true;
                            // K54 passes _UID to the procedure, and for a new row _UID was still
                            // Guid.Empty until this point.
                            _UID = (Guid)drv["UID"];
                        }
                } 
                else
                {
                    tak5 = false;
                }

                // Pushes the pending bound edits (and the BeginEdit from OpenData) into the row
                // before Update reads it.
                bs.EndEdit();
                // Row state picks the command: an added row uses the INSERT, a modified one uses
                // the UPDATE.
                da.Update(dt);
                if (tak5)
                {
                    K54();
                }

                DialogResult = DialogResult.OK;
                Close();
            }
            catch (SqlException ex)
            { 
                // If K54 fails, the row is already written. Restoring tak5 lets another Save call
                // K54 again.
                tak5 = tak5Wej;
                CommonInfo.SQLErrorHandlerMsg(ex);
            }
        }

        /// <summary>
        /// Runs the fk_P45 procedure for _UID, _JK and _RokObr with a literal fourth argument of 0.
        /// </summary>
        private void K54()
        {
            try
            {
                SqlCommand sqlCmd = new SqlCommand("EXEC fk_P45 @UID,@JK,@RokObr,0", CommonInfo.Conn);
                sqlCmd.Parameters.Add("@UID", SqlDbType.UniqueIdentifier).Value = _UID;
                sqlCmd.Parameters.Add("@JK", SqlDbType.SmallInt).Value = _JK;
                // A null year is sent as an empty string rather than DBNull.
                sqlCmd.Parameters.Add("@RokObr", SqlDbType.NVarChar).Value = _RokObr ?? string.Empty;
                // Opens the shared connection only if it was closed, and closes it only in that
                // case, so a connection already open stays open.
                bool wasClosed = sqlCmd.Connection.State == ConnectionState.Closed;
                if (wasClosed)
                    sqlCmd.Connection.Open();
                try
                {
                    sqlCmd.ExecuteNonQuery();
                }
                finally
                {
                    if (wasClosed)
                        sqlCmd.Connection.Close();
                }
            }
            catch 
            { 
                throw;
            }
        }

        /// <summary>
        /// Must run before SaveData; if the query or Fill fails it shows the message and leaves drv
        /// null, so Save does nothing.
        /// </summary>
        private void OpenData()
        {
            DataTable JedTabl = CommonInfo.OpenSQLDataTable(String.Format("SELECT Nazwa,K45 FROM fksJednKalk  WHERE JK={0}", _JK), false);
            if (JedTabl.Rows.Count > 0)
            {
                // Shows for example "5 - " followed by the unit name; the label keeps its text
                // when no unit row is found.
                LJedn.Text = Convert.ToString(_JK) + " - " + (string)JedTabl.Rows[0]["Nazwa"];
            }
            LOkr.Text = _OkrSpr;

            // A fresh key is generated for a new row; the SELECT with it returns nothing, giving
            // an empty table with the schema.
            Guid UID = Guid.NewGuid();
                  
		    if (_UID!=Guid.Empty)
		    {
			    UID= _UID;
		    }

            bool OK = false;
            try
            {
                SqlCommand sqlCommand = new SqlCommand(String.Format("select * from fktPaczki WHERE UID='{0}'",UID), CommonInfo.Conn);
                da = new SqlDataAdapter(sqlCommand);
                // AddWithKey loads the key and column lengths, which supplies Opis's MaxLength
                // below.
                da.MissingSchemaAction = MissingSchemaAction.AddWithKey;
                // NrPaczki is inserted as a literal 0, so the row's own value is not sent.
                SqlCommand cmdInsert = new SqlCommand(@"INSERT INTO fktPaczki
                                                        (UID,NrPaczki,JK,OkrSpr,DataOtwarcia,Opis,BO,BZ,l45,Aktualizacja, Uzytkownik)
                                                        VALUES
                                                        (@UID,0,@JK, @OkrSpr, @DataOtwarcia,@Opis,@BO,@BZ,@l45,@Aktualizacja, @Uzytkownik)", da.SelectCommand.Connection);
                // Only the fields the form edits are updated; JK, OkrSpr, NrPaczki, DataOtwarcia
                // and Uzytkownik keep their stored values.
                SqlCommand cmdUpdate = new SqlCommand(@"UPDATE fktPaczki
                                                        SET Opis=@Opis,BO=@BO, BZ=@BZ, l45=@l45, Aktualizacja=@Aktualizacja
                                                        WHERE UID=@UID", da.SelectCommand.Connection);

                string paramName = "UID";
                cmdInsert.Parameters.Add(new SqlParameter("@" + paramName, SqlDbType.UniqueIdentifier));
                // Each parameter takes the row's current value of the column with the same name at
                // Update time.
                cmdInsert.Parameters["@" + paramName].SourceVersion = System.Data.DataRowVersion.Current;
                cmdInsert.Parameters["@" + paramName].SourceColumn = paramName;
                paramName = "JK";
                cmdInsert.Parameters.Add(new SqlParameter("@" + paramName, SqlDbType.SmallInt));
                cmdInsert.Parameters["@" + paramName].SourceVersion = System.Data.DataRowVersion.Current;
                cmdInsert.Parameters["@" + paramName].SourceColumn = paramName;
                paramName = "OkrSpr";
                cmdInsert.Parameters.Add(new SqlParameter("@" + paramName, SqlDbType.NVarChar));
                cmdInsert.Parameters["@" + paramName].SourceVersion = System.Data.DataRowVersion.Current;
                cmdInsert.Parameters["@" + paramName].SourceColumn = paramName;
                paramName = "DataOtwarcia";
                cmdInsert.Parameters.Add(new SqlParameter("@" + paramName, SqlDbType.DateTime));
                cmdInsert.Parameters["@" + paramName].SourceVersion = System.Data.DataRowVersion.Current;
                cmdInsert.Parameters["@" + paramName].SourceColumn = paramName;
                paramName = "Opis";
                cmdInsert.Parameters.Add(new SqlParameter("@" + paramName, SqlDbType.NVarChar));
                cmdInsert.Parameters["@" + paramName].SourceVersion = System.Data.DataRowVersion.Current;
                cmdInsert.Parameters["@" + paramName].SourceColumn = paramName;
                paramName = "BO";
                cmdInsert.Parameters.Add(new SqlParameter("@" + paramName, SqlDbType.Bit));
                cmdInsert.Parameters["@" + paramName].SourceVersion = System.Data.DataRowVersion.Current;
                cmdInsert.Parameters["@" + paramName].SourceColumn = paramName;
                paramName = "BZ";
                cmdInsert.Parameters.Add(new SqlParameter("@" + paramName, SqlDbType.Bit));
                cmdInsert.Parameters["@" + paramName].SourceVersion = System.Data.DataRowVersion.Current;
                cmdInsert.Parameters["@" + paramName].SourceColumn = paramName;
                paramName = "l45";
                cmdInsert.Parameters.Add(new SqlParameter("@" + paramName, SqlDbType.Bit));
                cmdInsert.Parameters["@" + paramName].SourceVersion = System.Data.DataRowVersion.Current;
                cmdInsert.Parameters["@" + paramName].SourceColumn = paramName;
                paramName = "Aktualizacja";
                cmdInsert.Parameters.Add(new SqlParameter("@" + paramName, SqlDbType.DateTime));
                cmdInsert.Parameters["@" + paramName].SourceVersion = System.Data.DataRowVersion.Current;
                cmdInsert.Parameters["@" + paramName].SourceColumn = paramName;
                paramName = "Uzytkownik";
                cmdInsert.Parameters.Add(new SqlParameter("@" + paramName, SqlDbType.NVarChar));
                cmdInsert.Parameters["@" + paramName].SourceVersion = System.Data.DataRowVersion.Current;
                cmdInsert.Parameters["@" + paramName].SourceColumn = paramName;
        
                paramName = "UID";
                cmdUpdate.Parameters.Add(new SqlParameter("@" + paramName, SqlDbType.UniqueIdentifier));
                cmdUpdate.Parameters["@" + paramName].SourceVersion = System.Data.DataRowVersion.Current;
                cmdUpdate.Parameters["@" + paramName].SourceColumn = paramName;
                paramName = "Opis";
                cmdUpdate.Parameters.Add(new SqlParameter("@" + paramName, SqlDbType.NVarChar));
                cmdUpdate.Parameters["@" + paramName].SourceVersion = System.Data.DataRowVersion.Current;
                cmdUpdate.Parameters["@" + paramName].SourceColumn = paramName;
                paramName = "BO";
                cmdUpdate.Parameters.Add(new SqlParameter("@" + paramName, SqlDbType.Bit));
                cmdUpdate.Parameters["@" + paramName].SourceVersion = System.Data.DataRowVersion.Current;
                cmdUpdate.Parameters["@" + paramName].SourceColumn = paramName;
                paramName = "BZ";
                cmdUpdate.Parameters.Add(new SqlParameter("@" + paramName, SqlDbType.Bit));
                cmdUpdate.Parameters["@" + paramName].SourceVersion = System.Data.DataRowVersion.Current;
                cmdUpdate.Parameters["@" + paramName].SourceColumn = paramName;
                paramName = "l45";
                cmdUpdate.Parameters.Add(new SqlParameter("@" + paramName, SqlDbType.Bit));
                cmdUpdate.Parameters["@" + paramName].SourceVersion = System.Data.DataRowVersion.Current;
                cmdUpdate.Parameters["@" + paramName].SourceColumn = paramName;
                paramName = "Aktualizacja";
                cmdUpdate.Parameters.Add(new SqlParameter("@" + paramName, SqlDbType.DateTime));
                cmdUpdate.Parameters["@" + paramName].SourceVersion = System.Data.DataRowVersion.Current;
                cmdUpdate.Parameters["@" + paramName].SourceColumn = paramName;
               
                da.InsertCommand = cmdInsert;
                da.UpdateCommand = cmdUpdate;
                da.Fill(dt);
                OK = true;
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.Message);
            }

            if (OK)
            {
                bs.DataSource = dt;

                // OnPropertyChanged writes each keystroke or tick straight into the row, so
                // EndEdit in SaveData sees the latest values.
                tbSymbol.DataBindings.Add("Text", bs, "NrPaczki", true, DataSourceUpdateMode.OnPropertyChanged);
                tbNazwa.DataBindings.Add("Text", bs, "Opis", true, DataSourceUpdateMode.OnPropertyChanged);
                tbNazwa.MaxLength = dt.Columns["Opis"].MaxLength;
                chBO.DataBindings.Add("Checked", bs, "BO", true, DataSourceUpdateMode.OnPropertyChanged);
                chBZ.DataBindings.Add("Checked", bs, "BZ", true, DataSourceUpdateMode.OnPropertyChanged);
                ch45.DataBindings.Add("Checked", bs, "l45", true, DataSourceUpdateMode.OnPropertyChanged);

                // Read-only boxes using the default update mode, only displaying who and when.
                tbUzytkownik.DataBindings.Add("Text", bs, "Uzytkownik");
                tbAktualizacja.DataBindings.Add("Text", bs, "Aktualizacja");

                if (_UID == Guid.Empty)
                {  // nowy
                    // Adds a row whose defaults are set directly on drv.
                    bs.AddNew();
                    drv = bs.Current as DataRowView;
                    drv["UID"]= UID;
				    drv["JK"]= _JK;
				    drv["OkrSpr"]= _OkrSpr;
                    drv["NrPaczki"] = 0;
                    drv["DataOtwarcia"] = DateTime.Now;
                    drv["BO"]= 0;
                    drv["BZ"]= 0;
                    // jeżeli jednostka obsługuje Gospodarkę kasową, to mamy k4-5(K45) i wtedy tworzymy paczkę do k4-5
                    drv["l45"]= 0;
                    // Marks the new package for the 4-5 transfer only when the unit's K45 flag is
                    // true; DBNull or false leaves l45 at 0.
                    if (JedTabl.Rows[0]["K45"] != System.DBNull.Value)
                        if ((bool)JedTabl.Rows[0]["K45"])
					        drv["l45"]= 1;

                    drv["Uzytkownik"] = CommonInfo.LoginName;
                    drv["Aktualizacja"] = DateTime.Now;

                    // Refreshes the bound controls so they show the defaults just written to drv.
                    bs.ResetCurrentItem();
                    // The number box is hidden for a new package, whose row holds 0 until saved.
                    tbSymbol.Visible = false;
                    LNrPaczki.Text = "Nowa paczka";
                    tak5= false;
                    
                }
                else
                {
                    drv = bs.Current as DataRowView;
                    // Once DataZatw is set, the l45 check box is locked.
                    if (drv["DataZatw"] != System.DBNull.Value)
                        // paczka zatwierdzona
                        ch45.Enabled = false;

                    if (drv["l45"] != System.DBNull.Value)
                        tak5= (bool)drv["l45"];

                    // Opens an edit on the loaded row; bs.EndEdit in SaveData commits it.
                    drv.BeginEdit();
                }
            }
        }

        private void F_Paczki_Add_Load(object sender, EventArgs e)
        {
            OpenData();
        }
    
        /// <summary>
        /// KeyPreview lets the form see keys before controls; any key found in the accelerator
        /// table is marked handled, even if it is neither Exit nor Save.
        /// </summary>
        private void F_Paczki_Add_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = false;
            AcceleratorKey ack = new AcceleratorKey(e.KeyData);
            if (Parametry.accelHash.ContainsKey(ack))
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

        private void btnSave_Click(object sender, EventArgs e)
        {
            SaveData();
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and places the controls. btnExit is both the Cancel button and a Cancel
        /// DialogResult, so Escape closes with Cancel. It also hooks Load, KeyDown and both button
        /// clicks.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.Label lblDataWprowadzenia;
            System.Windows.Forms.Label lblWprowadzil;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_Paczki_Add));
            this.tbNazwa = new gnCommonControls.gnTextBoxCtrl();
            this.lblNazwa = new System.Windows.Forms.Label();
            this.LNrPaczki = new System.Windows.Forms.Label();
            this.chBO = new System.Windows.Forms.CheckBox();
            this.errorProv = new System.Windows.Forms.ErrorProvider(this.components);
            this.btnExit = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.tbAktualizacja = new gnCommonControls.gnTextBoxCtrl();
            this.chBZ = new System.Windows.Forms.CheckBox();
            this.ch45 = new System.Windows.Forms.CheckBox();
            this.tbUzytkownik = new gnCommonControls.gnTextBoxCtrl();
            this.LJedn = new System.Windows.Forms.Label();
            this.LOkr = new System.Windows.Forms.Label();
            this.tbSymbol = new gnCommonControls.gnTextBoxCtrl();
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
            // tbNazwa
            // 
            this.tbNazwa.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbNazwa.AutoSelectText = false;
            this.tbNazwa.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbNazwa.FocusedForeColor = System.Drawing.Color.Black;
            this.tbNazwa.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbNazwa.Location = new System.Drawing.Point(109, 99);
            this.tbNazwa.Name = "tbNazwa";
            this.tbNazwa.Size = new System.Drawing.Size(591, 26);
            this.tbNazwa.TabIndex = 5;
            // 
            // lblNazwa
            // 
            this.lblNazwa.AutoSize = true;
            this.lblNazwa.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblNazwa.Location = new System.Drawing.Point(9, 105);
            this.lblNazwa.Name = "lblNazwa";
            this.lblNazwa.Size = new System.Drawing.Size(81, 17);
            this.lblNazwa.TabIndex = 4;
            this.lblNazwa.Text = "Opis paczki";
            // 
            // LNrPaczki
            // 
            this.LNrPaczki.AutoSize = true;
            this.LNrPaczki.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.LNrPaczki.Location = new System.Drawing.Point(9, 69);
            this.LNrPaczki.Name = "LNrPaczki";
            this.LNrPaczki.Size = new System.Drawing.Size(94, 17);
            this.LNrPaczki.TabIndex = 2;
            this.LNrPaczki.Text = "Numer paczki";
            // 
            // chBO
            // 
            this.chBO.AutoSize = true;
            this.chBO.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.chBO.Location = new System.Drawing.Point(109, 138);
            this.chBO.Name = "chBO";
            this.chBO.Size = new System.Drawing.Size(264, 21);
            this.chBO.TabIndex = 6;
            this.chBO.Text = "Paczka dotyczy bilansu otwarcia (BO)";
            this.chBO.UseVisualStyleBackColor = true;
            // 
            // errorProv
            // 
            this.errorProv.ContainerControl = this;
            // 
            // btnExit
            // 
            this.btnExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExit.CausesValidation = false;
            this.btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnExit.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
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
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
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
            // chBZ
            // 
            this.chBZ.AutoSize = true;
            this.chBZ.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.chBZ.Location = new System.Drawing.Point(420, 138);
            this.chBZ.Name = "chBZ";
            this.chBZ.Size = new System.Drawing.Size(280, 21);
            this.chBZ.TabIndex = 7;
            this.chBZ.Text = "Paczka dotyczy bilansu zamknięcia (BZ)";
            this.chBZ.UseVisualStyleBackColor = true;
            // 
            // ch45
            // 
            this.ch45.AutoSize = true;
            this.ch45.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.ch45.Location = new System.Drawing.Point(109, 165);
            this.ch45.Name = "ch45";
            this.ch45.Size = new System.Drawing.Size(128, 21);
            this.ch45.TabIndex = 8;
            this.ch45.Text = "Przenisić 5 na 4";
            this.ch45.UseVisualStyleBackColor = true;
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
            // LOkr
            // 
            this.LOkr.AutoSize = true;
            this.LOkr.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.LOkr.Location = new System.Drawing.Point(12, 35);
            this.LOkr.Name = "LOkr";
            this.LOkr.Size = new System.Drawing.Size(27, 15);
            this.LOkr.TabIndex = 1;
            this.LOkr.Text = "okr";
            // 
            // tbSymbol
            // 
            this.tbSymbol.AllowNegativeSign = false;
            this.tbSymbol.AutoSelectText = true;
            this.tbSymbol.BackColor = System.Drawing.SystemColors.Control;
            this.tbSymbol.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbSymbol.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbSymbol.FocusedForeColor = System.Drawing.Color.Black;
            this.tbSymbol.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbSymbol.Location = new System.Drawing.Point(109, 64);
            this.tbSymbol.Name = "tbSymbol";
            this.tbSymbol.ReadOnly = true;
            this.tbSymbol.Size = new System.Drawing.Size(66, 26);
            this.tbSymbol.TabIndex = 3;
            // 
            // F_Paczki_Add
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.CancelButton = this.btnExit;
            this.ClientSize = new System.Drawing.Size(712, 247);
            this.Controls.Add(this.LOkr);
            this.Controls.Add(this.LJedn);
            this.Controls.Add(this.ch45);
            this.Controls.Add(this.chBZ);
            this.Controls.Add(this.chBO);
            this.Controls.Add(this.tbNazwa);
            this.Controls.Add(this.lblNazwa);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.tbAktualizacja);
            this.Controls.Add(lblDataWprowadzenia);
            this.Controls.Add(this.tbUzytkownik);
            this.Controls.Add(lblWprowadzil);
            this.Controls.Add(this.tbSymbol);
            this.Controls.Add(this.LNrPaczki);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "F_Paczki_Add";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Paczka dowodów księgowych";
            this.Load += new System.EventHandler(this.F_Paczki_Add_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_Paczki_Add_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
