/*
 * Shows and edits one stocktaking header together with its counted item lines. The constructor
 * fixes the warehouse and year. The Load handler fills lookups and calls LoadData, which builds
 * the header adapter and either adds a new row with defaults or loads the saved row and its items
 * through LoadDetailData. Header and item rows sit in separate DataTable/BindingSource pairs, each
 * with its own SqlDataAdapter, and are saved apart. The items panel stays disabled until the
 * header has been saved and has an ID. A header with an inventory date and both document codes set
 * is locked: saving, adding, editing, deleting and quantity edits are turned off.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Xml.Linq;
using System.ComponentModel;
using lanroVio;
using gnCommonControls;

#nullable disable

namespace ElteTec
{
    public partial class F_Inw_Wykaz_Add : Form
    {
        public enum TypWydruku
        {
            /// <summary>
            /// Numeric values are given explicitly, so code that casts to or from int gets 0 and 1.
            /// </summary>
            Arkusz = 0,
            Rozliczenie = 1
        }

        /// <summary>
        /// Height of panTop when the header is collapsed, so that only the top rows of the header
        /// group show above the item grid.
        /// </summary>
        private const int minPanelHeight = 158;
        /// <summary>
        /// Height of panTop when expanded; it matches the height the designer gives panTop.
        /// </summary>
        private const int maxPanelHeight = 490;

        /// <summary>
        /// Stores and restores the form's layout under the form's Name. It is applied in Shown.
        /// </summary>
        private readonly FormSettingStore frmSettings;

        /// <summary>
        /// Header adapter built by LoadData; its Insert and Update commands write the single
        /// tblInwWykaz row held in dt.
        /// </summary>
        private Microsoft.Data.SqlClient.SqlDataAdapter da;
        /// <summary>
        /// Item adapter rebuilt by LoadDetailData on each reload; SaveData and dgMain_CellEndEdit
        /// push dtDetail through it.
        /// </summary>
        private Microsoft.Data.SqlClient.SqlDataAdapter daDetail;
        /// <summary>
        /// Header binding source. It is created once and stays the same object, because the Load
        /// handler binds every header control to it.
        /// </summary>
        private readonly BindingSource bs = new BindingSource();
        private DataTable dt = new DataTable();
        /// <summary>
        /// Item binding source. It is replaced on every LoadDetailData call and then reassigned to
        /// the grid and the navigator.
        /// </summary>
        private BindingSource bsDetail = new BindingSource();
        private DataTable dtDetail = new DataTable();

        /// <summary>
        /// Current header row. LoadData sets it, and btnNr_Click writes a fresh number into it.
        /// </summary>
        private DataRowView drv;

        /// <summary>
        /// Lookup tables for the WK and Asortyment combo boxes. OpenWK and OpenAsortyment fill them
        /// through out parameters.
        /// </summary>
        private DataTable tslKartMag = new DataTable();
        private DataTable tslAsortyment = new DataTable();

        /// <summary>
        /// Becomes true in LoadData when the header has DataInw, KodDokPrz and KodDokRoz all set.
        /// LoadData only ever sets it to true. Every editing path checks it.
        /// </summary>
        private bool docIsLocked;
        /// <summary>
        /// Whether the warehouse keeps batches. It is read in the Load handler before LoadData, so
        /// a new header gets the right WgPartii default.
        /// </summary>
        private bool prowadziPartie;

        /// <summary>
        /// Header ID; -1 means a header not yet saved. SaveHdrData replaces it with the identity
        /// the database gives.
        /// </summary>
        private int id = -1;
        /// <summary>
        /// Warehouse number and fiscal year. The constructor sets them, either from its arguments
        /// or from the saved header row.
        /// </summary>
        private readonly short nrMag = -1;
        private readonly string rokObr = string.Empty;

        /// <summary>
        /// NrMag and RokObr are used only when ID is -1. For an existing header both come from its
        /// stored row, and the arguments are ignored.
        /// </summary>
        public F_Inw_Wykaz_Add(short NrMag, string RokObr, int ID)
        {
            InitializeComponent();
            frmSettings = new FormSettingStore(Name);

            // Double buffering the grid keeps the custom RowPrePaint and CellPainting output from
            // flickering.
            CommonInfo.DataGridDoubleBuffered(dgMain, true);
            // With autogeneration off, only the twelve designer columns appear, even though the
            // detail query returns more fields such as Opis and Poprawione.
            dgMain.AutoGenerateColumns = false;

            // Header cells get the same alignment as their data cells: right for numbers, and
            // centred below for short codes.
            dgcNrAkrusza.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcLP.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcCena.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcIlosc_Fakt.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;

            dgcWK.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcJM.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;

            id = ID;

            if (id != -1)
            {
                // Reads the stored warehouse and year of an existing header, so that numbering,
                // the info label and the duplicate check use them. If no row matches, nrMag stays
                // -1 and rokObr stays empty.
                DataTable hdr = CommonInfo.OpenSQLDataTable($"select RokObr, NrMag from tblInwWykaz WHERE ID={id}");
                if (hdr.Rows.Count > 0)
                {
                    nrMag = Convert.ToInt16(hdr.Rows[0]["NrMag"]);
                    rokObr = Convert.ToString(hdr.Rows[0]["RokObr"]);
                }
                hdr.Dispose();
            }
            else
            {
                nrMag = NrMag;
                rokObr = RokObr;
            }
            return;
        }

        /// <summary>
        /// Builds the header adapter, fills dt with the row for the current id, and then prepares
        /// either a new row or the loaded one. It also sets the lock state, the info label and the
        /// visibility of the batch columns. It is called from the Load handler, and again by
        /// SaveHdrData once the ID is known.
        /// </summary>
        public void LoadData(int idPozycji)
        {
            bool Open = false;
            // A fresh table each call, so a reload after saving drops the old row and its schema
            // before filling again. For id -1 the SELECT returns no rows and only the schema
            // arrives.
            dt = new DataTable();

            try
            {
                Microsoft.Data.SqlClient.SqlCommand selectCommand = new Microsoft.Data.SqlClient.SqlCommand($"SELECT * FROM tblInwWykaz WHERE ID={id}", CommonInfo.Conn);
                da = new Microsoft.Data.SqlClient.SqlDataAdapter(selectCommand);
                // AddWithKey brings in the primary key and the column MaxLength values. The Load
                // handler copies those lengths into the text boxes.
                da.MissingSchemaAction = MissingSchemaAction.AddWithKey;

                // The SELECT after the INSERT returns the row just inserted. The adapter writes it
                // back into dt, so the new identity ID is in bs.Current when SaveHdrData reads it.
                Microsoft.Data.SqlClient.SqlCommand insertCommand = new Microsoft.Data.SqlClient.SqlCommand(
                        @"INSERT INTO tblInwWykaz
                        (NrInw, RokObr, NrMag, WK, Asortyment, Akronim, Grupa, Typ, RodzajTowaru, Rodzaj, Sposob, DataInw, DataRozp, DataZak, Komisja, 
                        Odpow, Inne, DataDok, KodDokPrz, NrDokPrz, KodDokRoz, NrDokRoz, WgPartii, TylkoWprowadzone, PominAsort, Aktualizacja, Uzytkownik)
                        VALUES
                        (@NrInw, @RokObr, @NrMag, @WK, @Asortyment, @Akronim, @Grupa, @Typ, @RodzajTowaru, @Rodzaj, @Sposob, @DataInw, @DataRozp, @DataZak, @Komisja, 
                        @Odpow, @Inne, @DataDok, @KodDokPrz, @NrDokPrz, @KodDokRoz, @NrDokRoz, @WgPartii, @TylkoWprowadzone, @PominAsort, @Aktualizacja, @Uzytkownik);
                        SELECT * FROM tblInwWykaz WHERE ID = SCOPE_IDENTITY();", da.SelectCommand.Connection);

                Microsoft.Data.SqlClient.SqlCommand updateCommand = new Microsoft.Data.SqlClient.SqlCommand(
                        @"UPDATE tblInwWykaz SET
                        NrInw=@NrInw, RokObr=@RokObr, NrMag=@NrMag, WK=@WK, Asortyment=@Asortyment, 
                        Akronim=@Akronim, Grupa=@Grupa, Typ=@Typ, RodzajTowaru=@RodzajTowaru,
                        Rodzaj=@Rodzaj, Sposob=@Sposob, 
                        DataInw=@DataInw, DataRozp=@DataRozp, DataZak=@DataZak, Komisja=@Komisja, Odpow=@Odpow, Inne=@Inne, DataDok=@DataDok, 
                        KodDokPrz=@KodDokPrz, NrDokPrz=@NrDokPrz, KodDokRoz=@KodDokRoz, NrDokRoz=@NrDokRoz, WgPartii=@WgPartii, TylkoWprowadzone=@TylkoWprowadzone,
                        PominAsort=@PominAsort, Aktualizacja=@Aktualizacja, Uzytkownik=@Uzytkownik
                        WHERE ID=@ID", da.SelectCommand.Connection);

                // Each parameter below is tied to the dt column of the same name and reads its
                // Current version, so the adapter fills it from the row being saved.
                string param;
                //insert
                param = "ID"; insertCommand.Parameters.Add(new Microsoft.Data.SqlClient.SqlParameter("@" + param, SqlDbType.Int)); insertCommand.Parameters["@" + param].SourceVersion = DataRowVersion.Current; insertCommand.Parameters["@" + param].SourceColumn = param;
                // The ID parameter added just above is not named in the INSERT text; SQL Server
                // receives it as an extra, unused parameter.
                param = "NrInw"; insertCommand.Parameters.Add(new Microsoft.Data.SqlClient.SqlParameter("@" + param, SqlDbType.Int)); insertCommand.Parameters["@" + param].SourceVersion = DataRowVersion.Current; insertCommand.Parameters["@" + param].SourceColumn = param;
                param = "RokObr"; insertCommand.Parameters.Add(new Microsoft.Data.SqlClient.SqlParameter("@" + param, SqlDbType.NVarChar)); insertCommand.Parameters["@" + param].SourceVersion = DataRowVersion.Current; insertCommand.Parameters["@" + param].SourceColumn = param;
                param = "NrMag"; insertCommand.Parameters.Add(new Microsoft.Data.SqlClient.SqlParameter("@" + param, SqlDbType.SmallInt)); insertCommand.Parameters["@" + param].SourceVersion = DataRowVersion.Current; insertCommand.Parameters["@" + param].SourceColumn = param;
                param = "WK"; insertCommand.Parameters.Add(new Microsoft.Data.SqlClient.SqlParameter("@" + param, SqlDbType.SmallInt)); insertCommand.Parameters["@" + param].SourceVersion = DataRowVersion.Current; insertCommand.Parameters["@" + param].SourceColumn = param;
                param = "Asortyment"; insertCommand.Parameters.Add(new Microsoft.Data.SqlClient.SqlParameter("@" + param, SqlDbType.Int)); insertCommand.Parameters["@" + param].SourceVersion = DataRowVersion.Current; insertCommand.Parameters["@" + param].SourceColumn = param;
                param = "Akronim"; insertCommand.Parameters.Add(new Microsoft.Data.SqlClient.SqlParameter("@" + param, SqlDbType.VarChar)); insertCommand.Parameters["@" + param].SourceVersion = DataRowVersion.Current; insertCommand.Parameters["@" + param].SourceColumn = param;
                param = "Grupa"; insertCommand.Parameters.Add(new Microsoft.Data.SqlClient.SqlParameter("@" + param, SqlDbType.VarChar)); insertCommand.Parameters["@" + param].SourceVersion = DataRowVersion.Current; insertCommand.Parameters["@" + param].SourceColumn = param;
                param = "Typ"; insertCommand.Parameters.Add(new Microsoft.Data.SqlClient.SqlParameter("@" + param, SqlDbType.VarChar)); insertCommand.Parameters["@" + param].SourceVersion = DataRowVersion.Current; insertCommand.Parameters["@" + param].SourceColumn = param;
                param = "RodzajTowaru"; insertCommand.Parameters.Add(new Microsoft.Data.SqlClient.SqlParameter("@" + param, SqlDbType.NVarChar)); insertCommand.Parameters["@" + param].SourceVersion = DataRowVersion.Current; insertCommand.Parameters["@" + param].SourceColumn = param;
                param = "Rodzaj"; insertCommand.Parameters.Add(new Microsoft.Data.SqlClient.SqlParameter("@" + param, SqlDbType.NVarChar)); insertCommand.Parameters["@" + param].SourceVersion = DataRowVersion.Current; insertCommand.Parameters["@" + param].SourceColumn = param;
                param = "Sposob"; insertCommand.Parameters.Add(new Microsoft.Data.SqlClient.SqlParameter("@" + param, SqlDbType.NVarChar)); insertCommand.Parameters["@" + param].SourceVersion = DataRowVersion.Current; insertCommand.Parameters["@" + param].SourceColumn = param;
                param = "DataInw"; insertCommand.Parameters.Add(new Microsoft.Data.SqlClient.SqlParameter("@" + param, SqlDbType.DateTime)); insertCommand.Parameters["@" + param].SourceVersion = DataRowVersion.Current; insertCommand.Parameters["@" + param].SourceColumn = param;
                param = "DataRozp"; insertCommand.Parameters.Add(new Microsoft.Data.SqlClient.SqlParameter("@" + param, SqlDbType.DateTime)); insertCommand.Parameters["@" + param].SourceVersion = DataRowVersion.Current; insertCommand.Parameters["@" + param].SourceColumn = param;
                param = "DataZak"; insertCommand.Parameters.Add(new Microsoft.Data.SqlClient.SqlParameter("@" + param, SqlDbType.DateTime)); insertCommand.Parameters["@" + param].SourceVersion = DataRowVersion.Current; insertCommand.Parameters["@" + param].SourceColumn = param;
                param = "Komisja"; insertCommand.Parameters.Add(new Microsoft.Data.SqlClient.SqlParameter("@" + param, SqlDbType.NVarChar)); insertCommand.Parameters["@" + param].SourceVersion = DataRowVersion.Current; insertCommand.Parameters["@" + param].SourceColumn = param;
                param = "Odpow"; insertCommand.Parameters.Add(new Microsoft.Data.SqlClient.SqlParameter("@" + param, SqlDbType.NVarChar)); insertCommand.Parameters["@" + param].SourceVersion = DataRowVersion.Current; insertCommand.Parameters["@" + param].SourceColumn = param;
                param = "Inne"; insertCommand.Parameters.Add(new Microsoft.Data.SqlClient.SqlParameter("@" + param, SqlDbType.NVarChar)); insertCommand.Parameters["@" + param].SourceVersion = DataRowVersion.Current; insertCommand.Parameters["@" + param].SourceColumn = param;
                param = "DataDok"; insertCommand.Parameters.Add(new Microsoft.Data.SqlClient.SqlParameter("@" + param, SqlDbType.DateTime)); insertCommand.Parameters["@" + param].SourceVersion = DataRowVersion.Current; insertCommand.Parameters["@" + param].SourceColumn = param;
                param = "KodDokPrz"; insertCommand.Parameters.Add(new Microsoft.Data.SqlClient.SqlParameter("@" + param, SqlDbType.SmallInt)); insertCommand.Parameters["@" + param].SourceVersion = DataRowVersion.Current; insertCommand.Parameters["@" + param].SourceColumn = param;
                param = "NrDokPrz"; insertCommand.Parameters.Add(new Microsoft.Data.SqlClient.SqlParameter("@" + param, SqlDbType.VarChar)); insertCommand.Parameters["@" + param].SourceVersion = DataRowVersion.Current; insertCommand.Parameters["@" + param].SourceColumn = param;
                param = "KodDokRoz"; insertCommand.Parameters.Add(new Microsoft.Data.SqlClient.SqlParameter("@" + param, SqlDbType.SmallInt)); insertCommand.Parameters["@" + param].SourceVersion = DataRowVersion.Current; insertCommand.Parameters["@" + param].SourceColumn = param;
                param = "NrDokRoz"; insertCommand.Parameters.Add(new Microsoft.Data.SqlClient.SqlParameter("@" + param, SqlDbType.VarChar)); insertCommand.Parameters["@" + param].SourceVersion = DataRowVersion.Current; insertCommand.Parameters["@" + param].SourceColumn = param;
                param = "WgPartii"; insertCommand.Parameters.Add(new Microsoft.Data.SqlClient.SqlParameter("@" + param, SqlDbType.Bit)); insertCommand.Parameters["@" + param].SourceVersion = DataRowVersion.Current; insertCommand.Parameters["@" + param].SourceColumn = param;
                param = "TylkoWprowadzone"; insertCommand.Parameters.Add(new Microsoft.Data.SqlClient.SqlParameter("@" + param, SqlDbType.Bit)); insertCommand.Parameters["@" + param].SourceVersion = DataRowVersion.Current; insertCommand.Parameters["@" + param].SourceColumn = param;
                param = "PominAsort"; insertCommand.Parameters.Add(new Microsoft.Data.SqlClient.SqlParameter("@" + param, SqlDbType.Bit)); insertCommand.Parameters["@" + param].SourceVersion = DataRowVersion.Current; insertCommand.Parameters["@" + param].SourceColumn = param;
                param = "Aktualizacja"; insertCommand.Parameters.Add(new Microsoft.Data.SqlClient.SqlParameter("@" + param, SqlDbType.DateTime)); insertCommand.Parameters["@" + param].SourceVersion = DataRowVersion.Current; insertCommand.Parameters["@" + param].SourceColumn = param;
                param = "Uzytkownik"; insertCommand.Parameters.Add(new Microsoft.Data.SqlClient.SqlParameter("@" + param, SqlDbType.NVarChar)); insertCommand.Parameters["@" + param].SourceVersion = DataRowVersion.Current; insertCommand.Parameters["@" + param].SourceColumn = param;
                //update
                param = "ID"; updateCommand.Parameters.Add(new Microsoft.Data.SqlClient.SqlParameter("@" + param, SqlDbType.Int)); updateCommand.Parameters["@" + param].SourceVersion = DataRowVersion.Current; updateCommand.Parameters["@" + param].SourceColumn = param;
                // For UPDATE, @ID is the row's current ID and serves as the WHERE key. Every other
                // column is overwritten with the row's current value.
                param = "NrInw"; updateCommand.Parameters.Add(new Microsoft.Data.SqlClient.SqlParameter("@" + param, SqlDbType.Int)); updateCommand.Parameters["@" + param].SourceVersion = DataRowVersion.Current; updateCommand.Parameters["@" + param].SourceColumn = param;
                param = "RokObr"; updateCommand.Parameters.Add(new Microsoft.Data.SqlClient.SqlParameter("@" + param, SqlDbType.NVarChar)); updateCommand.Parameters["@" + param].SourceVersion = DataRowVersion.Current; updateCommand.Parameters["@" + param].SourceColumn = param;
                param = "NrMag"; updateCommand.Parameters.Add(new Microsoft.Data.SqlClient.SqlParameter("@" + param, SqlDbType.SmallInt)); updateCommand.Parameters["@" + param].SourceVersion = DataRowVersion.Current; updateCommand.Parameters["@" + param].SourceColumn = param;
                param = "WK"; updateCommand.Parameters.Add(new Microsoft.Data.SqlClient.SqlParameter("@" + param, SqlDbType.SmallInt)); updateCommand.Parameters["@" + param].SourceVersion = DataRowVersion.Current; updateCommand.Parameters["@" + param].SourceColumn = param;
                param = "Asortyment"; updateCommand.Parameters.Add(new Microsoft.Data.SqlClient.SqlParameter("@" + param, SqlDbType.Int)); updateCommand.Parameters["@" + param].SourceVersion = DataRowVersion.Current; updateCommand.Parameters["@" + param].SourceColumn = param;
                param = "Akronim"; updateCommand.Parameters.Add(new Microsoft.Data.SqlClient.SqlParameter("@" + param, SqlDbType.VarChar)); updateCommand.Parameters["@" + param].SourceVersion = DataRowVersion.Current; updateCommand.Parameters["@" + param].SourceColumn = param;
                param = "Grupa"; updateCommand.Parameters.Add(new Microsoft.Data.SqlClient.SqlParameter("@" + param, SqlDbType.VarChar)); updateCommand.Parameters["@" + param].SourceVersion = DataRowVersion.Current; updateCommand.Parameters["@" + param].SourceColumn = param;
                param = "Typ"; updateCommand.Parameters.Add(new Microsoft.Data.SqlClient.SqlParameter("@" + param, SqlDbType.VarChar)); updateCommand.Parameters["@" + param].SourceVersion = DataRowVersion.Current; updateCommand.Parameters["@" + param].SourceColumn = param;
                param = "RodzajTowaru"; updateCommand.Parameters.Add(new Microsoft.Data.SqlClient.SqlParameter("@" + param, SqlDbType.NVarChar)); updateCommand.Parameters["@" + param].SourceVersion = DataRowVersion.Current; updateCommand.Parameters["@" + param].SourceColumn = param;
                param = "Rodzaj"; updateCommand.Parameters.Add(new Microsoft.Data.SqlClient.SqlParameter("@" + param, SqlDbType.NVarChar)); updateCommand.Parameters["@" + param].SourceVersion = DataRowVersion.Current; updateCommand.Parameters["@" + param].SourceColumn = param;
                param = "Sposob"; updateCommand.Parameters.Add(new Microsoft.Data.SqlClient.SqlParameter("@" + param, SqlDbType.NVarChar)); updateCommand.Parameters["@" + param].SourceVersion = DataRowVersion.Current; updateCommand.Parameters["@" + param].SourceColumn = param;
                param = "DataInw"; updateCommand.Parameters.Add(new Microsoft.Data.SqlClient.SqlParameter("@" + param, SqlDbType.DateTime)); updateCommand.Parameters["@" + param].SourceVersion = DataRowVersion.Current; updateCommand.Parameters["@" + param].SourceColumn = param;
                param = "DataRozp"; updateCommand.Parameters.Add(new Microsoft.Data.SqlClient.SqlParameter("@" + param, SqlDbType.DateTime)); updateCommand.Parameters["@" + param].SourceVersion = DataRowVersion.Current; updateCommand.Parameters["@" + param].SourceColumn = param;
                param = "DataZak"; updateCommand.Parameters.Add(new Microsoft.Data.SqlClient.SqlParameter("@" + param, SqlDbType.DateTime)); updateCommand.Parameters["@" + param].SourceVersion = DataRowVersion.Current; updateCommand.Parameters["@" + param].SourceColumn = param;
                param = "Komisja"; updateCommand.Parameters.Add(new Microsoft.Data.SqlClient.SqlParameter("@" + param, SqlDbType.NVarChar)); updateCommand.Parameters["@" + param].SourceVersion = DataRowVersion.Current; updateCommand.Parameters["@" + param].SourceColumn = param;
                param = "Odpow"; updateCommand.Parameters.Add(new Microsoft.Data.SqlClient.SqlParameter("@" + param, SqlDbType.NVarChar)); updateCommand.Parameters["@" + param].SourceVersion = DataRowVersion.Current; updateCommand.Parameters["@" + param].SourceColumn = param;
                param = "Inne"; updateCommand.Parameters.Add(new Microsoft.Data.SqlClient.SqlParameter("@" + param, SqlDbType.NVarChar)); updateCommand.Parameters["@" + param].SourceVersion = DataRowVersion.Current; updateCommand.Parameters["@" + param].SourceColumn = param;
                param = "DataDok"; updateCommand.Parameters.Add(new Microsoft.Data.SqlClient.SqlParameter("@" + param, SqlDbType.DateTime)); updateCommand.Parameters["@" + param].SourceVersion = DataRowVersion.Current; updateCommand.Parameters["@" + param].SourceColumn = param;
                param = "KodDokPrz"; updateCommand.Parameters.Add(new Microsoft.Data.SqlClient.SqlParameter("@" + param, SqlDbType.SmallInt)); updateCommand.Parameters["@" + param].SourceVersion = DataRowVersion.Current; updateCommand.Parameters["@" + param].SourceColumn = param;
                param = "NrDokPrz"; updateCommand.Parameters.Add(new Microsoft.Data.SqlClient.SqlParameter("@" + param, SqlDbType.VarChar)); updateCommand.Parameters["@" + param].SourceVersion = DataRowVersion.Current; updateCommand.Parameters["@" + param].SourceColumn = param;
                param = "KodDokRoz"; updateCommand.Parameters.Add(new Microsoft.Data.SqlClient.SqlParameter("@" + param, SqlDbType.SmallInt)); updateCommand.Parameters["@" + param].SourceVersion = DataRowVersion.Current; updateCommand.Parameters["@" + param].SourceColumn = param;
                param = "NrDokRoz"; updateCommand.Parameters.Add(new Microsoft.Data.SqlClient.SqlParameter("@" + param, SqlDbType.VarChar)); updateCommand.Parameters["@" + param].SourceVersion = DataRowVersion.Current; updateCommand.Parameters["@" + param].SourceColumn = param;
                param = "WgPartii"; updateCommand.Parameters.Add(new Microsoft.Data.SqlClient.SqlParameter("@" + param, SqlDbType.Bit)); updateCommand.Parameters["@" + param].SourceVersion = DataRowVersion.Current; updateCommand.Parameters["@" + param].SourceColumn = param;
                param = "TylkoWprowadzone"; updateCommand.Parameters.Add(new Microsoft.Data.SqlClient.SqlParameter("@" + param, SqlDbType.Bit)); updateCommand.Parameters["@" + param].SourceVersion = DataRowVersion.Current; updateCommand.Parameters["@" + param].SourceColumn = param;
                param = "PominAsort"; updateCommand.Parameters.Add(new Microsoft.Data.SqlClient.SqlParameter("@" + param, SqlDbType.Bit)); updateCommand.Parameters["@" + param].SourceVersion = DataRowVersion.Current; updateCommand.Parameters["@" + param].SourceColumn = param;
                param = "Aktualizacja"; updateCommand.Parameters.Add(new Microsoft.Data.SqlClient.SqlParameter("@" + param, SqlDbType.DateTime)); updateCommand.Parameters["@" + param].SourceVersion = DataRowVersion.Current; updateCommand.Parameters["@" + param].SourceColumn = param;
                param = "Uzytkownik"; updateCommand.Parameters.Add(new Microsoft.Data.SqlClient.SqlParameter("@" + param, SqlDbType.NVarChar)); updateCommand.Parameters["@" + param].SourceVersion = DataRowVersion.Current; updateCommand.Parameters["@" + param].SourceColumn = param;

                da.InsertCommand = insertCommand;
                da.UpdateCommand = updateCommand;

                // On an exception, Open stays false: the message is shown and the rest of LoadData
                // works on whatever drv already holds.
                da.Fill(dt);

                Open = true;
            }
            catch (Exception ex2)
            {
                MessageBox.Show(ex2.Message);
            }

            if (Open)
            {
                bs.DataSource = dt;

                if (id == -1)
                {
                    // A new header starts expanded, so all header fields can be filled in. The
                    // items panel stays disabled until the header is saved and has an ID to attach
                    // items to.
                    chbMore.Checked = true;
                    bs.AddNew();
                    panSzcz.Enabled = false;

                    drv = (DataRowView)bs.Current;
                    drv["NrMag"] = nrMag;
                    // The next free number for this warehouse and year; see GenerateNewNumber.
                    drv["NrInw"] = GenerateNewNumber();
                    drv["RokObr"] = rokObr;
                    drv["DataInw"] = DateTime.Now.Date;
                    // Formatting with "g" drops the seconds, and parsing reads the text back in
                    // the same culture. So 14:37:52 becomes 14:37, and the end time becomes 15:37.
                    drv["DataRozp"] = DateTime.Parse(DateTime.Now.ToString("g"));
                    drv["DataZak"] = DateTime.Parse(DateTime.Now.AddHours(1).ToString("g"));
                    // New headers default to batch accounting exactly when the warehouse keeps
                    // batches; prowadziPartie was read in the Load handler.
                    drv["WgPartii"] = prowadziPartie;
                    drv["TylkoWprowadzone"] = false;
                    drv["PominAsort"] = false;
                    drv["Rodzaj"] = "roczna";
                    drv["Sposob"] = "spis z natury";
                    drv["Aktualizacja"] = DateTime.Now.Date;
                    drv["Uzytkownik"] = CommonInfo.LoginName;
                }
                else
                {
                    // An existing header opens collapsed, giving the item grid most of the height,
                    // and its items are loaded with no row preselected.
                    chbMore.Checked = false;
                    drv = (DataRowView)bs.Current;
                    panSzcz.Enabled = true;
                    LoadDetailData(string.Empty, -1);
                    // BeginEdit plus ResetCurrentItem puts the row into edit mode and refreshes
                    // the bound controls. The bs.EndEdit in SaveHdrData then commits the user's
                    // changes.
                    drv.BeginEdit();
                    bs.ResetCurrentItem();
                };
            };

            // The header is final once the inventory date and both document codes (KodDokPrz and
            // KodDokRoz) are set. From then on only viewing, filtering, export and printing stay
            // active.
            if (drv["DataInw"] != DBNull.Value && drv["KodDokPrz"] != DBNull.Value && drv["KodDokRoz"] != DBNull.Value)
            {
                docIsLocked = true;
            };
            btnSaveHdrData.Enabled = !docIsLocked;
            btnAdd.Enabled = !docIsLocked;
            btnDelete.Enabled = !docIsLocked;
            btnEdit.Enabled = !docIsLocked;
            dgcIlosc_Fakt.ReadOnly = docIsLocked;

            // The warehouse number is padded to four digits; for example, 7 shows as "Magazyn:
            // 0007 -> rok obrotowy: 2024".
            lblInfo.Text = $"Magazyn: {nrMag:0000} -> rok obrotowy: {rokObr}";
            // The number is drawn a second time just before display, and ResetCurrentItem pushes
            // it into tbNrDokum.
            if (id == -1)
            {
                drv["NrInw"] = GenerateNewNumber();
                bs.ResetCurrentItem();
            };
            if (docIsLocked)
            {
                lblInfo.Text += $" - zablokowane do edycji";
                // Swaps the panel background with the label text colour, so a locked document's
                // info bar shows in inverted colours.
                var color = panInfo.BackColor;
                panInfo.BackColor = lblInfo.ForeColor;
                lblInfo.ForeColor = color;
            };

            // The batch, expiry, permit and country-of-origin columns only make sense when the
            // header accounts by batch, so all four follow WgPartii.
            dgcNrPartii.Visible = Convert.ToBoolean(drv["WgPartii"]);
            dgcNrZezwSanepidu.Visible = dgcNrPartii.Visible;
            dgcDataWazn.Visible = dgcNrPartii.Visible;
            dgcIDKrajuPochTowaru.Visible = dgcNrPartii.Visible;

            // Called directly, because assigning Checked the value it already holds raises no
            // event, and the panel height must still be set.
            chbMore_CheckedChanged(null, EventArgs.Empty);
        }

        /// <summary>
        /// Reloads every item of the current header into a fresh table and binding source, keeping
        /// the grid's sort. When LP is not -1, it moves to the first row with that LP. nrArk is not
        /// used to choose the row, so with equal LPs on several sheets the first match in sort
        /// order wins.
        /// </summary>
        public void LoadDetailData(string nrArk, int LP)
        {
            //pobieramy aktualny stan sortowania
            DataGridViewColumn oldSortColumn = dgMain.SortedColumn;
            // The sort is captured before the rebind, because the new BindingSource starts
            // unsorted. It is restored below using the sorted column's DataPropertyName.
            SortOrder currentSortOrder = dgMain.SortOrder;

            bool Open = false;
            dtDetail = new DataTable();
            bsDetail = new BindingSource();
            try
            {
                // The INNER JOIN with tblKartOp supplies the name and unit. An item whose
                // WK/Indeks has no card there is not listed, even though it stays in tblInwSpis.
                Microsoft.Data.SqlClient.SqlCommand selectCommand = new Microsoft.Data.SqlClient.SqlCommand(
                    $@"select INW.ID, INW.NrArkusza, INW.LP, INW.Ilosc_fakt, INW.WK, INW.Indeks, KO.Nazwa, KO.Opis, KO.JM,
	                    INW.Cena, INW.NrPartii, INW.NrZezwSanepidu, INW.DataWaznosci, INW.IDKrajuPochTowaru, INW.Poprawione, INW.Uzytkownik, INW.Aktualizacja from tblInwSpis INW
                        INNER JOIN tblKartOp KO ON KO.WK=INW.WK AND KO.Indeks=INW.Indeks
                        WHERE INW.ID = {id} ORDER BY INW.NrArkusza, INW.LP", CommonInfo.Conn);
                daDetail = new Microsoft.Data.SqlClient.SqlDataAdapter(selectCommand);
                daDetail.MissingSchemaAction = MissingSchemaAction.AddWithKey;

                // Items are keyed by header ID, sheet number and LP; deletes and updates use all
                // three.
                Microsoft.Data.SqlClient.SqlCommand deleteDetailCommand = new Microsoft.Data.SqlClient.SqlCommand(
                    @"DELETE FROM tblInwSpis WHERE ID = @ID AND NrArkusza=@NrArkusza AND LP=@LP", daDetail.SelectCommand.Connection);

                Microsoft.Data.SqlClient.SqlCommand insertDetailCommand = new Microsoft.Data.SqlClient.SqlCommand(
                    @"insert into tblInwSpis
                        (ID, NrArkusza, Lp, Ilosc_fakt, WK, Indeks, Cena, NrPartii, DataWaznosci, NrZezwSanepidu, IDKrajuPochTowaru, Poprawione, Aktualizacja, Uzytkownik)
                        VALUES
                        (@ID, @NrArkusza, @Lp, @Ilosc_fakt, @WK, @Indeks, @Cena, @NrPartii, @DataWaznosci, @NrZezwSanepidu, @IDKrajuPochTowaru, @Poprawione, @Aktualizacja, @Uzytkownik)", daDetail.SelectCommand.Connection);

                Microsoft.Data.SqlClient.SqlCommand updateDetailCommand = new Microsoft.Data.SqlClient.SqlCommand(
                    @"update tblInwSpis SET Ilosc_Fakt=@Ilosc_Fakt, Poprawione=@Poprawione, Aktualizacja=@Aktualizacja, Uzytkownik=@Uzytkownik WHERE ID = @ID AND NrArkusza=@NrArkusza AND LP=@LP", daDetail.SelectCommand.Connection);

                // Only quantity, the corrected flag and the audit fields are written back on
                // update. Item identity and price are set only on insert.
                daDetail.DeleteCommand = deleteDetailCommand;
                daDetail.InsertCommand = insertDetailCommand;
                daDetail.UpdateCommand = updateDetailCommand;

                string param;
                //delete
                param = "ID"; deleteDetailCommand.Parameters.Add(new Microsoft.Data.SqlClient.SqlParameter("@" + param, SqlDbType.Int)); deleteDetailCommand.Parameters["@" + param].SourceVersion = DataRowVersion.Current; deleteDetailCommand.Parameters["@" + param].SourceColumn = param;
                param = "NrArkusza"; deleteDetailCommand.Parameters.Add(new Microsoft.Data.SqlClient.SqlParameter("@" + param, SqlDbType.NVarChar)); deleteDetailCommand.Parameters["@" + param].SourceVersion = DataRowVersion.Current; deleteDetailCommand.Parameters["@" + param].SourceColumn = param;
                param = "LP"; deleteDetailCommand.Parameters.Add(new Microsoft.Data.SqlClient.SqlParameter("@" + param, SqlDbType.Int)); deleteDetailCommand.Parameters["@" + param].SourceVersion = DataRowVersion.Current; deleteDetailCommand.Parameters["@" + param].SourceColumn = param;
                //insert
                param = "ID"; insertDetailCommand.Parameters.Add(new Microsoft.Data.SqlClient.SqlParameter("@" + param, SqlDbType.Int)); insertDetailCommand.Parameters["@" + param].SourceVersion = DataRowVersion.Current; insertDetailCommand.Parameters["@" + param].SourceColumn = param;
                param = "NrArkusza"; insertDetailCommand.Parameters.Add(new Microsoft.Data.SqlClient.SqlParameter("@" + param, SqlDbType.NVarChar)); insertDetailCommand.Parameters["@" + param].SourceVersion = DataRowVersion.Current; insertDetailCommand.Parameters["@" + param].SourceColumn = param;
                // The INSERT text names the parameter @Lp. T-SQL parameter names are not
                // case-sensitive, so it matches the column LP.
                param = "Lp"; insertDetailCommand.Parameters.Add(new Microsoft.Data.SqlClient.SqlParameter("@" + param, SqlDbType.SmallInt)); insertDetailCommand.Parameters["@" + param].SourceVersion = DataRowVersion.Current; insertDetailCommand.Parameters["@" + param].SourceColumn = param;
                param = "Ilosc_Fakt"; insertDetailCommand.Parameters.Add(new Microsoft.Data.SqlClient.SqlParameter("@" + param, SqlDbType.Decimal)); insertDetailCommand.Parameters["@" + param].SourceVersion = DataRowVersion.Current; insertDetailCommand.Parameters["@" + param].SourceColumn = param;
                param = "WK"; insertDetailCommand.Parameters.Add(new Microsoft.Data.SqlClient.SqlParameter("@" + param, SqlDbType.SmallInt)); insertDetailCommand.Parameters["@" + param].SourceVersion = DataRowVersion.Current; insertDetailCommand.Parameters["@" + param].SourceColumn = param;
                param = "Indeks"; insertDetailCommand.Parameters.Add(new Microsoft.Data.SqlClient.SqlParameter("@" + param, SqlDbType.NVarChar)); insertDetailCommand.Parameters["@" + param].SourceVersion = DataRowVersion.Current; insertDetailCommand.Parameters["@" + param].SourceColumn = param;
                param = "Cena"; insertDetailCommand.Parameters.Add(new Microsoft.Data.SqlClient.SqlParameter("@" + param, SqlDbType.Money)); insertDetailCommand.Parameters["@" + param].SourceVersion = DataRowVersion.Current; insertDetailCommand.Parameters["@" + param].SourceColumn = param;
                param = "NrPartii"; insertDetailCommand.Parameters.Add(new Microsoft.Data.SqlClient.SqlParameter("@" + param, SqlDbType.VarChar)); insertDetailCommand.Parameters["@" + param].SourceVersion = DataRowVersion.Current; insertDetailCommand.Parameters["@" + param].SourceColumn = param;
                param = "DataWaznosci"; insertDetailCommand.Parameters.Add(new Microsoft.Data.SqlClient.SqlParameter("@" + param, SqlDbType.DateTime)); insertDetailCommand.Parameters["@" + param].SourceVersion = DataRowVersion.Current; insertDetailCommand.Parameters["@" + param].SourceColumn = param;
                param = "NrZezwSanepidu"; insertDetailCommand.Parameters.Add(new Microsoft.Data.SqlClient.SqlParameter("@" + param, SqlDbType.VarChar)); insertDetailCommand.Parameters["@" + param].SourceVersion = DataRowVersion.Current; insertDetailCommand.Parameters["@" + param].SourceColumn = param;
                param = "IDKRajuPochTowaru"; insertDetailCommand.Parameters.Add(new Microsoft.Data.SqlClient.SqlParameter("@" + param, SqlDbType.NVarChar)); insertDetailCommand.Parameters["@" + param].SourceVersion = DataRowVersion.Current; insertDetailCommand.Parameters["@" + param].SourceColumn = param;
                param = "Poprawione"; insertDetailCommand.Parameters.Add(new Microsoft.Data.SqlClient.SqlParameter("@" + param, SqlDbType.Bit)); insertDetailCommand.Parameters["@" + param].SourceVersion = DataRowVersion.Current; insertDetailCommand.Parameters["@" + param].SourceColumn = param;
                param = "Aktualizacja"; insertDetailCommand.Parameters.Add(new Microsoft.Data.SqlClient.SqlParameter("@" + param, SqlDbType.DateTime)); insertDetailCommand.Parameters["@" + param].SourceVersion = DataRowVersion.Current; insertDetailCommand.Parameters["@" + param].SourceColumn = param;
                param = "Uzytkownik"; insertDetailCommand.Parameters.Add(new Microsoft.Data.SqlClient.SqlParameter("@" + param, SqlDbType.NVarChar)); insertDetailCommand.Parameters["@" + param].SourceVersion = DataRowVersion.Current; insertDetailCommand.Parameters["@" + param].SourceColumn = param;
                //update
                param = "ID"; updateDetailCommand.Parameters.Add(new Microsoft.Data.SqlClient.SqlParameter("@" + param, SqlDbType.Int)); updateDetailCommand.Parameters["@" + param].SourceVersion = DataRowVersion.Current; updateDetailCommand.Parameters["@" + param].SourceColumn = param;
                param = "NrArkusza"; updateDetailCommand.Parameters.Add(new Microsoft.Data.SqlClient.SqlParameter("@" + param, SqlDbType.NVarChar)); updateDetailCommand.Parameters["@" + param].SourceVersion = DataRowVersion.Current; updateDetailCommand.Parameters["@" + param].SourceColumn = param;
                param = "LP"; updateDetailCommand.Parameters.Add(new Microsoft.Data.SqlClient.SqlParameter("@" + param, SqlDbType.Int)); updateDetailCommand.Parameters["@" + param].SourceVersion = DataRowVersion.Current; updateDetailCommand.Parameters["@" + param].SourceColumn = param;
                param = "Ilosc_Fakt"; updateDetailCommand.Parameters.Add(new Microsoft.Data.SqlClient.SqlParameter("@" + param, SqlDbType.Decimal)); updateDetailCommand.Parameters["@" + param].SourceVersion = DataRowVersion.Current; updateDetailCommand.Parameters["@" + param].SourceColumn = param;
                param = "Poprawione"; updateDetailCommand.Parameters.Add(new Microsoft.Data.SqlClient.SqlParameter("@" + param, SqlDbType.Bit)); updateDetailCommand.Parameters["@" + param].SourceVersion = DataRowVersion.Current; updateDetailCommand.Parameters["@" + param].SourceColumn = param;
                param = "Aktualizacja"; updateDetailCommand.Parameters.Add(new Microsoft.Data.SqlClient.SqlParameter("@" + param, SqlDbType.DateTime)); updateDetailCommand.Parameters["@" + param].SourceVersion = DataRowVersion.Current; updateDetailCommand.Parameters["@" + param].SourceColumn = param;
                param = "Uzytkownik"; updateDetailCommand.Parameters.Add(new Microsoft.Data.SqlClient.SqlParameter("@" + param, SqlDbType.NVarChar)); updateDetailCommand.Parameters["@" + param].SourceVersion = DataRowVersion.Current; updateDetailCommand.Parameters["@" + param].SourceColumn = param;

                daDetail.Fill(dtDetail);

                Open = true;
            }
            catch (Exception ex2)
            {
                MessageBox.Show(ex2.Message);
            }

            if (Open)
            {
                bsDetail.DataSource = dtDetail;
                //odtwarzamy sortowanie
                if (oldSortColumn != null)
                {
                    // For example, if the grid was sorted descending by Indeks, the new source
                    // gets Sort = "Indeks DESC".
                    bsDetail.Sort = oldSortColumn.DataPropertyName + (currentSortOrder == SortOrder.Ascending ? " ASC" : " DESC");
                };
                if (LP != -1)
                {
                    // Find looks up the LP column in the sorted view and returns -1 when nothing
                    // matches. In that case the position stays on the first row.
                    int index = bsDetail.Find("LP", LP);
                    if (index >= 0)
                    {
                        bsDetail.Position = index;
                    };
                }
            }

            // Rebinding the grid and the navigator is needed because bsDetail was replaced above.
            // It also runs after a failed load, leaving an empty grid.
            dgMain.DataSource = bsDetail;
            bindingNavi.BindingSource = bsDetail;
        }

        /// <summary>
        /// Fills the WK combo with cards of TypKartoteki 1, sorted by name. Nazwa is shown and WK
        /// is the bound value. Both columns are listed in the drop-down through
        /// DisplayMemberColList.
        /// </summary>
        private void OpenWK()
        {
            if (CommonInfo.OpenSQLDataTable("select WK, Nazwa from tslKartMag WHERE TypKartoteki = 1 ORDER BY nazwa", out tslKartMag, false))
            {
                cbWK.DisplayMember = "Nazwa";
                cbWK.ValueMember = "WK";
                cbWK.DisplayMemberColList = ["Nazwa", "WK"];
                cbWK.DataSource = tslKartMag;
            }
        }

        /// <summary>
        /// Fills the assortment combo from the table function Fn_Asortyment. Names are shown, and
        /// the Asortyment code is the value bound to the header.
        /// </summary>
        private void OpenAsortyment()
        {
            if (CommonInfo.OpenSQLDataTable("select Asortyment, AsortName AS Nazwa from [dbo].[Fn_Asortyment]() ORDER BY AsortName", out tslAsortyment, false))
            {
                cbAsortyment.DisplayMember = "Nazwa";
                cbAsortyment.ValueMember = "Asortyment";
                cbAsortyment.DataSource = tslAsortyment;
            }
        }

        /// <summary>
        /// Returns one more than the highest NrInw stored for this warehouse and year; for example,
        /// a stored maximum of 7 gives 8. A null result counts as 0 and gives 1. Any exception,
        /// such as a failed cast of the result to int, also leaves the result at 1.
        /// </summary>
        private int GenerateNewNumber()
        {
            int rv = 1;
            try
            {
                object obj = CommonInfo.ReturnSingleValueFromSQL($@"SELECT MAX(NrInw) FROM tblInwWykaz WHERE NrMag = {nrMag} AND RokObr='{rokObr}'");
                obj ??= 0;
                rv = ((int)obj) + 1;
            }
            catch
            {
            };

            return rv;
        }

        /// <summary>
        /// Opens the item dialog for a new line (addNew true) or for the current grid line. After
        /// OK, it reloads the items and tries to select the line by its LP.
        /// </summary>
        private void AddEdit(bool addNew)
        {
            if (docIsLocked)
            {
                return;
            };

            // A disabled items panel means the header has no ID yet, so items could not be linked
            // to it.
            if (!panSzcz.Enabled)
            {
                return;
            };

            int LP = -1;
            string nrArk = string.Empty;
            // For a new line, nrArk stays empty and LP stays -1. The dialog gets these values, and
            // the reload afterwards selects nothing in particular.
            DataRowView row = (DataRowView)bsDetail.Current;
            if (!addNew)
            {
                if (row == null)
                {
                    return;
                };
                LP = (int)row["LP"];
                nrArk = (string)row["NrArkusza"];
            };

            using (F_Inw_Wykaz_AddPos fm = new F_Inw_Wykaz_AddPos(id, nrArk, LP))
            {
                if (fm.ShowDialog() == DialogResult.OK)
                {
                    LoadDetailData(nrArk, LP);
                }
            }
        }

        /// <summary>
        /// Removes every selected grid row from bsDetail after one confirmation, then saves, which
        /// sends DELETE commands through daDetail.
        /// </summary>
        private void DeleteIt()
        {
            if (docIsLocked)
            {
                return;
            };

            // This checks the header source, not the item source: with no header row there is
            // nothing to delete from.
            if (bs.Current is not DataRowView row)
            {
                return;
            };

            if (MessageBox.Show("Czy na pewno chcesz zaznaczone pozycje?", "Uwaga", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
            {
                // SelectedRows is enough here, since the grid uses full-row selection.
                foreach (DataGridViewRow dgRow in dgMain.SelectedRows)
                {
                    bsDetail.Remove((DataRowView)dgRow.DataBoundItem);
                }

                SaveData();
            }
        }

        /// <summary>
        /// Lets the user build a filter over sheet, LP, index and name; Indeks is preselected. The
        /// dialog opens 20 pixels down and right of this form. Its filter string goes straight into
        /// bsDetail.Filter.
        /// </summary>
        private void FilterIt()
        {
            F_FilterBuilderForm fm = new F_FilterBuilderForm(FilterDefinition.Builder().AddString("NrArkusza", "Nr arkusza").AddNumber("LP", "L.p.").AddString("Indeks", "Indeks").AddString("Nazwa", "Nazwa"))
            {
                DefaultField = "Indeks",
                Location = new Point(Location.X + 20, Location.Y + 20)
            };
            fm.ShowDialog();

            bsDetail.Filter = fm.GetFiter();
            fm.Dispose();
        }

        /// <summary>
        /// Commits pending grid edits and writes dtDetail through daDetail. It then reloads the
        /// items, keeping the current sheet and LP, and refreshes the open list form. Returns an
        /// empty string on success, or the SQL error message after reporting it and reloading with
        /// no selection.
        /// </summary>
        private string SaveData()
        {
            try
            {
                // Validate runs validation for the focused control first, so a value still being
                // edited reaches the data source before EndEdit.
                Validate();
                bsDetail.EndEdit();
                daDetail.Update(dtDetail);

                string nrArk = string.Empty;
                int LP = -1;
                if (bsDetail.Current != null)
                {
                    // Sheet and LP are read after the update but before the reload, so the reload
                    // can select the same line again.
                    nrArk = (((DataRowView)bsDetail.Current)["NrArkusza"] as string) ?? string.Empty;
                    LP = Convert.ToInt32(((DataRowView)bsDetail.Current)["Lp"]);
                };
                LoadDetailData(nrArk, LP);
                ReloadListaDok();

                // Focus goes to the grid when items remain; otherwise it returns to the number
                // field, the first header input.
                if (dgMain.Rows.Count > 0)
                {
                    dgMain.Focus();
                }
                else
                {
                    tbNrDokum.Focus();
                }

                return string.Empty;
            }
            catch (Microsoft.Data.SqlClient.SqlException SqlEx)
            {
                CommonInfo.SQLErrorHandlerMsg(SqlEx);
                LoadDetailData(string.Empty, -1);
                return SqlEx.Message;
            }
        }

        /// <summary>
        /// Saves the header when every enabled control validates; this includes
        /// tbNrDokum_Validating's duplicate check. Afterwards it takes the ID the database
        /// assigned, reloads the form in edit mode, and refreshes the list form.
        /// </summary>
        private void SaveHdrData()
        {
            if (ValidateChildren(ValidationConstraints.Enabled))
            {
                if (Validate())
                {
                    // The button is disabled while the save runs, so repeated clicks cannot start
                    // a second save, and it is re-enabled even after an SQL error.
                    btnSaveHdrData.Enabled = false;
                    try
                    {
                        bool isnew;
                        if (id != -1)
                            isnew = (bsDetail.Count == 0);
                        else
                            isnew = true;

                        bs.EndEdit();
                        da.Update(dt);
                        // After the insert, the row holds the new identity, so id is known from
                        // here on. The LoadData call that follows then takes the existing-header
                        // path and enables the items panel.
                        id = Convert.ToInt32(((DataRowView)bs.Current)["ID"]);
                        LoadData(-1);
                        ReloadListaDok();
                    }
                    catch (Microsoft.Data.SqlClient.SqlException SqlEx)
                    {
                        CommonInfo.SQLErrorHandlerMsg(SqlEx);
                    }
                    btnSaveHdrData.Enabled = true;
                }
            }
            else
            {
                MessageBox.Show("Nie wszystkie pola zostały prawidłowo wypełnione", "Uwaga");
            }
        }

        /// <summary>
        /// Closes any open report window, then shows the inventory-sheet report for this header as
        /// a child of the same MDI parent. The header ID and warehouse number select the data.
        /// </summary>
        private void PrintIt()
        {
            CommonInfo.FindFormOpen<FRPrintingForm.F_PrintFR>()?.Close();

            if (bs.Current is not DataRowView drv)
            {
                return;
            };
            new FRPrintingForm.F_PrintFR(FRPrintingForm.F_PrintFR.zest.ZestInw_1Arkusz)
            {
                MdiParent = MdiParent,
                CurrID = Convert.ToInt32(drv["ID"]),
                CurrShortID = Convert.ToInt16(drv["NrMag"])
            }.Show();
        }

        /// <summary>
        /// Reloads the first open inventory list form and stops there; if no such form is open,
        /// nothing happens.
        /// </summary>
        private static void ReloadListaDok()
        {
            foreach (Form fm in Application.OpenForms)
            {
                // LoadData(-1, false) on the list form is called without a selected ID.
                if (fm is F_Inw_Wykaz)
                {
                    ((F_Inw_Wykaz)fm).LoadData(-1, false);
                    return;
                }
            }
        }

        private void F_Inw_Wykaz_Add_Shown(object sender, EventArgs e)
        {
            //przywracanie pamiętanych ustawień
            frmSettings.ApplySettings(this);

            // A new header starts at its number field. An existing one starts in the items grid
            // when the grid can take focus; a disabled or empty panel falls back to the number
            // field.
            if (id == -1)
            {
                tbNrDokum.Focus();
            }
            else if (dgMain.CanFocus)
            {
                dgMain.Focus();
            }
            else
            {
                tbNrDokum.Focus();
            }
        }

        private void F_Inw_Wykaz_Add_FormClosed(object sender, FormClosedEventArgs e)
        {
            //zapisanie bieżących ustawień
            frmSettings.SaveSettings(this);

            ReloadListaDok();
        }

        /// <summary>
        /// KeyPreview is on, so this sees key presses before the child controls. A combination
        /// found in the shared accelerator table is dispatched and then consumed, so it never
        /// reaches the focused control.
        /// </summary>
        private void F_Inw_Wykaz_Add_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = false;

            AcceleratorKey ak = new(e.KeyData);
            if (Parametry.accelHash.ContainsKey(ak))
            {
                switch ((Accelerators)Parametry.accelHash[e.KeyData])
                {
                    case Accelerators.Save:
                        // The save shortcut is ignored for a locked document, matching the
                        // disabled Save button.
                        if (!docIsLocked)
                            SaveHdrData();
                        break;
                    case Accelerators.Exit:
                        Close();
                        break;
                    case Accelerators.Insert:
                        AddEdit(true);
                        break;
                    case Accelerators.Edit:
                        AddEdit(false);
                        break;
                    case Accelerators.Delete:
                        DeleteIt();
                        break;
                    case Accelerators.Print:
                        PrintIt();
                        break;
                    // Refresh and Filter combinations are recognised but do nothing. They are
                    // still marked handled below, so they are swallowed.
                    case Accelerators.Refresh:
                        break;
                    case Accelerators.Filter:
                        break;
                }//switch

                e.Handled = true;
                e.SuppressKeyPress = true;
            };
        }

        private void btnSaveHdrData_Click(object sender, EventArgs e)
        {
            SaveHdrData();
        }

        private void btnExitForm_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Fills the lookups and reads the warehouse's batch setting before LoadData, which uses it
        /// for new-header defaults. The controls are bound only after LoadData, because bs must
        /// already hold a current row.
        /// </summary>
        private void F_Inw_Wykaz_Add_Load(object sender, EventArgs e)
        {
            OpenWK();
            OpenAsortyment();
            prowadziPartie = Convert.ToBoolean(CommonInfo.ReturnSingleValueFromSQL($"SELECT ProwadzicPartie FROM tslMagazyn where Nr_Mag={nrMag}"));
            // The batch checkbox can be used only in warehouses that keep batches.
            chbWgPartii.Enabled = prowadziPartie;

            LoadData(-1);

            // OnPropertyChanged writes each edit into the row as it happens, not only when the
            // control loses focus.
            tbNrDokum.DataBindings.Add("Text", bs, "NrInw", true, DataSourceUpdateMode.OnPropertyChanged);
            dtpDataInw.DataBindings.Add("Value", bs, "DataInw", true, DataSourceUpdateMode.OnPropertyChanged);
            dtpDataRozp.DataBindings.Add("Value", bs, "DataRozp", true, DataSourceUpdateMode.OnPropertyChanged);
            dtpDataZak.DataBindings.Add("Value", bs, "DataZak", true, DataSourceUpdateMode.OnPropertyChanged);
            tbKomisja.DataBindings.Add("Text", bs, "Komisja", true, DataSourceUpdateMode.OnPropertyChanged);
            // MaxLength comes from the schema loaded with AddWithKey; for example, a 200-character
            // column limits tbKomisja to 200 characters.
            tbKomisja.MaxLength = dt.Columns["Komisja"].MaxLength;
            tbOdpMat.DataBindings.Add("Text", bs, "Odpow", true, DataSourceUpdateMode.OnPropertyChanged);
            tbOdpMat.MaxLength = dt.Columns["Odpow"].MaxLength;
            tbInne.DataBindings.Add("Text", bs, "Inne", true, DataSourceUpdateMode.OnPropertyChanged);
            tbInne.MaxLength = dt.Columns["Inne"].MaxLength;

            tbRodzaj.DataBindings.Add("Text", bs, "Rodzaj", true, DataSourceUpdateMode.OnPropertyChanged);
            tbRodzaj.MaxLength = dt.Columns["Rodzaj"].MaxLength;
            tbSposob.DataBindings.Add("Text", bs, "Sposob", true, DataSourceUpdateMode.OnPropertyChanged);
            tbSposob.MaxLength = dt.Columns["Sposob"].MaxLength;

            chbWgPartii.DataBindings.Add("Checked", bs, "WgPartii", true, DataSourceUpdateMode.OnPropertyChanged);
            chbTylkoWprowadzone.DataBindings.Add("Checked", bs, "TylkoWprowadzone", true, DataSourceUpdateMode.OnPropertyChanged);
            cbWK.DataBindings.Add("SelectedValue", bs, "WK", true, DataSourceUpdateMode.OnPropertyChanged);
            cbAsortyment.DataBindings.Add("SelectedValue", bs, "Asortyment", true, DataSourceUpdateMode.OnPropertyChanged);
            chbPominAsortyment.DataBindings.Add("Checked", bs, "PominAsort", true, DataSourceUpdateMode.OnPropertyChanged);
            tbAkronim.DataBindings.Add("Text", bs, "Akronim", true, DataSourceUpdateMode.OnPropertyChanged);
            tbAkronim.MaxLength = dt.Columns["Akronim"].MaxLength;
            cbRodzaj.DataBindings.Add("Text", bs, "RodzajTowaru", true, DataSourceUpdateMode.OnPropertyChanged);
            cbRodzaj.MaxLength = dt.Columns["RodzajTowaru"].MaxLength;
            cbGrupa.DataBindings.Add("Text", bs, "Grupa", true, DataSourceUpdateMode.OnPropertyChanged);
            cbGrupa.MaxLength = dt.Columns["Grupa"].MaxLength;
            cbTyp.DataBindings.Add("Text", bs, "Typ", true, DataSourceUpdateMode.OnPropertyChanged);
            cbTyp.MaxLength = dt.Columns["Typ"].MaxLength;

            // Update time and user are display-only. Their boxes are read-only, and the bindings
            // use the default update mode.
            tbAktualizacja.DataBindings.Add("Text", bs, "Aktualizacja");
            tbUzytkownik.DataBindings.Add("Text", bs, "Uzytkownik");
        }

        /// <summary>
        /// Expands or collapses the header area and switches the button's caption and arrow icon.
        /// Image 1 is the up arrow for expanded, and image 0 is the down arrow.
        /// </summary>
        private void chbMore_CheckedChanged(object sender, EventArgs e)
        {
            if (chbMore.Checked)
            {
                panTop.Height = maxPanelHeight;
                chbMore.Text = "mniej...";
                chbMore.Image = imgList.Images[1];
            }
            else
            {
                panTop.Height = minPanelHeight;
                chbMore.Text = "więcej...";
                chbMore.Image = imgList.Images[0];
            }
        }

        /// <summary>
        /// While the header is expanded, resizing keeps panTop at two thirds of the form height,
        /// but never below the collapsed height. For example, Height 600 gives 400, and Height 210
        /// gives 140, which is raised to 158.
        /// </summary>
        private void F_Inw_Wykaz_Add_Resize(object sender, EventArgs e)
        {
            if (chbMore.Checked)
            {
                int val = (2 * Height) / 3;
                panTop.Height = val <= minPanelHeight ? minPanelHeight : val;
            }
        }

        /// <summary>
        /// Replaces the number with a freshly computed one; ResetCurrentItem shows it in tbNrDokum.
        /// </summary>
        private void btnNr_Click(object sender, EventArgs e)
        {
            drv["NrInw"] = GenerateNewNumber();
            bs.ResetCurrentItem();
        }

        /// <summary>
        /// If the typed text matches no list item, the text is cleared, so no half-typed name is
        /// left showing without a selected WK.
        /// </summary>
        private void cbWK_Leave(object sender, EventArgs e)
        {
            if (cbWK.SelectedItem == null)
            {
                cbWK.Text = string.Empty;
            }
        }

        private void cbAsortyment_Leave(object sender, EventArgs e)
        {
            if (cbAsortyment.SelectedItem == null)
            {
                cbAsortyment.Text = string.Empty;
            }
        }

        /// <summary>
        /// Colours a row PapayaWhip when its Poprawione flag is set, marking quantities changed in
        /// the grid after the line was created.
        /// </summary>
        private void dgMain_RowPrePaint(object sender, DataGridViewRowPrePaintEventArgs e)
        {
            if (e.RowIndex < 0)
            {
                return;
            };

            // DataBoundItem can be null while the grid is rebinding, and the cast below would then
            // fail.
            if (dgMain.Rows[e.RowIndex].DataBoundItem == null)
            {
                return;
            };

            if (Convert.ToBoolean(((DataRowView)dgMain.Rows[e.RowIndex].DataBoundItem)["Poprawione"]))
            {
                dgMain.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.PapayaWhip;
            };
        }

        /// <summary>
        /// Attached only to the quantity editor. The key is swallowed whenever
        /// CommonInfo.IsDigitOrDot returns true for it and the editing text box.
        /// </summary>
        private void dgcIlosc_Fakt_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = CommonInfo.IsDigitOrDot(e.KeyChar, sender as TextBox);
        }

        /// <summary>
        /// Shows every quantity that parses as a decimal with three decimals in the current
        /// culture; for example, 12.5 is shown as 12.500. Null and DBNull are left alone.
        /// </summary>
        private void dgMain_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.ColumnIndex == dgcIlosc_Fakt.Index && e.RowIndex >= 0)
            {
                if (e.Value != DBNull.Value && e.Value != null)
                {
                    if (decimal.TryParse(e.Value.ToString(), out decimal val))
                    {
                        e.Value = val.ToString("N3");
                    }
                }
            }
        }

        /// <summary>
        /// The grid reuses one editing TextBox for every text column. The key filter is therefore
        /// detached first and attached again only for the quantity column; otherwise it would pile
        /// up handlers and also restrict other columns.
        /// </summary>
        private void dgMain_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            e.Control.KeyPress -= dgcIlosc_Fakt_KeyPress;
            if (dgMain.CurrentCell.ColumnIndex == dgcIlosc_Fakt.Index)
            {
                if (e.Control is TextBox tb)
                {
                    tb.KeyPress += dgcIlosc_Fakt_KeyPress;
                }
            }
        }

        /// <summary>
        /// Loads the distinct non-empty item kinds from tblKartOp only when the box is empty, so a
        /// bound or typed value is not overwritten by a new DataSource. The leading empty entry
        /// lets the user pick "no restriction".
        /// </summary>
        private void cbRodzaj_Enter(object sender, EventArgs e)
        {
            if (cbRodzaj.Text.Length != 0) return;

            DataTable tabela = CommonInfo.OpenSQLDataTable("select '' AS RodzajTowaru UNION ALL select distinct RodzajTowaru from tblKartOp WHERE ISNULL(RodzajTowaru,'')<>'' ORDER BY RodzajTowaru");
            cbRodzaj.DisplayMember = "RodzajTowaru";
            cbRodzaj.ValueMember = "RodzajTowaru";
            cbRodzaj.DataSource = tabela;
        }

        /// <summary>
        /// Same pattern as cbRodzaj_Enter for item groups. Any failure of the query is ignored, and
        /// the box keeps its previous list.
        /// </summary>
        private void cbGrupa_Enter(object sender, EventArgs e)
        {
            if (cbGrupa.Text.Length != 0) return;
            try
            {
                DataTable tabela = CommonInfo.OpenSQLDataTable("select '' AS Grupa UNION All select distinct Grupa from tblKartOp WHERE ISNULL(Grupa,'')<>''  ORDER BY Grupa");
                cbGrupa.DisplayMember = "Grupa";
                cbGrupa.ValueMember = "Grupa";
                cbGrupa.DataSource = tabela;
            }
            catch
            {
            };
        }

        /// <summary>
        /// Same pattern for item types; a query failure again leaves the box unchanged.
        /// </summary>
        private void cbTyp_Enter(object sender, EventArgs e)
        {
            if (cbTyp.Text.Length != 0) return;
            try
            {
                DataTable tabela = CommonInfo.OpenSQLDataTable("select '' AS Typ UNION ALL select distinct Typ from tblKartOp WHERE ISNULL(Typ,'')<>'' ORDER BY Typ");
                cbTyp.DisplayMember = "Typ";
                cbTyp.ValueMember = "Typ";
                cbTyp.DataSource = tabela;
            }
            catch
            {
            };
        }

        private void btnAdd_DodajPozycje_Click(object sender, EventArgs e)
        {
            AddEdit(true);
        }

        /// <summary>
        /// After a confirmation, lets F_Inw_Add_Generate fill this header's sheet from the stock
        /// levels on the inventory date. The items are reloaded only when that dialog returns OK.
        /// </summary>
        private void btnAdd_WszystkieZeStanem_Click(object sender, EventArgs e)
        {
            if (docIsLocked)
            {
                return;
            };

            if (MessageBox.Show("Opcja spowoduje wygenerowanie arkusza inwentaryzacji wg stanu magazynowego na dzień inwentaryzacji, kontynuować?", "Uwaga", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
            {
                using (F_Inw_Add_Generate fm = new F_Inw_Add_Generate(id))
                {
                    if (fm.ShowDialog() == DialogResult.OK)
                    {
                        LoadDetailData(string.Empty, -1);
                    }
                }
            }
        }

        /// <summary>
        /// Imports lines from a buffer document into a sheet the user picks. Each line becomes one
        /// tblInwSpis row with consecutive LPs starting at the chosen LP; lines whose WK/Indeks has
        /// no card are logged and skipped. The buffer document is deleted only when every line was
        /// imported. If any line failed, the log window stays open so the errors can be read.
        /// </summary>
        private void btnAdd_FromBuffer_Click(object sender, EventArgs e)
        {
            using F_DokMagSzcz_Add_ZBuf fm = new F_DokMagSzcz_Add_ZBuf(nrMag, "");
            if (fm.ShowDialog() == DialogResult.OK)
            {
                // Existence check for the item card, so that only items the detail query can show
                // (through its join) get inserted.
                string sq1 = "SELECT COUNT(*) FROM tblKartOp WHERE WK=@WK AND Indeks=@Indeks";

                string sq2 = $@"INSERT INTO tblInwSpis
                            (ID, NrArkusza, LP, Ilosc_fakt, WK, Indeks, Cena, NrPartii, DataWaznosci, NrZezwSanepidu, IDKRajuPochTowaru, Aktualizacja, Uzytkownik)
                            VALUES
                            (@ID, @NrArkusza, @LP, @Ilosc_fakt, @WK, @Indeks, @Cena, @NrPartii, @DataWaznosci, @NrZezwSanepidu, @IDKRajuPochTowaru, @Aktualizacja, @Uzytkownik)";

                bool isError = false;
                int LP = 0;
                string NrArkusza = string.Empty;
                bool bezceny = true;
                // The user picks the target sheet, the first LP, and whether prices are left
                // empty. Cancelling here ends the import before anything is written.
                using (F_Inw_PodajArkusz fmArkusz = new F_Inw_PodajArkusz(id))
                {
                    if (fmArkusz.ShowDialog() == DialogResult.OK)
                    {
                        NrArkusza = fmArkusz.NrArkusza;
                        LP = fmArkusz.LP;
                        bezceny = fmArkusz.BezCen;
                    }
                    else return;
                };

                lanroVio.F_LogWindow wnd = new lanroVio.F_LogWindow();
                wnd.SetTitle("Import z bufora");
                wnd.ProgressBarMaxValue(fm.DetailTable.Rows.Count);
                wnd.Show();

                for (int i = 0; i < fm.DetailTable.Rows.Count; i++)
                {
                    short wk = Convert.ToInt16(fm.DetailTable.Rows[i]["WK"]);
                    string indeks = fm.DetailTable.Rows[i]["Indeks"] as string ?? String.Empty;

                    wnd.AddLogPos(i, $"Dodaję: {wk} - {indeks}");
                    int count;
                    using (Microsoft.Data.SqlClient.SqlCommand cmdCount = new Microsoft.Data.SqlClient.SqlCommand(sq1, CommonInfo.Conn))
                    {
                        cmdCount.Parameters.AddWithValue("@WK", wk);
                        cmdCount.Parameters.AddWithValue("@Indeks", indeks);
                        count = Convert.ToInt32(cmdCount.ExecuteScalar());
                    }
                    if (count > 0)
                    {
                        try
                        {
                            using Microsoft.Data.SqlClient.SqlCommand cmd = new Microsoft.Data.SqlClient.SqlCommand(sq2, CommonInfo.Conn);
                            cmd.Parameters.AddWithValue("@ID", id);
                            cmd.Parameters.AddWithValue("@NrArkusza", NrArkusza);
                            // LP advances only for lines that reach the insert. A card that is
                            // missing uses no number, but a failed insert still uses one. For
                            // example, starting at 5 with three good lines gives 5, 6 and 7, and
                            // LP ends at 8.
                            cmd.Parameters.AddWithValue("@LP", LP++);
                            cmd.Parameters.AddWithValue("@Ilosc_Fakt", fm.DetailTable.Rows[i]["Ilosc"]);
                            cmd.Parameters.AddWithValue("@WK", wk);
                            cmd.Parameters.AddWithValue("@Indeks", indeks);
                            // With the no-prices option, Cena is stored as NULL; otherwise the
                            // buffer's price is copied.
                            if (bezceny)
                            {
                                cmd.Parameters.AddWithValue("@Cena", DBNull.Value);
                            }
                            else
                                cmd.Parameters.AddWithValue("@Cena", fm.DetailTable.Rows[i]["Cena"]);

                            // Batch data is attached only when batch accounting is checked on the
                            // form and the buffer line has a batch number. Otherwise all four
                            // batch fields are NULL.
                            if (chbWgPartii.Checked && (fm.DetailTable.Rows[i]["NrPartii"] as string ?? String.Empty) != string.Empty)
                            {
                                cmd.Parameters.AddWithValue("@NrPartii", fm.DetailTable.Rows[i]["NrPartii"]);
                                DataTable qq = new();
                                // Takes the expiry date, permit number and country of origin from
                                // the first warehouse document line in this warehouse with the
                                // same item and batch and no ID_Dostawy. If there is none, the
                                // fields stay NULL.
                                string sq3 = "select Top 1 TerminPrzydDoSpoz, NrZezw,IDKRajuPochTowaru from tblDokMag DM\r\nINNER JOIN tblDokMagSzcz ds ON ds.ID_DokMag  = DM.ID WHERE DM.Nr_Mag=@NrMag and WK = @WK AND Indeks = @Indeks AND ID_Dostawy IS NULL AND NrPartii = @NrPartii";
                                using (Microsoft.Data.SqlClient.SqlCommand cmdPartia = new Microsoft.Data.SqlClient.SqlCommand(sq3, CommonInfo.Conn))
                                {
                                    cmdPartia.Parameters.AddWithValue("@NrMag", nrMag);
                                    cmdPartia.Parameters.AddWithValue("@WK", wk);
                                    cmdPartia.Parameters.AddWithValue("@Indeks", indeks);
                                    cmdPartia.Parameters.AddWithValue("@NrPartii", fm.DetailTable.Rows[i]["NrPartii"]);
                                    using Microsoft.Data.SqlClient.SqlDataAdapter daPartia = new Microsoft.Data.SqlClient.SqlDataAdapter(cmdPartia);
                                    daPartia.Fill(qq);
                                }
                                if (qq.Rows.Count > 0)
                                {
                                    cmd.Parameters.AddWithValue("@DataWaznosci", qq.Rows[0]["TerminPrzydDoSpoz"]);
                                    cmd.Parameters.AddWithValue("@NrZezwSanepidu", qq.Rows[0]["NrZezw"]);
                                    cmd.Parameters.AddWithValue("@IDKRajuPochTowaru", qq.Rows[0]["IDKrajuPochTOwaru"]);
                                }
                                else
                                {
                                    cmd.Parameters.AddWithValue("@DataWaznosci", DBNull.Value);
                                    cmd.Parameters.AddWithValue("@NrZezwSanepidu", DBNull.Value);
                                    cmd.Parameters.AddWithValue("@IDKRajuPochTowaru", DBNull.Value);
                                }
                            }
                            else
                            {
                                cmd.Parameters.AddWithValue("@NrPartii", DBNull.Value);
                                cmd.Parameters.AddWithValue("@DataWaznosci", DBNull.Value);
                                cmd.Parameters.AddWithValue("@NrZezwSanepidu", DBNull.Value);
                                cmd.Parameters.AddWithValue("@IDKRajuPochTowaru", DBNull.Value);
                            }

                            cmd.Parameters.AddWithValue("@Aktualizacja", DateTime.Now);
                            cmd.Parameters.AddWithValue("@Uzytkownik", CommonInfo.LoginName);
                            cmd.ExecuteNonQuery();
                        }
                        catch (Exception exWew)
                        {
                            wnd.PosStateError("Błąd dodawania " + exWew.Message);
                            isError = true;
                        }
                    }
                    else
                    {
                        wnd.PosStateError("Brak takiego indeksu");
                        isError = true;
                    };
                }

                if (isError)
                {
                    wnd.PosEndProcess();
                }
                else
                {
                    // The buffer document is removed only after a fully clean import, so after a
                    // partial failure it can be inspected or imported again.
                    CommonInfo.ExecuteNonQuerySQL($"DELETE FROM tblDokMagBuf WHERE ID={fm.CurrIDDokMagBuf}");
                    wnd.Close();
                };
                // Reloads with the LP after the last inserted line, so a row is selected only if
                // that LP already existed.
                LoadDetailData(NrArkusza, LP);
            };
        }

        /// <summary>
        /// Hovering opens the drop-down, so the add options show without clicking the arrow.
        /// </summary>
        private void btnAdd_MouseEnter(object sender, EventArgs e)
        {
            btnAdd.ShowDropDown();
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            AddEdit(false);
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            DeleteIt();
        }

        private void btnFilter_Click(object sender, EventArgs e)
        {
            FilterIt();
        }

        private void btnExportToCSV_Click(object sender, EventArgs e)
        {
            CommonInfo.ExtractDatagridToCSV(dgMain, null, false, true, false, false);
        }

        private void btnPrint_MouseEnter(object sender, EventArgs e)
        {
            btnPrint.ShowDropDown();
        }

        /// <summary>
        /// Renumbers the lines of each sheet of this header to 1..n in their current LP order,
        /// through an updatable CTE with ROW_NUMBER. For example, LPs 2, 5 and 9 on one sheet
        /// become 1, 2 and 3. Each sheet is numbered on its own.
        /// </summary>
        private void btnRenumberItems_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Czy przenumerować pozycje aby była ciągłość we wszystkich arkuszach?", "Uwaga", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
            {
                // One UPDATE is run for each distinct sheet; the sheet number goes in as a
                // parameter.
                DataTable TabelaArkuszy = CommonInfo.OpenSQLDataTable($@"select DISTINCT NrArkusza FROM tblInwSpis WHERE ID={id}");
                for (int i = 0; i < TabelaArkuszy.Rows.Count; i++)
                {
                    using Microsoft.Data.SqlClient.SqlCommand cmd = new Microsoft.Data.SqlClient.SqlCommand($@"WITH NewSequence AS
                                                (
                                                  SELECT
                                                    LP, 
                                                    ROW_NUMBER() OVER (ORDER BY LP) as LP_New
                                                  FROM tblInwSpis WHERE ID={id} and NrArkusza=@NrArkusza
                                                )
                                                UPDATE NewSequence  SET LP = LP_New;", CommonInfo.Conn);
                    cmd.Parameters.AddWithValue("@NrArkusza", TabelaArkuszy.Rows[i]["NrArkusza"] as string ?? string.Empty);
                    cmd.ExecuteNonQuery();
                }
                LoadDetailData(string.Empty, -1);
            }
        }

        /// <summary>
        /// Closes any open report window and opens the stock-level report. Its title gets the
        /// clicked menu item's caption appended.
        /// </summary>
        private void btnPrint_DrukujStanMag_Click(object sender, EventArgs e)
        {
            CommonInfo.FindFormOpen<FRPrintingForm.F_PrintFR>()?.Close();

            FRPrintingForm.F_PrintFR fm = new(FRPrintingForm.F_PrintFR.zest.ZestMag_1StanyMag);
            fm.Text = $"{fm.Text} {(sender as ToolStripMenuItem).Text}";
            fm.MdiParent = MdiParent;
            fm.Show();
        }

        private void btnPrint_DrukujArkusz_Click(object sender, EventArgs e)
        {
            PrintIt();
        }

        /// <summary>
        /// Reacts only while the checkbox has focus, that is, to a user click and not to binding
        /// updates during loads. WriteValue pushes the new state into the header row at once, and
        /// the four batch columns follow it.
        /// </summary>
        private void chbWgPartii_CheckedChanged(object sender, EventArgs e)
        {
            if (chbWgPartii.Focused)
            {
                chbWgPartii.DataBindings[0].WriteValue();

                dgcNrPartii.Visible = chbWgPartii.Checked;
                dgcNrZezwSanepidu.Visible = dgcNrPartii.Visible;
                dgcDataWazn.Visible = dgcNrPartii.Visible;
                dgcIDKrajuPochTowaru.Visible = dgcNrPartii.Visible;
            }
        }

        /// <summary>
        /// Rejects a number that TextAsInt reads as 0, as well as one already used by another
        /// header in the same warehouse and year. The ID&lt;&gt; condition skips the header's own
        /// row; a new header has id -1, so every stored row is compared. A cancelled validation
        /// keeps focus here and makes SaveHdrData's ValidateChildren fail.
        /// </summary>
        private void tbNrDokum_Validating(object sender, CancelEventArgs e)
        {
            //czy wartość niepusta
            e.Cancel = (tbNrDokum.TextAsInt() == 0);
            //czy dokument już nie istnieje
            if (!e.Cancel)
            {
                e.Cancel = Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL(string.Format("select COUNT(*) from tblInwWykaz where NrMag={0} AND RokObr='{1}' AND NrInw={2}  AND ID<>{3}", nrMag, rokObr, tbNrDokum.TextAsInt(), id))) > 0;
            }
            if (e.Cancel)
            {
                errorProv.SetError(this.tbNrDokum, "Błędny lub powtórzony numer inwentaryzacji");
            }

        }

        /// <summary>
        /// Clears the error icon once the number passes validation.
        /// </summary>
        private void tbNrDokum_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(this.tbNrDokum, "");
        }

        private void dtpDataRozp_ValueChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Each finished quantity edit marks the line as corrected and writes it to the database at
        /// once. The quantity column is the only editable one, and full-row selection makes
        /// bsDetail.Current the edited line.
        /// </summary>
        private void dgMain_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == dgcIlosc_Fakt.Index)
            {
                if (e.RowIndex >= 0)
                {
                    ((DataRowView)bsDetail.Current)["Poprawione"] = 1;
                    bsDetail.EndEdit();
                    daDetail.Update(dtDetail);
                }
            }
        }

        /// <summary>
        /// Draws two red 2-pixel vertical lines along the edges of the quantity column, framing the
        /// single editable column. The lines run from the top of the first data row's display
        /// rectangle down to the grid's full height. They are redrawn on every cell paint.
        /// </summary>
        private void dgMain_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            if (e.RowIndex < 0)
            {
                return;
            };

            using (Pen p = new(Color.Red, 2))
            {
                // GetColumnDisplayRectangle with cutOverflow false gives the column's full bounds.
                // Subtracting 1 puts both lines on the gridline.
                var left = dgMain.GetColumnDisplayRectangle(dgcIlosc_Fakt.Index, false).Left - 1;
                var right = dgMain.GetColumnDisplayRectangle(dgcIlosc_Fakt.Index, false).Right - 1;
                var top = dgMain.GetRowDisplayRectangle(dgMain.Columns[0].Index, false).Top;
                var bottom = dgMain.Height;

                e.Graphics.DrawLine(p, new Point(left, top), new Point(left, bottom));
                e.Graphics.DrawLine(p, new Point(right, top), new Point(right, bottom));
            };
        }

        /// <summary>
        /// A double click opens the line dialog from any column except quantity, which is edited in
        /// place because of EditOnEnter. Header-row clicks (RowIndex -1) are ignored.
        /// </summary>
        private void dgMain_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex != dgcIlosc_Fakt.Index)
            {
                if (e.RowIndex >= 0)
                {
                    AddEdit(false);
                }
            }
        }
    }
}
