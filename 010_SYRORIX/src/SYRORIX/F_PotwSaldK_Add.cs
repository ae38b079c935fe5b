/*
 * Creates or edits one balance-confirmation row in fktPotwSald for a given JK and contractor,
 * where an ID of -1 means a new row. The constructor only stores the keys. The Load handler fills
 * the year list, and the Shown handler then calls OpenData. OpenData fills the header labels,
 * loads the row through a SqlDataAdapter with hand-built insert and update commands, and points
 * the shared BindingSource at it before any control is bound. Edits flow straight into the row
 * through the bindings, and SaveData stamps user and time and writes the table back through the
 * same adapter.
 */
using System;
using System.Windows.Forms;
using System.Data;
using lanroVio;
using Microsoft.Data.SqlClient; //do laczenia z baza danych
using FastReport;
using System.ComponentModel;
using gnCommonControls;
using System.Linq;

namespace SYRORIX
{
    /// <summary>
    /// Summary description for F_PotwSaldK_Add.
    /// </summary>
    public class F_PotwSaldK_Add : System.Windows.Forms.Form
    {
        /// <summary>
        /// The row being edited, taken from bs.Current in OpenData. SaveData writes the audit
        /// columns through it, so it must be set before any save.
        /// </summary>
        private System.Data.DataRowView drv;
        /// <summary>
        /// -1 selects the new-row path in OpenData. Any other value is the ID of the row that is
        /// loaded and later updated.
        /// </summary>
        private readonly int _ID = -1;
        /// <summary>
        /// Default RokObr for a new row only. An existing row keeps its stored year until the user
        /// picks another.
        /// </summary>
        private readonly string _RokObr = CommonInfo.CurrentStringContext2;
        private readonly int _IDKontr = -1;

        /// <summary>
        /// Receives the adapter's result. For a new row it holds the schema, plus the row added by
        /// AddNew.
        /// </summary>
        private readonly System.Data.DataTable dt = new DataTable();
        /// <summary>
        /// Shared by OpenData, which points it at dt and positions the current row, and by every
        /// data binding added in the Shown handler.
        /// </summary>
        private readonly System.Windows.Forms.BindingSource bs = new BindingSource();
        private readonly short _JK;
        /// <summary>
        /// Built in OpenData with its select, insert and update commands. SaveData relies on
        /// OpenData having created it.
        /// </summary>
        private SqlDataAdapter da;
        /// <summary>
        /// Year periods for cbRok, newest DataDo first.
        /// </summary>
        private DataTable dtRok = new DataTable();
        private System.ComponentModel.IContainer components;
        private gnTextBoxCtrl tbKwotaP;
        private System.Windows.Forms.Label lblNazwa;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.Button btnSave;
        private gnTextBoxCtrl tbAktualizacja;
        private gnTextBoxCtrl tbUzytkownik;
        private System.Windows.Forms.ErrorProvider errorProv;
        private System.Windows.Forms.Label LKontr;
        private System.Windows.Forms.Label LJedn;
        private System.Windows.Forms.Label LKontr1;
        private gnDateTimePicker dtpDataP;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lblTyPrzenJPK;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private gnTextBoxCtrl tbKwotaR;
        private gnTextBoxCtrl tbUwagi;
        private System.Windows.Forms.Label label1;
        private gnComboBoxCtrlEx cbRok;

        /// <summary>
        /// Only stores the keys in readonly fields; no data is read until the form is shown.
        /// </summary>
        public F_PotwSaldK_Add(int ID, short JK, int IDKontr)
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            _JK = JK;
            _ID = ID;
            _IDKontr = IDKontr;
        }

        #region accessors and aux procedures

