/*
 * Shows where stock of one item index stands in the current warehouse: a row for status 1 ('W
 * narzędziowni'), one row per recipient for statuses 2 and 3, and, when the checkbox is ticked,
 * per-recipient rows for status 10. LoadData builds a UNION ALL query and binds it to the
 * warehouse number from the current context, the WK setting, the typed index and document codes
 * read from the Tag of buttons on the open F_Main. The results go into a DataTable behind one
 * BindingSource, which the grid and the navigator share. The F_SearchForm picker fills the index
 * box, and the grid's context menu opens F_WydaniePrzyjecie to return or write off an item, then
 * reloads the grid.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Data.SqlClient;
using lanroVio;
using gnCommonControls;

namespace IxmeZo {
    public class F_ZnajdzNarz : System.Windows.Forms.Form {
        /// <summary>
        /// Replaced by a new adapter on every LoadData call; it is used only to fill dt.
        /// </summary>
        SqlDataAdapter da;
        /// <summary>
        /// Looked up once in the constructor and dereferenced there, so an F_Main must already be
        /// open when this form is created.
        /// </summary>
        readonly F_Main frmMain;
        // The main window's pickup button as this window opens: under Mono a window reads as disabled while a modal one is up.
        readonly bool pobranieWlaczone;
        IContainer components;
        Panel panTop;
        gnTextBoxCtrl tbIdentyfikatorNarzedzia;
        Label lblIdentyfikatorNarzedzia;
        Button btnSearch;
        Button btnClear;
        Button btnExit;
        DataGridView dgMain;
        BindingNavigator bindingNavi;
        ToolStripLabel bindingNavigatorCount;
        ToolStripButton bindingNaviMoveFirst;
        ToolStripSeparator sep1;
        ToolStripButton bindingNaviMovePrevious;
        ToolStripTextBox bindingNaviPosition;
        ToolStripSeparator sep2;
        ToolStripButton bindingNaviMoveNext;
        ToolStripButton bindingNavigatorMoveLastItem;
        ToolStripSeparator sep3;
        ToolStripButton btnFilter;
        ToolStripButton btnExportToCSV;
        ToolStripSeparator sep5;
        DataGridViewTextBoxColumn dgcStatusNazwa;
        DataGridViewTextBoxColumn dgcStan;
        DataGridViewTextBoxColumn dgcIDOdbiorcy;
        DataGridViewTextBoxColumn dgcAkronim;
        DataGridViewTextBoxColumn dgcNazwa_Firmy;
        Button btnZnajdzNarz;
        CheckBox chbPokazZlikw;
        ContextMenuStrip ctxMnu;
        ToolStripMenuItem ctxMnu_ZwrocNarzedzie;
        ToolStripMenuItem ctxMnu_LikwidujNarzedzie;
        /// <summary>
        /// The one source shared by grid and navigator. LoadData swaps in fresh bs and dt
        /// instances, and the menu handlers read bs.Current, so they always see the latest result.
        /// </summary>
        BindingSource bs = new BindingSource();
        DataTable dt = new DataTable();

        public F_ZnajdzNarz() {
            InitializeComponent();
            dgMain.DataSource = bs;
            // Turned off so only the five designer columns show. The Status column stays unbound,
            // but ctxMnu_Opening still reads it from the row view.
            dgMain.AutoGenerateColumns = false;
            lanroVio.CommonInfo.DataGridDoubleBuffered(dgMain, true);
            frmMain = lanroVio.CommonInfo.FindFormOpen<F_Main>();
            // Snapshot taken at open. When it is false, every document-code parameter becomes
            // DBNull, so the IN lists of statuses 2, 3 and 10 match nothing and only the status 1
            // row can appear.
            pobranieWlaczone = frmMain.btnPobierzNarz.Enabled;
            dgcIDOdbiorcy.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcStan.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            // The captions switch to the wording used when TypMag is 2, and only this form's own
            // labels change.
            if (P88ObrNarzSettings.TypMag == 2) {
                Text = "Znajdź wyposażenie";
                lblIdentyfikatorNarzedzia.Text = "Identyfikator wyposażenia";
            } else {
                Text = "Znajdź narzędzie";
                lblIdentyfikatorNarzedzia.Text = "Identyfikator narzędzia";
            }
        }

        /// <summary>
        /// Lets the user pick an index from tblKartOp rows of the current WK that are not
        /// withdrawn. F_SearchForm fills the &lt;DisplayFields&gt; and &lt;SearchFields&gt;
        /// placeholders. The chosen key is only written into the box, and nothing is loaded until
        /// Enter, the search button or Ctrl+W.
        /// </summary>
        private void Wyszukaj_Narzedzie() {
            var okno = new F_SearchForm();
            okno.KeyField = "Indeks";
            okno.KeyFieldVisble = true;
            okno.Fields4Filter = new string[] { "Indeks", "Kod", "Nazwa" };
            okno.Fields4FilterType = new string[] { "S", "S", "S" };
            okno.FieldsNames = new string[] { "Indeks", "KodKreskowy", "Nazwa" };
            okno.DefaultField = "Nazwa";
            okno.KeyFieldColDescr = new string[] { "Indeks", "Nazwa" };
            okno.SearchQuery = $"SELECT <DisplayFields> FROM tblKartOp WHERE WK={P88ObrNarzSettings.WK} AND Wycofany=0 AND <SearchFields>";
            okno.ConnectionString = lanroVio.CommonInfo.ConnectionString;
            if (okno.ShowDialog() == DialogResult.OK) {
                tbIdentyfikatorNarzedzia.Text = Convert.ToString(okno.KeyValue);
                tbIdentyfikatorNarzedzia.Focus();
            }
        }

        /// <summary>
        /// Each branch sums Ilosc with a sign set by KD.Rodzaj. Status 1 counts Rodzaj 1 as +1 over
        /// all of the index's documents and has no GROUP BY, so it yields one row or none. Branches
        /// 2, 3 and 10 flip the sign, keep only their own document codes and group by recipient.
        /// For example, a pickup of 4 (Rodzaj not 1) and a return of 1 (Rodzaj 1) for one recipient
        /// give Stan 3 under status 2. HAVING drops rows whose sum is zero.
        /// </summary>
        public void LoadData() {
            bs = new BindingSource();
            dt = new DataTable();
            // The new empty bs and dt are created before the try, so after a SqlException they are
            // still bound below and the grid is cleared instead of showing stale rows.
            try {
                var sqlselect = @"select 1 AS Status, 'W narzędziowni' AS StatusNazwa,NULL AS IDODbiorcy, '' AS Akronim, '' AS Nazwa, SUM(CASE WHEN KD.Rodzaj=1 THEN 1 ELSE -1 END * DS.Ilosc) AS Stan from tblDokMag DM
LEFT JOIN tblDokMagSzcz DS ON DS.ID_DokMag = DM.ID
LEFT JOIN tblDokMagSzcz DSS ON DSS.ID = ISNULL(DS.ID_Dostawy, DS.ID)
INNER JOIN tslKodyDok KD ON KD.Nr_Mag = DM.Nr_Mag AND KD.KodDok = DM.KodDok
WHERE DM.Nr_Mag = @Nr_Mag AND DS.WK= @WK AND DS.Indeks=@Indeks 
HAVING SUM(CASE WHEN KD.Rodzaj=1 THEN 1 ELSE -1 END * DS.Ilosc)<>0
UNION ALL
select 2 AS Status, 'Pobrane' AS StatusNazwa, DM.IDOdbiorcy, KL.Akronim, KL.Nazwa_Firmy AS Nazwa, SUM(CASE WHEN KD.Rodzaj=1 THEN -1 ELSE 1 END * DS.Ilosc) AS Stan from tblDokMag DM
LEFT JOIN tblDokMagSzcz DS ON DS.ID_DokMag = DM.ID
LEFT JOIN tblDokMagSzcz DSS ON DSS.ID = ISNULL(DS.ID_Dostawy, DS.ID)
INNER JOIN tslKodyDok KD ON KD.Nr_Mag = DM.Nr_Mag AND KD.KodDok = DM.KodDok
LEFT JOIN tblKlienci KL ON KL.IDOdbiorcy = DM.IDOdbiorcy
WHERE DM.Nr_Mag = @Nr_Mag AND DS.WK= @WK AND DS.Indeks=@Indeks AND DM.KodDok IN (@Pobranie,@Zwrot) 
GROUP BY DM.IDOdbiorcy, KL.Akronim, KL.Nazwa_Firmy
HAVING SUM(CASE WHEN KD.Rodzaj=1 THEN 1 ELSE -1 END * DS.Ilosc)<>0
UNION ALL
select 3 AS Status, 'W regeneracji' AS StatusNazwa, DM.IDOdbiorcy, KL.Akronim, KL.Nazwa_Firmy AS Nazwa, SUM(CASE WHEN KD.Rodzaj=1 THEN -1 ELSE 1 END * DS.Ilosc) AS Stan from tblDokMag DM
LEFT JOIN tblDokMagSzcz DS ON DS.ID_DokMag = DM.ID
LEFT JOIN tblDokMagSzcz DSS ON DSS.ID = ISNULL(DS.ID_Dostawy, DS.ID)
INNER JOIN tslKodyDok KD ON KD.Nr_Mag = DM.Nr_Mag AND KD.KodDok = DM.KodDok
LEFT JOIN tblKlienci KL ON KL.IDOdbiorcy = DM.IDOdbiorcy
WHERE DM.Nr_Mag = @Nr_Mag AND DS.WK= @WK AND DS.Indeks=@Indeks AND DM.KodDok IN (@Regeneracja,@ZwrotZReg) 
GROUP BY DM.IDOdbiorcy, KL.Akronim, KL.Nazwa_Firmy
HAVING SUM(CASE WHEN KD.Rodzaj=1 THEN 1 ELSE -1 END * DS.Ilosc)<>0";
                // Appended last so that status 10 rows follow the other statuses in the union.
                if (chbPokazZlikw.Checked) {
                    sqlselect += Environment.NewLine + @"UNION ALL
select 10 AS Status, 'Zlikwidowane' AS StatusNazwa, DM.IDOdbiorcy, KL.Akronim, KL.Nazwa_Firmy AS Nazwa, SUM(CASE WHEN KD.Rodzaj=1 THEN -1 ELSE 1 END * DS.Ilosc) AS Stan from tblDokMag DM
LEFT JOIN tblDokMagSzcz DS ON DS.ID_DokMag = DM.ID
LEFT JOIN tblDokMagSzcz DSS ON DSS.ID = ISNULL(DS.ID_Dostawy, DS.ID)
INNER JOIN tslKodyDok KD ON KD.Nr_Mag = DM.Nr_Mag AND KD.KodDok = DM.KodDok
LEFT JOIN tblKlienci KL ON KL.IDOdbiorcy = DM.IDOdbiorcy
WHERE DM.Nr_Mag = @Nr_Mag AND DS.WK= @WK AND DS.Indeks=@Indeks AND DM.KodDok IN (@Likwidacja) 
GROUP BY DM.IDOdbiorcy, KL.Akronim, KL.Nazwa_Firmy
HAVING SUM(CASE WHEN KD.Rodzaj=1 THEN 1 ELSE -1 END * DS.Ilosc)<>0";
                }
                var cmdSel = new SqlCommand(sqlselect, lanroVio.CommonInfo.Conn);
                var param1 = new SqlParameter("@Nr_Mag", SqlDbType.SmallInt);
                // The context id is narrowed to Int16 to match the SmallInt column, so a value
                // outside the Int16 range throws here. That is an OverflowException, which the
                // SqlException catch does not handle.
                param1.Value = Convert.ToInt16(lanroVio.CommonInfo.CurrentIDContext);
                cmdSel.Parameters.Add(param1);
                param1 = new SqlParameter("@WK", SqlDbType.SmallInt);
                param1.Value = P88ObrNarzSettings.WK;
                cmdSel.Parameters.Add(param1);
                param1 = new SqlParameter("@Indeks", SqlDbType.NVarChar, 18);
                param1.Value = tbIdentyfikatorNarzedzia.Text;
                cmdSel.Parameters.Add(param1);
                param1 = new SqlParameter("@Pobranie", SqlDbType.SmallInt);
                // Each code comes from a main-window button's Tag, read only when the snapshot
                // allows it. A Tag that cannot convert to Int16 throws outside the SqlException
                // catch.
                if (pobranieWlaczone)
                    param1.Value = Convert.ToInt16(frmMain.btnPobierzNarz.Tag);
                else
                    param1.Value = System.DBNull.Value;
                cmdSel.Parameters.Add(param1);
                param1 = new SqlParameter("@Zwrot", SqlDbType.SmallInt);
                if (pobranieWlaczone)
                    param1.Value = Convert.ToInt16(frmMain.btnZwrotNarzedzia.Tag);
                else
                    param1.Value = System.DBNull.Value;
                cmdSel.Parameters.Add(param1);
                param1 = new SqlParameter("@Zakup", SqlDbType.SmallInt);
                if (pobranieWlaczone)
                    param1.Value = Convert.ToInt16(frmMain.btnZakup.Tag);
                else
                    param1.Value = System.DBNull.Value;
                cmdSel.Parameters.Add(param1);
                param1 = new SqlParameter("@Likwidacja", SqlDbType.SmallInt);
                if (pobranieWlaczone)
                    param1.Value = Convert.ToInt16(frmMain.btnLikwidacja.Tag);
                else
                    param1.Value = System.DBNull.Value;
                cmdSel.Parameters.Add(param1);
                param1 = new SqlParameter("@Regeneracja", SqlDbType.SmallInt);
                if (pobranieWlaczone)
                    param1.Value = Convert.ToInt16(frmMain.btnRegeneracjaWydanie.Tag);
                else
                    param1.Value = System.DBNull.Value;
                cmdSel.Parameters.Add(param1);
                param1 = new SqlParameter("@ZwrotZReg", SqlDbType.SmallInt);
                if (pobranieWlaczone)
                    param1.Value = Convert.ToInt16(frmMain.btnRegeneracjaZwrot.Tag);
                else
                    param1.Value = System.DBNull.Value;
                cmdSel.Parameters.Add(param1);
                da = new SqlDataAdapter(cmdSel);
                da.MissingSchemaAction = MissingSchemaAction.AddWithKey;
                da.Fill(dt);
                bs.DataSource = dt;
            } catch (SqlException ex) {
                MessageBox.Show(ex.Message, "Błąd", System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            dgMain.DataSource = bs;
            bindingNavi.BindingSource = bs;
        }

        /// <summary>
        /// Enter in the index box runs the search directly. The designer enables
        /// AllowProcessEnterKey on this control.
        /// </summary>
        private void tbIdentyfikatorNarzedzia_KeyDown(object sender, KeyEventArgs e) {
            if (e.KeyCode == Keys.Enter) {
                LoadData();
            }
        }

        /// <summary>
        /// KeyPreview is on, so this sees keys before the focused control. Accelerators from the
        /// shared table close the form, or open the picker only while the index box has focus.
        /// Ctrl+W reloads when it is not in that table.
        /// </summary>
        private void F_ZnajdzNarz_KeyDown(object sender, KeyEventArgs e) {
            e.Handled = false;
            AcceleratorKey key = new AcceleratorKey(e.KeyData);
            if (lanroVio.Parametry.accelHash.ContainsKey(key)) {
                switch ((Accelerators)lanroVio.Parametry.accelHash[e.KeyData]) {
                case lanroVio.Accelerators.Exit:
                    Close();
                    break;
                case lanroVio.Accelerators.Search:
                    if (tbIdentyfikatorNarzedzia.Focused) {
                        Wyszukaj_Narzedzie();
                    }
                    break;
                }
                e.Handled = true;
            } else if (e.Modifiers == Keys.Control && e.KeyCode == Keys.W) {
                LoadData();
                e.Handled = true;
            }
        }

        private void btnSearch_Click(object sender, EventArgs e) {
            LoadData();
        }

        private void btnExit_Click(object sender, EventArgs e) {
            Close();
        }

        /// <summary>
        /// Clears the index and then reruns the query, which replaces whatever the grid showed with
        /// the result for an empty index.
        /// </summary>
        private void btnClear_Click(object sender, EventArgs e) {
            tbIdentyfikatorNarzedzia.Text = string.Empty;
            LoadData();
        }

        private void btnZnajdzNarz_Click(object sender, EventArgs e) {
            Wyszukaj_Narzedzie();
        }

        /// <summary>
        /// Exports the grid as displayed, so the unbound Status column is not in the file.
        /// </summary>
        private void btnExportToCSV_Click(object sender, EventArgs e) {
            lanroVio.CommonInfo.ExtractDatagridToCSV(dgMain, lanroVio.CommonInfo.CSVSeparator, false, true, false, false);
        }

        /// <summary>
        /// Runs before the menu appears. Write-off is enabled only on a status 1 row and return
        /// only on a status 2 row, so status 3 and 10 rows, or an empty grid, leave both entries
        /// disabled.
        /// </summary>
        private void ctxMnu_Opening(object sender, System.ComponentModel.CancelEventArgs e) {
            if (bs.Current == null) {
                ctxMnu_LikwidujNarzedzie.Enabled = false;
                ctxMnu_ZwrocNarzedzie.Enabled = false;
            } else {
                var rowStatus = Convert.ToInt32(((DataRowView)bs.Current)[@"Status"]);
                ctxMnu_LikwidujNarzedzie.Enabled = rowStatus == 1;
                ctxMnu_ZwrocNarzedzie.Enabled = rowStatus == 2;
            }
        }

        /// <summary>
        /// Passes the return and pickup codes from a freshly found F_Main and the recipient of the
        /// selected row. The grid reloads only when the dialog ends with OK.
        /// </summary>
        private void ctxMnu_ZwrocNarzedzie_Click(object sender, EventArgs e) {
            if (bs.Current != null) {
                F_Main frmMain = lanroVio.CommonInfo.FindFormOpen<F_Main>();
                // The index comes from the text box, not from the row, so text edited after the
                // last search is what the dialog receives.
                using (var frm = new F_WydaniePrzyjecie(Convert.ToInt16(frmMain.btnZwrotNarzedzia.Tag), Convert.ToInt16(frmMain.btnPobierzNarz.Tag), false, false, Convert.ToInt32(((DataRowView)bs.Current)["IDOdbiorcy"]))) {
                    frm.Indeks = tbIdentyfikatorNarzedzia.Text;
                    frm.ZamknijPoZapisie = true;
                    if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK) {
                        LoadData();
                    }
                }
            }
        }

        /// <summary>
        /// Passes the write-off code, -1, two true flags and the KlientLT setting instead of a row
        /// recipient. As with return, the index is taken from the box and a reload follows only an
        /// OK result.
        /// </summary>
        private void ctxMnu_LikwidujNarzedzie_Click(object sender, EventArgs e) {
            if (bs.Current != null) {
                using (var frm = new F_WydaniePrzyjecie(Convert.ToInt16(lanroVio.CommonInfo.FindFormOpen<F_Main>().btnLikwidacja.Tag), -1, true, true, P88ObrNarzSettings.KlientLT)) {
                    frm.Indeks = tbIdentyfikatorNarzedzia.Text;
                    frm.ZamknijPoZapisie = true;
                    if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK) {
                        LoadData();
                    }
                }
            }
        }

        /// <summary>
        /// Releases only what was registered in components (the navigator and the context menu);
        /// the other controls are disposed through base.Dispose as children of the form.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout and attaches every event handler used above. Controls are added grid
        /// first, so docking places panTop at the top, the navigator under it and the grid filling
        /// the rest.
        /// </summary>
        private void InitializeComponent() {
            components = new Container();
            var resources = new ComponentResourceManager(typeof(F_ZnajdzNarz));
            var dataGridViewCellStyle1 = new DataGridViewCellStyle();
            var dataGridViewCellStyle2 = new DataGridViewCellStyle();
            panTop = new Panel();
            chbPokazZlikw = new CheckBox();
            btnZnajdzNarz = new Button();
            btnExit = new Button();
            btnClear = new Button();
            btnSearch = new Button();
            lblIdentyfikatorNarzedzia = new Label();
            dgMain = new DataGridView();
            dgcStatusNazwa = new DataGridViewTextBoxColumn();
            dgcStan = new DataGridViewTextBoxColumn();
            dgcIDOdbiorcy = new DataGridViewTextBoxColumn();
            dgcAkronim = new DataGridViewTextBoxColumn();
            dgcNazwa_Firmy = new DataGridViewTextBoxColumn();
            bindingNavi = new BindingNavigator(components);
            bindingNavigatorCount = new ToolStripLabel();
            bindingNaviMoveFirst = new ToolStripButton();
            sep1 = new ToolStripSeparator();
            bindingNaviMovePrevious = new ToolStripButton();
            bindingNaviPosition = new ToolStripTextBox();
            sep2 = new ToolStripSeparator();
            bindingNaviMoveNext = new ToolStripButton();
            bindingNavigatorMoveLastItem = new ToolStripButton();
            sep3 = new ToolStripSeparator();
            btnFilter = new ToolStripButton();
            btnExportToCSV = new ToolStripButton();
            sep5 = new ToolStripSeparator();
            ctxMnu = new ContextMenuStrip(components);
            ctxMnu_ZwrocNarzedzie = new ToolStripMenuItem();
            ctxMnu_LikwidujNarzedzie = new ToolStripMenuItem();
            tbIdentyfikatorNarzedzia = new gnTextBoxCtrl();
            panTop.SuspendLayout();
            ((ISupportInitialize)dgMain).BeginInit();
            ((ISupportInitialize)bindingNavi).BeginInit();
            bindingNavi.SuspendLayout();
            ctxMnu.SuspendLayout();
            SuspendLayout();
            // panTop
            panTop.Controls.Add(chbPokazZlikw);
            panTop.Controls.Add(btnZnajdzNarz);
            panTop.Controls.Add(btnExit);
            panTop.Controls.Add(btnClear);
            panTop.Controls.Add(btnSearch);
            panTop.Controls.Add(tbIdentyfikatorNarzedzia);
            panTop.Controls.Add(lblIdentyfikatorNarzedzia);
            panTop.Dock = DockStyle.Top;
            panTop.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 238);
            panTop.Location = new Point(0, 0);
            panTop.Name = "panTop";
            panTop.Size = new Size(800, 84);
            panTop.TabIndex = 0;
            // chbPokazZlikw
            chbPokazZlikw.AutoSize = true;
            chbPokazZlikw.Location = new Point(229, 58);
            chbPokazZlikw.Name = "chbPokazZlikw";
            chbPokazZlikw.Size = new Size(219, 21);
            chbPokazZlikw.TabIndex = 3;
            chbPokazZlikw.Text = "pokaż też ilość zlikwidowanych";
            chbPokazZlikw.UseVisualStyleBackColor = true;
            // btnZnajdzNarz
            btnZnajdzNarz.CausesValidation = false;
            btnZnajdzNarz.FlatAppearance.BorderSize = 0;
            btnZnajdzNarz.FlatStyle = FlatStyle.Flat;
            btnZnajdzNarz.Image = (Image)resources.GetObject("btnZnajdzNarz.Image");
            btnZnajdzNarz.ImageAlign = ContentAlignment.MiddleRight;
            btnZnajdzNarz.Location = new Point(191, 29);
            btnZnajdzNarz.Name = "btnZnajdzNarz";
            btnZnajdzNarz.Size = new Size(31, 23);
            btnZnajdzNarz.TabIndex = 1;
            btnZnajdzNarz.TabStop = false;
            btnZnajdzNarz.TextAlign = ContentAlignment.MiddleLeft;
            btnZnajdzNarz.UseVisualStyleBackColor = true;
            btnZnajdzNarz.Click += new EventHandler(btnZnajdzNarz_Click);
            // btnExit
            btnExit.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btnExit.CausesValidation = false;
            btnExit.DialogResult = DialogResult.Cancel;
            btnExit.Image = (Image)resources.GetObject("btnExit.Image");
            btnExit.ImageAlign = ContentAlignment.MiddleLeft;
            btnExit.Location = new Point(678, 9);
            btnExit.Name = "btnExit";
            btnExit.Size = new Size(110, 62);
            btnExit.TabIndex = 6;
            btnExit.Text = "Zakończ";
            btnExit.TextAlign = ContentAlignment.MiddleRight;
            btnExit.UseVisualStyleBackColor = true;
            btnExit.Click += new EventHandler(btnExit_Click);
            // btnClear
            btnClear.Image = (Image)resources.GetObject("btnClear.Image");
            btnClear.ImageAlign = ContentAlignment.MiddleLeft;
            btnClear.Location = new Point(454, 43);
            btnClear.Name = "btnClear";
            btnClear.Size = new Size(110, 28);
            btnClear.TabIndex = 5;
            btnClear.Text = "Wyczyść";
            btnClear.TextAlign = ContentAlignment.MiddleRight;
            btnClear.UseVisualStyleBackColor = true;
            btnClear.Click += new EventHandler(btnClear_Click);
            // btnSearch
            btnSearch.Image = (Image)resources.GetObject("btnSearch.Image");
            btnSearch.ImageAlign = ContentAlignment.MiddleLeft;
            btnSearch.Location = new Point(454, 9);
            btnSearch.Name = "btnSearch";
            btnSearch.Size = new Size(110, 28);
            btnSearch.TabIndex = 4;
            btnSearch.Text = "&Wyszukaj";
            btnSearch.TextAlign = ContentAlignment.MiddleRight;
            btnSearch.UseVisualStyleBackColor = true;
            btnSearch.Click += new EventHandler(btnSearch_Click);
            // lblIdentyfikatorNarzedzia
            lblIdentyfikatorNarzedzia.AutoSize = true;
            lblIdentyfikatorNarzedzia.Location = new Point(28, 32);
            lblIdentyfikatorNarzedzia.Margin = new Padding(4, 0, 4, 0);
            lblIdentyfikatorNarzedzia.Name = "lblIdentyfikatorNarzedzia";
            lblIdentyfikatorNarzedzia.Size = new Size(151, 17);
            lblIdentyfikatorNarzedzia.TabIndex = 0;
            lblIdentyfikatorNarzedzia.Text = "Identyfikator narzędzia";
            // dgMain
            dgMain.AllowUserToAddRows = false;
            dgMain.AllowUserToDeleteRows = false;
            dgMain.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgMain.Columns.AddRange(new DataGridViewColumn[] { dgcStatusNazwa, dgcStan, dgcIDOdbiorcy, dgcAkronim, dgcNazwa_Firmy });
            dgMain.ContextMenuStrip = ctxMnu;
            dgMain.Dock = DockStyle.Fill;
            dgMain.Location = new Point(0, 109);
            dgMain.Name = "dgMain";
            dgMain.ReadOnly = true;
            dgMain.Size = new Size(800, 341);
            dgMain.TabIndex = 1;
            // dgcStatusNazwa
            dgcStatusNazwa.DataPropertyName = "StatusNazwa";
            dgcStatusNazwa.FillWeight = 120F;
            dgcStatusNazwa.HeaderText = "Status";
            dgcStatusNazwa.MinimumWidth = 150;
            dgcStatusNazwa.Name = "dgcStatusNazwa";
            dgcStatusNazwa.ReadOnly = true;
            dgcStatusNazwa.Width = 150;
            // dgcStan
            dgcStan.DataPropertyName = "Stan";
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcStan.DefaultCellStyle = dataGridViewCellStyle1;
            dgcStan.HeaderText = "Stan";
            dgcStan.Name = "dgcStan";
            dgcStan.ReadOnly = true;
            dgcStan.Width = 70;
            // dgcIDOdbiorcy
            dgcIDOdbiorcy.DataPropertyName = "IDODbiorcy";
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcIDOdbiorcy.DefaultCellStyle = dataGridViewCellStyle2;
            dgcIDOdbiorcy.HeaderText = "ID ";
            dgcIDOdbiorcy.Name = "dgcIDOdbiorcy";
            dgcIDOdbiorcy.ReadOnly = true;
            dgcIDOdbiorcy.Width = 90;
            // dgcAkronim
            dgcAkronim.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            dgcAkronim.DataPropertyName = "Akronim";
            dgcAkronim.FillWeight = 150F;
            dgcAkronim.HeaderText = "Akronim";
            dgcAkronim.MinimumWidth = 150;
            dgcAkronim.Name = "dgcAkronim";
            dgcAkronim.ReadOnly = true;
            // dgcNazwa_Firmy
            dgcNazwa_Firmy.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            dgcNazwa_Firmy.DataPropertyName = "Nazwa";
            dgcNazwa_Firmy.FillWeight = 250F;
            dgcNazwa_Firmy.HeaderText = "Nazwa";
            dgcNazwa_Firmy.MinimumWidth = 250;
            dgcNazwa_Firmy.Name = "dgcNazwa_Firmy";
            dgcNazwa_Firmy.ReadOnly = true;
            // bindingNavi
            bindingNavi.AddNewItem = null;
            bindingNavi.CountItem = bindingNavigatorCount;
            bindingNavi.CountItemFormat = "z {0}";
            bindingNavi.DeleteItem = null;
            bindingNavi.Items.AddRange(new ToolStripItem[] { bindingNaviMoveFirst, sep1, bindingNaviMovePrevious, bindingNaviPosition, bindingNavigatorCount, sep2, bindingNaviMoveNext, bindingNavigatorMoveLastItem, sep3, btnFilter, btnExportToCSV, sep5 });
            bindingNavi.Location = new Point(0, 84);
            bindingNavi.MoveFirstItem = bindingNaviMoveFirst;
            bindingNavi.MoveLastItem = bindingNavigatorMoveLastItem;
            bindingNavi.MoveNextItem = bindingNaviMoveNext;
            bindingNavi.MovePreviousItem = bindingNaviMovePrevious;
            bindingNavi.Name = "bindingNavi";
            bindingNavi.PositionItem = bindingNaviPosition;
            bindingNavi.Size = new Size(800, 25);
            bindingNavi.TabIndex = 11;
            bindingNavi.Text = "Nawigacja";
            // bindingNavigatorCount
            bindingNavigatorCount.Name = "bindingNavigatorCount";
            bindingNavigatorCount.Size = new Size(29, 22);
            bindingNavigatorCount.Text = "z {0}";
            bindingNavigatorCount.ToolTipText = "Całkowita liczba rekordów";
            // bindingNaviMoveFirst
            bindingNaviMoveFirst.DisplayStyle = ToolStripItemDisplayStyle.Image;
            bindingNaviMoveFirst.Image = (Image)resources.GetObject("bindingNaviMoveFirst.Image");
            bindingNaviMoveFirst.Name = "bindingNaviMoveFirst";
            bindingNaviMoveFirst.RightToLeftAutoMirrorImage = true;
            bindingNaviMoveFirst.Size = new Size(23, 22);
            bindingNaviMoveFirst.Text = "Pierwszy rekord";
            // sep1
            sep1.Name = "sep1";
            sep1.Size = new Size(6, 25);
            // bindingNaviMovePrevious
            bindingNaviMovePrevious.DisplayStyle = ToolStripItemDisplayStyle.Image;
            bindingNaviMovePrevious.Image = (Image)resources.GetObject("bindingNaviMovePrevious.Image");
            bindingNaviMovePrevious.Name = "bindingNaviMovePrevious";
            bindingNaviMovePrevious.RightToLeftAutoMirrorImage = true;
            bindingNaviMovePrevious.Size = new Size(23, 22);
            bindingNaviMovePrevious.Text = "Poprzedni rekord";
            // bindingNaviPosition
            bindingNaviPosition.AccessibleName = "Position";
            bindingNaviPosition.AutoSize = false;
            bindingNaviPosition.Font = new Font("Segoe UI", 9F);
            bindingNaviPosition.Name = "bindingNaviPosition";
            bindingNaviPosition.Size = new Size(77, 23);
            bindingNaviPosition.Text = "0";
            bindingNaviPosition.ToolTipText = "Bieżąca pozycja";
            // sep2
            sep2.Name = "sep2";
            sep2.Size = new Size(6, 25);
            // bindingNaviMoveNext
            bindingNaviMoveNext.DisplayStyle = ToolStripItemDisplayStyle.Image;
            bindingNaviMoveNext.Image = (Image)resources.GetObject("bindingNaviMoveNext.Image");
            bindingNaviMoveNext.Name = "bindingNaviMoveNext";
            bindingNaviMoveNext.RightToLeftAutoMirrorImage = true;
            bindingNaviMoveNext.Size = new Size(23, 22);
            bindingNaviMoveNext.Text = "Następny rekord";
            bindingNaviMoveNext.ToolTipText = "Następny rekord";
            // bindingNavigatorMoveLastItem
            bindingNavigatorMoveLastItem.DisplayStyle = ToolStripItemDisplayStyle.Image;
            bindingNavigatorMoveLastItem.Image = (Image)resources.GetObject("bindingNavigatorMoveLastItem.Image");
            bindingNavigatorMoveLastItem.Name = "bindingNavigatorMoveLastItem";
            bindingNavigatorMoveLastItem.RightToLeftAutoMirrorImage = true;
            bindingNavigatorMoveLastItem.Size = new Size(23, 22);
            bindingNavigatorMoveLastItem.Text = "Ostatni rekord";
            // sep3
            sep3.Name = "sep3";
            sep3.Size = new Size(6, 25);
            // btnFilter
            btnFilter.DisplayStyle = ToolStripItemDisplayStyle.Image;
            btnFilter.Image = (Image)resources.GetObject("btnFilter.Image");
            btnFilter.ImageTransparentColor = Color.Magenta;
            btnFilter.Name = "btnFilter";
            btnFilter.Size = new Size(23, 22);
            btnFilter.Text = "Filtruj dane";
            btnFilter.Visible = false;
            // btnExportToCSV
            btnExportToCSV.DisplayStyle = ToolStripItemDisplayStyle.Image;
            btnExportToCSV.Image = (Image)resources.GetObject("btnExportToCSV.Image");
            btnExportToCSV.ImageTransparentColor = Color.Magenta;
            btnExportToCSV.Name = "btnExportToCSV";
            btnExportToCSV.Size = new Size(23, 22);
            btnExportToCSV.Text = "Eksportuj dane do CSV";
            btnExportToCSV.Click += new EventHandler(btnExportToCSV_Click);
            // sep5
            sep5.Name = "sep5";
            sep5.Size = new Size(6, 25);
            // ctxMnu
            ctxMnu.Items.AddRange(new ToolStripItem[] { ctxMnu_ZwrocNarzedzie, ctxMnu_LikwidujNarzedzie });
            ctxMnu.Name = "ctxMnu";
            ctxMnu.Size = new Size(181, 70);
            ctxMnu.Opening += new CancelEventHandler(ctxMnu_Opening);
            // ctxMnu_ZwrocNarzedzie
            ctxMnu_ZwrocNarzedzie.Name = "ctxMnu_ZwrocNarzedzie";
            ctxMnu_ZwrocNarzedzie.Size = new Size(170, 22);
            ctxMnu_ZwrocNarzedzie.Text = "Zwróć narzędzie";
            ctxMnu_ZwrocNarzedzie.Click += new EventHandler(ctxMnu_ZwrocNarzedzie_Click);
            // ctxMnu_LikwidujNarzedzie
            ctxMnu_LikwidujNarzedzie.Name = "ctxMnu_LikwidujNarzedzie";
            ctxMnu_LikwidujNarzedzie.Size = new Size(180, 22);
            ctxMnu_LikwidujNarzedzie.Text = "Likwiduj narzędzie";
            ctxMnu_LikwidujNarzedzie.Click += new EventHandler(ctxMnu_LikwidujNarzedzie_Click);
            // tbIdentyfikatorNarzedzia
            tbIdentyfikatorNarzedzia.AllowNegativeSign = false;
            tbIdentyfikatorNarzedzia.AllowProcessEnterKey = true;
            tbIdentyfikatorNarzedzia.AutoSelectText = false;
            tbIdentyfikatorNarzedzia.FocusedBackColor = Color.LemonChiffon;
            tbIdentyfikatorNarzedzia.FocusedForeColor = Color.Black;
            tbIdentyfikatorNarzedzia.Hint = null;
            tbIdentyfikatorNarzedzia.HintForeColor = Color.Gray;
            tbIdentyfikatorNarzedzia.Location = new Point(229, 29);
            tbIdentyfikatorNarzedzia.Margin = new Padding(4);
            tbIdentyfikatorNarzedzia.Name = "tbIdentyfikatorNarzedzia";
            tbIdentyfikatorNarzedzia.Size = new Size(179, 23);
            tbIdentyfikatorNarzedzia.TabIndex = 2;
            tbIdentyfikatorNarzedzia.KeyDown += new KeyEventHandler(tbIdentyfikatorNarzedzia_KeyDown);
            // F_ZnajdzNarz
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(800, 450);
            Controls.Add(dgMain);
            Controls.Add(bindingNavi);
            Controls.Add(panTop);
            Icon = (Icon)resources.GetObject("$this.Icon");
            KeyPreview = true;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "F_ZnajdzNarz";
            StartPosition = FormStartPosition.CenterParent;
            Text = "Znajdź narzędzie";
            WindowState = FormWindowState.Maximized;
            KeyDown += new KeyEventHandler(F_ZnajdzNarz_KeyDown);
            panTop.ResumeLayout(false);
            panTop.PerformLayout();
            ((ISupportInitialize)dgMain).EndInit();
            ((ISupportInitialize)bindingNavi).EndInit();
            bindingNavi.ResumeLayout(false);
            bindingNavi.PerformLayout();
            ctxMnu.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
