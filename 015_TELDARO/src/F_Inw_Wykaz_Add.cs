/*
 * Edits one header row of stwInwWykaz together with its detail rows in stwInwSpis. LoadData fills
 * the header table through an adapter whose insert and update commands map parameters to row
 * columns. When id is -1 it starts a new row with defaults; otherwise it opens the existing row
 * and calls LoadDetailData. Form_Load then binds the header controls to bs. SaveHdrData writes the
 * header, takes the generated ID, and reloads, which switches the form into edit mode and enables
 * the detail panel. Detail rows are added or edited in a separate dialog, deleted through
 * daDetail, or regenerated in bulk from a stored procedure. The fields id, drv and docIsLocked are
 * shared across all of these steps.
 */
using System.Data;
using FRPrintingForm;
using lanroVio;
using sellaVex;

using Microsoft.Data.SqlClient;

namespace TELDARO;

    public partial class F_Inw_Wykaz_Add : Form
{
    /// <summary>
    /// Panel heights used by chbMore_CheckedChanged: the collapsed height, and the expanded height
    /// before any resize applies its two-thirds rule.
    /// </summary>
    private const int minPanelHeight = 158;
    private const int maxPanelHeight = 450;
    /// <summary>
    /// Keyed by the form's Name; applied in the Shown handler and saved in the FormClosed handler.
    /// </summary>
    private readonly FormSettingStore frmSettings;
    /// <summary>
    /// Created in LoadData and replaced on every reload, so SaveHdrData works only after LoadData
    /// has run at least once.
    /// </summary>
    private SqlDataAdapter da = null!;
    /// <summary>
    /// Created in LoadDetailData with delete and insert commands only; SaveData pushes detail
    /// deletions through it.
    /// </summary>
    private SqlDataAdapter daDetail = null!;
    /// <summary>
    /// Header binding source: it lives for the whole form, and the controls bound in Form_Load
    /// follow it even when LoadData assigns it a fresh DataTable.
    /// </summary>
    private readonly BindingSource bs = new();
    private DataTable dt = new();
    /// <summary>
    /// Current header row; set in LoadData and written directly by btnNr_Click and the new-record
    /// defaults.
    /// </summary>
    private DataRowView drv = null!;
    /// <summary>
    /// True when the header's DataZatw column holds a value; it disables the save, add and delete
    /// buttons and blocks DeleteIt and bulk generation.
    /// </summary>
    private bool docIsLocked;
    /// <summary>
    /// Header ID; -1 marks an unsaved new header until SaveHdrData replaces it with the
    /// database-generated value.
    /// </summary>
    private int id = -1;
    /// <summary>
    /// Replaced with a new instance on each LoadDetailData call, after which the grid and navigator
    /// are rebound to it.
    /// </summary>
    private BindingSource bsDetail = new();
    private DataTable dtDetail = new();
    /// <summary>
    /// The numeric order matters: PrintIt converts the sheet variants to a byte, so Arkusz=0,
    /// ArkuszZOgraniczeniami=1 and ArkuszWygenerowany=2 reach the report.
    /// </summary>
    public enum TypWydruku { Arkusz, ArkuszZOgraniczeniami, ArkuszWygenerowany, Rozliczenie }
    public F_Inw_Wykaz_Add(int ID)
    {
        InitializeComponent();
        frmSettings = new FormSettingStore(Name);
        CommonInfo.DataGridDoubleBuffered(dgMain, true);
        dgMain.AutoGenerateColumns = false;
        dgcIlosc.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
        dgcLP.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
        id = ID;
    }

