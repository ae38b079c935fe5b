/*
 * Edits one row of the chart of accounts (fktPlanKont) in a dialog whose controls are bound
 * through one BindingSource to a one-table DataTable. Load builds the fixed lookup lists, loads
 * the database lists, reads the unit's building-cost and KPiR flags and reads the per-group input
 * masks for the account symbol. Shown then calls OpenData, which loads or creates the row, and
 * binds each control to it. Validating handlers check the symbol, the lists and the currency and
 * FIFO flags, and for existing accounts they query the postings. SaveData writes the row back
 * through the adapter's own INSERT or UPDATE command. The symbol box's key handlers swap the input
 * mask whenever the first digit, the account group, changes.
 */
using Microsoft.Data.SqlClient;
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace TorsaTec
{
    public partial class F_JK_PlanKont_Add : Form
    {
        /// <summary>
        /// These hold their defaults until the constructor stores the caller's values or the values
        /// read from the edited row.
        /// </summary>
        private readonly short _JK = -1;
        private readonly string _rokObr = string.Empty;
        /// <summary>
        /// UID of the edited row. On entry Guid.Empty marks a new account, and OpenData then
        /// replaces it with a fresh Guid for the added row.
        /// </summary>
        private Guid _uid;

        /// <summary>
        /// Created in OpenData. Its SELECT fixes the schema of dt, and its INSERT and UPDATE
        /// commands are the ones SaveData runs through da.Update.
        /// </summary>
        private SqlDataAdapter da;
        /// <summary>
        /// Holds the edited row. It keeps its rows across repeated OpenData calls, and da.Update
        /// sends only the rows whose state is Added or Modified.
        /// </summary>
        private readonly DataTable dt = new DataTable();
        /// <summary>
        /// Every binding added in Shown points at this source, not at a row, so resetting its
        /// DataSource to dt leaves the bindings attached.
        /// </summary>
        private readonly BindingSource bs = new BindingSource();
        /// <summary>
        /// Current row view. It stays null until OpenData succeeds, and Shown closes the form in
        /// that case. CurrUID and most handlers read and write it directly.
        /// </summary>
        private DataRowView drv;
        private DataTable dtRozrachunki;
        private DataTable dtSprawozdawczosc;
        private DataTable fksJNTyp;
        /// <summary>
        /// Row whose settings OpenData copies into a new account. The caller sets it through
        /// SetUID4Clone, and SaveData sets it to the UID just saved.
        /// </summary>
        private Guid _prevUID = Guid.Empty;
        /// <summary>
        /// Number of leading characters of a symbol that must be digits, and also the minimum
        /// symbol length. Load may replace the default 3 with the FK_ZESP 'S' variable, and the
        /// value also picks the default mask.
        /// </summary>
        private short Syntetyka = 3;
        private DataTable dtSaldo;
        private DataTable dtSposobB;
        private DataTable dtStronaB;
        private DataTable dtKosztB;
        /// <summary>
        /// True when the constructor received Guid.Empty. The validations that query existing
        /// postings run only when it is false.
        /// </summary>
        private readonly bool AddKonto;
        /// <summary>
        /// Both flags are set in Load from fksJednKalk. Shown binds and shows the building-cost
        /// group and the KPiR group only when the matching flag is true.
        /// </summary>
        private bool TakBud;
        private bool ProwadziKPIR;
        /// <summary>
        /// Group digit, the first character of the symbol, whose mask tbKonto currently uses. It
        /// stays -1 until a symbol is read or typed, so the first digit always loads a mask.
        /// </summary>
        private int Zespol = -1;
        /// <summary>
        /// One mask per group digit 0–9, indexed by that digit. Load fills them from the 'M' system
        /// variables and puts the default mask into every slot left empty.
        /// </summary>
        private readonly string[] ZespM = new string[] { "", "", "", "", "", "", "", "", "", "" };

        /// <summary>
        /// Lookup rows shared by both KPiR column combos, built in Load; the Ma combo gets a copy.
        /// </summary>
        DataTable dtKolKPIR = new DataTable();

        /// <summary>
        /// Guid.Empty opens add mode for the given unit and year. Any other UID opens edit mode for
        /// that row.
        /// </summary>
        public F_JK_PlanKont_Add(Guid uid, short JK, string rokObr)
        {
            // Controls must exist before Load and Shown reach them through their bindings.
            InitializeComponent();
            _uid = uid;

            _JK = JK;
            _rokObr = rokObr;

            if (uid != Guid.Empty)
            {
                AddKonto = false;
                // In edit mode the unit and year come from the stored row and override the
                // arguments. If the UID is not found, the arguments stay in place and the form
                // still runs in edit mode.
                DataTable tmpT = lanroVio.CommonInfo.OpenSQLDataTable(string.Format("SELECT JK, RokObr FROM fktPLanKont WHERE UID='{0}'", uid));
                if (tmpT.Rows.Count > 0)
                {
                    _JK = (short)tmpT.Rows[0]["JK"];
                    _rokObr = (string)tmpT.Rows[0]["RokObr"];
                }
            }
            else
            {
                AddKonto = true;
            }
        }

        /// <summary>
        /// Returns the UID of the bound row. It works only after OpenData has set drv; before that,
        /// reading it throws a NullReferenceException.
        /// </summary>
        public Guid CurrUID { get => (Guid)drv["UID"]; }
        /// <summary>
        /// Write-only. A non-empty value makes OpenData prefill a new row from that row's symbol,
        /// flags, lists, building-cost, KPiR and JPK fields. Nazwa, KontoNBO, TypJN, TypBO, AP and
        /// Rozksieguj are not copied.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public Guid SetUID4Clone { set { _prevUID = value; } }


        /// <summary>
        /// Removes the trailing spaces and hyphens that the masked box leaves. Example: "201-05- "
        /// first loses ' ', then '-', and "201-05" is returned. Position 0 is never tested, so a
        /// one-character string always comes back unchanged.
        /// </summary>
        private static string KontoN(string _Konto)
        {
            string st = _Konto;

            int L = st.Length - 1;
            // L walks back from the last index, shrinking st each time it removes a character.
            // Setting L to -1 stops the loop at the first character that is kept.
            while (L > 0)
            {
                if ((st[L] == ' ') || (st[L] == '-'))
                {
                    st = st.Substring(0, L);
                    L--;
                }
                else
                    L = -1;
            }
            return st;
        }




        /// <summary>
        /// Builds the adapter with a row-specific SELECT and hand-written INSERT and UPDATE
        /// commands, then fills dt. In add mode it creates a new row with defaults, copied from
        /// _prevUID when that is set. In edit mode it opens an edit on the loaded row. Finally it
        /// sets the controls that are not bound: the mask, the radio buttons, the TypBO box and the
        /// FIFO enable state.
        /// </summary>
        private void OpenData()
        {
            bool myFlag = false;
            try
            {
                // In add mode this runs before _uid gets its new Guid. The row that is then edited
                // comes from AddNew below, not from this query.
                SqlCommand mySelectQuery = new SqlCommand(string.Format("select * from fktPlanKont WHERE UID='{0}'", _uid), lanroVio.CommonInfo.Conn);
                da = new SqlDataAdapter(mySelectQuery);
                // AddWithKey also loads the primary key and the column lengths into dt. Shown
                // reads Columns[...].MaxLength from this schema.
                da.MissingSchemaAction = MissingSchemaAction.AddWithKey;


                // The INSERT covers every column the form edits, plus UID, JK and RokObr. The
                // adapter runs it for rows in Added state.
                SqlCommand myInsertQuery = new SqlCommand(@"INSERT INTO fktPlanKont 
                    (UID, JK, RokObr, Konto, Nazwa, Syntetyka, Waluta, ObiektEwid, Zlecenia, TypJN, Wprow, Sprawozd, Rozrachunki, Fifo, FifoK,
                     Rozksieguj,Saldo,KontoNBO,TypBO,AP,KosztB,SposobB,StronaB, KolWn, KolMa, ZnacznikJPKS12_1,ZnacznikJPKS12_2,ZnacznikJPKS12_3, Aktualizacja, Uzytkownik)
                    VALUES 
                    (@UID, @JK, @RokObr, @Konto, @Nazwa, @Syntetyka, @Waluta, @ObiektEwid, @Zlecenia, @TypJN, @Wprow, @Sprawozd, @Rozrachunki, @Fifo, @FifoK, 
                     @Rozksieguj,@Saldo,@KontoNBO,@TypBO,@AP,@KosztB,@SposobB,@StronaB,@KolWn, @KolMa, @ZnacznikJPKS12_1,@ZnacznikJPKS12_2,@ZnacznikJPKS12_3, @Aktualizacja, @Uzytkownik)"
                , da.SelectCommand.Connection);
                // The UPDATE locates the row by UID and does not touch JK or RokObr. The adapter
                // runs it for rows in Modified state.
                SqlCommand myUpdateQuery = new SqlCommand(@"UPDATE fktPlanKont 
                    SET Konto=@Konto, Nazwa=@Nazwa, Syntetyka=@Syntetyka, Waluta=@Waluta, ObiektEwid=@ObiektEwid, Zlecenia=@Zlecenia, TypJN=@TypJN, Wprow=@Wprow, 
	                Sprawozd=@Sprawozd, Rozrachunki=@Rozrachunki, Fifo=@Fifo, FifoK=@FifoK, 
                    Rozksieguj=@Rozksieguj,Saldo=@Saldo,KontoNBO=@KontoNBO,TypBO=@TypBO,AP=@AP,KosztB=@KosztB,SposobB=@SposobB,StronaB=@StronaB,
                    KolWn=@KolWn, KolMa=@KolMa, ZnacznikJPKS12_1=@ZnacznikJPKS12_1,ZnacznikJPKS12_2=@ZnacznikJPKS12_2,ZnacznikJPKS12_3=@ZnacznikJPKS12_3,
                    Aktualizacja=@Aktualizacja, Uzytkownik=@Uzytkownik   WHERE UID=@UID"
                , da.SelectCommand.Connection);
                // Each parameter is tied by SourceColumn to the dt column of the same name and
                // reads that row's Current version, so da.Update fills it from the edited values.
                // A name here must match both the SQL text and a column of fktPlanKont.
                string whrLabel = "UID";
                myInsertQuery.Parameters.Add(new SqlParameter("@" + whrLabel, SqlDbType.UniqueIdentifier));
                myInsertQuery.Parameters["@" + whrLabel].SourceVersion = DataRowVersion.Current;
                myInsertQuery.Parameters["@" + whrLabel].SourceColumn = whrLabel;

                whrLabel = "JK";
                myInsertQuery.Parameters.Add(new SqlParameter("@" + whrLabel, SqlDbType.SmallInt));
                myInsertQuery.Parameters["@" + whrLabel].SourceVersion = DataRowVersion.Current;
                myInsertQuery.Parameters["@" + whrLabel].SourceColumn = whrLabel;

                whrLabel = "RokObr";
                myInsertQuery.Parameters.Add(new SqlParameter("@" + whrLabel, SqlDbType.NVarChar));
                myInsertQuery.Parameters["@" + whrLabel].SourceVersion = DataRowVersion.Current;
                myInsertQuery.Parameters["@" + whrLabel].SourceColumn = whrLabel;

                whrLabel = "Konto";
                myInsertQuery.Parameters.Add(new SqlParameter("@" + whrLabel, SqlDbType.NVarChar));
                myInsertQuery.Parameters["@" + whrLabel].SourceVersion = DataRowVersion.Current;
                myInsertQuery.Parameters["@" + whrLabel].SourceColumn = whrLabel;


                whrLabel = "Nazwa";
                myInsertQuery.Parameters.Add(new SqlParameter("@" + whrLabel, SqlDbType.NVarChar));
                myInsertQuery.Parameters["@" + whrLabel].SourceVersion = DataRowVersion.Current;
                myInsertQuery.Parameters["@" + whrLabel].SourceColumn = whrLabel;

                whrLabel = "Syntetyka";
                // Bit parameters carry the bool columns that the check boxes and radio buttons
                // edit.
                myInsertQuery.Parameters.Add(new SqlParameter("@" + whrLabel, SqlDbType.Bit));
                myInsertQuery.Parameters["@" + whrLabel].SourceVersion = DataRowVersion.Current;
                myInsertQuery.Parameters["@" + whrLabel].SourceColumn = whrLabel;

                whrLabel = "Waluta";
                myInsertQuery.Parameters.Add(new SqlParameter("@" + whrLabel, SqlDbType.Bit));
                myInsertQuery.Parameters["@" + whrLabel].SourceVersion = DataRowVersion.Current;
                myInsertQuery.Parameters["@" + whrLabel].SourceColumn = whrLabel;

                whrLabel = "ObiektEwid";
                myInsertQuery.Parameters.Add(new SqlParameter("@" + whrLabel, SqlDbType.Bit));
                myInsertQuery.Parameters["@" + whrLabel].SourceVersion = DataRowVersion.Current;
                myInsertQuery.Parameters["@" + whrLabel].SourceColumn = whrLabel;

                whrLabel = "Zlecenia";
                myInsertQuery.Parameters.Add(new SqlParameter("@" + whrLabel, SqlDbType.Bit));
                myInsertQuery.Parameters["@" + whrLabel].SourceVersion = DataRowVersion.Current;
                myInsertQuery.Parameters["@" + whrLabel].SourceColumn = whrLabel;

                whrLabel = "TypJN";
                myInsertQuery.Parameters.Add(new SqlParameter("@" + whrLabel, SqlDbType.NVarChar));
                myInsertQuery.Parameters["@" + whrLabel].SourceVersion = DataRowVersion.Current;
                myInsertQuery.Parameters["@" + whrLabel].SourceColumn = whrLabel;

                whrLabel = "Wprow";
                myInsertQuery.Parameters.Add(new SqlParameter("@" + whrLabel, SqlDbType.Bit));
                myInsertQuery.Parameters["@" + whrLabel].SourceVersion = DataRowVersion.Current;
                myInsertQuery.Parameters["@" + whrLabel].SourceColumn = whrLabel;

                whrLabel = "Sprawozd";
                // Sprawozd and Rozrachunki are SmallInt, which matches the short IDs of their
                // lookup tables in Load.
                myInsertQuery.Parameters.Add(new SqlParameter("@" + whrLabel, SqlDbType.SmallInt));
                myInsertQuery.Parameters["@" + whrLabel].SourceVersion = DataRowVersion.Current;
                myInsertQuery.Parameters["@" + whrLabel].SourceColumn = whrLabel;

                whrLabel = "Rozrachunki";
                myInsertQuery.Parameters.Add(new SqlParameter("@" + whrLabel, SqlDbType.SmallInt));
                myInsertQuery.Parameters["@" + whrLabel].SourceVersion = DataRowVersion.Current;
                myInsertQuery.Parameters["@" + whrLabel].SourceColumn = whrLabel;

                whrLabel = "Fifo";
                myInsertQuery.Parameters.Add(new SqlParameter("@" + whrLabel, SqlDbType.Bit));
                myInsertQuery.Parameters["@" + whrLabel].SourceVersion = DataRowVersion.Current;
                myInsertQuery.Parameters["@" + whrLabel].SourceColumn = whrLabel;

                whrLabel = "FifoK";
                myInsertQuery.Parameters.Add(new SqlParameter("@" + whrLabel, SqlDbType.Bit));
                myInsertQuery.Parameters["@" + whrLabel].SourceVersion = DataRowVersion.Current;
                myInsertQuery.Parameters["@" + whrLabel].SourceColumn = whrLabel;


                whrLabel = "Rozksieguj";
                myInsertQuery.Parameters.Add(new SqlParameter("@" + whrLabel, SqlDbType.Bit));
                myInsertQuery.Parameters["@" + whrLabel].SourceVersion = DataRowVersion.Current;
                myInsertQuery.Parameters["@" + whrLabel].SourceColumn = whrLabel;

                whrLabel = "Saldo";
                // TinyInt here and for TypBO, KolWn and KolMa matches the byte IDs in Load and the
                // (byte) cast OpenData applies to TypBO.
                myInsertQuery.Parameters.Add(new SqlParameter("@" + whrLabel, SqlDbType.TinyInt));
                myInsertQuery.Parameters["@" + whrLabel].SourceVersion = DataRowVersion.Current;
                myInsertQuery.Parameters["@" + whrLabel].SourceColumn = whrLabel;

                whrLabel = "KontoNBO";
                myInsertQuery.Parameters.Add(new SqlParameter("@" + whrLabel, SqlDbType.NVarChar));
                myInsertQuery.Parameters["@" + whrLabel].SourceVersion = DataRowVersion.Current;
                myInsertQuery.Parameters["@" + whrLabel].SourceColumn = whrLabel;

                whrLabel = "TypBO";
                myInsertQuery.Parameters.Add(new SqlParameter("@" + whrLabel, SqlDbType.TinyInt));
                myInsertQuery.Parameters["@" + whrLabel].SourceVersion = DataRowVersion.Current;
                myInsertQuery.Parameters["@" + whrLabel].SourceColumn = whrLabel;

                whrLabel = "AP";
                myInsertQuery.Parameters.Add(new SqlParameter("@" + whrLabel, SqlDbType.Bit));
                myInsertQuery.Parameters["@" + whrLabel].SourceVersion = DataRowVersion.Current;
                myInsertQuery.Parameters["@" + whrLabel].SourceColumn = whrLabel;

                whrLabel = "KosztB";
                myInsertQuery.Parameters.Add(new SqlParameter("@" + whrLabel, SqlDbType.VarChar));
                myInsertQuery.Parameters["@" + whrLabel].SourceVersion = DataRowVersion.Current;
                myInsertQuery.Parameters["@" + whrLabel].SourceColumn = whrLabel;

                whrLabel = "SposobB";
                // SposobB and StronaB are bits, which matches the bool IDs of their lookup tables
                // in Load.
                myInsertQuery.Parameters.Add(new SqlParameter("@" + whrLabel, SqlDbType.Bit));
                myInsertQuery.Parameters["@" + whrLabel].SourceVersion = DataRowVersion.Current;
                myInsertQuery.Parameters["@" + whrLabel].SourceColumn = whrLabel;

                whrLabel = "StronaB";
                myInsertQuery.Parameters.Add(new SqlParameter("@" + whrLabel, SqlDbType.Bit));
                myInsertQuery.Parameters["@" + whrLabel].SourceVersion = DataRowVersion.Current;
                myInsertQuery.Parameters["@" + whrLabel].SourceColumn = whrLabel;

                whrLabel = "KolWn";
                myInsertQuery.Parameters.Add(new SqlParameter("@" + whrLabel, SqlDbType.TinyInt));
                myInsertQuery.Parameters["@" + whrLabel].SourceVersion = DataRowVersion.Current;
                myInsertQuery.Parameters["@" + whrLabel].SourceColumn = whrLabel;

                whrLabel = "KolMa";
                myInsertQuery.Parameters.Add(new SqlParameter("@" + whrLabel, SqlDbType.TinyInt));
                myInsertQuery.Parameters["@" + whrLabel].SourceVersion = DataRowVersion.Current;
                myInsertQuery.Parameters["@" + whrLabel].SourceColumn = whrLabel;

                whrLabel = "ZnacznikJPKS12_1";
                myInsertQuery.Parameters.Add(new SqlParameter("@" + whrLabel, SqlDbType.VarChar));
                myInsertQuery.Parameters["@" + whrLabel].SourceVersion = DataRowVersion.Current;
                myInsertQuery.Parameters["@" + whrLabel].SourceColumn = whrLabel;

                whrLabel = "ZnacznikJPKS12_2";
                myInsertQuery.Parameters.Add(new SqlParameter("@" + whrLabel, SqlDbType.VarChar));
                myInsertQuery.Parameters["@" + whrLabel].SourceVersion = DataRowVersion.Current;
                myInsertQuery.Parameters["@" + whrLabel].SourceColumn = whrLabel;

                whrLabel = "ZnacznikJPKS12_3";
                myInsertQuery.Parameters.Add(new SqlParameter("@" + whrLabel, SqlDbType.VarChar));
                myInsertQuery.Parameters["@" + whrLabel].SourceVersion = DataRowVersion.Current;
                myInsertQuery.Parameters["@" + whrLabel].SourceColumn = whrLabel;


                // The stamp and user name are filled by OpenData and SaveData, not typed by the
                // user.
                whrLabel = "Aktualizacja";
                myInsertQuery.Parameters.Add(new SqlParameter("@" + whrLabel, SqlDbType.DateTime));
                myInsertQuery.Parameters["@" + whrLabel].SourceVersion = DataRowVersion.Current;
                myInsertQuery.Parameters["@" + whrLabel].SourceColumn = whrLabel;

                whrLabel = "Uzytkownik";
                myInsertQuery.Parameters.Add(new SqlParameter("@" + whrLabel, SqlDbType.NVarChar));
                myInsertQuery.Parameters["@" + whrLabel].SourceVersion = DataRowVersion.Current;
                myInsertQuery.Parameters["@" + whrLabel].SourceColumn = whrLabel;


                // The UPDATE takes the same parameters as the INSERT except JK and RokObr, which
                // its SET list leaves out.
                whrLabel = "UID";
                myUpdateQuery.Parameters.Add(new SqlParameter("@" + whrLabel, SqlDbType.UniqueIdentifier));
                myUpdateQuery.Parameters["@" + whrLabel].SourceVersion = DataRowVersion.Current;
                myUpdateQuery.Parameters["@" + whrLabel].SourceColumn = whrLabel;

                whrLabel = "Konto";
                myUpdateQuery.Parameters.Add(new SqlParameter("@" + whrLabel, SqlDbType.NVarChar));
                myUpdateQuery.Parameters["@" + whrLabel].SourceVersion = DataRowVersion.Current;
                myUpdateQuery.Parameters["@" + whrLabel].SourceColumn = whrLabel;


                whrLabel = "Nazwa";
                myUpdateQuery.Parameters.Add(new SqlParameter("@" + whrLabel, SqlDbType.NVarChar));
                myUpdateQuery.Parameters["@" + whrLabel].SourceVersion = DataRowVersion.Current;
                myUpdateQuery.Parameters["@" + whrLabel].SourceColumn = whrLabel;

                whrLabel = "Syntetyka";
                myUpdateQuery.Parameters.Add(new SqlParameter("@" + whrLabel, SqlDbType.Bit));
                myUpdateQuery.Parameters["@" + whrLabel].SourceVersion = DataRowVersion.Current;
                myUpdateQuery.Parameters["@" + whrLabel].SourceColumn = whrLabel;

                whrLabel = "Waluta";
                myUpdateQuery.Parameters.Add(new SqlParameter("@" + whrLabel, SqlDbType.Bit));
                myUpdateQuery.Parameters["@" + whrLabel].SourceVersion = DataRowVersion.Current;
                myUpdateQuery.Parameters["@" + whrLabel].SourceColumn = whrLabel;

                whrLabel = "ObiektEwid";
                myUpdateQuery.Parameters.Add(new SqlParameter("@" + whrLabel, SqlDbType.Bit));
                myUpdateQuery.Parameters["@" + whrLabel].SourceVersion = DataRowVersion.Current;
                myUpdateQuery.Parameters["@" + whrLabel].SourceColumn = whrLabel;

                whrLabel = "Zlecenia";
                myUpdateQuery.Parameters.Add(new SqlParameter("@" + whrLabel, SqlDbType.Bit));
                myUpdateQuery.Parameters["@" + whrLabel].SourceVersion = DataRowVersion.Current;
                myUpdateQuery.Parameters["@" + whrLabel].SourceColumn = whrLabel;

                whrLabel = "TypJN";
                myUpdateQuery.Parameters.Add(new SqlParameter("@" + whrLabel, SqlDbType.NVarChar));
                myUpdateQuery.Parameters["@" + whrLabel].SourceVersion = DataRowVersion.Current;
                myUpdateQuery.Parameters["@" + whrLabel].SourceColumn = whrLabel;

                whrLabel = "Wprow";
                myUpdateQuery.Parameters.Add(new SqlParameter("@" + whrLabel, SqlDbType.Bit));
                myUpdateQuery.Parameters["@" + whrLabel].SourceVersion = DataRowVersion.Current;
                myUpdateQuery.Parameters["@" + whrLabel].SourceColumn = whrLabel;

                whrLabel = "Sprawozd";
                myUpdateQuery.Parameters.Add(new SqlParameter("@" + whrLabel, SqlDbType.SmallInt));
                myUpdateQuery.Parameters["@" + whrLabel].SourceVersion = DataRowVersion.Current;
                myUpdateQuery.Parameters["@" + whrLabel].SourceColumn = whrLabel;

                whrLabel = "Rozrachunki";
                myUpdateQuery.Parameters.Add(new SqlParameter("@" + whrLabel, SqlDbType.SmallInt));
                myUpdateQuery.Parameters["@" + whrLabel].SourceVersion = DataRowVersion.Current;
                myUpdateQuery.Parameters["@" + whrLabel].SourceColumn = whrLabel;

                whrLabel = "Fifo";
                myUpdateQuery.Parameters.Add(new SqlParameter("@" + whrLabel, SqlDbType.Bit));
                myUpdateQuery.Parameters["@" + whrLabel].SourceVersion = DataRowVersion.Current;
                myUpdateQuery.Parameters["@" + whrLabel].SourceColumn = whrLabel;

                whrLabel = "FifoK";
                myUpdateQuery.Parameters.Add(new SqlParameter("@" + whrLabel, SqlDbType.Bit));
                myUpdateQuery.Parameters["@" + whrLabel].SourceVersion = DataRowVersion.Current;
                myUpdateQuery.Parameters["@" + whrLabel].SourceColumn = whrLabel;


                whrLabel = "Rozksieguj";
                myUpdateQuery.Parameters.Add(new SqlParameter("@" + whrLabel, SqlDbType.Bit));
                myUpdateQuery.Parameters["@" + whrLabel].SourceVersion = DataRowVersion.Current;
                myUpdateQuery.Parameters["@" + whrLabel].SourceColumn = whrLabel;

                whrLabel = "Saldo";
                myUpdateQuery.Parameters.Add(new SqlParameter("@" + whrLabel, SqlDbType.TinyInt));
                myUpdateQuery.Parameters["@" + whrLabel].SourceVersion = DataRowVersion.Current;
                myUpdateQuery.Parameters["@" + whrLabel].SourceColumn = whrLabel;

                whrLabel = "KontoNBO";
                myUpdateQuery.Parameters.Add(new SqlParameter("@" + whrLabel, SqlDbType.NVarChar));
                myUpdateQuery.Parameters["@" + whrLabel].SourceVersion = DataRowVersion.Current;
                myUpdateQuery.Parameters["@" + whrLabel].SourceColumn = whrLabel;

                whrLabel = "TypBO";
                myUpdateQuery.Parameters.Add(new SqlParameter("@" + whrLabel, SqlDbType.TinyInt));
                myUpdateQuery.Parameters["@" + whrLabel].SourceVersion = DataRowVersion.Current;
                myUpdateQuery.Parameters["@" + whrLabel].SourceColumn = whrLabel;

                whrLabel = "AP";
                myUpdateQuery.Parameters.Add(new SqlParameter("@" + whrLabel, SqlDbType.Bit));
                myUpdateQuery.Parameters["@" + whrLabel].SourceVersion = DataRowVersion.Current;
                myUpdateQuery.Parameters["@" + whrLabel].SourceColumn = whrLabel;

                whrLabel = "KosztB";
                myUpdateQuery.Parameters.Add(new SqlParameter("@" + whrLabel, SqlDbType.VarChar));
                myUpdateQuery.Parameters["@" + whrLabel].SourceVersion = DataRowVersion.Current;
                myUpdateQuery.Parameters["@" + whrLabel].SourceColumn = whrLabel;

                whrLabel = "SposobB";
                myUpdateQuery.Parameters.Add(new SqlParameter("@" + whrLabel, SqlDbType.Bit));
                myUpdateQuery.Parameters["@" + whrLabel].SourceVersion = DataRowVersion.Current;
                myUpdateQuery.Parameters["@" + whrLabel].SourceColumn = whrLabel;

                whrLabel = "StronaB";
                myUpdateQuery.Parameters.Add(new SqlParameter("@" + whrLabel, SqlDbType.Bit));
                myUpdateQuery.Parameters["@" + whrLabel].SourceVersion = DataRowVersion.Current;
                myUpdateQuery.Parameters["@" + whrLabel].SourceColumn = whrLabel;

                whrLabel = "KolWn";
                myUpdateQuery.Parameters.Add(new SqlParameter("@" + whrLabel, SqlDbType.TinyInt));
                myUpdateQuery.Parameters["@" + whrLabel].SourceVersion = DataRowVersion.Current;
                myUpdateQuery.Parameters["@" + whrLabel].SourceColumn = whrLabel;

                whrLabel = "KolMa";
                myUpdateQuery.Parameters.Add(new SqlParameter("@" + whrLabel, SqlDbType.TinyInt));
                myUpdateQuery.Parameters["@" + whrLabel].SourceVersion = DataRowVersion.Current;
                myUpdateQuery.Parameters["@" + whrLabel].SourceColumn = whrLabel;

                whrLabel = "ZnacznikJPKS12_1";
                myUpdateQuery.Parameters.Add(new SqlParameter("@" + whrLabel, SqlDbType.VarChar));
                myUpdateQuery.Parameters["@" + whrLabel].SourceVersion = DataRowVersion.Current;
                myUpdateQuery.Parameters["@" + whrLabel].SourceColumn = whrLabel;

                whrLabel = "ZnacznikJPKS12_2";
                myUpdateQuery.Parameters.Add(new SqlParameter("@" + whrLabel, SqlDbType.VarChar));
                myUpdateQuery.Parameters["@" + whrLabel].SourceVersion = DataRowVersion.Current;
                myUpdateQuery.Parameters["@" + whrLabel].SourceColumn = whrLabel;

                whrLabel = "ZnacznikJPKS12_3";
                myUpdateQuery.Parameters.Add(new SqlParameter("@" + whrLabel, SqlDbType.VarChar));
                myUpdateQuery.Parameters["@" + whrLabel].SourceVersion = DataRowVersion.Current;
                myUpdateQuery.Parameters["@" + whrLabel].SourceColumn = whrLabel;

                whrLabel = "Aktualizacja";
                myUpdateQuery.Parameters.Add(new SqlParameter("@" + whrLabel, SqlDbType.DateTime));
                myUpdateQuery.Parameters["@" + whrLabel].SourceVersion = DataRowVersion.Current;
                myUpdateQuery.Parameters["@" + whrLabel].SourceColumn = whrLabel;

                whrLabel = "Uzytkownik";
                myUpdateQuery.Parameters.Add(new SqlParameter("@" + whrLabel, SqlDbType.NVarChar));
                myUpdateQuery.Parameters["@" + whrLabel].SourceVersion = DataRowVersion.Current;
                myUpdateQuery.Parameters["@" + whrLabel].SourceColumn = whrLabel;

                // These commands are used only by da.Update. The SELECT stays the one built above.
                da.InsertCommand = myInsertQuery;
                da.UpdateCommand = myUpdateQuery;

                // Fill adds rows to dt. After an earlier save dt still holds that row; it is then
                // Unchanged, so the next Update skips it.
                da.Fill(dt);
                // Reached only if every step above succeeded. Any exception is shown as a message,
                // myFlag stays false and drv keeps its previous value.
                myFlag = true;

            }
            catch (Exception ex)
            { MessageBox.Show(ex.Message); }

            if (myFlag)
            {
                // Setting the same table again keeps the existing bindings working after a reopen.
                bs.DataSource = dt;
                if (_uid == Guid.Empty)
                {
                    // AddNew appends a row that is still being edited. Its index becomes the
                    // current position so that drv refers to it.
                    bs.Position = bs.IndexOf(bs.AddNew());

                    drv = bs.Current as DataRowView;
                    // The new Guid replaces _uid, so the later duplicate checks exclude this row
                    // by UID.
                    _uid = Guid.NewGuid();
                    drv["UID"] = _uid;
                    drv["RokObr"] = _rokObr;
                    drv["JK"] = _JK;

                    // Defaults for a new account: analytic type, no currency or FIFO, Wprow on,
                    // and 0 in the list-backed fields so each combo finds a matching entry.
                    drv["Syntetyka"] = false;
                    drv["Waluta"] = false;
                    drv["Fifo"] = false;
                    drv["FifoK"] = false;
                    drv["ObiektEwid"] = false;
                    drv["Zlecenia"] = false;
                    drv["Wprow"] = true;
                    drv["Sprawozd"] = 0;
                    drv["Saldo"] = 0;
                    drv["Rozrachunki"] = 0;
                    drv["TypBO"] = 0;
                    drv["AP"] = 0;

                    // Copy mode: the template is read from the database, not from dt. A missing
                    // row leaves the defaults above untouched.
                    if (_prevUID != Guid.Empty)
                    {
                        DataTable previewData = lanroVio.CommonInfo.OpenSQLDataTable(string.Format(
                            "SELECT * FROM fktPlanKont WHERE UID='{0}'", _prevUID));
                        if (previewData.Rows.Count > 0)
                        {
                            drv["Konto"] = previewData.Rows[0]["Konto"];
                            drv["Syntetyka"] = previewData.Rows[0]["Syntetyka"];
                            drv["Waluta"] = previewData.Rows[0]["Waluta"];
                            drv["Fifo"] = previewData.Rows[0]["Fifo"];
                            drv["FifoK"] = previewData.Rows[0]["FifoK"];
                            drv["ObiektEwid"] = previewData.Rows[0]["ObiektEwid"];
                            drv["Zlecenia"] = previewData.Rows[0]["Zlecenia"];
                            drv["Wprow"] = previewData.Rows[0]["Wprow"];
                            drv["Sprawozd"] = previewData.Rows[0]["Sprawozd"];
                            drv["Rozrachunki"] = previewData.Rows[0]["Rozrachunki"];
                            drv["Saldo"] = previewData.Rows[0]["Saldo"];
                            drv["KosztB"] = previewData.Rows[0]["KosztB"];
                            drv["SposobB"] = previewData.Rows[0]["SposobB"];
                            drv["StronaB"] = previewData.Rows[0]["StronaB"];
                            drv["KolWn"] = previewData.Rows[0]["KolWn"];
                            drv["KolMa"] = previewData.Rows[0]["KolMa"];
                            drv["ZnacznikJPKS12_1"] = previewData.Rows[0]["ZnacznikJPKS12_1"];
                            drv["ZnacznikJPKS12_2"] = previewData.Rows[0]["ZnacznikJPKS12_2"];
                            drv["ZnacznikJPKS12_3"] = previewData.Rows[0]["ZnacznikJPKS12_3"];
                        }
                    }

                    // Shown read-only in the bottom panel. SaveData refreshes the stamp just
                    // before writing.
                    drv["Aktualizacja"] = DateTime.Now;
                    drv["Uzytkownik"] = lanroVio.CommonInfo.LoginName;

                    // Pushes the values written straight into drv into the bound controls.
                    bs.ResetCurrentItem();
                }
                else
                {
                    // Edit mode: the single row that was loaded is the current one.
                    drv = bs.Current as DataRowView;
                    // Keeps changes pending until SaveData calls bs.EndEdit.
                    drv.BeginEdit();
                    // Null FIFO flags become false, so the bound check boxes start from a definite
                    // value.
                    if (drv["Fifo"] == DBNull.Value)
                    {
                        drv["Fifo"] = false;
                    }
                    if (drv["FifoK"] == DBNull.Value)
                    {
                        drv["FifoK"] = false;
                    }
                    bs.ResetCurrentItem();
                }

                // The mask is chosen from the first character of the stored symbol. For example,
                // "402-01" gives group 4 and uses ZespM[4]. A rejected mask only shows a warning
                // and leaves the previous mask in place.
                if (drv["Konto"] != DBNull.Value)
                {
                    Zespol = Convert.ToInt16(((string)drv["Konto"]).Substring(0, 1));
                    if (ZespM[Zespol].Length > 0)
                    {
                        try
                        {
                            // Masks are stored with '_' as the placeholder; Load turned it into
                            // '0' (required digit), and here that '0' becomes '9' (optional digit),
                            // so an existing, shorter symbol still fits the mask.
                            tbKonto.Mask = ZespM[Zespol].Replace('0', '9');
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show("Maska konta jest nieprawidłowa\n" + ex.Message, "Uwaga");
                        }
                    }
                }

                // The radio buttons are not bound. They are set here from Syntetyka, and SaveData
                // reads rbSyntetyka back into the row.
                if ((bool)drv["Syntetyka"])
                {
                    rbSyntetyka.Checked = true;
                    rbAnalityka.Checked = false;
                }
                else
                {
                    rbSyntetyka.Checked = false;
                    rbAnalityka.Checked = true;
                }

                // TypBO is not bound either. Only the byte value 1 ticks the box, and
                // chbTypBO_CheckedChanged writes 0 or 1 back.
                chbTypBO.Checked = false;
                if (drv["TypBO"] != DBNull.Value && ((byte)drv["TypBO"] == 1))
                {
                    chbTypBO.Checked = true;
                }

                // The FIFO options start disabled on non-currency accounts.
                // chbWaluta_CheckedChanged enables them when currency is ticked.
                if (!(bool)drv["Waluta"])
                {
                    chbFifo.Enabled = false;
                    chbFifoK.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Validates every enabled control, commits the bound row and writes it with da.Update. If
        /// _uid was empty on entry, it reopens on a new row; otherwise it closes with OK.
        /// </summary>
        private void SaveData()
        {
            // Captured before anything changes; it decides later between reopening and closing.
            Guid tmpUID = _uid;

            // ValidateChildren runs the Validating handler of every enabled control, even controls
            // the user never visited. Validate then checks the control that has focus.
            if (ValidateChildren(ValidationConstraints.Enabled))
            {
                if (Validate())
                {
                    try
                    {
                        // The symbol is taken from the box text trimmed by KontoN, so trailing
                        // mask hyphens and spaces are not stored.
                        drv["Konto"] = KontoN(tbKonto.Text);
                        drv["Aktualizacja"] = DateTime.Now;
                        // The saved row becomes the template for a new row created by a following
                        // OpenData.
                        _prevUID = _uid;
                        // The radio button is copied by hand because it has no binding.
                        drv["Syntetyka"] = rbSyntetyka.Checked;

                        // EndEdit commits the pending edit, so the row reaches Added or Modified
                        // state before da.Update picks its command.
                        bs.EndEdit();

                        da.Update(dt);
                        tbKonto.Focus();
                        // An empty captured UID reopens the form on a new row, prefilled from the
                        // template set above. Otherwise the dialog returns OK and closes.
                        if (tmpUID == Guid.Empty)
                        {
                            _uid = Guid.Empty;
                            OpenData();
                            tbKonto.Focus();
                        }
                        else
                        {
                            DialogResult = DialogResult.OK;
                            Close();
                        }
                    }
                    catch (SqlException ex)
                    {
                        // Only SQL errors are caught and passed to the shared handler. The form
                        // stays open with its edits, and other exception types propagate.
                        lanroVio.CommonInfo.SQLErrorHandlerMsg(ex);
                    }
                }
            }
            else
            {
                // At least one enabled control failed validation; its ErrorProvider mark shows
                // which one.
                MessageBox.Show("Nie wszystkie pola zostały prawidłowo wypełnione",
                    "UWaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Shown runs after Load, so the lookup tables, masks and flags that OpenData and the
        /// bindings use already exist.
        /// </summary>
        private void F_JK_PlanKont_Add_Shown(object sender, EventArgs e)
        {
            OpenData();
            // drv stays null when OpenData failed. The form then closes without binding anything.
            if (drv == null)
            {
                Close();
                return;
            }

            // string.Empty is the null value of this binding: a DBNull column shows as empty text,
            // and empty text is written back as DBNull. OnPropertyChanged writes each change into
            // the row at once.
            tbKonto.DataBindings.Add("Text", bs, "Konto", true, DataSourceUpdateMode.OnPropertyChanged, string.Empty);
            // The length comes from the schema loaded with AddWithKey.
            tbKonto.MaxLength = dt.Columns["Konto"].MaxLength;

            tbKontoNBO.DataBindings.Add("Text", bs, "KontoNBO", true, DataSourceUpdateMode.OnPropertyChanged, string.Empty);
            tbKontoNBO.MaxLength = dt.Columns["KontoNBO"].MaxLength;


            tbNazwa.DataBindings.Add("Text", bs, "Nazwa", true, DataSourceUpdateMode.OnPropertyChanged, string.Empty);
            tbNazwa.MaxLength = dt.Columns["Nazwa"].MaxLength;

            // SelectedValue bindings depend on the lookup DataSources set in Load; a stored value
            // that is missing from a list leaves nothing selected.
            cbRozrachunki.DataBindings.Add("SelectedValue", bs, "Rozrachunki", true, DataSourceUpdateMode.OnPropertyChanged);
            cbSprawozdawczosc.DataBindings.Add("SelectedValue", bs, "Sprawozd", true, DataSourceUpdateMode.OnPropertyChanged);
            cbTypJN.DataBindings.Add("SelectedValue", bs, "TypJN", true, DataSourceUpdateMode.OnPropertyChanged);
            chbWaluta.DataBindings.Add("Checked", bs, "Waluta", true, DataSourceUpdateMode.OnPropertyChanged);
            chbFifo.DataBindings.Add("Checked", bs, "Fifo", true, DataSourceUpdateMode.OnPropertyChanged);
            chbFifoK.DataBindings.Add("Checked", bs, "FifoK", true, DataSourceUpdateMode.OnPropertyChanged);
            chbObiektEwid.DataBindings.Add("Checked", bs, "ObiektEwid", true, DataSourceUpdateMode.OnPropertyChanged);
            chbZlecenia.DataBindings.Add("Checked", bs, "Zlecenia", true, DataSourceUpdateMode.OnPropertyChanged);
            chbWprow.DataBindings.Add("Checked", bs, "Wprow", true, DataSourceUpdateMode.OnPropertyChanged);
            chbAP.DataBindings.Add("Checked", bs, "AP", true, DataSourceUpdateMode.OnPropertyChanged);
            chbRozksieguj.DataBindings.Add("Checked", bs, "Rozksieguj", true, DataSourceUpdateMode.OnPropertyChanged);

            // The JPK markers may stay empty. Their Leave handlers write DBNull when the typed
            // text matches no list item.
            cbZnacznikJPKS12_1.DataBindings.Add("SelectedValue", bs, "ZnacznikJPKS12_1", true, DataSourceUpdateMode.OnPropertyChanged, null);
            cbZnacznikJPKS12_2.DataBindings.Add("SelectedValue", bs, "ZnacznikJPKS12_2", true, DataSourceUpdateMode.OnPropertyChanged, null);
            cbZnacznikJPKS12_3.DataBindings.Add("SelectedValue", bs, "ZnacznikJPKS12_3", true, DataSourceUpdateMode.OnPropertyChanged, null);

            // The building-cost fields are bound and shown only when the unit uses building costs.
            // Otherwise the group box stays hidden and the columns keep the values OpenData set.
            if (TakBud)
            {
                cbKosztB.DataBindings.Add("SelectedValue", bs, "KosztB", true, DataSourceUpdateMode.OnPropertyChanged);
                cbSposobB.DataBindings.Add("SelectedValue", bs, "SposobB", true, DataSourceUpdateMode.OnPropertyChanged);
                cbStronaB.DataBindings.Add("SelectedValue", bs, "StronaB", true, DataSourceUpdateMode.OnPropertyChanged, null);
                gbKB.Visible = true;
            }


            cbSaldo.DataBindings.Add("SelectedValue", bs, "Saldo", true, DataSourceUpdateMode.OnPropertyChanged);

            // Same rule for the KPiR column numbers, driven by ProwadziKPIR.
            if (ProwadziKPIR)
            {
                cbkolWn.DataBindings.Add("SelectedValue", bs, "KolWn", true, DataSourceUpdateMode.OnPropertyChanged);
                cbKolMa.DataBindings.Add("SelectedValue", bs, "KolMa", true, DataSourceUpdateMode.OnPropertyChanged);
                gbKPIR.Visible = true;
            }

            // Display-only bindings; both boxes are read-only.
            tbAktualizacja.DataBindings.Add("Text", bs, "Aktualizacja");
            tbUzytkownik.DataBindings.Add("Text", bs, "Uzytkownik");
            tbKonto.Focus();
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            // btnExit is also the form's CancelButton and does not cause validation, so closing is
            // not blocked by invalid fields.
            Close();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Same path as the Save accelerator in F_JK_PlanKont_Add_KeyDown.
            SaveData();
        }

        /// <summary>
        /// Prepares everything Shown and OpenData need: fixed lookup tables, the JN and JPK lists
        /// from the database, the unit flags and the symbol masks.
        /// </summary>
        private void F_JK_PlanKont_Add_Load(object sender, EventArgs e)
        {
            // IDs are short to match the SmallInt Rozrachunki column, so SelectedValue compares
            // equal to the bound value.
            dtRozrachunki = new DataTable();
            DataColumn tmpC = new DataColumn("ID", typeof(short));
            dtRozrachunki.Columns.Add(tmpC);
            tmpC = new DataColumn("Nazwa", typeof(string));
            dtRozrachunki.Columns.Add(tmpC);

            DataRow rowN = dtRozrachunki.NewRow();
            rowN[0] = 0;
            rowN[1] = "bez rozrachunków";
            dtRozrachunki.Rows.Add(rowN);

            rowN = dtRozrachunki.NewRow();
            rowN[0] = 1;
            rowN[1] = "środki pieniężne w drodze";
            dtRozrachunki.Rows.Add(rowN);

            rowN = dtRozrachunki.NewRow();
            rowN[0] = 2;
            rowN[1] = "Rozrachunki z odbiorcami";
            dtRozrachunki.Rows.Add(rowN);

            rowN = dtRozrachunki.NewRow();
            rowN[0] = 3;
            rowN[1] = "Rozrachunki z dostawcami";
            dtRozrachunki.Rows.Add(rowN);

            rowN = dtRozrachunki.NewRow();
            rowN[0] = 4;
            rowN[1] = "Zaliczki otrzymane na poczet dostaw, robót i usług";
            dtRozrachunki.Rows.Add(rowN);

            rowN = dtRozrachunki.NewRow();
            rowN[0] = 5;
            rowN[1] = "Rozrachunki z pracownikami";
            dtRozrachunki.Rows.Add(rowN);

            rowN = dtRozrachunki.NewRow();
            rowN[0] = 6;
            rowN[1] = "Rozliczenie zakupu";
            dtRozrachunki.Rows.Add(rowN);

            rowN = dtRozrachunki.NewRow();
            rowN[0] = 7;
            rowN[1] = "Rozrachunki z urzędami i instytucjami";
            dtRozrachunki.Rows.Add(rowN);

            rowN = dtRozrachunki.NewRow();
            rowN[0] = 8;
            rowN[1] = "Pozostałe";
            dtRozrachunki.Rows.Add(rowN);

            cbRozrachunki.DisplayMember = "Nazwa";
            cbRozrachunki.ValueMember = "ID";
            cbRozrachunki.DataSource = dtRozrachunki;

            // Reporting kind: 0 is balance-sheet and 1 is off-balance-sheet, also short-typed.
            dtSprawozdawczosc = new DataTable();
            tmpC = new DataColumn("ID", typeof(short));
            dtSprawozdawczosc.Columns.Add(tmpC);
            tmpC = new DataColumn("Nazwa", typeof(string));
            dtSprawozdawczosc.Columns.Add(tmpC);

            rowN = dtSprawozdawczosc.NewRow();
            rowN[0] = 0;
            rowN[1] = "bilansowa";
            dtSprawozdawczosc.Rows.Add(rowN);

            rowN = dtSprawozdawczosc.NewRow();
            rowN[0] = 1;
            rowN[1] = "pozabilansowa";
            dtSprawozdawczosc.Rows.Add(rowN);

            cbSprawozdawczosc.DisplayMember = "Nazwa";
            cbSprawozdawczosc.ValueMember = "ID";
            cbSprawozdawczosc.DataSource = dtSprawozdawczosc;

            // JN types sorted by name. The extended combo shows both the name and the code
            // columns.
            fksJNTyp = lanroVio.CommonInfo.OpenSQLDataTable("select TypJN, Nazwa from fksJNTyp ORDER BY Nazwa");

            cbTypJN.DisplayMember = "Nazwa";
            cbTypJN.ValueMember = "TypJN";
            cbTypJN.DisplayMemberColList = new[] { "Nazwa", "TypJN" };
            cbTypJN.DataSource = fksJNTyp;

            // Saldo IDs are bytes to match the TinyInt column: 0 counts by balances and 1 by
            // turnover.
            dtSaldo = new DataTable();
            tmpC = new DataColumn("ID", typeof(byte));
            dtSaldo.Columns.Add(tmpC);
            tmpC = new DataColumn("Nazwa", typeof(string));
            dtSaldo.Columns.Add(tmpC);

            rowN = dtSaldo.NewRow();
            rowN[0] = (byte)0;
            rowN[1] = "zliczać saldami";
            dtSaldo.Rows.Add(rowN);
            rowN = dtSaldo.NewRow();
            rowN[0] = (byte)1;
            rowN[1] = "zliczać obrotami";
            dtSaldo.Rows.Add(rowN);

            cbSaldo.DisplayMember = "Nazwa";
            cbSaldo.ValueMember = "ID";
            cbSaldo.DataSource = dtSaldo;


            // S12_1 and S12_2 choose from the same account map. The second combo gets a copy,
            // because two combos on one DataTable share a currency manager and would move
            // together.
            DataTable dtMapKont = lanroVio.CommonInfo.OpenSQLDataTable("select * from dbo.Fn_JPK_MapKonta(7)");
            cbZnacznikJPKS12_1.DisplayMember = "Znacznik";
            cbZnacznikJPKS12_1.ValueMember = "Znacznik";
            cbZnacznikJPKS12_1.DisplayMemberColList = new[] { "Znacznik", "Nazwa" };
            cbZnacznikJPKS12_1.DataSource = dtMapKont;

            cbZnacznikJPKS12_2.DisplayMember = "Znacznik";
            cbZnacznikJPKS12_2.ValueMember = "Znacznik";
            cbZnacznikJPKS12_2.DisplayMemberColList = new[] { "Znacznik", "Nazwa" };
            cbZnacznikJPKS12_2.DataSource = dtMapKont.Copy();


            // S12_3 uses its own list, matching the MapPD picker that its search button opens.
            DataTable dtMapPD = lanroVio.CommonInfo.OpenSQLDataTable("select * from dbo.Fn_JPK_MapPD()");
            cbZnacznikJPKS12_3.DisplayMember = "Znacznik";
            cbZnacznikJPKS12_3.ValueMember = "Znacznik";
            cbZnacznikJPKS12_3.DisplayMemberColList = new[] { "Znacznik", "Nazwa" };
            cbZnacznikJPKS12_3.DataSource = dtMapPD;

            // The first row holds DBNull so that "no column" can be chosen. The other rows are the
            // column numbers 7, 8, 10, 11, 12, 13 and 15.
            tmpC = new DataColumn("ID", typeof(byte));
            dtKolKPIR.Columns.Add(tmpC);

            rowN = dtKolKPIR.NewRow();
            rowN[0] = DBNull.Value;
            dtKolKPIR.Rows.Add(rowN);

            rowN = dtKolKPIR.NewRow();
            rowN[0] = 7;
            dtKolKPIR.Rows.Add(rowN);

            rowN = dtKolKPIR.NewRow();
            rowN[0] = 8;
            dtKolKPIR.Rows.Add(rowN);

            rowN = dtKolKPIR.NewRow();
            rowN[0] = 10;
            dtKolKPIR.Rows.Add(rowN);

            rowN = dtKolKPIR.NewRow();
            rowN[0] = 11;
            dtKolKPIR.Rows.Add(rowN);

            rowN = dtKolKPIR.NewRow();
            rowN[0] = 12;
            dtKolKPIR.Rows.Add(rowN);

            rowN = dtKolKPIR.NewRow();
            rowN[0] = 13;
            dtKolKPIR.Rows.Add(rowN);

            rowN = dtKolKPIR.NewRow();
            rowN[0] = 15;
            dtKolKPIR.Rows.Add(rowN);

            cbkolWn.DisplayMember = "ID";
            cbkolWn.ValueMember = "ID";
            cbkolWn.DataSource = dtKolKPIR;

            cbKolMa.DisplayMember = "ID";
            cbKolMa.ValueMember = "ID";
            // A copy, for the same shared-position reason as the JPK maps.
            cbKolMa.DataSource = dtKolKPIR.Copy();

            // Flags of the unit in the current context: KB turns on building costs and ProwadziK
            // the KPiR group. A missing row leaves both flags false, and IsNull turns null columns
            // into false.
            DataTable tmpT = lanroVio.CommonInfo.OpenSQLDataTable(string.Format(
                "SELECT Tak=IsNull(KB,0), ISNULL(ProwadziK,0) AS ProwadziK FROm fksJednKalk WHERE JK={0}", (short)lanroVio.CommonInfo.CurrentIDContext));
            if (tmpT.Rows.Count > 0)
            {
                if ((bool)tmpT.Rows[0]["Tak"])
                {
                    TakBud = true;
                }
                if ((bool)tmpT.Rows[0]["ProwadziK"])
                {
                    ProwadziKPIR = true;
                }
            }

            // The building-cost lists are built only under the same flag that makes Shown bind
            // those combos.
            if (TakBud)
            {
                dtSposobB = new DataTable();
                tmpC = new DataColumn("ID", typeof(bool));
                dtSposobB.Columns.Add(tmpC);
                tmpC = new DataColumn("Nazwa", typeof(string));
                dtSposobB.Columns.Add(tmpC);

                rowN = dtSposobB.NewRow();
                // SposobB is stored as a bit: false means gross and true means net.
                rowN[0] = false;
                rowN[1] = "brutto";
                dtSposobB.Rows.Add(rowN);
                rowN = dtSposobB.NewRow();
                rowN[0] = true;
                rowN[1] = "netto";
                dtSposobB.Rows.Add(rowN);

                cbSposobB.DisplayMember = "Nazwa";
                cbSposobB.ValueMember = "ID";
                cbSposobB.DataSource = dtSposobB;
                // Cleared so that nothing shows as selected until the binding supplies the row's
                // value.
                cbSposobB.SelectedItem = null;

                dtStronaB = new DataTable();
                tmpC = new DataColumn("ID", typeof(bool));
                dtStronaB.Columns.Add(tmpC);
                tmpC = new DataColumn("Nazwa", typeof(string));
                dtStronaB.Columns.Add(tmpC);

                rowN = dtStronaB.NewRow();
                // StronaB: true is the Wn side and false the Ma side.
                rowN[0] = true;
                rowN[1] = "Wn";
                dtStronaB.Rows.Add(rowN);
                rowN = dtStronaB.NewRow();
                rowN[0] = false;
                rowN[1] = "Ma";
                dtStronaB.Rows.Add(rowN);

                cbStronaB.DisplayMember = "Nazwa";
                cbStronaB.ValueMember = "ID";
                cbStronaB.DataSource = dtStronaB;
                cbStronaB.SelectedItem = null;




                dtKosztB = new DataTable();
                // Only current cost entries are listed. NazwaP indents each entry by two spaces
                // per level; for example, Poziom 2 puts four spaces before "KosztB - Nazwa".
                dtKosztB = lanroVio.CommonInfo.OpenSQLDataTable(@"SELECT KosztB, Nazwa, NazwaP=Space(2*IsNull(Poziom,0))+KosztB+' - '+Nazwa
                FROM fksRozksiegowanieB WHERE Aktualny=1 ORDER BY KosztB");
                cbKosztB.DisplayMember = "NazwaP";
                cbKosztB.ValueMember = "KosztB";
                cbKosztB.DataSource = dtKosztB;
                cbKosztB.SelectedItem = null;
            }
            tmpT = new DataTable();
            // FK_ZESP variables: 'S' holds the synthetic length in Var_ValueI, and each 'M'
            // followed by a digit holds that group's mask in Var_ValueT.
            tmpT = lanroVio.CommonInfo.OpenSQLDataTable(@"SELECT * FROM toolSysVars WHERE (Var_Group ='FK_ZESP')" +
                " AND ((Var_Name='S') OR (Substring(Var_Name,1,1)='M'))");
            if (tmpT.Rows.Count > 0)
            {
                for (short i = 0; i < tmpT.Rows.Count; i++)
                {
                    // Only the first letter is tested, so any name starting with 'S' that the
                    // query returns sets Syntetyka.
                    if (((string)tmpT.Rows[i]["Var_Name"]).Substring(0, 1) == "S")
                    {
                        Syntetyka = Convert.ToInt16(tmpT.Rows[i]["Var_ValueI"]);
                    }
                    else
                    {
                        if (tmpT.Rows[i]["Var_Name"] != DBNull.Value)
                        {
                            // The second character is the group digit; for example, Var_Name "M4"
                            // fills ZespM[4]. '_' becomes '0', a required digit in MaskedTextBox
                            // syntax.
                            short tmpI = Convert.ToInt16(((string)tmpT.Rows[i]["Var_Name"]).Substring(1, 1));
                            ZespM[tmpI] = ((string)tmpT.Rows[i]["Var_ValueT"]).Replace('_', '0');
                        }
                    }
                }
            }
            // Default mask: leading '0' positions are required digits and '#' positions accept an
            // optional digit, space or sign. Syntetyka 2 requires two digits; any other value
            // requires three.
            string myNMask;
            if (Syntetyka == 2)
            {
                myNMask = "00############################";
            }
            else
            {
                myNMask = "000###########################";
            }
            // Each group without its own mask gets the default, so all ten slots are non-empty
            // after Load.
            for (short i = 0; i < 10; i++)
            {
                if (ZespM[i].Length == 0)
                {
                    ZespM[i] = myNMask;
                }
            }
        }

        /// <summary>
        /// KeyPreview is on, so the form sees keys before the focused control. Keys found in the
        /// shared accelerator table close, save or search. Search opens the JPK picker only for the
        /// JPK combo that has focus. Every recognised key is marked handled, including a Search
        /// pressed with no JPK combo focused.
        /// </summary>
        private void F_JK_PlanKont_Add_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = false;
            lanroVio.AcceleratorKey localk = new lanroVio.AcceleratorKey(e.KeyData);

            if (lanroVio.Parametry.accelHash.ContainsKey(localk))
            {
                lanroVio.Accelerators localaccel = (lanroVio.Accelerators)lanroVio.Parametry.accelHash[e.KeyData];
                switch (localaccel)
                {
                    case lanroVio.Accelerators.Exit:
                        Close();
                        break;
                    case lanroVio.Accelerators.Save:
                        SaveData();
                        break;
                    case lanroVio.Accelerators.Search:
                        if (cbZnacznikJPKS12_1.Focused)
                        {
                            btnZnajdzZnacznikJPK_1_Click(this, EventArgs.Empty);
                        }
                        else if (cbZnacznikJPKS12_2.Focused)
                        {
                            btnZnajdzZnacznikJPK_2_Click(this, EventArgs.Empty);
                        }
                        else if (cbZnacznikJPKS12_3.Focused)
                        {
                            btnZnajdzZnacznikJPK_3_Click(this, EventArgs.Empty);
                        }
                        break;
                }
                e.Handled = true;
            }
        }

        private void rbAnalityka_CheckedChanged(object sender, EventArgs e)
        {
            if (rbAnalityka.Focused || rbSyntetyka.Focused)
            {
                drv["Wprow"] = rbAnalityka.Checked;
                bs.ResetCurrentItem();
            }
        }

        private void chbWaluta_CheckedChanged(object sender, EventArgs e)
        {
            // Runs only while the box has focus, so value changes made when the binding refreshes
            // the controls do not run this logic again.
            if (chbWaluta.Focused)
            {
                // Writes Waluta into the row first, so ResetCurrentItem below reads back the new
                // value.
                chbWaluta.DataBindings[0].WriteValue();
                // Unticking currency also clears both FIFO flags in the row, and the boxes are
                // then disabled.
                if (!chbWaluta.Checked)
                {
                    drv["Fifo"] = false;
                    drv["FifoK"] = false;
                }
                chbFifo.Enabled = chbWaluta.Checked;
                chbFifoK.Enabled = chbWaluta.Checked;
                bs.ResetCurrentItem();
            }
        }

        /// <summary>
        /// The checks run in order and stop at the first failure, each leaving its own message on
        /// errorProv. The order is: empty, too short, duplicate, "--", a bad character, then a
        /// changed symbol on an account that already has postings.
        /// </summary>
        private void tbKonto_Validating(object sender, CancelEventArgs e)
        {

            // Checks the trimmed text, the same form that SaveData stores.
            string curTekst = KontoN(tbKonto.Text);
            e.Cancel = curTekst.Length == 0;
            if (e.Cancel)
            {
                errorProv.SetError(tbKonto, "Symbol konta jest wymagany");
                return;
            }
            // A symbol shorter than the synthetic part fails; for example, "20" fails with
            // Syntetyka 3.
            e.Cancel = curTekst.Length < Syntetyka;
            if (e.Cancel)
            {
                errorProv.SetError(tbKonto, "Za krótki symbol konta");
                return;
            }
            //sprawdzam czy nie powtarza się
            string mySql = "SELECT COUNT(*) FROM fktPlanKont WHERE JK={0} AND RokObr='{1}' AND Konto='{2}' AND UID<>'{3}'";
            // A duplicate is another UID in the same unit and year with the same symbol. Single
            // quotes in the year and symbol are doubled for the SQL literal.
            if (Convert.ToInt32(lanroVio.CommonInfo.ReturnSingleValueFromSQL(string.Format(mySql, _JK, _rokObr.Replace("'", "''"), curTekst.Replace("'", "''"), _uid))) > 0)
            {
                e.Cancel = true;
                errorProv.SetError(tbKonto, "Powtórzony symbol konta");
                return;
            }
            // Two hyphens in a row are rejected; for example, "201--5" fails here.
            if (curTekst.IndexOf("--") > -1)
            {
                e.Cancel = true;
                errorProv.SetError(tbKonto, "Symbol konta nie jest prawidłowy");
                return;
            }
            else
            {
                short tmpI = (short)curTekst.Length;
                // The first Syntetyka characters must be digits; after them, digits and '-' are
                // allowed. With Syntetyka 3, "201-05" passes and "20-105" fails at index 2.
                for (short i = 0; i < tmpI; i++)
                {
                    char chC = curTekst[i];
                    if (i < Syntetyka)
                    {
                        if ((chC != '0') && (chC != '1') && (chC != '2') && (chC != '3') && (chC != '4') &&
                            (chC != '5') && (chC != '6') && (chC != '7') && (chC != '8') && (chC != '9'))
                        {
                            e.Cancel = true;
                            errorProv.SetError(tbKonto, "Symbol konta nie jest prawidłowy");
                            return;
                        }

                    }
                    else
                    {
                        if ((chC != '0') && (chC != '1') && (chC != '2') && (chC != '3') && (chC != '4') &&
                           (chC != '5') && (chC != '6') && (chC != '7') && (chC != '8') && (chC != '9') && (chC != '-'))
                        {
                            e.Cancel = true;
                            errorProv.SetError(tbKonto, "Symbol konta nie jest prawidłowy");
                            return;
                        }
                    }
                }
            }
            // For an existing account the stored symbol is compared with the new one. A change is
            // refused once fktDowodyKsSzcz has any line for this UID; keeping the old symbol
            // always passes.
            if (!AddKonto)
            {//sprawdz czy sa ksiegowania
                DataTable tmpT = lanroVio.CommonInfo.OpenSQLDataTable(string.Format(
                    "SELECT * FROM fktPlanKont WHERE UID='{0}'", _uid));
                if (tmpT.Rows.Count > 0)
                {
                    if (((string)tmpT.Rows[0]["Konto"] != curTekst) && (Convert.ToInt32(lanroVio.CommonInfo.ReturnSingleValueFromSQL(string.Format(
        "SELECT COUNT(*) FROM fktDowodyKsSzcz WHERE UID_fktPlanKont='{0}'", _uid))) > 0))
                    {
                        e.Cancel = true;
                        errorProv.SetError(tbKonto, "Są księgowania - nie można zmieniać symbolu konta!");
                        return;
                    }
                }
            }
        }

        private void tbKonto_Validated(object sender, EventArgs e)
        {
            // Validated runs only after a successful Validating, so the mark clears once the value
            // is accepted.
            errorProv.SetError(tbKonto, string.Empty);
        }

        private void tbNazwa_Validating(object sender, CancelEventArgs e)
        {
            e.Cancel = tbNazwa.TextLength < Syntetyka;
            if (e.Cancel)
            {
                errorProv.SetError(tbNazwa, "Nazwa konnta jest wymagana");
            }
        }

        private void tbNazwa_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(tbNazwa, string.Empty);
        }

        /// <summary>
        /// A null SelectedItem means the combo text matches no list entry.
        /// </summary>
        private void cbRozrachunki_Validating(object sender, CancelEventArgs e)
        {
            e.Cancel = cbRozrachunki.SelectedItem == null;
            if (e.Cancel)
            {
                errorProv.SetError(cbRozrachunki, "Nie wybrano prawidłowo typu rozrachunków");
            }
        }

        private void cbRozrachunki_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(cbRozrachunki, string.Empty);
        }

        private void cbSprawozdawczosc_Validating(object sender, CancelEventArgs e)
        {
            // Same rule as cbRozrachunki_Validating, applied to the reporting-kind list.
            e.Cancel = cbSprawozdawczosc.SelectedItem == null;
            if (e.Cancel)
            {
                errorProv.SetError(cbSprawozdawczosc, "Nie wybrano prawidłowo typu sprawozdawczości");
            }
        }

        private void cbSprawozdawczosc_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(cbSprawozdawczosc, string.Empty);
        }

        /// <summary>
        /// For an existing account, changing FIFO is refused when the account has lines with
        /// Strona=0 and a non-zero KwotaW. A null stored Fifo allows any change, and new accounts
        /// skip the check.
        /// </summary>
        private void chbFifo_Validating(object sender, CancelEventArgs e)
        {
            if (!AddKonto)
            {//sprawdz czy sa ksiegowania
                DataTable tmpT = lanroVio.CommonInfo.OpenSQLDataTable(string.Format(
                    "SELECT * FROM fktPlanKont WHERE UID='{0}'", _uid));
                if (tmpT.Rows.Count > 0)
                {
                    if ((tmpT.Rows[0]["Fifo"] != DBNull.Value) && ((bool)tmpT.Rows[0]["Fifo"] != chbFifo.Checked) &&
                        (Convert.ToInt32(lanroVio.CommonInfo.ReturnSingleValueFromSQL(string.Format(
                    "SELECT COUNT(*) FROM fktDowodyKsSzcz WHERE (UID_fktPlanKont='{0}') AND (Strona=0) AND (IsNull(KwotaW,0)<>0)", _uid))) > 0))
                    {
                        e.Cancel = true;
                        errorProv.SetError(chbFifo, "Są księgowania rozchodów - nie można zmieniać FIFO!");
                        return;
                    }
                }
            }
        }

        private void chbFifo_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(chbFifo, string.Empty);
        }

        /// <summary>
        /// Any posting line blocks a change to the currency flag of an existing account. The box is
        /// compared with the stored value, so ticking and then unticking again passes.
        /// </summary>
        private void chbWaluta_Validating(object sender, CancelEventArgs e)
        {
            if (!AddKonto)
            {//sprawdz czy sa ksiegowania
                DataTable tmpT = lanroVio.CommonInfo.OpenSQLDataTable(string.Format(
                    "SELECT * FROM fktPlanKont WHERE UID='{0}'", _uid));
                if (tmpT.Rows.Count > 0)
                {
                    if (((bool)tmpT.Rows[0]["Waluta"] != chbWaluta.Checked) &&
                        (Convert.ToInt32(lanroVio.CommonInfo.ReturnSingleValueFromSQL(string.Format(
                    "SELECT COUNT(*) FROM fktDowodyKsSzcz WHERE (UID_fktPlanKont='{0}') ", _uid))) > 0))
                    {
                        e.Cancel = true;
                        errorProv.SetError(chbWaluta, "Są księgowania - nie można zmieniać!");
                        return;
                    }
                }
            }
        }

        private void chbWaluta_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(chbWaluta, string.Empty);
        }
        /// <summary>
        /// TypBO has no binding. Only a user click, with the box focused, writes byte 1 or 0 into
        /// the row; the reset then refreshes the other controls.
        /// </summary>
        private void chbTypBO_CheckedChanged(object sender, EventArgs e)
        {
            if (chbTypBO.Focused)
            {
                if (chbTypBO.Checked)
                {
                    drv["TypBO"] = (byte)1;
                }
                else
                {
                    drv["TypBO"] = (byte)0;
                }
                bs.ResetCurrentItem();
            }
        }

        /// <summary>
        /// Forces the binding to write SelectedValue into the row when focus leaves, whether or not
        /// a change notification fired. Each of these combos has exactly one binding.
        /// </summary>
        private void cbTypJN_Leave(object sender, EventArgs e)
        {
            cbTypJN.DataBindings[0].WriteValue();
        }

        private void cbKosztB_Leave(object sender, EventArgs e)
        {
            // The cost combos are bound, and visible, only when TakBud is set, so these handlers
            // run only in that case.
            cbKosztB.DataBindings[0].WriteValue();
        }

        private void cbSposobB_Leave(object sender, EventArgs e)
        {
            cbSposobB.DataBindings[0].WriteValue();
        }

        private void cbStronaB_Leave(object sender, EventArgs e)
        {
            cbStronaB.DataBindings[0].WriteValue();
        }

        /// <summary>
        /// Typing a digit at position 0 sets the group. For example, pressing '5' there loads
        /// ZespM[5] before the key is processed, if the group was different. Non-digit keys leave
        /// tmpZ at -1 and change nothing. This mask keeps its required '0' digits, unlike the
        /// relaxed mask OpenData sets.
        /// </summary>
        private void tbKonto_KeyPress(object sender, KeyPressEventArgs e)
        {
            //sprawdz czy nie zmieniono zespolu
            if (tbKonto.SelectionStart == 0)
            {
                int tmpZ = -1;
                if (e.KeyChar >= '0' && e.KeyChar <= '9')
                {
                    tmpZ = e.KeyChar - '0';
                }
                if ((Zespol != tmpZ) && (tmpZ > -1) && (tmpZ < 10))
                {
                    Zespol = tmpZ;
                    tbKonto.Mask = ZespM[Zespol];
                }
            }
        }

        /// <summary>
        /// After Backspace or Delete at the start, the new first character decides the group; a '7'
        /// gives 7. A non-digit falls outside 0–9 and is ignored: '-' gives -3, and a letter gives
        /// more than 9. An exception is swallowed and the group stays.
        /// </summary>
        private void tbKonto_KeyUp(object sender, KeyEventArgs e)
        {
            if (tbKonto.SelectionStart == 0)
            {
                int tmpZ = Zespol;
                if (e.KeyCode == Keys.Back || e.KeyCode == Keys.Delete) //BackSpace i Delete
                {
                    if (tbKonto.TextLength > 0)
                    {
                        try
                        {
                            tmpZ = tbKonto.Text.Substring(0, 1)[0] - '0';
                        }
                        catch { }
                    }
                }
                if ((Zespol != tmpZ) && (tmpZ > -1) && (tmpZ < 10))
                {
                    Zespol = tmpZ;
                    tbKonto.Mask = ZespM[Zespol];
                }
            }
        }

        /// <summary>
        /// Opens the account-map picker. On OK the chosen marker goes straight into the row, and
        /// ReadValue refreshes the combo from it. The button does not cause validation, so clicking
        /// it does not validate the focused control first.
        /// </summary>
        private void btnZnajdzZnacznikJPK_1_Click(object sender, EventArgs e)
        {
            using (F_JK_PlanKont_ZnacznikJPK openw = new F_JK_PlanKont_ZnacznikJPK(F_JK_PlanKont_ZnacznikJPK.TypZnacznikaJPK.MapKonta))
            {
                if (openw.ShowDialog() == DialogResult.OK)
                {
                    drv["ZnacznikJPKS12_1"] = openw.CurZnacznik;
                    cbZnacznikJPKS12_1.DataBindings[0].ReadValue();
                }
            }
        }

        private void btnZnajdzZnacznikJPK_2_Click(object sender, EventArgs e)
        {
            // Same flow for S12_2, using the same account-map picker.
            using (F_JK_PlanKont_ZnacznikJPK openw = new F_JK_PlanKont_ZnacznikJPK(F_JK_PlanKont_ZnacznikJPK.TypZnacznikaJPK.MapKonta))
            {
                if (openw.ShowDialog() == DialogResult.OK)
                {
                    drv["ZnacznikJPKS12_2"] = openw.CurZnacznik;
                    cbZnacznikJPKS12_2.DataBindings[0].ReadValue();
                }
            }
        }

        private void btnZnajdzZnacznikJPK_3_Click(object sender, EventArgs e)
        {
            // S12_3 uses the MapPD picker, matching the Fn_JPK_MapPD list loaded for this combo.
            using (F_JK_PlanKont_ZnacznikJPK openw = new F_JK_PlanKont_ZnacznikJPK(F_JK_PlanKont_ZnacznikJPK.TypZnacznikaJPK.MapPD))
            {
                if (openw.ShowDialog() == DialogResult.OK)
                {
                    drv["ZnacznikJPKS12_3"] = openw.CurZnacznik;
                    cbZnacznikJPKS12_3.DataBindings[0].ReadValue();
                }
            }
        }

        private void cbZnacznikJPKS12_1_Leave(object sender, EventArgs e)
        {
            // Text that matches no list item leaves SelectedItem null. The marker is then set to
            // DBNull and written, so no old value stays in the row.
            if (cbZnacznikJPKS12_1.SelectedItem == null)
            {
                cbZnacznikJPKS12_1.SelectedValue = DBNull.Value;
                cbZnacznikJPKS12_1.DataBindings[0].WriteValue();
            }
        }

        private void cbZnacznikJPKS12_2_Leave(object sender, EventArgs e)
        {
            // Same clearing rule for the S12_2 marker.
            if (cbZnacznikJPKS12_2.SelectedItem == null)
            {
                cbZnacznikJPKS12_2.SelectedValue = DBNull.Value;
                cbZnacznikJPKS12_2.DataBindings[0].WriteValue();
            }
        }

        private void cbZnacznikJPKS12_3_Leave(object sender, EventArgs e)
        {
            // Same clearing rule for the S12_3 marker.
            if (cbZnacznikJPKS12_3.SelectedItem == null)
            {
                cbZnacznikJPKS12_3.SelectedValue = DBNull.Value;
                cbZnacznikJPKS12_3.DataBindings[0].WriteValue();
            }
        }
    }
}
