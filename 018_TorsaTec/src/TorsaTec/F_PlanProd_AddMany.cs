/*
 * Dialog that adds a batch of production-plan positions. The caller's table of items (WK, Indeks,
 * Ilosc) is shown read-only in the grid, and the user picks one department, process, date range
 * and note that apply to every row. On save, the controls are validated and SaveRows inserts one
 * tblPP_PlanProd row per item, writing its new ID back into the item's IDpp column. An open
 * F_PlanProd list is then reloaded at the last inserted ID. The process list depends on the
 * department, so it is reloaded on Load, when the user changes department, and after a new
 * department is added.
 */
using System;
using System.Data;
using System.Windows.Forms;
using lanroVio;
using gnCommonControls;
using Microsoft.Data.SqlClient;
using System.Linq;
using System.Data.SqlTypes;

namespace TorsaTec
{
    public partial class F_PlanProd_AddMany : Form
    {
        private DataRowView drv;
        private DataTable tslOdbWew;
        private DataTable tslProcesyProd;
        /// <summary>
        /// Stores per-form values under the form's Name; the selected department is saved here
        /// whenever the user changes it.
        /// </summary>
        private readonly FormSettingStore frmSettings;

        /// <summary>
        /// Shared by the grid and by SaveRows/SaveData, which walk its rows in grid order.
        /// </summary>
        private readonly BindingSource bs = new BindingSource();

        /// <summary>
        /// The table passed in is bound directly, not copied, so the IDpp values SaveRows writes
        /// land in the caller's table.
        /// </summary>
        public F_PlanProd_AddMany(ref DataTable dtListaPoz)
        {
            InitializeComponent();

            // zapisywanie rozmiaru i położenia okna w rejestrze
            frmSettings = new FormSettingStore(Name);

            // wyłączenie automatycznego generowania kolumn
            dgMain.AutoGenerateColumns = false;

            // przyspieszenie rysowania DataGridView
            CommonInfo.DataGridDoubleBuffered(dgMain, true);

            bs.DataSource = dtListaPoz;
            dgMain.DataSource = bs;

        }

