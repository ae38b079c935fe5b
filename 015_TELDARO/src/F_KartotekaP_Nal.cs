/*
 * Edits the depreciation amounts of one stwNaliczenia row, chosen by the Guid given to the
 * constructor, and shows read-only header fields joined from stwKartoteka. On Load the form reads
 * stwParametry for the current context and sets tak1 and tak2, which decide which extra column
 * pairs OpenData shows and binds. OpenData fills dt through an adapter that has a hand-built
 * UPDATE command, then binds text boxes through bs. SaveData stamps the user and time on the row,
 * commits the edit and pushes it through the same adapter. The flags must be set before OpenData
 * runs, because bindings are added only there.
 */
using gnCommonControls;
using lanroVio;
using Microsoft.Data.SqlClient;
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using static lanroVio.CommonInfo;
using static System.Windows.Forms.LinkLabel;

namespace TELDARO
{
    public class F_KartotekaP_Nal : Form
    {
        private IContainer components;

        /// <summary>
        /// Current row view, taken once the fill succeeds; while it is null, SaveData returns
        /// without writing.
        /// </summary>
        private DataRowView drv = null;
        private Button btnExit;
        private Button btnSave;
        private gnTextBoxCtrl tbAktualizacja;
        private gnTextBoxCtrl tbUzytkownik;
        private ErrorProvider errorProv;
        private GroupBox gbFaKor;
        private Label lblNazwaSTW;
        private gnTextBoxCtrl tbNumer;
        private Label lblNumer;
        private gnTextBoxCtrl tbNrKolejny;
        private Label lblNrKolejny;
        private Label lblRodzaj;
        private gnTextBoxCtrl tbMiesiac;
        private Label label2;
        private gnTextBoxCtrl tbRok;
        private Label label1;
        private gnTextBoxCtrl tbRodzaj;
        private Panel panel22;
        private gnTextBoxCtrl tbAmortyzacja2;
        private Panel panel23;
        private gnTextBoxCtrl tbUmorzenie2;
        private Panel panel20;
        private gnTextBoxCtrl tbAmortyzacja1;
        private Panel panel21;
        private gnTextBoxCtrl tbUmorzenie1;
        private Panel panel19;
        private gnTextBoxCtrl tbAmortyzacja;
        private Label label3;
        private Panel panel18;
        private gnTextBoxCtrl tbUmorzenie;
        private Label lbl6;
        private Label lblInaczej;
        private Label lblKosztowo;
        private Label lbl4;

        /// <summary>
        /// Key of the stwNaliczenia row being edited, used both to select it and, through the row's
        /// UID column, to update it.
        /// </summary>
        private readonly Guid _UIDd;
        private readonly DataTable dt = new DataTable();
        private readonly BindingSource bs = new BindingSource();
        /// <summary>
        /// Built in OpenData; its UpdateCommand is the only write path SaveData uses.
        /// </summary>
        private SqlDataAdapter da;
        /// <summary>
        /// tak1 shows and binds pair 1 (Umorzenie1/Amortyzacja1); tak2 does the same for pair 2.
        /// These defaults stay when stwParametry has no row or Metody is null.
        /// </summary>
        private bool tak1 = true; 
        private bool tak2 = false;

        public F_KartotekaP_Nal(Guid UIDd)
        {            
            InitializeComponent();
            this._UIDd = UIDd;
        }     

