/*
 * Shows a dialog that adds or edits one row of fktPrzeksKont for the unit held in _JK. The row can
 * be a new one or an existing one found by its UID. When the form is first shown, Slowniki fills
 * the two Wn/Ma combo boxes. OpenData then loads the row into dt, gives the adapter its insert and
 * update commands, and binds the controls through bs. Konto looks up an account's name in
 * fktPlanKont for the same unit and year and shows it under the matching account box. SaveData
 * writes the radio-button choice and an audit stamp into drv, sends the row through the adapter
 * and closes with OK. SaveData and Konto return at once while drv is still null.
 */
using System;
using System.Data;
using Microsoft.Data.SqlClient;
using System.Windows.Forms;
using lanroVio;
using System.Drawing;
using System.Collections.Generic;
using System.Drawing.Drawing2D;
using gnCommonControls;

namespace SYRORIX
{
    /// <summary>
    /// Dodawanie / edycja pozycji kopiowania dekretów.
    /// </summary>
    public class F_Dekret_KS_Add : System.Windows.Forms.Form
    {
        /// <summary>
        /// The year used to filter fktPlanKont in the account search and lookup; the constructor
        /// replaces this initial value with its RokObr argument.
        /// </summary>
        private readonly string _RokObr = CommonInfo.CurrentStringContext2;

        /// <summary>
        /// The row being edited, set by OpenData; it stays null if loading failed or the UID
        /// matched no row, and SaveData and Konto then return without acting.
        /// </summary>
        private DataRowView drv;

        DataTable dtTyp = new DataTable();
        DataTable dtOkrSpr = new DataTable();
        DataTable dtOkrSprP = new DataTable();


        /// <summary>
        /// Unit number used in the WHERE clause of every query here and stamped into the JK column
        /// of a new row.
        /// </summary>
        private readonly short _JK;
        private System.ComponentModel.IContainer components;
        //flaga przekazywania nowego UID-a
        //gdy wczesniej nie istniał
        private Guid _UID;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.Button btnSave;
        private gnCommonControls.gnTextBoxCtrl tbAktualizacja;
        private gnCommonControls.gnTextBoxCtrl tbUzytkownik;
        private System.Windows.Forms.Label LNrPaczki;
        private System.Windows.Forms.ErrorProvider errorProv;
        private System.Windows.Forms.CheckBox chGrZaokr;
        private System.Windows.Forms.Label LJedn;
        private gnCommonControls.gnTextBoxCtrl tbTyp;
        private System.Windows.Forms.Label label7;
        private gnCommonControls.gnTextBoxCtrl tbLp;
        private System.Windows.Forms.GroupBox grKor;
        private System.Windows.Forms.Button btnKonto1;
        private gnCommonControls.gnComboBoxCtrl cbStrona1;
        private System.Windows.Forms.Label lblBiezacySTan;
        private System.Windows.Forms.Label lblKonto1;
        private gnCommonControls.gnTextBoxCtrl tbProcent1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private gnCommonControls.gnTextBoxCtrl tbGr;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label lblTresc;
        private System.Windows.Forms.Label lblKonto2;
        private gnCommonControls.gnComboBoxCtrl cbStrona2;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button btnKonto2;
        private System.Windows.Forms.GroupBox grTyp1;
        private System.Windows.Forms.RadioButton T2;
        private System.Windows.Forms.RadioButton T1;
        private System.Windows.Forms.RadioButton T0;
        private gnCommonControls.gnTextBoxCtrl tbKonto2;
        private gnCommonControls.gnTextBoxCtrl tbKonto1;
        private gnCommonControls.gnTextBoxCtrl tbTresc2;

        #region Implementacja właściwości Przenoszenia do innych słowników

        /// <summary>
        /// Key of the row this dialog edited or created; for a new row it is only meaningful after
        /// OpenData has run.
        /// </summary>
        public System.Guid CurrUID 
        { 
            get { return _UID; } 
        }
        #endregion

        #region Deklaracja obiektów m.in. kontrolek - właściwości

        /// <summary>
        /// Receives the rows returned by the UID select in OpenData and serves as the data source
        /// of bs.
        /// </summary>
        private readonly DataTable dt = new DataTable();
        private readonly BindingSource bs = new BindingSource();
        /// <summary>
        /// Built in OpenData; SaveData calls its Update, which sends an Added row through
        /// InsertCommand and a Modified row through UpdateCommand.
        /// </summary>
        SqlDataAdapter da;

        #endregion


        #region Konstruktor

        /// <summary>
        /// Only stores the arguments; no database work happens until the form's Shown event.
        /// </summary>
        public F_Dekret_KS_Add(short JK, string RokObr ,System.Guid UIDp)
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            _UID = UIDp;
            _JK=JK;
            _RokObr = RokObr;
        }

        #endregion

        #region Złapanie zmian i zapisanie
        /// <summary>
        /// Procedura do zapisywania
        /// </summary>
        private void SaveData()
        {
            // Without a loaded row there is nothing to write and da may not exist.
            if (drv == null) return;
            try
            {
                // The radio buttons are not data-bound, so their state is copied here: T1 gives 1,
                // T2 gives 2, and anything else (T0, or no button checked) gives 0.
                if (T1.Checked)
                    drv["Typ1"] = 1;
                else if (T2.Checked)
                    drv["Typ1"] = 2;
                else
                    drv["Typ1"] = 0;
                // The audit stamp is taken at save time; Date drops the time part, whereas a new
                // row shows DateTime.Now until saved.
                drv["Uzytkownik"] = CommonInfo.LoginName;
                drv["Aktualizacja"] = DateTime.Now.Date;
                // Commits the BindingSource edit (BeginEdit in OpenData, or the AddNew row) into
                // the DataTable, so Update sees the row as Added or Modified.
                bs.EndEdit();
                da.Update(dt);
                // Reached only when Update did not throw; on an SqlException the form stays open
                // and the user's edits are kept.
                this.DialogResult=DialogResult.OK;
                this.Close();
            }

            catch (SqlException e)
            {

                // Only SqlException is caught here; any other exception from Update leaves this
                // method.
                CommonInfo.SQLErrorHandlerMsg(e);
            }
        }

        #endregion Złapanie zmian i zapisanie