        /// <summary>
        /// Stamps user and time before EndEdit so they are part of the pending change. da.Update
        /// then runs the insert command for an added row or the update command for a modified one.
        /// On success the dialog closes with OK. On a SqlException the handler shows the error and
        /// the form stays open with the edits kept, so the user can correct them and save again.
        /// </summary>
        void SaveData()
        {
            try
            {
                drv["Uzytkownik"] = CommonInfo.LoginName;
                drv["Aktualizacja"] = DateTime.Now;
                // Commits the edit opened by AddNew or BeginEdit, so the row counts as added or
                // modified for da.Update.
                bs.EndEdit();
                da.Update(dt);
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            catch (SqlException sq)
            {
                CommonInfo.SQLErrorHandlerMsg(sq);
            }
        }

        /// <summary>
        /// Must run before the controls are bound, since it sets bs.DataSource and the current row
        /// that the bindings read.
        /// </summary>
        void OpenData()
        {
            // JK is a short, so the formatted query holds only digits. If no row matches, LJedn
            // keeps its designer text.
            DataTable dtTmp = CommonInfo.OpenSQLDataTable(String.Format("SELECT * FROM fksJednKalk  WHERE JK={0}", _JK));
            if (dtTmp.Rows.Count != 0)
            {
                LJedn.Text = _JK.ToString() + " - " + (string)dtTmp.Rows[0]["Nazwa"];
            }

            dtTmp = new System.Data.DataTable();
            // If no contractor matches, both LKontr labels keep their designer text.
            dtTmp = CommonInfo.OpenSQLDataTable(String.Format("SELECT * FROM tblKlienci  WHERE IDOdbiorcy={0}", _IDKontr));
            if (dtTmp.Rows.Count != 0)
            {
                // LKontr1 becomes city, street and NIP joined by ", ", skipping each DBNull part;
                // for example, a null city and street "A" give ", A".
                LKontr.Text = _IDKontr.ToString() + " - " + (string)dtTmp.Rows[0]["Nazwa_firmy"];
                LKontr1.Text = "";
                if (dtTmp.Rows[0]["Miasto"] != DBNull.Value)
                    LKontr1.Text = (string)dtTmp.Rows[0]["Miasto"];
                if (dtTmp.Rows[0]["Ulica"] != DBNull.Value)
                    LKontr1.Text = LKontr1.Text + ", " + (string)dtTmp.Rows[0]["Ulica"];
                if (dtTmp.Rows[0]["NIP"] != DBNull.Value)
                    LKontr1.Text = LKontr1.Text + ", NIP:  " + (string)dtTmp.Rows[0]["NIP"];
            }


            bool Res = false;
            try
            {
                // With AddWithKey, Fill brings the column schema even when no row matches, which
                // the new-row path needs for AddNew.
                SqlCommand coml = new SqlCommand(String.Format("select * from fktPotwSald WHERE ID={0}", (object)_ID), CommonInfo.Conn);
                da = new SqlDataAdapter(coml);
                // Also loads the primary key and string column lengths; the Shown handler uses the
                // length for tbUwagi.MaxLength.
                da.MissingSchemaAction = MissingSchemaAction.AddWithKey;

                // ID is not among the inserted columns, so the database supplies it.
                SqlCommand cmdI = new SqlCommand(
                    @"INSERT INTO fktPotwSald
                                                        (JK,RokObr,IDKontrahenta,DataP,KwotaP,KwotaR,Uwagi,Aktualizacja, Uzytkownik)
                                                        VALUES
                                                        (@JK,@RokObr,@IDKontrahenta,@DataP,@KwotaP,@KwotaR,@Uwagi,@Aktualizacja, @Uzytkownik)"
                    , da.SelectCommand.Connection);
                // The update leaves JK and IDKontrahenta untouched, so an edit cannot move a row
                // to another unit or contractor.
                SqlCommand cmdU = new SqlCommand(@"UPDATE fktPotwSald
                                                SET RokObr=@RokObr,DataP=@DataP,KwotaP=@KwotaP,KwotaR=@KwotaR,
                                                Uwagi=@Uwagi,Aktualizacja=@Aktualizacja, Uzytkownik=@Uzytkownik
                                                        WHERE ID=@ID"
                    , da.SelectCommand.Connection);

                // Each parameter maps "@name" to the same-named column and reads the row's Current
                // version, meaning the values after the user's edits. Names, types and the SQL
                // text must stay in step.
                string col_nams = "JK";
                cmdI.Parameters.Add(new SqlParameter(("@" + col_nams), SqlDbType.SmallInt));
                cmdI.Parameters[("@" + col_nams)].SourceVersion = DataRowVersion.Current;
                cmdI.Parameters[("@" + col_nams)].SourceColumn = col_nams;
                col_nams = "RokObr";
                cmdI.Parameters.Add(new SqlParameter(("@" + col_nams), SqlDbType.NVarChar));
                cmdI.Parameters[("@" + col_nams)].SourceVersion = DataRowVersion.Current;
                cmdI.Parameters[("@" + col_nams)].SourceColumn = col_nams;
                col_nams = "IDKontrahenta";
                cmdI.Parameters.Add(new SqlParameter(("@" + col_nams), SqlDbType.Int));
                cmdI.Parameters[("@" + col_nams)].SourceVersion = DataRowVersion.Current;
                cmdI.Parameters[("@" + col_nams)].SourceColumn = col_nams;
                col_nams = "DataP";
                cmdI.Parameters.Add(new SqlParameter(("@" + col_nams), SqlDbType.DateTime));
                cmdI.Parameters[("@" + col_nams)].SourceVersion = DataRowVersion.Current;
                cmdI.Parameters[("@" + col_nams)].SourceColumn = col_nams;
                col_nams = "KwotaP";
                cmdI.Parameters.Add(new SqlParameter(("@" + col_nams), SqlDbType.Money));
                cmdI.Parameters[("@" + col_nams)].SourceVersion = DataRowVersion.Current;
                cmdI.Parameters[("@" + col_nams)].SourceColumn = col_nams;
                col_nams = "KwotaR";
                cmdI.Parameters.Add(new SqlParameter(("@" + col_nams), SqlDbType.Money));
                cmdI.Parameters[("@" + col_nams)].SourceVersion = DataRowVersion.Current;
                cmdI.Parameters[("@" + col_nams)].SourceColumn = col_nams;
                col_nams = "Uwagi";
                cmdI.Parameters.Add(new SqlParameter(("@" + col_nams), SqlDbType.NVarChar));
                cmdI.Parameters[("@" + col_nams)].SourceVersion = DataRowVersion.Current;
                cmdI.Parameters[("@" + col_nams)].SourceColumn = col_nams;
                col_nams = "Aktualizacja";
                cmdI.Parameters.Add(new SqlParameter(("@" + col_nams), SqlDbType.DateTime));
                cmdI.Parameters[("@" + col_nams)].SourceVersion = DataRowVersion.Current;
                cmdI.Parameters[("@" + col_nams)].SourceColumn = col_nams;
                col_nams = "Uzytkownik";
                cmdI.Parameters.Add(new SqlParameter(("@" + col_nams), SqlDbType.NVarChar));
                cmdI.Parameters[("@" + col_nams)].SourceVersion = DataRowVersion.Current;
                cmdI.Parameters[("@" + col_nams)].SourceColumn = col_nams;

                col_nams = "RokObr";
                cmdU.Parameters.Add(new SqlParameter(("@" + col_nams), SqlDbType.NVarChar));
                cmdU.Parameters[("@" + col_nams)].SourceVersion = DataRowVersion.Current;
                cmdU.Parameters[("@" + col_nams)].SourceColumn = col_nams;
                col_nams = "DataP";
                cmdU.Parameters.Add(new SqlParameter(("@" + col_nams), SqlDbType.DateTime));
                cmdU.Parameters[("@" + col_nams)].SourceVersion = DataRowVersion.Current;
                cmdU.Parameters[("@" + col_nams)].SourceColumn = col_nams;
                col_nams = "KwotaP";
                cmdU.Parameters.Add(new SqlParameter(("@" + col_nams), SqlDbType.Money));
                cmdU.Parameters[("@" + col_nams)].SourceVersion = DataRowVersion.Current;
                cmdU.Parameters[("@" + col_nams)].SourceColumn = col_nams;
                col_nams = "KwotaR";
                cmdU.Parameters.Add(new SqlParameter(("@" + col_nams), SqlDbType.Money));
                cmdU.Parameters[("@" + col_nams)].SourceVersion = DataRowVersion.Current;
                cmdU.Parameters[("@" + col_nams)].SourceColumn = col_nams;
                col_nams = "Uwagi";
                cmdU.Parameters.Add(new SqlParameter(("@" + col_nams), SqlDbType.NVarChar));
                cmdU.Parameters[("@" + col_nams)].SourceVersion = DataRowVersion.Current;
                cmdU.Parameters[("@" + col_nams)].SourceColumn = col_nams;
                col_nams = "Aktualizacja";
                cmdU.Parameters.Add(new SqlParameter(("@" + col_nams), SqlDbType.DateTime));
                cmdU.Parameters[("@" + col_nams)].SourceVersion = DataRowVersion.Current;
                cmdU.Parameters[("@" + col_nams)].SourceColumn = col_nams;
                col_nams = "Uzytkownik";
                cmdU.Parameters.Add(new SqlParameter(("@" + col_nams), SqlDbType.NVarChar));
                cmdU.Parameters[("@" + col_nams)].SourceVersion = DataRowVersion.Current;
                cmdU.Parameters[("@" + col_nams)].SourceColumn = col_nams;
                col_nams = "ID";
                cmdU.Parameters.Add(new SqlParameter(("@" + col_nams), SqlDbType.Int));
                cmdU.Parameters[("@" + col_nams)].SourceVersion = DataRowVersion.Current;
                cmdU.Parameters[("@" + col_nams)].SourceColumn = col_nams;

                // The adapter builds no commands of its own, so these two are the only ways
                // SaveData can write.
                da.InsertCommand = cmdI;
                da.UpdateCommand = cmdU;

                // Any failure in this block is shown in a message box and leaves Res false, so bs
                // is not bound and drv stays unset.
                da.Fill(dt);
                Res = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

            if (Res)
            {
                bs.DataSource = dt;
                // New-row path: AddNew appends a row and makes it current. JK and the contractor
                // are fixed here because the form has no control for them; the other values are
                // defaults the user can change.
                if (_ID == -1)
                {
                    bs.AddNew();
                    drv = bs.Current as DataRowView;
                    drv["JK"] = _JK;
                    // DataTable column lookup falls back to a case-insensitive match, so this
                    // reaches IDKontrahenta.
                    drv["IDKOntrahenta"] = _IDKontr;
                    drv["RokObr"] = _RokObr;
                    drv["DataP"] = DateTime.Now;
                    drv["Uzytkownik"] = CommonInfo.LoginName;
                    drv["Aktualizacja"] = DateTime.Now;
                }
                else
                {
                    // Existing-row path: the loaded row is current, and BeginEdit opens an edit
                    // that SaveData's EndEdit commits.
                    drv = bs.Current as DataRowView;
                    drv.BeginEdit();
                }
                // Raises a change notice for the current item so anything already bound rereads
                // its values.
                bs.ResetCurrentItem();
            }
        }

        #endregion

        #region validators

        /// <summary>
        /// Runs before Shown, so the list is filled before cbRok is bound to RokObr. Clearing the
        /// selection leaves the choice of year to that binding.
        /// </summary>
        private void F_PotwSaldK_Add_Load(object sender, System.EventArgs e)
        {
            dtRok = new DataTable();
            dtRok = CommonInfo.OpenSQLDataTable(@"SELECT * FROM tblOkresySpraw Order by DataDo DESC");
            cbRok.DisplayMember = "Symbol";
            cbRok.ValueMember = "Symbol";
            cbRok.DisplayMemberColList = new string[] { "Symbol" };
            cbRok.DataSource = dtRok;
            cbRok.SelectedItem = null;
        }

        /// <summary>
        /// KeyPreview makes the form see keys first. Only keys found in Parametry.accelHash are
        /// marked handled, so other keys still reach the focused control.
        /// </summary>
        private void F_PotwSaldK_Add_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            e.Handled = false;
            AcceleratorKey key = new AcceleratorKey(e.KeyData);
            if (Parametry.accelHash.ContainsKey(key))
            {
                switch ((Accelerators)Parametry.accelHash[e.KeyData])
                {
                    case Accelerators.Exit:
                        Close();
                        break;
                    case Accelerators.Save:
                        // A keyboard save does not move focus, so no Validating event runs for the
                        // focused control first.
                        SaveData();
                        break;
                }
                e.Handled = true;
            }
        }

        private void btnSave_Click(object sender, System.EventArgs e)
        {
            SaveData();
        }

        /// <summary>
        /// btnExit has CausesValidation false, so closing works even while a field fails
        /// validation, and its DialogResult leaves the dialog result at Cancel.
        /// </summary>
        private void btnExit_Click(object sender, System.EventArgs e)
        {
            Close();
        }

        private void cbRok_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(cbRok, String.Empty);
        }

