/*
 * Adds or edits one tblLokacje row for a single warehouse. On load, OpenData builds an adapter
 * with select, insert and update commands, fills dt and binds the text boxes to it through bs. It
 * then either adds a blank row, when the location passed in is empty, or starts editing the
 * fetched row, and keeps that row in drv. SaveData needs that state: it runs the field validators,
 * stamps the user and time, commits the edit and lets the adapter write the row. The Validating
 * handlers require both fields and keep a location unique within its warehouse.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Microsoft.Data.SqlClient;
using gnCommonControls;
using lanroVio;

namespace ElteTec
{
    public partial class F_Lokacje_Add : Form
    {

        /// <summary>
        /// Row being added or edited; it is set only in OpenData after a successful fill, and both
        /// SaveData and CurrLocation read it.
        /// </summary>
        private System.Data.DataRowView drv;
        private readonly BindingSource bs = new BindingSource();
        private readonly DataTable dt = new DataTable();
        private SqlDataAdapter da;
        private readonly Int16 _iMagazyn;
        /// <summary>
        /// An empty string here selects add mode in OpenData, and it is the original location that
        /// the uniqueness check in tbLokacja_Validating excludes.
        /// </summary>
        private readonly String _Lokacja;
        
        public F_Lokacje_Add(Int16 iMagazyn, String Lokacja)
        {
            InitializeComponent();
            _iMagazyn = iMagazyn;
            _Lokacja = Lokacja;
            // Pads the warehouse number to four digits, e.g. 7 shows as "0007".
            lblInfoMagazyn.Text += iMagazyn.ToString("0000");
        }

        /// <summary>
        /// Location as it currently stands in the bound row, so after a save it is the value just
        /// written.
        /// </summary>
        public String CurrLocation
        {
            get
            {
                return Convert.ToString(drv["Lokacja"]);
            }
        }

        private void SaveData()
        {
            // Only enabled controls are validated, so the disabled user and timestamp boxes are
            // skipped; any handler that cancels makes this false.
            if(this.ValidateChildren(ValidationConstraints.Enabled))
            {
                if(this.Validate())
                {
                    // Stamps are written before EndEdit so they go out with the same row change.
                    drv["Uzytkownik"] = CommonInfo.LoginName;
                    drv["Aktualizacja"] = DateTime.Now;
                    // Pushes pending bound edits into the DataRow, which leaves it Added or
                    // Modified so Update knows which command to run.
                    bs.EndEdit();
                    // An added row goes through InsertCommand and a modified row through
                    // UpdateCommand.
                    da.Update(dt);
                    DialogResult = DialogResult.OK;
                    Close();
                }
            }
            else
            {
                MessageBox.Show("Nie wszystkie pola zostały prawidłowo wypełnione", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void OpenData()
        {
            bool allOK = false;
            try
            {
                SqlCommand selCommand = new SqlCommand("select * from tblLokacje WHERE Nr_Mag=@Nr_Mag AND Lokacja=@Lokacja", CommonInfo.Conn);
                selCommand.Parameters.Add(new SqlParameter("@Nr_Mag", SqlDbType.SmallInt)).Value = _iMagazyn;
                selCommand.Parameters.Add(new SqlParameter("@Lokacja", SqlDbType.VarChar)).Value = _Lokacja;
                da = new SqlDataAdapter(selCommand);
                // Loads key and column lengths into dt's schema, which later supply the text box
                // MaxLength limits.
                da.MissingSchemaAction = MissingSchemaAction.AddWithKey;

                SqlCommand insCommand = new SqlCommand("insert into tblLokacje\r\n" +
                                                        "(Nr_Mag, Lokacja, Nazwa, Aktualizacja, Uzytkownik)\r\n" +
                                                        "VALUES\r\n" +
                                                        "(@Nr_Mag, @Lokacja, @Nazwa, @Aktualizacja, @Uzytkownik)", da.SelectCommand.Connection);

                // Matches on @Lokacja_old so a row whose location was renamed can still be found
                // by its stored value.
                SqlCommand updCommand = new SqlCommand("UPDATE tblLokacje\r\n" +
                                                        "SET Nazwa=@Nazwa,  Lokacja=@Lokacja,\r\n" +
                                                        "Aktualizacja=@Aktualizacja, Uzytkownik=@Uzytkownik\r\n" +
                                                        "WHERE Nr_Mag = @Nr_Mag AND Lokacja=@Lokacja_old", da.SelectCommand.Connection);


                String fldName = "Nr_Mag";
                insCommand.Parameters.Add(new SqlParameter("@" + fldName, SqlDbType.SmallInt));
                insCommand.Parameters["@" + fldName].SourceVersion = DataRowVersion.Current;
                insCommand.Parameters["@" + fldName].SourceColumn = fldName;

                fldName = "Lokacja";
                insCommand.Parameters.Add(new SqlParameter("@" + fldName, SqlDbType.VarChar));
                insCommand.Parameters["@" + fldName].SourceVersion = DataRowVersion.Current;
                insCommand.Parameters["@" + fldName].SourceColumn = fldName;

                fldName = "Nazwa";
                insCommand.Parameters.Add(new SqlParameter("@" + fldName, SqlDbType.VarChar));
                insCommand.Parameters["@" + fldName].SourceVersion = DataRowVersion.Current;
                insCommand.Parameters["@" + fldName].SourceColumn = fldName;

                fldName = "Aktualizacja";
                insCommand.Parameters.Add(new SqlParameter("@" + fldName, SqlDbType.DateTime));
                insCommand.Parameters["@" + fldName].SourceVersion = DataRowVersion.Current;
                insCommand.Parameters["@" + fldName].SourceColumn = fldName;

                fldName = "Uzytkownik";
                insCommand.Parameters.Add(new SqlParameter("@" + fldName, SqlDbType.NVarChar));
                insCommand.Parameters["@" + fldName].SourceVersion = DataRowVersion.Current;
                insCommand.Parameters["@" + fldName].SourceColumn = fldName;


                // Takes the value as loaded, not as edited: a row loaded as "A1" and changed to
                // "B2" sends "A1" here and "B2" as @Lokacja.
                fldName = "Lokacja_old";
                updCommand.Parameters.Add(new SqlParameter("@" + fldName, SqlDbType.VarChar));
                updCommand.Parameters["@" + fldName].SourceVersion = DataRowVersion.Original;
                updCommand.Parameters["@" + fldName].SourceColumn = "Lokacja";


                fldName = "Lokacja";
                updCommand.Parameters.Add(new SqlParameter("@" + fldName, SqlDbType.VarChar));
                updCommand.Parameters["@" + fldName].SourceVersion = DataRowVersion.Current;
                updCommand.Parameters["@" + fldName].SourceColumn = fldName;


                fldName = "Nr_Mag";
                updCommand.Parameters.Add(new SqlParameter("@" + fldName, SqlDbType.SmallInt));
                updCommand.Parameters["@" + fldName].SourceVersion = DataRowVersion.Current;
                updCommand.Parameters["@" + fldName].SourceColumn = fldName;


                fldName = "Nazwa";
                updCommand.Parameters.Add(new SqlParameter("@" + fldName, SqlDbType.VarChar));
                updCommand.Parameters["@" + fldName].SourceVersion = DataRowVersion.Current;
                updCommand.Parameters["@" + fldName].SourceColumn = fldName;

                fldName = "Aktualizacja";
                updCommand.Parameters.Add(new SqlParameter("@" + fldName, SqlDbType.DateTime));
                updCommand.Parameters["@" + fldName].SourceVersion = DataRowVersion.Current;
                updCommand.Parameters["@" + fldName].SourceColumn = fldName;

                fldName = "Uzytkownik";
                updCommand.Parameters.Add(new SqlParameter("@" + fldName, SqlDbType.NVarChar));
                updCommand.Parameters["@" + fldName].SourceVersion = DataRowVersion.Current;
                updCommand.Parameters["@" + fldName].SourceColumn = fldName;

                da.InsertCommand = insCommand;
                da.UpdateCommand = updCommand;
                // Any exception up to here is shown as a message and leaves allOK false, so
                // nothing is bound and drv stays unset.
                da.Fill(dt);
                allOK = true;

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            if(allOK)
            {
                bs.DataSource = dt;
                tbLokacja.DataBindings.Add("Text", bs, "Lokacja");
                tbLokacja.MaxLength = dt.Columns["Lokacja"].MaxLength;
                tbNazwa.DataBindings.Add("Text", bs, "Nazwa");
                tbNazwa.MaxLength = dt.Columns["Nazwa"].MaxLength;
                tbAktualizacja.DataBindings.Add("Text", bs, "Aktualizacja");
                tbUzytkownik.DataBindings.Add("Text", bs, "Uzytkownik");
                //-------   check empty
                if (_Lokacja.Equals(String.Empty))
                {
                    //--- INSERT 
                    bs.AddNew();
                    // AddNew made the new row current; its fields are filled so the bound boxes
                    // show defined values, and ResetCurrentItem refreshes those boxes.
                    drv = (System.Data.DataRowView)bs.Current;
                    drv["Nazwa"] = String.Empty;
                    drv["Lokacja"] = String.Empty;
                    drv["Nr_Mag"] = _iMagazyn;
                    drv["Uzytkownik"] = CommonInfo.LoginName;
                    drv["Aktualizacja"] = DateTime.Now;
                    bs.ResetCurrentItem();
                }
                else
                {
                    //--- UPDATE
                    drv = (System.Data.DataRowView)bs.Current;
                    // Holds changes in the row's proposed version until EndEdit in SaveData.
                    drv.BeginEdit();
                }
            }
        }

        private void F_Lokacje_Add_Load(object sender, EventArgs e)
        {
            OpenData();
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
        /// KeyPreview on the form sends keys here before the focused control. A registered
        /// combination is marked handled even when it maps to neither Exit nor Save.
        /// </summary>
        private void F_Lokacje_Add_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = false;
            AcceleratorKey ak = new AcceleratorKey(e.KeyData);
            if (Parametry.accelHash.ContainsKey(ak))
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

        private void tbNazwa_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // An empty name cancels validation and shows an error icon next to the box.
            e.Cancel = tbNazwa.Text.Length == 0;
            if (e.Cancel)
            {
                errorProv.SetError(tbNazwa, "Nazwa musi wystąpić");
            }
        }

        private void tbNazwa_Validated(object sender, EventArgs e)
        {
            // Validated runs only when validation was not cancelled, so the icon is cleared once
            // the name is valid.
            errorProv.SetError(tbNazwa, String.Empty);
        }

        private void tbLokacja_Validating(object sender, CancelEventArgs e)
        {
            e.Cancel = tbLokacja.Text.Length == 0;
            if (e.Cancel)
            {
                errorProv.SetError(tbLokacja, "Lokacja musi wystąpić");
            }
            else
            {
                // Counts rows in this warehouse with the typed location. The extra term is false
                // when the typed value equals the original, so keeping "A1" while editing "A1"
                // counts 0. Changing it to an existing "B2" counts 1 and cancels. Single quotes
                // are doubled so they stay inside the SQL literals.
                e.Cancel = Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL(String.Format("SELECT COUNT(*) FROM tblLokacje where Nr_Mag={0} AND Lokacja='{1}' AND '{1}'<>'{2}'", _iMagazyn, tbLokacja.Text.Replace("'", "''"), (_Lokacja ?? String.Empty).Replace("'", "''"))))>0;
                if(e.Cancel)
                {
                    errorProv.SetError(tbLokacja, "Taka lokacja już występuje w tym magazynie");
                }
            }
        }

        private void tbLokacja_Validated(object sender, EventArgs e)
        {
            // Clears the location error after a successful validation.
            errorProv.SetError(tbLokacja, String.Empty);
        }
    }
}
