/*
 * Edits one row of tslKodyDok, a document code for a single warehouse, or creates one as new or as
 * a copy of an existing code. Load reads the warehouse flags and the lookup lists, then OpenData
 * builds the adapter with its insert and update commands, binds the controls to the single row
 * through bs, and keeps that row in drv. The OpenFnDok and OpenVAT lists depend on values in drv,
 * so they run only after the row exists. The checkboxes on the header and content tabs are not
 * bound; their Tag values are written out as comma-separated upper-case strings when saving, and
 * read back when loading. SaveData validates every control, stamps the user and the time, and
 * pushes the row through the adapter.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Microsoft.Data.SqlClient;

namespace ElteTec
{
    public partial class F_KodyDok_Add : Form
    {
        /// <summary>
        /// The one row being edited, as seen through bs. It is set in OpenData and then read and
        /// written by nearly every handler, so nothing that touches it may run before OpenData.
        /// </summary>
        private DataRowView drv;
        /// <summary>
        /// Holds at most one row: the code being edited, or the empty schema that gets a new row
        /// when a code is added.
        /// </summary>
        private readonly DataTable dt = new DataTable();
        /// <summary>
        /// Binds every control to the row in dt and commits edits with EndEdit before the adapter
        /// writes them.
        /// </summary>
        private readonly BindingSource bs = new BindingSource();
        /// <summary>
        /// The code being edited; -1 means a new code is being added.
        /// </summary>
        private readonly short _kodDok;
        /// <summary>
        /// The code whose settings are copied into a new row; -1 means start from the defaults. It
        /// is read only when _kodDok is -1.
        /// </summary>
        private readonly short _kodDok2Clone;
        private readonly short _nrMag;
        /// <summary>
        /// Built in OpenData with the SELECT, INSERT and UPDATE commands for tslKodyDok; SaveData
        /// calls Update on it.
        /// </summary>
        private SqlDataAdapter da;
        private DataTable dtFnDok;
        private DataTable dtVAT;
        private DataTable dtKierunkiRozchodu;
        private DataTable dtTypyDokSprz;
        /// <summary>
        /// One row of warehouse flags, loaded in Load before OpenData, which reads
        /// bRejestracjaPalet from it.
        /// </summary>
        private DataTable tslMagazyn;
        /// <summary>
        /// Comma-joined upper-case tags of the checked header checkboxes, for example ",OPIS,MM".
        /// It is rebuilt on save and read back into the checkboxes on load.
        /// </summary>
        private string _defDokHead;
        /// <summary>
        /// Same format as _defDokHead, built from the content-tab checkboxes.
        /// </summary>
        private string _defDokFoot;
        private readonly lanroVio.FormSettingStore frmSettings;

        /// <summary>
        /// Only stores the keys. No data is read until the Load event runs.
        /// </summary>
        public F_KodyDok_Add(short nrMag, short kodDok, short kodDok2Clone)
        {
            InitializeComponent();
            _nrMag = nrMag;
            _kodDok = kodDok;
            _kodDok2Clone = kodDok2Clone;
            frmSettings = new lanroVio.FormSettingStore(this.Name);

        }

        /// <summary>
        /// Runs from the Save button and from the save accelerator key. ValidateChildren fires
        /// Validating on every enabled child, so any one handler that cancels, such as a Kod dok.
        /// outside 100-999, makes the whole save stop and shows the warning instead.
        /// </summary>
        private void SaveData()
        {
            if (this.ValidateChildren(ValidationConstraints.Enabled))
            {
                if (this.Validate())
                {
                    // Only a SqlException is caught here; the form then stays open with its edits
                    // intact so the user can correct them and save again.
                    try
                    {
                        //pobieémy definicję nagłówka
                        _defDokHead = string.Empty;
                        // Tags are appended in the order the controls sit in the tab's Controls
                        // collection, not in screen order. With opis and magazyn MM checked this
                        // gives ",OPIS,MM". The reader in OpenData uses Contains, so the order
                        // does not matter.
                        foreach (Control ctr in this.tabDefinicjaNaglowka.Controls)
                        {
                            if (ctr is CheckBox && ((CheckBox)ctr).Checked)
                                _defDokHead += "," + Convert.ToString(ctr.Tag).ToUpper();
                        }
                        drv["DefDokHead"] = _defDokHead;
                        //pobieramy defniicję zawartości
                        _defDokFoot = string.Empty;
                        // Same scheme for the content tab. A disabled KartotekaPalet checkbox is
                        // never checked, so its tag is never written.
                        foreach (Control ctr in this.tabDefinicjaZawartosci.Controls)
                        {
                            if (ctr is CheckBox && ((CheckBox)ctr).Checked)
                                _defDokFoot += "," + Convert.ToString(ctr.Tag).ToUpper();
                        }
                        drv["DefDokFoot"] = _defDokFoot;
                        // Stamped on every save, so the record shows whoever saved it last and
                        // when, not who created it.
                        drv["Uzytkownik"] = lanroVio.CommonInfo.LoginName;
                        drv["Aktualizacja"] = DateTime.Now;
                        // Commits the pending edit on the current row, so the row's state becomes
                        // Added or Modified and the adapter picks the insert or update command.
                        bs.EndEdit();
                        da.Update(dt);
                        // Setting DialogResult lets the caller read CurrKodDok after a successful
                        // save.
                        DialogResult = DialogResult.OK;
                        this.Close();
                    }
                    catch (SqlException ex)
                    {
                        lanroVio.CommonInfo.SQLErrorHandlerMsg(ex);
                    }
                }
            }
            else
            {
                MessageBox.Show("Nie wszystkie pola zostały prawidłowo wypełnione", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Called when the user switches between przychód and rozchód. Rodzaj is 1 for przychód and
        /// 2 for rozchód. Each kind clears the field that belongs only to the other kind:
        /// VatRyczalt for rozchód, KierunekRozchodu for przychód. It then reloads the function list
        /// and recomputes which controls depend on the kind.
        /// </summary>
        private void UstawParam()
        {
            drv["Rodzaj"] = rbPrzychod.Checked ? 1 : 2;
            if (rbRozchod.Checked)
            {
                drv["VatRyczalt"] = DBNull.Value;
                cbKierunekRozchodu.Enabled = true;
                lblVAT.Text = "Domyślny VAT";
            }
            else
            {
                drv["KierunekRozchodu"] = DBNull.Value;
                cbKierunekRozchodu.Enabled = false;
                lblVAT.Text = "Faktura RR VAT rycz.";
            }
            // Must run after Rodzaj is written, because OpenFnDok passes drv["Rodzaj"] to the
            // database function that builds the list.
            OpenFnDok(); //ze względu na fakt, że w przypadku rozchodu bedą inne funkcje

            // The purchase register option applies only to przychód, and only when
            // ObrotParams.ProwadzNalZob is greater than 0. When the option is disabled its stored
            // value is forced to 0, so a hidden true value is never saved.
            chbRejestrZakupu.Enabled = ObrotParams.ProwadzNalZob > 0 && rbPrzychod.Checked;
            if (!chbRejestrZakupu.Enabled)
                drv["RejestrZakupu"] = 0;

            // The default sales document type is shown only for rozchód (Rodzaj 2) with function
            // 2. The same check is repeated in OpenData and in cbFnDok_SelectedIndexChanged.
            lblDomTypDokSprz.Visible = Convert.ToInt32(drv["Rodzaj"]) == 2 && Convert.ToInt32(drv["FnDok"]) == 2;
            cbTypDokSprz.Visible = lblDomTypDokSprz.Visible;
        }

        /// <summary>
        /// Rebinds cbFnDok to the functions allowed for the current Rodzaj. ResetCurrentItem then
        /// re-reads FnDok from the row, so the combo selects the stored value within the new list.
        /// </summary>
        private void OpenFnDok()
        {
            dtFnDok = new DataTable();

            dtFnDok = lanroVio.CommonInfo.OpenSQLDataTable(string.Format("select ID, Name FROM [dbo].[Fn_FunkcjeDok]({0}) ORDER BY ID", Convert.ToInt16(drv["Rodzaj"])), false, null);
            cbFnDok.DataSource = dtFnDok;
            cbFnDok.ValueMember = "ID";
            cbFnDok.DisplayMember = "Name";
            bs.ResetCurrentItem();
        }

        /// <summary>
        /// Builds the VAT list from the current rates in tslVAT, plus the rate already stored in
        /// the row even if it is no longer current, so an old record still shows its value. The
        /// leading NULL row gives the user an empty choice. Quotes in the stored value are doubled
        /// before it is placed in the query text.
        /// </summary>
        private void OpenVAT()
        {
            dtVAT = new DataTable();
            string vat = drv["VATRyczalt"] as string ?? string.Empty;
            dtVAT = lanroVio.CommonInfo.OpenSQLDataTable(string.Format("SELECT NULL AS VAT UNION ALL select VAT from tslVAT WHERE Aktualny=1 OR VAT = '{0}' ORDER BY VAT", vat.Replace("'", "''")), false, null);
            cbVAT.DataSource = dtVAT;
            cbVAT.ValueMember = "VAT";
            cbVAT.DisplayMember = "VAT";
            bs.ResetCurrentItem();
        }

        /// <summary>
        /// Fills the rozchód direction list, showing Nazwa and storing Kod. It runs before
        /// OpenData, so the SelectedValue binding finds its items.
        /// </summary>
        private void OpenKierunkiRozchodu()
        {
            dtKierunkiRozchodu = new DataTable();
            dtKierunkiRozchodu = lanroVio.CommonInfo.OpenSQLDataTable("select Kod, Nazwa from tslKierunkiRozchodu ORDER BY Nazwa", false, null);
            cbKierunekRozchodu.DisplayMember = "Nazwa";
            cbKierunekRozchodu.ValueMember = "Kod";
            cbKierunekRozchodu.DataSource = dtKierunkiRozchodu;
        }

        /// <summary>
        /// Fills the sales document type list in the database function's Lp order. It is loaded
        /// before OpenData for the same reason as the direction list.
        /// </summary>
        private void OpenTypyDokSprz()
        {
            dtTypyDokSprz = new DataTable();
            dtTypyDokSprz = lanroVio.CommonInfo.OpenSQLDataTable("select Typ, Nazwa from dbo.Fn_TypyDokSprz() ORDER BY Lp", false, null);
            cbTypDokSprz.DisplayMember = "Nazwa";
            cbTypDokSprz.ValueMember = "Typ";
            cbTypDokSprz.DataSource = dtTypyDokSprz;
        }

        /// <summary>
        /// Loads the row, builds the adapter commands, binds the controls, and then either prepares
        /// a new row (optionally copied from _kodDok2Clone) or opens the existing one for editing.
        /// b stays false if anything before the Fill fails; the error message is then shown and no
        /// binding is done.
        /// </summary>
        private void OpenData()
        {
            bool b = false;
            try
            {
                // Filtering on both keys returns at most one row. When _kodDok is -1 it returns
                // none, but Fill still builds the schema, which the new row needs.
                SqlCommand cmm = new SqlCommand(string.Format(@"select Nr_Mag, KodDok, Symbol, Nazwa, Rodzaj, FnDok, WypelnicCenaZak, 
RejestrZakupu, Detal, Produkcja, KierunekRozchodu, DefDokHead, DefDokFoot, Wycofany, IDODbiorcy, PrzenosOpis, VATRyczalt, DNW, OplataSk, 
BezKontroliZam, TypDokSprz, Aktualizacja, Uzytkownik from tslKodyDok WHERE Nr_Mag={0} AND KOdDok={1}", _nrMag, _kodDok), lanroVio.CommonInfo.Conn);
                da = new SqlDataAdapter(cmm);
                // AddWithKey also loads the primary key and column sizes, so
                // dt.Columns[...].MaxLength is set for the Symbol and Nazwa text boxes further
                // down.
                da.MissingSchemaAction = MissingSchemaAction.AddWithKey;

                SqlCommand insCmdKodDok = new SqlCommand(@"INSERT INTO tslKodyDok
                                (Nr_Mag, KodDok, Symbol, Nazwa, Rodzaj, FnDok, WypelnicCenaZak, RejestrZakupu, Detal, Produkcja, KierunekRozchodu, OplataSk, DefDokHead, 
                                DefDokFoot, Wycofany, IDODbiorcy, PrzenosOpis, VATRyczalt, DNW, BezKontroliZam, TypDokSprz, Aktualizacja, Uzytkownik)
                                VALUES
                                (@Nr_Mag, @KodDok, @Symbol, @Nazwa, @Rodzaj, @FnDok, @WypelnicCenaZak, @RejestrZakupu, @Detal, @Produkcja, @KierunekRozchodu, @OplataSk, 
                                @DefDokHead, @DefDokFoot, @Wycofany, @IDODbiorcy, @PrzenosOpis, @VATRyczalt, @DNW, @BezKontroliZam, @TypDokSprz, @Aktualizacja, @Uzytkownik)", da.SelectCommand.Connection);

                // The WHERE clause uses @KodDokOryg, the value the row had when it was loaded, so
                // the code itself can be changed while the right row is still found. Nr_Mag is
                // taken from the current value, which the form never changes.
                SqlCommand updCmdKodDok = new SqlCommand(@"UPDATE tslKodyDok SET Nr_Mag=@Nr_Mag, KodDok=@KodDok, Symbol=@Symbol, Nazwa=@Nazwa, Rodzaj=@Rodzaj,
                                                        FnDok=@FnDok, WypelnicCenaZak=@WypelnicCenaZak, RejestrZakupu=@RejestrZakupu, Detal=@Detal, 
                                                        Produkcja=@Produkcja, OplataSk=@OplataSk, KierunekRozchodu=@KierunekRozchodu, DefDokHead=@DefDokHead, DefDokFoot=@DefDokFoot, Wycofany=@Wycofany, 
                                                        IDODbiorcy=@IDODbiorcy, PrzenosOpis=@PrzenosOpis, VATRyczalt=@VATRyczalt, DNW=@DNW, BezKontroliZam=@BezKontroliZam, TypDokSprz =@TypDokSprz, 
                                                        Aktualizacja=@Aktualizacja, Uzytkownik=@Uzytkownik
                                                        WHERE Nr_Mag=@Nr_Mag AND KodDok=@KodDokOryg", da.SelectCommand.Connection);

                string ParamName;
                // Each parameter reads the column of the same name from the current version of the
                // row. The parameters are added in the same way for the insert and the update.
                ParamName = "Nr_Mag"; insCmdKodDok.Parameters.Add(new SqlParameter("@" + ParamName, SqlDbType.SmallInt)); insCmdKodDok.Parameters["@" + ParamName].SourceVersion = DataRowVersion.Current; insCmdKodDok.Parameters["@" + ParamName].SourceColumn = ParamName;
                ParamName = "KodDok"; insCmdKodDok.Parameters.Add(new SqlParameter("@" + ParamName, SqlDbType.SmallInt)); insCmdKodDok.Parameters["@" + ParamName].SourceVersion = DataRowVersion.Current; insCmdKodDok.Parameters["@" + ParamName].SourceColumn = ParamName;
                ParamName = "Symbol"; insCmdKodDok.Parameters.Add(new SqlParameter("@" + ParamName, SqlDbType.NVarChar)); insCmdKodDok.Parameters["@" + ParamName].SourceVersion = DataRowVersion.Current; insCmdKodDok.Parameters["@" + ParamName].SourceColumn = ParamName;
                ParamName = "Nazwa"; insCmdKodDok.Parameters.Add(new SqlParameter("@" + ParamName, SqlDbType.NVarChar)); insCmdKodDok.Parameters["@" + ParamName].SourceVersion = DataRowVersion.Current; insCmdKodDok.Parameters["@" + ParamName].SourceColumn = ParamName;
                ParamName = "Rodzaj"; insCmdKodDok.Parameters.Add(new SqlParameter("@" + ParamName, SqlDbType.SmallInt)); insCmdKodDok.Parameters["@" + ParamName].SourceVersion = DataRowVersion.Current; insCmdKodDok.Parameters["@" + ParamName].SourceColumn = ParamName;
                ParamName = "FnDok"; insCmdKodDok.Parameters.Add(new SqlParameter("@" + ParamName, SqlDbType.SmallInt)); insCmdKodDok.Parameters["@" + ParamName].SourceVersion = DataRowVersion.Current; insCmdKodDok.Parameters["@" + ParamName].SourceColumn = ParamName;
                ParamName = "WypelnicCenaZak"; insCmdKodDok.Parameters.Add(new SqlParameter("@" + ParamName, SqlDbType.Bit)); insCmdKodDok.Parameters["@" + ParamName].SourceVersion = DataRowVersion.Current; insCmdKodDok.Parameters["@" + ParamName].SourceColumn = ParamName;
                ParamName = "RejestrZakupu"; insCmdKodDok.Parameters.Add(new SqlParameter("@" + ParamName, SqlDbType.Bit)); insCmdKodDok.Parameters["@" + ParamName].SourceVersion = DataRowVersion.Current; insCmdKodDok.Parameters["@" + ParamName].SourceColumn = ParamName;
                ParamName = "Detal"; insCmdKodDok.Parameters.Add(new SqlParameter("@" + ParamName, SqlDbType.Bit)); insCmdKodDok.Parameters["@" + ParamName].SourceVersion = DataRowVersion.Current; insCmdKodDok.Parameters["@" + ParamName].SourceColumn = ParamName;
                ParamName = "Produkcja"; insCmdKodDok.Parameters.Add(new SqlParameter("@" + ParamName, SqlDbType.Bit)); insCmdKodDok.Parameters["@" + ParamName].SourceVersion = DataRowVersion.Current; insCmdKodDok.Parameters["@" + ParamName].SourceColumn = ParamName;
                ParamName = "KierunekRozchodu"; insCmdKodDok.Parameters.Add(new SqlParameter("@" + ParamName, SqlDbType.NVarChar)); insCmdKodDok.Parameters["@" + ParamName].SourceVersion = DataRowVersion.Current; insCmdKodDok.Parameters["@" + ParamName].SourceColumn = ParamName;
                ParamName = "OplataSk"; insCmdKodDok.Parameters.Add(new SqlParameter("@" + ParamName, SqlDbType.Bit)); insCmdKodDok.Parameters["@" + ParamName].SourceVersion = DataRowVersion.Current; insCmdKodDok.Parameters["@" + ParamName].SourceColumn = ParamName;
                ParamName = "BezKontroliZam"; insCmdKodDok.Parameters.Add(new SqlParameter("@" + ParamName, SqlDbType.Bit)); insCmdKodDok.Parameters["@" + ParamName].SourceVersion = DataRowVersion.Current; insCmdKodDok.Parameters["@" + ParamName].SourceColumn = ParamName;
                ParamName = "DefDokHead"; insCmdKodDok.Parameters.Add(new SqlParameter("@" + ParamName, SqlDbType.NVarChar)); insCmdKodDok.Parameters["@" + ParamName].SourceVersion = DataRowVersion.Current; insCmdKodDok.Parameters["@" + ParamName].SourceColumn = ParamName;
                ParamName = "DefDokFoot"; insCmdKodDok.Parameters.Add(new SqlParameter("@" + ParamName, SqlDbType.NVarChar)); insCmdKodDok.Parameters["@" + ParamName].SourceVersion = DataRowVersion.Current; insCmdKodDok.Parameters["@" + ParamName].SourceColumn = ParamName;
                ParamName = "Wycofany"; insCmdKodDok.Parameters.Add(new SqlParameter("@" + ParamName, SqlDbType.Bit)); insCmdKodDok.Parameters["@" + ParamName].SourceVersion = DataRowVersion.Current; insCmdKodDok.Parameters["@" + ParamName].SourceColumn = ParamName;
                ParamName = "PrzenosOpis"; insCmdKodDok.Parameters.Add(new SqlParameter("@" + ParamName, SqlDbType.Bit)); insCmdKodDok.Parameters["@" + ParamName].SourceVersion = DataRowVersion.Current; insCmdKodDok.Parameters["@" + ParamName].SourceColumn = ParamName;
                ParamName = "IDOdbiorcy"; insCmdKodDok.Parameters.Add(new SqlParameter("@" + ParamName, SqlDbType.Int)); insCmdKodDok.Parameters["@" + ParamName].SourceVersion = DataRowVersion.Current; insCmdKodDok.Parameters["@" + ParamName].SourceColumn = ParamName;
                ParamName = "VatRyczalt"; insCmdKodDok.Parameters.Add(new SqlParameter("@" + ParamName, SqlDbType.VarChar)); insCmdKodDok.Parameters["@" + ParamName].SourceVersion = DataRowVersion.Current; insCmdKodDok.Parameters["@" + ParamName].SourceColumn = ParamName;
                ParamName = "DNW"; insCmdKodDok.Parameters.Add(new SqlParameter("@" + ParamName, SqlDbType.Bit)); insCmdKodDok.Parameters["@" + ParamName].SourceVersion = DataRowVersion.Current; insCmdKodDok.Parameters["@" + ParamName].SourceColumn = ParamName;
                ParamName = "TypDokSprz"; insCmdKodDok.Parameters.Add(new SqlParameter("@" + ParamName, SqlDbType.VarChar)); insCmdKodDok.Parameters["@" + ParamName].SourceVersion = DataRowVersion.Current; insCmdKodDok.Parameters["@" + ParamName].SourceColumn = ParamName;

                ParamName = "Aktualizacja"; insCmdKodDok.Parameters.Add(new SqlParameter("@" + ParamName, SqlDbType.DateTime)); insCmdKodDok.Parameters["@" + ParamName].SourceVersion = DataRowVersion.Current; insCmdKodDok.Parameters["@" + ParamName].SourceColumn = ParamName;
                ParamName = "Uzytkownik"; insCmdKodDok.Parameters.Add(new SqlParameter("@" + ParamName, SqlDbType.NVarChar)); insCmdKodDok.Parameters["@" + ParamName].SourceVersion = DataRowVersion.Current; insCmdKodDok.Parameters["@" + ParamName].SourceColumn = ParamName;

                ParamName = "Nr_Mag"; updCmdKodDok.Parameters.Add(new SqlParameter("@" + ParamName, SqlDbType.SmallInt)); updCmdKodDok.Parameters["@" + ParamName].SourceVersion = DataRowVersion.Current; updCmdKodDok.Parameters["@" + ParamName].SourceColumn = ParamName;
                ParamName = "KodDok"; updCmdKodDok.Parameters.Add(new SqlParameter("@" + ParamName, SqlDbType.SmallInt)); updCmdKodDok.Parameters["@" + ParamName].SourceVersion = DataRowVersion.Current; updCmdKodDok.Parameters["@" + ParamName].SourceColumn = ParamName;
                // This is the only parameter that reads the Original version. For example, loading
                // code 120 and changing it to 130 gives @KodDok=130 and @KodDokOryg=120.
                ParamName = "KodDokOryg"; updCmdKodDok.Parameters.Add(new SqlParameter("@" + ParamName, SqlDbType.SmallInt)); updCmdKodDok.Parameters["@" + ParamName].SourceVersion = DataRowVersion.Original; updCmdKodDok.Parameters["@" + ParamName].SourceColumn = "KodDok";
                ParamName = "Symbol"; updCmdKodDok.Parameters.Add(new SqlParameter("@" + ParamName, SqlDbType.NVarChar)); updCmdKodDok.Parameters["@" + ParamName].SourceVersion = DataRowVersion.Current; updCmdKodDok.Parameters["@" + ParamName].SourceColumn = ParamName;
                ParamName = "Nazwa"; updCmdKodDok.Parameters.Add(new SqlParameter("@" + ParamName, SqlDbType.NVarChar)); updCmdKodDok.Parameters["@" + ParamName].SourceVersion = DataRowVersion.Current; updCmdKodDok.Parameters["@" + ParamName].SourceColumn = ParamName;
                ParamName = "Rodzaj"; updCmdKodDok.Parameters.Add(new SqlParameter("@" + ParamName, SqlDbType.SmallInt)); updCmdKodDok.Parameters["@" + ParamName].SourceVersion = DataRowVersion.Current; updCmdKodDok.Parameters["@" + ParamName].SourceColumn = ParamName;
                ParamName = "FnDok"; updCmdKodDok.Parameters.Add(new SqlParameter("@" + ParamName, SqlDbType.SmallInt)); updCmdKodDok.Parameters["@" + ParamName].SourceVersion = DataRowVersion.Current; updCmdKodDok.Parameters["@" + ParamName].SourceColumn = ParamName;
                ParamName = "WypelnicCenaZak"; updCmdKodDok.Parameters.Add(new SqlParameter("@" + ParamName, SqlDbType.Bit)); updCmdKodDok.Parameters["@" + ParamName].SourceVersion = DataRowVersion.Current; updCmdKodDok.Parameters["@" + ParamName].SourceColumn = ParamName;
                ParamName = "RejestrZakupu"; updCmdKodDok.Parameters.Add(new SqlParameter("@" + ParamName, SqlDbType.Bit)); updCmdKodDok.Parameters["@" + ParamName].SourceVersion = DataRowVersion.Current; updCmdKodDok.Parameters["@" + ParamName].SourceColumn = ParamName;
                ParamName = "Detal"; updCmdKodDok.Parameters.Add(new SqlParameter("@" + ParamName, SqlDbType.Bit)); updCmdKodDok.Parameters["@" + ParamName].SourceVersion = DataRowVersion.Current; updCmdKodDok.Parameters["@" + ParamName].SourceColumn = ParamName;
                ParamName = "Produkcja"; updCmdKodDok.Parameters.Add(new SqlParameter("@" + ParamName, SqlDbType.Bit)); updCmdKodDok.Parameters["@" + ParamName].SourceVersion = DataRowVersion.Current; updCmdKodDok.Parameters["@" + ParamName].SourceColumn = ParamName;
                ParamName = "KierunekRozchodu"; updCmdKodDok.Parameters.Add(new SqlParameter("@" + ParamName, SqlDbType.NVarChar)); updCmdKodDok.Parameters["@" + ParamName].SourceVersion = DataRowVersion.Current; updCmdKodDok.Parameters["@" + ParamName].SourceColumn = ParamName;
                ParamName = "OplataSk"; updCmdKodDok.Parameters.Add(new SqlParameter("@" + ParamName, SqlDbType.Bit)); updCmdKodDok.Parameters["@" + ParamName].SourceVersion = DataRowVersion.Current; updCmdKodDok.Parameters["@" + ParamName].SourceColumn = ParamName;
                ParamName = "BezKontroliZam"; updCmdKodDok.Parameters.Add(new SqlParameter("@" + ParamName, SqlDbType.Bit)); updCmdKodDok.Parameters["@" + ParamName].SourceVersion = DataRowVersion.Current; updCmdKodDok.Parameters["@" + ParamName].SourceColumn = ParamName;
                ParamName = "DefDokHead"; updCmdKodDok.Parameters.Add(new SqlParameter("@" + ParamName, SqlDbType.NVarChar)); updCmdKodDok.Parameters["@" + ParamName].SourceVersion = DataRowVersion.Current; updCmdKodDok.Parameters["@" + ParamName].SourceColumn = ParamName;
                ParamName = "DefDokFoot"; updCmdKodDok.Parameters.Add(new SqlParameter("@" + ParamName, SqlDbType.NVarChar)); updCmdKodDok.Parameters["@" + ParamName].SourceVersion = DataRowVersion.Current; updCmdKodDok.Parameters["@" + ParamName].SourceColumn = ParamName;
                ParamName = "Wycofany"; updCmdKodDok.Parameters.Add(new SqlParameter("@" + ParamName, SqlDbType.Bit)); updCmdKodDok.Parameters["@" + ParamName].SourceVersion = DataRowVersion.Current; updCmdKodDok.Parameters["@" + ParamName].SourceColumn = ParamName;
                ParamName = "PrzenosOpis"; updCmdKodDok.Parameters.Add(new SqlParameter("@" + ParamName, SqlDbType.Bit)); updCmdKodDok.Parameters["@" + ParamName].SourceVersion = DataRowVersion.Current; updCmdKodDok.Parameters["@" + ParamName].SourceColumn = ParamName;
                ParamName = "IDOdbiorcy"; updCmdKodDok.Parameters.Add(new SqlParameter("@" + ParamName, SqlDbType.Int)); updCmdKodDok.Parameters["@" + ParamName].SourceVersion = DataRowVersion.Current; updCmdKodDok.Parameters["@" + ParamName].SourceColumn = ParamName;
                ParamName = "VatRyczalt"; updCmdKodDok.Parameters.Add(new SqlParameter("@" + ParamName, SqlDbType.VarChar)); updCmdKodDok.Parameters["@" + ParamName].SourceVersion = DataRowVersion.Current; updCmdKodDok.Parameters["@" + ParamName].SourceColumn = ParamName;
                ParamName = "DNW"; updCmdKodDok.Parameters.Add(new SqlParameter("@" + ParamName, SqlDbType.Bit)); updCmdKodDok.Parameters["@" + ParamName].SourceVersion = DataRowVersion.Current; updCmdKodDok.Parameters["@" + ParamName].SourceColumn = ParamName;
                ParamName = "TypDokSprz"; updCmdKodDok.Parameters.Add(new SqlParameter("@" + ParamName, SqlDbType.VarChar)); updCmdKodDok.Parameters["@" + ParamName].SourceVersion = DataRowVersion.Current; updCmdKodDok.Parameters["@" + ParamName].SourceColumn = ParamName;

                ParamName = "Aktualizacja"; updCmdKodDok.Parameters.Add(new SqlParameter("@" + ParamName, SqlDbType.DateTime)); updCmdKodDok.Parameters["@" + ParamName].SourceVersion = DataRowVersion.Current; updCmdKodDok.Parameters["@" + ParamName].SourceColumn = ParamName;
                ParamName = "Uzytkownik"; updCmdKodDok.Parameters.Add(new SqlParameter("@" + ParamName, SqlDbType.NVarChar)); updCmdKodDok.Parameters["@" + ParamName].SourceVersion = DataRowVersion.Current; updCmdKodDok.Parameters["@" + ParamName].SourceColumn = ParamName;

                // No delete command is set; this form only inserts or updates.
                da.InsertCommand = insCmdKodDok;
                da.UpdateCommand = updCmdKodDok;

                // Fill runs after the commands are assigned. Any failure up to this point leaves b
                // false.
                da.Fill(dt);
                b = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            if (b)
            {
                bs.DataSource = dt;
                // Maps Rodzaj onto the przychód radio button: DBNull or 1 shows it checked,
                // anything else unchecked. When the button changes, it writes back 1 if checked
                // and 2 if not. Because OnPropertyChanged is used, the row follows every click.
                Binding binding = new Binding("Checked", bs, "Rodzaj", true, DataSourceUpdateMode.OnPropertyChanged);
                binding.Format += delegate(object sender, ConvertEventArgs args) { args.Value = args.Value == DBNull.Value || Convert.ToInt16(args.Value) == 1; };
                binding.Parse += delegate(object sender, ConvertEventArgs args) { args.Value = ((bool)args.Value) ? 1 : 2; };
                rbPrzychod.DataBindings.Add(binding);
                // Only rbPrzychod is bound, so rbRozchod is kept as its opposite by hand, both
                // here and on every later change.
                rbPrzychod.CheckedChanged += delegate(object sender, EventArgs args) { rbRozchod.Checked = !rbPrzychod.Checked; };
                rbRozchod.Checked = !rbPrzychod.Checked;

                // These SelectedValue bindings use the default update mode, so a new choice
                // reaches the row only on validation unless WriteValue is called.
                cbFnDok.DataBindings.Add("SelectedValue", bs, "FnDok");
                cbKierunekRozchodu.DataBindings.Add("SelectedValue", bs, "KierunekRozchodu");
                cbTypDokSprz.DataBindings.Add("SelectedValue", bs, "TypDokSprz");

                // MaxLength 3 matches the 100-999 range that tbKodDok_Validating enforces.
                tbKodDok.DataBindings.Add("Text", bs, "KodDok", true, DataSourceUpdateMode.OnPropertyChanged); tbKodDok.MaxLength = 3;
                // These limits replace the designer values with the column sizes from the schema,
                // which AddWithKey provides.
                tbSymbol.DataBindings.Add("Text", bs, "Symbol", true, DataSourceUpdateMode.OnPropertyChanged); tbSymbol.MaxLength = dt.Columns["Symbol"].MaxLength;
                tbNazwa.DataBindings.Add("Text", bs, "Nazwa", true, DataSourceUpdateMode.OnPropertyChanged); tbNazwa.MaxLength = dt.Columns["Nazwa"].MaxLength;
                tbUzytkownik.DataBindings.Add("Text", bs, "Uzytkownik");
                tbAktualizacja.DataBindings.Add("Text", bs, "Aktualizacja");
                chbWycofany.DataBindings.Add("Checked", bs, "Wycofany", true, DataSourceUpdateMode.OnPropertyChanged);
                // Nine digits keep the text within the range of the Int parameter used for
                // IDOdbiorcy.
                tbIDOdbiorcy.DataBindings.Add("Text", bs, "IDOdbiorcy", true, DataSourceUpdateMode.OnPropertyChanged); tbIDOdbiorcy.MaxLength = 9;
                chbWypelnicCenaZakupu.DataBindings.Add("Checked", bs, "WypelnicCenaZak", true, DataSourceUpdateMode.OnPropertyChanged);
                chbRejestrZakupu.DataBindings.Add("Checked", bs, "RejestrZakupu", true, DataSourceUpdateMode.OnPropertyChanged);
                chbDetal.DataBindings.Add("Checked", bs, "Detal", true, DataSourceUpdateMode.OnPropertyChanged);
                chbProdukcja.DataBindings.Add("Checked", bs, "Produkcja", true, DataSourceUpdateMode.OnPropertyChanged);
                chbPrzenosOpis.DataBindings.Add("Checked", bs, "PrzenosOpis", true, DataSourceUpdateMode.OnPropertyChanged);
                chbDNW.DataBindings.Add("Checked", bs, "DNW", true, DataSourceUpdateMode.OnPropertyChanged);
                chbOplataSk.DataBindings.Add("Checked", bs, "OplataSk", true, DataSourceUpdateMode.OnPropertyChanged);
                chbBezKontroliZamOdb.DataBindings.Add("Checked", bs, "BezKontroliZam", true, DataSourceUpdateMode.OnPropertyChanged);

                // Updated on validation. An empty selection is stored as String.Empty through the
                // binding's null value, but cbVAT_Validating writes DBNull itself when the text is
                // empty.
                cbVAT.DataBindings.Add("SelectedValue", bs, "VatRyczalt", true, DataSourceUpdateMode.OnValidation, String.Empty);

                // New code: AddNew creates the row and drv points at it. The defaults make it a
                // przychód with function 1 and with every flag off except filling with the
                // delivery price.
                if (_kodDok == -1)
                {
                    bs.AddNew();
                    drv = bs.Current as DataRowView;
                    drv["Nr_Mag"] = _nrMag;
                    drv["Rodzaj"] = 1;
                    drv["FnDok"] = 1;
                    drv["WypelnicCenaZak"] = 1;
                    drv["RejestrZakupu"] = 0;
                    drv["Detal"] = 0;
                    drv["Produkcja"] = 0;
                    drv["KierunekRozchodu"] = DBNull.Value;
                    drv["Wycofany"] = 0;
                    drv["PrzenosOpis"] = 0;
                    drv["DNW"] = 0;
                    drv["OplataSk"] = 0;
                    drv["BezKontroliZam"] = 0;
                    drv["Uzytkownik"] = lanroVio.CommonInfo.LoginName;
                    drv["Aktualizacja"] = DateTime.Now;
                    // KodDok, Symbol and Nazwa are never copied, so the user must enter a new key
                    // and name. DNW, OplataSk and BezKontroliZam are reset to 0 instead of copied.
                    // If the source row is not found, the defaults above remain.
                    if (_kodDok2Clone != -1)
                    {
                        DataTable kodDok2Clone = lanroVio.CommonInfo.OpenSQLDataTable(String.Format("SELECT * FROM tslKodyDok WHERE Nr_Mag={0} AND KodDok={1}", _nrMag, _kodDok2Clone), false, null);
                        if (kodDok2Clone.Rows.Count > 0)
                        {
                            //z niewiadomych powodów kopiują się tylko niektóre pola
                            drv["IDOdbiorcy"] = kodDok2Clone.Rows[0]["IDOdbiorcy"];
                            drv["Rodzaj"] = kodDok2Clone.Rows[0]["Rodzaj"];
                            drv["FnDok"] = kodDok2Clone.Rows[0]["FnDok"];
                            drv["WypelnicCenaZak"] = kodDok2Clone.Rows[0]["WypelnicCenaZak"];
                            drv["RejestrZakupu"] =kodDok2Clone.Rows[0]["RejestrZakupu"];
                            drv["Detal"] = kodDok2Clone.Rows[0]["Detal"];
                            drv["Produkcja"] = kodDok2Clone.Rows[0]["Produkcja"];
                            drv["PrzenosOpis"] = kodDok2Clone.Rows[0]["PrzenosOpis"];
                            drv["Wycofany"] = kodDok2Clone.Rows[0]["Wycofany"];
                            drv["DNW"] = 0;
                            drv["OplataSk"] = 0;
                            drv["BezKontroliZam"] = 0;
                            drv["VatRyczalt"] = kodDok2Clone.Rows[0]["VatRyczalt"];
                            drv["DefDokHead"] = kodDok2Clone.Rows[0]["DefDokHead"];
                            drv["DefDokFoot"] = kodDok2Clone.Rows[0]["DefDokFoot"];
                            drv["TypDokSprz"] = kodDok2Clone.Rows[0]["TypDokSprz"];
                        }
                    }
                    // Refreshes the bound controls, because the row was changed directly through
                    // drv and not through the controls.
                    bs.ResetCurrentItem();
                }
                else
                {
                    // Existing code: the only loaded row becomes drv and is put into edit mode.
                    drv = bs.Current as DataRowView;
                    //modyfikacja w zależności to tego czy są dokumenty na magazynie
                    drv.BeginEdit();
                    // If the query returns a non-zero document ID for this warehouse and code, the
                    // type group is disabled. Rodzaj and FnDok then cannot change, and the next
                    // line locks the code as well.
                    gbTyp.Enabled = Convert.ToInt32(lanroVio.CommonInfo.ReturnSingleValueFromSQL(String.Format("SELECT TOP 1 ISNULL(ID,0) FROM tblDokMag WHERE Nr_Mag={0} AND KodDok={1}", _nrMag, _kodDok))) == 0;
                    //modyfikacja kodu traktowana jako rodzaj modyfikacji
                    tbKodDok.Enabled = gbTyp.Enabled;
                }
            }


            // Restores the header checkboxes by searching the stored string for each tag. For
            // example, ",OPIS,MM" checks opis and magazyn MM and leaves the rest unchecked.
            _defDokHead = drv["DefDokHead"] != DBNull.Value ? Convert.ToString(drv["DefDokHead"]) : string.Empty;
            foreach (Control ctr in this.tabDefinicjaNaglowka.Controls)
            {
                if (ctr is CheckBox){
                    ((CheckBox)ctr).Checked = _defDokHead.Contains(Convert.ToString(ctr.Tag).ToUpper());                      
                }
            }

            // Restores the content checkboxes the same way, with one exception handled below.
            _defDokFoot = drv["DefDokFoot"] != DBNull.Value ? Convert.ToString(drv["DefDokFoot"]) : string.Empty;
            foreach (Control ctr in this.tabDefinicjaZawartosci.Controls)
            {
                if (ctr is CheckBox)
                {
                    // The pallet register option depends on the warehouse. If bRejestracjaPalet is
                    // off, the checkbox is disabled and stays unchecked, so a stored
                    // KARTOTEKAPALET tag is not written again on the next save.
                    if (Convert.ToString(ctr.Tag).Equals("KartotekaPalet", StringComparison.CurrentCultureIgnoreCase))
                    {
       
                        if ((bool)tslMagazyn.Rows[0]["bRejestracjaPalet"])
                        {
                            ((CheckBox)ctr).Checked = _defDokFoot.Contains(Convert.ToString(ctr.Tag).ToUpper());
                        }
                        else
                        {
                            ((CheckBox)ctr).Enabled = false;                            
                        }
                    }
                    else
                    {
                        ((CheckBox)ctr).Checked = _defDokFoot.Contains(Convert.ToString(ctr.Tag).ToUpper());
                    }
               }
            }

            // Fills the client and registry object labels from the values just loaded. The boolean
            // results are not needed here.
            SprawdzOdbiorce();
            SprawdzOE();
            // The direction list is used only for rozchód. This repeats UstawParam's setup without
            // touching the row.
            cbKierunekRozchodu.Enabled = !rbPrzychod.Checked;
            if (rbRozchod.Checked)
                lblVAT.Text = "Domyślny VAT";
            else
                lblVAT.Text = "Faktura RR VAT rycz.";

            // Same visibility rule as in UstawParam, applied to the loaded or copied row.
            lblDomTypDokSprz.Visible = Convert.ToInt32(drv["Rodzaj"]) == 2 && Convert.ToInt32(drv["FnDok"]) == 2;
            cbTypDokSprz.Visible = lblDomTypDokSprz.Visible;
        }

        /// <summary>
        /// Read by the caller after a successful save to learn which code was stored, including a
        /// newly entered or changed code.
        /// </summary>
        public Int16 CurrKodDok
        {
            get
            {
                return Convert.ToInt16(drv["KodDok"]);
            }
        }

        /// <summary>
        /// Opens the client search restricted to Rodzaj='F'. The query text keeps the placeholders
        /// &lt;DisplayFields&gt; and &lt;SearchFields&gt;, and the field lists must stay in step:
        /// Fields4Filter, Fields4FilterType and FieldsNames all have six entries. On OK the chosen
        /// IDOdbiorcy is written to the row, the controls are refreshed, and focus returns to the
        /// text box.
        /// </summary>
        private void Wyszukaj_Klienta()
        {
            lanroVio.F_SearchForm s = new lanroVio.F_SearchForm();
            string all = "ID ODbiorcy";
            s.SearchQuery = "SELECT <DisplayFields> FROM tblKlienci WHERE Rodzaj='F' AND <SearchFields>";
            s.AlwaysReturnResults = true;
            s.KeyField = "IDOdbiorcy";
            s.KeyFieldVisble = true;
            s.Fields4Filter = new string[] { all, "Akronim", "Nazwa firmy", "Ulica", "Miasto", "NIP" };
            s.Fields4FilterType = new string[] { "N", "S", "S", "S", "S", "S" };
            s.FieldsNames = new string[] { "IDOdbiorcy", "Akronim", "Nazwa_firmy", "Ulica", "Miasto", "NIP" };
            s.DefaultField = "Nazwa firmy";
            s.KeyFieldColDescr = new string[] { "IDOdbiorcy", "Akronim", "Miasto" };
            s.ConnectionString = lanroVio.CommonInfo.ConnectionString;
            if (s.ShowDialog() == DialogResult.OK)
            {
                drv["IDOdbiorcy"] = s.KeyValue;
                bs.ResetCurrentItem();
                tbIDOdbiorcy.Focus();
            }
        }

        /// <summary>
        /// Opens the registry object search over current rows of fksObiektyEwidencyjne. On OK it
        /// writes the key to drv["OE"] and shows the name from the chosen row in the label.
        /// </summary>
        private void WyszukajOE()
        {
            lanroVio.F_SearchForm s = new lanroVio.F_SearchForm();
            s.KeyField = "OE";
            s.KeyFieldVisble = true;
            s.Fields4Filter = new string[] { "Obiekt ewid.", "Nazwa" };
            s.Fields4FilterType = new string[] { "S", "S" };
            s.FieldsNames = new string[] { "OE", "Nazwa" };
            s.DefaultField = "Nazwa";
            s.SearchQuery = "SELECT <DisplayFields> FROM fksObiektyEwidencyjne WHERE Aktualny=1 AND <SearchFields>";
            s.ConnectionString = lanroVio.CommonInfo.ConnectionString;
            if (s.ShowDialog() == DialogResult.OK)
            {
                drv["OE"] = s.KeyValue;
                lblObiektEwNazwa.Text = s.CurrentRow()["Nazwa"] as string ?? string.Empty;
                bs.ResetCurrentItem();
                tbObiektEw.Focus();
            }
        }

        /// <summary>
        /// Opens the client entry form in add mode (-1). If it returns OK, the new client's ID
        /// becomes this code's default client.
        /// </summary>
        private void AddKlient()
        {
            using (TorsaTec.F_Klienci_Add frm = new TorsaTec.F_Klienci_Add(-1))
            {
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    drv["IDOdbiorcy"] = frm.CurrIDOdbiorcy;
                    bs.ResetCurrentItem();
                }
            }
        }

        /// <summary>
        /// The order matters. OpenData reads tslMagazyn and binds to the direction and sales type
        /// lists, so those load first. OpenFnDok and OpenVAT read Rodzaj and VATRyczalt from drv,
        /// so they run after OpenData.
        /// </summary>
        private void F_KodyDok_Add_Load(object sender, EventArgs e)
        {
            tslMagazyn = new DataTable();
            tslMagazyn = lanroVio.CommonInfo.OpenSQLDataTable(string.Format(@"select ProwadzicPartie, bRejestracjaPalet from tslMagazyn WHERE Nr_Mag={0}", _nrMag), false, null);
            OpenKierunkiRozchodu();
            OpenTypyDokSprz();                    
            OpenData();            
            OpenFnDok();
            OpenVAT();
        }

        /// <summary>
        /// KeyPreview is set on the form, so keys reach here before the focused control. Search and
        /// insert act only when the matching text box has focus. Any key found in accelHash is
        /// marked handled, even if no case acts on it.
        /// </summary>
        private void F_KodyDok_Add_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = false;
            lanroVio.AcceleratorKey k = new lanroVio.AcceleratorKey(e.KeyData);
            if (lanroVio.Parametry.accelHash.ContainsKey(k))
            {
                switch ((lanroVio.Accelerators)lanroVio.Parametry.accelHash[e.KeyData])
                {
                    case lanroVio.Accelerators.Search:
                        if (this.tbIDOdbiorcy.Focused)
                        {
                            this.Wyszukaj_Klienta();
                        }
                        else if (this.tbObiektEw.Focused)
                        {
                            this.WyszukajOE();
                        }
                        break;
                    case lanroVio.Accelerators.InsertDict:
                        if (this.tbIDOdbiorcy.Focused)
                        {
                            this.AddKlient();
                        }
                        break;
                    case lanroVio.Accelerators.Exit:
                        Close();
                        break;
                    case lanroVio.Accelerators.Save:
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

        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Reacts only when the button has focus, so changes made by the binding or by the
        /// mirroring delegate do not call UstawParam again.
        /// </summary>
        private void rbPrzychod_CheckedChanged(object sender, EventArgs e)
        {
            if (rbPrzychod.Focused)
                UstawParam();
        }

        private void rbRozchod_CheckedChanged(object sender, EventArgs e)
        {
            if (rbRozchod.Focused)
                UstawParam();
        }

        private void btnIDOdbiorcy_Click(object sender, EventArgs e)
        {
            Wyszukaj_Klienta();
        }

        private void btnObiektEw_Click(object sender, EventArgs e)
        {
            WyszukajOE();
        }

        /// <summary>
        /// Looks up the client whose number is in tbIDOdbiorcy. If found, the label shows the
        /// company name with line breaks turned into spaces, the tooltip shows "street, newline,
        /// postal code and city", and the method returns true. If not found, both are cleared and
        /// it returns false. It runs on load and from tbIDOdbiorcy_Validating.
        /// </summary>
        private bool SprawdzOdbiorce()
        {
            bool blnReturn = false;
            DataTable dt = lanroVio.CommonInfo.OpenSQLDataTable(string.Format("SELECT Nazwa_Firmy, Ulica, Miasto, Kod_Pocztowy, SposobZaplaty, DomyslnaWaluta FROM tblKlienci WHERE IDOdbiorcy = {0}", tbIDOdbiorcy.TextAsInt()), false, null);
            if (dt.Rows.Count > 0)
            {
                lblIDODbiorcyInfo.Text = (dt.Rows[0]["Nazwa_Firmy"] as string ?? string.Empty).Replace(Environment.NewLine, " ");
                toolTip.SetToolTip(lblIDODbiorcyInfo, string.Format("{0}\n{1} {2}", dt.Rows[0]["Ulica"] as string ?? string.Empty, dt.Rows[0]["Kod_Pocztowy"] as string ?? string.Empty, dt.Rows[0]["Miasto"] as string ?? string.Empty));
                blnReturn = true;
            }
            else
            {
                lblIDODbiorcyInfo.Text = string.Empty;
                toolTip.SetToolTip(lblIDODbiorcyInfo, string.Empty);
            }
            return blnReturn;
        }

        /// <summary>
        /// Checks that the text in tbObiektEw names a current registry object. The label shows its
        /// name on success and is cleared otherwise. Quotes are doubled before the text goes into
        /// the query.
        /// </summary>
        private bool SprawdzOE()
        {
            bool blnReturn = false;
            DataTable dt = lanroVio.CommonInfo.OpenSQLDataTable(String.Format("select OE, Nazwa from fksObiektyEwidencyjne WHERE OE='{0}' AND Aktualny=1", tbObiektEw.Text.Replace("'", "''")), false, null);
            if (dt.Rows.Count > 0)
            {
                lblObiektEwNazwa.Text = dt.Rows[0]["Nazwa"] as string?? string.Empty;
                blnReturn = true;
            }
            else
                lblObiektEwNazwa.Text = string.Empty;
            return blnReturn;
        }

        /// <summary>
        /// Runs once the form is first displayed. It enables the purchase register option only for
        /// przychód when ObrotParams.ProwadzNalZob is greater than 1, and otherwise forces the
        /// stored value to 0.
        /// </summary>
        private void F_KodyDok_Add_Shown(object sender, EventArgs e)
        {
            chbRejestrZakupu.Enabled = ObrotParams.ProwadzNalZob > 1 && rbPrzychod.Checked;
            if (!chbRejestrZakupu.Enabled)
                drv["RejestrZakupu"] = 0;
        }

        /// <summary>
        /// Turning the purchase register option on also turns on the invoice number header field.
        /// Turning it off leaves that field as it is.
        /// </summary>
        private void chbRejestrZakupu_CheckedChanged(object sender, EventArgs e)
        {
            if (chbRejestrZakupu.Checked)
                chbNr_Faktury.Checked = true;
        }

        /// <summary>
        /// The SelectedValue binding would normally update on validation. WriteValue pushes the new
        /// function into the row at once, so drv["FnDok"] is current for the visibility check. The
        /// Focused check skips changes made while the list is being rebound.
        /// </summary>
        private void cbFnDok_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbFnDok.Focused)
            {
                cbFnDok.DataBindings[0].WriteValue();
                lblDomTypDokSprz.Visible = Convert.ToInt32(drv["Rodzaj"]) == 2 && Convert.ToInt32(drv["FnDok"]) == 2;
                cbTypDokSprz.Visible = lblDomTypDokSprz.Visible;
            }
        }

        /// <summary>
        /// Accepts only three-digit codes. For example, 99 or 1000 cancels and shows the error,
        /// while 100 and 999 pass.
        /// </summary>
        private void tbKodDok_Validating(object sender, CancelEventArgs e)
        {
            e.Cancel = tbKodDok.TextAsInt() < 100 || tbKodDok.TextAsInt() > 999;
            if (e.Cancel)
                errorProv.SetError(tbKodDok, "Kod dokumentu moze być z przedziału 100-999");
        }

        private void tbKodDok_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(tbKodDok, string.Empty);
        }

        /// <summary>
        /// Requires at least two characters. The upper limit comes from MaxLength, so "A" fails and
        /// "AB" or "ABC" pass.
        /// </summary>
        private void tbSymbol_Validating(object sender, CancelEventArgs e)
        {
            e.Cancel = tbSymbol.TextLength < 2;
            if (e.Cancel)
                errorProv.SetError(tbSymbol, "Symbol musi być dwu lub trzyliterowy");
        }
        private void tbSymbol_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(tbSymbol, string.Empty);
        }

        /// <summary>
        /// Capitalises only the first character. Assigning Text moves the caret to the start, so it
        /// is put back at the end to let typing continue after the last character.
        /// </summary>
        private void tbSymbol_TextChanged(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(tbSymbol.Text))
            {
                tbSymbol.Text = char.ToUpper(tbSymbol.Text[0]) + tbSymbol.Text.Substring(1);
                tbSymbol.SelectionStart = tbSymbol.Text.Length;
                tbSymbol.SelectionLength = 0;
            }
        }

        /// <summary>
        /// Nazwa is required. An empty box cancels validation, which blocks SaveData.
        /// </summary>
        private void tbNazwa_Validating(object sender, CancelEventArgs e)
        {
            e.Cancel = tbNazwa.TextLength == 0;
            if (e.Cancel)
                errorProv.SetError(tbNazwa, "Nazwa jest wymagana");
        }

        private void tbNazwa_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(tbNazwa, string.Empty);
        }

        /// <summary>
        /// Capitalises the first character the same way as tbSymbol_TextChanged.
        /// </summary>
        private void tbNazwa_TextChanged(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(tbNazwa.Text))
            {
                tbNazwa.Text = char.ToUpper(tbNazwa.Text[0]) + tbNazwa.Text.Substring(1);
                tbNazwa.SelectionStart = tbNazwa.Text.Length;
                tbNazwa.SelectionLength = 0;
            }
        }


        /// <summary>
        /// A function must be chosen from the list; typed text that matches no item leaves
        /// SelectedItem null.
        /// </summary>
        private void cbFnDok_Validating(object sender, CancelEventArgs e)
        {
            e.Cancel = cbFnDok.SelectedItem == null;
            if (e.Cancel)
                errorProv.SetError(cbFnDok, "Wybierz funkcję dokumentu");
        }

        private void cbFnDok_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(cbFnDok, string.Empty);
        }

        /// <summary>
        /// An empty client number is allowed and skips the lookup. A non-empty number must match an
        /// existing client.
        /// </summary>
        private void tbIDOdbiorcy_Validating(object sender, CancelEventArgs e)
        {
            if (tbIDOdbiorcy.TextLength == 0)
                return;
            e.Cancel = SprawdzOdbiorce() == false;
            if (e.Cancel)
                errorProv.SetError(tbIDOdbiorcy, "Nieprawidłowy numer odbiorcy");
        }

        private void tbIDOdbiorcy_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(tbIDOdbiorcy, string.Empty);
        }

        /// <summary>
        /// An empty registry object is allowed and clears the name label. Otherwise the text must
        /// name a current object.
        /// </summary>
        private void tbObiektEw_Validating(object sender, CancelEventArgs e)
        {
            if (tbObiektEw.TextLength == 0)
            {
                lblObiektEwNazwa.Text = string.Empty;
                return;
            }
            e.Cancel = SprawdzOE() == false;
            if (e.Cancel)
                errorProv.SetError(tbObiektEw, "Wybrano nieprawidłowy obiekt ewidencyjny");
        }

        private void tbObiektEw_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(tbObiektEw, string.Empty);
        }

        /// <summary>
        /// Empty text means "no rate" and writes DBNull straight into the row. Any other text must
        /// match a list item, so a typed rate that is not in the list is rejected.
        /// </summary>
        private void cbVAT_Validating(object sender, CancelEventArgs e)
        {
            if (cbVAT.Text.Length == 0)
            {
                drv["VatRyczalt"] = DBNull.Value;
                return;
            }
            e.Cancel = cbVAT.SelectedItem == null;
            if (e.Cancel)
                errorProv.SetError(cbVAT, "Nie wybrano prawidłowej stawki VAT");
        }

        private void cbVAT_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(cbVAT, string.Empty);
        }
    }

}
