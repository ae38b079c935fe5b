/*
 * Provides a dialog that adds or edits one row of fktTransmisjaWyc_alg, a rule for turning bank
 * statement items into postings. Load fills the lookup lists. Shown calls OpenData, which builds
 * an SqlDataAdapter with hand-written INSERT and UPDATE commands, then either prepares a new row
 * (optionally copied from another row) or opens the existing row for editing, and finally binds
 * the controls. The account field drives Konto, which reads the account's settlement code, and
 * ROR, which shows the ROR and counterparty panels and keeps only the party reference that code
 * allows. SaveData validates and writes the row. In add mode it then refreshes the parent list and
 * starts the next row.
 */
using System;
using System.Data;
using Microsoft.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using lanroVio;

namespace SYRORIX
{
    /// <summary>
    /// Formularz dodawania/edycji pozycji algorytmu transmisji wyciągów bankowych
    /// </summary>
    public class F_AlgBanki_Add : System.Windows.Forms.Form
    {
        // Fields = Zmienne
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Settlement code of the account in tbKonto, read by Konto from fktPlanKont. It is 0 when
        /// the account is empty, unknown or has no code. It chooses which lookup WyszukajKontr and
        /// tbKontr_Leave use: 1 and 5 for employees, 2, 3, 4, 6 and 8 for contractors, 7 for
        /// offices.
        /// </summary>
        private byte _Rozrachunki = 0;
        /// <summary>
        /// Default taken from CommonInfo at construction; the constructor always overwrites it with
        /// its RokObr argument.
        /// </summary>
        private string _RokObr = CommonInfo.CurrentStringContext2;
        /// <summary>
        /// Default taken from CommonInfo at construction; the constructor always overwrites it with
        /// its JK argument.
        /// </summary>
        private short _JK = Convert.ToInt16(CommonInfo.CurrentIDContext);

        /// <summary>
        /// List form that opened this dialog; SaveData calls its LoadData after each insert so the
        /// list shows and selects the new row.
        /// </summary>
        private readonly F_AlgBanki frmAlgBanki = null;
        /// <summary>
        /// In-memory and queried lookup tables used as combo data sources; dtROR is rebuilt every
        /// time ROR runs with a nonzero code.
        /// </summary>
        private DataTable dtTyp = null;
        private DataTable dtSposob = null;
        private DataTable dtROR = null;
        private DataTable dtStrona = null;
        private DataTable dtOperT = null;
        private DataTable dtKontrT = null;
        /// <summary>
        /// -1 means add mode, otherwise the ID of the row being edited. OpenData, SaveData and the
        /// new-row defaults all branch on this value.
        /// </summary>
        private readonly int _IDPoz = -1;

        /// <summary>
        /// Values carried from a just-saved row into the next new row in add mode: Lp is the saved
        /// Lp plus one, and Sposob is kept unchanged (-1 when it was null).
        /// </summary>
        private int _Lp = -1;
        private int _Sposob = -1;
        /// <summary>
        /// One-row table and its adapter; OpenData sets both up, and SaveData pushes the table back
        /// to the database through the adapter.
        /// </summary>
        private DataTable dt =null;
        private SqlDataAdapter da = null;
        /// <summary>
        /// ID of a row whose rule fields are copied into a new row in add mode; -1 means start from
        /// defaults.
        /// </summary>
        private readonly int _cloneID = -1;
        /// <summary>
        /// Single binding source between dt and all bound controls; its Current row is what drv
        /// points at.
        /// </summary>
        private readonly BindingSource bs = new BindingSource();
        /// <summary>
        /// Row being edited, shared by nearly every method. It stays null until OpenData succeeds,
        /// and only Konto checks for that.
        /// </summary>
        private DataRowView drv;
        private System.Windows.Forms.FlowLayoutPanel flpHeader;
        private System.Windows.Forms.Panel panKeys;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.ErrorProvider errorProv;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.Panel panBottom;
        private gnCommonControls.gnTextBoxCtrl tbAktualizacja;
        private gnCommonControls.gnTextBoxCtrl tbUzytkownik;
        private System.Windows.Forms.GroupBox gbDanePodstawowe;
        private System.Windows.Forms.Label lblBiezacySTan;
        private gnCommonControls.gnTextBoxCtrl tbLp;
        private System.Windows.Forms.Label label2;
        private gnCommonControls.gnComboBoxCtrlEx cbSposob;
        private System.Windows.Forms.Label label1;
        private gnCommonControls.gnComboBoxCtrl cbTyp;
        private System.Windows.Forms.Label label16;
        private gnCommonControls.gnTextBoxCtrl tbGVC;
        private System.Windows.Forms.Label label17;
        private gnCommonControls.gnTextBoxCtrl tbSWIFT;
        private gnCommonControls.gnTextBoxCtrl tbRachunek;
        private System.Windows.Forms.GroupBox groupBox2;
        private gnCommonControls.gnComboBoxCtrl tbOperT;
        private gnCommonControls.gnTextBoxCtrl tbOper2;
        private gnCommonControls.gnTextBoxCtrl tbOper1;
        private System.Windows.Forms.GroupBox groupBox3;
        private gnCommonControls.gnComboBoxCtrl tbKontrT;
        private gnCommonControls.gnTextBoxCtrl tbKontr2;
        private gnCommonControls.gnTextBoxCtrl tbKontr1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lblKonto;
        private gnCommonControls.gnComboBoxCtrl tbStrona;
        private System.Windows.Forms.Label label3;
        private gnCommonControls.gnTextBoxCtrl tbKonto;
        private System.Windows.Forms.Button btnKonto;
        private System.Windows.Forms.Panel panROR;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Panel panKontrahent;
        private System.Windows.Forms.Label lblKontr;
        private gnCommonControls.gnTextBoxCtrl tbKontr;
        private System.Windows.Forms.Button btnKontrahent;
        private gnCommonControls.gnComboBoxCtrlEx tbROR;
        private System.Windows.Forms.Button btnRefresh;

        /// <summary>
        /// konstruktor formularza dopisywania pozycji algorytmu
        /// </summary>
        public F_AlgBanki_Add(F_AlgBanki fAlgBanki, short JK, string RokObr, int IDPoz, int cloneID = -1)
        {
            // The controls must exist before the fields below are set. No data is read here; the
            // lookups load in Load and the row in Shown.
            this.InitializeComponent();
            this._JK = JK;
            this._RokObr = RokObr;
            this._IDPoz = IDPoz;
            this._cloneID = cloneID;
            this.frmAlgBanki = fAlgBanki;
        }
        /// <summary>
        /// Reads the ID of the current row. It is only usable once drv holds a row whose ID has
        /// been filled: an edited row, or a new row after its INSERT returned the identity.
        /// </summary>
        public int CurrID
        {
            get
            {
                return (int)this.drv["ID"];
            }
        }

        /// <summary>
        /// funkcja otwierająca Słowniki
        /// </summary>
        private void Slowniki()
        {
            //------------------------
            this.dtSposob = new DataTable();
            // Transfer methods for the current JK, ordered by name. No item is preselected; the
            // Sposob binding added in Shown sets the selection from the row.
            this.dtSposob = CommonInfo.OpenSQLDataTable(string.Format("SELECT * FROM fktTransmisjaWyc_par WHERE JK={0} ORDER By Nazwa", this._JK), false, null);
            this.cbSposob.DisplayMember = "Nazwa";
            this.cbSposob.ValueMember = "ID";
            this.cbSposob.DataSource = this.dtSposob;
            this.cbSposob.SelectedItem = null;
            //------------------------
            this.dtTyp = new DataTable();
            // Built in memory: four fixed transaction types with byte codes 1 to 4, matched
            // against the row's TinyInt Typ column. New rows start with Typ 0, which none of the
            // four entries carries.
            DataColumn dcC = new DataColumn("Nazwa", typeof(System.String));
            this.dtTyp.Columns.Add(dcC);
            DataColumn dCTyp = new DataColumn("Typ", typeof(System.Byte));
            this.dtTyp.Columns.Add(dCTyp);
            DataRow dr;
            //--------------------
            dr = this.dtTyp.NewRow();
            dr[dcC] = "Kredyt (uznanie)";
            dr[dCTyp] = 1;
            this.dtTyp.Rows.Add(dr);
            //--------------------
            dr = this.dtTyp.NewRow();
            dr[dcC] = "Strono kredytu";
            dr[dCTyp] = 2;
            this.dtTyp.Rows.Add(dr);
            //--------------------
            dr = this.dtTyp.NewRow();
            dr[dcC] = "Debet (obciążenie)";
            dr[dCTyp] = 3;
            this.dtTyp.Rows.Add(dr);
            //--------------------
            dr = this.dtTyp.NewRow();
            dr[dcC] = "Strono debetu";
            dr[dCTyp] = 4;
            this.dtTyp.Rows.Add(dr);
            //--------------------
            this.cbTyp.DisplayMember = "Nazwa";
            this.cbTyp.ValueMember = "Typ";
            this.cbTyp.DataSource = this.dtTyp;
            //------------------------
            this.dtStrona = new DataTable();
            // The Boolean ID mirrors the bit column Strona. The 1 and 0 written below are
            // converted by the column to true (Wn) and false (Ma). New rows default to true, so
            // they start on Wn.
            DataColumn dcStrona = new DataColumn("ID", typeof(System.Boolean));
            this.dtStrona.Columns.Add(dcStrona);
            DataColumn dcNazwaStrona = new DataColumn("Nazwa", typeof(System.String));
            this.dtStrona.Columns.Add(dcNazwaStrona);
            //--------------------
            dr = this.dtStrona.NewRow();
            dr[dcStrona] = 1;
            dr[dcNazwaStrona] = "Wn";
            this.dtStrona.Rows.Add(dr);
            //--------------------
            dr = this.dtStrona.NewRow();
            dr[dcStrona] = 0;
            dr[dcNazwaStrona] = "Ma";
            this.dtStrona.Rows.Add(dr);
            //--------------------
            this.tbStrona.DisplayMember = "Nazwa";
            this.tbStrona.ValueMember = "ID";
            this.tbStrona.DataSource = this.dtStrona;
            //------------------------
            this.dtOperT = new DataTable();
            // The two choices, stored as byte 0 and 1 in OperT, link the two operation-description
            // masks Oper1 and Oper2 shown in the same group. New rows default to 0.
            DataColumn dcOperT = new DataColumn("ID", typeof(System.Byte));
            this.dtOperT.Columns.Add(dcOperT);
            DataColumn dcNazwaOperT = new DataColumn("Nazwa", typeof(System.String));
            this.dtOperT.Columns.Add(dcNazwaOperT);
            //--------------------
            dr = this.dtOperT.NewRow();
            dr[dcOperT] = 0;
            dr[dcNazwaOperT] = "i";
            this.dtOperT.Rows.Add(dr);
            //--------------------
            dr = this.dtOperT.NewRow();
            dr[dcOperT] = 1;
            dr[dcNazwaOperT] = "lub";
            this.dtOperT.Rows.Add(dr);
            //--------------------
            this.tbOperT.DisplayMember = "Nazwa";
            this.tbOperT.ValueMember = "ID";
            this.tbOperT.DataSource = this.dtOperT;
            //------------------------
            this.dtKontrT = new DataTable();
            // Same two-entry list as for OperT, bound to KontrT, which links the counterparty
            // masks Kontr1 and Kontr2.
            DataColumn dcKontrT = new DataColumn("ID", typeof(System.Byte));
            this.dtKontrT.Columns.Add(dcKontrT);
            DataColumn dcNazwaKontrT = new DataColumn("Nazwa", typeof(System.String));
            this.dtKontrT.Columns.Add(dcNazwaKontrT);
            //--------------------
            dr = this.dtKontrT.NewRow();
            dr[dcKontrT] = 0;
            dr[dcNazwaKontrT] = "i";
            this.dtKontrT.Rows.Add(dr);
            //--------------------
            dr = this.dtKontrT.NewRow();
            dr[dcKontrT] = 1;
            dr[dcNazwaKontrT] = "lub";
            this.dtKontrT.Rows.Add(dr);
            //--------------------
            this.tbKontrT.DisplayMember = "Nazwa";
            this.tbKontrT.ValueMember = "ID";
            this.tbKontrT.DataSource = this.dtKontrT;
        }