        /// <summary>
        /// Builds two separate two-row tables so that each combo gets its own currency manager;
        /// binding both combos to one table would make choosing a side in one move the other.
        /// Setting DataSource replaces the designer's plain Wn/Ma items.
        /// </summary>
        private void Slowniki() {


            DataTable dt = new DataTable();
            // ID is the combo's value: per the comment below, Wn stands for true and Ma for false.
            DataColumn dc = new DataColumn("ID", typeof(bool));
            dt.Columns.Add(dc);
            DataColumn dc1 = new DataColumn("Nazwa", typeof(string));
            dt.Columns.Add(dc1);

            DataRow dr = dt.NewRow();
            dr[dc] = 1;
            dr[dc1] = "Wn";

            dt.Rows.Add(dr);

            dr = dt.NewRow();
            dr[dc] = 0;
            dr[dc1] = "Ma";

            dt.Rows.Add(dr);

            //Winno -> true ,  Ma-> false
            cbStrona1.DisplayMember = "Nazwa";
            // DisplayMember and ValueMember are set before DataSource so the list is built once
            // with the right columns.
            cbStrona1.ValueMember = "ID";


            cbStrona1.DataSource = dt;
            ///////////////////
            DataTable dt1 = new DataTable();
            DataColumn dc2 = new DataColumn("ID", typeof(bool));
            dt1.Columns.Add(dc2);
            DataColumn dc3 = new DataColumn("Nazwa", typeof(string));
            dt1.Columns.Add(dc3);

            DataRow dr1 = dt1.NewRow();
            dr1[dc2] = 1;
            dr1[dc3] = "Wn";

            dt1.Rows.Add(dr1);

            dr1 = dt1.NewRow();
            dr1[dc2] = 0;
            dr1[dc3] = "Ma";

            dt1.Rows.Add(dr1);

            cbStrona2.DisplayMember = "Nazwa";
            cbStrona2.ValueMember = "ID";            

            cbStrona2.DataSource = dt1;



        }




        #region Wczytanie danych 

