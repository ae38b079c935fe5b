using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ZalneVo;

partial class F_Klienci_KSK_Lista
{
    private IContainer components;

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }

        base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
        components = new Container();
        var resources = new ComponentResourceManager(typeof(F_Klienci_KSK_Lista));
        gbKSK = new GroupBox();
        dgMain = new DataGridView();
        dgcKSKNumer = new DataGridViewTextBoxColumn();
        dgcKSKWaznaOd = new DataGridViewTextBoxColumn();
        dgcKSKWaznaDo = new DataGridViewTextBoxColumn();
        dgcKSKOperator = new DataGridViewTextBoxColumn();
        bindingNaviKSK = new BindingNavigator(components);
        toolStripLabel5 = new ToolStripLabel();
        toolStripButton13 = new ToolStripButton();
        toolStripSeparator18 = new ToolStripSeparator();
        toolStripButton19 = new ToolStripButton();
        toolStripTextBox5 = new ToolStripTextBox();
        toolStripSeparator19 = new ToolStripSeparator();
        toolStripButton20 = new ToolStripButton();
        toolStripButton21 = new ToolStripButton();
        toolStripSeparator20 = new ToolStripSeparator();
        btnAddKSK = new ToolStripButton();
        btnEditKSK = new ToolStripButton();
        btnDelKSK = new ToolStripButton();
        toolStripSeparator21 = new ToolStripSeparator();
        btnExit = new ToolStripButton();
        gbKSK.SuspendLayout();
        ((ISupportInitialize)dgMain).BeginInit();
        ((ISupportInitialize)bindingNaviKSK).BeginInit();
        bindingNaviKSK.SuspendLayout();
        SuspendLayout();
        //
        // gbKSK
        //
        gbKSK.Controls.Add(dgMain);
        gbKSK.Controls.Add(bindingNaviKSK);
        gbKSK.Dock = DockStyle.Fill;
        gbKSK.Location = new Point(0, 0);
        gbKSK.Name = "gbKSK";
        gbKSK.Size = new Size(734, 325);
        gbKSK.TabIndex = 20;
        gbKSK.TabStop = false;
        gbKSK.Text = "Karty lojalnościowe";
        //
        // dgMain
        //
        dgMain.AllowUserToAddRows = false;
        dgMain.AllowUserToDeleteRows = false;
        dgMain.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        dgMain.Columns.AddRange(new DataGridViewColumn[] { dgcKSKNumer, dgcKSKWaznaOd, dgcKSKWaznaDo, dgcKSKOperator });
        dgMain.Dock = DockStyle.Fill;
        dgMain.Location = new Point(3, 41);
        dgMain.Name = "dgMain";
        dgMain.ReadOnly = true;
        dgMain.RowHeadersWidth = 25;
        dgMain.Size = new Size(728, 281);
        dgMain.TabIndex = 8;
        //
        // dgcKSKNumer
        //
        dgcKSKNumer.DataPropertyName = "Numer";
        dgcKSKNumer.HeaderText = "Nr karty";
        dgcKSKNumer.Name = "dgcKSKNumer";
        dgcKSKNumer.ReadOnly = true;
        dgcKSKNumer.Width = 210;
        //
        // dgcKSKWaznaOd
        //
        dgcKSKWaznaOd.DataPropertyName = "DataOd";
        dgcKSKWaznaOd.HeaderText = "Ważna od";
        dgcKSKWaznaOd.Name = "dgcKSKWaznaOd";
        dgcKSKWaznaOd.ReadOnly = true;
        dgcKSKWaznaOd.Width = 85;
        //
        // dgcKSKWaznaDo
        //
        dgcKSKWaznaDo.DataPropertyName = "DataDo";
        dgcKSKWaznaDo.HeaderText = "Ważna do";
        dgcKSKWaznaDo.Name = "dgcKSKWaznaDo";
        dgcKSKWaznaDo.ReadOnly = true;
        dgcKSKWaznaDo.Width = 85;
        //
        // dgcKSKOperator
        //
        dgcKSKOperator.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
        dgcKSKOperator.DataPropertyName = "Operator";
        dgcKSKOperator.HeaderText = "Operator";
        dgcKSKOperator.Name = "dgcKSKOperator";
        dgcKSKOperator.ReadOnly = true;
        //
        // bindingNaviKSK
        //
        bindingNaviKSK.AddNewItem = null;
        bindingNaviKSK.CountItem = toolStripLabel5;
        bindingNaviKSK.CountItemFormat = "z {0}";
        bindingNaviKSK.DeleteItem = null;
        bindingNaviKSK.Items.AddRange(new ToolStripItem[]
        {
            toolStripButton13, toolStripSeparator18, toolStripButton19, toolStripTextBox5, toolStripLabel5,
            toolStripSeparator19, toolStripButton20, toolStripButton21, toolStripSeparator20, btnAddKSK,
            btnEditKSK, btnDelKSK, toolStripSeparator21, btnExit
        });
        bindingNaviKSK.Location = new Point(3, 16);
        bindingNaviKSK.MoveFirstItem = toolStripButton13;
        bindingNaviKSK.MoveLastItem = toolStripButton21;
        bindingNaviKSK.MoveNextItem = toolStripButton20;
        bindingNaviKSK.MovePreviousItem = toolStripButton19;
        bindingNaviKSK.Name = "bindingNaviKSK";
        bindingNaviKSK.PositionItem = toolStripTextBox5;
        bindingNaviKSK.Size = new Size(728, 25);
        bindingNaviKSK.TabIndex = 7;
        bindingNaviKSK.Text = "Nawigacja";
        //
        // toolStripLabel5
        //
        toolStripLabel5.Name = "toolStripLabel5";
        toolStripLabel5.Size = new Size(29, 22);
        toolStripLabel5.Text = "z {0}";
        toolStripLabel5.ToolTipText = "Całkowita liczba rekordów";
        //
        // toolStripButton13
        //
        toolStripButton13.DisplayStyle = ToolStripItemDisplayStyle.Image;
        toolStripButton13.Image = (Image)resources.GetObject("toolStripButton13.Image");
        toolStripButton13.Name = "toolStripButton13";
        toolStripButton13.RightToLeftAutoMirrorImage = true;
        toolStripButton13.Size = new Size(23, 22);
        toolStripButton13.Text = "Pierwszy rekord";
        //
        // toolStripSeparator18
        //
        toolStripSeparator18.Name = "toolStripSeparator18";
        toolStripSeparator18.Size = new Size(6, 25);
        //
        // toolStripButton19
        //
        toolStripButton19.DisplayStyle = ToolStripItemDisplayStyle.Image;
        toolStripButton19.Image = (Image)resources.GetObject("toolStripButton19.Image");
        toolStripButton19.Name = "toolStripButton19";
        toolStripButton19.RightToLeftAutoMirrorImage = true;
        toolStripButton19.Size = new Size(23, 22);
        toolStripButton19.Text = "Poprzedni rekord";
        //
        // toolStripTextBox5
        //
        toolStripTextBox5.AccessibleName = "Position";
        toolStripTextBox5.AutoSize = false;
        toolStripTextBox5.Font = new Font("Segoe UI", 9F);
        toolStripTextBox5.Name = "toolStripTextBox5";
        toolStripTextBox5.Size = new Size(58, 23);
        toolStripTextBox5.Text = "0";
        toolStripTextBox5.ToolTipText = "Bieżąca pozycja";
        //
        // toolStripSeparator19
        //
        toolStripSeparator19.Name = "toolStripSeparator19";
        toolStripSeparator19.Size = new Size(6, 25);
        //
        // toolStripButton20
        //
        toolStripButton20.DisplayStyle = ToolStripItemDisplayStyle.Image;
        toolStripButton20.Image = (Image)resources.GetObject("toolStripButton20.Image");
        toolStripButton20.Name = "toolStripButton20";
        toolStripButton20.RightToLeftAutoMirrorImage = true;
        toolStripButton20.Size = new Size(23, 22);
        toolStripButton20.Text = "Następny rekord";
        toolStripButton20.ToolTipText = "Następny rekord";
        //
        // toolStripButton21
        //
        toolStripButton21.DisplayStyle = ToolStripItemDisplayStyle.Image;
        toolStripButton21.Image = (Image)resources.GetObject("toolStripButton21.Image");
        toolStripButton21.Name = "toolStripButton21";
        toolStripButton21.RightToLeftAutoMirrorImage = true;
        toolStripButton21.Size = new Size(23, 22);
        toolStripButton21.Text = "Ostatni rekord";
        //
        // toolStripSeparator20
        //
        toolStripSeparator20.Name = "toolStripSeparator20";
        toolStripSeparator20.Size = new Size(6, 25);
        //
        // btnAddKSK
        //
        btnAddKSK.DisplayStyle = ToolStripItemDisplayStyle.Image;
        btnAddKSK.Image = (Image)resources.GetObject("btnAddKSK.Image");
        btnAddKSK.Name = "btnAddKSK";
        btnAddKSK.RightToLeftAutoMirrorImage = true;
        btnAddKSK.Size = new Size(23, 22);
        btnAddKSK.Text = "Dodaj nowy";
        btnAddKSK.ToolTipText = "Dodaj nowy";
        btnAddKSK.Click += btnAddKSK_Click;
        //
        // btnEditKSK
        //
        btnEditKSK.DisplayStyle = ToolStripItemDisplayStyle.Image;
        btnEditKSK.Image = (Image)resources.GetObject("btnEditKSK.Image");
        btnEditKSK.ImageTransparentColor = Color.Magenta;
        btnEditKSK.Name = "btnEditKSK";
        btnEditKSK.Size = new Size(23, 22);
        btnEditKSK.Text = "Edycja pozycji";
        btnEditKSK.Click += btnEditKSK_Click;
        //
        // btnDelKSK
        //
        btnDelKSK.DisplayStyle = ToolStripItemDisplayStyle.Image;
        btnDelKSK.Image = (Image)resources.GetObject("btnDelKSK.Image");
        btnDelKSK.Name = "btnDelKSK";
        btnDelKSK.RightToLeftAutoMirrorImage = true;
        btnDelKSK.Size = new Size(23, 22);
        btnDelKSK.Text = "Usuń";
        btnDelKSK.Click += btnDelKSK_Click;
        //
        // toolStripSeparator21
        //
        toolStripSeparator21.Name = "toolStripSeparator21";
        toolStripSeparator21.Size = new Size(6, 25);
        //
        // btnExit
        //
        btnExit.DisplayStyle = ToolStripItemDisplayStyle.Image;
        btnExit.Image = (Image)resources.GetObject("btnExit.Image");
        btnExit.ImageTransparentColor = Color.Magenta;
        btnExit.Name = "btnExit";
        btnExit.Size = new Size(23, 22);
        btnExit.Text = "Zamknij okno";
        btnExit.Click += btnExit_Click;
        //
        // F_Klienci_KSK_Lista
        //
        AutoScaleDimensions = new SizeF(6F, 13F);
        AutoScaleMode = AutoScaleMode.Font;
        ClientSize = new Size(734, 325);
        Controls.Add(gbKSK);
        Icon = (Icon)resources.GetObject("$this.Icon");
        KeyPreview = true;
        MaximizeBox = false;
        MinimizeBox = false;
        Name = "F_Klienci_KSK_Lista";
        StartPosition = FormStartPosition.Manual;
        Text = "Lista kart lojalnościowych";
        Load += F_Klienci_KSK_Lista_Load;
        KeyDown += F_Klienci_KSK_Lista_KeyDown;
        gbKSK.ResumeLayout(false);
        gbKSK.PerformLayout();
        ((ISupportInitialize)dgMain).EndInit();
        ((ISupportInitialize)bindingNaviKSK).EndInit();
        bindingNaviKSK.ResumeLayout(false);
        bindingNaviKSK.PerformLayout();
        ResumeLayout(false);
    }

    private GroupBox gbKSK;
    private DataGridView dgMain;
    private DataGridViewTextBoxColumn dgcKSKNumer;
    private DataGridViewTextBoxColumn dgcKSKWaznaOd;
    private DataGridViewTextBoxColumn dgcKSKWaznaDo;
    private DataGridViewTextBoxColumn dgcKSKOperator;
    private BindingNavigator bindingNaviKSK;
    private ToolStripLabel toolStripLabel5;
    private ToolStripButton toolStripButton13;
    private ToolStripSeparator toolStripSeparator18;
    private ToolStripButton toolStripButton19;
    private ToolStripTextBox toolStripTextBox5;
    private ToolStripSeparator toolStripSeparator19;
    private ToolStripButton toolStripButton20;
    private ToolStripButton toolStripButton21;
    private ToolStripSeparator toolStripSeparator20;
    private ToolStripButton btnAddKSK;
    private ToolStripButton btnEditKSK;
    private ToolStripButton btnDelKSK;
    private ToolStripSeparator toolStripSeparator21;
    private ToolStripButton btnExit;
}