        /// <summary>
        /// Updates the ROR and party area for a settlement code Roz. It reloads the ROR list for
        /// that code, restores the previous ROR if it is still offered, and keeps only the party
        /// column that the code allows. The result is that at most one of IDKontrahenta, IDUrzedu
        /// and UID_tblPracownicy survives.
        /// </summary>
        private void ROR(byte Roz)
        {
            //zapamietaj zaznaczony
            string zaz = string.Empty;
            // The ROR is saved before the list is replaced because clearing the combo selection
            // can write an empty value back through the OnPropertyChanged binding.
            if (drv["ROR"] != System.DBNull.Value)
                zaz = (string)drv["ROR"];
            // An account without settlements carries no ROR and no party, so all four columns are
            // cleared and both panels are hidden.
            if (Roz == 0) //brak rozrachunków
            {
                this.tbROR.SelectedItem = null;
                drv["ROR"] = System.DBNull.Value;
                drv["IDKontrahenta"] = System.DBNull.Value;
                drv["IDUrzedu"] = System.DBNull.Value;
                drv["UID_tblPracownicy"] = System.DBNull.Value;
                // The columns were changed directly on drv; ResetCurrentItem makes the bound
                // controls read them again.
                bs.ResetCurrentItem();
                this.panROR.Visible = false;
                this.panKontrahent.Visible = false;
                return;
            }
            this.panROR.Visible = true;
            this.panKontrahent.Visible = true;
            this.dtROR = new DataTable();
            // Napis joins the ROR symbol and its name for display; IsNull keeps a missing name
            // from making the whole text null. Example: Roz 2 lists only ROR entries whose
            // Rozrachunki is 2.
            string queryStr = string.Format("select Napis=ROR+' - '+IsNull(Nazwa,''), * from fksWykazROR WHERE (Rozrachunki={0}) ORDER BY Rozrachunki,ROR", Roz);
            this.dtROR = CommonInfo.OpenSQLDataTable(queryStr, false, null);
            this.tbROR.DisplayMember = "Napis";
            this.tbROR.ValueMember = "ROR";
            this.tbROR.DataSource = this.dtROR;
            this.tbROR.SelectedItem = null;
            // Reselects the ROR the row had. If that value is not in the new list the combo text
            // stays empty, and the next block clears the column. Example: moving from an account
            // with code 2 to one with code 7 drops a ROR that only code 2 offers.
            if (zaz != string.Empty)
            {
                this.tbROR.SelectedValue = zaz;
            }
            if (this.tbROR.Text.Length == 0)
            {
                this.tbROR.SelectedItem = null;
                drv["ROR"] = System.DBNull.Value;
                bs.ResetCurrentItem();
            }
            // The button caption shows which kind of party is expected. The two other reference
            // columns are cleared, and the label and tbKontr are refreshed from the remaining one.
            // Any nonzero code not listed returns here with the panels visible and the references
            // untouched.
            switch (Roz)
            {
                case 1:
                case 5:
                    this.btnKontrahent.Text = "&Pracownik";
                    drv["IDKontrahenta"] = System.DBNull.Value;
                    drv["IDUrzedu"] = System.DBNull.Value;
                    if (drv["UID_tblPracownicy"] == System.DBNull.Value)
                    {
                        this.tbKontr.Text = "";
                        this.lblKontr.Text = "???";
                    }
                    else
                        NazwaPrac((System.Guid)drv["UID_tblPracownicy"], -1, string.Empty);
                    break;
                case 2:
                case 3:
                case 4:
                case 6:
                case 8:
                    this.btnKontrahent.Text = "&Kontrahent";
                    drv["UID_tblPracownicy"] = System.DBNull.Value;
                    drv["IDUrzedu"] = System.DBNull.Value;
                    if (drv["IDKontrahenta"] == System.DBNull.Value)
                    {
                        this.tbKontr.Text = "";
                        this.lblKontr.Text = "???";
                    }
                    else
                        NazwaKontr((int)drv["IDKontrahenta"], string.Empty);
                    break;
                case 7:
                    this.btnKontrahent.Text = "&Urząd";
                    drv["UID_tblPracownicy"] = System.DBNull.Value;
                    drv["IDKontrahenta"] = System.DBNull.Value;
                    if (drv["IDUrzedu"] == System.DBNull.Value)
                    {
                        this.tbKontr.Text = "";
                        this.lblKontr.Text = "???";
                    }
                    else
                        NazwaUrzedu((int)drv["IDUrzedu"], string.Empty);
                    break;

                default:
                    return;
            }
        }
        /// <summary>
        /// Funkcja otwierająca tabelę z danymi
        /// </summary>
        private void OpenData()
        {
            // ok is set only after Fill succeeds. On any exception the message is shown, nothing
            // is bound, and dt keeps no columns; Shown checks for that and closes the form.
            bool ok = false;
            try
            {
                this.dt = new DataTable();
                // Selects only the row being edited. In add mode this query is asked for ID -1 and
                // serves mainly to supply the schema for the new row.
                SqlCommand selectCmd = new SqlCommand(string.Format("select * from fktTransmisjaWyc_alg WHERE ID={0}",_IDPoz), CommonInfo.Conn);
                this.da = new SqlDataAdapter(selectCmd);
                // AddWithKey loads the primary key and each column's MaxLength; Shown uses those
                // lengths to cap the text boxes.
                this.da.MissingSchemaAction = MissingSchemaAction.AddWithKey;
                // JK is written into the INSERT text as a literal, so it has no parameter below.
                // The trailing SELECT with SCOPE_IDENTITY returns the inserted row, and the
                // adapter copies it back into drv. That is how drv["ID"] holds the new identity
                // when SaveData passes it to LoadData.
                SqlCommand insertCmd = new SqlCommand(string.Format("insert into fktTransmisjaWyc_alg (JK,Sposob,Lp,NumerRachunku,\r\n" +
                        "GVC,SWIFT,Typ,Konto,Strona,ROR,Oper1,Oper2,OperT,Kontr1,Kontr2,KontrT,IDKontrahenta,IDUrzedu,UID_tblPracownicy,Aktualizacja,Uzytkownik)\r\n" +
                        "Values ({0},@Sposob,@Lp,@NumerRachunku,\r\n" +
                        "@GVC,@SWIFT,@Typ,@Konto,@Strona,@ROR,@Oper1,@Oper2,@OperT,@Kontr1,@Kontr2,@KontrT,@IDKontrahenta,@IDUrzedu,@UID_tblPracownicy,@Aktualizacja, @Uzytkownik)\r\n" +
                        "SELECT * FROM fktTransmisjaWyc_alg where ID=SCOPE_IDENTITY()", _JK), this.da.SelectCommand.Connection);
                // The UPDATE is keyed only by @ID and sets every editable column from the current
                // values, with no comparison against original values.
                SqlCommand updateCmd = new SqlCommand("Update fktTransmisjaWyc_alg SET Sposob=@Sposob,Lp=@Lp,NumerRachunku=@NumerRachunku,\r\n" +
                        "GVC=@GVC,SWIFT=@SWIFT,Typ=@Typ,Konto=@Konto,Strona=@Strona,ROR=@ROR,Oper1=@Oper1,Oper2=@Oper2,OperT=@OperT,\r\n" +
                        "Kontr1=@Kontr1,Kontr2=@Kontr2,KontrT=@KontrT,IDKontrahenta=@IDKontrahenta,IDUrzedu=@IDUrzedu,UID_tblPracownicy=@UID_tblPracownicy,\r\n" +
                        "Aktualizacja=@Aktualizacja, Uzytkownik=@Uzytkownik WHERE ID=@ID",
                    this.da.SelectCommand.Connection);
                // Each parameter below takes the Current version of the column with the same name,
                // and its SqlDbType must match that column. A column added to the statements needs
                // a matching block in both lists.
                string fName;
                fName = "Sposob";
                insertCmd.Parameters.Add(new SqlParameter("@" + fName, SqlDbType.Int));
                insertCmd.Parameters["@" + fName].SourceVersion = DataRowVersion.Current;
                insertCmd.Parameters["@" + fName].SourceColumn = fName;
                fName = "Lp";
                insertCmd.Parameters.Add(new SqlParameter("@" + fName, SqlDbType.Int));
                insertCmd.Parameters["@" + fName].SourceVersion = DataRowVersion.Current;
                insertCmd.Parameters["@" + fName].SourceColumn = fName;
                fName = "NumerRachunku";
                insertCmd.Parameters.Add(new SqlParameter("@" + fName, SqlDbType.NVarChar));
                insertCmd.Parameters["@" + fName].SourceVersion = DataRowVersion.Current;
                insertCmd.Parameters["@" + fName].SourceColumn = fName;
                fName = "GVC";
                insertCmd.Parameters.Add(new SqlParameter("@" + fName, SqlDbType.NVarChar));
                insertCmd.Parameters["@" + fName].SourceVersion = DataRowVersion.Current;
                insertCmd.Parameters["@" + fName].SourceColumn = fName;
                fName = "SWIFT";
                insertCmd.Parameters.Add(new SqlParameter("@" + fName, SqlDbType.NVarChar));
                insertCmd.Parameters["@" + fName].SourceVersion = DataRowVersion.Current;
                insertCmd.Parameters["@" + fName].SourceColumn = fName;
                fName = "Typ";
                insertCmd.Parameters.Add(new SqlParameter("@" + fName, SqlDbType.TinyInt));
                insertCmd.Parameters["@" + fName].SourceVersion = DataRowVersion.Current;
                insertCmd.Parameters["@" + fName].SourceColumn = fName;
                fName = "Konto";
                insertCmd.Parameters.Add(new SqlParameter("@" + fName, SqlDbType.NVarChar));
                insertCmd.Parameters["@" + fName].SourceVersion = DataRowVersion.Current;
                insertCmd.Parameters["@" + fName].SourceColumn = fName;
                fName = "Strona";
                insertCmd.Parameters.Add(new SqlParameter("@" + fName, SqlDbType.Bit));
                insertCmd.Parameters["@" + fName].SourceVersion = DataRowVersion.Current;
                insertCmd.Parameters["@" + fName].SourceColumn = fName;
                fName = "ROR";
                insertCmd.Parameters.Add(new SqlParameter("@" + fName, SqlDbType.NVarChar));
                insertCmd.Parameters["@" + fName].SourceVersion = DataRowVersion.Current;
                insertCmd.Parameters["@" + fName].SourceColumn = fName;
                fName = "Oper1";
                insertCmd.Parameters.Add(new SqlParameter("@" + fName, SqlDbType.NVarChar));
                insertCmd.Parameters["@" + fName].SourceVersion = DataRowVersion.Current;
                insertCmd.Parameters["@" + fName].SourceColumn = fName;
                fName = "Oper2";
                insertCmd.Parameters.Add(new SqlParameter("@" + fName, SqlDbType.NVarChar));
                insertCmd.Parameters["@" + fName].SourceVersion = DataRowVersion.Current;
                insertCmd.Parameters["@" + fName].SourceColumn = fName;
                fName = "OperT";
                insertCmd.Parameters.Add(new SqlParameter("@" + fName, SqlDbType.TinyInt));
                insertCmd.Parameters["@" + fName].SourceVersion = DataRowVersion.Current;
                insertCmd.Parameters["@" + fName].SourceColumn = fName;
                fName = "Kontr1";
                insertCmd.Parameters.Add(new SqlParameter("@" + fName, SqlDbType.NVarChar));
                insertCmd.Parameters["@" + fName].SourceVersion = DataRowVersion.Current;
                insertCmd.Parameters["@" + fName].SourceColumn = fName;
                fName = "Kontr2";
                insertCmd.Parameters.Add(new SqlParameter("@" + fName, SqlDbType.NVarChar));
                insertCmd.Parameters["@" + fName].SourceVersion = DataRowVersion.Current;
                insertCmd.Parameters["@" + fName].SourceColumn = fName;
                fName = "KontrT";
                insertCmd.Parameters.Add(new SqlParameter("@" + fName, SqlDbType.TinyInt));
                insertCmd.Parameters["@" + fName].SourceVersion = DataRowVersion.Current;
                insertCmd.Parameters["@" + fName].SourceColumn = fName;
                fName = "IDKontrahenta";
                insertCmd.Parameters.Add(new SqlParameter("@" + fName, SqlDbType.Int));
                insertCmd.Parameters["@" + fName].SourceVersion = DataRowVersion.Current;
                insertCmd.Parameters["@" + fName].SourceColumn = fName;
                fName = "IDUrzedu";
                insertCmd.Parameters.Add(new SqlParameter("@" + fName, SqlDbType.Int));
                insertCmd.Parameters["@" + fName].SourceVersion = DataRowVersion.Current;
                insertCmd.Parameters["@" + fName].SourceColumn = fName;
                fName = "UID_tblPracownicy";
                insertCmd.Parameters.Add(new SqlParameter("@" + fName, SqlDbType.UniqueIdentifier));
                insertCmd.Parameters["@" + fName].SourceVersion = DataRowVersion.Current;
                insertCmd.Parameters["@" + fName].SourceColumn = fName;
                fName = "Aktualizacja";
                insertCmd.Parameters.Add(new SqlParameter("@" + fName, SqlDbType.DateTime));
                insertCmd.Parameters["@" + fName].SourceVersion = DataRowVersion.Current;
                insertCmd.Parameters["@" + fName].SourceColumn = fName;
                fName = "Uzytkownik";
                insertCmd.Parameters.Add(new SqlParameter("@" + fName, SqlDbType.NVarChar));
                insertCmd.Parameters["@" + fName].SourceVersion = DataRowVersion.Current;
                insertCmd.Parameters["@" + fName].SourceColumn = fName;
                // The UPDATE list repeats the INSERT parameters and adds @ID at the end for the
                // WHERE clause.
                fName = "Sposob";
                updateCmd.Parameters.Add(new SqlParameter("@" + fName, SqlDbType.Int));
                updateCmd.Parameters["@" + fName].SourceVersion = DataRowVersion.Current;
                updateCmd.Parameters["@" + fName].SourceColumn = fName;
                fName = "Lp";
                updateCmd.Parameters.Add(new SqlParameter("@" + fName, SqlDbType.Int));
                updateCmd.Parameters["@" + fName].SourceVersion = DataRowVersion.Current;
                updateCmd.Parameters["@" + fName].SourceColumn = fName;
                fName = "NumerRachunku";
                updateCmd.Parameters.Add(new SqlParameter("@" + fName, SqlDbType.NVarChar));
                updateCmd.Parameters["@" + fName].SourceVersion = DataRowVersion.Current;
                updateCmd.Parameters["@" + fName].SourceColumn = fName;
                fName = "GVC";
                updateCmd.Parameters.Add(new SqlParameter("@" + fName, SqlDbType.NVarChar));
                updateCmd.Parameters["@" + fName].SourceVersion = DataRowVersion.Current;
                updateCmd.Parameters["@" + fName].SourceColumn = fName;
                fName = "SWIFT";
                updateCmd.Parameters.Add(new SqlParameter("@" + fName, SqlDbType.NVarChar));
                updateCmd.Parameters["@" + fName].SourceVersion = DataRowVersion.Current;
                updateCmd.Parameters["@" + fName].SourceColumn = fName;
                fName = "Typ";
                updateCmd.Parameters.Add(new SqlParameter("@" + fName, SqlDbType.TinyInt));
                updateCmd.Parameters["@" + fName].SourceVersion = DataRowVersion.Current;
                updateCmd.Parameters["@" + fName].SourceColumn = fName;
                fName = "Konto";
                updateCmd.Parameters.Add(new SqlParameter("@" + fName, SqlDbType.NVarChar));
                updateCmd.Parameters["@" + fName].SourceVersion = DataRowVersion.Current;
                updateCmd.Parameters["@" + fName].SourceColumn = fName;
                fName = "Strona";
                updateCmd.Parameters.Add(new SqlParameter("@" + fName, SqlDbType.Bit));
                updateCmd.Parameters["@" + fName].SourceVersion = DataRowVersion.Current;
                updateCmd.Parameters["@" + fName].SourceColumn = fName;
                fName = "ROR";
                updateCmd.Parameters.Add(new SqlParameter("@" + fName, SqlDbType.NVarChar));
                updateCmd.Parameters["@" + fName].SourceVersion = DataRowVersion.Current;
                updateCmd.Parameters["@" + fName].SourceColumn = fName;
                fName = "Oper1";
                updateCmd.Parameters.Add(new SqlParameter("@" + fName, SqlDbType.NVarChar));
                updateCmd.Parameters["@" + fName].SourceVersion = DataRowVersion.Current;
                updateCmd.Parameters["@" + fName].SourceColumn = fName;
                fName = "Oper2";
                updateCmd.Parameters.Add(new SqlParameter("@" + fName, SqlDbType.NVarChar));
                updateCmd.Parameters["@" + fName].SourceVersion = DataRowVersion.Current;
                updateCmd.Parameters["@" + fName].SourceColumn = fName;
                fName = "OperT";
                updateCmd.Parameters.Add(new SqlParameter("@" + fName, SqlDbType.TinyInt));
                updateCmd.Parameters["@" + fName].SourceVersion = DataRowVersion.Current;
                updateCmd.Parameters["@" + fName].SourceColumn = fName;
                fName = "Kontr1";
                updateCmd.Parameters.Add(new SqlParameter("@" + fName, SqlDbType.NVarChar));
                updateCmd.Parameters["@" + fName].SourceVersion = DataRowVersion.Current;
                updateCmd.Parameters["@" + fName].SourceColumn = fName;
                fName = "Kontr2";
                updateCmd.Parameters.Add(new SqlParameter("@" + fName, SqlDbType.NVarChar));
                updateCmd.Parameters["@" + fName].SourceVersion = DataRowVersion.Current;
                updateCmd.Parameters["@" + fName].SourceColumn = fName;
                fName = "KontrT";
                updateCmd.Parameters.Add(new SqlParameter("@" + fName, SqlDbType.TinyInt));
                updateCmd.Parameters["@" + fName].SourceVersion = DataRowVersion.Current;
                updateCmd.Parameters["@" + fName].SourceColumn = fName;
                fName = "IDKontrahenta";
                updateCmd.Parameters.Add(new SqlParameter("@" + fName, SqlDbType.Int));
                updateCmd.Parameters["@" + fName].SourceVersion = DataRowVersion.Current;
                updateCmd.Parameters["@" + fName].SourceColumn = fName;
                fName = "IDUrzedu";
                updateCmd.Parameters.Add(new SqlParameter("@" + fName, SqlDbType.Int));
                updateCmd.Parameters["@" + fName].SourceVersion = DataRowVersion.Current;
                updateCmd.Parameters["@" + fName].SourceColumn = fName;
                fName = "UID_tblPracownicy";
                updateCmd.Parameters.Add(new SqlParameter("@" + fName, SqlDbType.UniqueIdentifier));
                updateCmd.Parameters["@" + fName].SourceVersion = DataRowVersion.Current;
                updateCmd.Parameters["@" + fName].SourceColumn = fName;
                fName = "Aktualizacja";
                updateCmd.Parameters.Add(new SqlParameter("@" + fName, SqlDbType.DateTime));
                updateCmd.Parameters["@" + fName].SourceVersion = DataRowVersion.Current;
                updateCmd.Parameters["@" + fName].SourceColumn = fName;
                fName = "Uzytkownik";
                updateCmd.Parameters.Add(new SqlParameter("@" + fName, SqlDbType.NVarChar));
                updateCmd.Parameters["@" + fName].SourceVersion = DataRowVersion.Current;
                updateCmd.Parameters["@" + fName].SourceColumn = fName;
                fName = "ID";
                updateCmd.Parameters.Add(new SqlParameter("@" + fName, SqlDbType.Int));
                updateCmd.Parameters["@" + fName].SourceVersion = DataRowVersion.Current;
                updateCmd.Parameters["@" + fName].SourceColumn = fName;
                //--------
                this.da.InsertCommand = insertCmd;
                this.da.UpdateCommand = updateCmd;

                this.da.Fill(this.dt);
                ok = true;
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }
            if (ok)
            {
                this.bs.DataSource = this.dt;
                // Add mode: AddNew creates the row and the defaults follow. Typ 0 and Strona true
                // (Wn) are the defaults, and Lp is the next free number from NewLP.
                if (this._IDPoz == -1)
                {
                    this.bs.AddNew();
                    this.drv = this.bs.Current as DataRowView;
                    this.drv["JK"] = this._JK;
                    this.drv["OperT"] = 0;
                    this.drv["KontrT"] = 0;
                    this.drv["Typ"] = 0;
                    this.drv["Strona"] = true;
                    this.drv["LP"] = NewLP();
                    // Cloning copies the rule fields of the source row but leaves JK, Lp and the
                    // audit fields as set for the new row. If the source row is not found, the
                    // defaults stay.
                    if (_cloneID != -1)
                    {
                        DataTable dt1 = CommonInfo.OpenSQLDataTable(string.Format("select * from fktTransmisjaWyc_alg WHERE ID ={0}", this._cloneID), false, null);
                        if (dt1.Rows.Count > 0)
                        {
                            this.drv["Sposob"] = dt1.Rows[0]["Sposob"];
                            this.drv["NumerRachunku"] = dt1.Rows[0]["NumerRachunku"];
                            this.drv["GVC"] = dt1.Rows[0]["GVC"];
                            this.drv["Swift"] = dt1.Rows[0]["Swift"];
                            this.drv["Typ"] = dt1.Rows[0]["Typ"];
                            this.drv["Konto"] = dt1.Rows[0]["Konto"];
                            this.drv["Strona"] = dt1.Rows[0]["Strona"];
                            this.drv["ROR"] = dt1.Rows[0]["ROR"];
                            this.drv["Oper1"] = dt1.Rows[0]["Oper1"];
                            this.drv["Oper2"] = dt1.Rows[0]["Oper2"];
                            this.drv["OperT"] = dt1.Rows[0]["OperT"];
                            this.drv["Kontr1"] = dt1.Rows[0]["Kontr1"];
                            this.drv["Kontr2"] = dt1.Rows[0]["Kontr2"];
                            this.drv["KontrT"] = dt1.Rows[0]["KontrT"];
                            this.drv["IDKontrahenta"] = dt1.Rows[0]["IDKontrahenta"];
                            this.drv["UID_tblPracownicy"] = dt1.Rows[0]["UID_tblPracownicy"];
                            this.drv["IDUrzedu"] = dt1.Rows[0]["IDUrzedu"];
                        }
                    }
                    // These audit stamps are shown in the footer and are refreshed again in
                    // SaveData just before writing.
                    this.drv["Aktualizacja"] = DateTime.Now;
                    this.drv["Uzytkownik"] = CommonInfo.LoginName;
                    this.bs.ResetCurrentItem();
                }
                else
                {
                    // Edit mode: BeginEdit holds changes on the row until SaveData calls
                    // bs.EndEdit.
                    this.drv = this.bs.Current as DataRowView;
                    this.drv.BeginEdit();
                }
            }
        }

