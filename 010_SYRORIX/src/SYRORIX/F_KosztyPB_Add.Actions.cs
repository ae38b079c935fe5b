/*
 * Adds or edits one row of fksRozksiegowanie, keyed by Koszt, in a modal dialog. OpenData loads
 * the row into dt through the adapter da, which carries custom insert and update SQL, and in add
 * mode appends a new row with defaults. The Shown handler then binds the controls to bs. SaveData
 * validates the form, stamps the user and time, and writes dt back through da. In add mode the
 * form stays open after each save, reloads the parent list and starts a fresh row; in edit mode it
 * closes with OK. OpenData must run before the bindings and before SaveData, because it sets drv
 * and da.
 */
using System;
using System.Windows.Forms;

using Microsoft.Data.SqlClient;
using System.Data;
using lanroVio;


namespace SYRORIX
{
    public partial class F_KosztyPB_Add : Form
    {
        /// <summary>
        /// Code of the row being edited, also the select key; empty means add mode. SaveData resets
        /// it to empty after each add-mode save so that the next OpenData appends a new row.
        /// </summary>
        string _Koszt = string.Empty;
        readonly F_KosztyPB frmKosztyPB;

        private SqlDataAdapter da;
        private DataRowView drv;
        /// <summary>
        /// Code used to prefill Koszt of a newly added row; set through SetUID4Clone and
        /// overwritten by every save.
        /// </summary>
        string _prevUID = string.Empty;

        /// <summary>
        /// Code of the last successful save, exposed through CurrUID; empty until a save happens.
        /// </summary>
        string _kosztZ = string.Empty;
        readonly bool AddKonto;
        readonly DataTable dt = new DataTable();
        readonly BindingSource bs = new BindingSource();

        public F_KosztyPB_Add(F_KosztyPB fKosztyPB, string Koszt)
        {
            InitializeComponent();
            _Koszt = Koszt;
            frmKosztyPB = fKosztyPB;
            // Only an exact empty string selects add mode. A null Koszt is not equal to
            // string.Empty, so it gives edit mode, and OpenData then queries with an empty value.
            if (_Koszt != string.Empty)
            {
                AddKonto = false;
            }
            else
                AddKonto = true;
        }

