/*
 * Edits one description row of tblRejestrP_UzytkDW, or creates one, and can show the other
 * non-empty descriptions of the same parent record. When the form is shown, OpenData fills dt
 * through da, gives da a hand-built UPDATE command and binds the text boxes to bs. SaveData ends
 * the edit, writes dt back through da and closes the form with OK. The lower list panel starts
 * hidden, which makes the form shorter, until btnOpisy loads the detail rows and enlarges the
 * form.
 */
using gnCommonControls;
using lanroVio;
using Microsoft.Data.SqlClient;
using System;
using System.Data;
using System.Windows.Forms;

namespace ObroNo
{
    public partial class F_ToDoList_Add : Form
    {
        /// <summary>
        /// The row being edited. It is null until OpenData succeeds, so until then SaveData does
        /// nothing and CurrID throws.
        /// </summary>
        private DataRowView drv;

        private readonly BindingSource bs = new BindingSource();
        private readonly DataTable dt = new DataTable();
        private SqlDataAdapter da;

        private readonly BindingSource bsDetail = new BindingSource();
        private DataTable dtDetail = new DataTable();
        private SqlDataAdapter daDetail;

        /// <summary>
        /// Form height with the list panel visible. The collapsed height is this minus the panel
        /// height: the designer gives 506 - 35 - 151 = 320, so the collapsed height is 545 - 320 =
        /// 225.
        /// </summary>
        private const int maxFormSize = 545;
        private readonly int panListaHeight;
        /// <summary>
        /// A value of -1 means a new description row is created instead of an existing one being
        /// loaded.
        /// </summary>
        private readonly int _ID = -1;
        private readonly int _IDRejestrP = -1;

        public F_ToDoList_Add(int ID_RejestrP, int ID)
        {
            InitializeComponent();
            _ID = ID;
            _IDRejestrP = ID_RejestrP;
            // The panel height is read before the panel is hidden, so that the amount the form
            // shrinks matches the panel.
            panListaHeight = panListaKomunikatow.Height;
            panListaKomunikatow.Visible = false;
            Height = maxFormSize - panListaHeight;
        }

        public int CurrID
        {
            get {
                // Reads the key of the bound row, so it is only valid after OpenData has assigned
                // drv.
                return Convert.ToInt32(drv["ID"]);
            }
        }