        /// <summary>
        /// funkcja zapisująca wiersz do bazy danych
        /// </summary>
        private void SaveData()
        {
            //------------------
            if (this.ValidateChildren(ValidationConstraints.Enabled))
            {
                if (this.Validate())
                {
                    try
                    {
                        // Stamps the user and time, commits the pending edit to the DataRow, and
                        // sends it through the adapter. A SqlException leaves the form open with
                        // the row unsaved; other exception types are not caught here.
                        this.drv["Uzytkownik"] = CommonInfo.LoginName;
                        this.drv["Aktualizacja"] = DateTime.Now;
                        this.bs.EndEdit();
                        this.da.Update(dt);
                        if (this._IDPoz == -1)
                        {
                            // Add mode keeps the dialog open for the next entry. The parent list
                            // is reloaded and positioned on the new ID (-1 if none came back), and
                            // a fresh row is prepared. Example: after saving Lp 7 with Sposob 3
                            // the next row starts with Lp 8 and Sposob 3, and other fields at
                            // their defaults.
                            frmAlgBanki.LoadData(drv["ID"] != System.DBNull.Value ? Convert.ToInt32(drv["ID"]) : -1, true);
                            //--
                            this._Lp = Convert.ToInt32(this.drv["Lp"]) + 1;
                            this._Sposob = -1;
                            if (this.drv["Sposob"] != System.DBNull.Value)
                                this._Sposob = Convert.ToInt32(drv["Sposob"]);
                            // AddNew returns the new row view; IndexOf and Position make it
                            // Current so that drv can be pointed at it.
                            this.bs.Position = this.bs.IndexOf(this.bs.AddNew());
                            this.drv = this.bs.Current as DataRowView;
                            this.drv["JK"] = this._JK;
                            this.drv["OperT"] = 0;
                            this.drv["KontrT"] = 0;
                            this.drv["Typ"] = 0;
                            this.drv["Strona"] = true;
                            this.drv["Lp"] = this._Lp;
                            if (this._Sposob != -1)
                                this.drv["Sposob"] = this._Sposob;
                            this.drv["Aktualizacja"] = DateTime.Now;
                            this.drv["Uzytkownik"] = CommonInfo.LoginName;
                            this.bs.ResetBindings(false); // Mono: ResetCurrentItem leaves the controls of a row added with AddNew empty
                        }
                        else
                        {
                            // Edit mode ends the dialog with OK once the update has succeeded.
                            DialogResult = DialogResult.OK;
                            Close();
                        }
                    }
                    catch (SqlException err)
                    {
                        CommonInfo.SQLErrorHandlerMsg(err);
                    }
                }
            }
            else
            {
                MessageBox.Show("Nie wszystkie pola zostały prawidłowo wypełnione", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Zwiększ Lp o 1
        /// </summary>
        private void RefreshIt()
        {
            // Replaces Lp with the highest Lp for this JK plus one, reread from the database.
            // Example: stored Lp 3, 4 and 9 give 10. ResetCurrentItem then shows the value in
            // tbLp.
            this.drv["LP"] = this.NewLP();
            this.bs.ResetCurrentItem();
        }

        /// <summary>
        /// wciśnięty przycisk Save
        /// </summary>
        private void btnSave_Click(object sender, System.EventArgs e)
        {
            // Same path as the Save accelerator in KeyDown.
            SaveData();
        }

        #region "Walidacja" "Klucze" "CmbLookupFirst" "i inne funkcje pomocnicze " "Funkcje formularza"
        /// <summary>
        /// Guzik Exit (lub Esc)
        /// </summary>
        private void btnExit_Click(object sender, System.EventArgs e)
        {
            // The button is also the form's CancelButton and does not cause validation, so Esc or
            // a click closes the form even when fields are invalid.
            this.Close();
        }

        /// <summary>
        /// Load runs before Shown, so the combo data sources exist before Shown binds their
        /// SelectedValue to the row.
        /// </summary>
        private void F_AlgBanki_Add_Load(object sender, System.EventArgs e)
        {
            //otwórz Słowniki
            Slowniki();        
        }

        /// <summary>
        /// Wciśnięty klawisz - obsługa skrótów z Parametry.accelHash
        /// </summary>
        private void F_AlgBanki_Add_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview lets the form see keys before the focused control. Any key found in the
            // accelerator map is marked handled, even when its action does not apply to the
            // focused control. Keys not in the map pass through.
            e.Handled = false;
            lanroVio.AcceleratorKey currKey = new lanroVio.AcceleratorKey(e.KeyData);
            if (lanroVio.Parametry.accelHash.ContainsKey(currKey))
            {
                switch ((lanroVio.Accelerators)lanroVio.Parametry.accelHash[e.KeyData])
                {
                    // Search opens the account lookup when the account box or its button has
                    // focus. It opens the party lookup only when the party panel is visible and
                    // the party box or its button has focus.
                    case lanroVio.Accelerators.Search:
                        if (this.tbKonto.Focused || this.btnKonto.Focused)
                            WyszukajKonto(string.Empty);
                        else if (this.panKontrahent.Visible)
                        {
                            if (this.tbKontr.Focused || this.btnKontrahent.Focused)
                                WyszukajKontr();
                        }
                        break;
                    case lanroVio.Accelerators.Exit:
                        this.Close();
                        break;
                    // Refresh renumbers Lp only while tbLp has focus; elsewhere the key is
                    // swallowed without any effect.
                    case lanroVio.Accelerators.Refresh:
                        if (this.tbLp.Focused)
                            RefreshIt();
                        break;
                    case lanroVio.Accelerators.Save:
                        SaveData();
                        break;
                }
                e.Handled = true;
            }
        }

        /// <summary>
        /// The row is opened only after Load has filled the lookups. An empty column set means
        /// OpenData failed and has already shown its message, so the form closes before any binding
        /// is attempted.
        /// </summary>
        private void F_AlgBanki_Add_Shown(object sender, System.EventArgs e)
        {
            OpenData();
            if (this.dt.Columns.Count == 0)
            {
                this.Close();
                return;
            }
            // Lp is shown as a whole number (N0). Editable fields use OnPropertyChanged, so each
            // keystroke or selection reaches drv at once; ROR, Konto and the lookups below read
            // and write drv directly.
            this.tbLp.DataBindings.Add("Text", this.bs, "Lp", true, DataSourceUpdateMode.OnPropertyChanged, null, "N0");
            this.cbSposob.DataBindings.Add("SelectedValue", this.bs, "Sposob", true, DataSourceUpdateMode.OnPropertyChanged);
            this.cbTyp.DataBindings.Add("SelectedValue", this.bs, "Typ", true, DataSourceUpdateMode.OnPropertyChanged);
            this.tbROR.DataBindings.Add("SelectedValue", this.bs, "ROR", true, DataSourceUpdateMode.OnPropertyChanged);
            this.tbStrona.DataBindings.Add("SelectedValue", this.bs, "Strona", true, DataSourceUpdateMode.OnPropertyChanged);
            this.tbRachunek.DataBindings.Add("Text", this.bs, "NumerRachunku", true, DataSourceUpdateMode.OnPropertyChanged);
            // Text box limits come from the schema lengths loaded by AddWithKey, so overlong input
            // cannot reach the database.
            this.tbRachunek.MaxLength = this.dt.Columns["NumerRachunku"].MaxLength;
            this.tbSWIFT.DataBindings.Add("Text", this.bs, "SWIFT", true, DataSourceUpdateMode.OnPropertyChanged);
            this.tbSWIFT.MaxLength = this.dt.Columns["SWIFT"].MaxLength;
            this.tbGVC.DataBindings.Add("Text", this.bs, "GVC", true, DataSourceUpdateMode.OnPropertyChanged);
            this.tbGVC.MaxLength = this.dt.Columns["GVC"].MaxLength;
            this.tbKonto.DataBindings.Add("Text", this.bs, "Konto", true, DataSourceUpdateMode.OnPropertyChanged);
            this.tbKonto.MaxLength = this.dt.Columns["Konto"].MaxLength;
            this.tbOper1.DataBindings.Add("Text", this.bs, "Oper1", true, DataSourceUpdateMode.OnPropertyChanged);
            this.tbOper1.MaxLength = this.dt.Columns["Oper1"].MaxLength;
            this.tbOper2.DataBindings.Add("Text", this.bs, "Oper2", true, DataSourceUpdateMode.OnPropertyChanged);
            this.tbOper2.MaxLength = this.dt.Columns["Oper2"].MaxLength;
            this.tbKontr1.DataBindings.Add("Text", this.bs, "Kontr1", true, DataSourceUpdateMode.OnPropertyChanged);
            this.tbKontr1.MaxLength = this.dt.Columns["Kontr1"].MaxLength;
            this.tbKontr2.DataBindings.Add("Text", this.bs, "Kontr2", true, DataSourceUpdateMode.OnPropertyChanged);
            this.tbKontr2.MaxLength = this.dt.Columns["Kontr2"].MaxLength;
            // Read-only audit fields use default binding and are only displayed.
            this.tbAktualizacja.DataBindings.Add("Text", this.bs, "Aktualizacja");
            this.tbUzytkownik.DataBindings.Add("Text", this.bs, "Uzytkownik");
            this.tbOperT.DataBindings.Add("SelectedValue", this.bs, "OperT", true, DataSourceUpdateMode.OnPropertyChanged);
            this.tbKontrT.DataBindings.Add("SelectedValue", this.bs, "KontrT", true, DataSourceUpdateMode.OnPropertyChanged);
            // Konto fills the account label and the ROR and party area for the loaded or cloned
            // row; it has to run after the Konto binding has put the account into tbKonto.
            Konto();
            this.tbLp.Focus();
        }
        #endregion "Walidacja" "Klucze" "CmbLookupFirst" "i inne funkcje pomocnicze " "Funkcje formularza"
        #region "Funkcje formularza"
        /// <summary>
        /// Clears the error icon once the account box passes validation.
        /// </summary>
        private void tbKonto_Validated(object sender, System.EventArgs e)
        {
            this.errorProv.SetError(this.tbKonto, string.Empty);
        }

        /// <summary>
        /// An empty account fails validation. AutoValidate EnableAllowFocusChange lets focus leave
        /// the box while the error icon stays, and ValidateChildren in SaveData then blocks the
        /// save.
        /// </summary>
        private void tbKonto_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            e.Cancel = this.tbKonto.TextLength == 0;
            if (e.Cancel)
            {
                this.errorProv.SetError(this.tbKonto, "Pole musi być wypełnione");
            }
        }

        /// <summary>
        /// Clears the error icon once Lp passes validation.
        /// </summary>
        private void tbLp_Validated(object sender, System.EventArgs e)
        {
            this.errorProv.SetError(this.tbLp, string.Empty);
        }

        /// <summary>
        /// Only emptiness is checked here; the N0-formatted binding handles converting the text to
        /// a number.
        /// </summary>
        private void tbLp_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            e.Cancel = this.tbLp.TextLength == 0;
            if (e.Cancel)
            {
                this.errorProv.SetError(this.tbLp, "Pole musi być wypełnione");
            }
        }

