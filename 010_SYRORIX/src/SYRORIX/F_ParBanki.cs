/*
 * Lists the bank statement import formats stored in fktTransmisjaWyc_par for the current context,
 * lets the user add, edit or delete them, and moves formats in and out as XML files. LoadData is
 * the hub: every add, edit, delete and import ends by calling it, and it rebuilds the adapter,
 * table and binding source from scratch, then rebinds the grid and the navigator. Deletion is
 * marked on the bound DataTable and written back through the adapter's DeleteCommand. Adding and
 * editing happen in a separate dialog that writes the row itself. Export and import go through the
 * nested P88XMLFormatWyciagu class, whose Parametry text travels Base64-encoded; the internet
 * option downloads such a file to disk, imports it and removes it.
 */
namespace SYRORIX
{
    using System.ComponentModel;
    using lanroVio;
    using sellaVex;
    using Microsoft.Data.SqlClient;
    using TorsaTec;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.Common;
    using System.Drawing;
    using System.IO;
    using System.Text;
    using System.Windows.Forms;
    using System.Xml;
    using System.Xml.Serialization;

    public class F_ParBanki : Form
    {
        /// <summary>
        /// Keyed by the form's Name; layout is applied in Shown and saved in FormClosed.
        /// </summary>
        private readonly FormSettingStore frmSettings;
        /// <summary>
        /// Replaced on every LoadData; only a DeleteCommand is set on it, so SaveData pushes
        /// removed rows through it.
        /// </summary>
        private SqlDataAdapter da;
        private IContainer components;
        private BindingNavigator bindingNavi;
        private ToolStripLabel bindingNavigatorCount;
        private ToolStripButton bindingNaviMoveFirst;
        private ToolStripSeparator sep1;
        private ToolStripButton bindingNaviMovePrevious;
        private ToolStripTextBox bindingNaviPosition;
        private ToolStripSeparator sep2;
        private ToolStripButton bindingNaviMoveNext;
        private ToolStripButton bindingNavigatorMoveLastItem;
        private ToolStripSeparator sep3;
        private ToolStripButton btnAdd;
        private ToolStripButton btnEdit;
        private ToolStripButton btnDelete;
        private ToolStripSeparator sep4;
        private ToolStripButton btnExportToCSV;
        private ToolStripSeparator sep5;
        private ToolStripButton btnExit;
        private ToolStripSeparator sep6;
        private DataGridView dgMain;
        private DataGridViewTextBoxColumn dgcNazwa;
        private DataGridViewTextBoxColumn dgcTyp;
        private DataGridViewTextBoxColumn dgcWtyczka;
        private DataGridViewTextBoxColumn dgcWaluta;
        private DataGridViewTextBoxColumn dgcKodowanie;
        private DataGridViewTextBoxColumn dgcRoz;
        private ToolStripButton btnXML;
        private ToolStripDropDownButton btnWczytaj;
        private ToolStripMenuItem btnWczytXML;
        private ToolStripMenuItem btnPobierzZInt;
        /// <summary>
        /// Both bs and dt are replaced in LoadData, so any binding to them must be redone after
        /// each reload.
        /// </summary>
        private BindingSource bs = new BindingSource();
        private DataTable dt = new DataTable();
        /// <summary>
        /// Current context id narrowed to short in a field initializer; a value outside the short
        /// range makes Convert.ToInt16 throw and the form cannot be constructed. It filters every
        /// query here and is passed to the add/edit dialog.
        /// </summary>
        private readonly short _JK = Convert.ToInt16(CommonInfo.CurrentIDContext);

        /// <summary>
        /// InitializeComponent must run first because it creates dgMain; with AutoGenerateColumns
        /// off, only the designer columns show, matched to table columns by DataPropertyName.
        /// </summary>
        public F_ParBanki()
        {
            this.InitializeComponent();
            this.frmSettings = new FormSettingStore(this.Name);
            this.dgMain.DataSource = this.bs;
            this.dgMain.AutoGenerateColumns = false;
            CommonInfo.DataGridDoubleBuffered(this.dgMain, true);
        }