        private void SaveData()
        {
            // With AutoValidate set to EnableAllowFocusChange, focus can leave an invalid control,
            // so this call re-runs every Validating handler and returns false if any of them
            // cancels.
            if (ValidateChildren(ValidationConstraints.Enabled))
            {
                if (Validate())
                {
                    try
                    {
                        // SaveRows catches its own exceptions and shows them, so a failing row
                        // stops the loop there rather than reaching the SqlException handler
                        // below.
                        SaveRows();

                        F_PlanProd parent = CommonInfo.FindFormOpen<F_PlanProd>();
                        // Picks the IDpp of the last grid row that received one. If no row got an
                        // ID, LastOrDefault yields null and Convert.ToInt32(null) gives 0.
                        parent?.LoadData(Convert.ToInt32(bs.Cast<DataRowView>().Select(r => r["IDpp"]).LastOrDefault(v => v != DBNull.Value)));
                        DialogResult = DialogResult.OK;
                        Close();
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

        private void OpenDzialy()
        {
            tslOdbWew = new DataTable();
            tslOdbWew = CommonInfo.OpenSQLDataTable(@"SELECT IDODbWew, Nazwa FROM tslOdbWew ORDER BY Nazwa");
            cbIDOdbWew.DisplayMember = "Nazwa";
            cbIDOdbWew.ValueMember = "IDOdbWew";
            cbIDOdbWew.DataSource = tslOdbWew;
        }

        private void OpenProcesyProd()
        {
            // -1 is used as the filter value when no department is selected or the selection holds
            // DBNull.
            var idOdbWew = cbIDOdbWew.SelectedValue == null || cbIDOdbWew.SelectedValue == DBNull.Value ? -1 : Convert.ToInt32(cbIDOdbWew.SelectedValue);
            // The leading UNION ALL row (NULL ID, empty name) gives the combo a blank choice,
            // which is what setting SelectedValue to DBNull selects.
            tslProcesyProd = CommonInfo.OpenSQLDataTable(
                $"select NULL AS ID, '' AS Nazwa UNION ALL " +
                $"SELECT ID, CAST(NrProcesu AS VARCHAR) + ' - ' + Nazwa AS Nazwa " +
                $" from tslProcesyprod WHERE IDOdbWew={idOdbWew}");
            cbProces.DisplayMember = "Nazwa";
            cbProces.ValueMember = "ID";
            cbProces.DataSource = tslProcesyProd;
        }

        private void DodajDzial()
        {
            // Opens the department editor as a modal dialog and disposes it afterwards; the list
            // is refreshed only when it returns OK.
            using (var f = new F_Wydzial_Add(-1))
            {
                if (f.ShowDialog() == DialogResult.OK)
                {
                    // wczytanie do combo
                    OpenDzialy();
                    // ustawienie nowego wydziału w combo
                    cbIDOdbWew.SelectedValue = f.CurrID;
                    OpenProcesyProd();
                    bs.ResetCurrentItem();
                }
            }
        }

        /// <summary>
        /// Inserts one row per grid item. The department, process, dates, note, date-only timestamp
        /// and login are taken from the controls and are the same for all rows, while WK, Indeks
        /// and IloscPlan come from the item. IloscWyk, IloscStrat and IloscNied start at 0.
        /// </summary>
        private void SaveRows()
        {
            try
            {
                for (int i = 0; i < bs.Count; i++)
                {
                    // The trailing SELECT returns the new identity through the @ID output
                    // parameter, so no second round trip is needed.
                    using (var cmd = new SqlCommand(@$"INSERT INTO tblPP_PlanProd
                                                        (IDODbWew, IDProcesuProd, DataOd, DataDo, WK, Indeks, IloscPlan, IloscWyk, IloscStrat, IloscNied, Uwagi, Aktualizacja, Uzytkownik)
                                                        VALUES
                                                        (@IDODbWew, @IDProcesuProd, @DataOd, @DataDo, @WK, @Indeks, @IloscPlan, 0, 0, 0, @Uwagi, @Aktualizacja, @Uzytkownik);
                                                        SELECT @ID=ID FROM tblPP_PlanProd WHERE ID=SCOPE_IDENTITY()", CommonInfo.Conn))
                    {
                        DataRowView drv = (DataRowView)bs[i];

                        SqlParameter p = new SqlParameter("@IDODbWew", SqlDbType.Int);
                        if (cbIDOdbWew.SelectedItem == null || cbIDOdbWew.SelectedValue == DBNull.Value)
                        {
                            p.Value = DBNull.Value;
                        }
                        else
                        {
                            p.Value = Convert.ToInt32(cbIDOdbWew.SelectedValue);
                        }

                        cmd.Parameters.Add(p);

                        p = new SqlParameter("@IDProcesuProd", SqlDbType.SmallInt);
                        if (cbProces.SelectedItem == null || cbProces.SelectedValue == DBNull.Value)
                        {
                            p.Value = DBNull.Value;
                        }
                        else
                        {
                            p.Value = Convert.ToInt16(cbProces.SelectedValue);
                        }

                        cmd.Parameters.Add(p);

                        p = new SqlParameter("@DataOd", SqlDbType.DateTime);
                        p.Value = (DateTime)dtpDataOd.Value;
                        cmd.Parameters.Add(p);

                        p = new SqlParameter("@DataDo", SqlDbType.DateTime);
                        p.Value = (DateTime)dtpDataDo.Value;
                        cmd.Parameters.Add(p);

                        p = new SqlParameter("@WK", SqlDbType.SmallInt);
                        p.Value = drv["WK"];
                        cmd.Parameters.Add(p);

                        p = new SqlParameter("@Indeks", SqlDbType.NVarChar);
                        p.Value = drv["Indeks"];
                        cmd.Parameters.Add(p);

                        p = new SqlParameter("@IloscPlan", SqlDbType.Decimal);
                        p.Value = drv["Ilosc"];
                        cmd.Parameters.Add(p);

                        p = new SqlParameter("@Uwagi", SqlDbType.NVarChar);
                        // A note that is empty or only whitespace is stored as NULL; otherwise the
                        // untrimmed text is stored.
                        if (tbUwagi.Text.Trim() == string.Empty)
                        {
                            p.Value = DBNull.Value;
                        }
                        else
                        {
                            p.Value = tbUwagi.Text;
                        }

                        cmd.Parameters.Add(p);

                        p = new SqlParameter("@Aktualizacja", SqlDbType.DateTime);
                        p.Value = DateTime.Now.Date;
                        cmd.Parameters.Add(p);

                        p = new SqlParameter("@Uzytkownik", SqlDbType.NVarChar);
                        p.Value = CommonInfo.LoginName;
                        cmd.Parameters.Add(p);

                        p = new SqlParameter("@ID", SqlDbType.Int);
                        p.Direction = ParameterDirection.Output;
                        cmd.Parameters.Add(p);

                        // Only when the insert reports affected rows is the new ID written into
                        // the item's IDpp column and committed to the binding source.
                        if (cmd.ExecuteNonQuery() > 0)
                        {
                            int id = Convert.ToInt32(cmd.Parameters["@ID"].Value);

                            drv.BeginEdit();
                            drv["IDpp"] = id;
                            drv.EndEdit();
                            bs.EndEdit();
                        }


                    }

                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        #region FORM events and methods

        private void F_PlanProd_AddMany_Load(object sender, EventArgs e)
        {
            // otworzenie danych do list
            OpenDzialy();
            OpenProcesyProd();

        }

        private void F_PlanProd_AddMany_Shown(object sender, EventArgs e)
        {
            cbIDOdbWew.Focus();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            SaveData();
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// KeyPreview is on, so the form sees keys before the focused control.
        /// </summary>
        private void F_PlanProd_AddMany_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = false;
            AcceleratorKey ak = new AcceleratorKey(e.KeyData);
            if (Parametry.accelHash.ContainsKey(ak))
            {
                // Maps the pressed key combination to an accelerator; keys with no mapping fall
                // through with Handled left false.
                Accelerators acc = (Accelerators)Parametry.accelHash[e.KeyData];
                switch (acc)
                {
                    case Accelerators.Exit:
                        Close();
                        break;
                    case Accelerators.Save:
                        SaveData();
                        break;
                    // Adding a department from the keyboard works only while the department combo
                    // has focus.
                    case Accelerators.InsertDict:
                        // dodawany słownikowy obiekt do bazy 
                        // musi być obsłużony w sposób ręczny - taki sam sposób obsługi musi 
                        // być na przycisku "btn+[nazwa tabeli/kontrolki-1]_Add"
                        if (cbIDOdbWew.Focused)
                        {
                            DodajDzial();
                        }
                        break;
                }
                // Any mapped accelerator is marked handled, including ones with no case here, so
                // the focused control never receives them.
                e.Handled = true;
            }
        }

        private void btnIDOdbWew_Add_Click(object sender, EventArgs e)
        {
            DodajDzial();
        }

        #endregion FORM events and methods


        #region CONTROLS events

        private void dtpDataOd_Leave(object sender, EventArgs e)
        {
            // When leaving the start date, an end date that is now earlier is pulled up to match
            // it.
            if ((DateTime)dtpDataDo.Value < (DateTime)dtpDataOd.Value)
            {
                dtpDataDo.Value = dtpDataOd.Value;
            }
        }

        private void cbIDOdbWew_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Acting only when the combo has focus skips the SelectedIndexChanged events raised
            // when code rebinds or sets the combo. This stops OpenDzialy and DodajDzial from
            // clearing the process or overwriting the stored setting.
            if (cbIDOdbWew.Focused)
            {
                cbProces.SelectedValue = DBNull.Value; // t.zn. NULL
                frmSettings.SetSettingValue(this, "IDOdbWew", Convert.ToInt16(cbIDOdbWew.SelectedValue).ToString());
                OpenProcesyProd();
            }
        }
        private void cbIDOdbWew_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // A department typed in but not matching any list item leaves SelectedItem null and
            // fails validation.
            e.Cancel = cbIDOdbWew.SelectedItem == null;
            if (e.Cancel)
            {
                errorProv.SetError(cbIDOdbWew, "Wybierz prawidłowy dział");
                return;
            }
        }
        private void cbIDOdbWew_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(cbIDOdbWew, string.Empty);
        }

        private void dtpDataDo_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Equal dates pass, so a one-day range such as 20-11 to 20-11 is valid.
            e.Cancel = (DateTime)dtpDataDo.Value < (DateTime)dtpDataOd.Value;
            if (e.Cancel)
            {
                errorProv.SetError(dtpDataDo, "Data końca nie może być mniejsza od daty początku");
                return;
            }
        }

        private void dtpDataDo_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(dtpDataDo, string.Empty);
        }

        #endregion CONTROLS events

    }
}