        /// <summary>
        /// The button does not cause validation, so the lookup can open while the account box is
        /// still empty.
        /// </summary>
        private void btnKonto_Click(object sender, System.EventArgs e)
        {
            WyszukajKonto(string.Empty);
        }

        /// <summary>
        /// Opens the account lookup over posting accounts (Wprow=1) of the current JK and fiscal
        /// year. The placeholders in the query are left for the search form. A non-empty PoczKonta
        /// preselects a starts-with search that runs at once; the calls in this class pass an empty
        /// string.
        /// </summary>
        private void WyszukajKonto(string PoczKonta)
        {
            lanroVio.F_SearchForm frmSearchForm = new lanroVio.F_SearchForm();
            frmSearchForm.SearchQuery = string.Format("SELECT <DisplayFields> FROM fktPlanKont WHERE (Wprow=1) AND (JK={0}) AND (RokObr='{1}') AND <SearchFields> ORDER BY Konto", this._JK, this._RokObr);
            frmSearchForm.KeyField = "Konto";
            frmSearchForm.KeyFieldVisble = true;
            frmSearchForm.Fields4Filter = new string[2] { "Konto", "Nazwa" };
            frmSearchForm.Fields4FilterType = new string[2] { "S", "S" };
            frmSearchForm.FieldsNames = new string[2] { "Konto", "Nazwa" };
            frmSearchForm.DefaultField = "Konto";
            frmSearchForm.DefaultValues = new string[2] { PoczKonta, "" };
            if (PoczKonta != string.Empty)
            {
                frmSearchForm.DefaultFieldOperand = F_SearchForm.Operands.StartsWith;
                frmSearchForm.AutoSearch = true;
            }
            frmSearchForm.ConnectionString = CommonInfo.ConnectionString;
            if (frmSearchForm.ShowDialog() == DialogResult.OK)
            {
                if (frmSearchForm.KeyValue != null)
                {
                    // Only a non-empty chosen key replaces the account. Setting Text pushes it
                    // into drv through the OnPropertyChanged binding.
                    string newVal = (string)frmSearchForm.KeyValue;
                    if (newVal != string.Empty)
                        this.tbKonto.Text = newVal;
                }
            }
            // Runs even when the lookup was cancelled, so the label and the ROR area always match
            // the account text.
            Konto();
        }