        /// <summary>
        /// Loads the unit caption and the edited row, gives the adapter its commands, binds
        /// controls, and either prepares a new row or syncs the radio buttons from an existing one.
        /// </summary>
        private void OpenData()
        {
            // Only Nazwa is read from this result; for JK 5 with a name N the caption becomes "5 -
            // N".
            DataTable dtjn = CommonInfo.OpenSQLDataTable("SELECT Nazwa,NumDow=IsNull(NumDow,0),AutRezNum=IsNull(AutRezNum,0) FROM fksJednKalk " +
                                " WHERE JK=" + _JK, false, null);
            
            // With no matching unit the label keeps its designer text.
            if (dtjn.Rows.Count!=0)
            {
                LJedn.Text = Convert.ToString(_JK) + " - " + (string)dtjn.Rows[0]["Nazwa"];
            }


            // For a new row a fresh Guid is used, so the select below finds nothing yet still
            // returns the table's schema.
            Guid tempUID = Guid.NewGuid();
            if (_UID!=System.Guid.Empty)
            {
                tempUID = _UID;
            }
            bool success=false;

            try
            {
                // The Guid is inserted into the SQL as its hyphenated hex string.
                SqlCommand cmd = new SqlCommand("SELECT  *  FROM fktPrzeksKont WHERE UID='"+tempUID+"'", CommonInfo.Conn);

                // Create the Data Adapter.
                da = new SqlDataAdapter(cmd);
                // AddWithKey makes Fill bring the key and column details such as MaxLength, which
                // the text boxes use below.
                da.MissingSchemaAction = MissingSchemaAction.AddWithKey;

                // Each @ parameter is bound to the column of the same name via SourceColumn, so
                // Update reads its values from the row.
                SqlCommand cmdIns = new SqlCommand(@"INSERT INTO fktPrzeksKont
                                                        (UID,JK,Lp,Typ,Gr,GrZaokr,Konto1,Strona1,Typ1,Procent1,Konto2,Strona2,Tresc2,Aktualizacja, Uzytkownik)
                                                        VALUES
                                                        (@UID,@JK,@Lp,@Typ,@Gr,@GrZaokr,@Konto1,@Strona1,@Typ1,@Procent1,@Konto2,@Strona2,@Tresc2,@Aktualizacja, @Uzytkownik)",
                                                           da.SelectCommand.Connection);

                // Keyed on UID; JK is not in the SET list, so saving never changes the unit of an
                // existing row.
                SqlCommand cmdUpd = new SqlCommand(@"UPDATE fktPrzeksKont
                                                        SET Lp=@Lp,Typ=@Typ,Gr=@Gr,GrZaokr=@GrZaokr,Konto1=@Konto1,Strona1=@Strona1,Typ1=@Typ1,Procent1=@Procent1,
                                                        Konto2=@Konto2,Strona2=@Strona2,Tresc2=@Tresc2,Aktualizacja=@Aktualizacja, Uzytkownik=@Uzytkownik
                                                        WHERE UID=@UID",
                                                           da.SelectCommand.Connection);


                // The same three steps repeat for every column: add a typed parameter, read the
                // row's Current version, and name the source column.
                string param4SQL = "UID";
                cmdIns.Parameters.Add("@" + param4SQL, SqlDbType.UniqueIdentifier);
                cmdIns.Parameters["@" + param4SQL].SourceVersion = DataRowVersion.Current;
                cmdIns.Parameters["@" + param4SQL].SourceColumn = param4SQL;

                param4SQL = "JK";
                cmdIns.Parameters.Add("@" + param4SQL, SqlDbType.SmallInt);
                cmdIns.Parameters["@" + param4SQL].SourceVersion = DataRowVersion.Current;
                cmdIns.Parameters["@" + param4SQL].SourceColumn = param4SQL;

                param4SQL = "Lp";
                cmdIns.Parameters.Add("@" + param4SQL, SqlDbType.Int);
                cmdIns.Parameters["@" + param4SQL].SourceVersion = DataRowVersion.Current;
                cmdIns.Parameters["@" + param4SQL].SourceColumn = param4SQL;

                param4SQL = "Typ";
                cmdIns.Parameters.Add("@" + param4SQL, SqlDbType.VarChar);
                cmdIns.Parameters["@" + param4SQL].SourceVersion = DataRowVersion.Current;
                cmdIns.Parameters["@" + param4SQL].SourceColumn = param4SQL;

                param4SQL = "GR";
                cmdIns.Parameters.Add("@" + param4SQL, SqlDbType.Int);
                cmdIns.Parameters["@" + param4SQL].SourceVersion = DataRowVersion.Current;
                cmdIns.Parameters["@" + param4SQL].SourceColumn = param4SQL;

                param4SQL = "GrZaokr";
                cmdIns.Parameters.Add("@" + param4SQL, SqlDbType.Bit);
                cmdIns.Parameters["@" + param4SQL].SourceVersion = DataRowVersion.Current;
                cmdIns.Parameters["@" + param4SQL].SourceColumn = param4SQL;

                param4SQL = "Konto1";
                cmdIns.Parameters.Add("@" + param4SQL, SqlDbType.NVarChar);
                cmdIns.Parameters["@" + param4SQL].SourceVersion = DataRowVersion.Current;
                cmdIns.Parameters["@" + param4SQL].SourceColumn = param4SQL;

                param4SQL = "Strona1";
                cmdIns.Parameters.Add("@" + param4SQL, SqlDbType.TinyInt);
                cmdIns.Parameters["@" + param4SQL].SourceVersion = DataRowVersion.Current;
                cmdIns.Parameters["@" + param4SQL].SourceColumn = param4SQL;

                param4SQL = "Typ1";
                cmdIns.Parameters.Add("@" + param4SQL, SqlDbType.TinyInt);
                cmdIns.Parameters["@" + param4SQL].SourceVersion = DataRowVersion.Current;
                cmdIns.Parameters["@" + param4SQL].SourceColumn = param4SQL;

                param4SQL = "Procent1";
                cmdIns.Parameters.Add("@" + param4SQL, SqlDbType.Decimal);
                cmdIns.Parameters["@" + param4SQL].SourceVersion = DataRowVersion.Current;
                cmdIns.Parameters["@" + param4SQL].SourceColumn = param4SQL;

                param4SQL = "Konto2";
                cmdIns.Parameters.Add("@" + param4SQL, SqlDbType.NVarChar);
                cmdIns.Parameters["@" + param4SQL].SourceVersion = DataRowVersion.Current;
                cmdIns.Parameters["@" + param4SQL].SourceColumn = param4SQL;

                param4SQL = "Strona2";
                cmdIns.Parameters.Add("@" + param4SQL, SqlDbType.TinyInt);
                cmdIns.Parameters["@" + param4SQL].SourceVersion = DataRowVersion.Current;
                cmdIns.Parameters["@" + param4SQL].SourceColumn = param4SQL;

                param4SQL = "Tresc2";
                cmdIns.Parameters.Add("@" + param4SQL, SqlDbType.NVarChar);
                cmdIns.Parameters["@" + param4SQL].SourceVersion = DataRowVersion.Current;
                cmdIns.Parameters["@" + param4SQL].SourceColumn = param4SQL;


                param4SQL = "Aktualizacja";
                cmdIns.Parameters.Add("@" + param4SQL, SqlDbType.DateTime);
                cmdIns.Parameters["@" + param4SQL].SourceVersion = DataRowVersion.Current;
                cmdIns.Parameters["@" + param4SQL].SourceColumn = param4SQL;

                param4SQL = "Uzytkownik";
                cmdIns.Parameters.Add("@" + param4SQL, SqlDbType.NVarChar);
                cmdIns.Parameters["@" + param4SQL].SourceVersion = DataRowVersion.Current;
                cmdIns.Parameters["@" + param4SQL].SourceColumn = param4SQL;



                // The update parameters match the insert set except JK, which this statement does
                // not use.
                param4SQL = "UID";
                cmdUpd.Parameters.Add("@" + param4SQL, SqlDbType.UniqueIdentifier);
                cmdUpd.Parameters["@" + param4SQL].SourceVersion = DataRowVersion.Current;
                cmdUpd.Parameters["@" + param4SQL].SourceColumn = param4SQL;

                param4SQL = "Lp";
                cmdUpd.Parameters.Add("@" + param4SQL, SqlDbType.Int);
                cmdUpd.Parameters["@" + param4SQL].SourceVersion = DataRowVersion.Current;
                cmdUpd.Parameters["@" + param4SQL].SourceColumn = param4SQL;

                param4SQL = "Typ";
                cmdUpd.Parameters.Add("@" + param4SQL, SqlDbType.VarChar);
                cmdUpd.Parameters["@" + param4SQL].SourceVersion = DataRowVersion.Current;
                cmdUpd.Parameters["@" + param4SQL].SourceColumn = param4SQL;

                param4SQL = "GR";
                cmdUpd.Parameters.Add("@" + param4SQL, SqlDbType.Int);
                cmdUpd.Parameters["@" + param4SQL].SourceVersion = DataRowVersion.Current;
                cmdUpd.Parameters["@" + param4SQL].SourceColumn = param4SQL;

                param4SQL = "GrZaokr";
                cmdUpd.Parameters.Add("@" + param4SQL, SqlDbType.Bit);
                cmdUpd.Parameters["@" + param4SQL].SourceVersion = DataRowVersion.Current;
                cmdUpd.Parameters["@" + param4SQL].SourceColumn = param4SQL;

                param4SQL = "Konto1";
                cmdUpd.Parameters.Add("@" + param4SQL, SqlDbType.NVarChar);
                cmdUpd.Parameters["@" + param4SQL].SourceVersion = DataRowVersion.Current;
                cmdUpd.Parameters["@" + param4SQL].SourceColumn = param4SQL;

                param4SQL = "Strona1";
                cmdUpd.Parameters.Add("@" + param4SQL, SqlDbType.TinyInt);
                cmdUpd.Parameters["@" + param4SQL].SourceVersion = DataRowVersion.Current;
                cmdUpd.Parameters["@" + param4SQL].SourceColumn = param4SQL;

                param4SQL = "Typ1";
                cmdUpd.Parameters.Add("@" + param4SQL, SqlDbType.TinyInt);
                cmdUpd.Parameters["@" + param4SQL].SourceVersion = DataRowVersion.Current;
                cmdUpd.Parameters["@" + param4SQL].SourceColumn = param4SQL;

                param4SQL = "Procent1";
                cmdUpd.Parameters.Add("@" + param4SQL, SqlDbType.Decimal);
                cmdUpd.Parameters["@" + param4SQL].SourceVersion = DataRowVersion.Current;
                cmdUpd.Parameters["@" + param4SQL].SourceColumn = param4SQL;

                param4SQL = "Konto2";
                cmdUpd.Parameters.Add("@" + param4SQL, SqlDbType.NVarChar);
                cmdUpd.Parameters["@" + param4SQL].SourceVersion = DataRowVersion.Current;
                cmdUpd.Parameters["@" + param4SQL].SourceColumn = param4SQL;

                param4SQL = "Strona2";
                cmdUpd.Parameters.Add("@" + param4SQL, SqlDbType.TinyInt);
                cmdUpd.Parameters["@" + param4SQL].SourceVersion = DataRowVersion.Current;
                cmdUpd.Parameters["@" + param4SQL].SourceColumn = param4SQL;

                param4SQL = "Tresc2";
                cmdUpd.Parameters.Add("@" + param4SQL, SqlDbType.NVarChar);
                cmdUpd.Parameters["@" + param4SQL].SourceVersion = DataRowVersion.Current;
                cmdUpd.Parameters["@" + param4SQL].SourceColumn = param4SQL;


                param4SQL = "Aktualizacja";
                cmdUpd.Parameters.Add("@" + param4SQL, SqlDbType.DateTime);
                cmdUpd.Parameters["@" + param4SQL].SourceVersion = DataRowVersion.Current;
                cmdUpd.Parameters["@" + param4SQL].SourceColumn = param4SQL;

                param4SQL = "Uzytkownik";
                cmdUpd.Parameters.Add("@" + param4SQL, SqlDbType.NVarChar);
                cmdUpd.Parameters["@" + param4SQL].SourceVersion = DataRowVersion.Current;
                cmdUpd.Parameters["@" + param4SQL].SourceColumn = param4SQL;

                // The commands are attached before Fill, but only Update in SaveData uses them.
                da.InsertCommand = cmdIns;
                da.UpdateCommand = cmdUpd;

                // Fill opens and closes the connection itself if it is closed.
                da.Fill(dt);

                success=true;

            }
            catch(Exception e)
            {
                
                // On any failure success stays false, so no bindings are made and drv stays null;
                // the form remains open but saving and the account lookup do nothing.
                MessageBox.Show(e.Message);
            }

            if (success)
            {
                // Bindings below use formatting and OnPropertyChanged, so each change in a control
                // is written into the row at once.
                bs.DataSource = dt;
                
                             
                tbTyp.DataBindings.Add("Text", bs, "Typ", true, DataSourceUpdateMode.OnPropertyChanged);
                // Limits typing to the column width read from the schema.
                tbTyp.MaxLength = dt.Columns["Typ"].MaxLength;

                tbLp.DataBindings.Add("Text", bs, "Lp", true, DataSourceUpdateMode.OnPropertyChanged);
         

                tbKonto1.DataBindings.Add("Text", bs, "Konto1", true, DataSourceUpdateMode.OnPropertyChanged);
                tbKonto1.MaxLength = dt.Columns["Konto1"].MaxLength;
                // Binds the row's side value to the combo's ID column built in Slowniki, which is
                // why Slowniki must run first.
                cbStrona1.DataBindings.Add("SelectedValue", bs, "Strona1", true, DataSourceUpdateMode.OnPropertyChanged);

                // "N2" shows the percentage with two decimals, so the default 100 appears as 100
                // followed by two zero decimals, with the current culture's separators.
                tbProcent1.DataBindings.Add("Text", bs, "Procent1", true, DataSourceUpdateMode.OnPropertyChanged, null, "N2");

                tbKonto2.DataBindings.Add("Text", bs, "Konto2", true, DataSourceUpdateMode.OnPropertyChanged);
                tbKonto2.MaxLength = dt.Columns["Konto2"].MaxLength;
                cbStrona2.DataBindings.Add("SelectedValue", bs, "Strona2", true, DataSourceUpdateMode.OnPropertyChanged);

                tbTresc2.DataBindings.Add("Text", bs, "Tresc2", true, DataSourceUpdateMode.OnPropertyChanged);
                tbTresc2.MaxLength = dt.Columns["Tresc2"].MaxLength;
                
                tbGr.DataBindings.Add("Text", bs, "Gr", true, DataSourceUpdateMode.OnPropertyChanged);
                chGrZaokr.DataBindings.Add("Checked", bs, "GrZaokr", true, DataSourceUpdateMode.OnPropertyChanged, null);

                // Default update mode; these read-only boxes only display the audit stamp.
                tbUzytkownik.DataBindings.Add("Text", bs, "Uzytkownik");
                tbAktualizacja.DataBindings.Add("Text", bs, "Aktualizacja");

                // New row: AddNew creates it, and it joins dt when SaveData's EndEdit commits it.
                // The defaults are type 0, rounding off, side 1 on both ends and 100 percent.
                // ResetCurrentItem pushes these values into the bound controls.
                if (_UID==System.Guid.Empty)
                {
                    _UID = tempUID;
                    bs.AddNew();
                    drv= bs.Current as DataRowView;
                    drv["UID"]=tempUID;
                    drv["JK"] = _JK;
                    drv["Typ1"] = 0;
                    drv["GrZaokr"] = 0;
                    drv["Strona1"] = 1;
                    drv["Strona2"] = 1;
                    drv["Procent1"] = 100;
                    drv["Uzytkownik"] = CommonInfo.LoginName;
                    drv["Aktualizacja"] = DateTime.Now;
                    bs.ResetCurrentItem();
                }
                else
                {
                    // Editing: a UID with no stored row leaves drv null and the form without
                    // bindable data.
                    drv = bs.Current as DataRowView;
                    if (drv == null) return;
                    // Opens an edit on the row; SaveData's bs.EndEdit commits it.
                    drv.BeginEdit();
                    // A null Typ1 is set to 0 and T0 stays checked from the designer; 1 or 2
                    // checks T1 or T2; any other value leaves T0 checked.
                    if (drv["Typ1"]==System.DBNull.Value)
                        drv["Typ1"]=0;
                    else
                    {
                        if ((byte)drv["Typ1"]==1)
                        {
                            this.T0.Checked=false;
                            this.T1.Checked=true;
                        }
                        else if ((byte)drv["Typ1"]==2)
                        {
                            this.T0.Checked=false;
                            this.T2.Checked=true;
                        }
                    }
                }
            }

        }

