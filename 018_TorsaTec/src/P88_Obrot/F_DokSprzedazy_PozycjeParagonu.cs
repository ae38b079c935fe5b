/*
 * A selection dialog lists the rows of one sales document (_IDParagonu) that have no identical row
 * on a second document (_IDFaDoPar), joined with item names and units. The constructor stores both
 * IDs and calls LoadData, which binds the query result to the grid and navigator through one
 * BindingSource. The user can filter, then pick rows with the toolbar button or Enter. Chosen rows
 * are copied into ListaPozycji and the dialog closes with OK; Escape or the exit button closes it
 * with Cancel.
 */
using lanroVio;
using Microsoft.Data.SqlClient;
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace ElteTec;

public class F_DokSprzedazy_PozycjeParagonu : Form
{
    private SqlDataAdapter da;

    private readonly int _IDFaDoPar;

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

    private ToolStripButton btnFilter;

    private ToolStripSeparator toolStripSeparator1;

    private ToolStripButton btnChoose;

    private ToolStripButton btnExit;

    private DataGridView dgMain;

    private DataGridViewTextBoxColumn dgcWK;

    private DataGridViewTextBoxColumn dgcIndeks;

    private DataGridViewTextBoxColumn dgcIndeksKlienta;

    private DataGridViewTextBoxColumn dgcNazwa;

    private DataGridViewTextBoxColumn dgcIlosc;

    private DataGridViewTextBoxColumn dgcJM;

    private DataGridViewTextBoxColumn dgcCena;

    private DataGridViewTextBoxColumn dgcUpust;

    private DataGridViewTextBoxColumn dgcVAT;

    private BindingSource bs = new BindingSource();

    private DataTable dt = new DataTable();

    private readonly int _IDParagonu = -1;

    /// <summary>
    /// Starts as an empty table with no columns and is replaced only when Wybierz finds selected
    /// rows, so callers should read ListaPozycji only after an OK result.
    /// </summary>
    private DataTable dtSelectedItems = new DataTable();

    public DataTable ListaPozycji => dtSelectedItems;

    public F_DokSprzedazy_PozycjeParagonu(int IDFaDoPar, int IDParagonu, bool indObceNaFa)
    {
        InitializeComponent();
        // This binding to the first empty table lasts only until LoadData rebinds the grid to the
        // new BindingSource a few lines later.
        dgMain.DataSource = dt;
        dgMain.AutoGenerateColumns = false;
        lanroVio.CommonInfo.DataGridDoubleBuffered(dgMain, true);
        _IDFaDoPar = IDFaDoPar;
        _IDParagonu = IDParagonu;
        dgcWK.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
        dgcJM.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
        // The customer index column is shown only when the caller passes true; its data is still
        // loaded either way.
        dgcIndeksKlienta.Visible = indObceNaFa;
        LoadData();
    }

    public void LoadData()
    {
        // Each call builds a fresh source and table, so any filter set on the old source is
        // dropped.
        bs = new BindingSource();
        dt = new DataTable();
        try
        {
            // EXCEPT keeps distinct first-document rows that match no second-document row on all
            // ten columns. For example, a row with Ilosc 2 stays listed with quantity 2 when the
            // second document has the same item with Ilosc 1. Two identical rows on the first
            // document show only once.
            SqlCommand selectCommand = new SqlCommand(string.Format("select DSS.WK, DSS.Indeks, ISNULL(DSS.IndeksKlienta, '') AS IndeksKlienta, KO.Nazwa, DSS.Ilosc, KO.JM, DSS.Cena, DSS.Upust, DSS.VAT, ISNULL(DSS.Opis, '') AS Opis\r\nfrom tblDokSprz DS\r\nINNER JOIN tblDokSprzSzcz DSS ON DSS.ID_DokSprz = DS.ID \r\nINNER JOIN tblKartOp KO ON KO.WK=DSS.WK AND KO.Indeks=DSS.Indeks WHERE DS.ID={0}\r\nEXCEPT\r\nselect DSS.WK, DSS.Indeks, ISNULL(DSS.IndeksKlienta, '') AS IndeksKlienta, KO.Nazwa, DSS.Ilosc, KO.JM, DSS.Cena, DSS.Upust, DSS.VAT, ISNULL(DSS.Opis, '') AS Opis \r\nfrom tblDokSprz DS\r\nINNER JOIN tblDokSprzSzcz DSS ON DSS.ID_DokSprz = DS.ID \r\nINNER JOIN tblKartOp KO ON KO.WK=DSS.WK AND KO.Indeks=DSS.Indeks WHERE DS.ID={1}\r\n", _IDParagonu, _IDFaDoPar), CommonInfo.Conn);
            da = new SqlDataAdapter(selectCommand);
            da.MissingSchemaAction = MissingSchemaAction.AddWithKey;
            da.Fill(dt);
            bs.DataSource = dt;
        }
        catch (SqlException ex)
        {
            // After an SQL error the grid and navigator are still bound, but to an empty table.
            MessageBox.Show(ex.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Hand);
        }
        dgMain.DataSource = bs;
        bindingNavi.BindingSource = bs;
    }

