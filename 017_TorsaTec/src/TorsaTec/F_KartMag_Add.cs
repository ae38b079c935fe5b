/*
 * Edits one row of tslKartMag: the existing row whose WK is passed to the constructor, or a new
 * row when that WK is -1. On Load, OpenData fills a DataTable through an adapter whose insert and
 * update commands it builds by hand. It then binds the form's controls to that table through a
 * BindingSource and keeps the current DataRowView in drv. SaveData stamps the user and time, ends
 * the edit, writes the row back through the same adapter and closes the dialog with OK, after
 * which CurrWK gives the caller the saved WK. Validating handlers on the name and WK boxes block
 * saving while either is empty or the WK is taken by another row.
 */
using gnCommonControls;
using lanroVio;
using Microsoft.Data.SqlClient;
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace TorsaTec
{
    [System.ComponentModel.DesignerCategory("Form")]
    public partial class F_KartMag_Add : Form
    {
        /// <summary>
        /// Shared by every bound control, and by the AddNew, BeginEdit and EndEdit calls that start
        /// and commit the edit.
        /// </summary>
        private readonly BindingSource bs = new BindingSource();
        /// <summary>
        /// Row being edited; it stays null until OpenData reaches its binding step, so CurrWK and
        /// SaveData rely on OpenData having succeeded.
        /// </summary>
        private DataRowView drv = null;
        /// <summary>
        /// Created in OpenData and reused by SaveData, so its commands must stay paired with dt.
        /// </summary>
        private SqlDataAdapter da;
        private readonly DataTable dt = new DataTable();
        /// <summary>
        /// WK of the row to edit, or -1 for a new one; tbWK_Validating also uses it to exclude the
        /// row itself from the duplicate check.
        /// </summary>
        readonly Int16 _WK = 0;

        public F_KartMag_Add(Int16 WK)
        {
            // The constructor only stores the WK; nothing is read from the database until Load.
            InitializeComponent();
            _WK = WK;
        }

        // Publiczne właściwości modalnego dialogu
        public Int16 CurrWK => System.Convert.ToInt16(drv["WK"]);

        #region ******** metoda SaveData()
        private void SaveData()
        {
            // ValidateChildren runs the Validating handler of each enabled control, so a blank
            // name or a duplicate WK stops the save here and shows the warning.
            if (ValidateChildren(ValidationConstraints.Enabled))
            {
                if (Validate())
                {
                    try
                    {
                        // These are set before EndEdit so that they become part of the committed
                        // row that the adapter parameters read.
                        drv["Uzytkownik"] = CommonInfo.LoginName;
                        drv["Aktualizacja"] = DateTime.Now;
                        bs.EndEdit();
                        // Update runs InsertCommand for a row added by AddNew and UpdateCommand
                        // for an edited one.
                        da.Update(dt);

                        DialogResult = DialogResult.OK;
                        Close();
                    }
                    catch (SqlException ex)
                    {
                        // On a SQL error the dialog stays open with the edited row still in the
                        // table, so the user can correct it and save again.
                        CommonInfo.SQLErrorHandlerMsg(ex);
                    }
                }
            }
            else MessageBox.Show("Nie wszystkie pola zostały prawidłowo wypełnione", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }
        #endregion
        #region ******* metoda OpenData()
        private void OpenData()
        {
            // Records whether loading and command setup succeeded; if not, binding is skipped and
            // drv stays null.
            Boolean b = false;
            try
            {
                String sql = "select * from tslKartMag WHERE WK={0}";
                SqlCommand sc = new SqlCommand(String.Format(sql, _WK), CommonInfo.Conn);
                da = new SqlDataAdapter(sc);
                // AddWithKey also loads the key and column limits, which the MaxLength assignments
                // below read.
                da.MissingSchemaAction = MissingSchemaAction.AddWithKey;

                SqlCommand scInsert = new SqlCommand(@"insert into tslKartMag
                                                        (WK, Nazwa, TypKartoteki, KartProdFK, MaskaIndeksu, Aktualizacja, Uzytkownik)
                                                        VALUES
                                                        (@WK, @Nazwa, @TypKartoteki, @KartProdFK, @MaskaIndeksu, @Aktualizacja, @Uzytkownik)", da.SelectCommand.Connection);

                SqlCommand scUpdate = new SqlCommand(@"UPDATE tslKartMag
                                                        SET Nazwa=@Nazwa, TypKartoteki = @TypKartoteki, KartProdFK = @KartProdFK,
                                                        MaskaIndeksu=@MaskaIndeksu, Aktualizacja=@Aktualizacja, Uzytkownik=@Uzytkownik
                                                        WHERE WK = @WK", da.SelectCommand.Connection);

                String p = "WK";
                // Each parameter takes its value from the column of the same name, in the row's
                // Current version, when da.Update runs.
                scInsert.Parameters.Add(new SqlParameter("@" + p, SqlDbType.SmallInt)).SourceVersion = DataRowVersion.Current;
                scInsert.Parameters["@" + p].SourceColumn = p;

                p = "Nazwa";
                scInsert.Parameters.Add(new SqlParameter("@" + p, SqlDbType.VarChar)).SourceVersion = DataRowVersion.Current;
                scInsert.Parameters["@" + p].SourceColumn = p;

                p = "TypKartoteki";
                scInsert.Parameters.Add(new SqlParameter("@" + p, SqlDbType.SmallInt)).SourceVersion = DataRowVersion.Current;
                scInsert.Parameters["@" + p].SourceColumn = p;
                
                p = "KartProdFK";
                scInsert.Parameters.Add(new SqlParameter("@" + p, SqlDbType.Bit)).SourceVersion = DataRowVersion.Current;
                scInsert.Parameters["@" + p].SourceColumn = p;

                p = "MaskaIndeksu";
                scInsert.Parameters.Add(new SqlParameter("@" + p, SqlDbType.VarChar)).SourceVersion = DataRowVersion.Current;
                scInsert.Parameters["@" + p].SourceColumn = p;

                p = "Aktualizacja";
                scInsert.Parameters.Add(new SqlParameter("@" + p, SqlDbType.DateTime)).SourceVersion = DataRowVersion.Current;
                scInsert.Parameters["@" + p].SourceColumn = p;

                p = "Uzytkownik";
                scInsert.Parameters.Add(new SqlParameter("@" + p, SqlDbType.NVarChar)).SourceVersion = DataRowVersion.Current;
                scInsert.Parameters["@" + p].SourceColumn = p;

                p = "WK";
                // The update parameters mirror the insert ones; @WK is the key in the WHERE
                // clause, which is why tbWK is locked when editing.
                scUpdate.Parameters.Add(new SqlParameter("@" + p, SqlDbType.SmallInt)).SourceVersion = DataRowVersion.Current;
                scUpdate.Parameters["@" + p].SourceColumn = p;

                p = "Nazwa";
                scUpdate.Parameters.Add(new SqlParameter("@" + p, SqlDbType.VarChar)).SourceVersion = DataRowVersion.Current;
                scUpdate.Parameters["@" + p].SourceColumn = p;

                p = "TypKartoteki";
                scUpdate.Parameters.Add(new SqlParameter("@" + p, SqlDbType.SmallInt)).SourceVersion = DataRowVersion.Current;
                scUpdate.Parameters["@" + p].SourceColumn = p;

                p = "KartProdFK";
                scUpdate.Parameters.Add(new SqlParameter("@" + p, SqlDbType.Bit)).SourceVersion = DataRowVersion.Current;
                scUpdate.Parameters["@" + p].SourceColumn = p;

                p = "MaskaIndeksu";
                scUpdate.Parameters.Add(new SqlParameter("@" + p, SqlDbType.VarChar)).SourceVersion = DataRowVersion.Current;
                scUpdate.Parameters["@" + p].SourceColumn = p;

                p = "Aktualizacja";
                scUpdate.Parameters.Add(new SqlParameter("@" + p, SqlDbType.DateTime)).SourceVersion = DataRowVersion.Current;
                scUpdate.Parameters["@" + p].SourceColumn = p;

                p = "Uzytkownik";
                scUpdate.Parameters.Add(new SqlParameter("@" + p, SqlDbType.NVarChar)).SourceVersion = DataRowVersion.Current;
                scUpdate.Parameters["@" + p].SourceColumn = p;

                da.InsertCommand = scInsert;
                da.UpdateCommand = scUpdate;
                // For WK -1 this normally brings only the schema, because no stored row is
                // expected to have that WK.
                da.Fill(dt);
                b = true;
            }
            catch (Exception ex) { MessageBox.Show(ex.Message); }
            if (b)
            {
                bs.DataSource = dt;
                //Setting Databindings
                tbWK.DataBindings.Add("Text", bs, "WK", true, DataSourceUpdateMode.OnPropertyChanged);
                tbNazwa.DataBindings.Add("Text", bs, "Nazwa", true, DataSourceUpdateMode.OnPropertyChanged);
                tbNazwa.MaxLength = dt.Columns["Nazwa"].MaxLength;
                chbKartProdFK.DataBindings.Add("Checked", bs, "KartProdFK", true, DataSourceUpdateMode.OnPropertyChanged);
                // TypKartoteki holds 1 or 2 but is shown through the bez-stanu button: Format
                // checks it for 2 or DBNull, and Parse writes 2 for checked and 1 for unchecked,
                // so a stored 1 shows "ze stanem".
                var binding = new Binding("Checked", bs, "TypKartoteki", true, DataSourceUpdateMode.OnPropertyChanged);

                binding.Format   += (_, args) => { args.Value = args.Value == DBNull.Value || Convert.ToInt16(args.Value) == 2; };
                binding.Parse    += (_, args) => { args.Value = (bool)args.Value ? 2 : 1; };
                rbBezStanu.DataBindings.Add(binding);

                // Only rbBezStanu is bound, so this handler keeps rbZeStanem opposite to it, and
                // the next line sets its starting state.
                rbBezStanu.CheckedChanged += (_, _) => { rbZeStanem.Checked = !rbBezStanu.Checked; };
                rbZeStanem.Checked = !rbBezStanu.Checked;

                // The last argument makes a DBNull mask show as empty text.
                tbMaskaIndeksu.DataBindings.Add("Text", bs, "MaskaIndeksu", true, DataSourceUpdateMode.OnPropertyChanged, String.Empty);
                tbMaskaIndeksu.MaxLength = dt.Columns["MaskaIndeksu"].MaxLength;

                tbAktualizacja.DataBindings.Add("Text", bs, "Aktualizacja");
                tbUzytkownik.DataBindings.Add("Text", bs, "Uzytkownik");
                if (_WK == -1)
                {
                    // Mono pushes a DBNull of the new row to a bound Checked as null, before any Format handler, and throws:
                    // the new row starts with the defaults set below.
                    dt.Columns["TypKartoteki"].DefaultValue = (Int16)1;
                    dt.Columns["KartProdFK"].DefaultValue = false;
                    // AddNew appends a row to dt and makes it bs.Current, so drv below is the new
                    // row.
                    bs.AddNew();
                    drv = bs.Current as DataRowView;
                    drv["Nazwa"] = String.Empty;
                    // One above the highest stored WK: with an empty table ISNULL gives 0 and the
                    // new row gets 1; with WK 1 to 7 in use it gets 8. The user can still change
                    // it in tbWK.
                    drv["WK"] = System.Convert.ToInt16(CommonInfo.ReturnSingleValueFromSQL(@"SELECT ISNULL(MAX(WK),0) from tslKartMag"))+1;
                    drv["TypKartoteki"] = (Int16)1;
                    drv["KartProdFK"] = false;
                    drv["Uzytkownik"] = CommonInfo.LoginName;
                    drv["Aktualizacja"] = DateTime.Now;
                    // Refreshes the bound controls, which were bound before these defaults were
                    // set on the new row (under Mono ResetCurrentItem refreshes none).
                    bs.ResetBindings(false);
                }
                else
                {
                    drv = bs.Current as DataRowView;
                    // WK is the update key and the card type is fixed after creation, so both are
                    // locked when editing.
                    tbWK.Enabled = false;
                    gbTypKart.Enabled = false;
                    // Counts document lines that use this WK; the FK flag may change only while
                    // there are none, e.g. 0 lines enable the box and 3 lines disable it.
                    var dokCnt = System.Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL(string.Format(@"SELECT COUNT(*) FROM tblDokMagSzcz WHERE WK={0}", Convert.ToInt16(drv["WK"]))));
                    chbKartProdFK.Enabled = dokCnt == 0;
                    // The row stays in edit mode until SaveData calls EndEdit; closing without
                    // saving never reaches da.Update, so the stored row is unchanged.
                    drv.BeginEdit();
                }
            }
        }
        #endregion

        private void gbTypKart_Enter(object sender, EventArgs e)
        {

        }

        #region ******** metody obsługi zdarzeń 
        private void F_KartMag_Add_Load(object sender, EventArgs e)
        {
            // Data is loaded here, once the form's handle and controls exist.
            OpenData();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            SaveData();
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void F_KartMag_Add_KeyDown(object sender, KeyEventArgs e)
        {
            // With KeyPreview on, the form sees keys before the focused control; any key found in
            // the accelerator table is marked handled, even if it is neither Exit nor Save.
            e.Handled = false;
            AcceleratorKey ak = new AcceleratorKey(e.KeyData);
            if (Parametry.accelHash.ContainsKey(ak))
            {
                switch ((Accelerators)Parametry.accelHash[e.KeyData])
                {
                    case Accelerators.Exit: Close(); break;
                    case Accelerators.Save: SaveData(); break;
                    default: break;
                }
                e.Handled = true;
            }
        }

        private void rbZeStanem_CheckedChanged(object sender, EventArgs e)
        {
            // Leaving "ze stanem" disables the FK box and clears the flag in the row; ReadValue
            // pushes that false back to the box, which would otherwise keep showing the old tick.
            chbKartProdFK.Enabled = rbZeStanem.Checked;
            if (!chbKartProdFK.Enabled)
            {
                drv["KartProdFK"] = false;
                chbKartProdFK.DataBindings[0].ReadValue();
            }
        }

        private void tbNazwa_Validating(object sender, CancelEventArgs e)
        {
            // An empty name fails validation and shows the error; tbNazwa_Validated clears it once
            // the name passes.
            e.Cancel = tbNazwa.Text.Length == 0;
            if (e.Cancel)
            {
                errorProv.SetError(tbNazwa, "Nazwa musi wystąpić");
            }
        }

        private void tbNazwa_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(tbNazwa, String.Empty);
        }

        private void tbWK_Validating(object sender, CancelEventArgs e)
        {
            Int16 wk = 0;
            // The box accepts at most two digits, so any non-empty text parses and the WK ranges
            // from 0 to 99.
            e.Cancel = tbWK.Text.Length == 0 || !Int16.TryParse(tbWK.Text, out wk);
            if (e.Cancel)
            {
                errorProv.SetError(tbWK, "WK musi mieć wartość");
                return;
            }
           
            // Counts rows with this WK, skipping the match when the typed WK equals the one being
            // edited: editing WK 5 and keeping 5 passes, while typing 6 when 6 exists fails.
            e.Cancel = System.Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL(String.Format(@"SELECT COUNT(*) FROM tslKartMag where WK={0} AND {0}<>{1}", wk, _WK))) > 0;
            if (e.Cancel)
            {
                errorProv.SetError(tbWK, "Takie WK już występuje");
            }
        }

        private void tbWK_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(tbWK, String.Empty);
        }

        private void cmsMaskaIndeksu_Item_Click(object sender, EventArgs e)
        {
            // The clicked item's Tag is wrapped in angle brackets, e.g. "R2" becomes "<R2>".
            String s = "<" + (String)((ToolStripMenuItem)sender).Tag + ">";
            gnTextBoxCtrl tb = tbMaskaIndeksu;
            int ss = tb.SelectionStart;
            // Inserted at the caret, e.g. "AB" with the caret at 2 becomes "AB<R2>"; the caret is
            // put back before the new token.
            tb.Text = tb.Text.Insert(ss, s);
            tb.SelectionStart = ss;
            // Writes the new text into the row at once, and ResetCurrentItem then refreshes the
            // bound controls.
            tb.DataBindings[0].WriteValue();
            bs.ResetCurrentItem();
        }
        #endregion

    }
}