        /// <summary>
        /// ValidateChildren runs Validating on every enabled child control, and Validate() then
        /// checks the active control. Both must pass before anything is written.
        /// </summary>
        private void SaveData()
        {
            if (this.ValidateChildren(ValidationConstraints.Enabled))
            {
                if (!Validate() || drv == null)
                    return;
                try
                {
                    // The user and time are set on drv before EndEdit, so the UPDATE parameters
                    // read them from the Current version of the row.
                    drv["Uzytkownik"] = CommonInfo.LoginName;
                    drv["Aktualizacja"] = DateTime.Now;
                    bs.EndEdit();
                    da.Update(dt);
                    DialogResult = DialogResult.OK;
                    // If an F_Kartoteka form is open, its odsw is set to 1; when none is open,
                    // nothing happens.
                    var f = CommonInfo.FindFormOpen<F_Kartoteka>();
                    if(f == null) { }
                    else
                        f.odsw = 1;
                    Close();
                }
                catch (SqlException ex)
                {
                    CommonInfo.SQLErrorHandlerMsg(ex);
                }
            }
            else
            {
                MessageBox.Show("Nie wszystkie pola zostały prawidłowo wypełnione", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }           
        }

        private void OpenData()
        {
            // Stays false if any step before Fill throws, so no bindings are added and the form
            // shows empty fields.
            bool filled = false;
            try
            {
                // podstawa - adapter

                const string sqlCommand = "select d.*, k.Rodzaj,k.Numer,k.NrKolejny,k.Nazwa from stwNaliczenia d inner join stwKartoteka k ON d.UID_stwKartoteka=k.UID WHERE d.UID=@UIDd";
                var SQLc = new SqlCommand(sqlCommand, CommonInfo.Conn);
                SQLc.Parameters.Add(new SqlParameter("@UIDd", System.Data.SqlDbType.UniqueIdentifier)).Value = _UIDd;
                this.da = new SqlDataAdapter(SQLc);

                // AddWithKey copies the primary key from the schema into dt when it is filled.
                this.da.MissingSchemaAction = System.Data.MissingSchemaAction.AddWithKey;
                // update
                const string sSQL = "UPDATE stwNaliczenia SET Umorzenie=@Umorzenie,Amortyzacja=@Amortyzacja,Umorzenie1=@Umorzenie1,Amortyzacja1=@Amortyzacja1,Umorzenie2=@Umorzenie2,Amortyzacja2=@Amortyzacja2," +
                                                        "Aktualizacja=@Aktualizacja, Uzytkownik=@Uzytkownik  WHERE UID=@UID";

                // The UPDATE reuses the select's connection. Each parameter's SourceColumn names a
                // dt column, and SourceVersion Current sends the edited value. Joined columns such
                // as Nazwa have no parameter, so they are never written.
                var Upd = new SqlCommand(sSQL, this.da.SelectCommand.Connection);
                var pUID = "UID";
                Upd.Parameters.Add(new SqlParameter("@" + pUID, System.Data.SqlDbType.UniqueIdentifier));
                Upd.Parameters["@" + pUID].SourceVersion = System.Data.DataRowVersion.Current;
                Upd.Parameters["@" + pUID].SourceColumn = pUID;

                pUID = "Umorzenie";
                Upd.Parameters.Add(new SqlParameter("@" + pUID, System.Data.SqlDbType.Decimal));
                Upd.Parameters["@" + pUID].SourceVersion = System.Data.DataRowVersion.Current;
                Upd.Parameters["@" + pUID].SourceColumn = pUID;

                pUID = "Amortyzacja";
                Upd.Parameters.Add(new SqlParameter("@" + pUID, System.Data.SqlDbType.Decimal));
                Upd.Parameters["@" + pUID].SourceVersion = System.Data.DataRowVersion.Current;
                Upd.Parameters["@" + pUID].SourceColumn = pUID;

                pUID = "Umorzenie1";
                Upd.Parameters.Add(new SqlParameter("@" + pUID, System.Data.SqlDbType.Decimal));
                Upd.Parameters["@" + pUID].SourceVersion = System.Data.DataRowVersion.Current;
                Upd.Parameters["@" + pUID].SourceColumn = pUID;

                pUID = "Amortyzacja1";
                Upd.Parameters.Add(new SqlParameter("@" + pUID, System.Data.SqlDbType.Decimal));
                Upd.Parameters["@" + pUID].SourceVersion = System.Data.DataRowVersion.Current;
                Upd.Parameters["@" + pUID].SourceColumn = pUID;

                pUID = "Umorzenie2";
                Upd.Parameters.Add(new SqlParameter("@" + pUID, System.Data.SqlDbType.Decimal));
                Upd.Parameters["@" + pUID].SourceVersion = System.Data.DataRowVersion.Current;
                Upd.Parameters["@" + pUID].SourceColumn = pUID;

                pUID = "Amortyzacja2";
                Upd.Parameters.Add(new SqlParameter("@" + pUID, System.Data.SqlDbType.Decimal));
                Upd.Parameters["@" + pUID].SourceVersion = System.Data.DataRowVersion.Current;
                Upd.Parameters["@" + pUID].SourceColumn = pUID;
                                
                pUID = "Aktualizacja";
                Upd.Parameters.Add(new SqlParameter("@" + pUID, System.Data.SqlDbType.DateTime));
                Upd.Parameters["@" + pUID].SourceVersion = System.Data.DataRowVersion.Current;
                Upd.Parameters["@" + pUID].SourceColumn = pUID;

                pUID = "Uzytkownik";
                Upd.Parameters.Add(new SqlParameter("@" + pUID, System.Data.SqlDbType.NVarChar));
                Upd.Parameters["@" + pUID].SourceVersion = System.Data.DataRowVersion.Current;
                Upd.Parameters["@" + pUID].SourceColumn = pUID;

                // No Insert or Delete command is set, so the adapter can save modified rows only.
                this.da.UpdateCommand = Upd;

                this.da.Fill(this.dt);
                filled = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

            if (filled)
            {
                this.bs.DataSource = this.dt;

                // With formatting enabled and "N2", 1234.5 is shown with two decimals and the
                // group separator of the current culture. OnPropertyChanged writes each keystroke
                // back to the row.
                tbUmorzenie.DataBindings.Add("Text", this.bs, "Umorzenie", true, DataSourceUpdateMode.OnPropertyChanged, null, "N2");
                tbAmortyzacja.DataBindings.Add("Text", this.bs, "Amortyzacja", true, DataSourceUpdateMode.OnPropertyChanged, null, "N2");
                // When tak1 is false, pair 1 stays hidden and unbound. Its loaded values still go
                // out unchanged in the UPDATE.
                if (tak1)
                {
                    lblKosztowo.Visible = true;
                    tbUmorzenie1.Visible = true;
                    tbAmortyzacja1.Visible = true;
                    tbUmorzenie1.DataBindings.Add("Text", this.bs, "Umorzenie1", true, DataSourceUpdateMode.OnPropertyChanged, null, "N2");
                    tbAmortyzacja1.DataBindings.Add("Text", this.bs, "Amortyzacja1", true, DataSourceUpdateMode.OnPropertyChanged, null, "N2");
                }
                if (tak2)
                {
                    lblInaczej.Visible = true;
                    tbUmorzenie2.Visible = true;
                    tbAmortyzacja2.Visible = true;
                    tbUmorzenie2.DataBindings.Add("Text", this.bs, "Umorzenie2", true, DataSourceUpdateMode.OnPropertyChanged, null, "N2");
                    tbAmortyzacja2.DataBindings.Add("Text", this.bs, "Amortyzacja2", true, DataSourceUpdateMode.OnPropertyChanged, null, "N2");
                }


                tbUzytkownik.DataBindings.Add("Text", this.bs, "Uzytkownik");
                tbAktualizacja.DataBindings.Add("Text", this.bs, "Aktualizacja");

                // Fill must have returned a row for the key, because Current and Rows[0] are used
                // here with no count check. BeginEdit opens the edit that EndEdit in SaveData
                // commits.
                drv = bs.Current as DataRowView;
                drv.BeginEdit();

                // Header fields are copied once, not bound. Convert.ToString turns DBNull into an
                // empty string, but the (string) casts need non-null Nazwa, Rodzaj and Numer.
                this.tbRok.Text = Convert.ToString(dt.Rows[0]["Rok"]);
                this.tbMiesiac.Text = Convert.ToString(dt.Rows[0]["Miesiac"]);                
                this.lblNazwaSTW.Text = (string)dt.Rows[0]["Nazwa"];
                this.tbRodzaj.Text = (string)dt.Rows[0]["Rodzaj"];
                this.tbNrKolejny.Text = Convert.ToString(dt.Rows[0]["NrKolejny"]);
                this.tbNumer.Text = (string)dt.Rows[0]["Numer"];
            }

        }

        /// <summary>
        /// Metody is mapped as follows: null shows pair 1 only, 0 shows both pairs, 1 shows pair 1,
        /// and 2 or more shows neither. For example, Metody = 0 passes both tests, so tak1 and tak2
        /// become true. The unboxing (byte) cast needs a tinyint column.
        /// </summary>
        private void F_Dok_Roz_Load(object sender, EventArgs e)
        {
            DataTable dt = CommonInfo.OpenSQLDataTable(string.Format("select * from stwParametry WHERE JK={0}", (short)CommonInfo.CurrentIDContext), false, null);
            if (dt.Rows.Count > 0)
            {
                if (dt.Rows[0]["Metody"] == DBNull.Value)
                {
                    tak1 = true;
                    tak2 = false;
                }
                else
                {
                    tak1 = false;
                    tak2 = false;
                    if ((byte)dt.Rows[0]["Metody"] < 2)
                        tak1 = true;
                    if ((byte)dt.Rows[0]["Metody"] == 0)
                        tak2 = true;
                }
            }
            // Called only after the flags are final, because OpenData reads them once.
            OpenData();
        }

        /// <summary>
        /// KeyPreview is true, so the form sees keys before its controls do. Any key found in
        /// accelHash is marked handled, even when it maps to neither Exit nor Save.
        /// </summary>
        private void F_Dok_Roz_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = false;
            AcceleratorKey kd = new AcceleratorKey(e.KeyData);
            if (Parametry.accelHash.ContainsKey(kd))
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

        /// <summary>
        /// btnExit has CausesValidation off, so closing is not blocked by a field that fails
        /// validation.
        /// </summary>
        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Disposing components also disposes the ErrorProvider that was registered with it.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The pair 1 and pair 2 text boxes and their headers start hidden, and Load decides which
        /// ones to show. AutoValidate EnableAllowFocusChange lets focus leave a field that fails
        /// validation, and SaveData's ValidateChildren then stops the save. CancelButton makes Esc
        /// act as btnExit.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.Label label6;
            System.Windows.Forms.Label label5;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_KartotekaP_Nal));
            this.btnExit = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.errorProv = new System.Windows.Forms.ErrorProvider(this.components);
            this.gbFaKor = new System.Windows.Forms.GroupBox();
            this.tbRodzaj = new gnCommonControls.gnTextBoxCtrl();
            this.lblNazwaSTW = new System.Windows.Forms.Label();
            this.tbNumer = new gnCommonControls.gnTextBoxCtrl();
            this.lblNumer = new System.Windows.Forms.Label();
            this.tbNrKolejny = new gnCommonControls.gnTextBoxCtrl();
            this.lblNrKolejny = new System.Windows.Forms.Label();
            this.lblRodzaj = new System.Windows.Forms.Label();
            this.tbAktualizacja = new gnCommonControls.gnTextBoxCtrl();
            this.tbUzytkownik = new gnCommonControls.gnTextBoxCtrl();
            this.tbRok = new gnCommonControls.gnTextBoxCtrl();
            this.label1 = new System.Windows.Forms.Label();
            this.tbMiesiac = new gnCommonControls.gnTextBoxCtrl();
            this.label2 = new System.Windows.Forms.Label();
            this.panel22 = new System.Windows.Forms.Panel();
            this.tbAmortyzacja2 = new gnCommonControls.gnTextBoxCtrl();
            this.panel23 = new System.Windows.Forms.Panel();
            this.tbUmorzenie2 = new gnCommonControls.gnTextBoxCtrl();
            this.panel20 = new System.Windows.Forms.Panel();
            this.tbAmortyzacja1 = new gnCommonControls.gnTextBoxCtrl();
            this.panel21 = new System.Windows.Forms.Panel();
            this.tbUmorzenie1 = new gnCommonControls.gnTextBoxCtrl();
            this.panel19 = new System.Windows.Forms.Panel();
            this.tbAmortyzacja = new gnCommonControls.gnTextBoxCtrl();
            this.label3 = new System.Windows.Forms.Label();
            this.panel18 = new System.Windows.Forms.Panel();
            this.tbUmorzenie = new gnCommonControls.gnTextBoxCtrl();
            this.lbl6 = new System.Windows.Forms.Label();
            this.lblInaczej = new System.Windows.Forms.Label();
            this.lblKosztowo = new System.Windows.Forms.Label();
            this.lbl4 = new System.Windows.Forms.Label();
            label6 = new System.Windows.Forms.Label();
            label5 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).BeginInit();
            this.gbFaKor.SuspendLayout();
            this.panel22.SuspendLayout();
            this.panel23.SuspendLayout();
            this.panel20.SuspendLayout();
            this.panel21.SuspendLayout();
            this.panel19.SuspendLayout();
            this.panel18.SuspendLayout();
            this.SuspendLayout();
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Location = new System.Drawing.Point(361, 384);
            label6.Name = "lblDataWprowadzenia";
            label6.Size = new System.Drawing.Size(36, 15);
            label6.TabIndex = 16;
            label6.Text = "Dnia:";
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Location = new System.Drawing.Point(26, 384);
            label5.Name = "lblWprowadzil";
            label5.Size = new System.Drawing.Size(78, 15);
            label5.TabIndex = 14;
            label5.Text = "Aktualizował:";
            // 
            // btnExit
            // 
            this.btnExit.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.btnExit.CausesValidation = false;
            this.btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnExit.Image = ((System.Drawing.Image)(resources.GetObject("btnExit.Image")));
            this.btnExit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnExit.Location = new System.Drawing.Point(641, 43);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(94, 25);
            this.btnExit.TabIndex = 19;
            this.btnExit.Text = "Zakończ";
            this.btnExit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.btnSave.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.Image")));
            this.btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSave.Location = new System.Drawing.Point(641, 12);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(94, 25);
            this.btnSave.TabIndex = 18;
            this.btnSave.Text = "Zapisz";
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // errorProv
            // 
            this.errorProv.ContainerControl = this;
            // 
            // gbFaKor
            // 
            this.gbFaKor.Controls.Add(this.tbRodzaj);
            this.gbFaKor.Controls.Add(this.lblNazwaSTW);
            this.gbFaKor.Controls.Add(this.tbNumer);
            this.gbFaKor.Controls.Add(this.lblNumer);
            this.gbFaKor.Controls.Add(this.tbNrKolejny);
            this.gbFaKor.Controls.Add(this.lblNrKolejny);
            this.gbFaKor.Controls.Add(this.lblRodzaj);
            this.gbFaKor.Location = new System.Drawing.Point(12, 74);
            this.gbFaKor.Name = "gbFaKor";
            this.gbFaKor.Size = new System.Drawing.Size(724, 110);
            this.gbFaKor.TabIndex = 4;
            this.gbFaKor.TabStop = false;
            this.gbFaKor.Text = "Śrokek trwały";
            // 
            // tbRodzaj
            // 
            this.tbRodzaj.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsOnly;
            this.tbRodzaj.AutoSelectText = false;
            this.tbRodzaj.BackColor = System.Drawing.SystemColors.Control;
            this.tbRodzaj.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbRodzaj.FocusedForeColor = System.Drawing.Color.Black;
            this.tbRodzaj.Location = new System.Drawing.Point(67, 19);
            this.tbRodzaj.Name = "tbRodzaj";
            this.tbRodzaj.ReadOnly = true;
            this.tbRodzaj.Size = new System.Drawing.Size(69, 21);
            this.tbRodzaj.TabIndex = 0;
            this.tbRodzaj.TabStop = false;
            // 
            // lblNazwaSTW
            // 
            this.lblNazwaSTW.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblNazwaSTW.Location = new System.Drawing.Point(6, 61);
            this.lblNazwaSTW.Name = "lblNazwaSTW";
            this.lblNazwaSTW.Size = new System.Drawing.Size(694, 25);
            this.lblNazwaSTW.TabIndex = 6;
            this.lblNazwaSTW.Text = "....";
            // 
            // tbNumer
            // 
            this.tbNumer.AutoSelectText = false;
            this.tbNumer.BackColor = System.Drawing.SystemColors.Control;
            this.tbNumer.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbNumer.FocusedForeColor = System.Drawing.Color.Black;
            this.tbNumer.Location = new System.Drawing.Point(517, 19);
            this.tbNumer.MaxLength = 10;
            this.tbNumer.Name = "tbNumer";
            this.tbNumer.ReadOnly = true;
            this.tbNumer.Size = new System.Drawing.Size(180, 21);
            this.tbNumer.TabIndex = 5;
            this.tbNumer.TabStop = false;
            // 
            // lblNumer
            // 
            this.lblNumer.AutoSize = true;
            this.lblNumer.Location = new System.Drawing.Point(389, 22);
            this.lblNumer.Name = "lblNumer";
            this.lblNumer.Size = new System.Drawing.Size(122, 15);
            this.lblNumer.TabIndex = 4;
            this.lblNumer.Text = "Numer inwentarzowy";
            // 
            // tbNrKolejny
            // 
            this.tbNrKolejny.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsOnly;
            this.tbNrKolejny.AutoSelectText = false;
            this.tbNrKolejny.BackColor = System.Drawing.SystemColors.Control;
            this.tbNrKolejny.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbNrKolejny.FocusedForeColor = System.Drawing.Color.Black;
            this.tbNrKolejny.Location = new System.Drawing.Point(225, 19);
            this.tbNrKolejny.Name = "tbNrKolejny";
            this.tbNrKolejny.ReadOnly = true;
            this.tbNrKolejny.Size = new System.Drawing.Size(150, 21);
            this.tbNrKolejny.TabIndex = 3;
            this.tbNrKolejny.TabStop = false;
            // 
            // lblNrKolejny
            // 
            this.lblNrKolejny.AutoSize = true;
            this.lblNrKolejny.Location = new System.Drawing.Point(158, 23);
            this.lblNrKolejny.Name = "lblNrKolejny";
            this.lblNrKolejny.Size = new System.Drawing.Size(61, 15);
            this.lblNrKolejny.TabIndex = 2;
            this.lblNrKolejny.Text = "Nr kolejny";
            // 
            // lblRodzaj
            // 
            this.lblRodzaj.AutoSize = true;
            this.lblRodzaj.Location = new System.Drawing.Point(15, 22);
            this.lblRodzaj.Name = "lblRodzaj";
            this.lblRodzaj.Size = new System.Drawing.Size(46, 15);
            this.lblRodzaj.TabIndex = 1;
            this.lblRodzaj.Text = "Rodzaj";
            // 
            // tbAktualizacja
            // 
            this.tbAktualizacja.AutoSelectText = false;
            this.tbAktualizacja.BackColor = System.Drawing.SystemColors.Control;
            this.tbAktualizacja.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbAktualizacja.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbAktualizacja.FocusedForeColor = System.Drawing.Color.Black;
            this.tbAktualizacja.Location = new System.Drawing.Point(403, 381);
            this.tbAktualizacja.Name = "tbAktualizacja";
            this.tbAktualizacja.ReadOnly = true;
            this.tbAktualizacja.Size = new System.Drawing.Size(200, 21);
            this.tbAktualizacja.TabIndex = 17;
            this.tbAktualizacja.TabStop = false;
            // 
            // tbUzytkownik
            // 
            this.tbUzytkownik.AutoSelectText = false;
            this.tbUzytkownik.BackColor = System.Drawing.SystemColors.Control;
            this.tbUzytkownik.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbUzytkownik.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbUzytkownik.FocusedForeColor = System.Drawing.Color.Black;
            this.tbUzytkownik.Location = new System.Drawing.Point(109, 381);
            this.tbUzytkownik.Name = "tbUzytkownik";
            this.tbUzytkownik.ReadOnly = true;
            this.tbUzytkownik.Size = new System.Drawing.Size(242, 21);
            this.tbUzytkownik.TabIndex = 15;
            this.tbUzytkownik.TabStop = false;
            // 
            // tbRok
            // 
            this.tbRok.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsOnly;
            this.tbRok.AutoSelectText = false;
            this.tbRok.BackColor = System.Drawing.SystemColors.Control;
            this.tbRok.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbRok.FocusedForeColor = System.Drawing.Color.Black;
            this.tbRok.Location = new System.Drawing.Point(220, 12);
            this.tbRok.Name = "tbRok";
            this.tbRok.ReadOnly = true;
            this.tbRok.Size = new System.Drawing.Size(69, 21);
            this.tbRok.TabIndex = 3;
            this.tbRok.TabStop = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(185, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(29, 15);
            this.label1.TabIndex = 2;
            this.label1.Text = "Rok";
            // 
            // tbMiesiac
            // 
            this.tbMiesiac.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsOnly;
            this.tbMiesiac.AutoSelectText = false;
            this.tbMiesiac.BackColor = System.Drawing.SystemColors.Control;
            this.tbMiesiac.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbMiesiac.FocusedForeColor = System.Drawing.Color.Black;
            this.tbMiesiac.Location = new System.Drawing.Point(82, 12);
            this.tbMiesiac.Name = "tbMiesiac";
            this.tbMiesiac.ReadOnly = true;
            this.tbMiesiac.Size = new System.Drawing.Size(69, 21);
            this.tbMiesiac.TabIndex = 1;
            this.tbMiesiac.TabStop = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(26, 15);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(50, 15);
            this.label2.TabIndex = 0;
            this.label2.Text = "Miesiąc";
            // 
            // panel22
            // 
            this.panel22.Controls.Add(this.tbAmortyzacja2);
            this.panel22.Location = new System.Drawing.Point(501, 250);
            this.panel22.Name = "panel22";
            this.panel22.Size = new System.Drawing.Size(168, 24);
            this.panel22.TabIndex = 13;
            // 
            // tbAmortyzacja2
            // 
            this.tbAmortyzacja2.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsWithDot;
            this.tbAmortyzacja2.AutoSelectText = false;
            this.tbAmortyzacja2.BackColor = System.Drawing.SystemColors.Window;
            this.tbAmortyzacja2.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbAmortyzacja2.FocusedForeColor = System.Drawing.Color.Black;
            this.tbAmortyzacja2.Location = new System.Drawing.Point(3, 0);
            this.tbAmortyzacja2.MaxLength = 10;
            this.tbAmortyzacja2.Name = "tbAmortyzacja2";
            this.tbAmortyzacja2.Size = new System.Drawing.Size(150, 21);
            this.tbAmortyzacja2.TabIndex = 1;
            this.tbAmortyzacja2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbAmortyzacja2.Visible = false;
            // 
            // panel23
            // 
            this.panel23.Controls.Add(this.tbUmorzenie2);
            this.panel23.Location = new System.Drawing.Point(501, 223);
            this.panel23.Name = "panel23";
            this.panel23.Size = new System.Drawing.Size(168, 24);
            this.panel23.TabIndex = 12;
            // 
            // tbUmorzenie2
            // 
            this.tbUmorzenie2.AutoSelectText = false;
            this.tbUmorzenie2.BackColor = System.Drawing.SystemColors.Window;
            this.tbUmorzenie2.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbUmorzenie2.FocusedForeColor = System.Drawing.Color.Black;
            this.tbUmorzenie2.Location = new System.Drawing.Point(3, 1);
            this.tbUmorzenie2.MaxLength = 10;
            this.tbUmorzenie2.Name = "tbUmorzenie2";
            this.tbUmorzenie2.Size = new System.Drawing.Size(150, 21);
            this.tbUmorzenie2.TabIndex = 1;
            this.tbUmorzenie2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbUmorzenie2.Visible = false;
            // 
            // panel20
            // 
            this.panel20.Controls.Add(this.tbAmortyzacja1);
            this.panel20.Location = new System.Drawing.Point(327, 249);
            this.panel20.Name = "panel20";
            this.panel20.Size = new System.Drawing.Size(168, 24);
            this.panel20.TabIndex = 10;
            // 
            // tbAmortyzacja1
            // 
            this.tbAmortyzacja1.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsWithDot;
            this.tbAmortyzacja1.AutoSelectText = false;
            this.tbAmortyzacja1.BackColor = System.Drawing.SystemColors.Window;
            this.tbAmortyzacja1.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbAmortyzacja1.FocusedForeColor = System.Drawing.Color.Black;
            this.tbAmortyzacja1.Location = new System.Drawing.Point(3, 0);
            this.tbAmortyzacja1.MaxLength = 10;
            this.tbAmortyzacja1.Name = "tbAmortyzacja1";
            this.tbAmortyzacja1.Size = new System.Drawing.Size(150, 21);
            this.tbAmortyzacja1.TabIndex = 1;
            this.tbAmortyzacja1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbAmortyzacja1.Visible = false;
            // 
            // panel21
            // 
            this.panel21.Controls.Add(this.tbUmorzenie1);
            this.panel21.Location = new System.Drawing.Point(327, 222);
            this.panel21.Name = "panel21";
            this.panel21.Size = new System.Drawing.Size(168, 24);
            this.panel21.TabIndex = 9;
            // 
            // tbUmorzenie1
            // 
            this.tbUmorzenie1.AutoSelectText = false;
            this.tbUmorzenie1.BackColor = System.Drawing.SystemColors.Window;
            this.tbUmorzenie1.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbUmorzenie1.FocusedForeColor = System.Drawing.Color.Black;
            this.tbUmorzenie1.Location = new System.Drawing.Point(3, 1);
            this.tbUmorzenie1.MaxLength = 10;
            this.tbUmorzenie1.Name = "tbUmorzenie1";
            this.tbUmorzenie1.Size = new System.Drawing.Size(150, 21);
            this.tbUmorzenie1.TabIndex = 1;
            this.tbUmorzenie1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbUmorzenie1.Visible = false;
            // 
            // panel19
            // 
            this.panel19.Controls.Add(this.tbAmortyzacja);
            this.panel19.Controls.Add(this.label3);
            this.panel19.Location = new System.Drawing.Point(30, 249);
            this.panel19.Name = "panel19";
            this.panel19.Size = new System.Drawing.Size(291, 24);
            this.panel19.TabIndex = 7;
            // 
            // tbAmortyzacja
            // 
            this.tbAmortyzacja.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsWithDot;
            this.tbAmortyzacja.AutoSelectText = false;
            this.tbAmortyzacja.BackColor = System.Drawing.SystemColors.Window;
            this.tbAmortyzacja.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbAmortyzacja.FocusedForeColor = System.Drawing.Color.Black;
            this.tbAmortyzacja.Location = new System.Drawing.Point(134, 1);
            this.tbAmortyzacja.MaxLength = 10;
            this.tbAmortyzacja.Name = "tbAmortyzacja";
            this.tbAmortyzacja.Size = new System.Drawing.Size(150, 21);
            this.tbAmortyzacja.TabIndex = 1;
            this.tbAmortyzacja.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(9, 5);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(73, 15);
            this.label3.TabIndex = 0;
            this.label3.Text = "Amortyzacja";
            // 
            // panel18
            // 
            this.panel18.Controls.Add(this.tbUmorzenie);
            this.panel18.Controls.Add(this.lbl6);
            this.panel18.Location = new System.Drawing.Point(30, 222);
            this.panel18.Name = "panel18";
            this.panel18.Size = new System.Drawing.Size(291, 24);
            this.panel18.TabIndex = 6;
            // 
            // tbUmorzenie
            // 
            this.tbUmorzenie.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsWithDot;
            this.tbUmorzenie.AutoSelectText = false;
            this.tbUmorzenie.BackColor = System.Drawing.SystemColors.Window;
            this.tbUmorzenie.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbUmorzenie.FocusedForeColor = System.Drawing.Color.Black;
            this.tbUmorzenie.Location = new System.Drawing.Point(134, 1);
            this.tbUmorzenie.MaxLength = 10;
            this.tbUmorzenie.Name = "tbUmorzenie";
            this.tbUmorzenie.Size = new System.Drawing.Size(150, 21);
            this.tbUmorzenie.TabIndex = 1;
            this.tbUmorzenie.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lbl6
            // 
            this.lbl6.AutoSize = true;
            this.lbl6.Location = new System.Drawing.Point(9, 5);
            this.lbl6.Name = "lbl6";
            this.lbl6.Size = new System.Drawing.Size(68, 15);
            this.lbl6.TabIndex = 0;
            this.lbl6.Text = "Umorzenie";
            // 
            // lblInaczej
            // 
            this.lblInaczej.AutoSize = true;
            this.lblInaczej.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblInaczej.Location = new System.Drawing.Point(579, 204);
            this.lblInaczej.Name = "lblInaczej";
            this.lblInaczej.Size = new System.Drawing.Size(62, 15);
            this.lblInaczej.TabIndex = 11;
            this.lblInaczej.Text = "INACZEJ";
            this.lblInaczej.Visible = false;
            // 
            // lblKosztowo
            // 
            this.lblKosztowo.AutoSize = true;
            this.lblKosztowo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblKosztowo.Location = new System.Drawing.Point(386, 204);
            this.lblKosztowo.Name = "lblKosztowo";
            this.lblKosztowo.Size = new System.Drawing.Size(83, 15);
            this.lblKosztowo.TabIndex = 8;
            this.lblKosztowo.Text = "KOSZTOWO";
            this.lblKosztowo.Visible = false;
            // 
            // lbl4
            // 
            this.lbl4.AutoSize = true;
            this.lbl4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbl4.Location = new System.Drawing.Point(217, 204);
            this.lbl4.Name = "lbl4";
            this.lbl4.Size = new System.Drawing.Size(87, 15);
            this.lbl4.TabIndex = 5;
            this.lbl4.Text = "BILANSOWO";
            // 
            // F_KartotekaP_Nal
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.CancelButton = this.btnExit;
            this.ClientSize = new System.Drawing.Size(747, 414);
            this.Controls.Add(this.panel22);
            this.Controls.Add(this.panel23);
            this.Controls.Add(this.panel20);
            this.Controls.Add(this.panel21);
            this.Controls.Add(this.panel19);
            this.Controls.Add(this.panel18);
            this.Controls.Add(this.lblInaczej);
            this.Controls.Add(this.lblKosztowo);
            this.Controls.Add(this.lbl4);
            this.Controls.Add(this.tbMiesiac);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.tbRok);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.gbFaKor);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.tbAktualizacja);
            this.Controls.Add(label6);
            this.Controls.Add(this.tbUzytkownik);
            this.Controls.Add(label5);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(763, 453);
            this.Name = "F_KartotekaP_Nal";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Umorzenie, amortyzacja miesięczna  - edycja";
            this.Load += new System.EventHandler(this.F_Dok_Roz_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_Dok_Roz_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).EndInit();
            this.gbFaKor.ResumeLayout(false);
            this.gbFaKor.PerformLayout();
            this.panel22.ResumeLayout(false);
            this.panel22.PerformLayout();
            this.panel23.ResumeLayout(false);
            this.panel23.PerformLayout();
            this.panel20.ResumeLayout(false);
            this.panel20.PerformLayout();
            this.panel21.ResumeLayout(false);
            this.panel21.PerformLayout();
            this.panel19.ResumeLayout(false);
            this.panel19.PerformLayout();
            this.panel18.ResumeLayout(false);
            this.panel18.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
