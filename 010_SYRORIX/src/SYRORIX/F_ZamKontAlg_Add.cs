/*
 * Shows a modal dialog that adds or edits one row of fktRozlOdchylen whose Typ is fixed at 4. When
 * the form is first shown, OpenData loads the row by UID through a SqlDataAdapter that carries
 * hand-built insert and update commands. It then either appends a new row (empty UID) or starts
 * editing the loaded one, and the text boxes are bound to that row through the BindingSource.
 * Account boxes can be filled from an F_SearchForm lookup on fktPlanKont and are checked against
 * that table when focus leaves them. SaveData validates, stamps user and time, writes the row back
 * through the adapter and closes with OK; drv links all these steps and stays null if loading
 * fails.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using gnCommonControls;
using lanroVio;
using Microsoft.Data.SqlClient;
using System.Data.Common;
using System.Data;

namespace SYRORIX
{
    public class F_ZamKontAlg_Add : Form
    {
        /// <summary>
        /// Field initializers run before the constructor body, so the constructor argument replaces
        /// this context value.
        /// </summary>
        private readonly string _RokObr = CommonInfo.CurrentStringContext2;
        /// <summary>
        /// The initializer still runs, so CurrentIDContext must convert to a short even though the
        /// constructor then replaces the value.
        /// </summary>
        private readonly short _JK = Convert.ToInt16(CommonInfo.CurrentIDContext);
        /// <summary>
        /// Guid.Empty selects add mode; OpenData then replaces it with a freshly generated UID for
        /// the new row.
        /// </summary>
        private Guid _UIDPoz;
        private DataTable dt;
        private SqlDataAdapter da;
        private readonly BindingSource bs = new BindingSource();
        /// <summary>
        /// The row view being edited; it stays null until OpenData succeeds, and SaveData, CurrUID
        /// and the Leave checks all read it.
        /// </summary>
        private DataRowView drv;


        private IContainer components;
      private FlowLayoutPanel flpHeader;
      private Panel pan1;
      private Button btnExit;
      private Button btnSave;
      private ErrorProvider errorProv;
      private ToolTip toolTip;
      private Panel panBottom;
      private gnTextBoxCtrl tbAktualizacja;
      private gnTextBoxCtrl tbUzytkownik;
      private GroupBox groupBox1;
      private Panel panel1;
      private gnTextBoxCtrl tbKontoZ;
      private Button btnKontoZ;
      private GroupBox groupBox2;
      private Panel panel2;
      private gnTextBoxCtrl tbTrescO;
      private Label label1;
      private gnTextBoxCtrl tbKontoO;
      private Button btnKontoO;
      private Label label4;
      private gnTextBoxCtrl tbLp;
      private gnTextBoxCtrl tbTrescP;
      private Label label2;
      private gnTextBoxCtrl tbKontoP;
      private Button btnKontoP;

      public F_ZamKontAlg_Add(short JK, string RokObr, Guid UIDPoz)
        {
            InitializeComponent();
            _JK = JK;
            _RokObr = RokObr;
            _UIDPoz = UIDPoz;
        }

        /// <summary>
        /// Valid only after the Shown handler has run OpenData; before that drv is null and the
        /// read throws.
        /// </summary>
        public Guid CurrUID
        {
            get { return (Guid)drv["UID"]; }
        }

        /// <summary>
        /// The adapter and both write commands are built here and kept in fields, so SaveData can
        /// call da.Update on the same table later.
        /// </summary>
        void OpenData()
        {
            bool _OpenFlag = false;
            try
            {
                dt = new DataTable();
                SqlCommand cmd = new SqlCommand(string.Format(@"SELECT *
                FROM fktRozlOdchylen WHERE UID='{0}'", _UIDPoz), CommonInfo.Conn);
                da = new SqlDataAdapter(cmd);
                // AddWithKey also loads the primary key and column lengths, which the Shown
                // handler copies into the text boxes' MaxLength.
                da.MissingSchemaAction = MissingSchemaAction.AddWithKey;

                // JK and Typ 4 are written into the SQL text, while every other column comes from
                // a parameter mapped to the row.
                SqlCommand cmdU = new SqlCommand(string.Format(@"insert into fktRozlOdchylen
                        (UID,JK,Typ,Lp,KontoZ,KontoO,TrescO,KontoP,TrescP,Aktualizacja,Uzytkownik)
                        Values (@UID,{0},4,@Lp,@KontoZ,@KontoO,@TrescO,@KontoP,@TrescP,@Aktualizacja, @Uzytkownik)", _JK), da.SelectCommand.Connection);

                // Rows are matched only by UID; JK and Typ are not changed by an edit.
                SqlCommand cmdE = new SqlCommand(@"Update fktRozlOdchylen SET Lp=@Lp,
                        KontoZ=@KontoZ,KontoO=@KontoO,TrescO=@TrescO,KontoP=@KontoP,TrescP=@TrescP,
                        Aktualizacja=@Aktualizacja, Uzytkownik=@Uzytkownik WHERE UID=@UID", da.SelectCommand.Connection);

                // Each parameter is named after its column and bound by SourceColumn with the
                // Current version, so the adapter sends the edited values. SqlClient binds by
                // name, so the order in which they are added does not matter.
                string pName;
                pName = "UID";
                cmdU.Parameters.Add(new SqlParameter("@" + pName, SqlDbType.UniqueIdentifier));
                cmdU.Parameters["@" + pName].SourceVersion = DataRowVersion.Current;
                cmdU.Parameters["@" + pName].SourceColumn = pName;
                pName = "Lp";
                cmdU.Parameters.Add(new SqlParameter("@" + pName, SqlDbType.Int));
                cmdU.Parameters["@" + pName].SourceVersion = DataRowVersion.Current;
                cmdU.Parameters["@" + pName].SourceColumn = pName;
                pName = "KontoZ";
                cmdU.Parameters.Add(new SqlParameter("@" + pName, SqlDbType.NVarChar));
                cmdU.Parameters["@" + pName].SourceVersion = DataRowVersion.Current;
                cmdU.Parameters["@" + pName].SourceColumn = pName;
                pName = "KontoO";
                cmdU.Parameters.Add(new SqlParameter("@" + pName, SqlDbType.NVarChar));
                cmdU.Parameters["@" + pName].SourceVersion = DataRowVersion.Current;
                cmdU.Parameters["@" + pName].SourceColumn = pName;
                pName = "TrescO";
                cmdU.Parameters.Add(new SqlParameter("@" + pName, SqlDbType.NVarChar));
                cmdU.Parameters["@" + pName].SourceVersion = DataRowVersion.Current;
                cmdU.Parameters["@" + pName].SourceColumn = pName;
                pName = "KontoP";
                cmdU.Parameters.Add(new SqlParameter("@" + pName, SqlDbType.NVarChar));
                cmdU.Parameters["@" + pName].SourceVersion = DataRowVersion.Current;
                cmdU.Parameters["@" + pName].SourceColumn = pName;
                pName = "TrescP";
                cmdU.Parameters.Add(new SqlParameter("@" + pName, SqlDbType.NVarChar));
                cmdU.Parameters["@" + pName].SourceVersion = DataRowVersion.Current;
                cmdU.Parameters["@" + pName].SourceColumn = pName;
                pName = "Aktualizacja";
                cmdU.Parameters.Add(new SqlParameter("@" + pName, SqlDbType.DateTime));
                cmdU.Parameters["@" + pName].SourceVersion = DataRowVersion.Current;
                cmdU.Parameters["@" + pName].SourceColumn = pName;
                pName = "Uzytkownik";
                cmdU.Parameters.Add(new SqlParameter("@" + pName, SqlDbType.NVarChar));
                cmdU.Parameters["@" + pName].SourceVersion = DataRowVersion.Current;
                cmdU.Parameters["@" + pName].SourceColumn = pName;

                pName = "Lp";
                cmdE.Parameters.Add(new SqlParameter("@" + pName, SqlDbType.Int));
                cmdE.Parameters["@" + pName].SourceVersion = DataRowVersion.Current;
                cmdE.Parameters["@" + pName].SourceColumn = pName;
                pName = "KontoZ";
                cmdE.Parameters.Add(new SqlParameter("@" + pName, SqlDbType.NVarChar));
                cmdE.Parameters["@" + pName].SourceVersion = DataRowVersion.Current;
                cmdE.Parameters["@" + pName].SourceColumn = pName;
                pName = "KontoO";
                cmdE.Parameters.Add(new SqlParameter("@" + pName, SqlDbType.NVarChar));
                cmdE.Parameters["@" + pName].SourceVersion = DataRowVersion.Current;
                cmdE.Parameters["@" + pName].SourceColumn = pName;
                pName = "TrescO";
                cmdE.Parameters.Add(new SqlParameter("@" + pName, SqlDbType.NVarChar));
                cmdE.Parameters["@" + pName].SourceVersion = DataRowVersion.Current;
                cmdE.Parameters["@" + pName].SourceColumn = pName;
                pName = "KontoP";
                cmdE.Parameters.Add(new SqlParameter("@" + pName, SqlDbType.NVarChar));
                cmdE.Parameters["@" + pName].SourceVersion = DataRowVersion.Current;
                cmdE.Parameters["@" + pName].SourceColumn = pName;
                pName = "TrescP";
                cmdE.Parameters.Add(new SqlParameter("@" + pName, SqlDbType.NVarChar));
                cmdE.Parameters["@" + pName].SourceVersion = DataRowVersion.Current;
                cmdE.Parameters["@" + pName].SourceColumn = pName;
                pName = "Aktualizacja";
                cmdE.Parameters.Add(new SqlParameter("@" + pName, SqlDbType.DateTime));
                cmdE.Parameters["@" + pName].SourceVersion = DataRowVersion.Current;
                cmdE.Parameters["@" + pName].SourceColumn = pName;
                pName = "Uzytkownik";
                cmdE.Parameters.Add(new SqlParameter("@" + pName, SqlDbType.NVarChar));
                cmdE.Parameters["@" + pName].SourceVersion = DataRowVersion.Current;
                cmdE.Parameters["@" + pName].SourceColumn = pName;
                pName = "UID";
                cmdE.Parameters.Add(new SqlParameter("@" + pName, SqlDbType.UniqueIdentifier));
                cmdE.Parameters["@" + pName].SourceVersion = DataRowVersion.Current;
                cmdE.Parameters["@" + pName].SourceColumn = pName;

                da.InsertCommand = cmdU;
                da.UpdateCommand = cmdE;

                // If the query or Fill throws, the message is shown, _OpenFlag stays false and drv
                // stays null, so the form opens with no bindings.
                da.Fill(dt);
                _OpenFlag = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

            if (_OpenFlag)
            {
                bs.DataSource = dt;
                if (_UIDPoz == Guid.Empty)
                {
                    _UIDPoz = Guid.NewGuid();
                    // AddNew appends a row marked Added, which makes da.Update use the insert
                    // command. UID, JK and Typ are set here because the text boxes do not edit
                    // them.
                    bs.AddNew();
                    drv = bs.Current as DataRowView;
                    drv["UID"] = _UIDPoz;
                    drv["JK"] = _JK;
                    drv["Typ"] = 4;
                    // These stamps are shown in the read-only bottom boxes at once, and SaveData
                    // sets them again just before writing.
                    drv["Aktualizacja"] = DateTime.Now;
                    drv["Uzytkownik"] = CommonInfo.LoginName;
                    bs.ResetCurrentItem();
                }
                else
                {
                    drv = bs.Current as DataRowView;
                    // BeginEdit opens an edit on the loaded row, and bs.EndEdit in SaveData later
                    // commits it as a Modified row.
                    drv.BeginEdit();
                }
            }
        }  
        
        /// <summary>
        /// ValidateChildren runs the Validating handlers, which reject an empty Lp, KontoZ or
        /// KontoP; Validate then checks the active control. Only a SqlException is caught, and in
        /// that case the dialog stays open so the user can retry.
        /// </summary>
        void SaveData()
        {
            if (ValidateChildren(ValidationConstraints.Enabled))
            {
                if (Validate())
                {
                    try
                    {
                        // The user and time are set before EndEdit so they are part of the
                        // committed row that Update sends.
                        drv["Uzytkownik"] = CommonInfo.LoginName;
                        drv["Aktualizacja"] = DateTime.Now;
                        bs.EndEdit();
                        // Update sends only changed rows: a new row through cmdU, an edited row
                        // through cmdE.
                        da.Update(dt);
                        this.DialogResult = DialogResult.OK;
                        this.Close();
                    }
                    catch (SqlException SQLex)
                    {
                        CommonInfo.SQLErrorHandlerMsg(SQLex);
                    }
                }
            }
            else
            {
                MessageBox.Show("Nie wszystkie pola zostały prawidłowo wypełnione", "Uwaga",
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            SaveData();
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// KeyPreview is set, so the form sees keys before the focused control. A mapped Search key
        /// does nothing but is still marked handled.
        /// </summary>
        private void F_ZamKontAlg_Add_KeyDown(object sender, KeyEventArgs e)
        {
           e.Handled = false;
           AcceleratorKey a = new AcceleratorKey(e.KeyData);
           if (Parametry.accelHash.ContainsKey(a))
           {
              switch ((Accelerators) Parametry.accelHash[e.KeyData])
              {
                 case Accelerators.Exit:
                    Close();
                    break;
                 case Accelerators.Save:
                    SaveData();
                    break;
                 case Accelerators.Search:
                    break;
              }

              e.Handled = true;
           }   
        }

        /// <summary>
        /// Loading happens on Shown rather than in the constructor, so any error box appears over
        /// the visible dialog. The return skips all bindings when OpenData set no row.
        /// </summary>
        private void F_ZamKontAlg_Add_Shown(object sender, EventArgs e)
        {
            OpenData();
            if (drv == null) return;
            // OnPropertyChanged pushes each keystroke into the row. N0 shows Lp with no decimal
            // places and with the culture's group separator.
            tbLp.DataBindings.Add("Text", bs, "Lp", true, DataSourceUpdateMode.OnPropertyChanged,null,"N0");
            tbKontoZ.DataBindings.Add("Text", bs, "KontoZ", true, DataSourceUpdateMode.OnPropertyChanged);
            tbKontoZ.MaxLength = dt.Columns["KontoZ"].MaxLength;
            tbKontoO.DataBindings.Add("Text", bs, "KontoO", true, DataSourceUpdateMode.OnPropertyChanged);
            tbKontoO.MaxLength = dt.Columns["KontoO"].MaxLength;
            tbTrescO.DataBindings.Add("Text", bs, "TrescO", true, DataSourceUpdateMode.OnPropertyChanged);
            tbTrescO.MaxLength = dt.Columns["TrescO"].MaxLength;
            tbKontoP.DataBindings.Add("Text", bs, "KontoP", true, DataSourceUpdateMode.OnPropertyChanged);
            tbKontoP.MaxLength = dt.Columns["KontoP"].MaxLength;
            tbTrescP.DataBindings.Add("Text", bs, "TrescP", true, DataSourceUpdateMode.OnPropertyChanged);
            tbTrescP.MaxLength = dt.Columns["TrescP"].MaxLength;

            // The bottom boxes are read-only and only show the stamps set by OpenData and
            // SaveData.
            tbAktualizacja.DataBindings.Add("Text", bs, "Aktualizacja");
            tbUzytkownik.DataBindings.Add("Text", bs, "Uzytkownik");
        }

        private void tbKontoZ_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(tbKontoZ, string.Empty);
        }

        /// <summary>
        /// The Validating handlers check only that the text is not empty, so a value made only of
        /// spaces passes. The Validated handler clears the error icon.
        /// </summary>
        private void tbKontoZ_Validating(object sender, CancelEventArgs e)
        {
            e.Cancel = tbKontoZ.TextLength == 0;
            if (e.Cancel)
            {
                errorProv.SetError(tbKontoZ, "Pole musi być wypełnione");
                return;
            }
        }

        private void tbKontoP_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(tbKontoP, string.Empty);
        }

        private void tbKontoP_Validating(object sender, CancelEventArgs e)
        {
            // AutoValidate is EnableAllowFocusChange, so a cancel here shows the icon but does not
            // keep focus in the box.
            e.Cancel = tbKontoP.TextLength == 0;
            if (e.Cancel)
            {
                errorProv.SetError(tbKontoP, "Pole musi być wypełnione");
                return;
            }
        }

        private void tbLp_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(tbLp, string.Empty);
        }

        private void tbLp_Validating(object sender, CancelEventArgs e)
        {
            // TextLength counts the characters as displayed, so the N0-formatted text is what is
            // checked here.
            e.Cancel = tbLp.TextLength == 0;
            if (e.Cancel)
            {
                errorProv.SetError(tbLp, "Pole musi być wypełnione");
                return;
            }
        }


        /// <summary>
        /// The number picks the target box: 1 for KontoZ, 2 for KontoO, 3 for KontoP. An empty
        /// prefix opens the search without filtering.
        /// </summary>
        private void btnKontoZ_Click(object sender, EventArgs e)
        {
            WyszukajKonto(string.Empty, 1);
        }

        private void btnKontoO_Click(object sender, EventArgs e)
        {
            WyszukajKonto(string.Empty, 2);
        }

        private void btnKontoP_Click(object sender, EventArgs e)
        {
            WyszukajKonto(string.Empty, 3);
        }

        /// <summary>
        /// The query limits the search to the current JK and year. Single quotes in the year are
        /// doubled, and the angle-bracket tokens are left for F_SearchForm to fill. A non-empty
        /// PoczKonta switches to a StartsWith auto-search, but every caller in this form passes an
        /// empty prefix.
        /// </summary>
        void WyszukajKonto(string PoczKonta, byte Pole)
        {
            F_SearchForm f = new F_SearchForm();
            f.SearchQuery = string.Format(@"SELECT <DisplayFields> FROM fktPlanKont WHERE (JK={0}) AND (RokObr='{1}') AND <SearchFields> ORDER BY Konto", _JK, (_RokObr ?? string.Empty).Replace("'", "''"));
            f.KeyField = "Konto";
            f.KeyFieldVisble = true;
            f.Fields4Filter = new string[] { "Konto", "Nazwa" };
            f.Fields4FilterType = new string[] { "S", "S" };
            f.FieldsNames = new string[] { "Konto", "Nazwa" };
            f.DefaultField = "Konto";
            f.DefaultValues = new string[] { PoczKonta, "" };
            if (PoczKonta != string.Empty)
            {
                f.DefaultFieldOperand = F_SearchForm.Operands.StartsWith;
                f.AutoSearch = true;
            }

            f.ConnectionString = CommonInfo.ConnectionString;
            // A picked account is written to the Text property, and the OnPropertyChanged binding
            // then copies it into the row. An empty key, or a Pole outside 1 to 3, changes
            // nothing.
            if (f.ShowDialog() == DialogResult.OK && f.KeyValue != null)
            {
                string _Konto = (string)f.KeyValue;
                if (_Konto != string.Empty)
                {
                    if (Pole == 1) tbKontoZ.Text = _Konto;
                    else if (Pole == 2) tbKontoO.Text = _Konto;
                    else if (Pole == 3) tbKontoP.Text = _Konto;
                }
            }
        }


        /// <summary>
        /// Runs on Leave for all three account boxes and looks up the trimmed text in fktPlanKont,
        /// with quotes doubled (O'K becomes O''K). An unknown account only produces a warning:
        /// focus is not held and the row is not changed. The Nazwa and Roz columns it fetches are
        /// not used.
        /// </summary>
        void Konto(byte Pole)
        {
            if (drv == null) return;
            string _Konto = "";
            if (Pole == 1)
                _Konto = tbKontoZ.Text;
            else if (Pole == 2)
                _Konto = tbKontoO.Text;
            else if (Pole == 3)
                _Konto = tbKontoP.Text;

            string _Nazwa = string.Empty;

            DataTable tmpDt = CommonInfo.OpenSQLDataTable(string.Format(@"select  Nazwa,Roz=IsNull(Rozrachunki,0)  FROM fktPlanKont 
                    WHERE (JK={0}) AND (RokObr='{1}') AND (Konto='{2}')", _JK, (_RokObr ?? string.Empty).Replace("'", "''"), _Konto.Trim().Replace("'", "''")), false);
            
            if (tmpDt.Rows.Count == 0)
            {
                MessageBox.Show("Nie ma takiego konta ???", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
        }

        private void tbKontoZ_Leave(object sender, EventArgs e)
        {
            Konto(1);
        }

        private void tbKontoO_Leave(object sender, EventArgs e)
        {
            Konto(2);
        }

        private void tbKontoP_Leave(object sender, EventArgs e)
        {
            Konto(3);
        }

        /// <summary>
        /// Disposes the designer components container, which holds the ErrorProvider and ToolTip.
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
        /// The lookup and exit buttons have CausesValidation off, so clicking them does not trigger
        /// the field checks. Exit is also the CancelButton, so Esc closes the dialog with Cancel.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.Label lblDataWprowadzenia;
            System.Windows.Forms.Label lblWprowadzil;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_ZamKontAlg_Add));
            this.flpHeader = new System.Windows.Forms.FlowLayoutPanel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label4 = new System.Windows.Forms.Label();
            this.tbLp = new gnCommonControls.gnTextBoxCtrl();
            this.tbKontoZ = new gnCommonControls.gnTextBoxCtrl();
            this.btnKontoZ = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.tbTrescP = new gnCommonControls.gnTextBoxCtrl();
            this.label2 = new System.Windows.Forms.Label();
            this.tbKontoP = new gnCommonControls.gnTextBoxCtrl();
            this.btnKontoP = new System.Windows.Forms.Button();
            this.tbTrescO = new gnCommonControls.gnTextBoxCtrl();
            this.label1 = new System.Windows.Forms.Label();
            this.tbKontoO = new gnCommonControls.gnTextBoxCtrl();
            this.btnKontoO = new System.Windows.Forms.Button();
            this.pan1 = new System.Windows.Forms.Panel();
            this.btnExit = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.errorProv = new System.Windows.Forms.ErrorProvider(this.components);
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.panBottom = new System.Windows.Forms.Panel();
            this.tbAktualizacja = new gnCommonControls.gnTextBoxCtrl();
            this.tbUzytkownik = new gnCommonControls.gnTextBoxCtrl();
            lblDataWprowadzenia = new System.Windows.Forms.Label();
            lblWprowadzil = new System.Windows.Forms.Label();
            this.flpHeader.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.panel2.SuspendLayout();
            this.pan1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).BeginInit();
            this.panBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblDataWprowadzenia
            // 
            lblDataWprowadzenia.AutoSize = true;
            lblDataWprowadzenia.Location = new System.Drawing.Point(394, 4);
            lblDataWprowadzenia.Name = "lblDataWprowadzenia";
            lblDataWprowadzenia.Size = new System.Drawing.Size(41, 17);
            lblDataWprowadzenia.TabIndex = 2;
            lblDataWprowadzenia.Text = "Dnia:";
            // 
            // lblWprowadzil
            // 
            lblWprowadzil.AutoSize = true;
            lblWprowadzil.Location = new System.Drawing.Point(14, 7);
            lblWprowadzil.Name = "lblWprowadzil";
            lblWprowadzil.Size = new System.Drawing.Size(89, 17);
            lblWprowadzil.TabIndex = 0;
            lblWprowadzil.Text = "Aktualizował:";
            // 
            // flpHeader
            // 
            this.flpHeader.AutoScroll = true;
            this.flpHeader.Controls.Add(this.groupBox1);
            this.flpHeader.Controls.Add(this.groupBox2);
            this.flpHeader.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flpHeader.Location = new System.Drawing.Point(0, 0);
            this.flpHeader.Margin = new System.Windows.Forms.Padding(0);
            this.flpHeader.Name = "flpHeader";
            this.flpHeader.Size = new System.Drawing.Size(795, 402);
            this.flpHeader.TabIndex = 1;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.panel1);
            this.groupBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.groupBox1.Location = new System.Drawing.Point(1, 0);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(760, 145);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "  Konto do zamknięcia ";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.tbLp);
            this.panel1.Controls.Add(this.tbKontoZ);
            this.panel1.Controls.Add(this.btnKontoZ);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(3, 19);
            this.panel1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(754, 116);
            this.panel1.TabIndex = 0;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label4.Location = new System.Drawing.Point(49, 25);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(24, 17);
            this.label4.TabIndex = 0;
            this.label4.Text = "Lp";
            // 
            // tbLp
            // 
            this.tbLp.AutoSelectText = false;
            this.tbLp.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbLp.FocusedForeColor = System.Drawing.Color.Black;
            this.errorProv.SetIconAlignment(this.tbLp, System.Windows.Forms.ErrorIconAlignment.MiddleLeft);
            this.tbLp.Location = new System.Drawing.Point(123, 22);
            this.tbLp.Name = "tbLp";
            this.tbLp.Size = new System.Drawing.Size(86, 23);
            this.tbLp.TabIndex = 1;
            this.tbLp.Validating += new System.ComponentModel.CancelEventHandler(this.tbLp_Validating);
            this.tbLp.Validated += new System.EventHandler(this.tbLp_Validated);
            // 
            // tbKontoZ
            // 
            this.tbKontoZ.AutoSelectText = false;
            this.tbKontoZ.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbKontoZ.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbKontoZ.FocusedForeColor = System.Drawing.Color.Black;
            this.tbKontoZ.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.errorProv.SetIconAlignment(this.tbKontoZ, System.Windows.Forms.ErrorIconAlignment.MiddleLeft);
            this.tbKontoZ.Location = new System.Drawing.Point(123, 50);
            this.tbKontoZ.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tbKontoZ.Name = "tbKontoZ";
            this.tbKontoZ.Size = new System.Drawing.Size(444, 26);
            this.tbKontoZ.TabIndex = 3;
            this.tbKontoZ.Leave += new System.EventHandler(this.tbKontoZ_Leave);
            this.tbKontoZ.Validating += new System.ComponentModel.CancelEventHandler(this.tbKontoZ_Validating);
            this.tbKontoZ.Validated += new System.EventHandler(this.tbKontoZ_Validated);
            // 
            // btnKontoZ
            // 
            this.btnKontoZ.CausesValidation = false;
            this.btnKontoZ.FlatAppearance.BorderSize = 0;
            this.btnKontoZ.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnKontoZ.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnKontoZ.Image = ((System.Drawing.Image)(resources.GetObject("btnKontoZ.Image")));
            this.btnKontoZ.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnKontoZ.Location = new System.Drawing.Point(37, 50);
            this.btnKontoZ.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnKontoZ.Name = "btnKontoZ";
            this.btnKontoZ.Size = new System.Drawing.Size(80, 28);
            this.btnKontoZ.TabIndex = 2;
            this.btnKontoZ.TabStop = false;
            this.btnKontoZ.Text = "Konto";
            this.btnKontoZ.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnKontoZ.UseVisualStyleBackColor = true;
            this.btnKontoZ.Click += new System.EventHandler(this.btnKontoZ_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.panel2);
            this.groupBox2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.groupBox2.Location = new System.Drawing.Point(1, 145);
            this.groupBox2.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(760, 204);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "  Księgować ";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.tbTrescP);
            this.panel2.Controls.Add(this.label2);
            this.panel2.Controls.Add(this.tbKontoP);
            this.panel2.Controls.Add(this.btnKontoP);
            this.panel2.Controls.Add(this.tbTrescO);
            this.panel2.Controls.Add(this.label1);
            this.panel2.Controls.Add(this.tbKontoO);
            this.panel2.Controls.Add(this.btnKontoO);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(3, 19);
            this.panel2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(754, 165);
            this.panel2.TabIndex = 0;
            // 
            // tbTrescP
            // 
            this.tbTrescP.AutoSelectText = false;
            this.tbTrescP.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbTrescP.FocusedForeColor = System.Drawing.Color.Black;
            this.tbTrescP.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.errorProv.SetIconAlignment(this.tbTrescP, System.Windows.Forms.ErrorIconAlignment.MiddleLeft);
            this.tbTrescP.Location = new System.Drawing.Point(176, 120);
            this.tbTrescP.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tbTrescP.Name = "tbTrescP";
            this.tbTrescP.Size = new System.Drawing.Size(558, 26);
            this.tbTrescP.TabIndex = 7;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label2.Location = new System.Drawing.Point(49, 126);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(96, 17);
            this.label2.TabIndex = 6;
            this.label2.Text = "Treśc dekretu";
            // 
            // tbKontoP
            // 
            this.tbKontoP.AutoSelectText = false;
            this.tbKontoP.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbKontoP.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbKontoP.FocusedForeColor = System.Drawing.Color.Black;
            this.tbKontoP.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.errorProv.SetIconAlignment(this.tbKontoP, System.Windows.Forms.ErrorIconAlignment.MiddleLeft);
            this.tbKontoP.Location = new System.Drawing.Point(176, 86);
            this.tbKontoP.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tbKontoP.Name = "tbKontoP";
            this.tbKontoP.Size = new System.Drawing.Size(444, 26);
            this.tbKontoP.TabIndex = 5;
            this.tbKontoP.Leave += new System.EventHandler(this.tbKontoP_Leave);
            this.tbKontoP.Validating += new System.ComponentModel.CancelEventHandler(this.tbKontoP_Validating);
            this.tbKontoP.Validated += new System.EventHandler(this.tbKontoP_Validated);
            // 
            // btnKontoP
            // 
            this.btnKontoP.CausesValidation = false;
            this.btnKontoP.FlatAppearance.BorderSize = 0;
            this.btnKontoP.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnKontoP.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnKontoP.Image = ((System.Drawing.Image)(resources.GetObject("btnKontoP.Image")));
            this.btnKontoP.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnKontoP.Location = new System.Drawing.Point(3, 87);
            this.btnKontoP.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnKontoP.Name = "btnKontoP";
            this.btnKontoP.Size = new System.Drawing.Size(167, 28);
            this.btnKontoP.TabIndex = 4;
            this.btnKontoP.TabStop = false;
            this.btnKontoP.Text = "Konto przeciwstawne";
            this.btnKontoP.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnKontoP.UseVisualStyleBackColor = true;
            this.btnKontoP.Click += new System.EventHandler(this.btnKontoP_Click);
            // 
            // tbTrescO
            // 
            this.tbTrescO.AutoSelectText = false;
            this.tbTrescO.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbTrescO.FocusedForeColor = System.Drawing.Color.Black;
            this.tbTrescO.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.errorProv.SetIconAlignment(this.tbTrescO, System.Windows.Forms.ErrorIconAlignment.MiddleLeft);
            this.tbTrescO.Location = new System.Drawing.Point(176, 35);
            this.tbTrescO.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tbTrescO.Name = "tbTrescO";
            this.tbTrescO.Size = new System.Drawing.Size(558, 26);
            this.tbTrescO.TabIndex = 3;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label1.Location = new System.Drawing.Point(49, 41);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(96, 17);
            this.label1.TabIndex = 2;
            this.label1.Text = "Treśc dekretu";
            // 
            // tbKontoO
            // 
            this.tbKontoO.AutoSelectText = false;
            this.tbKontoO.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbKontoO.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbKontoO.FocusedForeColor = System.Drawing.Color.Black;
            this.tbKontoO.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.errorProv.SetIconAlignment(this.tbKontoO, System.Windows.Forms.ErrorIconAlignment.MiddleLeft);
            this.tbKontoO.Location = new System.Drawing.Point(176, 4);
            this.tbKontoO.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tbKontoO.Name = "tbKontoO";
            this.tbKontoO.Size = new System.Drawing.Size(444, 26);
            this.tbKontoO.TabIndex = 1;
            this.tbKontoO.Leave += new System.EventHandler(this.tbKontoO_Leave);
            // 
            // btnKontoO
            // 
            this.btnKontoO.CausesValidation = false;
            this.btnKontoO.FlatAppearance.BorderSize = 0;
            this.btnKontoO.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnKontoO.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnKontoO.Image = ((System.Drawing.Image)(resources.GetObject("btnKontoO.Image")));
            this.btnKontoO.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnKontoO.Location = new System.Drawing.Point(3, 2);
            this.btnKontoO.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnKontoO.Name = "btnKontoO";
            this.btnKontoO.Size = new System.Drawing.Size(142, 28);
            this.btnKontoO.TabIndex = 0;
            this.btnKontoO.TabStop = false;
            this.btnKontoO.Text = "Konto pośrednie";
            this.btnKontoO.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnKontoO.UseVisualStyleBackColor = true;
            this.btnKontoO.Click += new System.EventHandler(this.btnKontoO_Click);
            // 
            // pan1
            // 
            this.pan1.Controls.Add(this.btnExit);
            this.pan1.Controls.Add(this.btnSave);
            this.pan1.Dock = System.Windows.Forms.DockStyle.Right;
            this.pan1.Location = new System.Drawing.Point(795, 0);
            this.pan1.Name = "pan1";
            this.pan1.Size = new System.Drawing.Size(115, 432);
            this.pan1.TabIndex = 1;
            // 
            // btnExit
            // 
            this.btnExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExit.CausesValidation = false;
            this.btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnExit.Image = ((System.Drawing.Image)(resources.GetObject("btnExit.Image")));
            this.btnExit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnExit.Location = new System.Drawing.Point(10, 39);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(91, 27);
            this.btnExit.TabIndex = 1;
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
            this.btnSave.Location = new System.Drawing.Point(10, 6);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(91, 27);
            this.btnSave.TabIndex = 0;
            this.btnSave.Text = "Zapisz";
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // errorProv
            // 
            this.errorProv.ContainerControl = this;
            // 
            // panBottom
            // 
            this.panBottom.BackColor = System.Drawing.SystemColors.Control;
            this.panBottom.Controls.Add(this.tbAktualizacja);
            this.panBottom.Controls.Add(lblDataWprowadzenia);
            this.panBottom.Controls.Add(this.tbUzytkownik);
            this.panBottom.Controls.Add(lblWprowadzil);
            this.panBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panBottom.Location = new System.Drawing.Point(0, 402);
            this.panBottom.Name = "panBottom";
            this.panBottom.Size = new System.Drawing.Size(795, 30);
            this.panBottom.TabIndex = 0;
            // 
            // tbAktualizacja
            // 
            this.tbAktualizacja.AutoSelectText = false;
            this.tbAktualizacja.BackColor = System.Drawing.SystemColors.Control;
            this.tbAktualizacja.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbAktualizacja.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbAktualizacja.FocusedForeColor = System.Drawing.Color.Black;
            this.tbAktualizacja.Location = new System.Drawing.Point(442, 4);
            this.tbAktualizacja.Name = "tbAktualizacja";
            this.tbAktualizacja.ReadOnly = true;
            this.tbAktualizacja.Size = new System.Drawing.Size(228, 23);
            this.tbAktualizacja.TabIndex = 3;
            this.tbAktualizacja.TabStop = false;
            // 
            // tbUzytkownik
            // 
            this.tbUzytkownik.AutoSelectText = false;
            this.tbUzytkownik.BackColor = System.Drawing.SystemColors.Control;
            this.tbUzytkownik.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbUzytkownik.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbUzytkownik.FocusedForeColor = System.Drawing.Color.Black;
            this.tbUzytkownik.Location = new System.Drawing.Point(106, 4);
            this.tbUzytkownik.Name = "tbUzytkownik";
            this.tbUzytkownik.ReadOnly = true;
            this.tbUzytkownik.Size = new System.Drawing.Size(276, 23);
            this.tbUzytkownik.TabIndex = 1;
            this.tbUzytkownik.TabStop = false;
            // 
            // F_ZamKontAlg_Add
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.CancelButton = this.btnExit;
            this.ClientSize = new System.Drawing.Size(910, 432);
            this.Controls.Add(this.flpHeader);
            this.Controls.Add(this.panBottom);
            this.Controls.Add(this.pan1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "F_ZamKontAlg_Add";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Algorytmy zamknięcia kont  - dodawanie/edycja pozycji";
            this.Shown += new System.EventHandler(this.F_ZamKontAlg_Add_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_ZamKontAlg_Add_KeyDown);
            this.flpHeader.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.pan1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).EndInit();
            this.panBottom.ResumeLayout(false);
            this.panBottom.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