        /// <summary>
        /// Reads the account name and settlement code for tbKonto and passes the code to ROR. An
        /// empty or unknown account leaves the code at 0, so ROR clears the ROR and party columns
        /// and hides their panels.
        /// </summary>
        private void Konto()
        {
            // tbKonto's Leave can fire before OpenData has produced a row.
            if (this.drv == null)
                return;
            byte Rozr = 0;
            string KontoT = this.tbKonto.Text;
            if (KontoT.Length == 0)
            {
                this.lblKonto.Text = "Podaj konto !!!";
                this._Rozrachunki = 0;
                ROR(this._Rozrachunki);
                return;
            }
            // The account text is trimmed and its quotes doubled before being placed in the
            // literal. IsNull turns a missing settlement code into 0. Example: an account whose
            // Rozrachunki is 7 leads to ROR(7) and the office lookup.
            DataTable dt1 = CommonInfo.OpenSQLDataTable(string.Format("select  Nazwa,Roz=IsNull(Rozrachunki,0)  FROM fktPlanKont \r\n" +
                    "                    WHERE (JK={0}) AND (RokObr='{1}') AND (Konto='{2}')", this._JK, this._RokObr, KontoT.Trim().Replace("'", "''")), false, null);
            if (dt1.Rows.Count == 0)
            {
                this.lblKonto.Text = "Nie ma takiego konta !!!";
            }
            else
            {
                this.lblKonto.Text = (string)dt1.Rows[0]["Nazwa"];
                Rozr = Convert.ToByte(dt1.Rows[0]["Roz"]);
            }
            if (_Rozrachunki != Rozr)
            {
                _Rozrachunki = Rozr;
            }
            ROR(_Rozrachunki);
        }

        /// <summary>
        /// Leaving the account box refreshes the label and the ROR and party area for whatever was
        /// typed.
        /// </summary>
        private void tbKonto_Leave(object sender, System.EventArgs e)
        {
            Konto();
        }

        /// <summary>
        /// Chooses the party lookup from the account's settlement code; code 0 or any other code
        /// does nothing.
        /// </summary>
        private void WyszukajKontr()
        {
            switch (this._Rozrachunki)
            {
                case 1:
                case 5:
                    WyszukajPrac();
                    break;
                case 2:
                case 3:
                case 4:
                case 6:
                case 8:
                    WyszukajIDKontr();
                    break;
                case 7:
                    WyszukajUrzad();
                    break;
            }
        }

        /// <summary>
        /// Shows an employee lookup. Employees are limited to shared records (JK 0 or null) and
        /// those of the current JK, and, when the fiscal period's start date can be read, to people
        /// not dismissed before that date.
        /// </summary>
        private void WyszukajPrac()
        {
            lanroVio.F_SearchForm frmSearchForm = new lanroVio.F_SearchForm();
            string DaOd = "";
            try
            {
                // Style 112 returns the date as yyyymmdd text, which compares directly against
                // DataZwolnienia in the filter below. If the query fails or returns null, the date
                // filter is dropped.
                DaOd = (string)CommonInfo.ReturnSingleValueFromSQL(string.Format("SELECT DaOd=Convert(Varchar(8),DataOd,112) FROM tblOkresySpraw WHERE Symbol='{0}'", this._RokObr));
            }
            catch
            {
                DaOd = "";
            }
            if (DaOd == null) DaOd = "";
            if (DaOd.Length == 0)
            {
                frmSearchForm.SearchQuery = string.Format("SELECT <DisplayFields> FROM tblPracownicy WHERE ((JK=0) OR (IsNull(JK,{0})={0}))  AND <SearchFields>\r\n" +
                            "                            ORDER BY Nazwisko ASC, Imie ASC, NrEto ASC, JK ASC", _JK);
            }
            else
            {
                // IsNull makes an employee with no dismissal date compare equal to the period
                // start, so that employee always passes the filter.
                frmSearchForm.SearchQuery = string.Format("SELECT <DisplayFields> FROM tblPracownicy WHERE ((JK=0) OR (IsNull(JK,{0})={0}))  AND (IsNull(DataZwolnienia,'{1}')>='{1}') AND <SearchFields>\r\n" +
                            "                            ORDER BY Nazwisko ASC, Imie ASC, NrEto ASC, JK ASC", this._JK, DaOd);
            }
            // The key is the hidden UID, which is returned as a Guid and resolved by NazwaPrac.
            frmSearchForm.KeyField = "UID";
            frmSearchForm.KeyFieldVisble = false;
            frmSearchForm.Fields4Filter = new string[7] { "JK", "Nazwisko", "Imie", "Drugie imie", "Nr Eto", "Data zatrudnienia", "Data zwolnienia" };
            frmSearchForm.Fields4FilterType = new string[7] { "N", "S", "S", "S", "N", "D", "D" };
            frmSearchForm.FieldsNames = new string[7] { "JK", "Nazwisko", "Imie", "ImieDrugie", "NrEto", "DataZatrudnienia", "DataZwolnienia" };
            frmSearchForm.DefaultField = "Nazwisko";
            frmSearchForm.ConnectionString = CommonInfo.ConnectionString;
            if (frmSearchForm.ShowDialog() == DialogResult.OK)
            {
                if (frmSearchForm.KeyValue != null)
                {
                    NazwaPrac((System.Guid)frmSearchForm.KeyValue, -1, string.Empty);
                }
                this.tbKontr.Focus();
            }
        }

        /// <summary>
        /// Finds an employee in one of three ways, tried in order. A non-empty U1 selects by UID.
        /// Otherwise an E1 above 0 selects by employee number, first for the current JK and then
        /// for shared records. Otherwise S1 is matched as a prefix of the full name. The first
        /// matching row wins.
        /// </summary>
        private void NazwaPrac(System.Guid U1, int E1, string S1)
        {
            DataTable dt1 = new DataTable();
            if (U1 != System.Guid.Empty)
                dt1 = CommonInfo.OpenSQLDataTable(string.Format("SELECT UID,Nazwisko,Imie,ImieDrugie,NrEto FROM tblPracownicy WHERE UID='{0}'", U1), false, null);
            else if (E1 > 0)
            {
                dt1 = CommonInfo.OpenSQLDataTable(string.Format("SELECT UID,Nazwisko,Imie,ImieDrugie,NrEto FROM tblPracownicy WHERE (JK={0}) AND (NrEto={1})", _JK, E1), false, null);
                if (dt1.Rows.Count == 0) //jeżeli nie znalazło dla bieżącego JK to sprawdz dla wspólnych (JK=0)
                    dt1 = CommonInfo.OpenSQLDataTable(string.Format("SELECT UID,Nazwisko,Imie,ImieDrugie,NrEto FROM tblPracownicy WHERE (IsNull(JK,0)=0) AND (NrEto={0}) ORDER BY JK", E1), false, null);
            }
            else
            {
                // Compares the first S1.Length characters of "surname first-name second-name" with
                // S1, with quotes doubled. Example: S1 "ABC" matches a surname starting with ABC.
                // If nothing matches in the current JK, the shared records are tried.
                dt1 = CommonInfo.OpenSQLDataTable(string.Format("SELECT UID,Nazwisko,Imie,ImieDrugie,NrEto FROM tblPracownicy WHERE (JK={0}) \r\n" +
                            "                            AND (Substring(IsNull(Nazwisko,'')+' '+IsNull(Imie,'')+' '+IsNull(ImieDrugie,''),1,{1})='{2}')",
                        this._JK, S1.Length, S1.Replace("'", "''")), false, null);
                if (dt1.Rows.Count == 0) //jeżeli nie znalazło dla bieżącego JK to sprawdz dla wspólnych (JK=0)
                    dt1 = CommonInfo.OpenSQLDataTable(string.Format("SELECT UID,Nazwisko,Imie,ImieDrugie,NrEto FROM tblPracownicy WHERE (IsNull(JK,0)=0) \r\n" +
                            "                            AND (Substring(IsNull(Nazwisko,'')+' '+IsNull(Imie,'')+' '+IsNull(ImieDrugie,''),1,{0})='{1}')",
                        S1.Length, S1.Replace("'", "''")), false, null);
            }
            // tbKontr is not bound, so its text and the label are set by hand; only
            // UID_tblPracownicy is stored in the row. When nothing is found, the UID is cleared
            // and the label shows ???.
            if (dt1.Rows.Count > 0)
            {
                this.tbKontr.Text = Convert.ToString(dt1.Rows[0]["NrEto"]);
                this.lblKontr.Text = (string)dt1.Rows[0]["Nazwisko"];
                if (dt1.Rows[0]["Imie"] != System.DBNull.Value)
                    this.lblKontr.Text = this.lblKontr.Text + " " + (string)dt1.Rows[0]["Imie"];
                if (dt1.Rows[0]["ImieDrugie"] != System.DBNull.Value)
                    this.lblKontr.Text = this.lblKontr.Text + " " + (string)dt1.Rows[0]["ImieDrugie"];
                drv["UID_tblPracownicy"] = (System.Guid)dt1.Rows[0]["UID"];
            }
            else
            {
                this.tbKontr.Text = "";
                this.lblKontr.Text = "???";
                drv["UID_tblPracownicy"] = System.DBNull.Value;
            }
            bs.ResetCurrentItem();
        }

