/*
 * Edits a single row of fktRozlPrzeks, one step of an account reposting algorithm, in a modal
 * dialog. The Load event fills the Wn/Ma choice list. Shown then calls OpenData, which either
 * fetches the row by UID or appends a new row with defaults, and only after that binds the
 * controls to the BindingSource. SaveData copies the radio choices into Typ and Co, commits the
 * edit and lets the SqlDataAdapter insert or update the row, then closes with DialogResult.OK. The
 * fields bs, dt, da and drv are shared by all these steps, and drv stays null until OpenData
 * succeeds.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using Microsoft.Data.SqlClient;
using lanroVio;

namespace SYRORIX
{
	public partial class F_RozlMiesPrzeks1_Add : Form
	{
        #region pola klasy
        /// <summary>
        /// Key of the edited row. Guid.Empty means a new row, and OpenData then replaces it with a
        /// fresh Guid.
        /// </summary>
        private Guid _UIDPoz;
        /// <summary>
        /// Replaced by the constructor argument. It limits account lookups in fktPlanKont to one
        /// value of RokObr.
        /// </summary>
        private string _RokObr = lanroVio.CommonInfo.CurrentStringContext2;
        /// <summary>
        /// Replaced by the constructor argument. It is written into JK of new rows and the insert
        /// text, and it filters the Lp and account queries.
        /// </summary>
        private short _JK = Convert.ToInt16(lanroVio.CommonInfo.CurrentIDContext);
        /// <summary>
        /// Replaced by the constructor argument. It goes into TypK of new rows and the insert text,
        /// and together with _JK it scopes the highest-Lp query.
        /// </summary>
        private byte _Typ = 1;

        /// <summary>
        /// Links the bound controls to dt. Its current item is the row held in drv.
        /// </summary>
        BindingSource bs = new BindingSource();
        /// <summary>
        /// Holds at most the one row selected by UID and is the table passed to da.Update on save.
        /// </summary>
        DataTable dt;
	    /// <summary>
	    /// Created in OpenData with the select, insert and update commands that SaveData later
	    /// relies on.
	    /// </summary>
	    SqlDataAdapter da ;
	    /// <summary>
	    /// The row being edited. It is null until OpenData finds or creates it, and Shown closes
	    /// the form if it is still null.
	    /// </summary>
	    DataRowView drv;
        #endregion

        #region konstruktory
        /// <summary>
        /// Only stores the arguments over the field defaults. No data is read here, because loading
        /// happens in the Shown event.
        /// </summary>
        public F_RozlMiesPrzeks1_Add(short JK, string RokObr, byte Typ, Guid UIDPoz)
        {           
            InitializeComponent();
            _JK = JK;
            _RokObr = RokObr;
            _UIDPoz = UIDPoz;
            _Typ = Typ;
        }
        #endregion

        #region propercje publiczne
        /// <summary>
        /// Reads UID from drv, so it is only usable after Shown has loaded a row. A caller would
        /// typically read it after the dialog returns OK.
        /// </summary>
        public Guid CurrUID
        {
            get { return (Guid)drv["UID"]; }
        }
        #endregion
               
        #region metody prywatne
        /// <summary>
        /// Doubles single quotes so that a value can sit inside a '...' literal of formatted SQL.
        /// For example, a'b becomes a''b, and null stays null.
        /// </summary>
        static string SqlTekst(string s)
        {
            return s == null ? null : s.Replace("'", "''");
        }
        /// <summary>
        /// Builds an in-memory list for cbStrona1 whose values are Booleans, so that SelectedValue
        /// matches the bit column Strona1: Wn maps to true and Ma maps to false.
        /// </summary>
        void Slowniki()
        {
            DataTable dt = new DataTable();

            DataColumn colWn = new DataColumn("ID", typeof(Boolean));
            dt.Columns.Add(colWn);
            DataColumn colNm = new DataColumn("Nazwa", typeof(string));
            dt.Columns.Add(colNm);

            DataRow row = dt.NewRow();
            row[colWn] = Convert.ToBoolean(1);
            row[colNm] = "Wn";
            dt.Rows.Add(row);

            row = dt.NewRow();
            row[colWn] = Convert.ToBoolean(0);
            row[colNm] = "Ma";
            dt.Rows.Add(row);

            cbStrona1.DisplayMember = "Nazwa";
            cbStrona1.ValueMember = "ID";
            cbStrona1.DataSource = dt;
            // Leaves no item chosen here. The Strona1 binding added in Shown selects the item that
            // matches the row.
            cbStrona1.SelectedItem = null;
        }
        /// <summary>
        /// Prepares the adapter and its commands, fills dt, then either adds a default row or
        /// starts editing the fetched one. Finally it sets the K and C radio buttons from the Typ
        /// and Co columns.
        /// </summary>
        void OpenData()
        {
            bool OK = false;
            try
            {
                dt = new DataTable();
                // The row is matched only by UID. For a new item the empty Guid normally matches
                // nothing, so dt receives just the columns.
                SqlCommand cmd = new SqlCommand(string.Format(@"SELECT *
                FROM fktRozlPrzeks WHERE UID='{0}'", _UIDPoz), CommonInfo.Conn);
                da = new SqlDataAdapter(cmd);
                // AddWithKey makes Fill load the key information together with the columns, rather
                // than only the bare columns.
                da.MissingSchemaAction = MissingSchemaAction.AddWithKey;
 
                 // JK and TypK are written into the statement text from _JK and _Typ instead of
                 // being read from the row. Every other value comes from a parameter mapped to a
                 // column.
                 SqlCommand cmdIns = new SqlCommand(string.Format(@"insert into fktRozlPrzeks
                        (UID,JK,TypK,Typ,Lp,Co,KontoA,Analityka,Wsk,Konto1,Strona1,Tresc1,
                        Konto2,Tresc2,Analityka2,Mag,Kod,Aktualizacja,Uzytkownik)
                        Values (@UID,{0},{1},@Typ,@Lp,@Co,@KontoA,@Analityka,@Wsk,@Konto1,@Strona1,@Tresc1,
                        @Konto2,@Tresc2,@Analityka2,@Mag,@Kod,@Aktualizacja, @Uzytkownik)", _JK, _Typ), da.SelectCommand.Connection);
                 // The update never changes JK or TypK. It finds the row through @UID, which is
                 // bound to the row's UID column.
                 SqlCommand cmdUpd = new SqlCommand(@"Update fktRozlPrzeks SET Typ=@Typ,Lp=@Lp,Co=@Co,
                        KontoA=@KontoA,Analityka=@Analityka,Wsk=@Wsk,Konto1=@Konto1,Strona1=@Strona1,Tresc1=@Tresc1,
                        Konto2=@Konto2,Tresc2=@Tresc2,Aktualizacja=@Aktualizacja, 
                        Analityka2=@Analityka2,Mag=@Mag,Kod=@Kod,Uzytkownik=@Uzytkownik WHERE UID=@UID", da.SelectCommand.Connection);

                // Each parameter takes its value from the column of the same name, in the Current
                // row version. SqlClient matches parameters by name, so the order in which they
                // are added does not have to follow the SQL text.
                string ParamName = "UID";
                cmdIns.Parameters.Add(new SqlParameter("@" + ParamName, System.Data.SqlDbType.UniqueIdentifier));
                cmdIns.Parameters["@" + ParamName].SourceVersion = DataRowVersion.Current;
                cmdIns.Parameters["@" + ParamName].SourceColumn = ParamName;

                ParamName = "Typ";
                cmdIns.Parameters.Add(new SqlParameter("@" + ParamName, System.Data.SqlDbType.TinyInt));
                cmdIns.Parameters["@" + ParamName].SourceVersion = DataRowVersion.Current;
                cmdIns.Parameters["@" + ParamName].SourceColumn = ParamName;

                ParamName = "Lp";
                cmdIns.Parameters.Add(new SqlParameter("@" + ParamName, System.Data.SqlDbType.Int));
                cmdIns.Parameters["@" + ParamName].SourceVersion = DataRowVersion.Current;
                cmdIns.Parameters["@" + ParamName].SourceColumn = ParamName;

                ParamName = "Co";
                cmdIns.Parameters.Add(new SqlParameter("@" + ParamName, System.Data.SqlDbType.TinyInt));
                cmdIns.Parameters["@" + ParamName].SourceVersion = DataRowVersion.Current;
                cmdIns.Parameters["@" + ParamName].SourceColumn = ParamName;

                ParamName = "KontoA";
                cmdIns.Parameters.Add(new SqlParameter("@" + ParamName, System.Data.SqlDbType.NVarChar));
                cmdIns.Parameters["@" + ParamName].SourceVersion = DataRowVersion.Current;
                cmdIns.Parameters["@" + ParamName].SourceColumn = ParamName;

                ParamName = "Analityka";
                cmdIns.Parameters.Add(new SqlParameter("@" + ParamName, System.Data.SqlDbType.Bit));
                cmdIns.Parameters["@" + ParamName].SourceVersion = DataRowVersion.Current;
                cmdIns.Parameters["@" + ParamName].SourceColumn = ParamName;

                ParamName = "Wsk";
                cmdIns.Parameters.Add(new SqlParameter("@" + ParamName, System.Data.SqlDbType.TinyInt));
                cmdIns.Parameters["@" + ParamName].SourceVersion = DataRowVersion.Current;
                cmdIns.Parameters["@" + ParamName].SourceColumn = ParamName;

                ParamName = "Konto1";
                cmdIns.Parameters.Add(new SqlParameter("@" + ParamName, System.Data.SqlDbType.NVarChar));
                cmdIns.Parameters["@" + ParamName].SourceVersion = DataRowVersion.Current;
                cmdIns.Parameters["@" + ParamName].SourceColumn = ParamName;

                ParamName = "Strona1";
                cmdIns.Parameters.Add(new SqlParameter("@" + ParamName, System.Data.SqlDbType.Bit));
                cmdIns.Parameters["@" + ParamName].SourceVersion = DataRowVersion.Current;
                cmdIns.Parameters["@" + ParamName].SourceColumn = ParamName;

                ParamName = "Tresc1";
                cmdIns.Parameters.Add(new SqlParameter("@" + ParamName, System.Data.SqlDbType.NVarChar));
                cmdIns.Parameters["@" + ParamName].SourceVersion = DataRowVersion.Current;
                cmdIns.Parameters["@" + ParamName].SourceColumn = ParamName;

                ParamName = "Konto2";
                cmdIns.Parameters.Add(new SqlParameter("@" + ParamName, System.Data.SqlDbType.NVarChar));
                cmdIns.Parameters["@" + ParamName].SourceVersion = DataRowVersion.Current;
                cmdIns.Parameters["@" + ParamName].SourceColumn = ParamName;

                ParamName = "Tresc2";
                cmdIns.Parameters.Add(new SqlParameter("@" + ParamName, System.Data.SqlDbType.NVarChar));
                cmdIns.Parameters["@" + ParamName].SourceVersion = DataRowVersion.Current;
                cmdIns.Parameters["@" + ParamName].SourceColumn = ParamName;

                ParamName = "Analityka2";
                cmdIns.Parameters.Add(new SqlParameter("@" + ParamName, System.Data.SqlDbType.Bit));
                cmdIns.Parameters["@" + ParamName].SourceVersion = DataRowVersion.Current;
                cmdIns.Parameters["@" + ParamName].SourceColumn = ParamName;
                
                ParamName = "Mag";
                cmdIns.Parameters.Add(new SqlParameter("@" + ParamName, System.Data.SqlDbType.VarChar));
                cmdIns.Parameters["@" + ParamName].SourceVersion = DataRowVersion.Current;
                cmdIns.Parameters["@" + ParamName].SourceColumn = ParamName;

                ParamName = "Kod";
                cmdIns.Parameters.Add(new SqlParameter("@" + ParamName, System.Data.SqlDbType.VarChar));
                cmdIns.Parameters["@" + ParamName].SourceVersion = DataRowVersion.Current;
                cmdIns.Parameters["@" + ParamName].SourceColumn = ParamName;

                ParamName = "Aktualizacja";
                cmdIns.Parameters.Add(new SqlParameter("@" + ParamName, System.Data.SqlDbType.DateTime));
                cmdIns.Parameters["@" + ParamName].SourceVersion = DataRowVersion.Current;
                cmdIns.Parameters["@" + ParamName].SourceColumn = ParamName;

                ParamName = "Uzytkownik";
                cmdIns.Parameters.Add(new SqlParameter("@" + ParamName, System.Data.SqlDbType.NVarChar));
                cmdIns.Parameters["@" + ParamName].SourceVersion = DataRowVersion.Current;
                cmdIns.Parameters["@" + ParamName].SourceColumn = ParamName;

                // update
                ParamName = "Typ";
                cmdUpd.Parameters.Add(new SqlParameter("@" + ParamName, System.Data.SqlDbType.TinyInt));
                cmdUpd.Parameters["@" + ParamName].SourceVersion = DataRowVersion.Current;
                cmdUpd.Parameters["@" + ParamName].SourceColumn = ParamName;

                ParamName = "Lp";
                cmdUpd.Parameters.Add(new SqlParameter("@" + ParamName, System.Data.SqlDbType.Int));
                cmdUpd.Parameters["@" + ParamName].SourceVersion = DataRowVersion.Current;
                cmdUpd.Parameters["@" + ParamName].SourceColumn = ParamName;

                ParamName = "Co";
                cmdUpd.Parameters.Add(new SqlParameter("@" + ParamName, System.Data.SqlDbType.TinyInt));
                cmdUpd.Parameters["@" + ParamName].SourceVersion = DataRowVersion.Current;
                cmdUpd.Parameters["@" + ParamName].SourceColumn = ParamName;

                ParamName = "KontoA";
                cmdUpd.Parameters.Add(new SqlParameter("@" + ParamName, System.Data.SqlDbType.NVarChar));
                cmdUpd.Parameters["@" + ParamName].SourceVersion = DataRowVersion.Current;
                cmdUpd.Parameters["@" + ParamName].SourceColumn = ParamName;

                ParamName = "Analityka";
                cmdUpd.Parameters.Add(new SqlParameter("@" + ParamName, System.Data.SqlDbType.Bit));
                cmdUpd.Parameters["@" + ParamName].SourceVersion = DataRowVersion.Current;
                cmdUpd.Parameters["@" + ParamName].SourceColumn = ParamName;

                ParamName = "Wsk";
                cmdUpd.Parameters.Add(new SqlParameter("@" + ParamName, System.Data.SqlDbType.TinyInt));
                cmdUpd.Parameters["@" + ParamName].SourceVersion = DataRowVersion.Current;
                cmdUpd.Parameters["@" + ParamName].SourceColumn = ParamName;

                ParamName = "Konto1";
                cmdUpd.Parameters.Add(new SqlParameter("@" + ParamName, System.Data.SqlDbType.NVarChar));
                cmdUpd.Parameters["@" + ParamName].SourceVersion = DataRowVersion.Current;
                cmdUpd.Parameters["@" + ParamName].SourceColumn = ParamName;

                ParamName = "Strona1";
                cmdUpd.Parameters.Add(new SqlParameter("@" + ParamName, System.Data.SqlDbType.Bit));
                cmdUpd.Parameters["@" + ParamName].SourceVersion = DataRowVersion.Current;
                cmdUpd.Parameters["@" + ParamName].SourceColumn = ParamName;

                ParamName = "Tresc1";
                cmdUpd.Parameters.Add(new SqlParameter("@" + ParamName, System.Data.SqlDbType.NVarChar));
                cmdUpd.Parameters["@" + ParamName].SourceVersion = DataRowVersion.Current;
                cmdUpd.Parameters["@" + ParamName].SourceColumn = ParamName;

                ParamName = "Konto2";
                cmdUpd.Parameters.Add(new SqlParameter("@" + ParamName, System.Data.SqlDbType.NVarChar));
                cmdUpd.Parameters["@" + ParamName].SourceVersion = DataRowVersion.Current;
                cmdUpd.Parameters["@" + ParamName].SourceColumn = ParamName;

                ParamName = "Tresc2";
                cmdUpd.Parameters.Add(new SqlParameter("@" + ParamName, System.Data.SqlDbType.NVarChar));
                cmdUpd.Parameters["@" + ParamName].SourceVersion = DataRowVersion.Current;
                cmdUpd.Parameters["@" + ParamName].SourceColumn = ParamName;

                ParamName = "Analityka2";
                cmdUpd.Parameters.Add(new SqlParameter("@" + ParamName, System.Data.SqlDbType.Bit));
                cmdUpd.Parameters["@" + ParamName].SourceVersion = DataRowVersion.Current;
                cmdUpd.Parameters["@" + ParamName].SourceColumn = ParamName;

                ParamName = "Mag";
                cmdUpd.Parameters.Add(new SqlParameter("@" + ParamName, System.Data.SqlDbType.VarChar));
                cmdUpd.Parameters["@" + ParamName].SourceVersion = DataRowVersion.Current;
                cmdUpd.Parameters["@" + ParamName].SourceColumn = ParamName;

                ParamName = "Kod";
                cmdUpd.Parameters.Add(new SqlParameter("@" + ParamName, System.Data.SqlDbType.VarChar));
                cmdUpd.Parameters["@" + ParamName].SourceVersion = DataRowVersion.Current;
                cmdUpd.Parameters["@" + ParamName].SourceColumn = ParamName;

                ParamName = "Aktualizacja";
                cmdUpd.Parameters.Add(new SqlParameter("@" + ParamName, System.Data.SqlDbType.DateTime));
                cmdUpd.Parameters["@" + ParamName].SourceVersion = DataRowVersion.Current;
                cmdUpd.Parameters["@" + ParamName].SourceColumn = ParamName;
                
                ParamName = "Uzytkownik";
                cmdUpd.Parameters.Add(new SqlParameter("@" + ParamName, System.Data.SqlDbType.NVarChar));
                cmdUpd.Parameters["@" + ParamName].SourceVersion = DataRowVersion.Current;
                cmdUpd.Parameters["@" + ParamName].SourceColumn = ParamName;

                // UID is not edited on this form, so its Current value is also the key that the
                // WHERE clause looks up.
                ParamName = "UID";
                cmdUpd.Parameters.Add(new SqlParameter("@" + ParamName, System.Data.SqlDbType.UniqueIdentifier));
                cmdUpd.Parameters["@" + ParamName].SourceVersion = DataRowVersion.Current;
                cmdUpd.Parameters["@" + ParamName].SourceColumn = ParamName;
                

                // The adapter only runs these commands in da.Update during SaveData. Fill uses
                // only the select command.
                da.InsertCommand = cmdIns;
                da.UpdateCommand = cmdUpd;

                da.Fill(dt);

                OK = true;
            }
            catch (Exception ex)
            {
                // On failure OK stays false and drv stays null, which makes Shown close the form
                // after the message.
                MessageBox.Show(ex.Message);
            }
            if (OK)
            {
                bs.DataSource = dt;

                // A new item gets a fresh UID and the defaults below. Typ 2 selects K2 and Co 0
                // selects C0 further down, and Strona1 1 becomes true, which is Wn in the Slowniki
                // list.
                if (_UIDPoz == Guid.Empty)
                {
                    _UIDPoz = Guid.NewGuid();
                    // AddNew creates a pending row view and makes it current. The row joins dt
                    // only when bs.EndEdit runs in SaveData.
                    bs.AddNew();
                    drv = bs.Current as DataRowView;
                    drv["UID"] = _UIDPoz;
                    drv["JK"] = _JK;
                    drv["TypK"] = _Typ;
                    drv["Typ"] = 2;
                    drv["Co"] = 0;
                    drv["Strona1"] = 1;
                    drv["Wsk"] = 0;
                    drv["Analityka"] = true;
                    drv["Analityka2"] = false;
                    // Lp 1 is the fallback when the JK/TypK pair has no rows yet, or when its
                    // highest Lp is NULL.
                    drv["Lp"] = 1;
                    drv["Aktualizacja"] = DateTime.Now;
                    drv["Uzytkownik"] = CommonInfo.LoginName;
               
                    //ustawienie wartości nowej pozycji
                    DataTable dt = CommonInfo.OpenSQLDataTable(string.Format("SELECT TOP 1 Lp FROM fktRozlPrzeks WHERE (JK={0}) AND (TypK={1}) ORDER BY Lp DESC",_JK, _Typ), false, null);
                    // Inside this block the local dt hides the field. The query returns the
                    // highest Lp for the same JK and TypK, so if the highest is 7 the new row gets
                    // 8.
                    if ((dt.Rows.Count > 0) && (dt.Rows[0]["Lp"] != DBNull.Value))
                    {
                        drv["Lp"] = (int)dt.Rows[0]["Lp"] + 1;
                    }
               
                    bs.ResetCurrentItem();
                }
                else
                {
                    // An existing UID that returns no row leaves drv null. The method then returns
                    // early and Shown closes the form.
                    drv = bs.Current as DataRowView;
                    if (drv == null)
                        return;
                    // Starts an edit on the loaded row. Changes are committed by bs.EndEdit in
                    // SaveData.
                    drv.BeginEdit();
                }
                // Typ 1, 2 and 3 check K1, K2 and K3. Any other value, including 0, checks K0.
                // SaveData applies the reverse mapping.
                if ((byte)drv["Typ"] == 1)
                    K1.Checked = true;
                else if ((byte)drv["Typ"] == 2)
                    K2.Checked = true;
                else if ((byte)drv["Typ"] == 3)
                    K3.Checked = true;
                else K0.Checked = true;

                // Co 1 checks C1 and Co 2 checks C2. Any other value checks C0.
                if ((byte)drv["Co"] == 1)
                    C1.Checked = true;
                else if ((byte)drv["Co"] == 2)
                    C2.Checked = true;
                else
                    C0.Checked = true;

            }
        }
        /// <summary>
        /// Proceeds only when every enabled child passes its Validating handler. Because the
        /// bindings use OnValidation, this step is also what pushes the typed values into drv. A
        /// failure only shows the warning and keeps the form open.
        /// </summary>
        void SaveData()
        {
            if (this.ValidateChildren(ValidationConstraints.Enabled))
            {
                if (this.Validate())
                {
                    try
                    {
                        // Checked in the order K3, K2, K1, so if several were checked the highest
                        // one wins. When none of these three is checked, Typ is 0.
                        if (K3.Checked)
                            drv["Typ"] = 3;
                        else if (K2.Checked)
                            drv["Typ"] = 2;
                        else if (K1.Checked)
                             drv["Typ"] = 1;
                        else
                            drv["Typ"] = 0;


                        // C2 wins over C1. When neither is checked, Co is 0.
                        if (C2.Checked)
                            drv["Co"] = 2;
                        else if (C1.Checked)
                            drv["Co"] = 1;
                        else
                            drv["Co"] = 0;

                        // The user and timestamp are written again on every save, so they show the
                        // last editor and not the creator.
                        drv["Uzytkownik"] = CommonInfo.LoginName;
                        drv["Aktualizacja"] = DateTime.Now;
                        // Commits the pending edit so that dt holds the row as Added or Modified.
                        // da.Update then chooses the insert or the update command from that state.
                        bs.EndEdit();
                        da.Update(dt);
                        // OK signals the caller that the row was written. An SqlException skips
                        // this line and leaves the dialog open with the edits kept.
                        this.DialogResult = System.Windows.Forms.DialogResult.OK;
                        this.Close();
                    }
                    catch (SqlException ex)
                    {
                        CommonInfo.SQLErrorHandlerMsg(ex);
                    }
                }
            }
            else
            {
                MessageBox.Show("Nie wszystkie pola zostały prawidłowo wypełnione", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }       
        #endregion

        #region zdarzenia
        void btnSave_Click(object sender, EventArgs e)
        {
            SaveData();
        }         
        /// <summary>
        /// btnExit has CausesValidation off and is the CancelButton, so Escape or a click closes
        /// the form even while a field fails validation.
        /// </summary>
        void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// KeyPreview is on, so the form sees keys before its controls do. A key found in the
        /// accelerator table is marked handled, even for Search, which does nothing here.
        /// </summary>
        void F_RozlMiesPrzeks1_Add_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = false;
            AcceleratorKey key = new AcceleratorKey(e.KeyData);
            if (Parametry.accelHash.ContainsKey(key))
            {
                switch ((Accelerators)Parametry.accelHash[e.KeyData])
                {
                    case Accelerators.Exit:
                        this.Close();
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
        /// OpenData must run before the bindings below, because they need bs to have a current row
        /// and dt to have its columns.
        /// </summary>
        void F_RozlMiesPrzeks1_Add_Shown(object sender, EventArgs e)
        {
            OpenData();
            if (drv == null)
            {
                this.Close();
                return;
            }
			
			// OnValidation moves values into the row only when the control validates. The N0
			// format shows Lp with no decimal places.
			tbLp.DataBindings.Add("Text", bs, "Lp", true, DataSourceUpdateMode.OnValidation, null, "N0");

            tbKontoA.DataBindings.Add("Text", bs, "KontoA", true, DataSourceUpdateMode.OnValidation);
            // Each MaxLength is taken from the matching column of the filled dt, so typed text
            // cannot exceed the column's limit.
            tbKontoA.MaxLength = dt.Columns["KontoA"].MaxLength;
            chAP.DataBindings.Add("Checked", bs, "Analityka", true, DataSourceUpdateMode.OnValidation, null);

            tbKonto1.DataBindings.Add("Text", bs, "Konto1", true, DataSourceUpdateMode.OnValidation);
            tbKonto1.MaxLength = dt.Columns["Konto1"].MaxLength;

            // SelectedValue holds the Boolean from the Slowniki list, so Strona1 true shows Wn and
            // false shows Ma.
            cbStrona1.DataBindings.Add("SelectedValue", bs, "Strona1", true, DataSourceUpdateMode.OnValidation);
            tbTresc1.DataBindings.Add("Text", bs, "Tresc1", true, DataSourceUpdateMode.OnValidation);
            tbTresc1.MaxLength = dt.Columns["Tresc1"].MaxLength;

            tbKonto2.DataBindings.Add("Text", bs, "Konto2", true, DataSourceUpdateMode.OnValidation);
            tbKonto2.MaxLength = dt.Columns["Konto2"].MaxLength;

            tbTresc2.DataBindings.Add("Text", bs, "Tresc2", true, DataSourceUpdateMode.OnValidation);
            tbTresc2.MaxLength = dt.Columns["Tresc2"].MaxLength;
            chAP2.DataBindings.Add("Checked", bs, "Analityka2", true, DataSourceUpdateMode.OnValidation, null);

            tbMag.DataBindings.Add("Text", bs, "Mag", true, DataSourceUpdateMode.OnValidation);
            tbMag.MaxLength = dt.Columns["Mag"].MaxLength;
            
            tbKod.DataBindings.Add("Text", bs, "Kod", true, DataSourceUpdateMode.OnValidation);
            tbKod.MaxLength = dt.Columns["Kod"].MaxLength;

			// These boxes are read-only and only display the stamp that SaveData rewrites.
			tbAktualizacja.DataBindings.Add("Text", bs, "Aktualizacja");
			tbUzytkownik.DataBindings.Add("Text", bs, "Uzytkownik");

        }
        void tbKonto1_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(tbKonto1, String.Empty);
        }
        /// <summary>
        /// Konto1 is required only while tbKontoA is visible. An empty box cancels validation and
        /// shows the error icon, and the Validated handler clears it again.
        /// </summary>
        void tbKonto1_Validating(object sender, CancelEventArgs e)
        { if (tbKontoA.Visible)
            { 
                e.Cancel = tbKonto1.TextLength == 0;
                if (e.Cancel)
                {
                    errorProv.SetError(tbKonto1, "Pole musi być wypełnione");
                }
            }
        }
        void tbKontoA_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(tbKontoA, String.Empty);
        }
        /// <summary>
        /// Empty text cancels validation while the box is visible. SaveData's ValidateChildren then
        /// fails and shows its warning.
        /// </summary>
        void tbKontoA_Validating(object sender, CancelEventArgs e)
        {if(tbKontoA.Visible)
            { 
                    e.Cancel = tbKontoA.TextLength == 0;
                    if (e.Cancel)
                    {
                        errorProv.SetError(tbKontoA, "Pole musi być wypełnione");
                    }
             }
        }
        void tbLp_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(tbLp, String.Empty);
        }
        /// <summary>
        /// Only checks that Lp is not empty. Turning the text into the number is left to the
        /// binding.
        /// </summary>
        void tbLp_Validating(object sender, CancelEventArgs e)
        {
            e.Cancel = tbLp.TextLength == 0;
            if (e.Cancel)
            {
                errorProv.SetError(tbLp, "Pole musi być wypełnione");
            }
        }
        /// <summary>
        /// Field code 1 means tbKontoA, 2 means tbKonto1 and 3 means tbKonto2. Konto uses the same
        /// codes.
        /// </summary>
        void btnKontoA_Click(object sender, EventArgs e)
        {
            WyszukajKonto(string.Empty, 1);
        }
        void btnKonto1_Click(object sender, EventArgs e)
        {
            WyszukajKonto(string.Empty, 2);
        }
        void btnKonto2_Click(object sender, EventArgs e)
        {
            WyszukajKonto(string.Empty, 3);
        }
        // szukanie konta
        void WyszukajKonto(string PoczKonta, byte Pole)
        {
            // The search is limited to accounts in fktPlanKont with the form's JK and RokObr, and
            // the Konto column is returned as the key.
            F_SearchForm fs = new F_SearchForm();
            fs.SearchQuery = string.Format("SELECT <DisplayFields> FROM fktPlanKont WHERE (JK={0}) AND (RokObr='{1}') AND <SearchFields> ORDER BY Konto",_JK, SqlTekst(_RokObr));
            fs.KeyField = "Konto";
            fs.KeyFieldVisble = true;
            fs.Fields4Filter = new string[] { "Konto", "Nazwa" };
            fs.Fields4FilterType = new string[] { "S", "S" };
            fs.FieldsNames = new string[] { "Konto", "Nazwa" };
            fs.DefaultField = "Konto";
            fs.DefaultValues = new string[] { PoczKonta, "" };
            // A non-empty starting text switches the dialog to a starts-with match and runs the
            // search at once.
            if (PoczKonta != string.Empty)
            { 
                fs.DefaultFieldOperand = F_SearchForm.Operands.StartsWith;
                fs.AutoSearch = true;
            }
            fs.ConnectionString = lanroVio.CommonInfo.ConnectionString;

            // Only an OK result with a non-empty key changes the text box. The bound column is
            // updated later, when that box validates.
            if ((fs.ShowDialog() == DialogResult.OK) && (fs.KeyValue != null))
            {
                string kto = (string)fs.KeyValue;
                if (kto != string.Empty)
                {
                    if (Pole == 1)
                        tbKontoA.Text = kto;
                    else if (Pole == 2)
                        tbKonto1.Text = kto;
                    else if (Pole == 3)
                        tbKonto2.Text = kto;
                }
            }
        }
        /// <summary>
        /// Checks, when a field is left, that the typed account exists for this JK and RokObr.
        /// Empty text and a form with no loaded row are skipped.
        /// </summary>
        void Konto(byte Pole)
        {
            if (drv == null) return;
            string KtoSzukaj = "";
            if (Pole == 1)
                KtoSzukaj = tbKontoA.Text;
            else if (Pole == 2)
                KtoSzukaj = tbKonto1.Text;
            else if (Pole == 3)
                KtoSzukaj = tbKonto2.Text;
            if (KtoSzukaj.Length > 0)
                 {
                DataTable dt;
                // The text is trimmed and its quotes are doubled before it goes into the literal,
                // so " 201 " is looked up as 201.
                dt = CommonInfo.OpenSQLDataTable(string.Format(@"select  Nazwa,Roz=IsNull(Rozrachunki,0)  FROM fktPlanKont 
                    WHERE (JK={0}) AND (RokObr='{1}') AND (Konto='{2}')",_JK, SqlTekst(_RokObr), SqlTekst(KtoSzukaj.Trim())) , false);
                // A missing account only produces a warning. Focus is not held, and the text stays
                // in the field.
                if (dt.Rows.Count == 0)
                {
                    MessageBox.Show("Nie ma takiego konta ???", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
     

            }
         }
        void tbKontoA_Leave(object sender, EventArgs e)
        {
            Konto(1);
        }
        void tbKonto1_Leave(object sender, EventArgs e)
        {
            Konto(2);
        }
        void tbKonto2_Leave(object sender, EventArgs e)
        {
            Konto(3);
        }
        /// <summary>
        /// Runs before Shown, so the cbStrona1 list exists by the time the Strona1 binding is
        /// added.
        /// </summary>
        void F_RozlMiesPrzeks1_Add_Load(object sender, EventArgs e)
        {
            Slowniki();
        }
        /// <summary>
        /// Wired to both Click and Leave. When K0 is checked it unchecks the other K options, so at
        /// most one stays set. K1 to K3 follow the same pattern.
        /// </summary>
        void K0_Click(object sender, EventArgs e)
        {
            if(K0.Checked)
            { 
                K1.Checked = false;
                K2.Checked = false;
                K3.Checked = false;
            }
        }
        void K1_Click(object sender, EventArgs e)
        {
            if(K1.Checked)
            { 
                K0.Checked = false;
                K2.Checked = false;
                K3.Checked = false;
            }
        }
        void K2_Click(object sender, EventArgs e)
        {
            if(K2.Checked)
            { 
                K0.Checked = false;
                K1.Checked = false;
                K3.Checked = false;
            }
        }
        void K3_Click(object sender, EventArgs e)
        {
            if(K3.Checked)
            { 
                K0.Checked = false;
                K1.Checked = false;
                K2.Checked = false;
            }
        }
        /// <summary>
        /// When C0 is checked it unchecks C1 and C2. It runs on both Click and Leave.
        /// </summary>
        void CO_Click(object sender, EventArgs e)
        {
            if (C0.Checked)
            { 
                C1.Checked = false;
                C2.Checked = false;
            }
        }
        void C1_Click(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// When C2 is checked it unchecks C0 and C1. It runs on both Click and Leave.
        /// </summary>
        void C2_Click(object sender, EventArgs e)
        {
            if (C2.Checked)
            { 
                C0.Checked = false;
                C1.Checked = false;
            }
        }
        #endregion        
	}
}
