/*
 * Adds or edits one row of fktBudzet_27zz for the JK, RokObr and OkrSpr passed in, with an ID of
 * -1 meaning a new row. When the form is shown, Slowniki first fills the Zadanie combo with its
 * lookup list. OpenData then loads the row by ID, builds parameterized insert and update commands
 * on one SqlDataAdapter and binds the controls to the row through a BindingSource. SaveData, run
 * from the Save button or an accelerator key, stamps the user and date, writes the row back
 * through the adapter and, for a new row, reads back its ID so CurrID can report it. Both SaveData
 * and the Delete handler on the combo use the DataRowView that OpenData stores in drv.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Data.SqlClient;
using gnCommonControls;
using lanroVio;

namespace SYRORIX;

public class F_Budzet_Rb27zz_Add : Form
{
    /// <summary>
    /// These three values are written into a new row and are also used to find the newly inserted
    /// ID after saving; existing rows keep their stored values because the update command does not
    /// set them.
    /// </summary>
    private readonly string _OkrSpr;
    private readonly string _RokObr;
    private readonly short _JK;
    /// <summary>
    /// -1 means a new row. After a successful insert, SaveData replaces it with the ID found in the
    /// database.
    /// </summary>
    private long _ID;
    /// <summary>
    /// The row being edited. It is set only at the end of a successful OpenData, and SaveData and
    /// cbZadanie_KeyDown dereference it.
    /// </summary>
    private DataRowView drv;

    public F_Budzet_Rb27zz_Add(short JK, string RokObr, string OkrSpr, long IDp)
    {
        InitializeComponent();
        _ID = IDp;
        _JK = JK;
        _OkrSpr = OkrSpr;
        _RokObr = RokObr;
    }

    /// <summary>
    /// After the dialog returns OK, this holds the saved row's ID. For a new row it is the one
    /// SaveData looked up.
    /// </summary>
    public long CurrID => _ID;

    private DataTable dtZadanie = new DataTable();
    /// <summary>
    /// Filled by OpenData with the row whose ID is _ID. For a new row, BindingSource.AddNew adds a
    /// row to this table.
    /// </summary>
    private readonly DataTable dt = new DataTable();
    private readonly BindingSource bs = new BindingSource();
    /// <summary>
    /// Created in OpenData. SaveData calls its Update, which runs the insert command for Added rows
    /// and the update command for Modified rows.
    /// </summary>
    private SqlDataAdapter da;

    #region Dodatkowe metody
    /// <summary>
    /// Writes the edited row back and closes the dialog with OK. An SqlException is shown and
    /// leaves the form open with the edits kept; any other exception is not caught here.
    /// </summary>
    private void SaveData()
    {
        try
        {
            // Set before EndEdit so the stamp is committed in the same row change. Only the date
            // part is kept, with no time of day.
            drv["Uzytkownik"] = CommonInfo.LoginName;
            drv["Aktualizacja"] = DateTime.Now.Date;

            // EndEdit commits the pending BeginEdit or AddNew to the DataRow. Without it,
            // da.Update would see no changed row and send nothing.
            bs.EndEdit();
            da.Update(dt);
            // The insert command returns no ID, so the highest ID with the same JK, RokObr and
            // OkrSpr is read back. For example, if rows 15 and 22 match after the insert, _ID
            // becomes 22.
            if (_ID == -1)
            {
                SqlCommand idCmd = new SqlCommand(
                    "SELECT Top 1 ID FROM fktBudzet_27zz " +
                    " WHERE (JK=@JK) AND (RokObr=@RokObr) AND (OkrSpr=@OkrSpr) ORDER BY ID Desc",
                    CommonInfo.Conn);
                idCmd.Parameters.Add("@JK", SqlDbType.SmallInt).Value = _JK;
                idCmd.Parameters.Add("@RokObr", SqlDbType.NVarChar).Value = (object)_RokObr ?? DBNull.Value;
                idCmd.Parameters.Add("@OkrSpr", SqlDbType.NVarChar).Value = (object)_OkrSpr ?? DBNull.Value;
                DataTable guidt = new DataTable();
                new SqlDataAdapter(idCmd).Fill(guidt);
                // If no row matches, _ID stays -1, but the dialog still closes with OK.
                if (guidt.Rows.Count > 0)
                {
                    // Read as Int32 and widened to long when stored in _ID.
                    _ID = Convert.ToInt32(guidt.Rows[0]["ID"]);
                }
            }
            DialogResult = DialogResult.OK;
            Close();
        }
        catch (SqlException SQLE)
        {
            CommonInfo.SQLErrorHandlerMsg(SQLE);
        }
    }
    /// <summary>
    /// Loads the task lookup list. Each row gets a computed Napis column of Symbol, a hyphen and
    /// Nazwa, which the combo displays while storing Symbol as the value.
    /// </summary>
    private void Slowniki()
    {
        dtZadanie =
            CommonInfo.OpenSQLDataTable("SELECT *, Napis=Symbol+' - '+Nazwa FROM fksBudzet_zad ORDER BY Symbol", false, null);

        cbZadanie.DisplayMember = "Napis";
        cbZadanie.ValueMember = "Symbol";
        // With DataSource set, the combo's list comes from dtZadanie rather than the three items
        // added in the designer.
        cbZadanie.DataSource = dtZadanie;
        // Clears the selection so nothing shows until the Zadanie binding in OpenData supplies a
        // value.
        cbZadanie.SelectedItem = null;
    }
    private void OpenData()
    {
        // Fills the header with the unit number and name. If no unit row is found, LJedn keeps its
        // designer text.
        DataTable d = CommonInfo.OpenSQLDataTable(
            $"SELECT Nazwa FROM fksJednKalk " +
            $" WHERE JK={_JK}", false, null);
        if (d.Rows.Count != 0)
            LJedn.Text = Convert.ToString(_JK) + " - " + (String)d.Rows[0]["Nazwa"];
        LOkr.Text = "okres sprawozdawczy: " + _OkrSpr;

        bool ok = false;
        try
        {
            // When _ID is -1 this query returns no rows, but Fill still builds the table schema,
            // which AddNew needs.
            SqlCommand sc = new SqlCommand(
                String.Format("select * from fktBudzet_27zz " +
                               " WHERE ID='{0}'", _ID), CommonInfo.Conn);
            da = new SqlDataAdapter(sc);
            // AddWithKey loads the key and column metadata, including the string MaxLength values
            // applied to the text boxes below.
            da.MissingSchemaAction = MissingSchemaAction.AddWithKey;

            // ID is not among the inserted columns, so its value comes from the database. That is
            // why SaveData has to query for it afterwards.
            SqlCommand insert = new SqlCommand(
    @"INSERT INTO fktBudzet_27zz
                        (JK,RokObr,OkrSpr,Dzial,Rozdzial,Paragraf,P4,P5,P6,P7,P8,P9,P10,P11,MM,
                        SP,Zadanie,Aktualizacja, Uzytkownik)
                        VALUES
                        (@JK,@RokObr,@OkrSpr,@Dzial,@Rozdzial,@Paragraf,@P4,@P5,@P6,@P7,@P8,@P9,@P10,@P11,@MM,
                        @SP,@Zadanie,@Aktualizacja, @Uzytkownik)"
                , da.SelectCommand.Connection);
            // Updates the row selected by ID. JK, RokObr and OkrSpr are left untouched.
            SqlCommand update = new SqlCommand(
    @"UPDATE fktBudzet_27zz
                        SET Dzial=@Dzial,Rozdzial=@Rozdzial,Paragraf=@Paragraf,
                            P4=@P4,P5=@P5,P6=@P6,P7=@P7,P8=@P8,P9=@P9,P10=@P10,P11=@P11,MM=@MM,
                            SP=@SP,Zadanie=@Zadanie,Aktualizacja=@Aktualizacja, Uzytkownik=@Uzytkownik
                        WHERE ID=@ID"
                , da.SelectCommand.Connection);


            // Every parameter takes its value from the Current version of the column with the same
            // name. A parameter whose SourceColumn does not match a column of dt would fail during
            // da.Update.
            string colname = "JK";
            insert.Parameters.Add("@" + colname, SqlDbType.SmallInt).SourceVersion = DataRowVersion.Current;
            insert.Parameters["@" + colname].SourceColumn = colname;
            colname = "RokObr";
            insert.Parameters.Add("@" + colname, SqlDbType.NVarChar).SourceVersion = DataRowVersion.Current;
            insert.Parameters["@" + colname].SourceColumn = colname;
            colname = "OkrSpr";
            insert.Parameters.Add("@" + colname, SqlDbType.NVarChar).SourceVersion = DataRowVersion.Current;
            insert.Parameters["@" + colname].SourceColumn = colname;
            colname = "Dzial";
            insert.Parameters.Add("@" + colname, SqlDbType.NVarChar).SourceVersion = DataRowVersion.Current;
            insert.Parameters["@" + colname].SourceColumn = colname;
            colname = "Rozdzial";
            insert.Parameters.Add("@" + colname, SqlDbType.NVarChar).SourceVersion = DataRowVersion.Current;
            insert.Parameters["@" + colname].SourceColumn = colname;
            colname = "Paragraf";
            insert.Parameters.Add("@" + colname, SqlDbType.NVarChar).SourceVersion = DataRowVersion.Current;
            insert.Parameters["@" + colname].SourceColumn = colname;
            colname = "P4";
            insert.Parameters.Add("@" + colname, SqlDbType.Decimal).SourceVersion = DataRowVersion.Current;
            insert.Parameters["@" + colname].SourceColumn = colname;
            colname = "P5";
            insert.Parameters.Add("@" + colname, SqlDbType.Decimal).SourceVersion = DataRowVersion.Current;
            insert.Parameters["@" + colname].SourceColumn = colname;
            colname = "P6";
            insert.Parameters.Add("@" + colname, SqlDbType.Decimal).SourceVersion = DataRowVersion.Current;
            insert.Parameters["@" + colname].SourceColumn = colname;
            colname = "P7";
            insert.Parameters.Add("@" + colname, SqlDbType.Decimal).SourceVersion = DataRowVersion.Current;
            insert.Parameters["@" + colname].SourceColumn = colname;
            colname = "P8";
            insert.Parameters.Add("@" + colname, SqlDbType.Decimal).SourceVersion = DataRowVersion.Current;
            insert.Parameters["@" + colname].SourceColumn = colname;
            colname = "P9";
            insert.Parameters.Add("@" + colname, SqlDbType.Decimal).SourceVersion = DataRowVersion.Current;
            insert.Parameters["@" + colname].SourceColumn = colname;
            colname = "P10";
            insert.Parameters.Add("@" + colname, SqlDbType.Decimal).SourceVersion = DataRowVersion.Current;
            insert.Parameters["@" + colname].SourceColumn = colname;
            colname = "P11";
            insert.Parameters.Add("@" + colname, SqlDbType.Decimal).SourceVersion = DataRowVersion.Current;
            insert.Parameters["@" + colname].SourceColumn = colname;
            colname = "MM";
            insert.Parameters.Add("@" + colname, SqlDbType.Decimal).SourceVersion = DataRowVersion.Current;
            insert.Parameters["@" + colname].SourceColumn = colname;
            colname = "SP";
            insert.Parameters.Add("@" + colname, SqlDbType.Bit).SourceVersion = DataRowVersion.Current;
            insert.Parameters["@" + colname].SourceColumn = colname;
            colname = "Zadanie";
            insert.Parameters.Add("@" + colname, SqlDbType.VarChar).SourceVersion = DataRowVersion.Current;
            insert.Parameters["@" + colname].SourceColumn = colname;
            colname = "Aktualizacja";
            insert.Parameters.Add("@" + colname, SqlDbType.DateTime).SourceVersion = DataRowVersion.Current;
            insert.Parameters["@" + colname].SourceColumn = colname;
            colname = "Uzytkownik";
            insert.Parameters.Add("@" + colname, SqlDbType.NVarChar).SourceVersion = DataRowVersion.Current;
            insert.Parameters["@" + colname].SourceColumn = colname;

            // ID is never edited, so its Current value equals the value loaded from the database.
            colname = "ID";
            update.Parameters.Add("@" + colname, SqlDbType.BigInt).SourceVersion = DataRowVersion.Current;
            update.Parameters["@" + colname].SourceColumn = colname;
            colname = "Dzial";
            update.Parameters.Add("@" + colname, SqlDbType.NVarChar).SourceVersion = DataRowVersion.Current;
            update.Parameters["@" + colname].SourceColumn = colname;
            colname = "Rozdzial";
            update.Parameters.Add("@" + colname, SqlDbType.NVarChar).SourceVersion = DataRowVersion.Current;
            update.Parameters["@" + colname].SourceColumn = colname;
            colname = "Paragraf";
            update.Parameters.Add("@" + colname, SqlDbType.NVarChar).SourceVersion = DataRowVersion.Current;
            update.Parameters["@" + colname].SourceColumn = colname;
            colname = "P4";
            update.Parameters.Add("@" + colname, SqlDbType.Decimal).SourceVersion = DataRowVersion.Current;
            update.Parameters["@" + colname].SourceColumn = colname;
            colname = "P5";
            update.Parameters.Add("@" + colname, SqlDbType.Decimal).SourceVersion = DataRowVersion.Current;
            update.Parameters["@" + colname].SourceColumn = colname;
            colname = "P6";
            update.Parameters.Add("@" + colname, SqlDbType.Decimal).SourceVersion = DataRowVersion.Current;
            update.Parameters["@" + colname].SourceColumn = colname;
            colname = "P7";
            update.Parameters.Add("@" + colname, SqlDbType.Decimal).SourceVersion = DataRowVersion.Current;
            update.Parameters["@" + colname].SourceColumn = colname;
            colname = "P8";
            update.Parameters.Add("@" + colname, SqlDbType.Decimal).SourceVersion = DataRowVersion.Current;
            update.Parameters["@" + colname].SourceColumn = colname;
            colname = "P9";
            update.Parameters.Add("@" + colname, SqlDbType.Decimal).SourceVersion = DataRowVersion.Current;
            update.Parameters["@" + colname].SourceColumn = colname;
            colname = "P10";
            update.Parameters.Add("@" + colname, SqlDbType.Decimal).SourceVersion = DataRowVersion.Current;
            update.Parameters["@" + colname].SourceColumn = colname;
            colname = "P11";
            update.Parameters.Add("@" + colname, SqlDbType.Decimal).SourceVersion = DataRowVersion.Current;
            update.Parameters["@" + colname].SourceColumn = colname;
            colname = "MM";
            update.Parameters.Add("@" + colname, SqlDbType.Decimal).SourceVersion = DataRowVersion.Current;
            update.Parameters["@" + colname].SourceColumn = colname;
            colname = "SP";
            update.Parameters.Add("@" + colname, SqlDbType.Bit).SourceVersion = DataRowVersion.Current;
            update.Parameters["@" + colname].SourceColumn = colname;
            colname = "Zadanie";
            update.Parameters.Add("@" + colname, SqlDbType.VarChar).SourceVersion = DataRowVersion.Current;
            update.Parameters["@" + colname].SourceColumn = colname;
            colname = "Aktualizacja";
            update.Parameters.Add("@" + colname, SqlDbType.DateTime).SourceVersion = DataRowVersion.Current;
            update.Parameters["@" + colname].SourceColumn = colname;
            colname = "Uzytkownik";
            update.Parameters.Add("@" + colname, SqlDbType.NVarChar).SourceVersion = DataRowVersion.Current;
            update.Parameters["@" + colname].SourceColumn = colname;

            da.InsertCommand = insert;
            da.UpdateCommand = update;
            // Only the select command is used by Fill. The insert and update commands are attached
            // here for use by SaveData.
            da.Fill(dt);

            ok = true;
        }
        catch (Exception ex)
        {
            // On any failure the message is shown and ok stays false. No bindings are made and drv
            // stays null.
            MessageBox.Show(ex.Message);
        }

        if (ok)
        {
            bs.DataSource = dt;

            // OnPropertyChanged writes each change straight into the row, so the row already holds
            // the typed values when SaveData calls EndEdit.
            tbDzial.DataBindings.Add("Text", bs, "Dzial", true, DataSourceUpdateMode.OnPropertyChanged);
            tbDzial.MaxLength = dt.Columns["Dzial"]!.MaxLength;
            tbRozdzial.DataBindings.Add("Text", bs, "Rozdzial", true, DataSourceUpdateMode.OnPropertyChanged);
            tbRozdzial.MaxLength = dt.Columns["Rozdzial"]!.MaxLength;
            tbParagraf.DataBindings.Add("Text", bs, "Paragraf", true, DataSourceUpdateMode.OnPropertyChanged);
            tbParagraf.MaxLength = dt.Columns["Paragraf"]!.MaxLength;
            // The N2 format shows amounts with two decimals and culture-dependent separators, so
            // 1234.5 is displayed as 1,234.50 or 1 234,50.
            tbP4.DataBindings.Add("Text", bs, "P4", true, DataSourceUpdateMode.OnPropertyChanged, null, "N2");
            tbP5.DataBindings.Add("Text", bs, "P5", true, DataSourceUpdateMode.OnPropertyChanged, null, "N2");
            tbP6.DataBindings.Add("Text", bs, "P6", true, DataSourceUpdateMode.OnPropertyChanged, null, "N2");
            tbP7.DataBindings.Add("Text", bs, "P7", true, DataSourceUpdateMode.OnPropertyChanged, null, "N2");
            tbP8.DataBindings.Add("Text", bs, "P8", true, DataSourceUpdateMode.OnPropertyChanged, null, "N2");
            tbP9.DataBindings.Add("Text", bs, "P9", true, DataSourceUpdateMode.OnPropertyChanged, null, "N2");
            tbP10.DataBindings.Add("Text", bs, "P10", true, DataSourceUpdateMode.OnPropertyChanged, null, "N2");
            tbP11.DataBindings.Add("Text", bs, "P11", true, DataSourceUpdateMode.OnPropertyChanged, null, "N2");
            tbMM.DataBindings.Add("Text", bs, "MM", true, DataSourceUpdateMode.OnPropertyChanged, null, "N2");
            // Binds the selected Symbol to Zadanie. This works only because Slowniki has already
            // set ValueMember and the list.
            cbZadanie.DataBindings.Add("SelectedValue", bs, "Zadanie", true, DataSourceUpdateMode.OnPropertyChanged);
            chSS.DataBindings.Add("Checked", bs, "SP", true, DataSourceUpdateMode.OnPropertyChanged, null);
            // Read-only display fields bound with the default update mode.
            tbUzytkownik.DataBindings.Add("Text", bs, "Uzytkownik");
            tbAktualizacja.DataBindings.Add("Text", bs, "Aktualizacja");
            if (_ID == -1L)
            {
                // AddNew creates a row that is kept pending until EndEdit. The fixed key values
                // and defaults are set on it, and ResetCurrentItem makes the bound controls show
                // them.
                bs.AddNew();
                drv = bs.Current as DataRowView;
                drv["JK"] = _JK;
                drv["RokObr"] = _RokObr;
                drv["OkrSpr"] = _OkrSpr;
                // SP starts at 0, so the bound checkbox opens unchecked and not in an
                // indeterminate state.
                drv["SP"] = 0;
                drv["Uzytkownik"] = CommonInfo.LoginName;
                drv["Aktualizacja"] = DateTime.Now;
                bs.ResetCurrentItem();
            }
            else
            {
                // If the select returned no row, bs.Current is null and therefore drv is null.
                // Otherwise BeginEdit opens the edit that SaveData commits.
                drv = bs.Current as DataRowView;
                drv.BeginEdit();
            }
        }
    }
    #endregion

    #region Zdarzenia kontrolek

    #region Zdarzenia formularza

    /// <summary>
    /// Because KeyPreview is set, the form sees key presses before its controls do. Any key found
    /// in Parametry.accelHash is marked handled, but only Exit and Save perform an action.
    /// </summary>
    private void F_Budzet_Rb27zz_Add_KeyDown(object sender, KeyEventArgs e)
    {
        e.Handled = false;
        AcceleratorKey curAccelKey = new AcceleratorKey(e.KeyData);
        if (Parametry.accelHash.ContainsKey(curAccelKey))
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
    #endregion

    #region Kontrolki działań
    private void btnSave_Click(object sender, EventArgs e)
    {
        SaveData();
    }
    private void btnExit_Click(object sender, EventArgs e)
    {
        Close();
    }
    #endregion

    /// <summary>
    /// Clears the "Pole wymagane" marker once the field passes validation.
    /// </summary>
    private void tbDzial_Validated(object sender, EventArgs e)
    {
        errorProv.SetError(tbDzial, string.Empty);
    }

    /// <summary>
    /// An empty field cancels validation and shows an error icon. With AutoValidate set to
    /// EnableAllowFocusChange, focus can still leave the field.
    /// </summary>
    private void tbDzial_Validating(object sender, CancelEventArgs e)
    {
        e.Cancel = tbDzial.Text.Length == 0;
        if (e.Cancel) errorProv.SetError(tbDzial, "Pole wymagane");
    }

    /// <summary>
    /// Clears the error marker on Rozdzial once it validates.
    /// </summary>
    private void tbRozdzial_Validated(object sender, EventArgs e)
    {
        errorProv.SetError(tbRozdzial, string.Empty);
    }

    /// <summary>
    /// Same required-field check as for Dzial.
    /// </summary>
    private void tbRozdzial_Validating(object sender, CancelEventArgs e)
    {
        e.Cancel = tbRozdzial.Text.Length == 0;
        if (e.Cancel) errorProv.SetError(tbRozdzial, "Pole wymagane");
    }

    /// <summary>
    /// Same required-field check as for Dzial.
    /// </summary>
    private void tbParagraf_Validating(object sender, CancelEventArgs e)
    {
        e.Cancel = tbParagraf.Text.Length == 0;
        if (e.Cancel) errorProv.SetError(tbParagraf, "Pole wymagane");
    }

    /// <summary>
    /// Clears the error marker on Paragraf once it validates.
    /// </summary>
    private void tbParagraf_Validated(object sender, EventArgs e)
    {
        errorProv.SetError(tbParagraf, string.Empty);
    }

    /// <summary>
    /// The order matters: the combo needs its list and ValueMember before OpenData binds
    /// SelectedValue to Zadanie.
    /// </summary>
    private void F_Budzet_Rb27zz_Add_Shown(object sender, EventArgs e)
    {
        Slowniki();
        OpenData();
    }

    /// <summary>
    /// A DropDownList combo cannot be cleared by typing, so Delete writes DBNull into Zadanie and
    /// refreshes the bindings. Setting SelectedItem to null then clears the displayed text.
    /// </summary>
    private void cbZadanie_KeyDown(object sender, KeyEventArgs e)
    {
        if (e.KeyCode == Keys.Delete)
        {
            drv["Zadanie"] = DBNull.Value;
            bs.ResetCurrentItem();
            cbZadanie.SelectedItem = null;
        }
    }
    #endregion

    #region Projektant formularza

    /// <summary>
    /// Owns errorProv, which Dispose releases through this container.
    /// </summary>
    private IContainer components;
    private Button brnExit;
    private Button btnSave;
    private gnTextBoxCtrl tbAktualizacja;
    private gnTextBoxCtrl tbUzytkownik;
    private Label LNrPaczki;
    private ErrorProvider errorProv;
    private CheckBox chSS;
    private Label LJedn;
    private gnComboBoxCtrlEx cbZadanie;
    private Label label3;
    private Label label1;
    private gnTextBoxCtrl tbP4;
    private gnTextBoxCtrl tbDzial;
    private gnTextBoxCtrl tbParagraf;
    private Label label7;
    private gnTextBoxCtrl tbRozdzial;
    private Label label4;
    private Label LOkr;
    private gnTextBoxCtrl tbP6;
    private Label label5;
    private gnTextBoxCtrl tbP5;
    private Label label2;
    private gnTextBoxCtrl tbP7;
    private Label label6;
    private gnTextBoxCtrl tbP8;
    private Label label8;
    private gnTextBoxCtrl tbP10;
    private Label label10;
    private gnTextBoxCtrl tbP9;
    private Label label9;
    private gnTextBoxCtrl tbP11;
    private Label label14;
    private gnTextBoxCtrl tbMM;
    private Label label17;

    /// <summary>
    /// Disposes the designer container along with the form.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Builds the layout. The exit button has CausesValidation off and is the CancelButton, so Esc
    /// or Zakończ closes the form without running the required-field checks. Shown and KeyDown are
    /// wired here.
    /// </summary>
    private void InitializeComponent()
    {
        components = new Container();
        Label lblDataWprowadzenia;
        Label lblWprowadzil;
        ComponentResourceManager resources = new ComponentResourceManager(typeof(F_Budzet_Rb27zz_Add));
        LNrPaczki = new Label();
        errorProv = new ErrorProvider(components);
        brnExit = new Button();
        btnSave = new Button();
        chSS = new CheckBox();
        LJedn = new Label();
        label1 = new Label();
        label3 = new Label();
        label4 = new Label();
        label7 = new Label();
        LOkr = new Label();
        tbParagraf = new gnTextBoxCtrl();
        tbRozdzial = new gnTextBoxCtrl();
        tbP4 = new gnTextBoxCtrl();
        tbDzial = new gnTextBoxCtrl();
        cbZadanie = new gnComboBoxCtrlEx();
        tbAktualizacja = new gnTextBoxCtrl();
        tbUzytkownik = new gnTextBoxCtrl();
        tbP5 = new gnTextBoxCtrl();
        label2 = new Label();
        tbP6 = new gnTextBoxCtrl();
        label5 = new Label();
        tbP7 = new gnTextBoxCtrl();
        label6 = new Label();
        tbP8 = new gnTextBoxCtrl();
        label8 = new Label();
        tbP9 = new gnTextBoxCtrl();
        label9 = new Label();
        tbP10 = new gnTextBoxCtrl();
        label10 = new Label();
        tbP11 = new gnTextBoxCtrl();
        label14 = new Label();
        tbMM = new gnTextBoxCtrl();
        label17 = new Label();
        lblDataWprowadzenia = new Label();
        lblWprowadzil = new Label();
        ((ISupportInitialize)errorProv).BeginInit();
        SuspendLayout();
        // 
        // lblDataWprowadzenia
        // 
        lblDataWprowadzenia.AutoSize = true;
        lblDataWprowadzenia.Location = new Point(495, 407);
        lblDataWprowadzenia.Name = "lblDataWprowadzenia";
        lblDataWprowadzenia.Size = new Size(36, 15);
        lblDataWprowadzenia.TabIndex = 40;
        lblDataWprowadzenia.Text = "Dnia:";
        // 
        // lblWprowadzil
        // 
        lblWprowadzil.AutoSize = true;
        lblWprowadzil.Location = new Point(163, 407);
        lblWprowadzil.Name = "lblWprowadzil";
        lblWprowadzil.Size = new Size(78, 15);
        lblWprowadzil.TabIndex = 38;
        lblWprowadzil.Text = "Aktualizował:";
        // 
        // LNrPaczki
        // 
        LNrPaczki.AutoSize = true;
        LNrPaczki.Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Regular, GraphicsUnit.Point, 238);
        LNrPaczki.Location = new Point(15, 79);
        LNrPaczki.Name = "LNrPaczki";
        LNrPaczki.Size = new Size(39, 17);
        LNrPaczki.TabIndex = 2;
        LNrPaczki.Text = "Dział";
        // 
        // errorProv
        // 
        errorProv.ContainerControl = this;
        // 
        // brnExit
        // 
        brnExit.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        brnExit.CausesValidation = false;
        brnExit.DialogResult = DialogResult.Cancel;
        brnExit.Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Regular, GraphicsUnit.Point, 238);
        brnExit.Image = (Image)resources.GetObject("brnExit.Image");
        brnExit.ImageAlign = ContentAlignment.MiddleLeft;
        brnExit.Location = new Point(795, 44);
        brnExit.Name = "brnExit";
        brnExit.Size = new Size(94, 25);
        brnExit.TabIndex = 43;
        brnExit.Text = "Zakończ";
        brnExit.TextAlign = ContentAlignment.MiddleRight;
        brnExit.UseVisualStyleBackColor = true;
        brnExit.Click += btnExit_Click;
        // 
        // btnSave
        // 
        btnSave.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        btnSave.Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Regular, GraphicsUnit.Point, 238);
        btnSave.Image = (Image)resources.GetObject("btnSave.Image");
        btnSave.ImageAlign = ContentAlignment.MiddleLeft;
        btnSave.Location = new Point(795, 13);
        btnSave.Name = "btnSave";
        btnSave.Size = new Size(94, 25);
        btnSave.TabIndex = 42;
        btnSave.Text = "Zapisz";
        btnSave.TextAlign = ContentAlignment.MiddleRight;
        btnSave.UseVisualStyleBackColor = true;
        btnSave.Click += btnSave_Click;
        // 
        // chSS
        // 
        chSS.AutoSize = true;
        chSS.Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Regular, GraphicsUnit.Point, 238);
        chSS.Location = new Point(15, 296);
        chSS.Name = "chSS";
        chSS.Size = new Size(129, 21);
        chSS.TabIndex = 33;
        chSS.Text = "środki specjalne";
        chSS.UseVisualStyleBackColor = true;
        // 
        // LJedn
        // 
        LJedn.AutoSize = true;
        LJedn.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Bold, GraphicsUnit.Point, 238);
        LJedn.Location = new Point(12, 23);
        LJedn.Name = "LJedn";
        LJedn.Size = new Size(35, 15);
        LJedn.TabIndex = 0;
        LJedn.Text = "jedn";
        // 
        // label1
        // 
        label1.AutoSize = true;
        label1.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Regular, GraphicsUnit.Point, 238);
        label1.Location = new Point(15, 111);
        label1.Name = "label1";
        label1.Size = new Size(50, 15);
        label1.TabIndex = 8;
        label1.Text = "Plan (4)";
        // 
        // label3
        // 
        label3.AutoSize = true;
        label3.Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Regular, GraphicsUnit.Point, 238);
        label3.Location = new Point(178, 300);
        label3.Name = "label3";
        label3.Size = new Size(60, 17);
        label3.TabIndex = 34;
        label3.Text = "Zadanie";
        // 
        // label4
        // 
        label4.AutoSize = true;
        label4.Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Regular, GraphicsUnit.Point, 238);
        label4.Location = new Point(151, 79);
        label4.Name = "label4";
        label4.Size = new Size(62, 17);
        label4.TabIndex = 4;
        label4.Text = "Rozdział";
        // 
        // label7
        // 
        label7.AutoSize = true;
        label7.Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Regular, GraphicsUnit.Point, 238);
        label7.Location = new Point(451, 76);
        label7.Name = "label7";
        label7.Size = new Size(63, 17);
        label7.TabIndex = 6;
        label7.Text = "Paragraf";
        // 
        // LOkr
        // 
        LOkr.AutoSize = true;
        LOkr.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Bold, GraphicsUnit.Point, 238);
        LOkr.Location = new Point(14, 48);
        LOkr.Name = "LOkr";
        LOkr.Size = new Size(27, 15);
        LOkr.TabIndex = 1;
        LOkr.Text = "okr";
        // 
        // tbParagraf
        // 
        tbParagraf.AllowNegativeSign = false;
        tbParagraf.AutoSelectText = false;
        tbParagraf.FocusedBackColor = Color.LemonChiffon;
        tbParagraf.FocusedForeColor = Color.Black;
        tbParagraf.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Regular, GraphicsUnit.Point, 238);
        tbParagraf.Location = new Point(524, 70);
        tbParagraf.Name = "tbParagraf";
        tbParagraf.Size = new Size(213, 26);
        tbParagraf.TabIndex = 7;
        tbParagraf.Validating += tbParagraf_Validating;
        tbParagraf.Validated += tbParagraf_Validated;
        // 
        // tbRozdzial
        // 
        tbRozdzial.AllowNegativeSign = false;
        tbRozdzial.AutoSelectText = false;
        tbRozdzial.FocusedBackColor = Color.LemonChiffon;
        tbRozdzial.FocusedForeColor = Color.Black;
        tbRozdzial.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Regular, GraphicsUnit.Point, 238);
        tbRozdzial.Location = new Point(219, 73);
        tbRozdzial.Name = "tbRozdzial";
        tbRozdzial.Size = new Size(213, 26);
        tbRozdzial.TabIndex = 5;
        tbRozdzial.Validating += tbRozdzial_Validating;
        tbRozdzial.Validated += tbRozdzial_Validated;
        // 
        // tbP4
        // 
        tbP4.AllowInputCharacters = gnTextBoxCtrl.CharactersAllowed.DigitsWithDot;
        tbP4.AllowNegativeSign = false;
        tbP4.AutoSelectText = false;
        tbP4.FocusedBackColor = Color.LemonChiffon;
        tbP4.FocusedForeColor = Color.Black;
        tbP4.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Regular, GraphicsUnit.Point, 238);
        tbP4.Location = new Point(244, 105);
        tbP4.Name = "tbP4";
        tbP4.Size = new Size(188, 26);
        tbP4.TabIndex = 9;
        // 
        // tbDzial
        // 
        tbDzial.AllowNegativeSign = false;
        tbDzial.AutoSelectText = false;
        tbDzial.FocusedBackColor = Color.LemonChiffon;
        tbDzial.FocusedForeColor = Color.Black;
        tbDzial.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Regular, GraphicsUnit.Point, 238);
        tbDzial.Location = new Point(60, 73);
        tbDzial.Name = "tbDzial";
        tbDzial.Size = new Size(78, 26);
        tbDzial.TabIndex = 3;
        tbDzial.Validating += tbDzial_Validating;
        tbDzial.Validated += tbDzial_Validated;
        // 
        // cbZadanie
        // 
        cbZadanie.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
        cbZadanie.AutoCompleteSource = AutoCompleteSource.ListItems;
        cbZadanie.BackColor = SystemColors.Window;
        cbZadanie.DisplayMemberColList = new string[0];
        cbZadanie.DropDownStyle = ComboBoxStyle.DropDownList;
        cbZadanie.FocusedBackColor = Color.LemonChiffon;
        cbZadanie.FocusedForeColor = Color.Black;
        cbZadanie.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Regular, GraphicsUnit.Point, 238);
        cbZadanie.FormattingEnabled = true;
        cbZadanie.Items.AddRange(new object[] { "BILANSOWO", "KOSZTOWO", "INACZEJ" });
        cbZadanie.Location = new Point(244, 294);
        cbZadanie.Margin = new Padding(3, 4, 3, 4);
        cbZadanie.Name = "cbZadanie";
        cbZadanie.Size = new Size(591, 27);
        cbZadanie.TabIndex = 35;
        cbZadanie.KeyDown += cbZadanie_KeyDown;
        // 
        // tbAktualizacja
        // 
        tbAktualizacja.AutoSelectText = false;
        tbAktualizacja.BackColor = SystemColors.Control;
        tbAktualizacja.CharacterCasing = CharacterCasing.Upper;
        tbAktualizacja.FocusedBackColor = Color.LemonChiffon;
        tbAktualizacja.FocusedForeColor = Color.Black;
        tbAktualizacja.Location = new Point(537, 404);
        tbAktualizacja.Name = "tbAktualizacja";
        tbAktualizacja.ReadOnly = true;
        tbAktualizacja.Size = new Size(200, 21);
        tbAktualizacja.TabIndex = 41;
        tbAktualizacja.TabStop = false;
        // 
        // tbUzytkownik
        // 
        tbUzytkownik.AutoSelectText = false;
        tbUzytkownik.BackColor = SystemColors.Control;
        tbUzytkownik.CharacterCasing = CharacterCasing.Upper;
        tbUzytkownik.FocusedBackColor = Color.LemonChiffon;
        tbUzytkownik.FocusedForeColor = Color.Black;
        tbUzytkownik.Location = new Point(243, 404);
        tbUzytkownik.Name = "tbUzytkownik";
        tbUzytkownik.ReadOnly = true;
        tbUzytkownik.Size = new Size(242, 21);
        tbUzytkownik.TabIndex = 39;
        tbUzytkownik.TabStop = false;
        // 
        // tbP5
        // 
        tbP5.AllowInputCharacters = gnTextBoxCtrl.CharactersAllowed.DigitsWithDot;
        tbP5.AllowNegativeSign = false;
        tbP5.AutoSelectText = false;
        tbP5.FocusedBackColor = Color.LemonChiffon;
        tbP5.FocusedForeColor = Color.Black;
        tbP5.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Regular, GraphicsUnit.Point, 238);
        tbP5.Location = new Point(244, 133);
        tbP5.Name = "tbP5";
        tbP5.Size = new Size(188, 26);
        tbP5.TabIndex = 11;
        // 
        // label2
        // 
        label2.AutoSize = true;
        label2.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Regular, GraphicsUnit.Point, 238);
        label2.Location = new Point(15, 139);
        label2.Name = "label2";
        label2.Size = new Size(86, 15);
        label2.TabIndex = 10;
        label2.Text = "Należności (5)";
        // 
        // tbP6
        // 
        tbP6.AllowInputCharacters = gnTextBoxCtrl.CharactersAllowed.DigitsWithDot;
        tbP6.AllowNegativeSign = false;
        tbP6.AutoSelectText = false;
        tbP6.FocusedBackColor = Color.LemonChiffon;
        tbP6.FocusedForeColor = Color.Black;
        tbP6.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Regular, GraphicsUnit.Point, 238);
        tbP6.Location = new Point(244, 161);
        tbP6.Name = "tbP6";
        tbP6.Size = new Size(188, 26);
        tbP6.TabIndex = 13;
        // 
        // label5
        // 
        label5.AutoSize = true;
        label5.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Regular, GraphicsUnit.Point, 238);
        label5.Location = new Point(15, 167);
        label5.Name = "label5";
        label5.Size = new Size(183, 15);
        label5.TabIndex = 12;
        label5.Text = "Dochody wykonane - ogółem (6)";
        // 
        // tbP7
        // 
        tbP7.AllowInputCharacters = gnTextBoxCtrl.CharactersAllowed.DigitsWithDot;
        tbP7.AllowNegativeSign = false;
        tbP7.AutoSelectText = false;
        tbP7.FocusedBackColor = Color.LemonChiffon;
        tbP7.FocusedForeColor = Color.Black;
        tbP7.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Regular, GraphicsUnit.Point, 238);
        tbP7.Location = new Point(647, 167);
        tbP7.Name = "tbP7";
        tbP7.Size = new Size(188, 26);
        tbP7.TabIndex = 15;
        // 
        // label6
        // 
        label6.AutoSize = true;
        label6.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Regular, GraphicsUnit.Point, 238);
        label6.Location = new Point(443, 173);
        label6.Name = "label6";
        label6.Size = new Size(194, 15);
        label6.TabIndex = 14;
        label6.Text = "w tym potrącone przez jedn.ter. (7)";
        // 
        // tbP8
        // 
        tbP8.AllowInputCharacters = gnTextBoxCtrl.CharactersAllowed.DigitsWithDot;
        tbP8.AllowNegativeSign = false;
        tbP8.AutoSelectText = false;
        tbP8.FocusedBackColor = Color.LemonChiffon;
        tbP8.FocusedForeColor = Color.Black;
        tbP8.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Regular, GraphicsUnit.Point, 238);
        tbP8.Location = new Point(244, 190);
        tbP8.Name = "tbP8";
        tbP8.Size = new Size(188, 26);
        tbP8.TabIndex = 17;
        // 
        // label8
        // 
        label8.AutoSize = true;
        label8.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Regular, GraphicsUnit.Point, 238);
        label8.Location = new Point(15, 196);
        label8.Name = "label8";
        label8.Size = new Size(140, 15);
        label8.TabIndex = 16;
        label8.Text = "Dochody przekazane (8)";
        // 
        // tbP9
        // 
        tbP9.AllowInputCharacters = gnTextBoxCtrl.CharactersAllowed.DigitsWithDot;
        tbP9.AllowNegativeSign = false;
        tbP9.AutoSelectText = false;
        tbP9.FocusedBackColor = Color.LemonChiffon;
        tbP9.FocusedForeColor = Color.Black;
        tbP9.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Regular, GraphicsUnit.Point, 238);
        tbP9.Location = new Point(244, 217);
        tbP9.Name = "tbP9";
        tbP9.Size = new Size(189, 26);
        tbP9.TabIndex = 19;
        // 
        // label9
        // 
        label9.AutoSize = true;
        label9.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Regular, GraphicsUnit.Point, 238);
        label9.Location = new Point(15, 223);
        label9.Name = "label9";
        label9.Size = new Size(223, 15);
        label9.TabIndex = 18;
        label9.Text = "Saldo końcowe - ogółem należności (9)";
        // 
        // tbP10
        // 
        tbP10.AllowInputCharacters = gnTextBoxCtrl.CharactersAllowed.DigitsWithDot;
        tbP10.AllowNegativeSign = false;
        tbP10.AutoSelectText = false;
        tbP10.FocusedBackColor = Color.LemonChiffon;
        tbP10.FocusedForeColor = Color.Black;
        tbP10.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Regular, GraphicsUnit.Point, 238);
        tbP10.Location = new Point(647, 217);
        tbP10.Name = "tbP10";
        tbP10.Size = new Size(188, 26);
        tbP10.TabIndex = 21;
        // 
        // label10
        // 
        label10.AutoSize = true;
        label10.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Regular, GraphicsUnit.Point, 238);
        label10.Location = new Point(474, 223);
        label10.Name = "label10";
        label10.Size = new Size(151, 15);
        label10.TabIndex = 20;
        label10.Text = "w tym zaległości netto (10)";
        // 
        // tbP11
        // 
        tbP11.AllowInputCharacters = gnTextBoxCtrl.CharactersAllowed.DigitsWithDot;
        tbP11.AllowNegativeSign = false;
        tbP11.AutoSelectText = false;
        tbP11.FocusedBackColor = Color.LemonChiffon;
        tbP11.FocusedForeColor = Color.Black;
        tbP11.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Regular, GraphicsUnit.Point, 238);
        tbP11.Location = new Point(244, 245);
        tbP11.Name = "tbP11";
        tbP11.Size = new Size(188, 26);
        tbP11.TabIndex = 23;
        // 
        // label14
        // 
        label14.AutoSize = true;
        label14.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Regular, GraphicsUnit.Point, 238);
        label14.Location = new Point(15, 251);
        label14.Name = "label14";
        label14.Size = new Size(172, 15);
        label14.TabIndex = 22;
        label14.Text = "Saldo końcowe - nadpłaty (11)";
        // 
        // tbMM
        // 
        tbMM.AllowInputCharacters = gnTextBoxCtrl.CharactersAllowed.DigitsWithDot;
        tbMM.AllowNegativeSign = false;
        tbMM.AutoSelectText = false;
        tbMM.FocusedBackColor = Color.LemonChiffon;
        tbMM.FocusedForeColor = Color.Black;
        tbMM.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Regular, GraphicsUnit.Point, 238);
        tbMM.Location = new Point(244, 329);
        tbMM.Name = "tbMM";
        tbMM.Size = new Size(188, 26);
        tbMM.TabIndex = 37;
        // 
        // label17
        // 
        label17.AutoSize = true;
        label17.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Regular, GraphicsUnit.Point, 238);
        label17.Location = new Point(15, 335);
        label17.Name = "label17";
        label17.Size = new Size(173, 15);
        label17.TabIndex = 36;
        label17.Text = "Dochód wykonany (6) za okres";
        // 
        // F_Budzet_Rb27zz_Add
        // 
        AutoScaleDimensions = new SizeF(7f, 15f);
        AutoScaleMode = AutoScaleMode.Font;
        AutoValidate = AutoValidate.EnableAllowFocusChange;
        CancelButton = brnExit;
        ClientSize = new Size(916, 437);
        Controls.Add(tbMM);
        Controls.Add(label17);
        Controls.Add(tbP11);
        Controls.Add(label14);
        Controls.Add(tbP10);
        Controls.Add(label10);
        Controls.Add(tbP9);
        Controls.Add(label9);
        Controls.Add(tbP8);
        Controls.Add(label8);
        Controls.Add(tbP7);
        Controls.Add(label6);
        Controls.Add(tbP6);
        Controls.Add(label5);
        Controls.Add(tbP5);
        Controls.Add(label2);
        Controls.Add(LOkr);
        Controls.Add(tbParagraf);
        Controls.Add(label7);
        Controls.Add(tbRozdzial);
        Controls.Add(label4);
        Controls.Add(tbP4);
        Controls.Add(tbDzial);
        Controls.Add(cbZadanie);
        Controls.Add(label3);
        Controls.Add(label1);
        Controls.Add(LJedn);
        Controls.Add(chSS);
        Controls.Add(brnExit);
        Controls.Add(btnSave);
        Controls.Add(tbAktualizacja);
        Controls.Add(lblDataWprowadzenia);
        Controls.Add(tbUzytkownik);
        Controls.Add(lblWprowadzil);
        Controls.Add(LNrPaczki);
        Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Regular, GraphicsUnit.Point, 238);
        FormBorderStyle = FormBorderStyle.FixedDialog;
        KeyPreview = true;
        MaximizeBox = false;
        MinimizeBox = false;
        Name = "F_Budzet_Rb27zz_Add";
        StartPosition = FormStartPosition.CenterParent;
        Text = "Sprawozdanie Rb27zz    dodawanie / edycja pozycji";
        Shown += F_Budzet_Rb27zz_Add_Shown;
        KeyDown += F_Budzet_Rb27zz_Add_KeyDown;
        ((ISupportInitialize)errorProv).EndInit();
        ResumeLayout(false);
        PerformLayout();
    }
    #endregion
}