        /// <summary>
        /// Shows a contractor lookup limited to current firms (Rodzaj F, Aktualny 1) that are their
        /// own payer or have no payer. The key is the integer IDOdbiorcy, resolved by NazwaKontr.
        /// </summary>
        private void WyszukajIDKontr()
        {
            lanroVio.F_SearchForm frmSearchForm = new lanroVio.F_SearchForm();
            frmSearchForm.SearchQuery = "SELECT <DisplayFields> FROM tblKlienci WHERE (ISNULL(IDPlatnika, IDOdbiorcy)=IDOdbiorcy) AND (Rodzaj='F') AND (Aktualny=1) AND <SearchFields>";
            frmSearchForm.KeyField = "IDOdbiorcy";
            frmSearchForm.KeyFieldVisble = true;
            frmSearchForm.Fields4Filter = new string[6] { "ID Płatnika", "NIP", "Akronim", "Nazwa firmy", "Ulica", "Miasto" };
            frmSearchForm.Fields4FilterType = new string[6] { "N", "S", "S", "S", "S", "S" };
            frmSearchForm.FieldsNames = new string[6] { "IDOdbiorcy", "NIP", "Akronim", "Nazwa_firmy", "Ulica", "Miasto" };
            frmSearchForm.DefaultField = "Nazwa firmy";
            frmSearchForm.KeyFieldColDescr = new string[3] { "IDOdbiorcy", "Akronim", "Miasto" };
            frmSearchForm.ConnectionString = CommonInfo.ConnectionString;
            if (frmSearchForm.ShowDialog() == DialogResult.OK)
            {
                if (frmSearchForm.KeyValue != null)
                {
                    NazwaKontr((int)frmSearchForm.KeyValue, string.Empty);
                }
                this.tbKontr.Focus();
            }
        }

        /// <summary>
        /// Finds a firm by IDOdbiorcy when E1 is above 0, otherwise by name prefix ordered by name,
        /// and takes the first row. The label is built as NIP, then name, then city and street,
        /// each part added only when present. Line breaks in the name become spaces so the label
        /// stays on one line.
        /// </summary>
        private void NazwaKontr(int E1, string S1)
        {
            System.Data.DataTable dt1 = new DataTable();
            if (E1 > 0)
                dt1 = CommonInfo.OpenSQLDataTable(string.Format("SELECT IDOdbiorcy,Nazwa=Nazwa_Firmy,Miasto,Ulica,NIP FROM tblKlienci \r\n" +
                            "                            WHERE (IDOdbiorcy={0})  ORDER BY IDOdbiorcy", E1), false, null);
            else
                dt1 = CommonInfo.OpenSQLDataTable(string.Format("SELECT IDOdbiorcy,Nazwa=Nazwa_Firmy,Miasto,Ulica,NIP FROM tblKlienci \r\n" +
                            "                            WHERE (Substring(IsNull(Nazwa_Firmy,''),1,{0})='{1}') \r\n" +
                            "                            ORDER BY Nazwa_Firmy", S1.Length, S1.Replace("'", "''")), false, null);
            if (dt1.Rows.Count > 0)
            {
                //dodaj informację
                this.tbKontr.Text = Convert.ToString(dt1.Rows[0]["IDOdbiorcy"]);
                this.lblKontr.Text = "";
                if (dt1.Rows[0]["NIP"] != System.DBNull.Value)
                    this.lblKontr.Text = "NIP:" + ((string)dt1.Rows[0]["NIP"]).Trim() + " , ";
                this.lblKontr.Text += ((string)dt1.Rows[0]["Nazwa"]).Replace(Environment.NewLine, " ");
                if (dt1.Rows[0]["Miasto"] != System.DBNull.Value)
                    this.lblKontr.Text = this.lblKontr.Text + " ," + (string)dt1.Rows[0]["Miasto"];
                if (dt1.Rows[0]["Ulica"] != System.DBNull.Value)
                    this.lblKontr.Text = this.lblKontr.Text + " ," + (string)dt1.Rows[0]["Ulica"];
                drv["IDKontrahenta"] = (int)dt1.Rows[0]["IDOdbiorcy"];
            }
            else
            {
                this.tbKontr.Text = "";
                this.lblKontr.Text = "???";
                drv["IDKontrahenta"] = System.DBNull.Value;
            }
            bs.ResetCurrentItem();
        }

        /// <summary>
        /// Shows an office lookup over fksUrzedyWykaz, keyed by the integer ID that NazwaUrzedu
        /// resolves.
        /// </summary>
        private void WyszukajUrzad()
        {
            lanroVio.F_SearchForm frmSearchForm = new lanroVio.F_SearchForm();
            frmSearchForm.SearchQuery = "SELECT <DisplayFields> FROM fksUrzedyWykaz WHERE  <SearchFields>";
            frmSearchForm.KeyField = "ID";
            frmSearchForm.KeyFieldVisble = true;
            frmSearchForm.Fields4Filter = new string[5] { "Urząd", "Nazwa urzędu", "Miasto", "Ulica", "Typ urzedu" };
            frmSearchForm.Fields4FilterType = new string[5] { "N", "S", "S", "S", "S" };
            frmSearchForm.FieldsNames = new string[5] { "ID", "Nazwa", "Miasto", "Ulica", "TypU" };
            frmSearchForm.DefaultField = "Nazwa urzędu";
            frmSearchForm.ConnectionString = CommonInfo.ConnectionString;
            if (frmSearchForm.ShowDialog() == DialogResult.OK)
            {
                if (frmSearchForm.KeyValue != null)
                {
                    NazwaUrzedu((int)frmSearchForm.KeyValue, string.Empty);
                }
                this.tbKontr.Focus();
            }
        }

        /// <summary>
        /// Finds an office by ID when E1 is above 0, otherwise by name prefix, and takes the first
        /// row. tbKontr shows the ID, the label shows name, city and street, and IDUrzedu is set,
        /// or cleared when nothing is found.
        /// </summary>
        private void NazwaUrzedu(int E1, string S1)
        {
            System.Data.DataTable dt1 = new DataTable();
            if (E1 > 0)
                dt1 = CommonInfo.OpenSQLDataTable(string.Format("SELECT ID,Nazwa,Miasto,Ulica FROM fksUrzedyWykaz WHERE (ID={0})", E1), false, null);
            else
                dt1 = CommonInfo.OpenSQLDataTable(string.Format("SELECT ID,Nazwa,Miasto,Ulica FROM fksUrzedyWykaz WHERE\r\n" +
                            "                            (Substring(IsNull(Nazwa,''),1,{0})='{1}')",
                        S1.Length, S1.Replace("'", "''")), false, null);
            if (dt1.Rows.Count > 0)
            {
                //dodaj informację
                this.tbKontr.Text = Convert.ToString(dt1.Rows[0]["ID"]);
                this.lblKontr.Text = (string)dt1.Rows[0]["Nazwa"];
                if (dt1.Rows[0]["Miasto"] != System.DBNull.Value)
                    this.lblKontr.Text = this.lblKontr.Text + " ," + (string)dt1.Rows[0]["Miasto"];
                if (dt1.Rows[0]["Ulica"] != System.DBNull.Value)
                    this.lblKontr.Text = this.lblKontr.Text + " ," + (string)dt1.Rows[0]["Ulica"];
                drv["IDUrzedu"] = (int)dt1.Rows[0]["ID"];
            }
            else
            {
                this.tbKontr.Text = "";
                this.lblKontr.Text = "???";
                drv["IDUrzedu"] = System.DBNull.Value;
            }
            bs.ResetCurrentItem();
        }
        /// <summary>
        /// The button does not cause validation, so the lookup opens even while other fields are
        /// invalid.
        /// </summary>
        private void btnKontrahent_Click(object sender, System.EventArgs e)
        {
            WyszukajKontr();
        }

        /// <summary>
        /// Resolves typed party text when focus leaves the box. Empty text clears all three party
        /// references. Numeric text is looked up as an ID or employee number, for example "123"
        /// gives E1 123. Other text is used as a name prefix, for example "ABC" gives S1 "ABC" and
        /// E1 stays -1.
        /// </summary>
        private void tbKontr_Leave(object sender, System.EventArgs e)
        {
            if (this.tbKontr.TextLength == 0)
            {
                this.tbKontr.Text = "";
                this.lblKontr.Text = "???";
                drv["UID_tblPracownicy"] = System.DBNull.Value;
                drv["IDKontrahenta"] = System.DBNull.Value;
                drv["IDUrzedu"] = System.DBNull.Value;
                bs.ResetCurrentItem();
            }
            else
            {
                int E1 = -1;
                string S1 = "";
                try
                {
                    E1 = Convert.ToInt32(this.tbKontr.Text);
                }
                catch
                {
                    S1 = this.tbKontr.Text;
                }
                // Uses the same code-to-lookup mapping as WyszukajKontr; code 0 or an unlisted
                // code leaves the row unchanged.
                switch (this._Rozrachunki)
                {
                    case 1:
                    case 5:
                        NazwaPrac(System.Guid.Empty, E1, S1);
                        break;
                    case 2:
                    case 3:
                    case 4:
                    case 6:
                    case 8:
                        NazwaKontr(E1, S1);
                        break;
                    case 7:
                        NazwaUrzedu(E1, S1);
                        break;
                }
            }
            bs.ResetCurrentItem();
        }

        /// <summary>
        /// An emptied combo text is turned into a null Sposob here so the stored row matches what
        /// is shown.
        /// </summary>
        private void cbSposob_Leave(object sender, System.EventArgs e)
        {
            if (this.cbSposob.Text.Length == 0)
            {
                drv["Sposob"] = System.DBNull.Value;
                bs.ResetCurrentItem();
            }
        }

        /// <summary>
        /// Same renumbering as the Refresh accelerator on tbLp.
        /// </summary>
        private void btnRefresh_Click(object sender, System.EventArgs e)
        {
            RefreshIt();
        }

        #endregion "Funkcje formularza"
        /// <summary>
        /// Najwyższy numer LP +1
        /// </summary>
        /// <returns></returns>
        private int NewLP()
        {
            // Returns the highest LP for this JK plus one, or 1 when the JK has no rows; gaps are
            // not reused. Example: LP 1, 2 and 5 give 6. The result is unboxed as int.
            return (int)CommonInfo.ReturnSingleValueFromSQL(string.Format("SELECT ISNULL(MAX(LP),0)+1 AS LP FROM fktTransmisjaWyc_alg WHERE JK={0}", this._JK));
        }
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container, which owns the error provider and tooltip created
            // with it.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region "Windows Form Designer generated code"