    private void FilterIt()
    {
        F_FilterBuilderForm f_FilterBuilderForm = new F_FilterBuilderForm((FilterDefinition[])FilterDefinition.Builder().AddString("Indeks", "Indeks").AddString("IndeksKlienta", "Indeks klienta")
            .AddString("Nazwa", "Nazwa"));
        f_FilterBuilderForm.DefaultField = "Nazwa";
        f_FilterBuilderForm.Location = new System.Drawing.Point(Location.X + 20, Location.Y + 20);
        f_FilterBuilderForm.ShowDialog();
        // Only the BindingSource is filtered, so hidden rows stay in dt but cannot be selected in
        // the grid.
        bs.Filter = f_FilterBuilderForm.GetFiter();
    }

    private void Wybierz()
    {
        if (dgMain.SelectedRows.Count == 0)
        {
            base.DialogResult = DialogResult.Cancel;
        }
        else
        {
            // Clone copies the columns without rows, and ImportRow then copies each selected row's
            // values. Rows arrive in SelectedRows order, which can differ from the order shown in
            // the grid.
            dtSelectedItems = dt.Clone();
            for (int i = 0; i < dgMain.SelectedRows.Count; i++)
            {
                dtSelectedItems.ImportRow(((DataRowView)dgMain.SelectedRows[i].DataBoundItem).Row);
            }
            base.DialogResult = DialogResult.OK;
        }
        Close();
    }

    private void btnFilter_Click(object sender, EventArgs e)
    {
        FilterIt();
    }

    private void btnChoose_Click(object sender, EventArgs e)
    {
        Wybierz();
    }

    private void btnExit_Click(object sender, EventArgs e)
    {
        base.DialogResult = DialogResult.Cancel;
        Close();
    }