        /// <summary>
        /// Empty text cancels validation. With AutoValidate set to EnablePreventFocusChange, focus
        /// stays on cbRok until a year is chosen. The Validated handler clears the error text.
        /// </summary>
        private void cbRok_Validating(object sender, CancelEventArgs e)
        {
            if (cbRok.Text.Length == 0)
            {
                e.Cancel = true;
                if (e.Cancel)
                    errorProv.SetError(cbRok, "Rok obrotowy musi być podany");
            }
        }

        private void dtpDataP_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(dtpDataP, String.Empty);
        }

        /// <summary>
        /// A DBNull value keeps focus in the picker, in the same way as the year check.
        /// </summary>
        private void dtpDataP_Validating(object sender, CancelEventArgs e)
        {
            if (dtpDataP.Value == DBNull.Value)
            {
                e.Cancel = true;
                if (e.Cancel)
                    errorProv.SetError(dtpDataP, "Data potwierdzenia musi być podana");
            }
        }

        #endregion

        #region run-time constructors
        /// <summary>
        /// The order matters: OpenData must set bs.DataSource and the current row before these
        /// bindings are added. OnPropertyChanged writes each change into the row at once, so
        /// SaveData needs no separate push from the controls.
        /// </summary>
        private void F_PotwSaldK_Add_Shown(object sender, EventArgs e)
        {
            OpenData();
            dtpDataP.DataBindings.Add("Value", bs, "DataP", true, DataSourceUpdateMode.OnPropertyChanged);
            cbRok.DataBindings.Add("SelectedValue", bs, "RokObr", true, DataSourceUpdateMode.OnPropertyChanged);
            // N2 shows the amount with two decimals and group separators of the current culture;
            // for example, 1234.5 shows as 1,234.50 in an English culture.
            tbKwotaP.DataBindings.Add("Text", bs, "KwotaP", true, DataSourceUpdateMode.OnPropertyChanged, null, "N2");
            tbKwotaR.DataBindings.Add("Text", bs, "KwotaR", true, DataSourceUpdateMode.OnPropertyChanged, null, "N2");
            tbUwagi.DataBindings.Add("Text", bs, "Uwagi", true, DataSourceUpdateMode.OnPropertyChanged);

            // Uses the column length loaded by AddWithKey, so typed remarks cannot exceed what the
            // column holds.
            tbUwagi.MaxLength = dt.Columns["Uwagi"].MaxLength;

            // Simple bindings that display the audit columns that OpenData and SaveData set. The
            // boxes are read-only, so the user cannot edit these values.
            tbUzytkownik.DataBindings.Add("Text", bs, "Uzytkownik");
            tbAktualizacja.DataBindings.Add("Text", bs, "Aktualizacja");

            dtpDataP.Focus();
        }
        #endregion

        #region Windows Form Designer generated code
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Components in the designer container, such as errorProv, are disposed only on an
            // explicit dispose.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_PotwSaldK_Add));
            System.Windows.Forms.Label lblDataWprowadzenia;
            System.Windows.Forms.Label lblWprowadzil;
            this.lblNazwa = new System.Windows.Forms.Label();
            this.errorProv = new System.Windows.Forms.ErrorProvider(this.components);
            this.btnExit = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.LJedn = new System.Windows.Forms.Label();
            this.LKontr = new System.Windows.Forms.Label();
            this.LKontr1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lblTyPrzenJPK = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.dtpDataP = new gnCommonControls.gnDateTimePicker();
            this.tbKwotaP = new gnCommonControls.gnTextBoxCtrl();
            this.tbAktualizacja = new gnCommonControls.gnTextBoxCtrl();
            this.tbUzytkownik = new gnCommonControls.gnTextBoxCtrl();
            this.tbKwotaR = new gnCommonControls.gnTextBoxCtrl();
            this.tbUwagi = new gnCommonControls.gnTextBoxCtrl();
            this.label1 = new System.Windows.Forms.Label();
            this.cbRok = new gnCommonControls.gnComboBoxCtrlEx();
            lblDataWprowadzenia = new System.Windows.Forms.Label();
            lblWprowadzil = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDataP)).BeginInit();
            this.SuspendLayout();
            // 
            // lblDataWprowadzenia
            // 
            lblDataWprowadzenia.AutoSize = true;
            lblDataWprowadzenia.Location = new System.Drawing.Point(368, 456);
            lblDataWprowadzenia.Name = "lblDataWprowadzenia";
            lblDataWprowadzenia.Size = new System.Drawing.Size(36, 15);
            lblDataWprowadzenia.TabIndex = 17;
            lblDataWprowadzenia.Text = "Dnia:";
            // 
            // lblWprowadzil
            // 
            lblWprowadzil.AutoSize = true;
            lblWprowadzil.Location = new System.Drawing.Point(36, 456);
            lblWprowadzil.Name = "lblWprowadzil";
            lblWprowadzil.Size = new System.Drawing.Size(78, 15);
            lblWprowadzil.TabIndex = 15;
            lblWprowadzil.Text = "Aktualizował:";
            // 
            // lblNazwa
            // 
            this.lblNazwa.AutoSize = true;
            this.lblNazwa.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblNazwa.Location = new System.Drawing.Point(30, 234);
            this.lblNazwa.Name = "lblNazwa";
            this.lblNazwa.Size = new System.Drawing.Size(134, 17);
            this.lblNazwa.TabIndex = 9;
            this.lblNazwa.Text = "Kwota potwierdzona";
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
            this.btnExit.TabIndex = 20;
            this.btnExit.Text = "Zakończ";
            this.btnExit.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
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
            this.btnSave.TabIndex = 19;
            this.btnSave.Text = "Zapisz";
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // LJedn
            // 
            this.LJedn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right));
            this.LJedn.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.LJedn.Location = new System.Drawing.Point(65, 7);
            this.LJedn.Name = "LJedn";
            this.LJedn.Size = new System.Drawing.Size(575, 17);
            this.LJedn.TabIndex = 1;
            this.LJedn.Text = "jedn";
            // 
            // LKontr
            // 
            this.LKontr.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right));
            this.LKontr.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.LKontr.Location = new System.Drawing.Point(65, 35);
            this.LKontr.Name = "LKontr";
            this.LKontr.Size = new System.Drawing.Size(555, 15);
            this.LKontr.TabIndex = 3;
            this.LKontr.Text = "kontr";
            // 
            // LKontr1
            // 
            this.LKontr1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right));
            this.LKontr1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.LKontr1.Location = new System.Drawing.Point(65, 51);
            this.LKontr1.Name = "LKontr1";
            this.LKontr1.Size = new System.Drawing.Size(572, 18);
            this.LKontr1.TabIndex = 4;
            this.LKontr1.Text = "adres";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label2.Location = new System.Drawing.Point(30, 170);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(129, 17);
            this.label2.TabIndex = 7;
            this.label2.Text = "Data potwierdzenia";
            // 
            // lblTyPrzenJPK
            // 
            this.lblTyPrzenJPK.AutoSize = true;
            this.lblTyPrzenJPK.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblTyPrzenJPK.Location = new System.Drawing.Point(30, 134);
            this.lblTyPrzenJPK.Name = "lblTyPrzenJPK";
            this.lblTyPrzenJPK.Size = new System.Drawing.Size(94, 17);
            this.lblTyPrzenJPK.TabIndex = 5;
            this.lblTyPrzenJPK.Text = "Rok obrotowy";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label3.Location = new System.Drawing.Point(30, 266);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(129, 17);
            this.label3.TabIndex = 11;
            this.label3.Text = "Kwota rozbieżności";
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
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label5.Location = new System.Drawing.Point(1, 37);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(58, 13);
            this.label5.TabIndex = 2;
            this.label5.Text = "kontrahent";
            // 
            // dtpDataP
            // 
            this.dtpDataP.AllowNull = false;
            this.dtpDataP.CustomFormat = "dd-MM-yyyy";
            this.dtpDataP.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.dtpDataP.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDataP.Location = new System.Drawing.Point(217, 162);
            this.dtpDataP.Name = "dtpDataP";
            this.dtpDataP.ShowWeekNumbers = false;
            this.dtpDataP.Size = new System.Drawing.Size(130, 26);
            this.dtpDataP.TabIndex = 8;
            this.dtpDataP.Value = new System.DateTime(2019, 4, 10, 0, 0, 0, 0);
            this.dtpDataP.Validating += new System.ComponentModel.CancelEventHandler(this.dtpDataP_Validating);
            this.dtpDataP.Validated += new System.EventHandler(this.dtpDataP_Validated);
            // 
            // tbKwotaP
            // 
            this.tbKwotaP.AllowNegativeSign = false;
            this.tbKwotaP.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right));
            this.tbKwotaP.AutoSelectText = false;
            this.tbKwotaP.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbKwotaP.FocusedForeColor = System.Drawing.Color.Black;
            this.tbKwotaP.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbKwotaP.Location = new System.Drawing.Point(216, 228);
            this.tbKwotaP.Name = "tbKwotaP";
            this.tbKwotaP.Size = new System.Drawing.Size(300, 26);
            this.tbKwotaP.TabIndex = 10;
            // 
            // tbAktualizacja
            // 
            this.tbAktualizacja.AutoSelectText = false;
            this.tbAktualizacja.BackColor = System.Drawing.SystemColors.Control;
            this.tbAktualizacja.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbAktualizacja.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbAktualizacja.FocusedForeColor = System.Drawing.Color.Black;
            this.tbAktualizacja.Location = new System.Drawing.Point(410, 453);
            this.tbAktualizacja.Name = "tbAktualizacja";
            this.tbAktualizacja.ReadOnly = true;
            this.tbAktualizacja.Size = new System.Drawing.Size(200, 21);
            this.tbAktualizacja.TabIndex = 18;
            this.tbAktualizacja.TabStop = false;
            // 
            // tbUzytkownik
            // 
            this.tbUzytkownik.AutoSelectText = false;
            this.tbUzytkownik.BackColor = System.Drawing.SystemColors.Control;
            this.tbUzytkownik.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbUzytkownik.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbUzytkownik.FocusedForeColor = System.Drawing.Color.Black;
            this.tbUzytkownik.Location = new System.Drawing.Point(116, 453);
            this.tbUzytkownik.Name = "tbUzytkownik";
            this.tbUzytkownik.ReadOnly = true;
            this.tbUzytkownik.Size = new System.Drawing.Size(242, 21);
            this.tbUzytkownik.TabIndex = 16;
            this.tbUzytkownik.TabStop = false;
            // 
            // tbKwotaR
            // 
            this.tbKwotaR.AllowNegativeSign = false;
            this.tbKwotaR.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right));
            this.tbKwotaR.AutoSelectText = false;
            this.tbKwotaR.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbKwotaR.FocusedForeColor = System.Drawing.Color.Black;
            this.tbKwotaR.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbKwotaR.Location = new System.Drawing.Point(217, 257);
            this.tbKwotaR.Name = "tbKwotaR";
            this.tbKwotaR.Size = new System.Drawing.Size(300, 26);
            this.tbKwotaR.TabIndex = 12;
            // 
            // tbUwagi
            // 
            this.tbUwagi.AllowNegativeSign = false;
            this.tbUwagi.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right));
            this.tbUwagi.AutoSelectText = false;
            this.tbUwagi.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbUwagi.FocusedForeColor = System.Drawing.Color.Black;
            this.tbUwagi.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbUwagi.Location = new System.Drawing.Point(33, 335);
            this.tbUwagi.Name = "tbUwagi";
            this.tbUwagi.Size = new System.Drawing.Size(693, 26);
            this.tbUwagi.TabIndex = 14;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label1.Location = new System.Drawing.Point(30, 315);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(46, 17);
            this.label1.TabIndex = 13;
            this.label1.Text = "Uwagi";
            // 
            // cbRok
            // 
            this.cbRok.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbRok.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbRok.DisplayMemberColList = new string[0];
            this.cbRok.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbRok.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.cbRok.FocusedForeColor = System.Drawing.Color.Black;
            this.cbRok.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cbRok.FormattingEnabled = true;
            this.cbRok.Location = new System.Drawing.Point(217, 127);
            this.cbRok.MaxDropDownItems = 20;
            this.cbRok.MaxLength = 3;
            this.cbRok.Name = "cbRok";
            this.cbRok.Size = new System.Drawing.Size(300, 24);
            this.cbRok.TabIndex = 21;
            this.cbRok.Validating += new System.ComponentModel.CancelEventHandler(this.cbRok_Validating);
            this.cbRok.Validated += new System.EventHandler(this.cbRok_Validated);
            // 
            // F_PotwSaldK_Add
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
            this.CancelButton = this.btnExit;
            this.ClientSize = new System.Drawing.Size(773, 504);
            this.Controls.Add(this.cbRok);
            this.Controls.Add(this.tbUwagi);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.tbKwotaR);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.lblTyPrzenJPK);
            this.Controls.Add(this.dtpDataP);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.LKontr1);
            this.Controls.Add(this.LKontr);
            this.Controls.Add(this.LJedn);
            this.Controls.Add(this.tbKwotaP);
            this.Controls.Add(this.lblNazwa);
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
            this.Name = "F_PotwSaldK_Add";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Potwierdzenie sald";
            this.Load += new System.EventHandler(this.F_PotwSaldK_Add_Load);
            this.Shown += new System.EventHandler(this.F_PotwSaldK_Add_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_PotwSaldK_Add_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDataP)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
