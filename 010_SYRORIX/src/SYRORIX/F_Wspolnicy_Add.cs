/*
 * Adds or edits one fktWspolnicy row, keyed by a JK value and a Nr value, inside a modal dialog.
 * On Load, Slowniki fills the three address combo boxes from lookup tables, and then OpenData
 * builds a SqlDataAdapter with a one-row SELECT and hand-built INSERT and UPDATE commands, fills
 * dt and binds every control to it through bs. When the number passed in is -1, a new row is
 * added; otherwise the fetched row is put into edit mode. SaveData checks the Validating handlers,
 * stamps the user and time, commits the edit and lets da.Update pick INSERT or UPDATE from the row
 * state. The dialog then closes with OK. The form's AutoValidate lets focus leave an invalid
 * field, so the save-time ValidateChildren call is the check that blocks bad input.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Microsoft.Data.SqlClient;
using lanroVio;

namespace SYRORIX
{
    public partial class F_Wspolnicy_Add : Form
    {
        /// <summary>
        /// The row being edited. It is assigned only at the end of a successful OpenData, so CurrNr
        /// and SaveData need OpenData to have run and succeeded first.
        /// </summary>
        private DataRowView drv;
        /// <summary>
        /// Every control binding goes through this source. Its AddNew and EndEdit calls decide the
        /// RowState that da.Update later acts on.
        /// </summary>
        private readonly BindingSource bs = new BindingSource();
        /// <summary>
        /// Filled by da. Because of AddWithKey it also gets the key and column schema, including
        /// the string MaxLength values used to cap the text boxes.
        /// </summary>
        private readonly DataTable dt = new DataTable();
        /// <summary>
        /// Created in OpenData and kept, so SaveData can reuse its INSERT and UPDATE commands.
        /// </summary>
        private SqlDataAdapter da;

        /// <summary>
        /// -1 means add mode. Any other value is the number of the row being edited. It is also
        /// baked into the UPDATE's WHERE clause, so the row is found by its original number even
        /// when the user changes Nr.
        /// </summary>
        private readonly short _Nr = -1;
        /// <summary>
        /// The JK value the row belongs to. No control is bound to JK, so it is set from here on
        /// new rows and never changed by the UPDATE.
        /// </summary>
        private readonly short _JK = -1;

        /// <summary>
        /// Lookup lists for cbKraj, cbWoj and cbGmina, replaced by Slowniki.
        /// </summary>
        DataTable dtKraj = new DataTable();
        DataTable dtWoj = new DataTable();
        DataTable dtGm = new DataTable();


        /// <summary>
        /// Pass Nr = -1 to add a row under JK, or an existing Nr to edit that row.
        /// </summary>
        public F_Wspolnicy_Add(short JK, short  Nr)
        {
            InitializeComponent();
            _Nr = Nr;
            _JK = JK;
        }

        /// <summary>
        /// Reads Nr from the bound row, so after a save the caller gets the number the user finally
        /// entered, which may differ from the one passed in.
        /// </summary>
        public short CurrNr
        {
            get { return Convert.ToInt16(drv["Nr"]); }
        }

        /// <summary>
        /// ValidateChildren raises Validating on each enabled child, so any cancelled field handler
        /// stops the save with a warning. If Validate then fails, nothing is saved and no message
        /// is shown; only the error icons remain. A SqlException from the update is reported, and
        /// the form stays open with DialogResult unset, so the user can correct the data and try
        /// again.
        /// </summary>
        void SaveData()
        {
            if (ValidateChildren(ValidationConstraints.Enabled))
            {
                if (Validate())
                {
                    try
                    {
                        // The stamps are written before EndEdit, so they become part of the same
                        // committed edit. They reach the database through the @Uzytkownik and
                        // @Aktualizacja parameters.
                        drv["Uzytkownik"] = CommonInfo.LoginName;
                        drv["Aktualizacja"] = DateTime.Now;
                        // EndEdit pushes the pending edit into the row. Update then runs
                        // InsertCommand for an Added row (add mode) or UpdateCommand for a
                        // Modified row (edit mode).
                        bs.EndEdit();
                        da.Update(dt);

                        // Setting DialogResult to OK tells a caller of ShowDialog that the data
                        // was saved. Only then is CurrNr meaningful.
                        DialogResult = DialogResult.OK;
                        Close();
                    }
                    catch (SqlException eq)
                    {
                        CommonInfo.SQLErrorHandlerMsg(eq);
                    }
                }
            }
            else
            {
                // Reached when at least one Validating handler cancelled, for example when
                // Nazwisko is empty or the chosen Nr is already taken.
                MessageBox.Show("Nie wszystkie pola zostały prawidłowo wypełnione",
                                "Uwaga", MessageBoxButtons.OK,
                                MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Any failure inside the try, whether the SQL calls or the command setup, shows the
        /// exception message and leaves wasReaded false. The form then stays open with no bindings
        /// and no drv.
        /// </summary>
        private void OpenData()
        {
            bool wasReaded = false;
            try
            {
                // _JK and _Nr are short values, so the formatted filter text is always a plain
                // integer. In add mode Nr=-1 is used as the filter, which only serves to load the
                // table schema.
                SqlCommand selCMD = new SqlCommand(string.Format("select * from fktWspolnicy WHERE (JK={0}) AND (Nr={1})", _JK, _Nr), CommonInfo.Conn);

                da = new SqlDataAdapter(selCMD);
                da.MissingSchemaAction = MissingSchemaAction.AddWithKey;


                // Column list for new rows. Each parameter below maps to a dt column by
                // SourceColumn with the Current version, so the values typed into the bound
                // controls are what get inserted.
                SqlCommand cmdInsert = new SqlCommand(@"INSERT INTO fktWspolnicy
                    (JK,Nr,ProcentU,Nazwisko,Imie,ImieDrugie,NIP,PESEL,DataUrodzenia,MiejsceUrodzenia, 
                    Obywatelstwo,IDKraju,IDWojewodztwa,IDGminy,Powiat,Poczta,Miasto,Kod,Ulica,NrDomu,Nrlokalu,
                    Telefon,E_Mail,Aktualizacja,Uzytkownik)
                    VALUES
                    (@JK,@Nr,@ProcentU,@Nazwisko,@Imie,@ImieDrugie,@NIP,@PESEL,@DataUrodzenia,@MiejsceUrodzenia, 
                    @Obywatelstwo,@IDKraju,@IDWojewodztwa,@IDGminy,@Powiat,@Poczta,@Miasto,@Kod,@Ulica,@NrDomu,@Nrlokalu,
                    @Telefon,@E_Mail,@Aktualizacja,@Uzytkownik)", da.SelectCommand.Connection);

                // SET includes Nr, so a renumbered row is saved under its new number. The WHERE
                // clause keeps the _JK and _Nr captured when the form opened, and JK is never in
                // SET.
                SqlCommand cmdUpate = new SqlCommand(string.Format(@"UPDATE fktWspolnicy
                    SET Nr=@Nr,ProcentU=@ProcentU,Nazwisko=@Nazwisko,Imie=@Imie,ImieDrugie=@ImieDrugie,NIP=@NIP,PESEL=@PESEL,
                    DataUrodzenia=@DataUrodzenia,MiejsceUrodzenia=@MiejsceUrodzenia,Obywatelstwo=@Obywatelstwo,IDKraju=@IDKraju,
                    IDWojewodztwa=@IDWojewodztwa,IDGminy=@IDGminy,Powiat=@Powiat,Poczta=@Poczta,Miasto=@Miasto,Kod=@Kod,Ulica=@Ulica,
                    NrDomu=@NrDomu,NrLokalu=@Nrlokalu,Telefon=@Telefon,E_MAIL=@E_Mail,
                    Aktualizacja=@Aktualizacja, Uzytkownik=@Uzytkownik  WHERE (JK={0}) AND (Nr={1})", _JK, _Nr), da.SelectCommand.Connection);

                // Each block below follows the same pattern: NAME is the dt column, the parameter
                // is named "@" + NAME, and its value comes from that column's current version when
                // da.Update runs.
                string NAME = "JK";
                cmdInsert.Parameters.Add(new SqlParameter("@" + NAME, SqlDbType.SmallInt, 0));
                cmdInsert.Parameters["@" + NAME].SourceVersion = DataRowVersion.Current;
                cmdInsert.Parameters["@" + NAME].SourceColumn = NAME;

                NAME = "Nr";
                cmdInsert.Parameters.Add(new SqlParameter("@" + NAME, SqlDbType.SmallInt, 0));
                cmdInsert.Parameters["@" + NAME].SourceVersion = DataRowVersion.Current;
                cmdInsert.Parameters["@" + NAME].SourceColumn = NAME;

                NAME = "ProcentU";
                // ProcentU is sent as Money, so the bound decimal share keeps its fractional part.
                cmdInsert.Parameters.Add(new SqlParameter("@" + NAME, SqlDbType.Money, 0));
                cmdInsert.Parameters["@" + NAME].SourceVersion = DataRowVersion.Current;
                cmdInsert.Parameters["@" + NAME].SourceColumn = NAME;

                NAME = "Nazwisko";
                cmdInsert.Parameters.Add(new SqlParameter("@" + NAME, SqlDbType.NVarChar, 0));
                cmdInsert.Parameters["@" + NAME].SourceVersion = DataRowVersion.Current;
                cmdInsert.Parameters["@" + NAME].SourceColumn = NAME;

                NAME = "Imie";
                cmdInsert.Parameters.Add(new SqlParameter("@" + NAME, SqlDbType.NVarChar, 0));
                cmdInsert.Parameters["@" + NAME].SourceVersion = DataRowVersion.Current;
                cmdInsert.Parameters["@" + NAME].SourceColumn = NAME;

                NAME = "ImieDrugie";
                cmdInsert.Parameters.Add(new SqlParameter("@" + NAME, SqlDbType.NVarChar, 0));
                cmdInsert.Parameters["@" + NAME].SourceVersion = DataRowVersion.Current;
                cmdInsert.Parameters["@" + NAME].SourceColumn = NAME;

                NAME = "NIP";
                cmdInsert.Parameters.Add(new SqlParameter("@" + NAME, SqlDbType.VarChar, 0));
                cmdInsert.Parameters["@" + NAME].SourceVersion = DataRowVersion.Current;
                cmdInsert.Parameters["@" + NAME].SourceColumn = NAME;

                NAME = "PESEL";
                cmdInsert.Parameters.Add(new SqlParameter("@" + NAME, SqlDbType.VarChar, 0));
                cmdInsert.Parameters["@" + NAME].SourceVersion = DataRowVersion.Current;
                cmdInsert.Parameters["@" + NAME].SourceColumn = NAME;

                NAME = "DataUrodzenia";
                // Date columns use DateTime; DataUrodzenia comes from dtpDataUrodzenia through its
                // Value binding.
                cmdInsert.Parameters.Add(new SqlParameter("@" + NAME, SqlDbType.DateTime, 0));
                cmdInsert.Parameters["@" + NAME].SourceVersion = DataRowVersion.Current;
                cmdInsert.Parameters["@" + NAME].SourceColumn = NAME;

                NAME = "MiejsceUrodzenia";
                cmdInsert.Parameters.Add(new SqlParameter("@" + NAME, SqlDbType.VarChar, 0));
                cmdInsert.Parameters["@" + NAME].SourceVersion = DataRowVersion.Current;
                cmdInsert.Parameters["@" + NAME].SourceColumn = NAME;

                NAME = "Obywatelstwo";
                cmdInsert.Parameters.Add(new SqlParameter("@" + NAME, SqlDbType.VarChar, 0));
                cmdInsert.Parameters["@" + NAME].SourceVersion = DataRowVersion.Current;
                cmdInsert.Parameters["@" + NAME].SourceColumn = NAME;

                NAME = "IDKraju";
                cmdInsert.Parameters.Add(new SqlParameter("@" + NAME, SqlDbType.VarChar, 0));
                cmdInsert.Parameters["@" + NAME].SourceVersion = DataRowVersion.Current;
                cmdInsert.Parameters["@" + NAME].SourceColumn = NAME;

                NAME = "IDWojewodztwa";
                cmdInsert.Parameters.Add(new SqlParameter("@" + NAME, SqlDbType.NVarChar, 0));
                cmdInsert.Parameters["@" + NAME].SourceVersion = DataRowVersion.Current;
                cmdInsert.Parameters["@" + NAME].SourceColumn = NAME;

                NAME = "IDGminy";
                cmdInsert.Parameters.Add(new SqlParameter("@" + NAME, SqlDbType.NVarChar, 0));
                cmdInsert.Parameters["@" + NAME].SourceVersion = DataRowVersion.Current;
                cmdInsert.Parameters["@" + NAME].SourceColumn = NAME;

                NAME = "Powiat";
                cmdInsert.Parameters.Add(new SqlParameter("@" + NAME, SqlDbType.VarChar, 0));
                cmdInsert.Parameters["@" + NAME].SourceVersion = DataRowVersion.Current;
                cmdInsert.Parameters["@" + NAME].SourceColumn = NAME;

                NAME = "Poczta";
                cmdInsert.Parameters.Add(new SqlParameter("@" + NAME, SqlDbType.VarChar, 0));
                cmdInsert.Parameters["@" + NAME].SourceVersion = DataRowVersion.Current;
                cmdInsert.Parameters["@" + NAME].SourceColumn = NAME;

                NAME = "Miasto";
                cmdInsert.Parameters.Add(new SqlParameter("@" + NAME, SqlDbType.VarChar, 0));
                cmdInsert.Parameters["@" + NAME].SourceVersion = DataRowVersion.Current;
                cmdInsert.Parameters["@" + NAME].SourceColumn = NAME;

                NAME = "Kod";
                cmdInsert.Parameters.Add(new SqlParameter("@" + NAME, SqlDbType.VarChar, 0));
                cmdInsert.Parameters["@" + NAME].SourceVersion = DataRowVersion.Current;
                cmdInsert.Parameters["@" + NAME].SourceColumn = NAME;

                NAME = "Ulica";
                cmdInsert.Parameters.Add(new SqlParameter("@" + NAME, SqlDbType.VarChar, 0));
                cmdInsert.Parameters["@" + NAME].SourceVersion = DataRowVersion.Current;
                cmdInsert.Parameters["@" + NAME].SourceColumn = NAME;

                NAME = "NrDomu";
                cmdInsert.Parameters.Add(new SqlParameter("@" + NAME, SqlDbType.VarChar, 0));
                cmdInsert.Parameters["@" + NAME].SourceVersion = DataRowVersion.Current;
                cmdInsert.Parameters["@" + NAME].SourceColumn = NAME;

                NAME = "NrLokalu";
                cmdInsert.Parameters.Add(new SqlParameter("@" + NAME, SqlDbType.VarChar, 0));
                cmdInsert.Parameters["@" + NAME].SourceVersion = DataRowVersion.Current;
                cmdInsert.Parameters["@" + NAME].SourceColumn = NAME;

                NAME = "Telefon";
                cmdInsert.Parameters.Add(new SqlParameter("@" + NAME, SqlDbType.VarChar, 0));
                cmdInsert.Parameters["@" + NAME].SourceVersion = DataRowVersion.Current;
                cmdInsert.Parameters["@" + NAME].SourceColumn = NAME;

                NAME = "E_MAIL";
                cmdInsert.Parameters.Add(new SqlParameter("@" + NAME, SqlDbType.VarChar, 0));
                cmdInsert.Parameters["@" + NAME].SourceVersion = DataRowVersion.Current;
                cmdInsert.Parameters["@" + NAME].SourceColumn = NAME;

                NAME = "Aktualizacja";
                cmdInsert.Parameters.Add(new SqlParameter("@" + NAME, SqlDbType.DateTime, 0));
                cmdInsert.Parameters["@" + NAME].SourceVersion = DataRowVersion.Current;
                cmdInsert.Parameters["@" + NAME].SourceColumn = NAME;

                NAME = "Uzytkownik";
                cmdInsert.Parameters.Add(new SqlParameter("@" + NAME, SqlDbType.NVarChar, 0));
                cmdInsert.Parameters["@" + NAME].SourceVersion = DataRowVersion.Current;
                cmdInsert.Parameters["@" + NAME].SourceColumn = NAME;

                //UpdateCommand
                NAME = "Nr";
                cmdUpate.Parameters.Add(new SqlParameter("@" + NAME, SqlDbType.SmallInt, 0));
                cmdUpate.Parameters["@" + NAME].SourceVersion = DataRowVersion.Current;
                cmdUpate.Parameters["@" + NAME].SourceColumn = NAME;

                NAME = "ProcentU";
                cmdUpate.Parameters.Add(new SqlParameter("@" + NAME, SqlDbType.Money, 0));
                cmdUpate.Parameters["@" + NAME].SourceVersion = DataRowVersion.Current;
                cmdUpate.Parameters["@" + NAME].SourceColumn = NAME;

                NAME = "Nazwisko";
                cmdUpate.Parameters.Add(new SqlParameter("@" + NAME, SqlDbType.NVarChar, 0));
                cmdUpate.Parameters["@" + NAME].SourceVersion = DataRowVersion.Current;
                cmdUpate.Parameters["@" + NAME].SourceColumn = NAME;

                NAME = "Imie";
                cmdUpate.Parameters.Add(new SqlParameter("@" + NAME, SqlDbType.NVarChar, 0));
                cmdUpate.Parameters["@" + NAME].SourceVersion = DataRowVersion.Current;
                cmdUpate.Parameters["@" + NAME].SourceColumn = NAME;

                NAME = "ImieDrugie";
                cmdUpate.Parameters.Add(new SqlParameter("@" + NAME, SqlDbType.NVarChar, 0));
                cmdUpate.Parameters["@" + NAME].SourceVersion = DataRowVersion.Current;
                cmdUpate.Parameters["@" + NAME].SourceColumn = NAME;

                NAME = "NIP";
                cmdUpate.Parameters.Add(new SqlParameter("@" + NAME, SqlDbType.VarChar, 0));
                cmdUpate.Parameters["@" + NAME].SourceVersion = DataRowVersion.Current;
                cmdUpate.Parameters["@" + NAME].SourceColumn = NAME;

                NAME = "PESEL";
                cmdUpate.Parameters.Add(new SqlParameter("@" + NAME, SqlDbType.VarChar, 0));
                cmdUpate.Parameters["@" + NAME].SourceVersion = DataRowVersion.Current;
                cmdUpate.Parameters["@" + NAME].SourceColumn = NAME;

                NAME = "DataUrodzenia";
                cmdUpate.Parameters.Add(new SqlParameter("@" + NAME, SqlDbType.DateTime, 0));
                cmdUpate.Parameters["@" + NAME].SourceVersion = DataRowVersion.Current;
                cmdUpate.Parameters["@" + NAME].SourceColumn = NAME;

                NAME = "MiejsceUrodzenia";
                cmdUpate.Parameters.Add(new SqlParameter("@" + NAME, SqlDbType.VarChar, 0));
                cmdUpate.Parameters["@" + NAME].SourceVersion = DataRowVersion.Current;
                cmdUpate.Parameters["@" + NAME].SourceColumn = NAME;

                NAME = "Obywatelstwo";
                cmdUpate.Parameters.Add(new SqlParameter("@" + NAME, SqlDbType.VarChar, 0));
                cmdUpate.Parameters["@" + NAME].SourceVersion = DataRowVersion.Current;
                cmdUpate.Parameters["@" + NAME].SourceColumn = NAME;

                NAME = "IDKraju";
                cmdUpate.Parameters.Add(new SqlParameter("@" + NAME, SqlDbType.VarChar, 0));
                cmdUpate.Parameters["@" + NAME].SourceVersion = DataRowVersion.Current;
                cmdUpate.Parameters["@" + NAME].SourceColumn = NAME;

                NAME = "IDWojewodztwa";
                cmdUpate.Parameters.Add(new SqlParameter("@" + NAME, SqlDbType.NVarChar, 0));
                cmdUpate.Parameters["@" + NAME].SourceVersion = DataRowVersion.Current;
                cmdUpate.Parameters["@" + NAME].SourceColumn = NAME;

                NAME = "IDGminy";
                cmdUpate.Parameters.Add(new SqlParameter("@" + NAME, SqlDbType.NVarChar, 0));
                cmdUpate.Parameters["@" + NAME].SourceVersion = DataRowVersion.Current;
                cmdUpate.Parameters["@" + NAME].SourceColumn = NAME;

                NAME = "Powiat";
                cmdUpate.Parameters.Add(new SqlParameter("@" + NAME, SqlDbType.VarChar, 0));
                cmdUpate.Parameters["@" + NAME].SourceVersion = DataRowVersion.Current;
                cmdUpate.Parameters["@" + NAME].SourceColumn = NAME;

                NAME = "Poczta";
                cmdUpate.Parameters.Add(new SqlParameter("@" + NAME, SqlDbType.VarChar, 0));
                cmdUpate.Parameters["@" + NAME].SourceVersion = DataRowVersion.Current;
                cmdUpate.Parameters["@" + NAME].SourceColumn = NAME;

                NAME = "Miasto";
                cmdUpate.Parameters.Add(new SqlParameter("@" + NAME, SqlDbType.VarChar, 0));
                cmdUpate.Parameters["@" + NAME].SourceVersion = DataRowVersion.Current;
                cmdUpate.Parameters["@" + NAME].SourceColumn = NAME;

                NAME = "Kod";
                cmdUpate.Parameters.Add(new SqlParameter("@" + NAME, SqlDbType.VarChar, 0));
                cmdUpate.Parameters["@" + NAME].SourceVersion = DataRowVersion.Current;
                cmdUpate.Parameters["@" + NAME].SourceColumn = NAME;

                NAME = "Ulica";
                cmdUpate.Parameters.Add(new SqlParameter("@" + NAME, SqlDbType.VarChar, 0));
                cmdUpate.Parameters["@" + NAME].SourceVersion = DataRowVersion.Current;
                cmdUpate.Parameters["@" + NAME].SourceColumn = NAME;

                NAME = "NrDomu";
                cmdUpate.Parameters.Add(new SqlParameter("@" + NAME, SqlDbType.VarChar, 0));
                cmdUpate.Parameters["@" + NAME].SourceVersion = DataRowVersion.Current;
                cmdUpate.Parameters["@" + NAME].SourceColumn = NAME;

                NAME = "NrLokalu";
                cmdUpate.Parameters.Add(new SqlParameter("@" + NAME, SqlDbType.VarChar, 0));
                cmdUpate.Parameters["@" + NAME].SourceVersion = DataRowVersion.Current;
                cmdUpate.Parameters["@" + NAME].SourceColumn = NAME;

                NAME = "Telefon";
                cmdUpate.Parameters.Add(new SqlParameter("@" + NAME, SqlDbType.VarChar, 0));
                cmdUpate.Parameters["@" + NAME].SourceVersion = DataRowVersion.Current;
                cmdUpate.Parameters["@" + NAME].SourceColumn = NAME;

                NAME = "E_MAIL";
                cmdUpate.Parameters.Add(new SqlParameter("@" + NAME, SqlDbType.VarChar, 0));
                cmdUpate.Parameters["@" + NAME].SourceVersion = DataRowVersion.Current;
                cmdUpate.Parameters["@" + NAME].SourceColumn = NAME;

                NAME = "Aktualizacja";
                cmdUpate.Parameters.Add(new SqlParameter("@" + NAME, SqlDbType.DateTime, 0));
                cmdUpate.Parameters["@" + NAME].SourceVersion = DataRowVersion.Current;
                cmdUpate.Parameters["@" + NAME].SourceColumn = NAME;

                NAME = "Uzytkownik";
                cmdUpate.Parameters.Add(new SqlParameter("@" + NAME, SqlDbType.NVarChar, 0));
                cmdUpate.Parameters["@" + NAME].SourceVersion = DataRowVersion.Current;
                cmdUpate.Parameters["@" + NAME].SourceColumn = NAME;

                // Update uses these two commands only, chosen per row by RowState.
                da.InsertCommand = cmdInsert;
                da.UpdateCommand = cmdUpate;

                // Fill runs the SELECT. With AddWithKey, dt gets its columns, key and lengths even
                // when no row matches, which add mode depends on.
                da.Fill(dt);

                wasReaded = true;

            }
            catch (Exception eq)
            {
                MessageBox.Show(eq.Message);
            }

            // Bindings are added only after a successful read, because they name dt columns and
            // read their MaxLength.
            if (wasReaded)
            {
                bs.DataSource = dt;

                // N0 shows Nr without decimals, for example 12 as "12". tbProcentU uses N2, so a
                // share of 25 displays as 25.00 with the current culture's decimal separator.
                string baseFormat = "N0";

                // OnPropertyChanged writes every change into the row at once, so drv already holds
                // the typed values when SaveData stamps and commits it.
                tbNr.DataBindings.Add("Text", bs, "Nr", true, DataSourceUpdateMode.OnPropertyChanged, null, baseFormat);
                tbProcentU.DataBindings.Add("Text", bs, "ProcentU", true, DataSourceUpdateMode.OnPropertyChanged, null, "N2");

                {
                    tbNazwisko.DataBindings.Add("Text", bs, "Nazwisko", true, DataSourceUpdateMode.OnPropertyChanged);
                    // Caps typing at the column's length from the schema loaded with AddWithKey.
                    // The same is done for each text field below.
                    tbNazwisko.MaxLength = dt.Columns["Nazwisko"].MaxLength;

                    tbImie.DataBindings.Add("Text", bs, "Imie", true, DataSourceUpdateMode.OnPropertyChanged);
                    tbImie.MaxLength = dt.Columns["Imie"].MaxLength;

                    tbImieDrugie.DataBindings.Add("Text", bs, "ImieDrugie", true, DataSourceUpdateMode.OnPropertyChanged);
                    tbImieDrugie.MaxLength = dt.Columns["ImieDrugie"].MaxLength;

                    // The designer sets AllowNull to false, so this binding always carries a date
                    // into DataUrodzenia.
                    dtpDataUrodzenia.DataBindings.Add("Value", bs, "DataUrodzenia", true, DataSourceUpdateMode.OnPropertyChanged);

                    tbMiejsceUrodzenia.DataBindings.Add("Text", bs, "MiejsceUrodzenia", true, DataSourceUpdateMode.OnPropertyChanged);
                    tbMiejsceUrodzenia.MaxLength = dt.Columns["MiejsceUrodzenia"].MaxLength;

                    tbPesel.DataBindings.Add("Text", bs, "Pesel", true, DataSourceUpdateMode.OnPropertyChanged);
                    tbPesel.MaxLength = dt.Columns["Pesel"].MaxLength;
                    
                    tbNIP.DataBindings.Add("Text", bs, "NIP", true, DataSourceUpdateMode.OnPropertyChanged);
                    tbNIP.MaxLength = dt.Columns["NIP"].MaxLength;

                }

                // The combos are bound by SelectedValue. Slowniki has already replaced the
                // designer's ValueMember, so cbWoj stores IDWojewodztwa and cbGmina stores the
                // tslGminy Symbol into IDGminy.
                cbKraj.DataBindings.Add("SelectedValue", bs, "IDKraju", true, DataSourceUpdateMode.OnPropertyChanged);
                cbWoj.DataBindings.Add("SelectedValue", bs, "IDWojewodztwa", true, DataSourceUpdateMode.OnPropertyChanged);
                tbPowiat.DataBindings.Add("Text", bs, "Powiat", true, DataSourceUpdateMode.OnPropertyChanged);
                tbPowiat.MaxLength = dt.Columns["Powiat"].MaxLength;
                cbGmina.DataBindings.Add("SelectedValue", bs, "IDGminy", true, DataSourceUpdateMode.OnPropertyChanged);
                tbUlica.DataBindings.Add("Text", bs, "Ulica", true, DataSourceUpdateMode.OnPropertyChanged);
                tbUlica.MaxLength = dt.Columns["Ulica"].MaxLength;
                tbNrDomu.DataBindings.Add("Text", bs, "NrDomu", true, DataSourceUpdateMode.OnPropertyChanged);
                tbNrDomu.MaxLength = dt.Columns["NrDomu"].MaxLength;
                tbNrLokalu.DataBindings.Add("Text", bs, "NrLokalu", true, DataSourceUpdateMode.OnPropertyChanged);
                tbNrLokalu.MaxLength = dt.Columns["NrLokalu"].MaxLength;
                tbMiasto.DataBindings.Add("Text", bs, "Miasto", true, DataSourceUpdateMode.OnPropertyChanged);
                tbMiasto.MaxLength = dt.Columns["Miasto"].MaxLength;
                tbKodPocztowy.DataBindings.Add("Text", bs, "Kod", true, DataSourceUpdateMode.OnPropertyChanged);
                tbKodPocztowy.MaxLength = dt.Columns["Kod"].MaxLength;
                tbPoczta.DataBindings.Add("Text", bs, "Poczta", true, DataSourceUpdateMode.OnPropertyChanged);
                tbPoczta.MaxLength = dt.Columns["Poczta"].MaxLength;

                tbTelefon.DataBindings.Add("Text", bs, "Telefon", true, DataSourceUpdateMode.OnPropertyChanged);
                tbTelefon.MaxLength = dt.Columns["Telefon"].MaxLength;

                tbE_MAIL.DataBindings.Add("Text", bs, "E_MAIL", true, DataSourceUpdateMode.OnPropertyChanged);
                tbE_MAIL.MaxLength = dt.Columns["E_MAIL"].MaxLength;

                // These display-only boxes (disabled in the designer) are bound without formatting
                // or update mode; SaveData writes their columns directly on drv.
                tbAktualizacja.DataBindings.Add("Text", bs, "Aktualizacja");
                tbUzytkownik.DataBindings.Add("Text", bs, "Uzytkownik");

                // Add mode when the form was opened with Nr -1; otherwise edit the fetched row.
                if (_Nr == -1)
                {
                    // AddNew appends a new row through the binding source and makes it current. JK
                    // is set by hand because no control is bound to it.
                    bs.AddNew();
                    drv = bs.Current as DataRowView;
                    drv["JK"] = _JK;
                    drv["Uzytkownik"] = CommonInfo.LoginName;
                    drv["Aktualizacja"] = DateTime.Now;

                    // ResetCurrentItem makes the bound controls reread the values just written
                    // directly into drv, so the update stamp boxes show them.
                    bs.ResetCurrentItem();
                }
                else
                {
                    // BeginEdit starts an edit on the fetched row, so the changes are committed
                    // together by bs.EndEdit in SaveData.
                    drv = bs.Current as DataRowView;
                    drv.BeginEdit();
                }

            }

        
        
        }

        /// <summary>
        /// Loads the three lookup lists and sets each combo's DataSource, DisplayMember and
        /// ValueMember, overriding the designer's IDKraju ValueMember on cbWoj and cbGmina. Gminy
        /// rows are listed only where Widoczny is 1 or NULL, since IsNull treats a missing flag as
        /// 1.
        /// </summary>
        void Slowniki()
        {
            dtKraj = CommonInfo.OpenSQLDataTable("select IDKraju, Nazwa from tslKraje ORDER By Nazwa");
            cbKraj.DataSource = dtKraj;
            cbKraj.DisplayMember = "Nazwa";
            cbKraj.ValueMember = "IDKraju";

            dtWoj = CommonInfo.OpenSQLDataTable("select IDWojewodztwa, Nazwa from fksWojewodztwa ORDER By Nazwa");
            cbWoj.DataSource = dtWoj;
            cbWoj.DisplayMember="Nazwa";
            cbWoj.ValueMember="IDWojewodztwa";

            dtGm = CommonInfo.OpenSQLDataTable("SELECT Symbol,Nazwa FROM tslGminy WHERE IsNull(Widoczny, 1) = 1 ORDER BY Nazwa");
            cbGmina.DataSource = dtGm;
            cbGmina.DisplayMember = "Nazwa";
            cbGmina.ValueMember = "Symbol";

        }

        /// <summary>
        /// Slowniki runs first so each combo already has its list and ValueMember when OpenData
        /// adds its SelectedValue binding.
        /// </summary>
        private void F_Wspolnicy_Add_Load(object sender, EventArgs e)
        {
            Slowniki();
            OpenData();

        }

        /// <summary>
        /// The save path is shared with the Save accelerator in the KeyDown handler.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            SaveData();
        }

        /// <summary>
        /// The designer gives this button CausesValidation false and DialogResult Cancel, so the
        /// form closes even while fields are invalid, and the caller sees Cancel.
        /// </summary>
        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// KeyPreview is on, so the form sees key presses before the focused control. Keys found in
        /// Parametry.accelHash are mapped to an Accelerators value: Exit closes and Save runs
        /// SaveData. Any mapped key is marked handled even if it is neither of these.
        /// </summary>
        private void F_Wspolnicy_Add_KeyDown(object sender, KeyEventArgs e)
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

        /// <summary>
        /// Requires a non-empty number that is unique within JK. The designer limits tbNr to at
        /// most 4 digits, so the value (at most 9999) fits a short. In add mode any existing row
        /// with that Nr fails. In edit mode the check runs only when the number changed. For
        /// example, keeping 3 skips the query, while changing 3 to 5 when 5 exists fails.
        /// </summary>
        private void tbNr_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            e.Cancel = tbNr.Text.Length == 0;

            if (e.Cancel)
            {
                errorProv.SetError(tbNr, "Pole musi być wypełnione");
                return;
            }

            short Nr = Convert.ToInt16(tbNr.Text);

            DataTable dtN = new DataTable();

            string selCMD = string.Format("SELECT Nr FROM  fktWspolnicy WHERE (JK={0}) AND (Nr={1})", _JK, Nr);

            if (_Nr == -1)
            {
                if (CommonInfo.OpenSQLDataTable(selCMD).Rows.Count != 0)
                {
                    e.Cancel = true;
                    errorProv.SetError(tbNr, "Taki numer już jest");
                }
            }
            else
            {
                if (_Nr != Nr)
                    if (CommonInfo.OpenSQLDataTable(selCMD).Rows.Count != 0)
                    {
                        e.Cancel = true;
                        errorProv.SetError(tbNr, "Taki numer już jest");
                    }

            }
        }

        /// <summary>
        /// This handler is wired to tbNr in the designer. Validated fires only when Validating was
        /// not cancelled, so it clears the tbNr error.
        /// </summary>
        private void tbINr_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(tbNr, string.Empty);
        }

        /// <summary>
        /// Clears the error once the share field passes Validating.
        /// </summary>
        private void tbProcentU_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(tbProcentU, string.Empty);
        }

        /// <summary>
        /// Only requires non-empty text; the designer's DigitsWithDot filter and MaxLength 4 limit
        /// what can be typed.
        /// </summary>
        private void tbProcentU_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            e.Cancel = tbProcentU.Text.Length == 0;

            if (e.Cancel)
            {
                errorProv.SetError(tbProcentU, "Pole musi być wypełnione");
            }
        }

        /// <summary>
        /// Clears the surname error after a successful validation.
        /// </summary>
        private void tbNazwisko_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(tbNazwisko, string.Empty);
        }

        /// <summary>
        /// Requires a non-empty surname; the length cap comes from the column MaxLength set in
        /// OpenData.
        /// </summary>
        private void tbNazwisko_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            e.Cancel = tbNazwisko.Text.Length == 0;

            if (e.Cancel)
            {
                errorProv.SetError(tbNazwisko, "Pole musi być wypełnione");
            }
        }

        /// <summary>
        /// Clears the first-name error once Validating did not cancel.
        /// </summary>
        private void tbImie_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(tbImie, string.Empty);
        }

        /// <summary>
        /// Requires a non-empty first name. ImieDrugie has no such handler, so it may stay empty.
        /// </summary>
        private void tbImie_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            e.Cancel = tbImie.Text.Length == 0;

            if (e.Cancel)
            {
                errorProv.SetError(tbImie, "Pole musi być wypełnione");
            }
        }


    }
}