        /// <summary>
        /// ID is the row to select after loading; -1 means no selection request, leaving the
        /// binding source at its first row.
        /// </summary>
        public void LoadData(int ID)
        {
            this.bs = new BindingSource();
            this.dt = new DataTable();
            try
            {
                // The LEFT JOIN keeps formats that have no plugin, for which PlugInDescr comes
                // back null and the Wtyczka grid column stays blank.
                SqlCommand selectCommand = new SqlCommand($"select w.PlugInDescr,p.* from fktTransmisjaWyc_par p \r\n                LEFT OUTER JOIN toolSysPlugIns w ON p.Wtyczka=w.ID\r\n                WHERE p.JK={_JK} ORDER By p.Nazwa", CommonInfo.Conn);
                this.da = new SqlDataAdapter(selectCommand);
                // AddWithKey makes Fill also load the key information of the source table into
                // dt's schema.
                this.da.MissingSchemaAction = MissingSchemaAction.AddWithKey;
                SqlCommand command = new SqlCommand("DELETE FROM fktTransmisjaWyc_par WHERE ID=@ID", CommonInfo.Conn);
                string sourceColumn = "ID";
                // The @ID parameter is filled from the ID column of each row the adapter sends as
                // deleted.
                command.Parameters.Add(new SqlParameter("@" + sourceColumn, SqlDbType.Int));
                command.Parameters["@" + sourceColumn].SourceVersion = DataRowVersion.Current;
                command.Parameters["@" + sourceColumn].SourceColumn = sourceColumn;
                this.da.DeleteCommand = command;
                this.da.Fill(this.dt);
                this.bs.DataSource = this.dt;
            }
            catch (SqlException exception)
            {
                // On a SQL error the message is shown and execution continues, so the grid and
                // navigator are bound to the empty new table.
                MessageBox.Show(exception.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            // Rebinding is needed because bs was replaced above; without it the grid and navigator
            // would still point at the old source.
            this.dgMain.DataSource = this.bs;
            this.bindingNavi.BindingSource = this.bs;
            if (ID != -1)
            {
                // Find returns the list index of the row whose ID matches, or -1; e.g. if ID 17 is
                // the fourth row by Nazwa, index is 3 and Position becomes 3. A missing ID leaves
                // the position unchanged.
                int index = this.bs.Find("ID", ID);
                if (index >= 0)
                {
                    this.bs.Position = index;
                }
            }
        }

        /// <summary>
        /// Adding passes id -1 to the dialog; editing needs a current row and returns silently
        /// without one. The dialog saves on its own, and after OK the list is reloaded with the
        /// dialog's CurrID selected. The cast requires the ID column to hold int values.
        /// </summary>
        private void AddEdit(bool addNew)
        {
            int id = -1;
            if (!addNew)
            {
                DataRowView current = this.bs.Current as DataRowView;
                if (current == null)
                {
                    return;
                }
                id = (int)current["ID"];
            }
            using (F_ParBanki_Add form = new F_ParBanki_Add(this._JK, id))
            {
                if (form.ShowDialog() == DialogResult.OK)
                {
                    this.LoadData(form.CurrID);
                }
            }
        }

        private void DeleteIt()
        {
            // RemoveCurrent only marks the row deleted in dt; nothing reaches the database until
            // SaveData calls Update.
            if (this.bs.Current != null && MsgBox.YesNo("Czy na pewno chcesz usunąć tą pozycję?", "Uwaga!!!"))
            {
                this.bs.RemoveCurrent();
                this.SaveData();
            }
        }

        /// <summary>
        /// Always ends with a full reload, even when validation fails or Update throws, so a
        /// deletion that did not reach the database reappears in the list.
        /// </summary>
        private void SaveData()
        {
            if (this.Validate())
            {
                // EndEdit commits any pending edit on the current row so Update sees its final
                // state.
                this.bs.EndEdit();
                try
                {
                    this.da.Update(this.dt);
                }
                catch (SqlException exception)
                {
                    MessageBox.Show(exception.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }
            this.LoadData(-1);
        }

        /// <summary>
        /// Deserializes the file, checks the form code and that Parametry is present, refuses a
        /// duplicate by JK, name and type, then inserts the row and reloads with the new ID
        /// selected. Any other exception, including invalid Base64, is reported by the outer catch.
        /// </summary>
        private void ReadFromXML(string xmlFileName)
        {
            try
            {
                P88XMLFormatWyciagu wyciag = new P88XMLFormatWyciagu();
                System.Xml.Serialization.XmlSerializer serializer = new XmlSerializer(typeof(P88XMLFormatWyciagu));
                using (FileStream stream = new FileStream(xmlFileName, FileMode.Open, FileAccess.Read))
                using (XmlReader reader = XmlReader.Create(stream))
                {
                    try
                    {
                        wyciag = (P88XMLFormatWyciagu)serializer.Deserialize(reader);
                    }
                    catch (Exception ex)
                    {
                        // A deserialization failure usually has the useful detail in the inner
                        // exception, so both messages are shown.
                        MessageBox.Show("Błąd wczytywanie XML: " + ex.Message + (ex.InnerException != null ? Environment.NewLine + ex.InnerException.Message : string.Empty));
                        return;
                    }
                }
                // XmlSerializer starts from the default constructor, so a file without a
                // KodFormularza element keeps the default instance and passes this check.
                if (wyciag.KodFormularza.KodSystemowy != "P88XML_FormatWyciagu")
                {
                    MessageBox.Show(@"Błędny kod formularza konstrukcji formatu wyciągu", @"Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }
                if (wyciag.Parametry == null)
                {
                    MessageBox.Show(@"Definicja nie zawiera parametrów formatu", @"Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }
                int id;
                using (SqlCommand commandCheck = new SqlCommand("select ID from fktTransmisjaWyc_par WHERE JK=@JK and Nazwa=@Nazwa and Typ=@Typ", CommonInfo.Conn))
                {
                    commandCheck.Parameters.AddWithValue("@JK", _JK);
                    commandCheck.Parameters.AddWithValue("@Nazwa", (object)wyciag.NazwaFormatu ?? string.Empty);
                    commandCheck.Parameters.AddWithValue("@Typ", (object)wyciag.Typ ?? string.Empty);
                    // ExecuteScalar returns null when no row matches and Convert.ToInt32(null)
                    // yields 0, so any id above 0 means the format already exists.
                    id = Convert.ToInt32(commandCheck.ExecuteScalar());
                }
                if (id > 0)
                {
                    MessageBox.Show(@"Format o takiej nazwie i typie już istnieje", @"Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }
                using (SqlCommand commandSelect = new SqlCommand("INSERT INTO fktTransmisjaWyc_par (JK, Nazwa, Typ, Waluta, Kodowanie, Roz, Parametry, Aktualizacja, Uzytkownik) output INSERTED.ID\r\nVALUES (@JK, @Nazwa, @Typ, @Waluta, @Kodowanie, @Roz, @Parametry, @Aktualizacja, @Uzytkownik)", CommonInfo.Conn))
                {
                    commandSelect.Parameters.AddWithValue("@JK", _JK);
                    commandSelect.Parameters.AddWithValue("@Nazwa", wyciag.NazwaFormatu);
                    commandSelect.Parameters.AddWithValue("@Typ", wyciag.Typ);
                    commandSelect.Parameters.AddWithValue("@Kodowanie", wyciag.KodowanieZnakow);
                    // Empty currency and extension are stored as NULL rather than as empty
                    // strings, matching how SaveToXML leaves Waluta out for NULL.
                    if (string.IsNullOrEmpty(wyciag.Waluta))
                    {
                        commandSelect.Parameters.AddWithValue("@Waluta", DBNull.Value);
                    }
                    else
                    {
                        commandSelect.Parameters.AddWithValue("@Waluta", wyciag.Waluta);
                    }
                    if (string.IsNullOrEmpty(wyciag.Rozszerzenie))
                    {
                        commandSelect.Parameters.AddWithValue("@Roz", DBNull.Value);
                    }
                    else
                    {
                        commandSelect.Parameters.AddWithValue("@Roz", wyciag.Rozszerzenie);
                    }
                    // Reverses the export encoding: Base64 text is turned into bytes and read as
                    // UTF-8, e.g. "YWJj" becomes "abc".
                    commandSelect.Parameters.AddWithValue("@Parametry", Encoding.UTF8.GetString(Convert.FromBase64String(wyciag.Parametry)));
                    commandSelect.Parameters.AddWithValue("@Aktualizacja", DateTime.Now);
                    commandSelect.Parameters.AddWithValue("@Uzytkownik", CommonInfo.LoginName);
                    // OUTPUT INSERTED.ID makes ExecuteScalar return the new key, used to select
                    // the imported row after reload.
                    id = (int)commandSelect.ExecuteScalar();
                }
                this.LoadData(id);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Błąd importu XML: " + ex.Message);
            }
        }

        /// <summary>
        /// Writes the current row as a P88XMLFormatWyciagu file; rows with a plugin are refused.
        /// </summary>
        public void SaveToXML()
        {
            if (bs.Current == null)
            {
                return;
            }
            DataRowView current = (DataRowView)this.bs.Current;
            if (current["Wtyczka"] != DBNull.Value)
            {
                MessageBox.Show("Eksport dotyczy tylko formatów bez wtyczek", "Uwaga");
                return;
            }
            using (SaveFileDialog dialog = new SaveFileDialog())
            {
                P88XMLFormatWyciagu wyciag = new P88XMLFormatWyciagu();
                wyciag.NazwaFormatu = current["Nazwa"] as string ?? string.Empty;
                wyciag.Typ = current["Typ"] as string ?? string.Empty;
                // Waluta stays null when the column is NULL, so ShouldSerializeWaluta leaves it
                // out of the file.
                if (current["Waluta"] != DBNull.Value)
                {
                    wyciag.Waluta = current["Waluta"] as string ?? string.Empty;
                }
                wyciag.KodowanieZnakow = current["Kodowanie"] as string ?? string.Empty;
                wyciag.Rozszerzenie = current["Roz"] as string ?? string.Empty;
                // Parametry is stored as UTF-8 then Base64 so any text survives inside one XML
                // element, e.g. "abc" is written as "YWJj".
                wyciag.Parametry = Convert.ToBase64String(Encoding.UTF8.GetBytes(current["Parametry"] as string ?? string.Empty));
                dialog.FileName = CommonInfo.GetSafeFileName(wyciag.NazwaFormatu) + ".xml";
                dialog.Title = "Zapisz format wyciągu jako..";
                dialog.DefaultExt = ".xml";
                dialog.Filter = "Pliki XML|*.xml";
                if (dialog.ShowDialog() != DialogResult.OK)
                {
                    return;
                }
                try
                {
                    using (StreamWriter writer = new StreamWriter(dialog.FileName))
                    {
                        System.Xml.Serialization.XmlSerializerNamespaces namespaces = new XmlSerializerNamespaces();
                        // An empty prefix and namespace stop the serializer from adding the xsi
                        // and xsd declarations to the root element.
                        namespaces.Add("", "");
                        XmlSerializer serializer = new XmlSerializer(typeof(P88XMLFormatWyciagu));
                        serializer.Serialize(writer, wyciag, namespaces);
                        writer.Flush();
                        MessageBox.Show("Plik został zapisany", "Info", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
                catch (Exception exception)
                {
                    MessageBox.Show("Błąd zapisu: " + exception.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            this.DeleteIt();
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            this.AddEdit(true);
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            this.AddEdit(false);
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void tbExportCSV_Click(object sender, EventArgs e)
        {
            CommonInfo.ExtractDatagridToCSV(this.dgMain, CommonInfo.CSVSeparator, false, true, false, false);
        }

        private void F_ParBanki_Load(object sender, EventArgs e)
        {
            this.LoadData(-1);
        }

        private void F_ParBanki_FormClosed(object sender, FormClosedEventArgs e)
        {
            this.frmSettings.SaveSettings(this);
        }

        private void F_ParBanki_Shown(object sender, EventArgs e)
        {
            this.frmSettings.ApplySettings(this);
        }

        /// <summary>
        /// KeyPreview is set in InitializeComponent, so the form sees keys before the grid does.
        /// Only keys found in the accelerator table are marked handled; Print, Refresh and Filter
        /// are consumed with no action.
        /// </summary>
        private void F_ParBanki_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = false;
            AcceleratorKey key = new AcceleratorKey(e.KeyData);
            if (Parametry.accelHash.ContainsKey(key))
            {
                switch (((Accelerators)Parametry.accelHash[e.KeyData]))
                {
                    case Accelerators.Exit:
                        this.Close();
                        break;

                    case Accelerators.Insert:
                        this.AddEdit(true);
                        break;

                    case Accelerators.Edit:
                        this.AddEdit(false);
                        break;

                    case Accelerators.Delete:
                        this.DeleteIt();
                        break;

                    case Accelerators.Print:
                    case Accelerators.Refresh:
                    case Accelerators.Filter:
                        break;
                }
                e.Handled = true;
            }
        }

        private void btnXML_Click(object sender, EventArgs e)
        {
            this.SaveToXML();
        }

        private void btnWczytXML_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog openFileDialog = new OpenFileDialog())
            {
                openFileDialog.Filter = "Pliki xml|*.xml";
                if (openFileDialog.ShowDialog() == DialogResult.OK)
                {
                    this.ReadFromXML(openFileDialog.FileName);
                }
            }
        }

        /// <summary>
        /// Asks the dictionary service for "Wyciagi" definitions, retrying once with a new instance
        /// if the first list is empty. The chosen file is fetched to a local path, imported through
        /// ReadFromXML and then deleted, with delete errors ignored.
        /// </summary>
        private void btnPobierzZInt_Click(object sender, EventArgs e)
        {
            string fileName = string.Empty;
            P88XMLSlowniki xml = new P88XMLSlowniki(CommonInfo.ModuleName);
            List<P88XMLSlowniki.P88XMLDefinicjaPliku> files = xml.GetFileList("Wyciagi", string.Empty, string.Empty);
            if (xml.GetFileListFailed)
            {
                MessageBox.Show("Błąd: " + xml.GetErrorMessage, "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            if (files.Count == 0)
            {
                xml = new P88XMLSlowniki(CommonInfo.ModuleName);
                files = xml.GetFileList("Wyciagi", string.Empty, string.Empty);
                if (xml.GetFileListFailed)
                {
                    MessageBox.Show("Błąd: " + xml.GetErrorMessage, "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }
            }
            if (files.Count == 0)
            {
                MessageBox.Show("Błąd: Nie ma żadnych definicji do pobrania", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            else
            {
                using (F_ListaPlikow listaPlikow = new F_ListaPlikow(files))
                {
                    if (listaPlikow.ShowDialog() == DialogResult.OK)
                    {
                        fileName = xml.GetXMLFile(listaPlikow.GetFileName);
                        ReadFromXML(fileName);
                        try
                        {
                            File.Delete(fileName);
                        }
                        catch
                        {
                        }
                    }
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: the navigator's AddNewItem and DeleteItem are null so it never adds or
        /// removes rows itself; the add, edit, delete and export buttons are wired to this form's
        /// handlers instead.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(F_ParBanki));
            DataGridViewCellStyle typCellStyle = new DataGridViewCellStyle();
            this.bindingNavi = new BindingNavigator(this.components);
            this.bindingNavigatorCount = new ToolStripLabel();
            this.bindingNaviMoveFirst = new ToolStripButton();
            this.sep1 = new ToolStripSeparator();
            this.bindingNaviMovePrevious = new ToolStripButton();
            this.bindingNaviPosition = new ToolStripTextBox();
            this.sep2 = new ToolStripSeparator();
            this.bindingNaviMoveNext = new ToolStripButton();
            this.bindingNavigatorMoveLastItem = new ToolStripButton();
            this.sep3 = new ToolStripSeparator();
            this.btnAdd = new ToolStripButton();
            this.btnEdit = new ToolStripButton();
            this.btnDelete = new ToolStripButton();
            this.sep4 = new ToolStripSeparator();
            this.btnExportToCSV = new ToolStripButton();
            this.sep5 = new ToolStripSeparator();
            this.btnExit = new ToolStripButton();
            this.sep6 = new ToolStripSeparator();
            this.dgMain = new DataGridView();
            this.dgcNazwa = new DataGridViewTextBoxColumn();
            this.dgcTyp = new DataGridViewTextBoxColumn();
            this.dgcWtyczka = new DataGridViewTextBoxColumn();
            this.dgcWaluta = new DataGridViewTextBoxColumn();
            this.dgcKodowanie = new DataGridViewTextBoxColumn();
            this.dgcRoz = new DataGridViewTextBoxColumn();
            this.btnXML = new ToolStripButton();
            this.btnWczytaj = new ToolStripDropDownButton();
            this.btnWczytXML = new ToolStripMenuItem();
            this.btnPobierzZInt = new ToolStripMenuItem();
            ((ISupportInitialize)this.bindingNavi).BeginInit();
            this.bindingNavi.SuspendLayout();
            ((ISupportInitialize)this.dgMain).BeginInit();
            this.SuspendLayout();
            //
            // bindingNavi
            //
            this.bindingNavi.AddNewItem = null;
            this.bindingNavi.CountItem = this.bindingNavigatorCount;
            this.bindingNavi.DeleteItem = null;
            this.bindingNavi.Font = new Font("Segoe UI", 12F);
            this.bindingNavi.Items.AddRange(new ToolStripItem[]
            {
                this.bindingNaviMoveFirst,
                this.sep1,
                this.bindingNaviMovePrevious,
                this.bindingNaviPosition,
                this.bindingNavigatorCount,
                this.sep2,
                this.bindingNaviMoveNext,
                this.bindingNavigatorMoveLastItem,
                this.sep3,
                this.btnAdd,
                this.btnEdit,
                this.btnDelete,
                this.sep4,
                this.btnExportToCSV,
                this.btnXML,
                this.btnWczytaj,
                this.sep5,
                this.btnExit,
                this.sep6
            });
            this.bindingNavi.Location = new Point(0, 0);
            this.bindingNavi.MoveFirstItem = this.bindingNaviMoveFirst;
            this.bindingNavi.MoveLastItem = this.bindingNavigatorMoveLastItem;
            this.bindingNavi.MoveNextItem = this.bindingNaviMoveNext;
            this.bindingNavi.MovePreviousItem = this.bindingNaviMovePrevious;
            this.bindingNavi.Name = "bindingNavi";
            this.bindingNavi.PositionItem = this.bindingNaviPosition;
            this.bindingNavi.Size = new Size(950, 29);
            this.bindingNavi.TabIndex = 11;
            this.bindingNavi.Text = "Nawigacja";
            //
            // bindingNavigatorCount
            //
            this.bindingNavigatorCount.Name = "bindingNavigatorCount";
            this.bindingNavigatorCount.Size = new Size(47, 26);
            this.bindingNavigatorCount.Text = "of {0}";
            this.bindingNavigatorCount.ToolTipText = "Całkowita liczba rekordów";
            //
            // bindingNaviMoveFirst
            //
            this.bindingNaviMoveFirst.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.bindingNaviMoveFirst.Image = (Image)resources.GetObject("bindingNaviMoveFirst.Image");
            this.bindingNaviMoveFirst.Name = "bindingNaviMoveFirst";
            this.bindingNaviMoveFirst.RightToLeftAutoMirrorImage = true;
            this.bindingNaviMoveFirst.Size = new Size(23, 26);
            this.bindingNaviMoveFirst.Text = "Pierwszy rekord";
            //
            // sep1
            //
            this.sep1.Name = "sep1";
            this.sep1.Size = new Size(6, 29);
            //
            // bindingNaviMovePrevious
            //
            this.bindingNaviMovePrevious.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.bindingNaviMovePrevious.Image = (Image)resources.GetObject("bindingNaviMovePrevious.Image");
            this.bindingNaviMovePrevious.Name = "bindingNaviMovePrevious";
            this.bindingNaviMovePrevious.RightToLeftAutoMirrorImage = true;
            this.bindingNaviMovePrevious.Size = new Size(23, 26);
            this.bindingNaviMovePrevious.Text = "Poprzedni rekord";
            //
            // bindingNaviPosition
            //
            this.bindingNaviPosition.AccessibleName = "Position";
            this.bindingNaviPosition.AutoSize = false;
            this.bindingNaviPosition.Font = new Font("Segoe UI", 12F);
            this.bindingNaviPosition.Name = "bindingNaviPosition";
            this.bindingNaviPosition.Size = new Size(101, 29);
            this.bindingNaviPosition.Text = "0";
            this.bindingNaviPosition.ToolTipText = "Bieżąca pozycja";
            //
            // sep2
            //
            this.sep2.Name = "sep2";
            this.sep2.Size = new Size(6, 29);
            //
            // bindingNaviMoveNext
            //
            this.bindingNaviMoveNext.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.bindingNaviMoveNext.Image = (Image)resources.GetObject("bindingNaviMoveNext.Image");
            this.bindingNaviMoveNext.Name = "bindingNaviMoveNext";
            this.bindingNaviMoveNext.RightToLeftAutoMirrorImage = true;
            this.bindingNaviMoveNext.Size = new Size(23, 26);
            this.bindingNaviMoveNext.Text = "Następny rekord";
            this.bindingNaviMoveNext.ToolTipText = "Następny rekord";
            //
            // bindingNavigatorMoveLastItem
            //
            this.bindingNavigatorMoveLastItem.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMoveLastItem.Image = (Image)resources.GetObject("bindingNavigatorMoveLastItem.Image");
            this.bindingNavigatorMoveLastItem.Name = "bindingNavigatorMoveLastItem";
            this.bindingNavigatorMoveLastItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMoveLastItem.Size = new Size(23, 26);
            this.bindingNavigatorMoveLastItem.Text = "Ostatni rekord";
            //
            // sep3
            //
            this.sep3.Name = "sep3";
            this.sep3.Size = new Size(6, 29);
            //
            // btnAdd
            //
            this.btnAdd.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.btnAdd.Image = (Image)resources.GetObject("btnAdd.Image");
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.RightToLeftAutoMirrorImage = true;
            this.btnAdd.Size = new Size(23, 26);
            this.btnAdd.Text = "Dodaj nowy";
            this.btnAdd.ToolTipText = "Dodaj nowy";
            this.btnAdd.Click += new EventHandler(this.btnAdd_Click);
            //
            // btnEdit
            //
            this.btnEdit.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.btnEdit.Image = (Image)resources.GetObject("btnEdit.Image");
            this.btnEdit.ImageTransparentColor = Color.Magenta;
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new Size(23, 26);
            this.btnEdit.Text = "Edycja pozycji";
            this.btnEdit.Click += new EventHandler(this.btnEdit_Click);
            //
            // btnDelete
            //
            this.btnDelete.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.btnDelete.Image = (Image)resources.GetObject("btnDelete.Image");
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.RightToLeftAutoMirrorImage = true;
            this.btnDelete.Size = new Size(23, 26);
            this.btnDelete.Text = "Usuń";
            this.btnDelete.Click += new EventHandler(this.btnDelete_Click);
            //
            // sep4
            //
            this.sep4.Name = "sep4";
            this.sep4.Size = new Size(6, 29);
            //
            // btnExportToCSV
            //
            this.btnExportToCSV.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.btnExportToCSV.Image = (Image)resources.GetObject("btnExportToCSV.Image");
            this.btnExportToCSV.ImageTransparentColor = Color.Magenta;
            this.btnExportToCSV.Name = "btnExportToCSV";
            this.btnExportToCSV.Size = new Size(23, 26);
            this.btnExportToCSV.Text = "Eksportuj dane do CSV";
            this.btnExportToCSV.Click += new EventHandler(this.tbExportCSV_Click);
            //
            // sep5
            //
            this.sep5.Name = "sep5";
            this.sep5.Size = new Size(6, 29);
            //
            // btnExit
            //
            this.btnExit.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.btnExit.Image = (Image)resources.GetObject("btnExit.Image");
            this.btnExit.ImageTransparentColor = Color.Magenta;
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new Size(23, 26);
            this.btnExit.Text = "Zamknij okno";
            this.btnExit.Click += new EventHandler(this.btnExit_Click);
            //
            // sep6
            //
            this.sep6.Name = "sep6";
            this.sep6.Size = new Size(6, 29);
            //
            // dgMain
            //
            this.dgMain.AllowUserToAddRows = false;
            this.dgMain.AllowUserToDeleteRows = false;
            this.dgMain.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgMain.Columns.AddRange(new DataGridViewColumn[]
            {
                this.dgcNazwa,
                this.dgcTyp,
                this.dgcWtyczka,
                this.dgcWaluta,
                this.dgcKodowanie,
                this.dgcRoz
            });
            this.dgMain.Dock = DockStyle.Fill;
            this.dgMain.Location = new Point(0, 29);
            this.dgMain.Name = "dgMain";
            this.dgMain.ReadOnly = true;
            this.dgMain.Size = new Size(950, 338);
            this.dgMain.TabIndex = 12;
            //
            // dgcNazwa
            //
            this.dgcNazwa.DataPropertyName = "Nazwa";
            this.dgcNazwa.HeaderText = "Nazwa";
            this.dgcNazwa.MinimumWidth = 100;
            this.dgcNazwa.Name = "dgcNazwa";
            this.dgcNazwa.ReadOnly = true;
            this.dgcNazwa.Width = 300;
            //
            // dgcTyp
            //
            this.dgcTyp.DataPropertyName = "Typ";
            typCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.dgcTyp.DefaultCellStyle = typCellStyle;
            this.dgcTyp.HeaderText = "Typ";
            this.dgcTyp.MinimumWidth = 100;
            this.dgcTyp.Name = "dgcTyp";
            this.dgcTyp.ReadOnly = true;
            this.dgcTyp.Width = 200;
            //
            // dgcWtyczka
            //
            this.dgcWtyczka.DataPropertyName = "PlugInDescr";
            this.dgcWtyczka.HeaderText = "Wtyczka";
            this.dgcWtyczka.MinimumWidth = 100;
            this.dgcWtyczka.Name = "dgcWtyczka";
            this.dgcWtyczka.ReadOnly = true;
            this.dgcWtyczka.Width = 200;
            //
            // dgcWaluta
            //
            this.dgcWaluta.DataPropertyName = "Waluta";
            this.dgcWaluta.HeaderText = "Waluta";
            this.dgcWaluta.Name = "dgcWaluta";
            this.dgcWaluta.ReadOnly = true;
            this.dgcWaluta.Width = 80;
            //
            // dgcKodowanie
            //
            this.dgcKodowanie.DataPropertyName = "Kodowanie";
            this.dgcKodowanie.HeaderText = "Polskie znaki";
            this.dgcKodowanie.Name = "dgcKodowanie";
            this.dgcKodowanie.ReadOnly = true;
            this.dgcKodowanie.Width = 120;
            //
            // dgcRoz
            //
            this.dgcRoz.DataPropertyName = "Roz";
            this.dgcRoz.HeaderText = "Rozszerzenie";
            this.dgcRoz.Name = "dgcRoz";
            this.dgcRoz.ReadOnly = true;
            //
            // btnXML
            //
            this.btnXML.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.btnXML.Image = (Image)resources.GetObject("btnXML.Image");
            this.btnXML.ImageTransparentColor = Color.Magenta;
            this.btnXML.Name = "btnXML";
            this.btnXML.Size = new Size(23, 26);
            this.btnXML.Text = "doXML";
            this.btnXML.ToolTipText = "Zapisz do pliku XML";
            this.btnXML.Click += new EventHandler(this.btnXML_Click);
            //
            // btnWczytaj
            //
            this.btnWczytaj.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.btnWczytaj.DropDownItems.AddRange(new ToolStripItem[]
            {
                this.btnWczytXML,
                this.btnPobierzZInt
            });
            this.btnWczytaj.Image = (Image)resources.GetObject("btnWczytaj.Image");
            this.btnWczytaj.ImageTransparentColor = Color.Magenta;
            this.btnWczytaj.Name = "btnWczytaj";
            this.btnWczytaj.Size = new Size(29, 26);
            this.btnWczytaj.Text = "Wczytanie konstrukcji";
            //
            // btnWczytXML
            //
            this.btnWczytXML.Name = "btnWczytXML";
            this.btnWczytXML.Size = new Size(210, 26);
            this.btnWczytXML.Text = "z XML";
            this.btnWczytXML.Click += new EventHandler(this.btnWczytXML_Click);
            //
            // btnPobierzZInt
            //
            this.btnPobierzZInt.Image = (Image)resources.GetObject("btnPobierzZInt.Image");
            this.btnPobierzZInt.Name = "btnPobierzZInt";
            this.btnPobierzZInt.Size = new Size(210, 26);
            this.btnPobierzZInt.Text = "pobierz z internetu";
            this.btnPobierzZInt.Click += new EventHandler(this.btnPobierzZInt_Click);
            //
            // F_ParBanki
            //
            this.AutoScaleDimensions = new SizeF(8F, 16F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(950, 367);
            this.Controls.Add(this.dgMain);
            this.Controls.Add(this.bindingNavi);
            this.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 238);
            this.Icon = (Icon)resources.GetObject("$this.Icon");
            this.KeyPreview = true;
            this.Name = "F_ParBanki";
            this.Text = "Transmisja wyciągów bankowych - wykaz sposobów przenoszenia  danych z pliku";
            this.FormClosed += new FormClosedEventHandler(this.F_ParBanki_FormClosed);
            this.Load += new EventHandler(this.F_ParBanki_Load);
            this.Shown += new EventHandler(this.F_ParBanki_Shown);
            this.KeyDown += new KeyEventHandler(this.F_ParBanki_KeyDown);
            ((ISupportInitialize)this.bindingNavi).EndInit();
            this.bindingNavi.ResumeLayout(false);
            this.bindingNavi.PerformLayout();
            ((ISupportInitialize)this.dgMain).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// XML shape of one exported format; its element names are the property names, and
        /// KodFormularza carries the code checked on import.
        /// </summary>
        public class P88XMLFormatWyciagu
        {
            public string NazwaFormatu { get; set; }

            public string Typ { get; set; }

            public string KodowanieZnakow { get; set; }

            [XmlSkipIfNullOrEmpty]
            public string? Rozszerzenie { get; set; }

            [XmlSkipIfNullOrEmpty]
            public string? Waluta { get; set; }

            public string Parametry { get; set; }

            /// <summary>
            /// XmlSerializer calls ShouldSerializeRozszerzenie and ShouldSerializeWaluta before
            /// writing those properties, so null or empty values produce no element.
            /// </summary>
            public bool ShouldSerializeRozszerzenie()
            {
                return !string.IsNullOrEmpty(this.Rozszerzenie);
            }

            public bool ShouldSerializeWaluta()
            {
                return !string.IsNullOrEmpty(this.Waluta);
            }

            /// <summary>
            /// Initialized with defaults, so every export writes the version and system code
            /// attributes without setting them.
            /// </summary>
            [XmlElement("KodFormularza")]
            public KodFormularza KodFormularza { get; set; } = new KodFormularza();
        }

        public class KodFormularza
        {
            [XmlAttribute]
            public string Wersja { get; set; } = "1-0";

            /// <summary>
            /// ReadFromXML compares this exact default text to accept a file.
            /// </summary>
            [XmlAttribute]
            public string KodSystemowy { get; set; } = "P88XML_FormatWyciagu";
        }
    }
}
