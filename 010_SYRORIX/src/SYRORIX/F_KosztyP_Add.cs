/*
 * Edits one fktRozksiegowanie row through a dialog whose controls are bound to a one-row DataTable
 * by way of a BindingSource. Load fills the three lookup combo boxes first. Shown then calls
 * OpenData, which builds the adapter with parameterized insert and update commands, fills the
 * table and binds the controls. For a new row it also prefills values from the parent
 * fktDowodyKsSzcz row, from earlier rows and from an open F_Paczki form; for an existing row it
 * begins editing. Lookup buttons, Leave handlers and the search key resolve typed or chosen IDs
 * and write them into drv. SaveData validates the form, passes chosen IDs back to F_Paczki and
 * writes the row through the adapter; the Tak flags hide panels and decide which related values
 * are copied.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using System.Data;
using System.Data.Common;

using lanroVio;

namespace SYRORIX
{
    public partial class F_KosztyP_Add : Form
    {
        /// <summary>
        /// Every control binding goes through this source. Values written straight into drv only
        /// appear in the bound controls after ResetCurrentItem, which is why most handlers end with
        /// that call.
        /// </summary>
        private readonly BindingSource bs = new BindingSource();

        /// <summary>
        /// Set only in OpenData. It stays null when loading fails, and Shown checks this to close
        /// the form. Every handler that writes drv relies on it having been set.
        /// </summary>
        private DataRowView drv;
        /// <summary>
        /// Created in OpenData; SaveData uses the insert and update commands configured there.
        /// </summary>
        private Microsoft.Data.SqlClient.SqlDataAdapter da;
        /// <summary>
        /// Filled by the select on _UID. For a new entry it is empty until bs.AddNew adds the row.
        /// </summary>
        private readonly DataTable dt = new DataTable();

        private DataTable dtJK;
        private DataTable dtKoszt;
        private DataTable dtRegion;

        /// <summary>
        /// Guid.Empty selects the new-row path in OpenData, which then replaces it with a fresh
        /// Guid.
        /// </summary>
        private Guid _UID;
        /// <summary>
        /// Key of the parent fktDowodyKsSzcz row. It is written into new rows and used to find
        /// sibling rows and the amount already distributed.
        /// </summary>
        private readonly Guid _UIDds;
        private readonly short _JK;
        /// <summary>
        /// Filter values remembered between contractor searches; they are read from and written
        /// back to F_Main._ParKontr.
        /// </summary>
        private string[] _defValues;

        /// <summary>
        /// These defaults never take effect, because the constructor overwrites every flag.
        /// </summary>
        private readonly bool _TakJK = true;
        private readonly bool _TakKontrahent = true;
        private readonly bool _TakAkwizytor = true;
        private readonly bool _TakRegion = true;
        private readonly bool _TakDystrybutor = true;
        private readonly bool _TakZlecenie = true;

        /// <summary>
        /// Only stores the arguments. Loading waits for the Load and Shown events, so drv-dependent
        /// members such as CurrUID work only after the form has been shown.
        /// </summary>
        public F_KosztyP_Add(Guid UID, Guid UIDds, short JK, bool TakJK, bool TakKontrahent, bool TakAkwizytor, bool TakRegion, bool TakDystrybutor, bool TakZlecenie)
        {
            InitializeComponent();
            
            this._UID = UID;
            this._UIDds = UIDds;
            this._JK = JK;
            this._TakJK = TakJK;
            this._TakKontrahent = TakKontrahent;
            this._TakAkwizytor = TakAkwizytor;
            this._TakRegion = TakRegion;
            this._TakDystrybutor = TakDystrybutor;
            this._TakZlecenie = TakZlecenie;
        }

        /// <summary>
        /// Reads the key of the edited row; drv is null until OpenData has run from Shown.
        /// </summary>
        public Guid CurrUID
        {
            get { return (Guid)drv["UID"]; }
        }

        /// <summary>
        /// Write-only properties that set the two header labels of the panKl strip.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibility
            (System.ComponentModel.DesignerSerializationVisibility.Visible)]
        public string Napis1
        {
            set
            {
                lbl1.Text = value;
            }
        }

        [System.ComponentModel.DesignerSerializationVisibility
            (System.ComponentModel.DesignerSerializationVisibility.Visible)]
        public string Napis2
        {
            set
            {
                lbl2.Text = value;
            }
        }


        /// <summary>
        /// Runs validation first, then publishes IDs to F_Paczki, commits the binding edit and
        /// writes through the adapter. A failed SQL write leaves the form open with its data
        /// intact.
        /// </summary>
        private void SaveData()
        {
            //Walidacja danych
            if (!ValidateChildren(ValidationConstraints.Enabled))
            {
                // ValidateChildren fails when any enabled control cancels its Validating event,
                // such as tbKwota left empty.
                MessageBox.Show("Nie wszystkie pola zostały prawidłowo wypełnione", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            else
            {
                // A false result from this second check stops the save without any message.
                if (Validate())
                {
                    try
                    {
                        // Copies the chosen IDs to an open F_Paczki form. OpenData reads them back
                        // from there to prefill the next new row that lacks these values.
                        F_Paczki frmPacz = CommonInfo.FindFormOpen<F_Paczki>();
                        if (frmPacz != null)
                        {
                            // IDKontrahenta is passed on whatever _TakKontrahent says, whereas the
                            // representative and distributor IDs depend on their flags.
                            if (drv["IDKontrahenta"] != DBNull.Value)
                            {
                                frmPacz.ID_Kontr = (int)drv["IDKontrahenta"];
                            }

                            if (drv["IDAkwizytora"] != DBNull.Value && _TakAkwizytor)
                            {
                                frmPacz.ID_Akwi = (string)drv["IDAkwizytora"];
                            }
                            if (drv["IDDystrybutora"] != DBNull.Value && _TakDystrybutor)
                            {
                                frmPacz.ID_Dystr = (int)drv["IDDystrybutora"];
                            }
                        }

                        // Commits pending edits into the DataRow, so that Update sees an Added row
                        // for a new entry or a Modified row for an existing one.
                        bs.EndEdit(); // to należy umieścić tylko w F_TransXXX_Add
                        // Runs InsertCommand for an Added row and UpdateCommand for a Modified
                        // one, filling the parameters from the row's Current values.
                        da.Update(dt);
                        // An OK result tells the opener that the row was written.
                        DialogResult = DialogResult.OK;
                        Close();
                    }
                    catch (Microsoft.Data.SqlClient.SqlException e1)
                    {
                        // Only SqlException is caught here; the dialog stays open so the user can
                        // correct the data and retry.
                        CommonInfo.SQLErrorHandlerMsg(e1);
                    }
                }
            }
        }


        /// <summary>
        /// Builds the adapter and fills dt before binding the controls, so the bindings meet a
        /// table with the right schema. It then creates and prefills a new row, or begins editing
        /// the row that was loaded.
        /// </summary>
        private void OpenData()
        {
            // Stays false if building the adapter or filling the table throws; the binding step
            // below is then skipped and drv remains null.
            bool isOk = false;

            try
            {
                // With Guid.Empty the select returns no rows, but Fill still brings in the column
                // schema the bindings need.
                var selComm = new Microsoft.Data.SqlClient.SqlCommand(string.Format("select * from fktRozksiegowanie  WHERE UID='{0}'", this._UID), CommonInfo.Conn);

                da = new Microsoft.Data.SqlClient.SqlDataAdapter(selComm);
                // AddWithKey loads the primary key and column lengths; tbZlecenie.MaxLength below
                // reads the NrZlecenia length from that schema.
                da.MissingSchemaAction = MissingSchemaAction.AddWithKey;

                // Inserts all editable columns plus UID and the parent key. The update command
                // leaves those two out of SET and matches on UID instead.
                var insertComm = new Microsoft.Data.SqlClient.SqlCommand(
                    @"insert into fktRozksiegowanie
                                                        (UID, UID_fktDowodyKsSzcz,JK,Koszt,Kwota,IDKontrahenta, NrZlecenia,
                                                         IDAkwizytora,Region,IDDystrybutora,
                                                        Aktualizacja, Uzytkownik)
                                                        VALUES
                                                        (@UID, @UID_fktDowodyKsSzcz,@JK,@Koszt,@Kwota,@IDKontrahenta, @NrZlecenia,
                                                         @IDAkwizytora,@Region,@IDDystrybutora, @Aktualizacja, @Uzytkownik)"
                                                        , da.SelectCommand.Connection);

                var updateComm = new Microsoft.Data.SqlClient.SqlCommand(
                    @"UPDATE fktRozksiegowanie 
                                                        SET JK=@JK,Koszt=@Koszt,Kwota=@Kwota,IDKontrahenta=@IDKontrahenta, NrZlecenia=@NrZlecenia,
                                                         IDAkwizytora=@IDAkwizytora,Region=@Region,IDDystrybutora=@IDDystrybutora,
                                                        Aktualizacja=@Aktualizacja, Uzytkownik=@Uzytkownik
                                                        WHERE UID=@UID"
                                                        , da.SelectCommand.Connection);

                // Each parameter takes the Current value of the same-named dt column through
                // SourceColumn, so the adapter fills them from the row being saved. The parameter
                // types must match the column types, for example Money for Kwota.
                string parName = "UID";
                insertComm.Parameters.Add(new Microsoft.Data.SqlClient.SqlParameter("@" + parName, System.Data.SqlDbType.UniqueIdentifier));
                insertComm.Parameters["@" + parName].SourceVersion = DataRowVersion.Current;
                insertComm.Parameters["@" + parName].SourceColumn = parName;

                parName = "UID_fktDowodyKsSzcz";
                insertComm.Parameters.Add(new Microsoft.Data.SqlClient.SqlParameter("@" + parName, System.Data.SqlDbType.UniqueIdentifier));
                insertComm.Parameters["@" + parName].SourceVersion = DataRowVersion.Current;
                insertComm.Parameters["@" + parName].SourceColumn = parName;

                parName = "JK";
                insertComm.Parameters.Add(new Microsoft.Data.SqlClient.SqlParameter("@" + parName, System.Data.SqlDbType.SmallInt));
                insertComm.Parameters["@" + parName].SourceVersion = DataRowVersion.Current;
                insertComm.Parameters["@" + parName].SourceColumn = parName;

                parName = "Koszt";
                insertComm.Parameters.Add(new Microsoft.Data.SqlClient.SqlParameter("@" + parName, System.Data.SqlDbType.NVarChar));
                insertComm.Parameters["@" + parName].SourceVersion = DataRowVersion.Current;
                insertComm.Parameters["@" + parName].SourceColumn = parName;

                parName = "Kwota";
                insertComm.Parameters.Add(new Microsoft.Data.SqlClient.SqlParameter("@" + parName, System.Data.SqlDbType.Money));
                insertComm.Parameters["@" + parName].SourceVersion = DataRowVersion.Current;
                insertComm.Parameters["@" + parName].SourceColumn = parName;

                parName = "IDKontrahenta";
                insertComm.Parameters.Add(new Microsoft.Data.SqlClient.SqlParameter("@" + parName, System.Data.SqlDbType.Int));
                insertComm.Parameters["@" + parName].SourceVersion = DataRowVersion.Current;
                insertComm.Parameters["@" + parName].SourceColumn = parName;

                parName = "NrZlecenia";
                insertComm.Parameters.Add(new Microsoft.Data.SqlClient.SqlParameter("@" + parName, System.Data.SqlDbType.NVarChar));
                insertComm.Parameters["@" + parName].SourceVersion = DataRowVersion.Current;
                insertComm.Parameters["@" + parName].SourceColumn = parName;

                parName = "IDAkwizytora";
                insertComm.Parameters.Add(new Microsoft.Data.SqlClient.SqlParameter("@" + parName, System.Data.SqlDbType.NVarChar));
                insertComm.Parameters["@" + parName].SourceVersion = DataRowVersion.Current;
                insertComm.Parameters["@" + parName].SourceColumn = parName;

                parName = "Region";
                insertComm.Parameters.Add(new Microsoft.Data.SqlClient.SqlParameter("@" + parName, System.Data.SqlDbType.NVarChar));
                insertComm.Parameters["@" + parName].SourceVersion = DataRowVersion.Current;
                insertComm.Parameters["@" + parName].SourceColumn = parName;

                parName = "IDDystrybutora";
                insertComm.Parameters.Add(new Microsoft.Data.SqlClient.SqlParameter("@" + parName, System.Data.SqlDbType.Int));
                insertComm.Parameters["@" + parName].SourceVersion = DataRowVersion.Current;
                insertComm.Parameters["@" + parName].SourceColumn = parName;

                parName = "Aktualizacja";
                insertComm.Parameters.Add(new Microsoft.Data.SqlClient.SqlParameter("@" + parName, System.Data.SqlDbType.DateTime));
                insertComm.Parameters["@" + parName].SourceVersion = DataRowVersion.Current;
                insertComm.Parameters["@" + parName].SourceColumn = parName;

                parName = "Uzytkownik";
                insertComm.Parameters.Add(new Microsoft.Data.SqlClient.SqlParameter("@" + parName, System.Data.SqlDbType.NVarChar));
                insertComm.Parameters["@" + parName].SourceVersion = DataRowVersion.Current;
                insertComm.Parameters["@" + parName].SourceColumn = parName;




                // The update parameters repeat the insert set without UID_fktDowodyKsSzcz, because
                // the parent link is never changed here.
                parName = "UID";
                updateComm.Parameters.Add(new Microsoft.Data.SqlClient.SqlParameter("@" + parName, System.Data.SqlDbType.UniqueIdentifier));
                updateComm.Parameters["@" + parName].SourceVersion = DataRowVersion.Current;
                updateComm.Parameters["@" + parName].SourceColumn = parName;

                parName = "JK";
                updateComm.Parameters.Add(new Microsoft.Data.SqlClient.SqlParameter("@" + parName, System.Data.SqlDbType.SmallInt));
                updateComm.Parameters["@" + parName].SourceVersion = DataRowVersion.Current;
                updateComm.Parameters["@" + parName].SourceColumn = parName;

                parName = "Koszt";
                updateComm.Parameters.Add(new Microsoft.Data.SqlClient.SqlParameter("@" + parName, System.Data.SqlDbType.NVarChar));
                updateComm.Parameters["@" + parName].SourceVersion = DataRowVersion.Current;
                updateComm.Parameters["@" + parName].SourceColumn = parName;

                parName = "Kwota";
                updateComm.Parameters.Add(new Microsoft.Data.SqlClient.SqlParameter("@" + parName, System.Data.SqlDbType.Money));
                updateComm.Parameters["@" + parName].SourceVersion = DataRowVersion.Current;
                updateComm.Parameters["@" + parName].SourceColumn = parName;

                parName = "IDKontrahenta";
                updateComm.Parameters.Add(new Microsoft.Data.SqlClient.SqlParameter("@" + parName, System.Data.SqlDbType.Int));
                updateComm.Parameters["@" + parName].SourceVersion = DataRowVersion.Current;
                updateComm.Parameters["@" + parName].SourceColumn = parName;

                parName = "NrZlecenia";
                updateComm.Parameters.Add(new Microsoft.Data.SqlClient.SqlParameter("@" + parName, System.Data.SqlDbType.NVarChar));
                updateComm.Parameters["@" + parName].SourceVersion = DataRowVersion.Current;
                updateComm.Parameters["@" + parName].SourceColumn = parName;

                parName = "IDAkwizytora";
                updateComm.Parameters.Add(new Microsoft.Data.SqlClient.SqlParameter("@" + parName, System.Data.SqlDbType.NVarChar));
                updateComm.Parameters["@" + parName].SourceVersion = DataRowVersion.Current;
                updateComm.Parameters["@" + parName].SourceColumn = parName;

                parName = "Region";
                updateComm.Parameters.Add(new Microsoft.Data.SqlClient.SqlParameter("@" + parName, System.Data.SqlDbType.NVarChar));
                updateComm.Parameters["@" + parName].SourceVersion = DataRowVersion.Current;
                updateComm.Parameters["@" + parName].SourceColumn = parName;

                parName = "IDDystrybutora";
                updateComm.Parameters.Add(new Microsoft.Data.SqlClient.SqlParameter("@" + parName, System.Data.SqlDbType.Int));
                updateComm.Parameters["@" + parName].SourceVersion = DataRowVersion.Current;
                updateComm.Parameters["@" + parName].SourceColumn = parName;

                parName = "Aktualizacja";
                updateComm.Parameters.Add(new Microsoft.Data.SqlClient.SqlParameter("@" + parName, System.Data.SqlDbType.DateTime));
                updateComm.Parameters["@" + parName].SourceVersion = DataRowVersion.Current;
                updateComm.Parameters["@" + parName].SourceColumn = parName;

                parName = "Uzytkownik";
                updateComm.Parameters.Add(new Microsoft.Data.SqlClient.SqlParameter("@" + parName, System.Data.SqlDbType.NVarChar));
                updateComm.Parameters["@" + parName].SourceVersion = DataRowVersion.Current;
                updateComm.Parameters["@" + parName].SourceColumn = parName;



                 

                // Only insert and update commands are assigned; Fill opens and closes the
                // connection itself if it is closed.
                da.InsertCommand = insertComm;
                da.UpdateCommand = updateComm;
                da.Fill(dt);

                isOk = true;
            }
            catch (Exception ex)
            {
                // Any exception is shown as plain text. Since isOk stays false, no bindings are
                // made and Shown closes the form.
                MessageBox.Show(ex.Message);
            }

            //Powiazanie kontrolek z wierszem itemu
            if (isOk == true)
            {
                // All bindings use OnPropertyChanged, so a selection or a keystroke is written to
                // the row at once rather than when focus leaves. Kwota is shown with the N2
                // format, for example 1234.5 appears as 1,234.50 in a culture that uses comma
                // group separators.
                bs.DataSource = dt;
                //Jendostk kalk.
                cbJedn.DataBindings.Add("SelectedValue", bs, "JK", true, DataSourceUpdateMode.OnPropertyChanged);
                // Koszt
                cbKoszt.DataBindings.Add("SelectedValue", bs, "Koszt", true, DataSourceUpdateMode.OnPropertyChanged);
                // Region
                cbRegion.DataBindings.Add("SelectedValue", bs, "Region", true, DataSourceUpdateMode.OnPropertyChanged);
                // Kwota
                tbKwota.DataBindings.Add("Text", bs, "Kwota", true, DataSourceUpdateMode.OnPropertyChanged, null, "N2");
                tbZlecenie.DataBindings.Add("Text", bs, "NrZlecenia", true, DataSourceUpdateMode.OnPropertyChanged);
                // Limits typing to the column length taken from the AddWithKey schema.
                tbZlecenie.MaxLength = dt.Columns["NrZlecenia"].MaxLength;
                // wspolne kontrolki dla try transow
                tbUzytkownik.DataBindings.Add("Text", bs, "Uzytkownik");
                // The user and timestamp boxes are disabled and only display the values set in
                // code below.
                tbAktualizacja.DataBindings.Add("Text", bs, "Aktualizacja"); ;



                // An empty _UID means a new entry; any other value means the row loaded by the
                // select is edited.
                if (this._UID.Equals(Guid.Empty))
                {
                    //nowy
                    this._UID = Guid.NewGuid();
                    // AddNew appends a blank row to dt and makes it Current, so drv points at the
                    // new row.
                    bs.AddNew();
                    drv = bs.Current as DataRowView;
                    drv["UID"] = this._UID;
                    drv["UID_fktDowodyKsSzcz"] = _UIDds;
                    drv["JK"] = this._JK;


                    // kwota starts as the parent row's amount and ends as the part not yet
                    // distributed. IDKontr stays -1 when no contractor is found, which later
                    // decides whether the region lookup runs.
                    decimal kwota = 0;
                    Guid UID_ds = Guid.Empty;
                    int IDKontr = -1;
                    DataTable dtKsSzcz = new DataTable();
                    // Reads the parent row. The casts below expect its UID_fktDowodyKs and Kwota
                    // to be non-null.
                    dtKsSzcz = CommonInfo.OpenSQLDataTable(string.Format(@"SELECT UID_fktDowodyKs, IDKontrahenta, Kwota FROM fktDowodyKsSzcz  WHERE UID = '{0}'", this._UIDds), false);
                    if (dtKsSzcz.Rows.Count > 0)
                    {
                        UID_ds = (Guid)dtKsSzcz.Rows[0]["UID_fktDowodyKs"];
                        kwota = (decimal)dtKsSzcz.Rows[0]["Kwota"];

                        if (dtKsSzcz.Rows[0]["IDKontrahenta"] != DBNull.Value)
                        {
                            IDKontr = (int)dtKsSzcz.Rows[0]["IDKontrahenta"];
                            drv["IDKontrahenta"] = IDKontr;
                        }
                        else
                        {
                            // When the parent row has no contractor, takes one from a sibling row
                            // under the same UID_fktDowodyKs with a positive IDKontrahenta. The
                            // query has no ORDER BY, so the first row returned decides.
                            dtKsSzcz = new DataTable();
                            dtKsSzcz = CommonInfo.OpenSQLDataTable(string.Format(
                            @"SELECT IDKontrahenta, Kwota FROM fktDowodyKsSzcz  
                            WHERE (UID_fktDowodyKs = '{0}') AND (IsNull(IDKontrahenta,0)>0)", UID_ds), false);
                            if (dtKsSzcz.Rows.Count > 0)
                            {
                                IDKontr = (int)dtKsSzcz.Rows[0]["IDKontrahenta"];
                                drv["IDKontrahenta"] = IDKontr;
                            }
                        }
                    }

                    // Subtracts what other fktRozksiegowanie rows under the same parent already
                    // hold. IsNull makes the sum 0 rather than NULL when there are none.
                    dtKsSzcz = new DataTable();
                    dtKsSzcz = CommonInfo.OpenSQLDataTable(string.Format(
                    @"SELECT Kwota =  IsNull(SUM(Kwota),0) FROM fktRozksiegowanie WHERE UID_fktDowodyKsSzcz = '{0}'", this._UIDds), false);
                    if (dtKsSzcz.Rows.Count > 0)
                    {
                        if (dtKsSzcz.Rows[0]["Kwota"] != DBNull.Value)
                        {
                            kwota -= (decimal)dtKsSzcz.Rows[0]["Kwota"];
                        }
                    }

                    // Example: parent 1000.00 with 600.00 already distributed gives a prefill of
                    // 400.00. If 1000.00 or more is already distributed, Kwota stays DBNull and
                    // the user must type it.
                    if (kwota > 0)
                    {
                        drv["Kwota"] = kwota;
                    }

                    // Uses the most recently updated sibling row as a template. Its contractor is
                    // taken only if none was found yet; the other values are taken only when their
                    // Tak flag is on.
                    dtKsSzcz = new DataTable();
                    dtKsSzcz = CommonInfo.OpenSQLDataTable(string.Format(
                    @"SELECT TOP 1 * FROM fktRozksiegowanie WHERE UID_fktDowodyKsSzcz = '{0}' ORDER BY Aktualizacja desc", this._UIDds), false);
                    if (dtKsSzcz.Rows.Count > 0)
                    {
                        if (dtKsSzcz.Rows[0]["IDKontrahenta"] != DBNull.Value && drv["IDKontrahenta"] == DBNull.Value)
                        {
                            drv["IDKontrahenta"] = (int)dtKsSzcz.Rows[0]["IDKontrahenta"];
                        }

                        if (dtKsSzcz.Rows[0]["Region"] != DBNull.Value && _TakRegion)
                        {
                            drv["Region"] = (string)dtKsSzcz.Rows[0]["Region"];
                        }

                        if (dtKsSzcz.Rows[0]["IDAkwizytora"] != DBNull.Value && _TakAkwizytor)
                        {
                            drv["IDAkwizytora"] = (string)dtKsSzcz.Rows[0]["IDAkwizytora"];
                        }

                        if (dtKsSzcz.Rows[0]["IDDystrybutora"] != DBNull.Value && _TakDystrybutor)
                        {
                            drv["IDDystrybutora"] = (int)dtKsSzcz.Rows[0]["IDDystrybutora"];
                        }

                        if (dtKsSzcz.Rows[0]["NrZlecenia"] != DBNull.Value && _TakZlecenie)
                        {
                            drv["NrZlecenia"] = (string)dtKsSzcz.Rows[0]["NrZlecenia"];
                        }

                    }
                    else if(IDKontr > -1 && _TakRegion == true)
                    {
                        // Runs when no sibling row exists but a contractor was found: the region
                        // comes from that contractor's tblKlienci entry, and only if _TakRegion is
                        // true.
                        dtKsSzcz = new DataTable();
                        dtKsSzcz = CommonInfo.OpenSQLDataTable(string.Format(@"SELECT TOP 1 Region FROM tblKlienci WHERE IDOdbiorcy = {0}", IDKontr), false);
                        if (dtKsSzcz.Rows.Count > 0)
                        {
                            if (dtKsSzcz.Rows[0]["Region"] != DBNull.Value)
                            {
                                drv["Region"] = (string)dtKsSzcz.Rows[0]["Region"];
                            }
                        }
                    }

                    // Sets the user name and the time; both are saved by the insert command.
                    drv["Uzytkownik"] = CommonInfo.LoginName;
                    drv["Aktualizacja"] = DateTime.Now;
                    // Refreshes the bound controls so that they show the values written straight
                    // into drv above.
                    bs.ResetCurrentItem();

                    // Remaining gaps are filled from an open F_Paczki form, whose values SaveData
                    // stored on an earlier save. There, -1 and "" mean that no value was stored.
                    if (drv["IDKontrahenta"] == DBNull.Value || (drv["IDAkwizytora"] == DBNull.Value && _TakAkwizytor == true) || (drv["IDDystrybutora"] == DBNull.Value && _TakDystrybutor == true))
                    {
                        F_Paczki frmPacz = CommonInfo.FindFormOpen<F_Paczki>();
                        if (frmPacz != null)
                        {
                            if (drv["IDKontrahenta"] == DBNull.Value && frmPacz.ID_Kontr != -1)
                            {
                                drv["IDKontrahenta"] = frmPacz.ID_Kontr;
                            }

                            if (drv["IDAkwizytora"] == DBNull.Value && _TakAkwizytor == true && frmPacz.ID_Akwi != "")
                            {
                                drv["IDAkwizytora"] = frmPacz.ID_Akwi;;
                            }

                            if (drv["IDDystrybutora"] == DBNull.Value && _TakDystrybutor == true && frmPacz.ID_Dystr != -1 )
                            {
                                drv["IDDystrybutora"] = frmPacz.ID_Dystr;
                            }
                        }

                    }
                }
                else
                {
                    // Edits the single row the select returned. BeginEdit lets the binding treat
                    // the changes as one edit that EndEdit in SaveData commits.
                    drv = bs.Current as DataRowView;
                    drv.BeginEdit();
                }

            }
        }

        #region Event handlers
        private void btnSave_Click(object sender, EventArgs e)
        {
            SaveData();
        }

        /// <summary>
        /// In the designer btnExit has CausesValidation false, so an empty Kwota does not block
        /// closing.
        /// </summary>
        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Load runs before Shown. The combo boxes therefore already have their item lists when
        /// OpenData binds SelectedValue to the row.
        /// </summary>
        private void F_KosztyP_Add_Load(object sender, EventArgs e)
        {
            //**** JK ****
            dtJK = new DataTable();
            string cmd = @"SELECT ";

            // A User login sees only the JK entries that have an access row with Dostep = 1 for
            // this login and module; any other login type sees all of them. Quotes in both names
            // are doubled before being placed in the SQL text.
            if (CommonInfo.LoginType == TypesOfLogin.User)
            {
                cmd += string.Format(@" MA.JK,Napis=convert(varchar(10),MA.JK)+' - '+MA.Nazwa 
                    FROM fksJednKalk MA
                    LEFT JOIN (select SubModID, Dostep from toolSysAppsAccess SAA
                    INNER JOIN toolsysLicencja LIC ON LIC.IDMod = SAA.IDMod
                    INNER JOIN toolSysUzytkownicy UZ ON UZ.ID = SAA.IDLog
                    WHERE UZ.Login= '{0}' AND NazwaMod = '{1}') A 
                    ON A.SubModID = MA.JK
                    WHERE ISNULL(A.Dostep, 0)=1
                    ORDER BY MA.JK, MA.Nazwa", CommonInfo.LoginName?.Replace("'", "''"), CommonInfo.ModuleName?.Replace("'", "''"));


            }
            else
            {
                cmd +=@" JK,Napis=convert(varchar(10),JK)+' - '+Nazwa FROM fksJednKalk ORDER BY JK,Nazwa";
            }

            dtJK = CommonInfo.OpenSQLDataTable(cmd, false);
            cbJedn.DisplayMember = "Napis";
            cbJedn.ValueMember = "JK";
            cbJedn.DataSource = dtJK;
            // Starts with nothing selected; the binding added in OpenData later selects the row's
            // value.
            cbJedn.SelectedItem = null;
            
            //**** Koszt ****
            dtKoszt = new DataTable();
            // Only cost codes marked Aktualny = 1 are offered. Each item shows "code - name" and
            // stores the code.
            cmd = "SELECT Koszt, Napis=Koszt+' - '+Nazwa FROM fksRozksiegowanie WHERE Aktualny = 1 ORDER BY Koszt";

            dtKoszt = CommonInfo.OpenSQLDataTable(cmd, false);
            cbKoszt.DisplayMember = "Napis";
            cbKoszt.ValueMember = "Koszt";
            cbKoszt.DataSource = dtKoszt;
            cbKoszt.SelectedItem = null;


            //**** Region ****
            dtKoszt = new DataTable();
            // The region name serves as both display text and value, so the Region column stores
            // the name itself.
            cmd = @"SELECT Nazwa FROM tslRegiony order by Nazwa";

            dtRegion = CommonInfo.OpenSQLDataTable(cmd, false);
            cbRegion.DisplayMember = "Nazwa";
            cbRegion.ValueMember = "Nazwa";
            cbRegion.DataSource = dtRegion;
            cbRegion.SelectedItem = null;


        }

        private void F_KosztyP_Add_Shown(object sender, EventArgs e)
        {
            // Loading happens here rather than in Load, so the lookup lists are filled and the
            // form is on screen first. A null drv means loading failed, and the form closes.
            OpenData();
            if (drv == null)
            {
                Close();
                return;
            }

            // The panels are docked to the top, so hiding one moves the panels below it up. Its
            // bindings stay in place.
            if (_TakJK == false)
            {
                panJK.Visible = false;
            }

            if (_TakKontrahent == false)
            {
                panKontrahent.Visible = false;
            }
            else
            {
                if (drv["IDKontrahenta"] == DBNull.Value)
                {
                    tbKontr.Text = "";
                    lblKontr.Text = "";
                }
                else
                {
                    // Shows the stored ID and lets NazwaKontr fill in the label. Co 1 targets the
                    // contractor field and Co 2 the distributor field; NazwaKontr also writes the
                    // same ID back into drv.
                    tbKontr.Text = drv["IDKontrahenta"].ToString();
                    NazwaKontr((int)drv["IDKontrahenta"], string.Empty, 1);
                }
            }

            if (_TakAkwizytor == false)
            {
                panPrzedstawiciel.Visible = false;
            }
            else
            {
                if (drv["IDAkwizytora"] == DBNull.Value)
                {
                    tbPrzedstawiciel.Text = "";
                    lblPrzedstawiciel.Text = "";
                }
                else
                {
                    // Shows the stored representative ID; NazwaAkwizytora fills in the label and
                    // writes the ID back.
                    tbPrzedstawiciel.Text = (string)drv["IDAkwizytora"];
                    NazwaAkwizytora((string)drv["IDAkwizytora"]);
                }
            }

            if (_TakDystrybutor == false)
            {
                panDystrybutor.Visible = false;
            }
            else
            {
                if (drv["IDDystrybutora"] == DBNull.Value)
                {
                    tbDystrybutor.Text = "";
                    lblDystrybutor.Text = "";
                }
                else
                {
                    tbDystrybutor.Text = drv["IDDystrybutora"].ToString();
                    NazwaKontr((int)drv["IDDystrybutora"], string.Empty, 2);
                }
            }

            if (_TakRegion == false)
            {
                panRegion.Visible = false;
            }

            if (_TakZlecenie == false)
            {
                panZlecenie.Visible = false;
            }
        }

        /// <summary>
        /// The lookup buttons have CausesValidation false, so they open their searches even while
        /// tbKwota fails validation.
        /// </summary>
        private void btnKontrahent_Click(object sender, EventArgs e)
        {
            WyszukajIDKontr("", 1);
        }

        private void btnDystrybutor_Click(object sender, EventArgs e)
        {
            WyszukajIDKontr("", 2);
        }

        private void btnPrzedstawiciel_Click(object sender, EventArgs e)
        {
            WyszukajIDAkwizytora();
        }


        private void btnZlecenie_Click(object sender, EventArgs e)
        {
            WyszukajZlecenie();
        }

        #endregion


        #region Searching services of kontrachenci

        /// <summary>
        /// Opens the search form over tblKlienci rows with Rodzaj = 'F'. The chosen IDOdbiorcy goes
        /// to the contractor field when Co is 1 and to the distributor field otherwise. Filter
        /// values last used are carried over through F_Main._ParKontr.
        /// </summary>
        private void WyszukajIDKontr(string PoczKontr, byte Co)
        {
            F_SearchForm SearchForm = new F_SearchForm();
            F_Main frmMain = CommonInfo.FindFormOpen<F_Main>();

            try
            {
                // If F_Main is not open, frmMain is null; this access then throws and the empty
                // catch leaves _defValues unchanged.
                _defValues = frmMain._ParKontr;
            }
            catch
            {

            }


            //Definicja filtrów
            // 'B' - bool (nalezy wykorzystac w nazwie: Slownik_TAKNIE)
            // 'N' - liczby
            // 'S' - tekst
            // 'D' - daty 

            SearchForm.SearchQuery = "SELECT <DisplayFields> FROM tblKlienci " +
                                        "WHERE " +
                                            " (Rodzaj='F')" +
                                            " AND <SearchFields>"; //do tej procedury nalezy bezwzglednie dodawac "WHERE"
            SearchForm.KeyField = "IDOdbiorcy";
            SearchForm.KeyFieldVisble = true;
            // The four arrays are parallel: entry i of each describes the same filter, nine in
            // all. Any replacement defaults must therefore have exactly nine entries, as the check
            // on _defValues below requires.
            SearchForm.Fields4Filter = new string[] { "Aktualny", "ID Odbiorcy", "ID Płatnika", "NIP", "Akronim", "Nazwa firmy", "Ulica", "Miasto", "Typ klienta" };
            SearchForm.Fields4FilterType = new string[] { "B", "N", "N", "S", "S", "S", "S", "S", "S" };
            SearchForm.FieldsNames = new string[] { "Aktualny", "IDOdbiorcy", "IDPLatnika", "NIP_BEZ", "Akronim", "Nazwa_firmy", "Ulica", "Miasto", "Typ_KLienta" };
            SearchForm.DefaultValues = new string[] { "Tak", "", "", "", "", "", "", "", "" };
            SearchForm.DefaultField = "Nazwa firmy";
           

            // Text passed in goes into the sixth slot, "Nazwa firmy", and starts the search at
            // once. The callers in this file always pass "", so the remembered defaults are used.
            if (PoczKontr.Length > 0)
            {
                SearchForm.DefaultValues = new string[] { "Tak", "", "", "", "", PoczKontr, "", "", "" };
                SearchForm.AutoSearch = true;
            }
            else if (_defValues != null && _defValues.Length == 9)
            {
                SearchForm.DefaultValues = _defValues;
            }

            SearchForm.ConnectionString = CommonInfo.ConnectionString;


            if (SearchForm.ShowDialog() == DialogResult.OK)
            {
                if (SearchForm.KeyValue != null)
                {
                    // KeyValue is cast to int, matching the IDOdbiorcy key field.
                    NazwaKontr((int)SearchForm.KeyValue, string.Empty, Co);
                }

                if (Co == 1)
                {
                    tbKontr.Focus();
                }
                else
                {
                    tbDystrybutor.Focus();
                }

                 // Keeps the filters the user last entered for the next search, on this form and
                 // through F_Main.
                 _defValues = SearchForm.DefaultValues;
                if (frmMain != null)
                {
                    frmMain._ParKontr = _defValues;
                }
            }
            // ShowDialog does not dispose the form when it closes, so it is disposed here.
            SearchForm.Dispose();


        }

        /// <summary>
        /// An id above zero is looked up directly; otherwise a non-empty S1 is matched as a prefix of the
        /// company name. For example, "ABC" matches any name starting with ABC. The first row wins,
        /// and no match clears the field to DBNull.
        /// </summary>
        private void NazwaKontr(int E1, string S1, byte Co)
        {
            // This local dt hides the form's dt field. When E1 is not above zero and S1 is empty,
            // no query runs and the empty table leads to clearing.
            DataTable dt = new DataTable();

            if (E1 > 0)
            {
                dt = CommonInfo.OpenSQLDataTable(string.Format(
                @"SELECT IDOdbiorcy,Nazwa=Nazwa_Firmy,Miasto,Ulica FROM tblKlienci WHERE (IDOdbiorcy={0})", E1), false);
            }
            else if (S1.Length > 0)
            {
                // The prefix is compared through Substring with a length of S1.Length, and quotes
                // in S1 are doubled.
                dt = CommonInfo.OpenSQLDataTable(string.Format(
                    @"SELECT IDOdbiorcy,Nazwa=Nazwa_Firmy,Miasto,Ulica FROM tblKlienci WHERE
                            (Substring(IsNull(Nazwa_Firmy,''),1,{0})='{1}')", S1.Length, S1.Replace("'", "''")), false);

            }

            int iKon = -1;
            string sNazwa = "";

            if (dt.Rows.Count > 0)
            {
                iKon = (int)dt.Rows[0]["IDOdbiorcy"];

                // Line breaks in the name become spaces, then city and street are appended.
                // Example: "ABC", "Town" and "Street 1" give "ABC ,Town ,Street 1".
                sNazwa = (dt.Rows[0]["Nazwa"] as string)?.Replace(Environment.NewLine, " ");
                if (dt.Rows[0]["Miasto"] != DBNull.Value)
                {
                    sNazwa += " ," + (string)dt.Rows[0]["Miasto"];
                }
                if (dt.Rows[0]["Ulica"] != DBNull.Value)
                {
                    sNazwa += " ," + (string)dt.Rows[0]["Ulica"];
                }
            }

            // Co 1 writes IDKontrahenta and its controls; any other value writes IDDystrybutora.
            if (Co == 1)
            {
                if (iKon == -1)
                {
                    tbKontr.Text = "";
                    lblKontr.Text = "";
                    drv["IDKontrahenta"] = System.DBNull.Value;
                }
                else
                {
                    tbKontr.Text = System.Convert.ToString(iKon);
                    lblKontr.Text = sNazwa;
                    drv["IDKontrahenta"] = iKon;
                }
            }
            else
            {
                if (iKon == -1)
                {
                    tbDystrybutor.Text = "";
                    lblDystrybutor.Text = "";
                    drv["IDDystrybutora"] = System.DBNull.Value;
                }
                else
                {
                    tbDystrybutor.Text = System.Convert.ToString(iKon);
                    lblDystrybutor.Text = sNazwa;
                    drv["IDDystrybutora"] = iKon;
                }
            }
            bs.ResetCurrentItem();
        }

        #endregion

        #region Searching services of akwizytor


        /// <summary>
        /// Lets the user pick a current (Aktualny = 1) representative from tslAkwizytorzy, sorted
        /// by surname and first name; the chosen ID is resolved by NazwaAkwizytora.
        /// </summary>
        private void WyszukajIDAkwizytora()
        {
            F_SearchForm SearchForm = new F_SearchForm();

            //Definicja filtrów
            // 'B' - bool (nalezy wykorzystac w nazwie: Slownik_TAKNIE)
            // 'N' - liczby
            // 'S' - tekst
            // 'D' - daty 

            SearchForm.SearchQuery = "SELECT <DisplayFields> FROM tslAkwizytorzy WHERE Aktualny=1 AND <SearchFields> ORDER BY Nazwisko,Imie"; //do tej procedury nalezy bezwzglednie dodawac "WHERE"
            SearchForm.KeyField = "IDAkwizytora";
            SearchForm.KeyFieldVisble = true;
            SearchForm.Fields4Filter = new string[] { "ID Przedstawiciela", "Nazwisko", "Imię"};
            SearchForm.Fields4FilterType = new string[] { "S", "S", "S"};
            SearchForm.FieldsNames = new string[] { "IDAkwizytora", "Nazwisko", "Imie" };
            SearchForm.DefaultField = "Nazwisko";
            SearchForm.KeyFieldColDescr = new string[] { "IDAkwizytora", "Nazwisko", "Imie" };

            SearchForm.ConnectionString = CommonInfo.ConnectionString;

            if (SearchForm.ShowDialog() == DialogResult.OK)
            {
                if (SearchForm.KeyValue != null)
                {
                    NazwaAkwizytora((string)SearchForm.KeyValue);
                }
                tbPrzedstawiciel.Focus();
            }
            SearchForm.Dispose();
        }

        /// <summary>
        /// Tries S1 first as an exact IDAkwizytora. If nothing matches, it treats S1 as the start
        /// of "surname first name" or "first name surname". For example, "NOW" matches a surname
        /// starting with NOW. The first row wins; with no row the field is cleared.
        /// </summary>
        private void NazwaAkwizytora(string S1)
        {
            DataTable dt = CommonInfo.OpenSQLDataTable(string.Format(
                @"SELECT *,Osoba=IsNull(Nazwisko,'')+' '+IsNull(Imie,'') FROM tslAkwizytorzy WHERE (IDAkwizytora='{0}')", S1.Replace("'", "''")), false);

            if (dt.Rows.Count == 0)
            {
                dt = CommonInfo.OpenSQLDataTable(string.Format(
                    @"SELECT *,Osoba=IsNull(Nazwisko,'')+' '+IsNull(Imie,'') FROM tslAkwizytorzy WHERE
                            (Substring(IsNull(Nazwisko,'')+' '+IsNull(Imie,''),1,{0})='{1}')
                            OR (Substring(IsNull(Imie,'')+' '+IsNull(Nazwisko,''),1,{0})='{1}')"
                    , S1.Length, S1.Replace("'", "''")), false);
            }

            if (dt.Rows.Count > 0)
            {
                tbPrzedstawiciel.Text = (string)dt.Rows[0]["IDAkwizytora"];
                // Osoba is the column computed in the query from surname and first name, with
                // NULLs turned into empty strings.
                lblPrzedstawiciel.Text = (string)dt.Rows[0]["Osoba"];
                drv["IDAkwizytora"] = (string)dt.Rows[0]["IDAkwizytora"];
            }
            else
            {
                tbPrzedstawiciel.Text = "";
                lblPrzedstawiciel.Text = "";
                drv["IDAkwizytora"] = System.DBNull.Value;
            }

            bs.ResetCurrentItem();
        }

        #endregion

        #region Searching services of zlecenie

        /// <summary>
        /// Lets the user pick from non-archived tslNryZlecen rows, newest number first. The chosen
        /// NrZlecenia is stored as it is, with no further lookup, and a null key clears it.
        /// </summary>
        private void WyszukajZlecenie()
        {
            F_SearchForm SearchForm = new F_SearchForm();
            //Definicja filtrów
            // 'B' - bool (nalezy wykorzystac w nazwie: Slownik_TAKNIE)
            // 'N' - liczby
            // 'S' - tekst
            // 'D' - daty 

            SearchForm.SearchQuery = "SELECT <DisplayFields> FROM tslNryZlecen " +
                                        "WHERE (IsNull(Arch,0)=0) AND <SearchFields>" +
                                        " ORDER BY NrZlecenia DESC"; 
                                        //do tej procedury nalezy bezwzglednie dodawac "WHERE"
            SearchForm.KeyField = "NrZlecenia";
            SearchForm.KeyFieldVisble = true;
            SearchForm.Fields4Filter = new string[] { "Nr zlecenia", "Nr Kontraktu",
                                                 "Nazwa",  "ID Odbiorcy",  "Data rozpoczecia" };
            SearchForm.Fields4FilterType = new string[] { "S", "S", "S", "N", "D" };
            SearchForm.FieldsNames = new string[] { "NrZlecenia", "NrKontraktu",
                                                  "Nazwa", "IDOdbiorcy", "DataRozpoczecia" };
            SearchForm.DefaultField = "NrZlecenia";

            SearchForm.KeyFieldColDescr = new string[] {"NrZlcenia", "NrKontraktu",
                                                  "Nazwa", "IDOdbiorcy", "DataRozpoczecia" };
            SearchForm.ConnectionString = CommonInfo.ConnectionString;

            if (SearchForm.ShowDialog() == DialogResult.OK)
            {
                if (SearchForm.KeyValue == null)
                {
                    drv["NrZlecenia"] = System.DBNull.Value;
                }
                else
                {
                    drv["NrZlecenia"] = (string)SearchForm.KeyValue;
                }

                // The text box is bound to NrZlecenia, so refreshing the binding shows the chosen
                // number.
                bs.ResetCurrentItem();
                tbZlecenie.Focus();
            }
            SearchForm.Dispose();
        }
        #endregion

    

        #region Leave metody

        /// <summary>
        /// Empty text clears the contractor. Numeric text is looked up as an ID and any other text
        /// as a name prefix: "123" looks up ID 123, and "ABC" looks for names starting with ABC.
        /// Text such as "0" gives no ID and no prefix, so the contractor is cleared.
        /// </summary>
        private void tbKontr_Leave(object sender, EventArgs e)
        {
            if (tbKontr.TextLength == 0)
            {
                tbKontr.Text = "";
                lblKontr.Text = "";
                drv["IDKontrahenta"] = System.DBNull.Value;
            }
            else
            {
                int iCtr = -1;
                string sKon = "";
                try
                {
                    iCtr = System.Convert.ToInt32(tbKontr.Text);
                }
                catch
                {
                    sKon = tbKontr.Text;
                }
                NazwaKontr(iCtr, sKon, 1);
            }
            bs.ResetCurrentItem();
        }

        /// <summary>
        /// Same rules as tbKontr_Leave, written to the distributor field through Co 2.
        /// </summary>
        private void tbDystrybutor_Leave(object sender, EventArgs e)
        {
            if (tbDystrybutor.TextLength == 0)
            {
                tbDystrybutor.Text = "";
                lblDystrybutor.Text = "";
                drv["IDDystrybutora"] = System.DBNull.Value;
            }
            else
            {
                int iCtr = -1;
                string sKon = "";
                try
                {
                    iCtr = System.Convert.ToInt32(tbDystrybutor.Text);
                }
                catch
                {
                    sKon = tbDystrybutor.Text;
                }
                NazwaKontr(iCtr, sKon, 2);
            }
            bs.ResetCurrentItem();
        }

        /// <summary>
        /// Any non-empty text goes to NazwaAkwizytora, which tries it as an ID and then as a name
        /// prefix.
        /// </summary>
        private void tbPrzedstawiciel_Leave(object sender, EventArgs e)
        {
            if (tbPrzedstawiciel.TextLength == 0)
            {
                tbPrzedstawiciel.Text = "";
                lblPrzedstawiciel.Text = "";
                drv["IDAkwizytora"] = System.DBNull.Value;
            }
            else
            {
                string iAkw = tbPrzedstawiciel.Text;
                NazwaAkwizytora(iAkw);
            }
            bs.ResetCurrentItem();
        }

      
        #endregion


        /// <summary>
        /// A key found in Parametry.accelHash is mapped to an action and then marked handled, even
        /// when the Search action finds no matching field with focus. Unmapped keys pass on
        /// unchanged.
        /// </summary>
        private void F_KosztyP_Add_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = false;
            AcceleratorKey keyTmp = new AcceleratorKey(e.KeyData);

            if (Parametry.accelHash.ContainsKey(keyTmp))
            {
                Accelerators action = (Accelerators)Parametry.accelHash[e.KeyData];
                switch (action)
                {
                    case Accelerators.Exit:
                        Close();
                        break;
                    case Accelerators.Save:
                        SaveData();
                        break;
                    case Accelerators.Search:
                        // Search opens the lookup that belongs to the focused text box or button.
                        if (tbKontr.Focused || btnKontrahent.Focused)
                        {
                            WyszukajIDKontr("", 1);
                        }
                        if (tbDystrybutor.Focused || btnDystrybutor.Focused)
                        {
                            WyszukajIDKontr("", 2);
                            break;
                        }
                        if (tbZlecenie.Focused || btnZlecenie.Focused)
                        {
                            WyszukajZlecenie();
                            break;
                        }
                        if (tbPrzedstawiciel.Focused || btnPrzedstawiciel.Focused)
                        {
                            WyszukajIDAkwizytora();
                            break;
                        }

                        break;

                }
                e.Handled = true;
            }
        }

        private void cbRegion_KeyDown(object sender, KeyEventArgs e)
        {
            // The combo box is a DropDownList, so its value cannot be erased by typing; Delete is
            // the way to clear Region.
            if (e.KeyCode == Keys.Delete)
            {
                drv["Region"] = DBNull.Value;

                bs.ResetCurrentItem();
            }
        }

        /// <summary>
        /// Leave fires before Validating. Empty text sets Kwota to DBNull, and Validating then
        /// rejects it. Other text is parsed with the current culture, and text that fails to parse
        /// becomes 0. The value is rounded to two places, away from zero at midpoints: 12.345
        /// becomes 12.35.
        /// </summary>
        private void tbKwota_Leave(object sender, EventArgs e)
        {
            if (tbKwota.TextLength == 0)
            {
                drv["Kwota"] = System.DBNull.Value;
            }
            else
            {
                decimal dTmp = 0;

                try
                {
                    dTmp = System.Convert.ToDecimal(tbKwota.Text);
                }
                catch
                {
                    dTmp = 0;
                }

                dTmp = Math.Round(dTmp, 2, MidpointRounding.AwayFromZero);

                drv["Kwota"] = dTmp;
                tbKwota.Text = System.Convert.ToString(dTmp);
            }

            bs.ResetCurrentItem();
        }

        /// <summary>
        /// Clears the error icon once the amount passes validation.
        /// </summary>
        private void tbKwota_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(tbKwota, string.Empty);
        }

        private void tbKwota_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Only empty text is rejected; text that failed to parse was already turned into 0 by
            // tbKwota_Leave.
            if ((e.Cancel = tbKwota.TextLength == 0))
            {
                errorProv.SetError(tbKwota, "Kwota musi byc podana");
                return;
            }


        }
    }
}