    private void F_DokSprzedazy_PozycjeParagonu_KeyDown(object sender, KeyEventArgs e)
    {
        // KeyPreview lets the form see keys before the grid does. The accelerator table is checked
        // first, so it takes precedence over the Escape and Enter branches. Any key found in that
        // table is marked handled, even one that is neither Exit nor Filter.
        e.Handled = false;
        AcceleratorKey key = new AcceleratorKey(e.KeyData);
        if (Parametry.accelHash.ContainsKey(key))
        {
            switch ((Accelerators)Parametry.accelHash[e.KeyData])
            {
            case Accelerators.Exit:
                base.DialogResult = DialogResult.Cancel;
                Close();
                break;
            case Accelerators.Filter:
                FilterIt();
                break;
            }
            e.Handled = true;
        }
        else if (e.KeyCode == Keys.Escape)
        {
            base.DialogResult = DialogResult.Cancel;
            Close();
            e.Handled = true;
        }
        else if (e.KeyCode == Keys.Return)
        {
            Wybierz();
            e.Handled = true;
        }
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// The grid is read-only with full-row selection. Its columns bind by DataPropertyName to the
    /// query's column aliases, and Opis is loaded but not shown.
    /// </summary>
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ElteTec.F_DokSprzedazy_PozycjeParagonu));
        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
        this.bindingNavi = new System.Windows.Forms.BindingNavigator(this.components);
        this.bindingNavigatorCount = new System.Windows.Forms.ToolStripLabel();
        this.bindingNaviMoveFirst = new System.Windows.Forms.ToolStripButton();
        this.sep1 = new System.Windows.Forms.ToolStripSeparator();
        this.bindingNaviMovePrevious = new System.Windows.Forms.ToolStripButton();
        this.bindingNaviPosition = new System.Windows.Forms.ToolStripTextBox();
        this.sep2 = new System.Windows.Forms.ToolStripSeparator();
        this.bindingNaviMoveNext = new System.Windows.Forms.ToolStripButton();
        this.bindingNavigatorMoveLastItem = new System.Windows.Forms.ToolStripButton();
        this.sep3 = new System.Windows.Forms.ToolStripSeparator();
        this.btnFilter = new System.Windows.Forms.ToolStripButton();
        this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
        this.btnChoose = new System.Windows.Forms.ToolStripButton();
        this.btnExit = new System.Windows.Forms.ToolStripButton();
        this.dgMain = new System.Windows.Forms.DataGridView();
        this.dgcWK = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.dgcIndeks = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.dgcIndeksKlienta = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.dgcNazwa = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.dgcIlosc = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.dgcJM = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.dgcCena = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.dgcUpust = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.dgcVAT = new System.Windows.Forms.DataGridViewTextBoxColumn();
        ((System.ComponentModel.ISupportInitialize)this.bindingNavi).BeginInit();
        this.bindingNavi.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)this.dgMain).BeginInit();
        this.SuspendLayout();
        this.bindingNavi.AddNewItem = null;
        this.bindingNavi.CountItem = this.bindingNavigatorCount;
        this.bindingNavi.CountItemFormat = "z {0}";
        this.bindingNavi.DeleteItem = null;
        this.bindingNavi.Items.AddRange(new System.Windows.Forms.ToolStripItem[]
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
            this.btnFilter,
            this.toolStripSeparator1,
            this.btnChoose,
            this.btnExit
        });
        this.bindingNavi.Location = new System.Drawing.Point(0, 0);
        this.bindingNavi.MoveFirstItem = this.bindingNaviMoveFirst;
        this.bindingNavi.MoveLastItem = this.bindingNavigatorMoveLastItem;
        this.bindingNavi.MoveNextItem = this.bindingNaviMoveNext;
        this.bindingNavi.MovePreviousItem = this.bindingNaviMovePrevious;
        this.bindingNavi.Name = "bindingNavi";
        this.bindingNavi.PositionItem = this.bindingNaviPosition;
        this.bindingNavi.Size = new System.Drawing.Size(1021, 25);
        this.bindingNavi.TabIndex = 14;
        this.bindingNavi.Text = "Nawigacja";
        this.bindingNavigatorCount.Name = "bindingNavigatorCount";
        this.bindingNavigatorCount.Size = new System.Drawing.Size(29, 22);
        this.bindingNavigatorCount.Text = "z {0}";
        this.bindingNavigatorCount.ToolTipText = "Całkowita liczba rekordów";
        this.bindingNaviMoveFirst.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
        this.bindingNaviMoveFirst.Image = (System.Drawing.Image)resources.GetObject("bindingNaviMoveFirst.Image");
        this.bindingNaviMoveFirst.Name = "bindingNaviMoveFirst";
        this.bindingNaviMoveFirst.RightToLeftAutoMirrorImage = true;
        this.bindingNaviMoveFirst.Size = new System.Drawing.Size(23, 22);
        this.bindingNaviMoveFirst.Text = "Pierwszy rekord";
        this.sep1.Name = "sep1";
        this.sep1.Size = new System.Drawing.Size(6, 25);
        this.bindingNaviMovePrevious.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
        this.bindingNaviMovePrevious.Image = (System.Drawing.Image)resources.GetObject("bindingNaviMovePrevious.Image");
        this.bindingNaviMovePrevious.Name = "bindingNaviMovePrevious";
        this.bindingNaviMovePrevious.RightToLeftAutoMirrorImage = true;
        this.bindingNaviMovePrevious.Size = new System.Drawing.Size(23, 22);
        this.bindingNaviMovePrevious.Text = "Poprzedni rekord";
        this.bindingNaviPosition.AccessibleName = "Position";
        this.bindingNaviPosition.AutoSize = false;
        this.bindingNaviPosition.Name = "bindingNaviPosition";
        this.bindingNaviPosition.Size = new System.Drawing.Size(77, 23);
        this.bindingNaviPosition.Text = "0";
        this.bindingNaviPosition.ToolTipText = "Bieżąca pozycja";
        this.sep2.Name = "sep2";
        this.sep2.Size = new System.Drawing.Size(6, 25);
        this.bindingNaviMoveNext.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
        this.bindingNaviMoveNext.Image = (System.Drawing.Image)resources.GetObject("bindingNaviMoveNext.Image");
        this.bindingNaviMoveNext.Name = "bindingNaviMoveNext";
        this.bindingNaviMoveNext.RightToLeftAutoMirrorImage = true;
        this.bindingNaviMoveNext.Size = new System.Drawing.Size(23, 22);
        this.bindingNaviMoveNext.Text = "Następny rekord";
        this.bindingNaviMoveNext.ToolTipText = "Następny rekord";
        this.bindingNavigatorMoveLastItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
        this.bindingNavigatorMoveLastItem.Image = (System.Drawing.Image)resources.GetObject("bindingNavigatorMoveLastItem.Image");
        this.bindingNavigatorMoveLastItem.Name = "bindingNavigatorMoveLastItem";
        this.bindingNavigatorMoveLastItem.RightToLeftAutoMirrorImage = true;
        this.bindingNavigatorMoveLastItem.Size = new System.Drawing.Size(23, 22);
        this.bindingNavigatorMoveLastItem.Text = "Ostatni rekord";
        this.sep3.Name = "sep3";
        this.sep3.Size = new System.Drawing.Size(6, 25);
        this.btnFilter.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
        this.btnFilter.Image = (System.Drawing.Image)resources.GetObject("btnFilter.Image");
        this.btnFilter.ImageTransparentColor = System.Drawing.Color.Magenta;
        this.btnFilter.Name = "btnFilter";
        this.btnFilter.Size = new System.Drawing.Size(23, 22);
        this.btnFilter.Text = "Filtruj dane";
        this.btnFilter.Click += new System.EventHandler(btnFilter_Click);
        this.toolStripSeparator1.Name = "toolStripSeparator1";
        this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
        this.btnChoose.Image = ElteTec.Properties.Resources.Apply;
        this.btnChoose.ImageTransparentColor = System.Drawing.Color.Magenta;
        this.btnChoose.Name = "btnChoose";
        this.btnChoose.Size = new System.Drawing.Size(213, 22);
        this.btnChoose.Text = "Wybierz do przeniesienia na fakturę";
        this.btnChoose.ToolTipText = "Klawisz, Enter lub podwójne kliknięcie wybiera ";
        this.btnChoose.Click += new System.EventHandler(btnChoose_Click);
        this.btnExit.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
        this.btnExit.Image = (System.Drawing.Image)resources.GetObject("btnExit.Image");
        this.btnExit.ImageTransparentColor = System.Drawing.Color.Magenta;
        this.btnExit.Name = "btnExit";
        this.btnExit.Size = new System.Drawing.Size(23, 22);
        this.btnExit.Text = "Zamknij okno";
        this.btnExit.Click += new System.EventHandler(btnExit_Click);
        this.dgMain.AllowUserToAddRows = false;
        this.dgMain.AllowUserToDeleteRows = false;
        dataGridViewCellStyle.BackColor = System.Drawing.Color.LightCyan;
        this.dgMain.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle;
        this.dgMain.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        this.dgMain.Columns.AddRange(this.dgcWK, this.dgcIndeks, this.dgcIndeksKlienta, this.dgcNazwa, this.dgcIlosc, this.dgcJM, this.dgcCena, this.dgcUpust, this.dgcVAT);
        this.dgMain.Dock = System.Windows.Forms.DockStyle.Fill;
        this.dgMain.Location = new System.Drawing.Point(0, 25);
        this.dgMain.Name = "dgMain";
        this.dgMain.ReadOnly = true;
        this.dgMain.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
        this.dgMain.Size = new System.Drawing.Size(1021, 418);
        this.dgMain.TabIndex = 15;
        this.dgcWK.DataPropertyName = "WK";
        dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
        this.dgcWK.DefaultCellStyle = dataGridViewCellStyle2;
        this.dgcWK.HeaderText = "WK";
        this.dgcWK.Name = "dgcWK";
        this.dgcWK.ReadOnly = true;
        this.dgcWK.Width = 40;
        this.dgcIndeks.DataPropertyName = "Indeks";
        this.dgcIndeks.HeaderText = "Indeks";
        this.dgcIndeks.Name = "dgcIndeks";
        this.dgcIndeks.ReadOnly = true;
        this.dgcIndeks.Width = 120;
        this.dgcIndeksKlienta.DataPropertyName = "IndeksKlienta";
        this.dgcIndeksKlienta.HeaderText = "Indeks klienta";
        this.dgcIndeksKlienta.Name = "dgcIndeksKlienta";
        this.dgcIndeksKlienta.ReadOnly = true;
        this.dgcIndeksKlienta.Width = 120;
        this.dgcNazwa.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
        this.dgcNazwa.DataPropertyName = "Nazwa";
        this.dgcNazwa.HeaderText = "Nazwa";
        this.dgcNazwa.Name = "dgcNazwa";
        this.dgcNazwa.ReadOnly = true;
        this.dgcIlosc.DataPropertyName = "Ilosc";
        dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
        dataGridViewCellStyle3.Format = "N3";
        this.dgcIlosc.DefaultCellStyle = dataGridViewCellStyle3;
        this.dgcIlosc.HeaderText = "Ilość";
        this.dgcIlosc.Name = "dgcIlosc";
        this.dgcIlosc.ReadOnly = true;
        this.dgcIlosc.Width = 80;
        this.dgcJM.DataPropertyName = "JM";
        dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
        this.dgcJM.DefaultCellStyle = dataGridViewCellStyle4;
        this.dgcJM.HeaderText = "JM";
        this.dgcJM.Name = "dgcJM";
        this.dgcJM.ReadOnly = true;
        this.dgcJM.Width = 40;
        this.dgcCena.DataPropertyName = "Cena";
        dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
        dataGridViewCellStyle5.Format = "N2";
        this.dgcCena.DefaultCellStyle = dataGridViewCellStyle5;
        this.dgcCena.HeaderText = "Cena";
        this.dgcCena.Name = "dgcCena";
        this.dgcCena.ReadOnly = true;
        this.dgcCena.Width = 80;
        this.dgcUpust.DataPropertyName = "Upust";
        dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
        dataGridViewCellStyle6.Format = "N2";
        this.dgcUpust.DefaultCellStyle = dataGridViewCellStyle6;
        this.dgcUpust.HeaderText = "Upust";
        this.dgcUpust.Name = "dgcUpust";
        this.dgcUpust.ReadOnly = true;
        this.dgcUpust.Width = 60;
        this.dgcVAT.DataPropertyName = "VAT";
        this.dgcVAT.HeaderText = "VAT";
        this.dgcVAT.Name = "dgcVAT";
        this.dgcVAT.ReadOnly = true;
        this.dgcVAT.Width = 40;
        base.AutoScaleDimensions = new System.Drawing.SizeF(7f, 15f);
        base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        base.ClientSize = new System.Drawing.Size(1021, 443);
        base.Controls.Add(this.dgMain);
        base.Controls.Add(this.bindingNavi);
        this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
        base.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
        base.KeyPreview = true;
        base.MaximizeBox = false;
        base.Name = "F_DokSprzedazy_PozycjeParagonu";
        base.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
        this.Text = "Wybierz pozycje paragonu, które mają być na fakturze";
        ((System.ComponentModel.ISupportInitialize)this.bindingNavi).EndInit();
        this.bindingNavi.ResumeLayout(false);
        this.bindingNavi.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)this.dgMain).EndInit();
        this.ResumeLayout(false);
        this.PerformLayout();
    }
}