        #endregion

        #region Metody - Obsługa zdarzeń Keydown
        /// <summary>
        /// KeyPreview is on, so the form sees keys before its controls; only keys found in the
        /// accelerator table are acted on.
        /// </summary>
        private void F_Dekret_KS_Add_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled=false;
            AcceleratorKey KeyCode = new AcceleratorKey(e.KeyData);
            if (Parametry.accelHash.ContainsKey(KeyCode)) 
            {
                switch ((Accelerators)(Parametry.accelHash[e.KeyData]))
                {
                    case Accelerators.Exit:
                        // Closing here leaves DialogResult as it was, without saving.
                        this.Close();
                        break;
                    case Accelerators.Save:
                        SaveData();
                        break;
                }
                // Every mapped key is marked handled, including ones that match neither case, so
                // the focused control does not receive it.
                e.Handled=true;
            }
            
        }

        #endregion

        #region Metody - obsługa klawiszy funkcyjnych
        private void btnSave_Click(object sender, System.EventArgs e)
        {
            SaveData();
        }

        private void btnExit_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }
        #endregion

        /// <summary>
        /// Co selects the target: 1 fills tbKonto1, any other value fills tbKonto2. The search is
        /// limited to accounts of the same unit and year, keyed and filtered on Konto and Nazwa.
        /// </summary>
        private void WyszukajKonto(byte Co)
        {
            F_SearchForm FSF = new F_SearchForm();
            FSF.SearchQuery=
                @"SELECT <DisplayFields> FROM fktPlanKont WHERE  " +
                "(JK="+_JK+") AND (RokObr='"+_RokObr+"')" +
                @" AND <SearchFields> ORDER BY Konto";
            FSF.KeyField="Konto";
            FSF.KeyFieldVisble=true; 
            FSF.Fields4Filter=new string[] {"Konto","Nazwa"};
            FSF.Fields4FilterType=new string[] {"S", "S"};
            FSF.FieldsNames =new string [] {"Konto","Nazwa"};
            FSF.AddOnFields =new string [] { "Wprow" };
            FSF.AddOnFieldsNames =new string [] {"Wprow"};
            FSF.DefaultField="Konto";
            FSF.ConnectionString =CommonInfo.ConnectionString;
            // The text changes only on OK with a non-null, non-empty key; the binding then writes
            // it into the row at once.
            if (FSF.ShowDialog()==DialogResult.OK)
                if (FSF.KeyValue!=null)
                {
                    
                    String KeyValue = (String)FSF.KeyValue;
                    if (KeyValue!=String.Empty)
                    {
                        if (Co==1)
                            tbKonto1.Text=KeyValue;
                        else
                            tbKonto2.Text=KeyValue;
                    }
                }
            // The search form is disposed whichever way it closed.
            FSF.Dispose();
            // Refreshes the name label even after a cancel, so it always matches the box's current
            // text.
            Konto(Co);
        }

        private void btnKonto1_Click(object sender, System.EventArgs e)
        {
            WyszukajKonto(1);
        }

        private void btnKonto2_Click(object sender, EventArgs e)
        {
            WyszukajKonto(2);
        }

        /// <summary>
        /// Slowniki must come before OpenData so the combos have their value lists when their
        /// SelectedValue bindings are made.
        /// </summary>
        private void F_Dekret_KS_Add_Shown(object sender, System.EventArgs e)
        {
            Slowniki();
            OpenData();
        }

        /// <summary>
        /// Refreshes the name label when focus leaves the account box.
        /// </summary>
        private void tbKonto1_Leave(object sender, EventArgs e)
        {
            Konto(1);
        }

        private void tbKonto2_Leave(object sender, EventArgs e)
        {
            Konto(2);
        }

        /// <summary>
        /// Shows the account name for box Co (1 or 2). An empty box clears the label, an unknown
        /// account shows "???", and a match shows Nazwa. For example, text "201-1 " is trimmed and
        /// queried as Konto='201-1'.
        /// </summary>
        private void Konto(byte Co)
        {
            // Before a row is loaded the labels are left unchanged.
            if (drv == null) return;

            string konCur = tbKonto1.Text; ;
            if (Co == 2)
                konCur = tbKonto2.Text;

            if (konCur.Length == 0)
                if (Co == 1)
                    lblKonto1.Text = "";
                else
                    lblKonto2.Text = "";
            else
            {
                // This local dt hides the form's dt field; single quotes in the text are doubled
                // so they stay inside the SQL literal.
                DataTable dt = CommonInfo.OpenSQLDataTable(@"select  UID, Nazwa FROM fktPlanKont  "+
                    @"WHERE (JK=" + _JK + ") AND (RokObr='" + _RokObr + "') AND (Konto='" + konCur.Trim().Replace("'", "''") + @"') ", false, null);

                if (dt.Rows.Count == 0)
                {
                    if (Co == 1)
                        lblKonto1.Text = @"???";
                    else
                        lblKonto2.Text = @"???";
                }
                else
                {
                    if (Co == 1)
                    {
                        lblKonto1.Text = (string)dt.Rows[0]["Nazwa"];
                    }
                    else
                    {
                        lblKonto2.Text = (string)dt.Rows[0]["Nazwa"];
                    }
                }
            }
            // Re-reads the current row into all bound controls after the label update.
            bs.ResetCurrentItem();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer's component container, including the error provider, before
            // the base form's cleanup.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.Label lblDataWprowadzenia;
            System.Windows.Forms.Label lblWprowadzil;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_Dekret_KS_Add));
            this.LNrPaczki = new System.Windows.Forms.Label();
            this.errorProv = new System.Windows.Forms.ErrorProvider(this.components);
            this.btnExit = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.chGrZaokr = new System.Windows.Forms.CheckBox();
            this.LJedn = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.grKor = new System.Windows.Forms.GroupBox();
            this.grTyp1 = new System.Windows.Forms.GroupBox();
            this.T2 = new System.Windows.Forms.RadioButton();
            this.T1 = new System.Windows.Forms.RadioButton();
            this.T0 = new System.Windows.Forms.RadioButton();
            this.label1 = new System.Windows.Forms.Label();
            this.lblKonto1 = new System.Windows.Forms.Label();
            this.lblBiezacySTan = new System.Windows.Forms.Label();
            this.btnKonto1 = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lblTresc = new System.Windows.Forms.Label();
            this.lblKonto2 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.btnKonto2 = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.tbGr = new gnCommonControls.gnTextBoxCtrl();
            this.cbStrona2 = new gnCommonControls.gnComboBoxCtrl();
            this.tbProcent1 = new gnCommonControls.gnTextBoxCtrl();
            this.cbStrona1 = new gnCommonControls.gnComboBoxCtrl();
            this.tbLp = new gnCommonControls.gnTextBoxCtrl();
            this.tbTyp = new gnCommonControls.gnTextBoxCtrl();
            this.tbAktualizacja = new gnCommonControls.gnTextBoxCtrl();
            this.tbUzytkownik = new gnCommonControls.gnTextBoxCtrl();
            this.tbKonto1 = new gnCommonControls.gnTextBoxCtrl();
            this.tbKonto2 = new gnCommonControls.gnTextBoxCtrl();
            this.tbTresc2 = new gnCommonControls.gnTextBoxCtrl();
            lblDataWprowadzenia = new System.Windows.Forms.Label();
            lblWprowadzil = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).BeginInit();
            this.grKor.SuspendLayout();
            this.grTyp1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblDataWprowadzenia
            // 
            lblDataWprowadzenia.AutoSize = true;
            lblDataWprowadzenia.Location = new System.Drawing.Point(374, 536);
            lblDataWprowadzenia.Name = "lblDataWprowadzenia";
            lblDataWprowadzenia.Size = new System.Drawing.Size(36, 15);
            lblDataWprowadzenia.TabIndex = 12;
            lblDataWprowadzenia.Text = "Dnia:";
            // 
            // lblWprowadzil
            // 
            lblWprowadzil.AutoSize = true;
            lblWprowadzil.Location = new System.Drawing.Point(42, 536);
            lblWprowadzil.Name = "lblWprowadzil";
            lblWprowadzil.Size = new System.Drawing.Size(78, 15);
            lblWprowadzil.TabIndex = 10;
            lblWprowadzil.Text = "Aktualizował:";
            // 
            // LNrPaczki
            // 
            this.LNrPaczki.AutoSize = true;
            this.LNrPaczki.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.LNrPaczki.Location = new System.Drawing.Point(38, 67);
            this.LNrPaczki.Name = "LNrPaczki";
            this.LNrPaczki.Size = new System.Drawing.Size(32, 17);
            this.LNrPaczki.TabIndex = 1;
            this.LNrPaczki.Text = "Typ";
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
            this.btnExit.Location = new System.Drawing.Point(729, 44);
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
            this.btnSave.Location = new System.Drawing.Point(729, 13);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(94, 25);
            this.btnSave.TabIndex = 14;
            this.btnSave.Text = "Zapisz";
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // chGrZaokr
            // 
            this.chGrZaokr.AutoSize = true;
            this.chGrZaokr.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.chGrZaokr.Location = new System.Drawing.Point(302, 458);
            this.chGrZaokr.Name = "chGrZaokr";
            this.chGrZaokr.Size = new System.Drawing.Size(536, 21);
            this.chGrZaokr.TabIndex = 9;
            this.chGrZaokr.Text = "Zaokr (Suma dekretów DOKĄD ma dać całą kwotę konta SKĄD w ramach grupy )";
            this.chGrZaokr.UseVisualStyleBackColor = true;
            // 
            // LJedn
            // 
            this.LJedn.AutoSize = true;
            this.LJedn.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.LJedn.Location = new System.Drawing.Point(12, 23);
            this.LJedn.Name = "LJedn";
            this.LJedn.Size = new System.Drawing.Size(35, 15);
            this.LJedn.TabIndex = 0;
            this.LJedn.Text = "jedn";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label7.Location = new System.Drawing.Point(340, 67);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(24, 17);
            this.label7.TabIndex = 3;
            this.label7.Text = "Lp";
            // 
            // grKor
            // 
            this.grKor.Controls.Add(this.tbKonto1);
            this.grKor.Controls.Add(this.grTyp1);
            this.grKor.Controls.Add(this.tbProcent1);
            this.grKor.Controls.Add(this.label1);
            this.grKor.Controls.Add(this.lblKonto1);
            this.grKor.Controls.Add(this.cbStrona1);
            this.grKor.Controls.Add(this.lblBiezacySTan);
            this.grKor.Controls.Add(this.btnKonto1);
            this.grKor.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.grKor.Location = new System.Drawing.Point(18, 108);
            this.grKor.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.grKor.Name = "grKor";
            this.grKor.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grKor.Size = new System.Drawing.Size(805, 150);
            this.grKor.TabIndex = 5;
            this.grKor.TabStop = false;
            this.grKor.Text = " SKĄD ";
            // 
            // grTyp1
            // 
            this.grTyp1.Controls.Add(this.T2);
            this.grTyp1.Controls.Add(this.T1);
            this.grTyp1.Controls.Add(this.T0);
            this.grTyp1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.grTyp1.Location = new System.Drawing.Point(28, 84);
            this.grTyp1.Name = "grTyp1";
            this.grTyp1.Size = new System.Drawing.Size(447, 45);
            this.grTyp1.TabIndex = 5;
            this.grTyp1.TabStop = false;
            this.grTyp1.Text = "Co wybrać";
            // 
            // T2
            // 
            this.T2.AutoSize = true;
            this.T2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.T2.Location = new System.Drawing.Point(265, 18);
            this.T2.Name = "T2";
            this.T2.Size = new System.Drawing.Size(136, 21);
            this.T2.TabIndex = 2;
            this.T2.Text = "Obroty-szczegóły";
            this.T2.UseVisualStyleBackColor = true;
            // 
            // T1
            // 
            this.T1.AutoSize = true;
            this.T1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.T1.Location = new System.Drawing.Point(122, 19);
            this.T1.Name = "T1";
            this.T1.Size = new System.Drawing.Size(108, 21);
            this.T1.TabIndex = 1;
            this.T1.Text = "Obroty-suma";
            this.T1.UseVisualStyleBackColor = true;
            // 
            // T0
            // 
            this.T0.AutoSize = true;
            this.T0.Checked = true;
            this.T0.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.T0.Location = new System.Drawing.Point(26, 19);
            this.T0.Name = "T0";
            this.T0.Size = new System.Drawing.Size(62, 21);
            this.T0.TabIndex = 0;
            this.T0.TabStop = true;
            this.T0.Text = "Saldo";
            this.T0.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label1.Location = new System.Drawing.Point(562, 104);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(57, 17);
            this.label1.TabIndex = 6;
            this.label1.Text = "Procent";
            // 
            // lblKonto1
            // 
            this.lblKonto1.AutoSize = true;
            this.lblKonto1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblKonto1.ForeColor = System.Drawing.Color.Red;
            this.lblKonto1.Location = new System.Drawing.Point(118, 55);
            this.lblKonto1.Name = "lblKonto1";
            this.lblKonto1.Size = new System.Drawing.Size(87, 17);
            this.lblKonto1.TabIndex = 4;
            this.lblKonto1.Text = "nazwa konta";
            // 
            // lblBiezacySTan
            // 
            this.lblBiezacySTan.AutoSize = true;
            this.lblBiezacySTan.Location = new System.Drawing.Point(626, 32);
            this.lblBiezacySTan.Name = "lblBiezacySTan";
            this.lblBiezacySTan.Size = new System.Drawing.Size(50, 17);
            this.lblBiezacySTan.TabIndex = 2;
            this.lblBiezacySTan.Text = "Strona";
            // 
            // btnKonto1
            // 
            this.btnKonto1.CausesValidation = false;
            this.btnKonto1.FlatAppearance.BorderSize = 0;
            this.btnKonto1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnKonto1.Image = ((System.Drawing.Image)(resources.GetObject("btnKonto1.Image")));
            this.btnKonto1.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnKonto1.Location = new System.Drawing.Point(22, 26);
            this.btnKonto1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnKonto1.Name = "btnKonto1";
            this.btnKonto1.Size = new System.Drawing.Size(81, 28);
            this.btnKonto1.TabIndex = 0;
            this.btnKonto1.TabStop = false;
            this.btnKonto1.Text = "&Konto";
            this.btnKonto1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnKonto1.UseVisualStyleBackColor = true;
            this.btnKonto1.Click += new System.EventHandler(this.btnKonto1_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.tbTresc2);
            this.groupBox1.Controls.Add(this.tbKonto2);
            this.groupBox1.Controls.Add(this.lblTresc);
            this.groupBox1.Controls.Add(this.lblKonto2);
            this.groupBox1.Controls.Add(this.cbStrona2);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.btnKonto2);
            this.groupBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.groupBox1.Location = new System.Drawing.Point(18, 285);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBox1.Size = new System.Drawing.Size(805, 136);
            this.groupBox1.TabIndex = 6;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = " DOKĄD ";
            // 
            // lblTresc
            // 
            this.lblTresc.AutoSize = true;
            this.lblTresc.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblTresc.Location = new System.Drawing.Point(24, 94);
            this.lblTresc.Name = "lblTresc";
            this.lblTresc.Size = new System.Drawing.Size(96, 17);
            this.lblTresc.TabIndex = 5;
            this.lblTresc.Text = "Treść dekretu";
            // 
            // lblKonto2
            // 
            this.lblKonto2.AutoSize = true;
            this.lblKonto2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblKonto2.ForeColor = System.Drawing.Color.Red;
            this.lblKonto2.Location = new System.Drawing.Point(118, 55);
            this.lblKonto2.Name = "lblKonto2";
            this.lblKonto2.Size = new System.Drawing.Size(87, 17);
            this.lblKonto2.TabIndex = 4;
            this.lblKonto2.Text = "nazwa konta";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(626, 32);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(50, 17);
            this.label4.TabIndex = 2;
            this.label4.Text = "Strona";
            // 
            // btnKonto2
            // 
            this.btnKonto2.CausesValidation = false;
            this.btnKonto2.FlatAppearance.BorderSize = 0;
            this.btnKonto2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnKonto2.Image = ((System.Drawing.Image)(resources.GetObject("btnKonto2.Image")));
            this.btnKonto2.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnKonto2.Location = new System.Drawing.Point(22, 24);
            this.btnKonto2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnKonto2.Name = "btnKonto2";
            this.btnKonto2.Size = new System.Drawing.Size(81, 28);
            this.btnKonto2.TabIndex = 0;
            this.btnKonto2.TabStop = false;
            this.btnKonto2.Text = "&Konto";
            this.btnKonto2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnKonto2.UseVisualStyleBackColor = true;
            this.btnKonto2.Click += new System.EventHandler(this.btnKonto2_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label2.Location = new System.Drawing.Point(42, 462);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(48, 17);
            this.label2.TabIndex = 7;
            this.label2.Text = "Grupa";
            // 
            // tbGr
            // 
            this.tbGr.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsOnly;
            this.tbGr.AllowNegativeSign = false;
            this.tbGr.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.tbGr.AutoSelectText = false;
            this.tbGr.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbGr.FocusedForeColor = System.Drawing.Color.Black;
            this.tbGr.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbGr.Location = new System.Drawing.Point(138, 453);
            this.tbGr.Name = "tbGr";
            this.tbGr.Size = new System.Drawing.Size(130, 26);
            this.tbGr.TabIndex = 8;
            // 
            // cbStrona2
            // 
            this.cbStrona2.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbStrona2.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbStrona2.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.cbStrona2.FocusedForeColor = System.Drawing.Color.Black;
            this.cbStrona2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cbStrona2.FormattingEnabled = true;
            this.cbStrona2.Items.AddRange(new object[] {
            "Wn",
            "Ma"});
            this.cbStrona2.Location = new System.Drawing.Point(686, 26);
            this.cbStrona2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cbStrona2.Name = "cbStrona2";
            this.cbStrona2.Size = new System.Drawing.Size(69, 28);
            this.cbStrona2.TabIndex = 3;
            // 
            // tbProcent1
            // 
            this.tbProcent1.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsWithDot;
            this.tbProcent1.AllowNegativeSign = false;
            this.tbProcent1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.tbProcent1.AutoSelectText = false;
            this.tbProcent1.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbProcent1.FocusedForeColor = System.Drawing.Color.Black;
            this.tbProcent1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbProcent1.Location = new System.Drawing.Point(625, 96);
            this.tbProcent1.Name = "tbProcent1";
            this.tbProcent1.Size = new System.Drawing.Size(130, 26);
            this.tbProcent1.TabIndex = 7;
            // 
            // cbStrona1
            // 
            this.cbStrona1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbStrona1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbStrona1.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.cbStrona1.FocusedForeColor = System.Drawing.Color.Black;
            this.cbStrona1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cbStrona1.FormattingEnabled = true;
            this.cbStrona1.Items.AddRange(new object[] {
            "Wn",
            "Ma"});
            this.cbStrona1.Location = new System.Drawing.Point(686, 26);
            this.cbStrona1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cbStrona1.Name = "cbStrona1";
            this.cbStrona1.Size = new System.Drawing.Size(69, 28);
            this.cbStrona1.TabIndex = 3;
            // 
            // tbLp
            // 
            this.tbLp.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsOnly;
            this.tbLp.AllowNegativeSign = false;
            this.tbLp.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.tbLp.AutoSelectText = false;
            this.tbLp.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbLp.FocusedForeColor = System.Drawing.Color.Black;
            this.tbLp.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbLp.Location = new System.Drawing.Point(377, 61);
            this.tbLp.Name = "tbLp";
            this.tbLp.Size = new System.Drawing.Size(130, 26);
            this.tbLp.TabIndex = 4;
            // 
            // tbTyp
            // 
            this.tbTyp.AllowNegativeSign = false;
            this.tbTyp.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.tbTyp.AutoSelectText = false;
            this.tbTyp.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbTyp.FocusedForeColor = System.Drawing.Color.Black;
            this.tbTyp.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbTyp.Location = new System.Drawing.Point(134, 58);
            this.tbTyp.Name = "tbTyp";
            this.tbTyp.Size = new System.Drawing.Size(130, 26);
            this.tbTyp.TabIndex = 2;
            // 
            // tbAktualizacja
            // 
            this.tbAktualizacja.AutoSelectText = false;
            this.tbAktualizacja.BackColor = System.Drawing.SystemColors.Control;
            this.tbAktualizacja.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbAktualizacja.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbAktualizacja.FocusedForeColor = System.Drawing.Color.Black;
            this.tbAktualizacja.Location = new System.Drawing.Point(416, 533);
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
            this.tbUzytkownik.Location = new System.Drawing.Point(122, 533);
            this.tbUzytkownik.Name = "tbUzytkownik";
            this.tbUzytkownik.ReadOnly = true;
            this.tbUzytkownik.Size = new System.Drawing.Size(242, 21);
            this.tbUzytkownik.TabIndex = 11;
            this.tbUzytkownik.TabStop = false;
            // 
            // tbKonto1
            // 
            this.tbKonto1.AutoSelectText = false;
            this.tbKonto1.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbKonto1.FocusedForeColor = System.Drawing.Color.Black;
            this.tbKonto1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.errorProv.SetIconAlignment(this.tbKonto1, System.Windows.Forms.ErrorIconAlignment.MiddleLeft);
            this.tbKonto1.Location = new System.Drawing.Point(120, 26);
            this.tbKonto1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tbKonto1.MaxLength = 30;
            this.tbKonto1.Name = "tbKonto1";
            this.tbKonto1.Size = new System.Drawing.Size(448, 26);
            this.tbKonto1.TabIndex = 1;
            this.tbKonto1.Leave += new System.EventHandler(this.tbKonto1_Leave);
            // 
            // tbKonto2
            // 
            this.tbKonto2.AutoSelectText = false;
            this.tbKonto2.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbKonto2.FocusedForeColor = System.Drawing.Color.Black;
            this.tbKonto2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.errorProv.SetIconAlignment(this.tbKonto2, System.Windows.Forms.ErrorIconAlignment.MiddleLeft);
            this.tbKonto2.Location = new System.Drawing.Point(120, 26);
            this.tbKonto2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tbKonto2.MaxLength = 30;
            this.tbKonto2.Name = "tbKonto2";
            this.tbKonto2.Size = new System.Drawing.Size(448, 26);
            this.tbKonto2.TabIndex = 1;
            this.tbKonto2.Leave += new System.EventHandler(this.tbKonto2_Leave);
            // 
            // tbTresc2
            // 
            this.tbTresc2.AutoSelectText = false;
            this.tbTresc2.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbTresc2.FocusedForeColor = System.Drawing.Color.Black;
            this.tbTresc2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.errorProv.SetIconAlignment(this.tbTresc2, System.Windows.Forms.ErrorIconAlignment.MiddleLeft);
            this.tbTresc2.Location = new System.Drawing.Point(120, 88);
            this.tbTresc2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tbTresc2.MaxLength = 30;
            this.tbTresc2.Name = "tbTresc2";
            this.tbTresc2.Size = new System.Drawing.Size(635, 26);
            this.tbTresc2.TabIndex = 6;
            // 
            // F_Dekret_KS_Add
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.CancelButton = this.btnExit;
            this.ClientSize = new System.Drawing.Size(850, 575);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.tbGr);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.grKor);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.tbLp);
            this.Controls.Add(this.tbTyp);
            this.Controls.Add(this.LJedn);
            this.Controls.Add(this.chGrZaokr);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.tbAktualizacja);
            this.Controls.Add(lblDataWprowadzenia);
            this.Controls.Add(this.tbUzytkownik);
            this.Controls.Add(lblWprowadzil);
            this.Controls.Add(this.LNrPaczki);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "F_Dekret_KS_Add";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Kopiowanie dekretów - tylko konta analityczne    dodawnie / edycja pozycji";
            this.Shown += new System.EventHandler(this.F_Dekret_KS_Add_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_Dekret_KS_Add_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).EndInit();
            this.grKor.ResumeLayout(false);
            this.grKor.PerformLayout();
            this.grTyp1.ResumeLayout(false);
            this.grTyp1.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
