/*
 * Adds or edits one fktPod row for unit JK, holding a year symbol, a start date, an end date and
 * an accrual date. Load shows the unit name, reads the row's stored year symbol when editing,
 * loads that year's date range from tblOkresySpraw and fills the year combo. Shown then calls
 * OpenData, which builds an adapter with hand-written insert and update commands, fills dt, binds
 * the controls through bs, and either adds a defaulted row or begins editing the loaded one.
 * Changing the year reloads the range and clamps DataDo, and saving validates every control,
 * stamps the user and time, and writes through the adapter.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Microsoft.Data.SqlClient;
using gnCommonControls;
using lanroVio;

namespace SYRORIX
{
    public class F_WynFin_Add : Form
    {
        /// <summary>
        /// Row being edited, set only in OpenData and still null during Load, so handlers that
        /// touch it must wait until _Start is false.
        /// </summary>
        private DataRowView drv;
        private readonly short _JK;
        /// <summary>
        /// Bounds of the selected year, used to clamp DataDo and by its validator; both stay
        /// default(DateTime) when the symbol is not found in tblOkresySpraw.
        /// </summary>
        private DateTime _DataOdR;
        private DateTime _DataDoR;
        /// <summary>
        /// -1 means a new row is added; the constructor replaces this initial value.
        /// </summary>
        private readonly int _ID = -1;
        /// <summary>
        /// Starts from the current context's year, then is replaced by the stored year of an edited
        /// row and by each later combo choice.
        /// </summary>
        private string _RokObr = lanroVio.CommonInfo.CurrentStringContext2;
        private readonly DataTable dt = new DataTable();
        private readonly BindingSource bs = new BindingSource();
        private DataTable dtRok = new DataTable();
        private SqlDataAdapter da;
        private Button btnExit;
        private Button btnSave;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;
        private gnTextBoxCtrl tbAktualizacja;
        private gnTextBoxCtrl tbUzytkownik;
        private ErrorProvider errorProv;
        /// <summary>
        /// True until OpenData has run; Load's DataSource and SelectedValue assignments raise
        /// SelectedIndexChanged while drv is still null.
        /// </summary>
        private bool _Start = true;
        private Label LJedn;
        private gnDateTimePicker dtpDataOd;
        private Label lblSymbolWaluty;
        private gnDateTimePicker dtpDataWyp;
        private Label label2;
        private gnDateTimePicker dtpDataDo;
        private Label label1;
        private Label label3;
        private Label label4;
        private gnComboBoxCtrlEx cbRok;

        /// <summary>
        /// JK is written into new rows only, since the update command does not set it; ID selects
        /// the row to edit, or -1 to add.
        /// </summary>
        public F_WynFin_Add(short JK, int ID)
        {
            InitializeComponent();
            _JK = JK;
            _ID = ID;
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
        /// btnExit has CausesValidation false and AutoValidate allows focus changes, so the form
        /// can be closed while a control holds an invalid value.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.Label lblDataWprowadzenia;
            System.Windows.Forms.Label lblWprowadzil;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_WynFin_Add));
            this.errorProv = new System.Windows.Forms.ErrorProvider(this.components);
            this.btnExit = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.LJedn = new System.Windows.Forms.Label();
            this.lblSymbolWaluty = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.dtpDataWyp = new gnCommonControls.gnDateTimePicker();
            this.dtpDataDo = new gnCommonControls.gnDateTimePicker();
            this.dtpDataOd = new gnCommonControls.gnDateTimePicker();
            this.tbAktualizacja = new gnCommonControls.gnTextBoxCtrl();
            this.tbUzytkownik = new gnCommonControls.gnTextBoxCtrl();
            this.cbRok = new gnCommonControls.gnComboBoxCtrlEx();
            lblDataWprowadzenia = new System.Windows.Forms.Label();
            lblWprowadzil = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDataWyp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDataDo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDataOd)).BeginInit();
            this.SuspendLayout();
            // 
            // lblDataWprowadzenia
            // 
            lblDataWprowadzenia.AutoSize = true;
            lblDataWprowadzenia.Location = new System.Drawing.Point(389, 292);
            lblDataWprowadzenia.Name = "lblDataWprowadzenia";
            lblDataWprowadzenia.Size = new System.Drawing.Size(36, 15);
            lblDataWprowadzenia.TabIndex = 12;
            lblDataWprowadzenia.Text = "Dnia:";
            // 
            // lblWprowadzil
            // 
            lblWprowadzil.AutoSize = true;
            lblWprowadzil.Location = new System.Drawing.Point(57, 292);
            lblWprowadzil.Name = "lblWprowadzil";
            lblWprowadzil.Size = new System.Drawing.Size(78, 15);
            lblWprowadzil.TabIndex = 10;
            lblWprowadzil.Text = "Aktualizował:";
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
            this.btnExit.Location = new System.Drawing.Point(652, 44);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(94, 25);
            this.btnExit.TabIndex = 15;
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
            this.btnSave.Location = new System.Drawing.Point(652, 13);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(94, 25);
            this.btnSave.TabIndex = 14;
            this.btnSave.Text = "Zapisz";
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // LJedn
            // 
            this.LJedn.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.LJedn.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.LJedn.Location = new System.Drawing.Point(50, 9);
            this.LJedn.Name = "LJedn";
            this.LJedn.Size = new System.Drawing.Size(590, 17);
            this.LJedn.TabIndex = 1;
            this.LJedn.Text = "jedn";
            // 
            // lblSymbolWaluty
            // 
            this.lblSymbolWaluty.AutoSize = true;
            this.lblSymbolWaluty.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblSymbolWaluty.Location = new System.Drawing.Point(22, 151);
            this.lblSymbolWaluty.Name = "lblSymbolWaluty";
            this.lblSymbolWaluty.Size = new System.Drawing.Size(58, 17);
            this.lblSymbolWaluty.TabIndex = 4;
            this.lblSymbolWaluty.Text = "Data od";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label1.Location = new System.Drawing.Point(22, 183);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(58, 17);
            this.label1.TabIndex = 6;
            this.label1.Text = "Data do";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label2.Location = new System.Drawing.Point(22, 215);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(105, 17);
            this.label2.TabIndex = 8;
            this.label2.Text = "Data naliczenia";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label3.Location = new System.Drawing.Point(21, 106);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(94, 17);
            this.label3.TabIndex = 2;
            this.label3.Text = "Rok obrotowy";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label4.Location = new System.Drawing.Point(1, 11);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(30, 13);
            this.label4.TabIndex = 0;
            this.label4.Text = "jedn.";
            // 
            // dtpDataWyp
            // 
            this.dtpDataWyp.AllowNull = false;
            this.dtpDataWyp.CustomFormat = "dd-MM-yyyy";
            this.dtpDataWyp.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.dtpDataWyp.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDataWyp.Location = new System.Drawing.Point(165, 207);
            this.dtpDataWyp.Name = "dtpDataWyp";
            this.dtpDataWyp.ShowWeekNumbers = false;
            this.dtpDataWyp.Size = new System.Drawing.Size(130, 26);
            this.dtpDataWyp.TabIndex = 9;
            this.dtpDataWyp.Value = new System.DateTime(2020, 5, 21, 0, 0, 0, 0);
            this.dtpDataWyp.Validating += new System.ComponentModel.CancelEventHandler(this.dtpDataWyp_Validating);
            this.dtpDataWyp.Validated += new System.EventHandler(this.dtpDataWyp_Validated);
            // 
            // dtpDataDo
            // 
            this.dtpDataDo.AllowNull = false;
            this.dtpDataDo.CustomFormat = "dd-MM-yyyy";
            this.dtpDataDo.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.dtpDataDo.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDataDo.Location = new System.Drawing.Point(165, 175);
            this.dtpDataDo.Name = "dtpDataDo";
            this.dtpDataDo.ShowWeekNumbers = false;
            this.dtpDataDo.Size = new System.Drawing.Size(130, 26);
            this.dtpDataDo.TabIndex = 7;
            this.dtpDataDo.Value = new System.DateTime(2020, 5, 21, 0, 0, 0, 0);
            this.dtpDataDo.Validating += new System.ComponentModel.CancelEventHandler(this.dtpDataDo_Validating);
            this.dtpDataDo.Validated += new System.EventHandler(this.dtpDataDo_Validated);
            // 
            // dtpDataOd
            // 
            this.dtpDataOd.AllowNull = false;
            this.dtpDataOd.CustomFormat = "dd-MM-yyyy";
            this.dtpDataOd.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.dtpDataOd.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDataOd.Location = new System.Drawing.Point(165, 143);
            this.dtpDataOd.Name = "dtpDataOd";
            this.dtpDataOd.ReadOnly = true;
            this.dtpDataOd.ShowWeekNumbers = false;
            this.dtpDataOd.Size = new System.Drawing.Size(130, 26);
            this.dtpDataOd.TabIndex = 5;
            this.dtpDataOd.Value = new System.DateTime(2020, 5, 21, 0, 0, 0, 0);
            // 
            // tbAktualizacja
            // 
            this.tbAktualizacja.AutoSelectText = false;
            this.tbAktualizacja.BackColor = System.Drawing.SystemColors.Control;
            this.tbAktualizacja.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbAktualizacja.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbAktualizacja.FocusedForeColor = System.Drawing.Color.Black;
            this.tbAktualizacja.Location = new System.Drawing.Point(431, 289);
            this.tbAktualizacja.Name = "tbAktualizacja";
            this.tbAktualizacja.ReadOnly = true;
            this.tbAktualizacja.Size = new System.Drawing.Size(200, 21);
            this.tbAktualizacja.TabIndex = 13;
            this.tbAktualizacja.TabStop = false;
            // 
            // tbUzytkownik
            // 
            this.tbUzytkownik.AutoSelectText = false;
            this.tbUzytkownik.BackColor = System.Drawing.SystemColors.Control;
            this.tbUzytkownik.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbUzytkownik.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbUzytkownik.FocusedForeColor = System.Drawing.Color.Black;
            this.tbUzytkownik.Location = new System.Drawing.Point(137, 289);
            this.tbUzytkownik.Name = "tbUzytkownik";
            this.tbUzytkownik.ReadOnly = true;
            this.tbUzytkownik.Size = new System.Drawing.Size(242, 21);
            this.tbUzytkownik.TabIndex = 11;
            this.tbUzytkownik.TabStop = false;
            // 
            // cbRok
            // 
            this.cbRok.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbRok.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbRok.BackColor = System.Drawing.SystemColors.Window;
            this.cbRok.DisplayMemberColList = new string[0];
            this.cbRok.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbRok.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.cbRok.FocusedForeColor = System.Drawing.Color.Black;
            this.cbRok.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cbRok.FormattingEnabled = true;
            this.cbRok.Items.AddRange(new object[] {
            "BILANSOWO",
            "KOSZTOWO",
            "INACZEJ"});
            this.cbRok.Location = new System.Drawing.Point(165, 100);
            this.cbRok.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cbRok.Name = "cbRok";
            this.cbRok.Size = new System.Drawing.Size(345, 27);
            this.cbRok.TabIndex = 3;
            this.cbRok.SelectedIndexChanged += new System.EventHandler(this.cbRok_SelectedIndexChanged);
            this.cbRok.Validating += new System.ComponentModel.CancelEventHandler(this.cbRok_Validating);
            this.cbRok.Validated += new System.EventHandler(this.cbRok_Validated);
            // 
            // F_WynFin_Add
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.CancelButton = this.btnExit;
            this.ClientSize = new System.Drawing.Size(773, 329);
            this.Controls.Add(this.cbRok);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.dtpDataWyp);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.dtpDataDo);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.dtpDataOd);
            this.Controls.Add(this.lblSymbolWaluty);
            this.Controls.Add(this.LJedn);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.tbAktualizacja);
            this.Controls.Add(lblDataWprowadzenia);
            this.Controls.Add(this.tbUzytkownik);
            this.Controls.Add(lblWprowadzil);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "F_WynFin_Add";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Wynik finansowy jednostki    dodawanie / edycja ";
            this.Load += new System.EventHandler(this.F_WynFin_Add_Load);
            this.Shown += new System.EventHandler(this.F_WynFin_Add_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_WynFin_Add_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDataWyp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDataDo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDataOd)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Doubles each apostrophe so the value can sit inside a quoted SQL literal, so O'K becomes
        /// O''K; null is returned unchanged.
        /// </summary>
        private static string SqlQuote(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        private void SaveData()
        {
            // Runs every Validating handler, and one cancel leaves the error icons set and the row
            // unsaved.
            if (!ValidateChildren())
            {
                return;
            }
            try
            {
                // The stamp is set on edits as well, so the shown user and time are overwritten.
                drv["Uzytkownik"] = lanroVio.CommonInfo.LoginName;
                drv["Aktualizacja"] = DateTime.Now;

                // Commits the pending edit opened by AddNew or BeginEdit into dt, so Update sees
                // the row as Added or Modified.
                bs.EndEdit();
                int updateRows;
                // The adapter picks InsertCommand for an added row and UpdateCommand for a
                // modified one.
                updateRows = da.Update(dt);

                // OK lets the caller tell a save from a cancel, which btnExit reports.
                DialogResult = DialogResult.OK;
                Close();
            }
            catch (SqlException sqlEx)
            {
                // The form stays open with its edits, so the user can retry.
                lanroVio.CommonInfo.SQLErrorHandlerMsg(sqlEx);
            }
        }

        private void OpenData()
        {
            bool ok = false;
            try
            {
                // The select also gives dt its schema, and AddWithKey loads the key so the row can
                // be matched to the update's ID.
                SqlCommand cmd = new SqlCommand(string.Format("SELECT * FROM fktPod WHERE ID={0}", _ID), lanroVio.CommonInfo.Conn);
                da = new SqlDataAdapter(cmd);
                da.MissingSchemaAction = System.Data.MissingSchemaAction.AddWithKey;

                // ID is not in the column list, so this command never supplies it.
                SqlCommand insertCommand = new SqlCommand(
                    @"INSERT INTO fktPod
                    (JK,RokObr,DataOd,DataDo,DataWyp,Aktualizacja, Uzytkownik)
                    VALUES (@JK,@RokObr,@DataOd,@DataDo,@DataWyp,@Aktualizacja, @Uzytkownik)", da.SelectCommand.Connection);
                // JK is not in the SET list, so an edit cannot move the row to another unit.
                SqlCommand updateCommand = new SqlCommand(
                    @"UPDATE fktPod
                    SET RokObr=@RokObr,DataOd=@DataOd,DataDo=@DataDo,DataWyp=@DataWyp,Aktualizacja=@Aktualizacja, Uzytkownik=@Uzytkownik
                    WHERE ID=@ID", da.SelectCommand.Connection
                    );
                // Each parameter is named after its column and reads that column's Current value
                // from the row at Update time.
                string colName = "JK";
                insertCommand.Parameters.Add(new SqlParameter("@" + colName, System.Data.SqlDbType.SmallInt));
                insertCommand.Parameters["@" + colName].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + colName].SourceColumn = colName;
                colName = "RokObr";
                insertCommand.Parameters.Add(new SqlParameter("@" + colName, System.Data.SqlDbType.NVarChar));
                insertCommand.Parameters["@" + colName].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + colName].SourceColumn = colName;

                colName = "DataOd";
                insertCommand.Parameters.Add(new SqlParameter("@" + colName, System.Data.SqlDbType.DateTime));
                insertCommand.Parameters["@" + colName].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + colName].SourceColumn = colName;
                colName = "DataDo";
                insertCommand.Parameters.Add(new SqlParameter("@" + colName, System.Data.SqlDbType.DateTime));
                insertCommand.Parameters["@" + colName].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + colName].SourceColumn = colName;
                colName = "DataWyp";
                insertCommand.Parameters.Add(new SqlParameter("@" + colName, System.Data.SqlDbType.DateTime));
                insertCommand.Parameters["@" + colName].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + colName].SourceColumn = colName;
                colName = "Aktualizacja";
                insertCommand.Parameters.Add(new SqlParameter("@" + colName, System.Data.SqlDbType.DateTime));
                insertCommand.Parameters["@" + colName].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + colName].SourceColumn = colName;
                colName = "Uzytkownik";
                insertCommand.Parameters.Add(new SqlParameter("@" + colName, System.Data.SqlDbType.NVarChar));
                insertCommand.Parameters["@" + colName].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + colName].SourceColumn = colName;

                colName = "ID";
                updateCommand.Parameters.Add(new SqlParameter("@" + colName, System.Data.SqlDbType.Int));
                updateCommand.Parameters["@" + colName].SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@" + colName].SourceColumn = colName;

                colName = "RokObr";
                updateCommand.Parameters.Add(new SqlParameter("@" + colName, System.Data.SqlDbType.NVarChar));
                updateCommand.Parameters["@" + colName].SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@" + colName].SourceColumn = colName;

                colName = "DataOd";
                updateCommand.Parameters.Add(new SqlParameter("@" + colName, System.Data.SqlDbType.DateTime));
                updateCommand.Parameters["@" + colName].SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@" + colName].SourceColumn = colName;
                colName = "DataDo";
                updateCommand.Parameters.Add(new SqlParameter("@" + colName, System.Data.SqlDbType.DateTime));
                updateCommand.Parameters["@" + colName].SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@" + colName].SourceColumn = colName;
                colName = "DataWyp";
                updateCommand.Parameters.Add(new SqlParameter("@" + colName, System.Data.SqlDbType.DateTime));
                updateCommand.Parameters["@" + colName].SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@" + colName].SourceColumn = colName;
                colName = "Aktualizacja";
                updateCommand.Parameters.Add(new SqlParameter("@" + colName, System.Data.SqlDbType.DateTime));
                updateCommand.Parameters["@" + colName].SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@" + colName].SourceColumn = colName;
                colName = "Uzytkownik";
                updateCommand.Parameters.Add(new SqlParameter("@" + colName, System.Data.SqlDbType.NVarChar));
                updateCommand.Parameters["@" + colName].SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@" + colName].SourceColumn = colName;

                da.InsertCommand = insertCommand;
                da.UpdateCommand = updateCommand;

                da.Fill(dt);
                ok = true;
            }
            catch (Exception ex)
            {
                // Any failure, whether in building the commands or in Fill, closes the form
                // without binding.
                MessageBox.Show(ex.Message);
                Close();
            }

            if (ok)
            {
                bs.DataSource = dt;

                // OnPropertyChanged writes a control change into the row at once, so
                // cbRok_SelectedIndexChanged reads the current DataDo from drv.
                cbRok.DataBindings.Add("SelectedValue", bs, "RokObr", true, DataSourceUpdateMode.OnPropertyChanged);
                dtpDataOd.DataBindings.Add("Value", bs, "DataOd", true, DataSourceUpdateMode.OnPropertyChanged);
                dtpDataDo.DataBindings.Add("Value", bs, "DataDo", true, DataSourceUpdateMode.OnPropertyChanged);
                dtpDataWyp.DataBindings.Add("Value", bs, "DataWyp", true, DataSourceUpdateMode.OnPropertyChanged);
                tbUzytkownik.DataBindings.Add("Text", bs, "Uzytkownik");
                tbAktualizacja.DataBindings.Add("Text", bs, "Aktualizacja");

                if (_ID == -1)
                {
                    bs.AddNew();
                    drv = bs.Current as DataRowView;
                    drv["JK"] = _JK;
                    drv["RokObr"] = _RokObr;
                    // DataOd is always the year start, and its picker is read-only.
                    drv["DataOd"] = _DataOdR;
                    drv["DataDo"] = DateTime.Now;
                    drv["DataWyp"] = DateTime.Now;


                    // Keeps DataDo inside the year: for a year running 2023-01-01 to 2023-12-31
                    // and today 2024-03-05, DataDo becomes 2023-12-31, and a day in the year is
                    // kept.
                    if ((DateTime)drv["DataDo"] < _DataOdR)
                    {
                        drv["DataDo"] = _DataOdR;
                    }
                    else if ((DateTime)drv["DataDo"] > _DataDoR)
                    {
                        drv["DataDo"] = _DataDoR;
                    }

                    drv["Uzytkownik"] = lanroVio.CommonInfo.LoginName;
                    drv["Aktualizacja"] = DateTime.Now;
                    bs.ResetBindings(false); // Mono: ResetCurrentItem leaves the controls of a row added with AddNew empty
                }
                else
                {
                    // Editing holds changes in a proposed version until SaveData's EndEdit.
                    drv = bs.Current as DataRowView;
                    drv.BeginEdit();
                }

            }
        }


        private void F_WynFin_Add_Load(object sender, EventArgs e)
        {
            LJedn.Text = _JK.ToString();
            // The header shows the unit key, plus " - " and the name when fksJednKalk has a row
            // for it.
            DataTable dtJed = lanroVio.CommonInfo.OpenSQLDataTable(string.Format("SELECT * FROM fksJednKalk  WHERE JK={0}", _JK), false);
            if (dtJed.Rows.Count != 0)
            {
                 LJedn.Text += " - " + (string)dtJed.Rows[0]["Nazwa"];
            }

            // An edited row uses its own year, not the context's, for the range and the combo
            // selection.
            if (_ID > -1)
            {
                dtJed = new DataTable();
                dtJed = lanroVio.CommonInfo.OpenSQLDataTable(string.Format("SELECT * FROM fktPod  WHERE ID={0}",_ID), false);
                if (dtJed.Rows.Count != 0)
                {
                    _RokObr = (string)dtJed.Rows[0]["RokObr"];
                }

            }

            dtJed = new DataTable();
            // Must run before OpenData, which reads _DataOdR and _DataDoR to default and clamp the
            // new row.
            dtJed = lanroVio.CommonInfo.OpenSQLDataTable(string.Format("SELECT DataOd,DataDo FROM tblOkresySpraw  WHERE Symbol='{0}'", SqlQuote(_RokObr)), false);
            if (dtJed.Rows.Count != 0)
            {
                _DataOdR = (DateTime)dtJed.Rows[0]["DataOd"];
                _DataDoR = (DateTime)dtJed.Rows[0]["DataDo"];
            }

            dtRok = new DataTable();
            // Newest year first, with Symbol as both text and value; this replaces the combo's
            // design-time items.
            dtRok = lanroVio.CommonInfo.OpenSQLDataTable("SELECT * FROM tblOkresySpraw Order by DataDo DESC", false);
            cbRok.DisplayMember = "Symbol";
            cbRok.ValueMember = "Symbol";
            cbRok.DataSource = dtRok;
            cbRok.SelectedValue = _RokObr;

        }

        /// <summary>
        /// KeyPreview makes the form see keys before its controls, and keys mapped in accelHash run
        /// Exit or Save.
        /// </summary>
        private void F_WynFin_Add_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = false;
            AcceleratorKey ak = new AcceleratorKey(e.KeyData);
            if (lanroVio.Parametry.accelHash.ContainsKey(ak))
            {
                switch ((lanroVio.Accelerators)lanroVio.Parametry.accelHash[e.KeyData])
                {
                    case lanroVio.Accelerators.Exit:
                        Close();
                        break;
                    case lanroVio.Accelerators.Save:
                        SaveData();
                        break;
                }
                // Any mapped key is marked handled, even one that is neither Exit nor Save.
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
        /// Clears the icon once the control passes validation.
        /// </summary>
        private void cbRok_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(cbRok, string.Empty);
        }

        /// <summary>
        /// With DropDownList the text is empty only when no year is selected.
        /// </summary>
        private void cbRok_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (cbRok.Text.Length==0)
            {
                e.Cancel = true;
                if (e.Cancel)
                {
                    errorProv.SetError(cbRok, "Rok musi być podany");

                }
            }
        }

        private void dtpDataDo_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(dtpDataDo, string.Empty);
        }

        /// <summary>
        /// Null is rejected first; otherwise the bounds are inclusive, so 2023-12-31 passes and
        /// 2024-01-01 fails for a year ending 2023-12-31.
        /// </summary>
        private void dtpDataDo_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (dtpDataDo.Value == DBNull.Value)
            {
                e.Cancel = true;
                if (e.Cancel)
                {
                    errorProv.SetError(dtpDataDo, "Data musi być podana");
                    return;
                }
            }
            else
            {
                e.Cancel = (DateTime)dtpDataDo.Value < _DataOdR || (DateTime)dtpDataDo.Value > _DataDoR;

                if (e.Cancel)
                {
                    errorProv.SetError(dtpDataDo, "Data musi być z danego roku obrotowego");
                }
            }



        }

        private void dtpDataWyp_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(dtpDataWyp, string.Empty);
        }

        /// <summary>
        /// Only presence is checked, so the accrual date may fall outside the year.
        /// </summary>
        private void dtpDataWyp_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (dtpDataWyp.Value == DBNull.Value)
            {
                e.Cancel = true;
                if (e.Cancel)
                {
                    errorProv.SetError(dtpDataWyp, "Data musi być podana");

                }
            }
        }

        /// <summary>
        /// Shown runs after Load, so the year range is ready when OpenData defaults the new row,
        /// and _Start is cleared only after drv exists.
        /// </summary>
        private void F_WynFin_Add_Shown(object sender, EventArgs e)
        {
            OpenData();
            _Start = false;
            dtpDataDo.Focus();
        }

        private void cbRok_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (_Start)
            {
                return;
            }
            // SelectedValue is the Symbol column because ValueMember is set in Load.
            _RokObr = (string)cbRok.SelectedValue;

            // If the symbol has no row, the previous year's bounds stay in use.
            DataTable dtJed = lanroVio.CommonInfo.OpenSQLDataTable(string.Format("SELECT DataOd,DataDo FROM tblOkresySpraw  WHERE Symbol='{0}'", SqlQuote(_RokObr)), false);
            if (dtJed.Rows.Count != 0)
            {
                _DataOdR = (DateTime)dtJed.Rows[0]["DataOd"];
                _DataDoR = (DateTime)dtJed.Rows[0]["DataDo"];
            }

            // A new year always moves DataOd to its start, even on an existing row.
            drv["DataOd"] = _DataOdR;


            // Same clamp as for a new row, so DataDo only moves when it falls outside the new
            // year.
            if ((DateTime)drv["DataDo"] < _DataOdR)
            {
                drv["DataDo"] = _DataOdR;
            }
            else if ((DateTime)drv["DataDo"] > _DataDoR)
            {
                drv["DataDo"] = _DataDoR;
            }
            bs.ResetBindings(false); // Mono: ResetCurrentItem doesn't refresh the bound controls
        }

    }
}