    /// <summary>
    /// Rebuilds the header adapter and table for the field id, then either prepares a new row or
    /// opens the existing one. It then recomputes the lock state and the button states, and for a
    /// new row assigns the next document number.
    /// </summary>
    public void LoadData(int idPozycji)
    {
        var ret = false;
        dt = new DataTable();
        try
        {
            // With id -1 no row matches, but the fill still yields the table schema, so the new
            // row can be added with the right columns.
            var cmd = new SqlCommand($"SELECT * FROM stwInwWykaz WHERE ID={id}", CommonInfo.Conn);
            da = new SqlDataAdapter(cmd);
            // AddWithKey also brings in the primary key and column lengths, which Form_Load copies
            // into the text boxes' MaxLength.
            da.MissingSchemaAction = MissingSchemaAction.AddWithKey;

            // The trailing SELECT returns the inserted row. The adapter maps that row back into
            // the DataRow, so after da.Update the new ID is available to SaveHdrData in
            // dt.Rows[0].
            var cmd1 = new SqlCommand(@"INSERT INTO stwInwWykaz
                     (NrInw, JK, Rodzaj, Sposob, DataInw, DataRozp, DataZak, Komisja, Odpow, Inne, RodzajSTW, Uz, Lokalizacja, Aktualizacja, Uzytkownik)
                     VALUES
                     (@NrInw, @JK, @Rodzaj, @Sposob, @DataInw, @DataRozp, @DataZak, @Komisja, @Odpow, @Inne, @RodzajSTW, @Uz, @Lokalizacja, @Aktualizacja, @Uzytkownik);
                     SELECT * FROM stwInwWykaz WHERE ID = SCOPE_IDENTITY();", da.SelectCommand.Connection);

            // JK is absent from the update, so the context assigned when the row was created is
            // kept.
            var cmd2 = new SqlCommand(@"UPDATE stwInwWykaz SET
                            NrInw=@NrInw, Rodzaj=@Rodzaj, Sposob=@Sposob, 
                            DataInw=@DataInw, DataRozp=@DataRozp, DataZak=@DataZak, Komisja=@Komisja, Odpow=@Odpow, Inne=@Inne,
                            RodzajSTW=@RodzajSTW, Uz=@Uz, Lokalizacja=@Lokalizacja,Aktualizacja=@Aktualizacja, Uzytkownik=@Uzytkownik
                            WHERE ID=@ID", da.SelectCommand.Connection);

            // Every insert parameter reads the Current version of the same-named column, so values
            // typed into the bound controls are what get written.
            var sparam = "NrInw";
            cmd1.Parameters.Add(new SqlParameter("@" + sparam, SqlDbType.Int, 0, sparam));
            cmd1.Parameters["@" + sparam].SourceVersion = DataRowVersion.Current;
            cmd1.Parameters["@" + sparam].SourceColumn = sparam;

            sparam = "JK";
            cmd1.Parameters.Add(new SqlParameter("@" + sparam, SqlDbType.SmallInt, 0, sparam));
            cmd1.Parameters["@" + sparam].SourceVersion = DataRowVersion.Current;
            cmd1.Parameters["@" + sparam].SourceColumn = sparam;

            sparam = "Rodzaj";
            cmd1.Parameters.Add(new SqlParameter("@" + sparam, SqlDbType.NVarChar, 0, "Rodzaj"));
            cmd1.Parameters["@" + sparam].SourceVersion = DataRowVersion.Current;
            cmd1.Parameters["@" + sparam].SourceColumn = sparam;

            sparam = "Sposob";
            cmd1.Parameters.Add(new SqlParameter("@" + sparam, SqlDbType.NVarChar, 0, "Sposob"));
            cmd1.Parameters["@" + sparam].SourceVersion = DataRowVersion.Current;
            cmd1.Parameters["@" + sparam].SourceColumn = sparam;

            sparam = "DataInw";
            cmd1.Parameters.Add(new SqlParameter("@" + sparam, SqlDbType.DateTime, 0, sparam));
            cmd1.Parameters["@" + sparam].SourceVersion = DataRowVersion.Current;
            cmd1.Parameters["@" + sparam].SourceColumn = sparam;

            sparam = "DataRozp";
            cmd1.Parameters.Add(new SqlParameter("@" + sparam, SqlDbType.DateTime,0, sparam));
            cmd1.Parameters["@" + sparam].SourceVersion = DataRowVersion.Current;
            cmd1.Parameters["@" + sparam].SourceColumn = sparam;

            sparam = "DataZak";
            cmd1.Parameters.Add(new SqlParameter("@" + sparam, SqlDbType.DateTime,0, sparam));
            cmd1.Parameters["@" + sparam].SourceVersion = DataRowVersion.Current;
            cmd1.Parameters["@" + sparam].SourceColumn = sparam;

            sparam = "Komisja";
            cmd1.Parameters.Add(new SqlParameter("@" + sparam, SqlDbType.NVarChar, 0, sparam));
            cmd1.Parameters["@" + sparam].SourceVersion = DataRowVersion.Current;
            cmd1.Parameters["@" + sparam].SourceColumn = sparam;

            sparam = "Odpow";
            cmd1.Parameters.Add(new SqlParameter("@" + sparam, SqlDbType.NVarChar, 0, sparam));
            cmd1.Parameters["@" + sparam].SourceVersion = DataRowVersion.Current;
            cmd1.Parameters["@" + sparam].SourceColumn = sparam;

            sparam = "Inne";
            cmd1.Parameters.Add(new SqlParameter("@" + sparam, SqlDbType.NVarChar, 0, sparam));
            cmd1.Parameters["@" + sparam].SourceVersion = DataRowVersion.Current;
            cmd1.Parameters["@" + sparam].SourceColumn = sparam;

            sparam = "RodzajSTW";
            cmd1.Parameters.Add(new SqlParameter("@" + sparam, SqlDbType.VarChar, 0, sparam));
            cmd1.Parameters["@" + sparam].SourceVersion = DataRowVersion.Current;
            cmd1.Parameters["@" + sparam].SourceColumn = sparam;

            sparam = "Uz";
            cmd1.Parameters.Add(new SqlParameter("@" + sparam, SqlDbType.VarChar, 0, sparam));
            cmd1.Parameters["@" + sparam].SourceVersion = DataRowVersion.Current;
            cmd1.Parameters["@" + sparam].SourceColumn = sparam;

            sparam = "Lokalizacja";
            cmd1.Parameters.Add(new SqlParameter("@" + sparam, SqlDbType.VarChar, 0, sparam));
            cmd1.Parameters["@" + sparam].SourceVersion = DataRowVersion.Current;
            cmd1.Parameters["@" + sparam].SourceColumn = sparam;

            sparam = "Aktualizacja";
            cmd1.Parameters.Add(new SqlParameter("@" + sparam, SqlDbType.DateTime, 0, sparam));
            cmd1.Parameters["@" + sparam].SourceVersion = DataRowVersion.Current;
            cmd1.Parameters["@" + sparam].SourceColumn = sparam;

            sparam = "Uzytkownik";
            cmd1.Parameters.Add(new SqlParameter("@" + sparam, SqlDbType.NVarChar, 0, sparam));
            cmd1.Parameters["@" + sparam].SourceVersion = DataRowVersion.Current;
            cmd1.Parameters["@" + sparam].SourceColumn = sparam;

            // The update command maps its parameters the same way, including @ID, which selects
            // the row to change.
            sparam = "ID";
            cmd2.Parameters.Add(new SqlParameter("@" + sparam, SqlDbType.Int));
            cmd2.Parameters["@" + sparam].SourceVersion = DataRowVersion.Current;
            cmd2.Parameters["@" + sparam].SourceColumn = sparam;

            sparam = "NrInw";
            cmd2.Parameters.Add(new SqlParameter("@" + sparam, SqlDbType.Int));
            cmd2.Parameters["@" + sparam].SourceVersion = DataRowVersion.Current;
            cmd2.Parameters["@" + sparam].SourceColumn = sparam;

            sparam = "Rodzaj";
            cmd2.Parameters.Add(new SqlParameter("@" + sparam, SqlDbType.NVarChar));
            cmd2.Parameters["@" + sparam].SourceVersion = DataRowVersion.Current;
            cmd2.Parameters["@" + sparam].SourceColumn = sparam;

            sparam = "Sposob";
            cmd2.Parameters.Add(new SqlParameter("@" + sparam, SqlDbType.NVarChar));
            cmd2.Parameters["@" + sparam].SourceVersion = DataRowVersion.Current;
            cmd2.Parameters["@" + sparam].SourceColumn = sparam;

            sparam = "DataInw";
            cmd2.Parameters.Add(new SqlParameter("@" + sparam, SqlDbType.DateTime));
            cmd2.Parameters["@" + sparam].SourceVersion = DataRowVersion.Current;
            cmd2.Parameters["@" + sparam].SourceColumn = sparam;

            sparam = "DataRozp";
            cmd2.Parameters.Add(new SqlParameter("@" + sparam, SqlDbType.DateTime));
            cmd2.Parameters["@" + sparam].SourceVersion = DataRowVersion.Current;
            cmd2.Parameters["@" + sparam].SourceColumn = sparam;

            sparam = "DataZak";
            cmd2.Parameters.Add(new SqlParameter("@" + sparam, SqlDbType.DateTime));
            cmd2.Parameters["@" + sparam].SourceVersion = DataRowVersion.Current;
            cmd2.Parameters["@" + sparam].SourceColumn = sparam;

            sparam = "Komisja";
            cmd2.Parameters.Add(new SqlParameter("@" + sparam, SqlDbType.NVarChar));
            cmd2.Parameters["@" + sparam].SourceVersion = DataRowVersion.Current;
            cmd2.Parameters["@" + sparam].SourceColumn = sparam;

            sparam = "Odpow";
            cmd2.Parameters.Add(new SqlParameter("@" + sparam, SqlDbType.NVarChar));
            cmd2.Parameters["@" + sparam].SourceVersion = DataRowVersion.Current;
            cmd2.Parameters["@" + sparam].SourceColumn = sparam;

            sparam = "Inne";
            cmd2.Parameters.Add(new SqlParameter("@" + sparam, SqlDbType.NVarChar));
            cmd2.Parameters["@" + sparam].SourceVersion = DataRowVersion.Current;
            cmd2.Parameters["@" + sparam].SourceColumn = sparam;

            sparam = "RodzajSTW";
            cmd2.Parameters.Add(new SqlParameter("@" + sparam, SqlDbType.VarChar));
            cmd2.Parameters["@" + sparam].SourceVersion = DataRowVersion.Current;
            cmd2.Parameters["@" + sparam].SourceColumn = sparam;

            sparam = "Uz";
            cmd2.Parameters.Add(new SqlParameter("@" + sparam, SqlDbType.VarChar));
            cmd2.Parameters["@" + sparam].SourceVersion = DataRowVersion.Current;
            cmd2.Parameters["@" + sparam].SourceColumn = sparam;

            sparam = "Lokalizacja";
            cmd2.Parameters.Add(new SqlParameter("@" + sparam, SqlDbType.VarChar));
            cmd2.Parameters["@" + sparam].SourceVersion = DataRowVersion.Current;
            cmd2.Parameters["@" + sparam].SourceColumn = sparam;

            sparam = "Aktualizacja";
            cmd2.Parameters.Add(new SqlParameter("@" + sparam, SqlDbType.DateTime));
            cmd2.Parameters["@" + sparam].SourceVersion = DataRowVersion.Current;
            cmd2.Parameters["@" + sparam].SourceColumn = sparam;

            sparam = "Uzytkownik";
            cmd2.Parameters.Add(new SqlParameter("@" + sparam, SqlDbType.NVarChar));
            cmd2.Parameters["@" + sparam].SourceVersion = DataRowVersion.Current;
            cmd2.Parameters["@" + sparam].SourceColumn = sparam;

            da.InsertCommand = cmd1;
            da.UpdateCommand = cmd2;

            // Fill runs only after both commands are attached; any exception is shown and leaves
            // ret false, so bs is not rebound to the new table.
            da.Fill(dt);
            ret = true;
        }
        catch (Exception ex)
        {
            MsgBox.Show(ex.Message);
        }

        if (ret)
        {
            bs.DataSource = dt;
            // A new header expands the panel, adds a row and fills defaults. The detail panel
            // stays disabled because detail rows need the saved header ID.
            if (id == -1)
            {
                chbMore.Checked = true;
                bs.AddNew();
                panSzcz.Enabled = false;
                drv = (DataRowView)bs.Current;
                drv["JK"] = (short)CommonInfo.CurrentIDContext;
                drv["DataInw"] = DateTime.Now.Date;
                // Formatting with the general pattern and parsing back drops the seconds: for
                // example, 14:37:52 becomes 14:37, and DataZak becomes 15:37.
                drv["DataRozp"] = DateTime.Parse(DateTime.Now.ToString("g"));
                drv["DataZak"] = DateTime.Parse(DateTime.Now.AddHours(1).ToString("g"));
                drv["Rodzaj"] = "roczna";
                drv["Sposob"] = "spis z natury";
                drv["Aktualizacja"] = DateTime.Now.Date;
                drv["Uzytkownik"] = CommonInfo.LoginName;
            }
            else
            {
                chbMore.Checked = false;
                drv = bs.Current as DataRowView;
                panSzcz.Enabled = true;
                // For an existing header the details load right away. BeginEdit then opens an edit
                // on the row, so bound changes stay pending until bs.EndEdit in SaveHdrData.
                LoadDetailData(-1);
                drv?.BeginEdit();
                bs.ResetBindings(false);
            }
        }
        // The lock test runs for both new and existing rows; a new row has no DataZatw, so it is
        // never locked.
        if (drv != null && drv["DataZatw"] != DBNull.Value)
            docIsLocked = true;
        else
            docIsLocked = false;

        btnSaveHdrData.Enabled = !docIsLocked;
        btnAdd.Enabled = !docIsLocked;
        btnDelete.Enabled = !docIsLocked;
        lblInfo.Text = "";

        // The number is assigned only after the row exists. ResetBindings refreshes the bound text
        // box so it shows the value written directly into the row.
        if (id == -1 && drv != null)
        {
            drv["NrInw"] = GenerateNewNumber();
            bs.ResetBindings(false);
        }

        // For a locked document a notice is shown, and the panel background and label text colours
        // are swapped to highlight it.
        if (docIsLocked)
        {
            lblInfo.Text = " Inwentaryzacja zatwierdzona - zablokowane do edycji";
            var kol = panInfo.BackColor;
            panInfo.BackColor = lblInfo.ForeColor;
            lblInfo.ForeColor = kol;
        }
        // Called directly, so the panel height matches chbMore even when setting Checked above did
        // not change its value and raised no event.
        chbMore_CheckedChanged(null, EventArgs.Empty);
    }
    /// <summary>
    /// Reloads the detail rows of the current header into a new table and binding source, then
    /// rebinds the grid and navigator. If IDPoz is found among the rows, the selection moves to it.
    /// </summary>
    public void LoadDetailData(int IDPoz)
    {
        var ret = false;
        dtDetail = new DataTable();
        bsDetail = new BindingSource();

        try
        {
            // Each detail row is left-joined to the register rows of the current context on
            // Rodzaj, NrKolejny and Numer, so unmatched rows still appear with empty descriptive
            // columns. UZ is the latest stwUzytkownicy entry dated on or before the date picker's
            // inventory date.
            var cmd = new SqlCommand($@"select INW.ID, INW.LP, INW.Ilosc, INW.Rodzaj, INW.nrKolejny, INW.Numer, KO.Nazwa, KO.Charakterystyka, KO.NFabr,KO.Lokalizacja,
                        UZ=(SELECT TOP 1 Uz	FROM stwUzytkownicy WHERE (UID_stwKartoteka=KO.UID)	AND (DataUz<='{dtpDataInw.Value:yyyyMMdd}') ORDER BY DataUz DESC),
	                    INW.Uzytkownik, INW.Aktualizacja 
                        from stwInwSpis INW
                        LEFT OUTER JOIN (SELECT * FROM stwKartoteka WHERE JK={(short)CommonInfo.CurrentIDContext}) KO 
                        ON KO.Rodzaj=INW.Rodzaj AND KO.NrKolejny=INW.NrKolejny AND KO.Numer=INW.Numer
                        WHERE INW.ID_stwInwWykaz = {id}
                        ORDER BY INW.LP",
                    CommonInfo.Conn);

            daDetail = new SqlDataAdapter(cmd);
            daDetail.MissingSchemaAction = MissingSchemaAction.AddWithKey;

            // Rows removed from bsDetail are deleted by ID, and new rows are inserted; no update
            // command is attached here.
            var cmdDel = new SqlCommand("DELETE FROM stwInwSpis WHERE ID = @ID ", daDetail.SelectCommand.Connection);
            var cmdIns = new SqlCommand(@"insert into stwInwSpis
                                                        (ID_stwInwWykaz, Lp, Ilosc, Rodzaj, Numer, NrKolejny, Aktualizacja, Uzytkownik)
                                                        VALUES
                                                        (@ID_stwInwWykaz, @Lp, @Ilosc, @Rodzaj, @Numer, @NrKolejny, @Aktualizacja, @Uzytkownik)",
                daDetail.SelectCommand.Connection);

            daDetail.DeleteCommand = cmdDel;
            daDetail.InsertCommand = cmdIns;

            var sparam = "ID";
            cmdDel.Parameters.Add(new SqlParameter("@" + sparam, SqlDbType.Int, 0, sparam));
            cmdDel.Parameters["@" + sparam].SourceVersion = DataRowVersion.Current;
            cmdDel.Parameters["@" + sparam].SourceColumn = sparam;

            sparam = "ID_stwInwWykaz";
            cmdIns.Parameters.Add(new SqlParameter("@" + sparam, SqlDbType.Int, 0, sparam));
            cmdIns.Parameters["@" + sparam].SourceVersion = DataRowVersion.Current;
            cmdIns.Parameters["@" + sparam].SourceColumn = sparam;

            sparam = "Lp";
            cmdIns.Parameters.Add(new SqlParameter("@" + sparam, SqlDbType.Int, 0, sparam));
            cmdIns.Parameters["@" + sparam].SourceVersion = DataRowVersion.Current;
            cmdIns.Parameters["@" + sparam].SourceColumn = sparam;

            sparam = "Ilosc";
            cmdIns.Parameters.Add(new SqlParameter("@" + sparam, SqlDbType.TinyInt, 0, sparam));
            cmdIns.Parameters["@" + sparam].SourceVersion = DataRowVersion.Current;
            cmdIns.Parameters["@" + sparam].SourceColumn = sparam;

            sparam = "Rodzaj";
            cmdIns.Parameters.Add(new SqlParameter("@" + sparam, SqlDbType.VarChar, 0, sparam));
            cmdIns.Parameters["@" + sparam].SourceVersion = DataRowVersion.Current;
            cmdIns.Parameters["@" + sparam].SourceColumn = sparam;

            sparam = "NrKolejny";
            cmdIns.Parameters.Add(new SqlParameter("@" + sparam, SqlDbType.Int, 0, sparam));
            cmdIns.Parameters["@" + sparam].SourceVersion = DataRowVersion.Current;
            cmdIns.Parameters["@" + sparam].SourceColumn = sparam;

            sparam = "Numer";
            cmdIns.Parameters.Add(new SqlParameter("@" + sparam, SqlDbType.VarChar, 0, sparam));
            cmdIns.Parameters["@" + sparam].SourceVersion = DataRowVersion.Current;
            cmdIns.Parameters["@" + sparam].SourceColumn = sparam;

            sparam = "Aktualizacja";
            cmdIns.Parameters.Add(new SqlParameter("@" + sparam, SqlDbType.DateTime, 0, sparam));
            cmdIns.Parameters["@" + sparam].SourceVersion = DataRowVersion.Current;
            cmdIns.Parameters["@" + sparam].SourceColumn = sparam;

            sparam = "Uzytkownik";
            cmdIns.Parameters.Add(new SqlParameter("@" + sparam, SqlDbType.NVarChar, 0, sparam));
            cmdIns.Parameters["@" + sparam].SourceVersion = DataRowVersion.Current;
            cmdIns.Parameters["@" + sparam].SourceColumn = sparam;

            daDetail.Fill(dtDetail);
            ret = true;
        }
        catch (Exception ex)
        {
            MsgBox.Show(ex.Message);
        }

        if (ret)
        {
            bsDetail.DataSource = dtDetail;
            // Position is restored only when the ID is found; otherwise the binding source keeps
            // its default first position.
            if (IDPoz != -1)
            {
                var p = bsDetail.Find("ID", IDPoz);
                if (p >= 0) bsDetail.Position = p;
            }
        }
        // Rebinding happens even after a failed fill, leaving the grid on an empty table.
        dgMain.DataSource = bsDetail;
        bindingNavi.BindingSource = bsDetail;
    }
    /// <summary>
    /// Returns one more than the highest NrInw in the current context, or 1 when none exist:
    /// existing numbers 3 and 7 yield 8.
    /// </summary>
    private static int GenerateNewNumber()
    {
        return Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL($"SELECT ISNULL(MAX(NrInw),0)+1 FROM stwInwWykaz WHERE JK = {(short)CommonInfo.CurrentIDContext}")); 
    }
    /// <summary>
    /// Opens the detail dialog with the selected detail ID (or -1 for a new row) and the header ID.
    /// On OK it reloads the details, selecting the edited row.
    /// </summary>
    private void AddEdit(bool addNew)
    {
        var idItemDet = -1;

        // A disabled detail panel means an unsaved header, so there is no header ID to pass to the
        // dialog yet.
        if (!panSzcz.Enabled)
            return;

        if (!addNew)
        {
            if (bsDetail.Current is not DataRowView drv) return;
            idItemDet = (int)drv["ID"];
        }

        // The header ID is read from bs.Current, so this requires a header row; it is present once
        // LoadData has succeeded.
        using (var f_addEdit = new F_Inw_Wykaz_AddSzcz(idItemDet, (int)((DataRowView)bs.Current)["ID"]))
            if (f_addEdit.ShowDialog() == DialogResult.OK)
            {
                LoadDetailData(idItemDet);
            }
    }
    /// <summary>
    /// Marks every selected grid row as deleted in the detail table after confirmation, then saves
    /// at once through SaveData.
    /// </summary>
    private void DeleteIt()
    {
        if (docIsLocked)
            return;

        // The check is on the header binding source; the rows actually removed are the grid's
        // selected detail rows.
        if (bs.Current is not DataRowView) return;

        if (MsgBox.YesNo("Czy na pewno chcesz usunąć zaznaczone pozycje ?", "Uwaga"))
        {
            // Removing a bound row view from bsDetail marks its DataRow deleted, so
            // daDetail.Update later runs the delete command for it.
            foreach (DataGridViewRow r in dgMain.SelectedRows)
                bsDetail.Remove((DataRowView)r.DataBoundItem);
            SaveData();
        }
    }
    /// <summary>
    /// Offers the detail columns to a filter dialog. The result is assigned to bsDetail.Filter
    /// whatever the dialog returns, and it lasts until the next LoadDetailData replaces bsDetail.
    /// </summary>
    private void FilterIt()
    {
        using var ffrm = new F_FilterBuilderForm(FilterDefinition.Builder().AddNumber("Lp", "Lp.")
                                                                     .AddString("Rodzaj", "Rodzaj")
                                                                     .AddNumber("NrKolejny", "Numer kolejny")
                                                                     .AddString("Numer", "Numer inwentarzowy")
                                                                     .AddString("Nazwa", "Nazwa")
                                                                     .AddString("Uz", "Użytkownik STW")
                                                                     .AddString("Lokalizacja", "Lokalizacja")
                                                                     );
        ffrm.DefaultField = "Rodzaj";
        ffrm.Location = new System.Drawing.Point(Location.X + 20, Location.Y + 20);
        ffrm.ShowDialog();

        bsDetail.Filter = ffrm.GetFiter();
    }
    /// <summary>
    /// Commits pending grid edits, writes detail changes, and reloads. It returns an empty string
    /// on success or the SQL error text on failure.
    /// </summary>
    private string SaveData()
    {
        try
        {
            // Validate pushes the focused control's value into its bound row before EndEdit closes
            // the current edit.
            Validate();
            bsDetail.EndEdit();
            daDetail.Update(dtDetail);
            LoadDetailData(-1);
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
        catch (SqlException ex)
        {
            CommonInfo.SQLErrorHandlerMsg(ex);
            // Reloading after a failed update discards the pending local changes, so the grid
            // again matches the database.
            LoadDetailData(-1);
            return ex.Message;
        }
    }
    /// <summary>
    /// Saves the header only when every enabled child control validates. For a new header it takes
    /// the generated ID, then reloads the header and refreshes an open list form.
    /// </summary>
    private void SaveHdrData()
    {
        if (ValidateChildren(ValidationConstraints.Enabled))
        {
            if (Validate())
            {
                // The save button is disabled while the write runs and is afterwards set from the
                // lock state computed by the reload.
                btnSaveHdrData.Enabled = false;
                try
                {
                    bs.EndEdit();
                    da.Update(dt);
                    // Only a new header needs its ID read back: the insert command's trailing
                    // SELECT has already written the generated ID into the row.
                    if (dt.Rows.Count > 0 && id == -1)
                    {
                        id = Convert.ToInt32(dt.Rows[0]["ID"]);
                    }
                    // Reloading with a real ID switches the form into edit mode: details load and
                    // the detail panel becomes enabled.
                    LoadData(id);
                    ReloadListaDok();
                }
                catch (SqlException ex)
                {
                    CommonInfo.SQLErrorHandlerMsg(ex);
                }
                btnSaveHdrData.Enabled = !docIsLocked;
            }
        }
        else
        {
            MsgBox.Show("Nie wszystkie pola zostały prawidłowo wypełnione", "Uwaga");
        }
    }
    /// <summary>
    /// Refreshes only the first open F_Inw_Wykaz found, then stops searching.
    /// </summary>
    private static void ReloadListaDok()
    {
        foreach (Form frm in Application.OpenForms)
            if (frm is F_Inw_Wykaz listaDok)
            {
                listaDok.LoadData(-1, false);
                break;
            }
    }
    /// <summary>
    /// Closes any open print form, then opens a new one for the chosen report type, passing the
    /// header ID. The sheet variants share one report and are told apart by the byte value.
    /// </summary>
    private void PrintIt(TypWydruku typWydruku)
    {
        CommonInfo.FindFormOpen<F_PrintFR>()?.Close();

        // With no current header row nothing is printed, though an already open print form has
        // been closed by then.
        if (bs.Current is not DataRowView) return;
        var frm = CommonInfo.FindFormOpen<F_PrintFR>();
        frm?.Close();


        // Arkusze inwentaryzacyjne
        if (typWydruku == TypWydruku.Arkusz || typWydruku == TypWydruku.ArkuszZOgraniczeniami || typWydruku == TypWydruku.ArkuszWygenerowany)
        {
            frm = new F_PrintFR(F_PrintFR.zest.stw_AInw);
            frm.Text += "   Arkusz spisu z natury";
            frm.ReportFriendlyName = "stwAInw";     
            frm.MdiParent = MdiParent;
            // Only the sheet variants pass their enum value; the settlement report receives the ID
            // alone.
            frm.CurrBytelValue = Convert.ToByte(typWydruku);
        }
        // rozliczenie inwentaryzacji
        else if (typWydruku == TypWydruku.Rozliczenie)
        {
            frm = new F_PrintFR(F_PrintFR.zest.stw_RInw);
            frm.Text += "   Rozliczenie spisu z natury";
            frm.ReportFriendlyName = "stwRInw";
            frm.MdiParent = MdiParent;
        }

        // For an unsaved header the report receives -1.
        frm.CurrID = id;
        frm.Show();
        
    }
    /// <summary>
    /// Restores stored form settings. A new header starts in the number box; an existing one starts
    /// in the grid when it can take focus.
    /// </summary>
    private void F_Inw_Wykaz_Add_Shown(object sender, EventArgs e)
    {
        frmSettings.ApplySettings(this);
        if (id == -1)
        {
            tbNrDokum.Focus();
            return;
        }
        if (dgMain.CanFocus == true)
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
        frmSettings.SaveSettings(this);
    }
    /// <summary>
    /// Looks up the pressed key in the shared accelerator table and runs the mapped action. Escape
    /// closes the form when it is not mapped.
    /// </summary>
    private void F_Inw_Wykaz_Add_KeyDown(object sender, KeyEventArgs e)
    {
        e.Handled = false;
        var key = new AcceleratorKey(e.KeyData);
        if (Parametry.accelHash.ContainsKey(key))
        {
            switch ((Accelerators)Parametry.accelHash[e.KeyData])
            {
                case Accelerators.Save:
                    // Save, Insert and Delete run only when the header save button is enabled,
                    // which is false for locked documents, or when the user has the service login
                    // type.
                    if (btnSaveHdrData.Enabled || CommonInfo.LoginType == TypesOfLogin.Serwis)
                        SaveHdrData();
                    break;
                case Accelerators.Exit:
                    Close();
                    break;
                case Accelerators.Insert:
                    if (btnSaveHdrData.Enabled || CommonInfo.LoginType == TypesOfLogin.Serwis)
                        AddEdit(true);
                    break;
                // Edit, Filter and Print run regardless of the lock; edits still require an
                // enabled detail panel inside AddEdit.
                case Accelerators.Edit:
                    AddEdit(false);
                    break;
                case Accelerators.Filter:
                    FilterIt();
                    break;
                case Accelerators.Delete:
                    if (btnSaveHdrData.Enabled || CommonInfo.LoginType == TypesOfLogin.Serwis)
                        DeleteIt();
                    break;
                case Accelerators.Print:
                    PrintIt(TypWydruku.Arkusz);
                    break;
            }
            e.Handled = true;
            e.SuppressKeyPress = true;
        }
        else
        if (e.KeyCode == Keys.Escape) { Close(); e.Handled = true; }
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
    /// The data loads first, so the table schema and column lengths exist before the controls bind
    /// to bs.
    /// </summary>
    private void F_Inw_Wykaz_Add_Load(object sender, EventArgs e)
    {
        LoadData(-1);
        // OnPropertyChanged writes each change into the current row immediately rather than when
        // focus leaves the control.
        tbNrDokum.DataBindings.Add("Text", bs, "NrInw", true, DataSourceUpdateMode.OnPropertyChanged);
        dtpDataInw.DataBindings.Add("Value", bs, "DataInw", true, DataSourceUpdateMode.OnPropertyChanged);
        dtpDataRozp.DataBindings.Add("Value", bs, "DataRozp", true, DataSourceUpdateMode.OnPropertyChanged, null);
        dtpDataZak.DataBindings.Add("Value", bs, "DataZak", true, DataSourceUpdateMode.OnPropertyChanged, null);
        tbKomisja.DataBindings.Add("Text", bs, "Komisja", true, DataSourceUpdateMode.OnPropertyChanged);
        // MaxLength comes from the schema loaded with AddWithKey and is set once, here.
        tbKomisja.MaxLength = dt.Columns["Komisja"].MaxLength;
        tbOdpMat.DataBindings.Add("Text", bs, "Odpow", true, DataSourceUpdateMode.OnPropertyChanged);
        tbOdpMat.MaxLength = dt.Columns["Odpow"].MaxLength;
        tbInne.DataBindings.Add("Text", bs, "Inne", true, DataSourceUpdateMode.OnPropertyChanged);
        tbInne.MaxLength = dt.Columns["Inne"].MaxLength;
        tbRodzaj.DataBindings.Add("Text", bs, "Rodzaj", true, DataSourceUpdateMode.OnPropertyChanged);
        tbRodzaj.MaxLength = dt.Columns["Rodzaj"].MaxLength;
        tbSposob.DataBindings.Add("Text", bs, "Sposob", true, DataSourceUpdateMode.OnPropertyChanged);
        tbSposob.MaxLength = dt.Columns["Sposob"].MaxLength;
        tbRodzajSTW.DataBindings.Add("Text", bs, "RodzajSTW", true, DataSourceUpdateMode.OnPropertyChanged);
        tbRodzajSTW.MaxLength = dt.Columns["RodzajSTW"].MaxLength;
        tbUz.DataBindings.Add("Text", bs, "Uz", true, DataSourceUpdateMode.OnPropertyChanged);
        tbUz.MaxLength = dt.Columns["Uz"].MaxLength;
        tbLokalizacja.DataBindings.Add("Text", bs, "Lokalizacja", true, DataSourceUpdateMode.OnPropertyChanged);
        tbLokalizacja.MaxLength = dt.Columns["Lokalizacja"].MaxLength;
        // These two use the default update mode and show values set by the code rather than typed
        // by the user.
        tbAktualizacja.DataBindings.Add("Text", bs, "Aktualizacja");
        tbUzytkownik.DataBindings.Add("Text", bs, "Uzytkownik");
    }
    /// <summary>
    /// Switches the top panel between its expanded and collapsed heights and swaps the toggle's
    /// text and image.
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
    /// While expanded, the panel takes two thirds of the form height, never less than the collapsed
    /// height. Height 600 gives 400; height 210 gives 140, which is raised to 158.
    /// </summary>
    private void F_Inw_Wykaz_Add_Resize(object sender, EventArgs e)
    {
        if (chbMore.Checked)
        {
            var h = 2 * Height / 3;
            panTop.Height = h <= minPanelHeight ? minPanelHeight : h;
        }
    }
    /// <summary>
    /// Replaces the number with a new one from GenerateNewNumber. ResetBindings shows the value,
    /// because it was written to the row directly and not through the text box.
    /// </summary>
    private void btnNr_Click(object sender, EventArgs e)
    {
        drv["NrInw"] = GenerateNewNumber();
        bs.ResetBindings(false);
    }
    private void dgMain_RowPrePaint(object sender, DataGridViewRowPrePaintEventArgs e)
    {
    }
    private void btnAdd_DodajPozycje_Click(object sender, EventArgs e)
    {
        AddEdit(true);
    }
    /// <summary>
    /// Replaces all detail rows of a saved, unlocked header with rows produced by str_ArkuszInw as
    /// of the header's inventory date, using the current filter boxes. If any rows were written, it
    /// offers to print the generated sheet.
    /// </summary>
    private void btnAdd_WszystkieZeStanem_Click(object sender, EventArgs e)
    {
        if (docIsLocked)
            return;
        if (id == -1)
            return;

        var idx = 0;
        if (MsgBox.YesNo("Opcja spowoduje wygenerowanie arkusza inwentaryzacji wg stanu na dzień inwentaryzacji, kontynuować?", "Uwaga"))
        {
            // usuwamy listę wcześniej wygenerowaną
            var sql = $"DELETE FROM stwInwSpis WHERE ID_stwInwWykaz={id}";
            // Existing detail rows are deleted before generation starts, so a later failure leaves
            // the header with only the rows written up to that point.
            CommonInfo.ExecuteNonQuerySQL(sql);

            var conn = CommonInfo.Conn;
            // The shared connection is opened only when it was closed, and is returned to that
            // state in finally.
            var wasClosed = conn.State != ConnectionState.Open;
            try
            {
                if (wasClosed) conn.Open();

                // budujemy listę składników na podstawie daty podanej na dokumencie
                sql = $"EXEC str_ArkuszInw {CommonInfo.CurrentIDContext},@DataInw,@RodzajSTW,@Uz,@Lokalizacja";
                var dtGenerated = new DataTable();
                using (var cmdGen = new SqlCommand(sql, conn))
                {
                    // The date comes from the stored header row as a yyyyMMdd string, while the
                    // three filters come from the text boxes as currently typed.
                    cmdGen.Parameters.AddWithValue("@DataInw", $"{Convert.ToDateTime(dt.Rows[0]["DataInw"]):yyyyMMdd}");
                    cmdGen.Parameters.AddWithValue("@RodzajSTW", tbRodzajSTW.Text);
                    cmdGen.Parameters.AddWithValue("@Uz", tbUz.Text);
                    cmdGen.Parameters.AddWithValue("@Lokalizacja", tbLokalizacja.Text);
                    using var daGen = new SqlDataAdapter(cmdGen);
                    daGen.Fill(dtGenerated);
                }

                // generujemy pozycję 
                bool bVal;
                // Each generated row is inserted with a quantity of 1. The command is prepared
                // once and reused, with only the per-row values changing.
                sql = @"insert into stwInwSpis(ID_stwInwWykaz, Lp, Ilosc, Rodzaj, Numer, NrKolejny, Uzytkownik) VALUES (@ID_stwInwWykaz, @Lp, 1, @Rodzaj, @Numer, @NrKolejny, @Uzytkownik)";
                using var cmdIns = new SqlCommand(sql, conn);
                cmdIns.Parameters.Add("@ID_stwInwWykaz", SqlDbType.Int).Value = id;
                cmdIns.Parameters.Add("@Lp", SqlDbType.Int);
                cmdIns.Parameters.Add("@Rodzaj", SqlDbType.VarChar);
                cmdIns.Parameters.Add("@Numer", SqlDbType.VarChar);
                cmdIns.Parameters.Add("@NrKolejny", SqlDbType.Int);
                cmdIns.Parameters.Add("@Uzytkownik", SqlDbType.NVarChar).Value = CommonInfo.LoginName;

                for (var i = 0; i < dtGenerated.Rows.Count; i++)
                {
                    // Lp equals the count of rows written so far, starting at 0. If 3 rows come
                    // back and the second fails, the written rows get Lp 0 and 1, and idx ends at
                    // 2.
                    cmdIns.Parameters["@Lp"].Value = idx;
                    cmdIns.Parameters["@Rodzaj"].Value = dtGenerated.Rows[i]["Rodzaj"];
                    cmdIns.Parameters["@Numer"].Value = dtGenerated.Rows[i]["NrInwentarzowy"];
                    cmdIns.Parameters["@NrKolejny"].Value = Convert.ToInt32(dtGenerated.Rows[i]["NrKolejny"]);
                    try
                    {
                        bVal = cmdIns.ExecuteNonQuery() >= 0;
                    }
                    catch (SqlException ex)
                    {
                        CommonInfo.SQLErrorHandlerMsg(ex);
                        bVal = false;
                    }
                    // A failed row is reported and skipped without advancing idx, so the numbering
                    // stays contiguous.
                    if (bVal) idx++;
                }
            }
            catch (SqlException ex)
            {
                CommonInfo.SQLErrorHandlerMsg(ex);
            }
            finally
            {
                if (wasClosed) conn.Close();
            }
            // The grid is refreshed after generation whether or not any insert succeeded.
            LoadDetailData(-1);
        }
        // idx stays 0 when the user declines or nothing was written, so the print prompt is
        // skipped.
        if (idx > 0) // jeżeli są składniki to wydruk
        {
            if (MsgBox.YesNo("Czy wydrukować wygenerowany arkusz?", "Uwaga"))
                PrintIt(TypWydruku.ArkuszWygenerowany);
        }
    }
    /// <summary>
    /// Hovering opens the drop-down, so its add options appear without a click.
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
    /// <summary>
    /// Opens the print drop-down on hover, matching the add button's behaviour.
    /// </summary>
    private void btnPrint_MouseEnter(object sender, EventArgs e)
    {
        btnPrint.ShowDropDown();
    }
    private void btnPrint_DrukujArkusz_Click(object sender, EventArgs e)
    {
        PrintIt(TypWydruku.Arkusz);
    }
    private void btnPrint_DrukujArkuszOgr_Click(object sender, EventArgs e)
    {
        PrintIt(TypWydruku.ArkuszZOgraniczeniami);
    }
    private void btnPrint_DrukujArkuszGen_Click(object sender, EventArgs e)
    {
        PrintIt(TypWydruku.ArkuszWygenerowany);
    }
    private void btnPrint_DrukujRozliczenie_Click(object sender, EventArgs e)
    {
        PrintIt(TypWydruku.Rozliczenie);
    }
}