        public string CurrUID { get => _kosztZ; }

		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Visible)]
        public string SetUID4Clone
        {
            // Must be set before the form is shown, because OpenData reads it only when it creates
            // a new row in add mode.
            set { _prevUID = value; }
        }

        void OpenData()
        {
            bool init = false;
            try
            {
                var sSQL = @"select * from fksRozksiegowanie WHERE Koszt=@Koszt";
                SqlCommand selCom = new SqlCommand(sSQL, CommonInfo.Conn);
                selCom.Parameters.Add(new SqlParameter("@Koszt", SqlDbType.NVarChar)).Value = _Koszt ?? string.Empty;

                da = new SqlDataAdapter(selCom);
                // AddWithKey also loads key and column-size metadata; the Shown handler reads that
                // metadata as MaxLength for the text boxes.
                da.MissingSchemaAction = MissingSchemaAction.AddWithKey;

                // Acts as an upsert: if a row with the trimmed code already exists, an added row
                // updates it instead of inserting a duplicate.
                SqlCommand insCom = new SqlCommand(
                    @"If (SELECT count(*) FROM  fksRozksiegowanie  WHERE Koszt = Rtrim(@Koszt)) > 0
                begin
 	                UPDATE  fksRozksiegowanie  SET Nazwa=Rtrim(@Nazwa), Aktualny=@Aktualny, 
                    Aktualizacja=@Aktualizacja,Uzytkownik=@Uzytkownik
	                WHERE  (Koszt = Rtrim(@Koszt))
                end
                else
                begin
	                INSERT INTO  fksRozksiegowanie  (Koszt,  Nazwa, Aktualny, Aktualizacja, Uzytkownik)
	                Values( Rtrim(@Koszt),  Rtrim(@Nazwa),  @Aktualny, @Aktualizacja, @Uzytkownik)
                end",
                    da.SelectCommand.Connection);

                // Same code: plain update. New code already present: the old row is set inactive
                // if fktRozksiegowanie references it, otherwise deleted, and the existing row is
                // updated. New code absent: if referenced, the old row is set inactive and a new
                // one is inserted; otherwise the old row is renamed in place.
                var updSql =
                        @"if @Koszt = @KosztPoprz	
                begin
                    UPDATE fksRozksiegowanie SET  Nazwa=@Nazwa, Aktualny=@Aktualny, Aktualizacja=@Aktualizacja, Uzytkownik=@Uzytkownik  WHERE Koszt=Rtrim(@Koszt)
                end
                else
                begin
	                If (SELECT count(*) FROM  fksRozksiegowanie  WHERE Koszt = Rtrim(@Koszt)) > 0   
	                begin
                        if (SELECT count(*) FROM fktRozksiegowanie WHERE Koszt=@KosztPoprz)>0
                        begin
                            UPDATE fksRozksiegowanie SET Aktualny=0, Aktualizacja=@Aktualizacja, Uzytkownik=@Uzytkownik WHERE Koszt = Rtrim(@KosztPoprz)
                        end
                        else
                        begin
		                    DELETE FROM fksRozksiegowanie WHERE Koszt = Rtrim(@KosztPoprz)
                        end
		                UPDATE  fksRozksiegowanie  SET  Nazwa=Rtrim(@Nazwa), Aktualny=@Aktualny , Aktualizacja=@Aktualizacja, Uzytkownik=@Uzytkownik WHERE  (Koszt = Rtrim(@Koszt))
	                end
	                else
                    begin
                        if (SELECT count(*) FROM fktRozksiegowanie WHERE Koszt=@KosztPoprz)>0
                        begin
                            UPDATE fksRozksiegowanie SET Aktualny=0, Aktualizacja=@Aktualizacja, Uzytkownik=@Uzytkownik WHERE Koszt = Rtrim(@KosztPoprz)
                            
                            INSERT INTO  fksRozksiegowanie  (Koszt,  Nazwa, Aktualny,Aktualizacja, Uzytkownik)
	                        Values( Rtrim(@Koszt),  Rtrim(@Nazwa), @aktualny, @Aktualizacja, @Uzytkownik)
                        end
                        else
                        begin
		                    UPDATE  fksRozksiegowanie  SET Koszt=Rtrim(@Koszt), Nazwa = Rtrim(@Nazwa), Aktualny =@Aktualny, Aktualizacja=@Aktualizacja, Uzytkownik=@Uzytkownik  WHERE  (Koszt = Rtrim(@KosztPoprz))
                        end
                    end
                end";

                SqlCommand updCom = new SqlCommand(updSql, da.SelectCommand.Connection);
                // Fixed to the code the form was opened with, not read from the row, so it still
                // names the old row after the user changes Koszt.
                updCom.Parameters.Add(new SqlParameter("@KosztPoprz", SqlDbType.NVarChar)).Value = _Koszt ?? string.Empty;

                // Each parameter takes its value from the same-named column's Current version when
                // da.Update runs. Both commands get the same five parameters; updCom also has
                // @KosztPoprz.
                string ParName = "Koszt";
                insCom.Parameters.Add(new SqlParameter("@" + ParName, SqlDbType.NVarChar));
                insCom.Parameters["@" + ParName].SourceVersion = DataRowVersion.Current;
                insCom.Parameters["@" + ParName].SourceColumn = ParName;

                ParName = "Nazwa";
                insCom.Parameters.Add(new SqlParameter("@" + ParName, SqlDbType.NVarChar));
                insCom.Parameters["@" + ParName].SourceVersion = DataRowVersion.Current;
                insCom.Parameters["@" + ParName].SourceColumn = ParName;

                ParName = "Aktualny";
                insCom.Parameters.Add(new SqlParameter("@" + ParName, SqlDbType.Bit));
                insCom.Parameters["@" + ParName].SourceVersion = DataRowVersion.Current;
                insCom.Parameters["@" + ParName].SourceColumn = ParName;

                ParName = "Aktualizacja";
                insCom.Parameters.Add(new SqlParameter("@" + ParName, SqlDbType.DateTime));
                insCom.Parameters["@" + ParName].SourceVersion = DataRowVersion.Current;
                insCom.Parameters["@" + ParName].SourceColumn = ParName;

                ParName = "Uzytkownik";
                insCom.Parameters.Add(new SqlParameter("@" + ParName, SqlDbType.NVarChar));
                insCom.Parameters["@" + ParName].SourceVersion = DataRowVersion.Current;
                insCom.Parameters["@" + ParName].SourceColumn = ParName;

                ParName = "Koszt";
                updCom.Parameters.Add(new SqlParameter("@" + ParName, SqlDbType.NVarChar));
                updCom.Parameters["@" + ParName].SourceVersion = DataRowVersion.Current;
                updCom.Parameters["@" + ParName].SourceColumn = ParName;

                ParName = "Nazwa";
                updCom.Parameters.Add(new SqlParameter("@" + ParName, SqlDbType.NVarChar));
                updCom.Parameters["@" + ParName].SourceVersion = DataRowVersion.Current;
                updCom.Parameters["@" + ParName].SourceColumn = ParName;

                ParName = "Aktualny";
                updCom.Parameters.Add(new SqlParameter("@" + ParName, SqlDbType.Bit));
                updCom.Parameters["@" + ParName].SourceVersion = DataRowVersion.Current;
                updCom.Parameters["@" + ParName].SourceColumn = ParName;

                ParName = "Aktualizacja";
                updCom.Parameters.Add(new SqlParameter("@" + ParName, SqlDbType.DateTime));
                updCom.Parameters["@" + ParName].SourceVersion = DataRowVersion.Current;
                updCom.Parameters["@" + ParName].SourceColumn = ParName;

                ParName = "Uzytkownik";
                updCom.Parameters.Add(new SqlParameter("@" + ParName, SqlDbType.NVarChar));
                updCom.Parameters["@" + ParName].SourceVersion = DataRowVersion.Current;
                updCom.Parameters["@" + ParName].SourceColumn = ParName;


                da.InsertCommand = insCom;
                da.UpdateCommand = updCom;

                dt.Clear();
                da.Fill(dt);

                init = true;
            }
            catch (Exception e)
            {
                // init stays false, so no row is prepared. On the first call drv stays null, and
                // the Shown handler closes as well.
                MessageBox.Show(e.Message);
                Exit();
            }

            if (init)
            {
                bs.DataSource = dt;
                if (_Koszt == string.Empty)
                {
                    // AddNew appends a DataRowView to dt. Making it current points every binding
                    // at it. For example, after saving "K1" in add mode, _prevUID is "K1", so the
                    // next new row starts with Koszt "K1".
                    bs.Position = bs.IndexOf(bs.AddNew());
                    drv = (bs.Current as DataRowView);

                    drv["Aktualny"] = 1;
                    if (_prevUID != string.Empty)
                        drv["Koszt"] = _prevUID;
                    drv["Aktualizacja"] = DateTime.Now;
                    drv["Uzytkownik"] = CommonInfo.LoginName;
                    // Refreshes the bound controls so they show the values written directly to
                    // drv.
                    bs.ResetCurrentItem();
                }
                else
                {
                    // The current item is the first fetched row. If no row matched, drv is null
                    // and the Shown handler closes the form.
                    drv = (bs.Current as DataRowView);
                    drv?.BeginEdit();
                    bs.ResetCurrentItem();

                }
            }
        }

        void SaveData()
        {
            // ValidateChildren runs the Validating handlers of all enabled controls, so an empty
            // Koszt or Nazwa stops the save with a warning.
            if (ValidateChildren(ValidationConstraints.Enabled))
            {
                if (Validate())
                {
                    try
                    {
                        drv["Uzytkownik"] = CommonInfo.LoginName;
                        drv["Aktualizacja"] = DateTime.Now;
                        // The code is read before EndEdit and Update. _prevUID prefills the next
                        // new row, and _kosztZ feeds CurrUID.
                        _prevUID = (string)drv["Koszt"];
                        _kosztZ = (string)drv["Koszt"];
                        // Aktualny is copied from the checkbox explicitly, on top of its binding.
                        drv["Aktualny"] = chbAktualny.Checked;
                        bs.EndEdit();
                        // Rows in the Added state go through insCom and rows in the Modified state
                        // through updCom.
                        da.Update(dt);
                        tbKonto.Focus();
                        if (AddKonto)
                        {
                            // The parent list reloads with the saved code, or an empty string when
                            // Koszt is DBNull.
                            frmKosztyPB.LoadData(drv["Koszt"] != DBNull.Value ? (string)drv["Koszt"] : string.Empty);
                            _Koszt = string.Empty;
                            // OpenData clears and refills the same dt, so previously saved rows
                            // do not stay in the table.
                            OpenData();
                            tbKonto.Focus();
                        }
                        else
                        {
                            DialogResult = DialogResult.OK;
                            Close();
                        }
                    }
                    catch (SqlException sqlerr)
                    {
                        // Only SqlException is caught here. The stamps and _kosztZ are already
                        // changed, and the form stays open for another try.
                        CommonInfo.SQLErrorHandlerMsg(sqlerr);
                    }
                }
            }
            else
            {
                MessageBox.Show("Nie wszystkie pola zostały prawidłowo wypełnione", "UWaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        void Exit()
        {

            // In add mode every exit returns OK, including after several saves. In edit mode the
            // dialog result is left as already set.
            if (AddKonto)
                DialogResult = DialogResult.OK;

            Close();
        }

		#region FormEvents
		private void F_KosztyPB_Add_Shown(object sender, EventArgs e)
        {
            OpenData();
            if (drv == null)
            {
                Close();
                return;
            }

            // Bindings are added once. Later OpenData calls reuse the same bs and dt, so these
            // bindings stay valid. DBNull is shown as an empty string, and each keystroke is
            // written to the row.
            tbKonto.DataBindings.Add("Text", bs, "Koszt", true, DataSourceUpdateMode.OnPropertyChanged, string.Empty);
            // Relies on the size metadata from AddWithKey in OpenData.
            tbKonto.MaxLength = dt.Columns["Koszt"].MaxLength;

            tbNazwa.DataBindings.Add("Text", bs, "Nazwa", true, DataSourceUpdateMode.OnPropertyChanged, string.Empty);
            tbNazwa.MaxLength = dt.Columns["Nazwa"].MaxLength;

            chbAktualny.DataBindings.Add("Checked", bs, "Aktualny", true, DataSourceUpdateMode.OnPropertyChanged);


            // These two boxes are read-only and only display the stamps set in OpenData and
            // SaveData.
            tbAktualizacja.DataBindings.Add("Text", bs, "Aktualizacja");
            tbUzytkownik.DataBindings.Add("Text", bs, "Uzytkownik");
            
            tbKonto.Focus();

        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            Exit();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            SaveData();
        }


        private void F_KosztyPB_Add_Load(object sender, EventArgs e)
        {

        }



        private void F_KosztyPB_Add_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = false;
            AcceleratorKey ac = new AcceleratorKey(e.KeyData);
            // The form has KeyPreview on, so it sees keys before the focused control.
            if (Parametry.accelHash.ContainsKey(ac))
            {
                switch ((Accelerators)(Parametry.accelHash[e.KeyData]))
                {
                    case Accelerators.Exit:
                        Exit();
                        break;
                    case Accelerators.Save:
                        SaveData();
                        break;
                    default:
                        break;
                }
                // Any key found in accelHash is marked handled, even one with no case above.
                e.Handled = true;
            }
        }

        private void tbKonto_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            string txt = tbKonto.Text;

            // Only an empty text cancels; a text of spaces passes.
            e.Cancel = txt.Length == 0;

            if (e.Cancel)
            {
                this.errorProv.SetError(tbKonto, "Symbol kosztu jest wymagany");
                return;
            }

        }

        private void tbKonto_Validated(object sender, EventArgs e)
        {
            // Clears the error set by a failed Validating.
            this.errorProv.SetError(tbKonto, string.Empty);
        }

        private void tbNazwa_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Same rule as for Koszt: an empty name cancels validation and shows an error.
            e.Cancel = tbNazwa.TextLength == 0;

            if (e.Cancel)
            {
                this.errorProv.SetError(tbNazwa, "Nazwa kosztu jest wymagana");
                return;
            }
        }

        private void tbNazwa_Validated(object sender, EventArgs e)
        {
            this.errorProv.SetError(tbNazwa, string.Empty);
        }
		#endregion
	}
}