        private void SaveData()
        {
            // Failed validation shows a warning. A null drv, which means loading failed, skips the
            // save without any message.
            if (ValidateChildren(ValidationConstraints.Enabled))
            {
                if (drv != null && Validate())
                {
                    try
                    {
                        // EndEdit pushes pending binding edits and the BeginEdit from OpenData
                        // into the row, so da.Update sees the change.
                        bs.EndEdit();
                        da.Update(dt);
                        DialogResult = DialogResult.OK;
                        Close();
                    }
                    catch (SqlException msg)
                    {
                        // On an SQL error the dialog stays open with the user's text kept.
                        CommonInfo.SQLErrorHandlerMsg(msg);
                    }
                }
            }
            else
            {
                MessageBox.Show("Nie wszystkie pola zostały prawidłowo wypełnione", "Uwaga",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void OpenData()
        {
            bool xkey = false;
            try
            {
                SqlCommand c = new SqlCommand(string.Format(
                    @"select ID, Opis, Aktualizacja, Uzytkownik from tblRejestrP_UzytkDW WHERE ID={0}", _ID),
                    CommonInfo.Conn);
                da = new SqlDataAdapter(c);
                // AddWithKey also loads the column's MaxLength, which tbOpis uses later.
                da.MissingSchemaAction = MissingSchemaAction.AddWithKey;

                //Update SQL string
                SqlCommand u = new SqlCommand(@"UPDATE tblRejestrP_UzytkDW
                                                        SET Opis=@Opis, Aktualizacja=@Aktualizacja, Uzytkownik=@Uzytkownik
                                                        WHERE ID=@ID",
                                               da.SelectCommand.Connection);

                // Each parameter takes its value from the same-named column in the row's Current
                // version.
                string columnName = "ID";
                u.Parameters.Add(new SqlParameter("@" + columnName, SqlDbType.Int));
                u.Parameters["@" + columnName].SourceVersion = DataRowVersion.Current;
                u.Parameters["@" + columnName].SourceColumn = columnName;
                columnName = "Opis";
                u.Parameters.Add(new SqlParameter("@" + columnName, SqlDbType.VarChar));
                u.Parameters["@" + columnName].SourceVersion = DataRowVersion.Current;
                u.Parameters["@" + columnName].SourceColumn = columnName;
                columnName = "Aktualizacja";
                u.Parameters.Add(new SqlParameter("@" + columnName, SqlDbType.DateTime));
                u.Parameters["@" + columnName].SourceVersion = DataRowVersion.Current;
                u.Parameters["@" + columnName].SourceColumn = columnName;
                columnName = "Uzytkownik";
                u.Parameters.Add(new SqlParameter("@" + columnName, SqlDbType.NVarChar));
                u.Parameters["@" + columnName].SourceVersion = DataRowVersion.Current;
                u.Parameters["@" + columnName].SourceColumn = columnName;

                da.UpdateCommand = u;

                da.Fill(dt);
                // Bindings are set up only if Fill succeeded. After a failure the form stays
                // unbound and drv stays null.
                xkey = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            if (xkey)
            {
                bs.DataSource = dt;

                // OnPropertyChanged writes each keystroke into the row, so the row is up to date
                // at save time.
                tbOpis.DataBindings.Add("Text", bs, "Opis", false, DataSourceUpdateMode.OnPropertyChanged);
                tbOpis.MaxLength = dt.Columns["Opis"].MaxLength;

                tbAktualizacja.DataBindings.Add("Text", bs, "Aktualizacja");
                tbUzytkownik.DataBindings.Add("Text", bs, "Uzytkownik");
                // A new row is stamped with the login name and the current time. ResetCurrentItem
                // then refreshes the bound boxes so they show these values.
                if (_ID == -1)
                {
                    bs.AddNew();
                    drv = bs.Current as DataRowView;
                    drv["Uzytkownik"] = CommonInfo.LoginName;
                    drv["Aktualizacja"] = DateTime.Now;
                    bs.ResetCurrentItem();
                }
                else
                {
                    drv = bs.Current as DataRowView;
                    // An existing row is held in edit mode until SaveData calls bs.EndEdit.
                    drv.BeginEdit();
                }
            }
        }

        private void LoadDetailData()
        {
            // A fresh table is made on each call, so earlier rows are not merged in.
            dtDetail = new DataTable();
            try
            {
                // Leaves out the row being edited, if it exists. For example, _ID 12 adds "AND
                // RDW.ID<>12". A new row has nothing to leave out.
                string where = _ID == -1 ? string.Empty : "AND RDW.ID<>" + _ID.ToString();
                // Zapytanie o pozostałe opisy
                SqlCommand c = new SqlCommand($@"select RDW.ID, RDW.DataOtrz, RU.Nazwa AS Posiadacz, RDW.Opis from tblRejestrP_UzytkDW RDW 
LEFT JOIN tblRejestrUzytk RU ON RU.ID = RDW.ID_Uzytkownika
where ID_RejestrP = {_IDRejestrP} AND ISNULL(RDW.Opis,'')<>''{where}", CommonInfo.Conn);
                daDetail = new SqlDataAdapter(c);
                daDetail.MissingSchemaAction = MissingSchemaAction.Add;
                daDetail.Fill(dtDetail);
                bsDetail.DataSource = dtDetail;
            }
            catch (SqlException msg)
            {
                MessageBox.Show(msg.Message, "Błąd",
                          MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            // The grid is bound even after a failed query, in which case it shows an empty table.
            dgMain.DataSource = bsDetail;
        }

        /// <summary>
        /// KeyPreview lets the form see keys first. Configured accelerators close or save and are
        /// marked handled, and any other key passes on to the focused control.
        /// </summary>
        private void F_ToDoList_Add_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            e.Handled = false;
            AcceleratorKey k = new AcceleratorKey(e.KeyData);


            if (Parametry.accelHash.ContainsKey(k))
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
                return;
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            SaveData();
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void F_ToDoList_Add_Shown(object sender, EventArgs e)
        {
            // Loading happens here rather than in the constructor, so any error message appears
            // over a visible form.
            OpenData();
            tbOpis.Focus();
        }

        private void btnOpisy_Click(object sender, EventArgs e)
        {
            // The height stays below maxFormSize only while the list is collapsed, and the button
            // is then hidden, so the details load once.
            if (Height < maxFormSize)
            {
                LoadDetailData();
                Height = maxFormSize;
                panListaKomunikatow.Visible = true;
                btnOpisy.Visible=false;
                CenterToScreen();
                tbOpis.Focus();
            }
        }
    }
}
