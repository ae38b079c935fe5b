/*
 * Edits one row of fktTransmisjaWyc_par, the settings for reading a bank statement file, and
 * stores the format options as serialized XML in its Parametry column. On Load, Slowniki fills the
 * lookup tables behind the combo boxes. On Shown, OpenData reads the row or adds a new one, binds
 * the controls to it, and calls Par, which shows the sections that fit the chosen type and fills
 * the option boxes from the stored XML. Saving, by button or accelerator key, runs validation and
 * then PodstawPar, which writes the option boxes back into XML. The data adapter then inserts or
 * updates the row. Slowniki must run before OpenData so the combo boxes have items when their
 * SelectedValue bindings are added.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Windows.Forms;
using System.Xml.Serialization;

using gnCommonControls;
using lanroVio;
using SqlClient = Microsoft.Data.SqlClient;

namespace SYRORIX
{
    public partial class F_ParBanki_Add : Form
    {

        #region ------- MODULE VARIABLES -----

        readonly private Int16 _JK;
        /// <summary>
        /// Key of the row to edit; -1 makes OpenData add a new row instead of editing one.
        /// </summary>
        readonly private Int32 _IDPoz;

        DataTable dtTyp;
        DataTable dtWaluta;
        DataTable dtWtyczka;
        DataTable dtKodowanie;
        /// <summary>
        /// Holds the single row that the form edits, and da writes it back using the commands built
        /// in OpenData.
        /// </summary>
        DataTable dt;
        SqlClient.SqlDataAdapter da;
        /// <summary>
        /// The row being edited; stays null if OpenData fails, and every handler that checks it
        /// does nothing or hides sections in that case.
        /// </summary>
        DataRowView drv = null;
        readonly BindingSource bs = new BindingSource();

        /// <summary>
        /// Shared by Par, which deserializes into it, and PodstawPar, which overwrites the fields
        /// it knows and serializes it again. Any member that PodstawPar does not set keeps the
        /// value read from the stored XML.
        /// </summary>
        F_TransBank.ParMT940 parMT940 = new F_TransBank.ParMT940();

        #endregion

        #region ------  CONSTRUCTORS  -------

        public F_ParBanki_Add(Int16 JK, Int32 IDPoz)
        {

            InitializeComponent();
            this._JK = JK;
            this._IDPoz = IDPoz;

        }

        #endregion

        #region ------  PROPETIES  -------

        /// <summary>
        /// Reads the ID column of the edited row as it is held in dt. It throws if OpenData failed
        /// and drv is null, or if ID holds DBNull.
        /// </summary>
        public Int32 CurrID
        {
            get
            {
                return Convert.ToInt32(drv["ID"]);
            }
        }

        #endregion

        #region ------   SELF METHODS   -------

        /// <summary>
        /// Three type names are fixed here, and SaveData, Par and cbTyp_SelectedIndexChanged
        /// compare against the same literals, so a rename must be made in every place.
        /// </summary>
        void Slowniki()
        {

            dtTyp = new DataTable();
            dtWtyczka = new DataTable();
            dtWaluta = new DataTable();
            DataColumn c = new DataColumn("Nazwa", typeof(string));
            dtTyp.Columns.Add(c);
            DataRow r = dtTyp.NewRow();
            r[c] = "MT940";
            dtTyp.Rows.Add(r);
            r = dtTyp.NewRow();
            r[c] = "P88XML_WB";
            dtTyp.Rows.Add(r);
            r = dtTyp.NewRow();
            r[c] = "Zewnętrzna wtyczka";
            dtTyp.Rows.Add(r);
            cbTyp.DisplayMember = "Nazwa";
            cbTyp.ValueMember = "Nazwa";
            cbTyp.DataSource = dtTyp;

            // Plugin rows come from the database; ID is the value stored in the Wtyczka int column
            // and PlugInDescr is what the user sees.
            dtWtyczka = CommonInfo.OpenSQLDataTable("select * from toolSysPlugIns WHERE (NazwaMod='SYRORIX') AND (PlugInReg='PlugIn_TransmisjeWB') ORDER BY PlugInDescr", false);
            cbWtyczka.DisplayMember = "PlugInDescr";
            cbWtyczka.ValueMember = "ID";
            cbWtyczka.DataSource = dtWtyczka;
            // Starts with nothing selected, so a new row has no plugin until the user picks one.
            cbWtyczka.SelectedItem = null;

            dtWaluta = CommonInfo.OpenSQLDataTable("select IDWaluty from tslWaluta  ORDER BY IDWaluty", false);
            cbWaluta.DisplayMember = "IDWaluty";
            cbWaluta.ValueMember = "IDWaluty";
            cbWaluta.DataSource = dtWaluta;
            cbWaluta.SelectedItem = null;

            // Encoding names are kept as text in the Kodowanie column; "UTF-8" is the default that
            // OpenData gives new rows.
            dtKodowanie = new DataTable();
            DataColumn k = new DataColumn("Nazwa", typeof(string));
            dtKodowanie.Columns.Add(k);
            DataRow kr = dtKodowanie.NewRow();
            kr[k] = "1250";
            dtKodowanie.Rows.Add(kr);
            kr = dtKodowanie.NewRow();
            kr[k] = "UTF-8";
            dtKodowanie.Rows.Add(kr);
            kr = dtKodowanie.NewRow();
            kr[k] = "852";
            dtKodowanie.Rows.Add(kr);
            kr = dtKodowanie.NewRow();
            kr[k] = "ISO-8859-2";
            dtKodowanie.Rows.Add(kr);
            cbKodowanie.DisplayMember = "Nazwa";
            cbKodowanie.ValueMember = "Nazwa";
            cbKodowanie.DataSource = dtKodowanie;
            cbKodowanie.SelectedItem = null;
        }

        /// <summary>
        /// Builds the adapter's insert and update commands by hand and fills dt. On any exception
        /// the message is shown, o stays false and bs is never bound.
        /// </summary>
        void OpenData()
        {
            bool o = false;
            try
            {
                dt = new DataTable();
                SqlClient.SqlCommand commSelect = new SqlClient.SqlCommand("select * from fktTransmisjaWyc_par WHERE ID=@IDPoz", CommonInfo.Conn);
                commSelect.Parameters.Add(new SqlClient.SqlParameter("@IDPoz", SqlDbType.Int)).Value = this._IDPoz;
                da = new SqlClient.SqlDataAdapter(commSelect);
                // AddWithKey also loads the key and column lengths; Shown reads Nazwa's MaxLength
                // from this schema.
                da.MissingSchemaAction = MissingSchemaAction.AddWithKey;
                // na podstawie pol tabeli tworzone sa komendy do inserta i updatena baze danych
                SqlClient.SqlCommand commInsert = new SqlClient.SqlCommand(@"insert into fktTransmisjaWyc_par (JK,Nazwa,Typ,Wtyczka,Waluta,Kodowanie,Roz,Parametry,Aktualizacja,Uzytkownik)
                                  Values (@JK,@Nazwa,@Typ,@Wtyczka,@Waluta,@Kodowanie,@Roz,@Parametry,@Aktualizacja, @Uzytkownik)"
                                          , da.SelectCommand.Connection);
                // @JK gets a fixed value here rather than a source column, so an insert always
                // writes this form's _JK whatever the row holds.
                commInsert.Parameters.Add(new SqlClient.SqlParameter("@JK", SqlDbType.SmallInt)).Value = this._JK;
                SqlClient.SqlCommand commUpdate = new SqlClient.SqlCommand(@"Update fktTransmisjaWyc_par SET Nazwa=@Nazwa,Typ=@Typ,Wtyczka=@Wtyczka,Waluta=@Waluta,Kodowanie=@Kodowanie,Roz=@Roz,
                                Parametry=@Parametry,Aktualizacja=@Aktualizacja, Uzytkownik=@Uzytkownik WHERE ID=@ID", da.SelectCommand.Connection);

                // Each parameter below is mapped by SourceColumn to the column of the same name
                // and takes its Current version, so edits in drv go to the database when da.Update
                // runs.
                string p = "";
                p = "Nazwa";
                commInsert.Parameters.Add(new SqlClient.SqlParameter("@" + p, SqlDbType.NVarChar));
                commInsert.Parameters["@" + p].SourceVersion = DataRowVersion.Current;
                commInsert.Parameters["@" + p].SourceColumn = p;
                p = "Typ";
                commInsert.Parameters.Add(new SqlClient.SqlParameter("@" + p, SqlDbType.NVarChar));
                commInsert.Parameters["@" + p].SourceVersion = DataRowVersion.Current;
                commInsert.Parameters["@" + p].SourceColumn = p;
                p = "Wtyczka";
                commInsert.Parameters.Add(new SqlClient.SqlParameter("@" + p, SqlDbType.Int));
                commInsert.Parameters["@" + p].SourceVersion = DataRowVersion.Current;
                commInsert.Parameters["@" + p].SourceColumn = p;
                p = "Waluta";
                commInsert.Parameters.Add(new SqlClient.SqlParameter("@" + p, SqlDbType.NVarChar));
                commInsert.Parameters["@" + p].SourceVersion = DataRowVersion.Current;
                commInsert.Parameters["@" + p].SourceColumn = p;
                p = "Kodowanie";
                commInsert.Parameters.Add(new SqlClient.SqlParameter("@" + p, SqlDbType.NVarChar));
                commInsert.Parameters["@" + p].SourceVersion = DataRowVersion.Current;
                commInsert.Parameters["@" + p].SourceColumn = p;
                p = "Roz";
                commInsert.Parameters.Add(new SqlClient.SqlParameter("@" + p, SqlDbType.NVarChar));
                commInsert.Parameters["@" + p].SourceVersion = DataRowVersion.Current;
                commInsert.Parameters["@" + p].SourceColumn = p;
                p = "Parametry";
                commInsert.Parameters.Add(new SqlClient.SqlParameter("@" + p, SqlDbType.NVarChar));
                commInsert.Parameters["@" + p].SourceVersion = DataRowVersion.Current;
                commInsert.Parameters["@" + p].SourceColumn = p;
                p = "Aktualizacja";
                commInsert.Parameters.Add(new SqlClient.SqlParameter("@" + p, SqlDbType.DateTime));
                commInsert.Parameters["@" + p].SourceVersion = DataRowVersion.Current;
                commInsert.Parameters["@" + p].SourceColumn = p;
                p = "Uzytkownik";
                commInsert.Parameters.Add(new SqlClient.SqlParameter("@" + p, SqlDbType.NVarChar));
                commInsert.Parameters["@" + p].SourceVersion = DataRowVersion.Current;
                commInsert.Parameters["@" + p].SourceColumn = p;
                // parametry do commUpdate
                p = "ID";
                // ID is used only in the WHERE clause and is never changed by the form, so the
                // update targets the row that was loaded.
                commUpdate.Parameters.Add(new SqlClient.SqlParameter("@" + p, SqlDbType.Int));
                commUpdate.Parameters["@" + p].SourceVersion = DataRowVersion.Current;
                commUpdate.Parameters["@" + p].SourceColumn = p;
                p = "Nazwa";
                commUpdate.Parameters.Add(new SqlClient.SqlParameter("@" + p, SqlDbType.NVarChar));
                commUpdate.Parameters["@" + p].SourceVersion = DataRowVersion.Current;
                commUpdate.Parameters["@" + p].SourceColumn = p;
                p = "Typ";
                commUpdate.Parameters.Add(new SqlClient.SqlParameter("@" + p, SqlDbType.VarChar));
                commUpdate.Parameters["@" + p].SourceVersion = DataRowVersion.Current;
                commUpdate.Parameters["@" + p].SourceColumn = p;
                p = "Wtyczka";
                commUpdate.Parameters.Add(new SqlClient.SqlParameter("@" + p, SqlDbType.Int));
                commUpdate.Parameters["@" + p].SourceVersion = DataRowVersion.Current;
                commUpdate.Parameters["@" + p].SourceColumn = p;
                p = "Waluta";
                commUpdate.Parameters.Add(new SqlClient.SqlParameter("@" + p, SqlDbType.NVarChar));
                commUpdate.Parameters["@" + p].SourceVersion = DataRowVersion.Current;
                commUpdate.Parameters["@" + p].SourceColumn = p;
                p = "Kodowanie";
                commUpdate.Parameters.Add(new SqlClient.SqlParameter("@" + p, SqlDbType.NVarChar));
                commUpdate.Parameters["@" + p].SourceVersion = DataRowVersion.Current;
                commUpdate.Parameters["@" + p].SourceColumn = p;
                p = "Roz";
                commUpdate.Parameters.Add(new SqlClient.SqlParameter("@" + p, SqlDbType.NVarChar));
                commUpdate.Parameters["@" + p].SourceVersion = DataRowVersion.Current;
                commUpdate.Parameters["@" + p].SourceColumn = p;
                p = "Parametry";
                commUpdate.Parameters.Add(new SqlClient.SqlParameter("@" + p, SqlDbType.NVarChar));
                commUpdate.Parameters["@" + p].SourceVersion = DataRowVersion.Current;
                commUpdate.Parameters["@" + p].SourceColumn = p;
                p = "Aktualizacja";
                commUpdate.Parameters.Add(new SqlClient.SqlParameter("@" + p, SqlDbType.DateTime));
                commUpdate.Parameters["@" + p].SourceVersion = DataRowVersion.Current;
                commUpdate.Parameters["@" + p].SourceColumn = p;
                p = "Uzytkownik";
                commUpdate.Parameters.Add(new SqlClient.SqlParameter("@" + p, SqlDbType.NVarChar));
                commUpdate.Parameters["@" + p].SourceVersion = DataRowVersion.Current;
                commUpdate.Parameters["@" + p].SourceColumn = p;


                da.InsertCommand = commInsert;
                da.UpdateCommand = commUpdate;

                // With _IDPoz of -1 the SELECT is expected to return no rows, and the new row is
                // added below.
                da.Fill(dt);
                o = true;

            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }

            if (o)
            {

                bs.DataSource = dt;
                if (this._IDPoz == -1)
                {
                    // AddNew puts an Added row into dt, which da.Update later sends through
                    // InsertCommand.
                    bs.AddNew();
                    drv = bs.Current as DataRowView;
                    drv["JK"] = this._JK;
                    drv["Kodowanie"] = "UTF-8";
                    drv["Roz"] = "txt";
                    drv["Aktualizacja"] = DateTime.Now;
                    drv["Uzytkownik"] = CommonInfo.LoginName;


                    // Makes anything bound to bs re-read the defaults just written into the new
                    // row.
                    bs.ResetCurrentItem();
                }
                else
                {
                    drv = bs.Current as DataRowView;
                    // Puts the existing row into edit mode; bs.EndEdit in SaveData commits it,
                    // after which its state becomes Modified and da.Update uses UpdateCommand.
                    drv.BeginEdit();
                }
            }

        }

        /// <summary>
        /// Validates every enabled child, which runs the tbNazwa and cbTyp Validating handlers,
        /// before anything is written. Only SqlException is caught, so conversion errors raised in
        /// PodstawPar pass up to the caller and the form stays open.
        /// </summary>
        void SaveData()
        {
            if (this.ValidateChildren(ValidationConstraints.Enabled))
            {
                if (this.Validate())
                {
                    try
                    {
                        // Both built-in types store a serialized ParMT940, even P88XML_WB, whose
                        // option boxes are hidden. For P88XML_WB those boxes hold whatever Par
                        // left there: cleared text, then -1 and 0 values after conversion.
                        if ((string)cbTyp.SelectedValue == "MT940" || (string)cbTyp.SelectedValue == "P88XML_WB")
                        {
                            PodstawPar();
                        }
                        else
                        {
                            // An external plugin keeps no parameters, so any XML left over from an
                            // earlier type is removed.
                            drv["Parametry"] = DBNull.Value;
                        }

                        drv["Uzytkownik"] = CommonInfo.LoginName;
                        drv["Aktualizacja"] = DateTime.Now;
                        // Commits the pending edit on the current row, so that da.Update sees an
                        // Added or Modified row.
                        bs.EndEdit();
                        da.Update(dt);
                        this.DialogResult = DialogResult.OK;
                        // DialogResult OK tells the caller that the row was stored; a failed
                        // update leaves the form open.
                        this.Close();
                    }
                    catch (SqlClient.SqlException ex)
                    {
                        CommonInfo.SQLErrorHandlerMsg(ex);
                    }
                }
            }
            else
            {
                MessageBox.Show("Nie wszystkie pola zostały prawidłowo wypełnione", "Uwaga",
                MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

        }

        /// <summary>
        /// Copies the option boxes into parMT940 and stores its XML in drv["Parametry"]. An empty
        /// number box becomes a sentinel: -1 for Typ_od, Typ_ile and Kwota_od, and 0 for RaW_ile
        /// and Data_od.
        /// </summary>
        void PodstawPar()
        {
            string xmlPar = string.Empty;

            parMT940.BezNrRachunku = tbBezNrRachunku.Text;
            parMT940.BezSep = chBezSep.Checked;
            parMT940.Znak = tbZnak.Text;
            parMT940.Ko1 = tbKo1.Text;
            parMT940.Ko2 = tbKo2.Text;
            parMT940.Ko3 = tbKo3.Text;
            parMT940.Ko4 = tbKo4.Text;
            parMT940.Ra1 = tbRa1.Text;
            parMT940.Ra2 = tbRa2.Text;
            parMT940.RaW = tbRaW.Text;

            if (tbRaW_ile.Text.Length > 0)
            {
                // Convert.ToByte accepts only 0 to 255, but the box allows three digits, so "300"
                // throws OverflowException and text that is not a number throws FormatException.
                parMT940.RaW_ile = Convert.ToByte(tbRaW_ile.Text);
            }
            else
            {
                parMT940.RaW_ile = 0;
            }
            parMT940.Op1 = tbOp1.Text;
            parMT940.Op2 = tbOp2.Text;
            parMT940.Op3 = tbOp3.Text;
            parMT940.Op4 = tbOp4.Text;
            parMT940.BezGVC = tbBezGVC.Text;

            // Trace: "15" gives 15 and Par shows it again as "15". An empty box gives -1, which
            // Par hides because it is not above zero. "0" is stored as 0, shown empty on reload,
            // and saved as -1 the next time.
            if (tbTyp_od.Text.Length > 0)
            {
                parMT940.Typ_od = Convert.ToInt16(tbTyp_od.Text);
            }
            else
            {
                parMT940.Typ_od = -1;
            }

            if (tbTyp_ile.Text.Length > 0)
            {
                parMT940.Typ_ile = Convert.ToInt16(tbTyp_ile.Text);
            }
            else
            {
                parMT940.Typ_ile = -1;
            }

            if (tbKwota_od.Text.Length > 0)
            {
                parMT940.Kwota_od = Convert.ToInt16(tbKwota_od.Text);
            }
            else
            {
                parMT940.Kwota_od = -1;
            }

            // Data_gdzie records where the statement date is read from: 0 for the :20: option and
            // 1 for :60F:.
            if (x20.Checked)
            {
                parMT940.Data_gdzie = 0;
            }
            else
            {
                parMT940.Data_gdzie = 1;
            }

            if (tbData_od.Text.Length > 0)
            {
                parMT940.Data_od = Convert.ToByte(tbData_od.Text);
            }
            else
            {
                parMT940.Data_od = 0;
            }

            parMT940.Data_format = tbData_format.Text;

            if (parMT940 != null)
            {
                try
                {
                    // Serializes the type ParMT940, the same type that Par deserializes, so the
                    // stored XML can be read back there.
                    XmlSerializer s = new XmlSerializer<F_TransBank.ParMT940>();
                    using (StringWriter sw = new StringWriter())
                    {
                        XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
                        // Registering an empty prefix keeps the default xsi and xsd namespace
                        // declarations off the root element, which keeps the stored XML shorter.
                        ns.Add("", "");
                        s.Serialize(sw, parMT940, ns);
                        xmlPar = sw.ToString();
                        drv["Parametry"] = xmlPar;
                    }
                }
                catch { }

            }

        }

        #endregion

        #region ------   EXTERNAL HANDLERS   -------

        private void btnSave_Click(object sender, EventArgs e)
        {
            SaveData();
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Only the lookup tables are built here; the row is opened in the Shown handler, after
        /// these combo boxes already have items to bind to.
        /// </summary>
        private void F_ParBanki_Add_Load(object sender, EventArgs e)
        {
            Slowniki();
        }

        #endregion

        #region ------   INTERNAL HANDLERS   -------

        /// <summary>
        /// KeyPreview is on, so the form sees keys before the focused control. Handled is set only
        /// for keys found in the accelerator table, and any other key reaches the control as usual.
        /// </summary>
        private void F_ParBanki_Add_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = false;
            var w = new AcceleratorKey(e.KeyData);

            if (Parametry.accelHash.ContainsKey(w))
            {
                switch ((Accelerators)Parametry.accelHash[e.KeyData])
                {
                    case Accelerators.Exit:
                        this.Close();
                        break;
                    case Accelerators.Save:
                        SaveData();
                        break;
                    // Search is in the table but does nothing on this form; the key is still
                    // marked handled.
                    case Accelerators.Search:
                        break;
                    default:
                        break;
                }
                e.Handled = true;
            }
        }

        /// <summary>
        /// Order matters: OpenData must bind bs to dt before the bindings are added, and Par runs
        /// last so that cbTyp.Text already shows the bound Typ value.
        /// </summary>
        private void F_ParBanki_Add_Shown(object sender, EventArgs e)
        {
            OpenData();

            // bindings for text controls
            this.tbNazwa.DataBindings.Add("Text", bs, "Nazwa", true, DataSourceUpdateMode.OnPropertyChanged);
            // The length comes from the schema that AddWithKey loaded, so the box cannot take more
            // characters than the Nazwa column holds.
            this.tbNazwa.MaxLength = dt.Columns["Nazwa"].MaxLength;

            // OnPropertyChanged pushes each change into drv at once instead of waiting for the
            // control to validate.
            this.cbTyp.DataBindings.Add("SelectedValue", bs, "Typ", true, DataSourceUpdateMode.OnPropertyChanged);

            this.cbWtyczka.DataBindings.Add("SelectedValue", bs, "Wtyczka", true, DataSourceUpdateMode.OnPropertyChanged);
            this.cbWaluta.DataBindings.Add("SelectedValue", bs, "Waluta", true, DataSourceUpdateMode.OnPropertyChanged);
            this.cbKodowanie.DataBindings.Add("SelectedValue", bs, "Kodowanie", true, DataSourceUpdateMode.OnPropertyChanged);
            this.tbRoz.DataBindings.Add("Text", bs, "Roz", true, DataSourceUpdateMode.OnPropertyChanged);

            // These two are read-only and use the default binding; SaveData sets their columns
            // just before the update.
            this.tbAktualizacja.DataBindings.Add("Text", bs, "Aktualizacja");
            this.tbUzytkownik.DataBindings.Add("Text", bs, "Uzytkownik");

            Par();
        }

        /// <summary>
        /// An empty name cancels validation and shows the error icon. The form's AutoValidate
        /// setting still lets focus move away, but ValidateChildren in SaveData returns false.
        /// </summary>
        private void tbNazwa_Validating(object sender, CancelEventArgs e)
        {
            e.Cancel = this.tbNazwa.TextLength == 0;
            if (e.Cancel)
            {
                errorProv.SetError(tbNazwa, "Pole musi być wypełnione");
            }
        }

        private void tbNazwa_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(tbNazwa, String.Empty);
        }

        /// <summary>
        /// Checks the displayed text, not SelectedValue; with a DropDownList style the text is
        /// empty only when nothing is selected.
        /// </summary>
        private void cbTyp_Validating(object sender, CancelEventArgs e)
        {
            e.Cancel = this.cbTyp.Text.Length == 0;
            if (e.Cancel)
            {
                errorProv.SetError(cbTyp, "Pole musi być wypełnione");
            }
        }

        private void cbTyp_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(cbTyp, String.Empty);
        }   

        /// <summary>
        /// Shows or hides the sections for the chosen type and reloads the option boxes from
        /// drv["Parametry"]. Because it reads the stored XML again, option edits that were not
        /// saved are lost whenever the type changes.
        /// </summary>
        void Par()
        {
            if (drv == null)
            {
                gbParametry.Visible = false;
                gbData.Visible = false;
            }
            else
            {
                if (this.cbTyp.Text.Length > 0)
                {
                    if (this.cbTyp.Text == "MT940")
                    {
                        gbParametry.Visible = true;
                        gbData.Visible = true;
                        xPozycje.Visible = true;
                        lblData_Od.Visible = true;
                        tbData_od.Visible = true;

                        lblKodowaniePolskichZnakow.Visible = true;

                        lblRoz.Visible = true;
                        tbRoz.Visible = true;
                        cbKodowanie.Visible = true;
                        tbRoz.Enabled = true;
                        cbKodowanie.Enabled = true;

                        lblWtyczka.Visible = false;
                        cbWtyczka.Visible = false;

                    }
                    else if (this.cbTyp.Text == "P88XML_WB")
                    {
                        gbParametry.Visible = false;
                        gbData.Visible = false;
                        xPozycje.Visible = false;
                        lblData_Od.Visible = false;
                        tbData_od.Visible = false;

                        lblKodowaniePolskichZnakow.Visible = true;

                        lblRoz.Visible = true;
                        tbRoz.Visible = true;
                        cbKodowanie.Visible = true;
                        tbRoz.Enabled = false;
                        cbKodowanie.Enabled = false;

                        lblWtyczka.Visible = false;
                        cbWtyczka.Visible = false;

                    }
                    else
                    {
                        gbParametry.Visible = false;
                        gbData.Visible = false;

                        lblKodowaniePolskichZnakow.Visible = false;

                        lblRoz.Visible = false;
                        tbRoz.Visible = false;
                        cbKodowanie.Visible = false;

                        lblWtyczka.Visible = true;
                        cbWtyczka.Visible = true;
                        // Any other type, including the external plugin, shows only the plugin
                        // picker and returns before the option boxes are touched.
                        return;
                    }
                }
                else
                {
                    gbParametry.Visible = false;
                    gbData.Visible = false;
                    return;
                }

                // Reached only for MT940 and P88XML_WB. Every box is cleared first, so values from
                // a previous type or from an earlier call never remain.
                tbBezNrRachunku.Text = "";
                chBezSep.Checked = false;
                tbZnak.Text = "";
                tbKo1.Text = "";
                tbKo2.Text = "";
                tbKo3.Text = "";
                tbKo4.Text = "";
                tbRa1.Text = "";
                tbRa2.Text = "";
                tbOp1.Text = "";
                tbOp2.Text = "";
                tbOp3.Text = "";
                tbOp4.Text = "";
                tbBezGVC.Text = "";
                tbTyp_od.Text = "";
                tbTyp_ile.Text = "";
                tbKwota_od.Text = "";
                tbRaW.Text = "";
                tbRaW_ile.Text = "";
                tbData_od.Text = "";
                tbData_format.Text = "YYMMDD";

                // A fresh instance, so a row with no stored XML does not inherit options left from
                // an earlier load.
                parMT940 = new F_TransBank.ParMT940();

                if (drv["Parametry"] != DBNull.Value)
                {
                    string xmlPar = (string)drv["Parametry"];

                    try
                    {
                        XmlSerializer s = new XmlSerializer<F_TransBank.ParMT940>();
                        StringReader sr = new StringReader(xmlPar);
                        parMT940 = (F_TransBank.ParMT940)s.Deserialize(sr);

                        // The boxes are filled only for MT940; for P88XML_WB they stay cleared
                        // even when XML is stored.
                        if (this.cbTyp.Text == "MT940")
                        {
                            tbBezNrRachunku.Text = parMT940.BezNrRachunku;
                            chBezSep.Checked = parMT940.BezSep;
                            tbZnak.Text = parMT940.Znak;
                            tbKo1.Text = parMT940.Ko1;
                            tbKo2.Text = parMT940.Ko2;
                            tbKo3.Text = parMT940.Ko3;
                            tbKo4.Text = parMT940.Ko4;
                            tbRa1.Text = parMT940.Ra1;
                            tbRa2.Text = parMT940.Ra2;
                            tbOp1.Text = parMT940.Op1;
                            tbOp2.Text = parMT940.Op2;
                            tbOp3.Text = parMT940.Op3;
                            tbOp4.Text = parMT940.Op4;
                            tbBezGVC.Text = parMT940.BezGVC;
                            // Values of 0 or less are the sentinels written by PodstawPar for an
                            // empty box, so they are shown as an empty box.
                            if (parMT940.Typ_od > 0)
                            {
                                tbTyp_od.Text = Convert.ToString(parMT940.Typ_od);
                            }
                            if (parMT940.Typ_ile > 0)
                            {
                                tbTyp_ile.Text = Convert.ToString(parMT940.Typ_ile);
                            }
                            if (parMT940.Kwota_od > 0)
                            {
                                tbKwota_od.Text = Convert.ToString(parMT940.Kwota_od);
                            }
                            tbRaW.Text = parMT940.RaW;
                            if (parMT940.RaW_ile > 0)
                            {
                                tbRaW_ile.Text = Convert.ToString(parMT940.RaW_ile);
                            }
                            // Only the :60F: case changes the radio buttons; otherwise the :20:
                            // default set in the designer stays.
                            if (parMT940.Data_gdzie == 1)
                            {
                                x20.Checked = false;
                                x60F.Checked = true;
                            }
                            if (parMT940.Data_od > 0)
                            {
                                tbData_od.Text = Convert.ToString(parMT940.Data_od);
                            }
                        }

                        // Data_format applies to both built-in types and replaces the YYMMDD
                        // default only when the XML contains it.
                        if (parMT940.Data_format != null)
                        {
                            tbData_format.Text = parMT940.Data_format;
                        }
                    }
                    catch (Exception ex)
                    {
                        // On a parse error the boxes stay cleared, so saving then writes their
                        // empty values over the stored XML.
                        MessageBox.Show("Błąd odczytu parametrów : " + ex.Message);
                    }
                }
                else if (this.cbTyp.Text == "MT940")
                {
                    // A new MT940 setup with no stored XML gets these starting field markers and
                    // character positions; they are saved only if the user saves.
                    tbZnak.Text = ";";
                    tbKo1.Text = "OD:";
                    tbKo2.Text = "DLA:";
                    tbRa1.Text = "Z RACH.:'";
                    tbRa2.Text = "NA RACH.:'";
                    tbOp1.Text = "TYT.:";
                    tbOp2.Text = "RODZAJ SKŁADKI:";
                    tbOp3.Text = "NAZWA ZOBOW.:'";
                    tbTyp_od.Text = "15";
                    tbTyp_ile.Text = "2";
                    tbKwota_od.Text = "17";
                }
            }
        }

        /// <summary>
        /// This also fires while Slowniki assigns DataSource in Load, before any row exists; the
        /// drv check stops it from doing anything until the row is opened.
        /// </summary>
        private void cbTyp_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (drv != null)
            {
                if (this.cbTyp.Text == "MT940" || this.cbTyp.Text == "P88XML_WB")
                {
                    // The built-in types need no plugin, so the column and the box are cleared
                    // together.
                    drv["Wtyczka"] = DBNull.Value;
                    cbWtyczka.SelectedItem = null;

                    if (this.cbTyp.Text == "P88XML_WB")
                    {
                        // The text and selection are set through the controls, and their bindings
                        // carry the values into drv.
                        tbRoz.Text = "xml";
                        cbKodowanie.SelectedValue = "UTF-8";
                        tbRoz.Enabled = false;
                        cbKodowanie.Enabled = false;
                    }
                    else
                    {
                        tbRoz.Enabled = true;
                        cbKodowanie.Enabled = true;
                    }
                }
                else if (this.cbTyp.Text == "Zewnętrzna wtyczka")
                {
                    // Leaving the built-in types drops their XML; switching between MT940 and
                    // P88XML_WB keeps it until PodstawPar rewrites it on save.
                    drv["Parametry"] = DBNull.Value;
                }
                Par();
            }

        }

        /// <summary>
        /// When the text is left empty, this writes DBNull straight into the row, so no currency is
        /// stored, rather than relying on the SelectedValue binding to clear it.
        /// </summary>
        private void cbWaluta_Leave(object sender, EventArgs e)
        {
            if (this.cbWaluta.Text.Length == 0)
            {
                drv["Waluta"] = DBNull.Value;
                cbWaluta.SelectedItem = null;
            }
        }

        /// <summary>
        /// InitializeComponent hooks this to cbWtyczka; it has no body, so the choice reaches the
        /// row only through the SelectedValue binding.
        /// </summary>
        private void cbWtyczka_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        #endregion

        /// <summary>
        /// Hooked in InitializeComponent to tbRoz's TextChanged; it does nothing, and the Roz
        /// binding carries the text.
        /// </summary>
        private void gnTextBoxCtrl1_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Hooked in InitializeComponent to the click on the extension label; it has no body.
        /// </summary>
        private void label24_Click(object sender, EventArgs e)
        {

        }
    }
}