        /// <summary>
        /// InitializeComponent
        /// </summary>
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_AlgBanki_Add));
            this.flpHeader = new System.Windows.Forms.FlowLayoutPanel();
            this.gbDanePodstawowe = new System.Windows.Forms.GroupBox();
            this.tbGVC = new gnCommonControls.gnTextBoxCtrl();
            this.label17 = new System.Windows.Forms.Label();
            this.tbSWIFT = new gnCommonControls.gnTextBoxCtrl();
            this.tbRachunek = new gnCommonControls.gnTextBoxCtrl();
            this.label16 = new System.Windows.Forms.Label();
            this.cbTyp = new gnCommonControls.gnComboBoxCtrl();
            this.label1 = new System.Windows.Forms.Label();
            this.cbSposob = new gnCommonControls.gnComboBoxCtrlEx();
            this.label2 = new System.Windows.Forms.Label();
            this.lblBiezacySTan = new System.Windows.Forms.Label();
            this.tbLp = new gnCommonControls.gnTextBoxCtrl();
            this.label7 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.tbOperT = new gnCommonControls.gnComboBoxCtrl();
            this.tbOper2 = new gnCommonControls.gnTextBoxCtrl();
            this.tbOper1 = new gnCommonControls.gnTextBoxCtrl();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.tbKontrT = new gnCommonControls.gnComboBoxCtrl();
            this.tbKontr2 = new gnCommonControls.gnTextBoxCtrl();
            this.tbKontr1 = new gnCommonControls.gnTextBoxCtrl();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.panKontrahent = new System.Windows.Forms.Panel();
            this.lblKontr = new System.Windows.Forms.Label();
            this.tbKontr = new gnCommonControls.gnTextBoxCtrl();
            this.btnKontrahent = new System.Windows.Forms.Button();
            this.panROR = new System.Windows.Forms.Panel();
            this.tbROR = new gnCommonControls.gnComboBoxCtrlEx();
            this.label12 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblKonto = new System.Windows.Forms.Label();
            this.tbStrona = new gnCommonControls.gnComboBoxCtrl();
            this.label3 = new System.Windows.Forms.Label();
            this.tbKonto = new gnCommonControls.gnTextBoxCtrl();
            this.btnKonto = new System.Windows.Forms.Button();
            this.panKeys = new System.Windows.Forms.Panel();
            this.btnExit = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.errorProv = new System.Windows.Forms.ErrorProvider(this.components);
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.panBottom = new System.Windows.Forms.Panel();
            this.tbAktualizacja = new gnCommonControls.gnTextBoxCtrl();
            this.tbUzytkownik = new gnCommonControls.gnTextBoxCtrl();
            this.btnRefresh = new System.Windows.Forms.Button();
            System.Windows.Forms.Label lblDataWprowadzenia = new System.Windows.Forms.Label();
            System.Windows.Forms.Label lblWprowadzil = new System.Windows.Forms.Label();
            this.flpHeader.SuspendLayout();
            this.gbDanePodstawowe.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.panKontrahent.SuspendLayout();
            this.panROR.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panKeys.SuspendLayout();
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
            this.flpHeader.Controls.Add(this.gbDanePodstawowe);
            this.flpHeader.Controls.Add(this.groupBox2);
            this.flpHeader.Controls.Add(this.groupBox3);
            this.flpHeader.Controls.Add(this.groupBox1);
            this.flpHeader.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flpHeader.Location = new System.Drawing.Point(0, 0);
            this.flpHeader.Margin = new System.Windows.Forms.Padding(0);
            this.flpHeader.Name = "flpHeader";
            this.flpHeader.Size = new System.Drawing.Size(795, 513);
            this.flpHeader.TabIndex = 1;
            // 
            // gbDanePodstawowe
            // 
            this.gbDanePodstawowe.Controls.Add(this.btnRefresh);
            this.gbDanePodstawowe.Controls.Add(this.tbGVC);
            this.gbDanePodstawowe.Controls.Add(this.label17);
            this.gbDanePodstawowe.Controls.Add(this.tbSWIFT);
            this.gbDanePodstawowe.Controls.Add(this.tbRachunek);
            this.gbDanePodstawowe.Controls.Add(this.label16);
            this.gbDanePodstawowe.Controls.Add(this.cbTyp);
            this.gbDanePodstawowe.Controls.Add(this.label1);
            this.gbDanePodstawowe.Controls.Add(this.cbSposob);
            this.gbDanePodstawowe.Controls.Add(this.label2);
            this.gbDanePodstawowe.Controls.Add(this.lblBiezacySTan);
            this.gbDanePodstawowe.Controls.Add(this.tbLp);
            this.gbDanePodstawowe.Controls.Add(this.label7);
            this.gbDanePodstawowe.Location = new System.Drawing.Point(1, 0);
            this.gbDanePodstawowe.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.gbDanePodstawowe.Name = "gbDanePodstawowe";
            this.gbDanePodstawowe.Size = new System.Drawing.Size(764, 179);
            this.gbDanePodstawowe.TabIndex = 0;
            this.gbDanePodstawowe.TabStop = false;
            // 
            // tbGVC
            // 
            this.tbGVC.AutoSelectText = false;
            this.tbGVC.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbGVC.FocusedForeColor = System.Drawing.Color.Black;
            this.errorProv.SetIconAlignment(this.tbGVC, System.Windows.Forms.ErrorIconAlignment.MiddleLeft);
            this.tbGVC.Location = new System.Drawing.Point(579, 141);
            this.tbGVC.MaxLength = 30;
            this.tbGVC.Name = "tbGVC";
            this.tbGVC.Size = new System.Drawing.Size(131, 23);
            this.tbGVC.TabIndex = 13;
            // 
            // label17
            // 
            this.label17.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label17.AutoSize = true;
            this.label17.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label17.Location = new System.Drawing.Point(413, 144);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(151, 17);
            this.label17.TabIndex = 12;
            this.label17.Text = "Kod transakcji wg GVC";
            // 
            // tbSWIFT
            // 
            this.tbSWIFT.AutoSelectText = false;
            this.tbSWIFT.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbSWIFT.FocusedForeColor = System.Drawing.Color.Black;
            this.errorProv.SetIconAlignment(this.tbSWIFT, System.Windows.Forms.ErrorIconAlignment.MiddleLeft);
            this.tbSWIFT.Location = new System.Drawing.Point(212, 141);
            this.tbSWIFT.MaxLength = 30;
            this.tbSWIFT.Name = "tbSWIFT";
            this.tbSWIFT.Size = new System.Drawing.Size(131, 23);
            this.tbSWIFT.TabIndex = 11;
            // 
            // tbRachunek
            // 
            this.tbRachunek.AutoSelectText = false;
            this.tbRachunek.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbRachunek.FocusedForeColor = System.Drawing.Color.Black;
            this.errorProv.SetIconAlignment(this.tbRachunek, System.Windows.Forms.ErrorIconAlignment.MiddleLeft);
            this.tbRachunek.Location = new System.Drawing.Point(212, 111);
            this.tbRachunek.MaxLength = 30;
            this.tbRachunek.Name = "tbRachunek";
            this.tbRachunek.Size = new System.Drawing.Size(499, 23);
            this.tbRachunek.TabIndex = 10;
            // 
            // label16
            // 
            this.label16.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label16.Location = new System.Drawing.Point(18, 147);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(164, 17);
            this.label16.TabIndex = 8;
            this.label16.Text = "Kod transakcji wg SWIFT";
            // 
            // cbTyp
            // 
            this.cbTyp.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbTyp.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbTyp.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.cbTyp.FocusedForeColor = System.Drawing.Color.Black;
            this.cbTyp.FormattingEnabled = true;
            this.cbTyp.Items.AddRange(new object[] {
            "Wn",
            "Ma"});
            this.cbTyp.Location = new System.Drawing.Point(212, 81);
            this.cbTyp.Name = "cbTyp";
            this.cbTyp.Size = new System.Drawing.Size(499, 24);
            this.cbTyp.TabIndex = 5;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(18, 25);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(24, 17);
            this.label1.TabIndex = 0;
            this.label1.Text = "Lp";
            // 
            // cbSposob
            // 
            this.cbSposob.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbSposob.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbSposob.DisplayMemberColList = new string[0];
            this.cbSposob.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.cbSposob.FocusedForeColor = System.Drawing.Color.Black;
            this.cbSposob.FormattingEnabled = true;
            this.cbSposob.Items.AddRange(new object[] {
            "BILANSOWO",
            "KOSZTOWO",
            "INACZEJ"});
            this.cbSposob.Location = new System.Drawing.Point(212, 51);
            this.cbSposob.Name = "cbSposob";
            this.cbSposob.Size = new System.Drawing.Size(499, 24);
            this.cbSposob.TabIndex = 3;
            this.cbSposob.Leave += new System.EventHandler(this.cbSposob_Leave);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(16, 81);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(32, 17);
            this.label2.TabIndex = 4;
            this.label2.Text = "Typ";
            // 
            // lblBiezacySTan
            // 
            this.lblBiezacySTan.AutoSize = true;
            this.lblBiezacySTan.Location = new System.Drawing.Point(18, 111);
            this.lblBiezacySTan.Name = "lblBiezacySTan";
            this.lblBiezacySTan.Size = new System.Drawing.Size(152, 17);
            this.lblBiezacySTan.TabIndex = 6;
            this.lblBiezacySTan.Text = "Rachunek kontrahenta";
            // 
            // tbLp
            // 
            this.tbLp.AutoSelectText = false;
            this.tbLp.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbLp.FocusedForeColor = System.Drawing.Color.Black;
            this.errorProv.SetIconAlignment(this.tbLp, System.Windows.Forms.ErrorIconAlignment.MiddleLeft);
            this.tbLp.Location = new System.Drawing.Point(212, 22);
            this.tbLp.Name = "tbLp";
            this.tbLp.Size = new System.Drawing.Size(86, 23);
            this.tbLp.TabIndex = 1;
            this.tbLp.Validating += new System.ComponentModel.CancelEventHandler(this.tbLp_Validating);
            this.tbLp.Validated += new System.EventHandler(this.tbLp_Validated);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(16, 54);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(181, 17);
            this.label7.TabIndex = 2;
            this.label7.Text = "Tylko sposób przenoszenia";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.tbOperT);
            this.groupBox2.Controls.Add(this.tbOper2);
            this.groupBox2.Controls.Add(this.tbOper1);
            this.groupBox2.Location = new System.Drawing.Point(1, 179);
            this.groupBox2.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(381, 143);
            this.groupBox2.TabIndex = 2;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Opis operacji zawiera (maska) ";
            // 
            // tbOperT
            // 
            this.tbOperT.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.tbOperT.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.tbOperT.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbOperT.FocusedForeColor = System.Drawing.Color.Black;
            this.tbOperT.FormattingEnabled = true;
            this.tbOperT.Items.AddRange(new object[] {
            "Wn",
            "Ma"});
            this.tbOperT.Location = new System.Drawing.Point(152, 62);
            this.tbOperT.Name = "tbOperT";
            this.tbOperT.Size = new System.Drawing.Size(57, 24);
            this.tbOperT.TabIndex = 15;
            // 
            // tbOper2
            // 
            this.tbOper2.AutoSelectText = false;
            this.tbOper2.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbOper2.FocusedForeColor = System.Drawing.Color.Black;
            this.errorProv.SetIconAlignment(this.tbOper2, System.Windows.Forms.ErrorIconAlignment.MiddleLeft);
            this.tbOper2.Location = new System.Drawing.Point(33, 92);
            this.tbOper2.Name = "tbOper2";
            this.tbOper2.Size = new System.Drawing.Size(310, 23);
            this.tbOper2.TabIndex = 14;
            // 
            // tbOper1
            // 
            this.tbOper1.AutoSelectText = false;
            this.tbOper1.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbOper1.FocusedForeColor = System.Drawing.Color.Black;
            this.errorProv.SetIconAlignment(this.tbOper1, System.Windows.Forms.ErrorIconAlignment.MiddleLeft);
            this.tbOper1.Location = new System.Drawing.Point(33, 34);
            this.tbOper1.Name = "tbOper1";
            this.tbOper1.Size = new System.Drawing.Size(310, 23);
            this.tbOper1.TabIndex = 9;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.tbKontrT);
            this.groupBox3.Controls.Add(this.tbKontr2);
            this.groupBox3.Controls.Add(this.tbKontr1);
            this.groupBox3.Location = new System.Drawing.Point(384, 179);
            this.groupBox3.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(381, 143);
            this.groupBox3.TabIndex = 3;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Opis kontrahenta zawiera (maska) ";
            // 
            // tbKontrT
            // 
            this.tbKontrT.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.tbKontrT.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.tbKontrT.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbKontrT.FocusedForeColor = System.Drawing.Color.Black;
            this.tbKontrT.FormattingEnabled = true;
            this.tbKontrT.Items.AddRange(new object[] {
            "Wn",
            "Ma"});
            this.tbKontrT.Location = new System.Drawing.Point(152, 62);
            this.tbKontrT.Name = "tbKontrT";
            this.tbKontrT.Size = new System.Drawing.Size(57, 24);
            this.tbKontrT.TabIndex = 15;
            // 
            // tbKontr2
            // 
            this.tbKontr2.AutoSelectText = false;
            this.tbKontr2.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbKontr2.FocusedForeColor = System.Drawing.Color.Black;
            this.errorProv.SetIconAlignment(this.tbKontr2, System.Windows.Forms.ErrorIconAlignment.MiddleLeft);
            this.tbKontr2.Location = new System.Drawing.Point(33, 92);
            this.tbKontr2.Name = "tbKontr2";
            this.tbKontr2.Size = new System.Drawing.Size(310, 23);
            this.tbKontr2.TabIndex = 14;
            // 
            // tbKontr1
            // 
            this.tbKontr1.AutoSelectText = false;
            this.tbKontr1.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbKontr1.FocusedForeColor = System.Drawing.Color.Black;
            this.errorProv.SetIconAlignment(this.tbKontr1, System.Windows.Forms.ErrorIconAlignment.MiddleLeft);
            this.tbKontr1.Location = new System.Drawing.Point(33, 34);
            this.tbKontr1.Name = "tbKontr1";
            this.tbKontr1.Size = new System.Drawing.Size(310, 23);
            this.tbKontr1.TabIndex = 9;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.panKontrahent);
            this.groupBox1.Controls.Add(this.panROR);
            this.groupBox1.Controls.Add(this.panel1);
            this.groupBox1.Location = new System.Drawing.Point(1, 322);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(760, 169);
            this.groupBox1.TabIndex = 4;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = " ";
            // 
            // panKontrahent
            // 
            this.panKontrahent.Controls.Add(this.lblKontr);
            this.panKontrahent.Controls.Add(this.tbKontr);
            this.panKontrahent.Controls.Add(this.btnKontrahent);
            this.panKontrahent.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panKontrahent.Location = new System.Drawing.Point(3, 128);
            this.panKontrahent.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panKontrahent.Name = "panKontrahent";
            this.panKontrahent.Size = new System.Drawing.Size(754, 38);
            this.panKontrahent.TabIndex = 3;
            // 
            // lblKontr
            // 
            this.lblKontr.AutoSize = true;
            this.lblKontr.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblKontr.ForeColor = System.Drawing.SystemColors.Highlight;
            this.lblKontr.Location = new System.Drawing.Point(271, 10);
            this.lblKontr.Name = "lblKontr";
            this.lblKontr.Size = new System.Drawing.Size(128, 17);
            this.lblKontr.TabIndex = 3;
            this.lblKontr.Text = "nazwa kontrahenta";
            // 
            // tbKontr
            // 
            this.tbKontr.AutoSelectText = false;
            this.tbKontr.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbKontr.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbKontr.FocusedForeColor = System.Drawing.Color.Black;
            this.tbKontr.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.errorProv.SetIconAlignment(this.tbKontr, System.Windows.Forms.ErrorIconAlignment.MiddleLeft);
            this.tbKontr.Location = new System.Drawing.Point(120, 3);
            this.tbKontr.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tbKontr.Name = "tbKontr";
            this.tbKontr.Size = new System.Drawing.Size(145, 26);
            this.tbKontr.TabIndex = 2;
            this.tbKontr.Leave += new System.EventHandler(this.tbKontr_Leave);
            // 
            // btnKontrahent
            // 
            this.btnKontrahent.CausesValidation = false;
            this.btnKontrahent.FlatAppearance.BorderSize = 0;
            this.btnKontrahent.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnKontrahent.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnKontrahent.Image = ((System.Drawing.Image)(resources.GetObject("btnKontrahent.Image")));
            this.btnKontrahent.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnKontrahent.Location = new System.Drawing.Point(3, 4);
            this.btnKontrahent.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnKontrahent.Name = "btnKontrahent";
            this.btnKontrahent.Size = new System.Drawing.Size(84, 27);
            this.btnKontrahent.TabIndex = 0;
            this.btnKontrahent.TabStop = false;
            this.btnKontrahent.Text = "&Kontrahent";
            this.btnKontrahent.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnKontrahent.UseVisualStyleBackColor = true;
            this.btnKontrahent.Click += new System.EventHandler(this.btnKontrahent_Click);
            // 
            // panROR
            // 
            this.panROR.Controls.Add(this.tbROR);
            this.panROR.Controls.Add(this.label12);
            this.panROR.Dock = System.Windows.Forms.DockStyle.Top;
            this.panROR.Location = new System.Drawing.Point(3, 79);
            this.panROR.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panROR.Name = "panROR";
            this.panROR.Size = new System.Drawing.Size(754, 32);
            this.panROR.TabIndex = 2;
            // 
            // tbROR
            // 
            this.tbROR.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.tbROR.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.tbROR.DisplayMemberColList = new string[0];
            this.tbROR.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbROR.FocusedForeColor = System.Drawing.Color.Black;
            this.tbROR.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbROR.FormattingEnabled = true;
            this.tbROR.Location = new System.Drawing.Point(117, 3);
            this.tbROR.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tbROR.Name = "tbROR";
            this.tbROR.Size = new System.Drawing.Size(520, 27);
            this.tbROR.TabIndex = 2;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label12.Location = new System.Drawing.Point(9, 8);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(39, 17);
            this.label12.TabIndex = 0;
            this.label12.Text = "ROR";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.lblKonto);
            this.panel1.Controls.Add(this.tbStrona);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.tbKonto);
            this.panel1.Controls.Add(this.btnKonto);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(3, 19);
            this.panel1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(754, 60);
            this.panel1.TabIndex = 1;
            // 
            // lblKonto
            // 
            this.lblKonto.AutoSize = true;
            this.lblKonto.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblKonto.Location = new System.Drawing.Point(85, 36);
            this.lblKonto.Name = "lblKonto";
            this.lblKonto.Size = new System.Drawing.Size(87, 17);
            this.lblKonto.TabIndex = 5;
            this.lblKonto.Text = "nazwa konta";
            // 
            // tbStrona
            // 
            this.tbStrona.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.tbStrona.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.tbStrona.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbStrona.FocusedForeColor = System.Drawing.Color.Black;
            this.tbStrona.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbStrona.FormattingEnabled = true;
            this.tbStrona.Items.AddRange(new object[] {
            "Wn",
            "Ma"});
            this.tbStrona.Location = new System.Drawing.Point(645, 4);
            this.tbStrona.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tbStrona.Name = "tbStrona";
            this.tbStrona.Size = new System.Drawing.Size(69, 28);
            this.tbStrona.TabIndex = 4;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(589, 8);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(50, 17);
            this.label3.TabIndex = 3;
            this.label3.Text = "Strona";
            // 
            // tbKonto
            // 
            this.tbKonto.AutoSelectText = false;
            this.tbKonto.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbKonto.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbKonto.FocusedForeColor = System.Drawing.Color.Black;
            this.tbKonto.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.errorProv.SetIconAlignment(this.tbKonto, System.Windows.Forms.ErrorIconAlignment.MiddleLeft);
            this.tbKonto.Location = new System.Drawing.Point(117, 4);
            this.tbKonto.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tbKonto.Name = "tbKonto";
            this.tbKonto.Size = new System.Drawing.Size(444, 26);
            this.tbKonto.TabIndex = 2;
            this.tbKonto.Leave += new System.EventHandler(this.tbKonto_Leave);
            this.tbKonto.Validating += new System.ComponentModel.CancelEventHandler(this.tbKonto_Validating);
            this.tbKonto.Validated += new System.EventHandler(this.tbKonto_Validated);
            // 
            // btnKonto
            // 
            this.btnKonto.CausesValidation = false;
            this.btnKonto.FlatAppearance.BorderSize = 0;
            this.btnKonto.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnKonto.Image = ((System.Drawing.Image)(resources.GetObject("btnKonto.Image")));
            this.btnKonto.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnKonto.Location = new System.Drawing.Point(3, 2);
            this.btnKonto.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnKonto.Name = "btnKonto";
            this.btnKonto.Size = new System.Drawing.Size(80, 28);
            this.btnKonto.TabIndex = 0;
            this.btnKonto.TabStop = false;
            this.btnKonto.Text = "&Konto";
            this.btnKonto.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnKonto.UseVisualStyleBackColor = true;
            this.btnKonto.Click += new System.EventHandler(this.btnKonto_Click);
            // 
            // panKeys
            // 
            this.panKeys.Controls.Add(this.btnExit);
            this.panKeys.Controls.Add(this.btnSave);
            this.panKeys.Dock = System.Windows.Forms.DockStyle.Right;
            this.panKeys.Location = new System.Drawing.Point(795, 0);
            this.panKeys.Name = "panKeys";
            this.panKeys.Size = new System.Drawing.Size(115, 543);
            this.panKeys.TabIndex = 0;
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
            this.panBottom.Location = new System.Drawing.Point(0, 513);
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
            // btnRefresh
            // 
            this.btnRefresh.FlatAppearance.BorderSize = 0;
            this.btnRefresh.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRefresh.Image = ((System.Drawing.Image)(resources.GetObject("btnRefresh.Image")));
            this.btnRefresh.Location = new System.Drawing.Point(183, 22);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(26, 23);
            this.btnRefresh.TabIndex = 14;
            this.btnRefresh.TabStop = false;
            this.btnRefresh.UseVisualStyleBackColor = true;
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // F_AlgBanki_Add
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.CancelButton = this.btnExit;
            this.ClientSize = new System.Drawing.Size(910, 543);
            this.Controls.Add(this.flpHeader);
            this.Controls.Add(this.panBottom);
            this.Controls.Add(this.panKeys);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "F_AlgBanki_Add";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Algorytmy transmisja wyciągów bankowych - dodawanie/edycja pozycji";
            this.Load += new System.EventHandler(this.F_AlgBanki_Add_Load);
            this.Shown += new System.EventHandler(this.F_AlgBanki_Add_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_AlgBanki_Add_KeyDown);
            this.flpHeader.ResumeLayout(false);
            this.gbDanePodstawowe.ResumeLayout(false);
            this.gbDanePodstawowe.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.panKontrahent.ResumeLayout(false);
            this.panKontrahent.PerformLayout();
            this.panROR.ResumeLayout(false);
            this.panROR.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panKeys.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).EndInit();
            this.panBottom.ResumeLayout(false);
            this.panBottom.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
