namespace SYRORIX
{
    public partial class F_SprawozdaniaXML_Konstr : System.Windows.Forms.Form
    {
        #region Kod generowany przez Projektanta składników

        /// <summary>
        /// Metoda wymagana do obsługi projektanta — nie należy modyfikować
        /// jej zawartości w edytorze kodu.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_SprawozdaniaXML_Konstr));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle20 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle21 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle22 = new System.Windows.Forms.DataGridViewCellStyle();
            this.SF = new System.Windows.Forms.TabControl();
            this.S1 = new System.Windows.Forms.TabPage();
            this.dgMain1 = new System.Windows.Forms.DataGridView();
            this.bindingNavi1 = new System.Windows.Forms.BindingNavigator(this.components);
            this.bindingNavigatorCount = new System.Windows.Forms.ToolStripLabel();
            this.bindingNaviMoveFirst = new System.Windows.Forms.ToolStripButton();
            this.sep1 = new System.Windows.Forms.ToolStripSeparator();
            this.bindingNaviMovePrevious = new System.Windows.Forms.ToolStripButton();
            this.bindingNaviPosition = new System.Windows.Forms.ToolStripTextBox();
            this.sep2 = new System.Windows.Forms.ToolStripSeparator();
            this.bindingNaviMoveNext = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorMoveLastItem = new System.Windows.Forms.ToolStripButton();
            this.sep3 = new System.Windows.Forms.ToolStripSeparator();
            this.btnRefresh1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.btnZeruj1 = new System.Windows.Forms.ToolStripButton();
            this.btnAdd1 = new System.Windows.Forms.ToolStripButton();
            this.btnEdit1 = new System.Windows.Forms.ToolStripButton();
            this.btnDelete1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnExportToCSV1 = new System.Windows.Forms.ToolStripButton();
            this.btnPrint1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator28 = new System.Windows.Forms.ToolStripSeparator();
            this.btnXML = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator19 = new System.Windows.Forms.ToolStripSeparator();
            this.btnWczytaj = new System.Windows.Forms.ToolStripDropDownButton();
            this.btnWczytXML = new System.Windows.Forms.ToolStripMenuItem();
            this.btnWczytPoprzeRok = new System.Windows.Forms.ToolStripMenuItem();
            this.btnPobierzZInt = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator13 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator15 = new System.Windows.Forms.ToolStripSeparator();
            this.btnClose1 = new System.Windows.Forms.ToolStripButton();
            this.SK = new System.Windows.Forms.TabPage();
            this.dgMain2 = new System.Windows.Forms.DataGridView();
            this.dgcZnak2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcKonto2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcTyp2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcWarunek2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcDot2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bindingNavi2 = new System.Windows.Forms.BindingNavigator(this.components);
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
            this.toolStripTextBox1 = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton4 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton5 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.btnAdd2 = new System.Windows.Forms.ToolStripButton();
            this.btnEdit2 = new System.Windows.Forms.ToolStripButton();
            this.btnDelete2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.tbtnExportTpCSV2 = new System.Windows.Forms.ToolStripButton();
            this.btnRefresh2 = new System.Windows.Forms.ToolStripButton();
            this.btnClose2 = new System.Windows.Forms.ToolStripButton();
            this.panTop1 = new System.Windows.Forms.Panel();
            this.lblOpis2 = new System.Windows.Forms.Label();
            this.SW = new System.Windows.Forms.TabPage();
            this.dgMain3 = new System.Windows.Forms.DataGridView();
            this.dgcZnak3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcWiersz3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bindingNavi3 = new System.Windows.Forms.BindingNavigator(this.components);
            this.toolStripLabel2 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripButton12 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton13 = new System.Windows.Forms.ToolStripButton();
            this.toolStripTextBox2 = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripSeparator11 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton14 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton15 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator12 = new System.Windows.Forms.ToolStripSeparator();
            this.btnAdd3 = new System.Windows.Forms.ToolStripButton();
            this.btnEdit3 = new System.Windows.Forms.ToolStripButton();
            this.btnDelete3 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator14 = new System.Windows.Forms.ToolStripSeparator();
            this.btnExportToCSV3 = new System.Windows.Forms.ToolStripButton();
            this.btnRefresh3 = new System.Windows.Forms.ToolStripButton();
            this.btnClose3 = new System.Windows.Forms.ToolStripButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblOpis3 = new System.Windows.Forms.Label();
            this.SZ = new System.Windows.Forms.TabPage();
            this.dgMain4 = new System.Windows.Forms.DataGridView();
            this.dgcZnak4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcZestawienie4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcWiersz4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcKolumna4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcOkres4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bindingNavi4 = new System.Windows.Forms.BindingNavigator(this.components);
            this.toolStripLabel3 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripButton7 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator16 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton8 = new System.Windows.Forms.ToolStripButton();
            this.toolStripTextBox3 = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripSeparator17 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton10 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton11 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator18 = new System.Windows.Forms.ToolStripSeparator();
            this.btnAdd4 = new System.Windows.Forms.ToolStripButton();
            this.btnEdit4 = new System.Windows.Forms.ToolStripButton();
            this.btnDelete4 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator20 = new System.Windows.Forms.ToolStripSeparator();
            this.btnExportToCSV4 = new System.Windows.Forms.ToolStripButton();
            this.btnRefresh4 = new System.Windows.Forms.ToolStripButton();
            this.btnClose4 = new System.Windows.Forms.ToolStripButton();
            this.panel2 = new System.Windows.Forms.Panel();
            this.lblOpis4 = new System.Windows.Forms.Label();
            this.SLp = new System.Windows.Forms.TabPage();
            this.dgMain5 = new System.Windows.Forms.DataGridView();
            this.dgcLp5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcLpP5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bindingNavi5 = new System.Windows.Forms.BindingNavigator(this.components);
            this.toolStripLabel4 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripButton23 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator22 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton24 = new System.Windows.Forms.ToolStripButton();
            this.toolStripTextBox4 = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripSeparator23 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton25 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton26 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator24 = new System.Windows.Forms.ToolStripSeparator();
            this.btnAdd5 = new System.Windows.Forms.ToolStripButton();
            this.btnEdit5 = new System.Windows.Forms.ToolStripButton();
            this.btnDelete5 = new System.Windows.Forms.ToolStripButton();
            this.btnRefresh5 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator26 = new System.Windows.Forms.ToolStripSeparator();
            this.btnExportToCSV5 = new System.Windows.Forms.ToolStripButton();
            this.btnClose5 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.WstawLp5 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.ZerujLp5 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.panel3 = new System.Windows.Forms.Panel();
            this.cbOkrP = new gnCommonControls.gnComboBoxCtrlEx();
            this.label1 = new System.Windows.Forms.Label();
            this.Spr = new System.Windows.Forms.Panel();
            this.lTypSpr = new System.Windows.Forms.Label();
            this.lblSprawozdanie = new System.Windows.Forms.Label();
            this.cbOkr = new gnCommonControls.gnComboBoxCtrlEx();
            this.label7 = new System.Windows.Forms.Label();
            this.cbJedn = new gnCommonControls.gnComboBoxCtrlEx();
            this.lblMiesiac = new System.Windows.Forms.Label();

            this.dgcLp1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcLp11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcNazwa1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcWart1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcAlgorytm1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SF.SuspendLayout();
            this.S1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgMain1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavi1)).BeginInit();
            this.bindingNavi1.SuspendLayout();
            this.SK.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgMain2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavi2)).BeginInit();
            this.bindingNavi2.SuspendLayout();
            this.panTop1.SuspendLayout();
            this.SW.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgMain3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavi3)).BeginInit();
            this.bindingNavi3.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SZ.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgMain4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavi4)).BeginInit();
            this.bindingNavi4.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SLp.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgMain5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavi5)).BeginInit();
            this.bindingNavi5.SuspendLayout();
            this.panel3.SuspendLayout();
            this.Spr.SuspendLayout();
            this.SuspendLayout();
            // 
            // SF
            // 
            this.SF.Controls.Add(this.S1);
            this.SF.Controls.Add(this.SK);
            this.SF.Controls.Add(this.SW);
            this.SF.Controls.Add(this.SZ);
            this.SF.Controls.Add(this.SLp);
            this.SF.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SF.Location = new System.Drawing.Point(0, 136);
            this.SF.Margin = new System.Windows.Forms.Padding(4);
            this.SF.Name = "SF";
            this.SF.SelectedIndex = 0;
            this.SF.Size = new System.Drawing.Size(947, 370);
            this.SF.TabIndex = 1;
            this.SF.Selecting += new System.Windows.Forms.TabControlCancelEventHandler(this.SF_Selecting);
            // 
            // S1
            // 
            this.S1.Controls.Add(this.dgMain1);
            this.S1.Controls.Add(this.bindingNavi1);
            this.S1.Location = new System.Drawing.Point(4, 25);
            this.S1.Name = "S1";
            this.S1.Padding = new System.Windows.Forms.Padding(3);
            this.S1.Size = new System.Drawing.Size(939, 341);
            this.S1.TabIndex = 3;
            this.S1.Text = "Wiersze";
            this.S1.UseVisualStyleBackColor = true;
            // 
            // dgMain1
            // 
            this.dgMain1.AllowUserToAddRows = false;
            this.dgMain1.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dgMain1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgMain1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgMain1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgcLp1,
            this.dgcLp11,
            this.dgcNazwa1,
            this.dgcWart1,
            this.dgcAlgorytm1});
            this.dgMain1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgMain1.Location = new System.Drawing.Point(3, 31);
            this.dgMain1.Margin = new System.Windows.Forms.Padding(4);
            this.dgMain1.Name = "dgMain1";
            this.dgMain1.ReadOnly = true;
            this.dgMain1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgMain1.Size = new System.Drawing.Size(933, 307);
            this.dgMain1.TabIndex = 15;
            //
            // dgcLp1
            // 
            this.dgcLp1.DataPropertyName = "Lp";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgcLp1.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgcLp1.Frozen = true;
            this.dgcLp1.HeaderText = "Lp";
            this.dgcLp1.Name = "dgcLp1";
            this.dgcLp1.ReadOnly = true;
            this.dgcLp1.Width = 40;
            // 
            // dgcLp11
            // 
            this.dgcLp11.DataPropertyName = "Lp1";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgcLp11.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgcLp11.HeaderText = "Lp PU";
            this.dgcLp11.Name = "dgcLp11";
            this.dgcLp11.ReadOnly = true;
            this.dgcLp11.Width = 60;
            // 
            // dgcNazwa1
            // 
            this.dgcNazwa1.DataPropertyName = "Nazwa";
            this.dgcNazwa1.HeaderText = "Nazwa";
            this.dgcNazwa1.Name = "dgcNazwa1";
            this.dgcNazwa1.ReadOnly = true;
            this.dgcNazwa1.Width = 500;
            // 
            // dgcWart1
            // 
            this.dgcWart1.DataPropertyName = "Wart";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.NullValue = null;
            this.dgcWart1.DefaultCellStyle = dataGridViewCellStyle4;
            this.dgcWart1.HeaderText = "Wartość";
            this.dgcWart1.Name = "dgcWart1";
            this.dgcWart1.ReadOnly = true;
            // 
            // dgcAlgorytm1
            // 
            this.dgcAlgorytm1.DataPropertyName = "Algorytm";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgcAlgorytm1.DefaultCellStyle = dataGridViewCellStyle5;
            this.dgcAlgorytm1.HeaderText = "Algorytm";
            this.dgcAlgorytm1.Name = "dgcAlgorytm1";
            this.dgcAlgorytm1.ReadOnly = true;
            this.dgcAlgorytm1.Width = 500;
            // 
            // bindingNavi1
            // 
            this.bindingNavi1.AddNewItem = null;
            this.bindingNavi1.CountItem = this.bindingNavigatorCount;
            this.bindingNavi1.DeleteItem = null;
            this.bindingNavi1.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.bindingNavi1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bindingNaviMoveFirst,
            this.sep1,
            this.bindingNaviMovePrevious,
            this.bindingNaviPosition,
            this.bindingNavigatorCount,
            this.sep2,
            this.bindingNaviMoveNext,
            this.bindingNavigatorMoveLastItem,
            this.sep3,
            this.btnRefresh1,
            this.toolStripSeparator3,
            this.btnZeruj1,
            this.btnAdd1,
            this.btnEdit1,
            this.btnDelete1,
            this.toolStripSeparator1,
            this.btnExportToCSV1,
            this.btnPrint1,
            this.toolStripSeparator28,
            this.btnXML,
            this.toolStripSeparator19,
            this.btnWczytaj,
            this.toolStripSeparator13,
            this.toolStripSeparator15,
            this.btnClose1});
            this.bindingNavi1.Location = new System.Drawing.Point(3, 3);
            this.bindingNavi1.MoveFirstItem = this.bindingNaviMoveFirst;
            this.bindingNavi1.MoveLastItem = this.bindingNavigatorMoveLastItem;
            this.bindingNavi1.MoveNextItem = this.bindingNaviMoveNext;
            this.bindingNavi1.MovePreviousItem = this.bindingNaviMovePrevious;
            this.bindingNavi1.Name = "bindingNavi1";
            this.bindingNavi1.PositionItem = this.bindingNaviPosition;
            this.bindingNavi1.Size = new System.Drawing.Size(933, 28);
            this.bindingNavi1.TabIndex = 11;
            this.bindingNavi1.Text = "Nawigacja";
            // 
            // bindingNavigatorCount
            // 
            this.bindingNavigatorCount.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.bindingNavigatorCount.Name = "bindingNavigatorCount";
            this.bindingNavigatorCount.Size = new System.Drawing.Size(35, 25);
            this.bindingNavigatorCount.Text = "z {0}";
            this.bindingNavigatorCount.ToolTipText = "Całkowita liczba rekordów";
            // 
            // bindingNaviMoveFirst
            // 
            this.bindingNaviMoveFirst.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNaviMoveFirst.Image = ((System.Drawing.Image)(resources.GetObject("bindingNaviMoveFirst.Image")));
            this.bindingNaviMoveFirst.Name = "bindingNaviMoveFirst";
            this.bindingNaviMoveFirst.RightToLeftAutoMirrorImage = true;
            this.bindingNaviMoveFirst.Size = new System.Drawing.Size(23, 25);
            this.bindingNaviMoveFirst.Text = "Pierwszy rekord";
            // 
            // sep1
            // 
            this.sep1.Name = "sep1";
            this.sep1.Size = new System.Drawing.Size(6, 28);
            // 
            // bindingNaviMovePrevious
            // 
            this.bindingNaviMovePrevious.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNaviMovePrevious.Image = ((System.Drawing.Image)(resources.GetObject("bindingNaviMovePrevious.Image")));
            this.bindingNaviMovePrevious.Name = "bindingNaviMovePrevious";
            this.bindingNaviMovePrevious.RightToLeftAutoMirrorImage = true;
            this.bindingNaviMovePrevious.Size = new System.Drawing.Size(23, 25);
            this.bindingNaviMovePrevious.Text = "Poprzedni rekord";
            // 
            // bindingNaviPosition
            // 
            this.bindingNaviPosition.AccessibleName = "Position";
            this.bindingNaviPosition.AutoSize = false;
            this.bindingNaviPosition.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.bindingNaviPosition.Name = "bindingNaviPosition";
            this.bindingNaviPosition.Size = new System.Drawing.Size(73, 25);
            this.bindingNaviPosition.Text = "0";
            this.bindingNaviPosition.ToolTipText = "Bieżąca pozycja";
            // 
            // sep2
            // 
            this.sep2.Name = "sep2";
            this.sep2.Size = new System.Drawing.Size(6, 28);
            // 
            // bindingNaviMoveNext
            // 
            this.bindingNaviMoveNext.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNaviMoveNext.Image = ((System.Drawing.Image)(resources.GetObject("bindingNaviMoveNext.Image")));
            this.bindingNaviMoveNext.Name = "bindingNaviMoveNext";
            this.bindingNaviMoveNext.RightToLeftAutoMirrorImage = true;
            this.bindingNaviMoveNext.Size = new System.Drawing.Size(23, 25);
            this.bindingNaviMoveNext.Text = "Następny rekord";
            this.bindingNaviMoveNext.ToolTipText = "Następny rekord";
            // 
            // bindingNavigatorMoveLastItem
            // 
            this.bindingNavigatorMoveLastItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMoveLastItem.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorMoveLastItem.Image")));
            this.bindingNavigatorMoveLastItem.Name = "bindingNavigatorMoveLastItem";
            this.bindingNavigatorMoveLastItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMoveLastItem.Size = new System.Drawing.Size(23, 25);
            this.bindingNavigatorMoveLastItem.Text = "Ostatni rekord";
            // 
            // sep3
            // 
            this.sep3.Name = "sep3";
            this.sep3.Size = new System.Drawing.Size(6, 28);
            // 
            // btnRefresh1
            // 
            this.btnRefresh1.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btnRefresh1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnRefresh1.Image = ((System.Drawing.Image)(resources.GetObject("btnRefresh1.Image")));
            this.btnRefresh1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnRefresh1.Name = "btnRefresh1";
            this.btnRefresh1.Size = new System.Drawing.Size(23, 25);
            this.btnRefresh1.Text = "Odśwież";
            this.btnRefresh1.ToolTipText = "F6 - Odśwież";
            this.btnRefresh1.Click += new System.EventHandler(this.btnRefresh1_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 28);
            // 
            // btnZeruj1
            // 
            this.btnZeruj1.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btnZeruj1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnZeruj1.Image = ((System.Drawing.Image)(resources.GetObject("btnZeruj1.Image")));
            this.btnZeruj1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnZeruj1.Name = "btnZeruj1";
            this.btnZeruj1.Size = new System.Drawing.Size(176, 25);
            this.btnZeruj1.Text = "Usuń wszystkie pozycje";
            this.btnZeruj1.ToolTipText = "Usuń dane z formularza";
            this.btnZeruj1.Click += new System.EventHandler(this.btnZeruj1_Click);
            // 
            // btnAdd1
            // 
            this.btnAdd1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnAdd1.Image = ((System.Drawing.Image)(resources.GetObject("btnAdd1.Image")));
            this.btnAdd1.Name = "btnAdd1";
            this.btnAdd1.RightToLeftAutoMirrorImage = true;
            this.btnAdd1.Size = new System.Drawing.Size(23, 25);
            this.btnAdd1.Text = "Dodaj nowy";
            this.btnAdd1.ToolTipText = "Dodaj nowy";
            this.btnAdd1.Click += new System.EventHandler(this.btnAdd1_Click);
            // 
            // btnEdit1
            // 
            this.btnEdit1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnEdit1.Image = ((System.Drawing.Image)(resources.GetObject("btnEdit1.Image")));
            this.btnEdit1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnEdit1.Name = "btnEdit1";
            this.btnEdit1.Size = new System.Drawing.Size(23, 25);
            this.btnEdit1.Text = "Edycja pozycji";
            this.btnEdit1.Click += new System.EventHandler(this.btnEdit1_Click);
            // 
            // btnDelete1
            // 
            this.btnDelete1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnDelete1.Image = ((System.Drawing.Image)(resources.GetObject("btnDelete1.Image")));
            this.btnDelete1.Name = "btnDelete1";
            this.btnDelete1.RightToLeftAutoMirrorImage = true;
            this.btnDelete1.Size = new System.Drawing.Size(23, 25);
            this.btnDelete1.Text = "Usuń";
            this.btnDelete1.Click += new System.EventHandler(this.btnDelete1_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 28);
            // 
            // btnExportToCSV1
            // 
            this.btnExportToCSV1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnExportToCSV1.Image = ((System.Drawing.Image)(resources.GetObject("btnExportToCSV1.Image")));
            this.btnExportToCSV1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnExportToCSV1.Name = "btnExportToCSV1";
            this.btnExportToCSV1.Size = new System.Drawing.Size(23, 25);
            this.btnExportToCSV1.Text = "Eksportuj dane do CSV";
            this.btnExportToCSV1.Click += new System.EventHandler(this.btnExportToCSV1_Click);
            // 
            // btnPrint1
            // 
            this.btnPrint1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnPrint1.Image = ((System.Drawing.Image)(resources.GetObject("btnPrint1.Image")));
            this.btnPrint1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnPrint1.Name = "btnPrint1";
            this.btnPrint1.Size = new System.Drawing.Size(23, 25);
            this.btnPrint1.Text = "Wydruk dokumentu";
            this.btnPrint1.Click += new System.EventHandler(this.btnPrint1_Click);
            // 
            // toolStripSeparator28
            // 
            this.toolStripSeparator28.Name = "toolStripSeparator28";
            this.toolStripSeparator28.Size = new System.Drawing.Size(6, 28);
            // 
            // btnXML
            // 
            this.btnXML.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnXML.Image = ((System.Drawing.Image)(resources.GetObject("btnXML.Image")));
            this.btnXML.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnXML.Name = "btnXML";
            this.btnXML.Size = new System.Drawing.Size(23, 25);
            this.btnXML.Text = "doXML";
            this.btnXML.ToolTipText = "Zapisz do pliku XML";
            this.btnXML.Click += new System.EventHandler(this.btnXML_Click);
            // 
            // toolStripSeparator19
            // 
            this.toolStripSeparator19.Name = "toolStripSeparator19";
            this.toolStripSeparator19.Size = new System.Drawing.Size(6, 28);
            // 
            // btnWczytaj
            // 
            this.btnWczytaj.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnWczytaj.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnWczytXML,
            this.btnWczytPoprzeRok,
            this.btnPobierzZInt});
            this.btnWczytaj.Image = ((System.Drawing.Image)(resources.GetObject("btnWczytaj.Image")));
            this.btnWczytaj.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnWczytaj.Name = "btnWczytaj";
            this.btnWczytaj.Size = new System.Drawing.Size(29, 25);
            this.btnWczytaj.Text = "Wczytanie konstrukcji";
            // 
            // btnWczytXML
            // 
            this.btnWczytXML.Name = "btnWczytXML";
            this.btnWczytXML.Size = new System.Drawing.Size(223, 26);
            this.btnWczytXML.Text = "z XML";
            this.btnWczytXML.Click += new System.EventHandler(this.btnWczytXML_Click);
            // 
            // btnWczytPoprzeRok
            // 
            this.btnWczytPoprzeRok.Name = "btnWczytPoprzeRok";
            this.btnWczytPoprzeRok.Size = new System.Drawing.Size(223, 26);
            this.btnWczytPoprzeRok.Text = "z poprzedniego roku";
            this.btnWczytPoprzeRok.Click += new System.EventHandler(this.btnWczytPoprzeRok_Click);
            // 
            // btnPobierzZInt
            // 
            this.btnPobierzZInt.Image = ((System.Drawing.Image)(resources.GetObject("btnPobierzZInt.Image")));
            this.btnPobierzZInt.Name = "btnPobierzZInt";
            this.btnPobierzZInt.Size = new System.Drawing.Size(223, 26);
            this.btnPobierzZInt.Text = "pobierz z internetu";
            this.btnPobierzZInt.Click += new System.EventHandler(this.btnPobierzZInt_Click);
            // 
            // toolStripSeparator13
            // 
            this.toolStripSeparator13.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripSeparator13.Name = "toolStripSeparator13";
            this.toolStripSeparator13.Size = new System.Drawing.Size(6, 28);
            // 
            // toolStripSeparator15
            // 
            this.toolStripSeparator15.Name = "toolStripSeparator15";
            this.toolStripSeparator15.Size = new System.Drawing.Size(6, 28);
            // 
            // btnClose1
            // 
            this.btnClose1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnClose1.Image = ((System.Drawing.Image)(resources.GetObject("btnClose1.Image")));
            this.btnClose1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnClose1.Name = "btnClose1";
            this.btnClose1.Size = new System.Drawing.Size(23, 25);
            this.btnClose1.Text = "Zamknij okno";
            this.btnClose1.Click += new System.EventHandler(this.btnExit1_Click);
            // 
            // SK
            // 
            this.SK.Controls.Add(this.dgMain2);
            this.SK.Controls.Add(this.bindingNavi2);
            this.SK.Controls.Add(this.panTop1);
            this.SK.Location = new System.Drawing.Point(4, 25);
            this.SK.Name = "SK";
            this.SK.Padding = new System.Windows.Forms.Padding(3);
            this.SK.Size = new System.Drawing.Size(939, 341);
            this.SK.TabIndex = 4;
            this.SK.Text = "Algorytm - SUMA KONT";
            this.SK.UseVisualStyleBackColor = true;
            // 
            // dgMain2
            // 
            this.dgMain2.AllowUserToAddRows = false;
            this.dgMain2.AllowUserToDeleteRows = false;
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dgMain2.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle7;
            this.dgMain2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgMain2.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgcZnak2,
            this.dgcKonto2,
            this.dgcTyp2,
            this.dgcWarunek2,
            this.dgcDot2});
            this.dgMain2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgMain2.Location = new System.Drawing.Point(3, 59);
            this.dgMain2.Margin = new System.Windows.Forms.Padding(4);
            this.dgMain2.Name = "dgMain2";
            this.dgMain2.ReadOnly = true;
            this.dgMain2.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgMain2.Size = new System.Drawing.Size(933, 279);
            this.dgMain2.TabIndex = 17;
            // 
            // dgcZnak2
            // 
            this.dgcZnak2.DataPropertyName = "Znak";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dgcZnak2.DefaultCellStyle = dataGridViewCellStyle8;
            this.dgcZnak2.Frozen = true;
            this.dgcZnak2.HeaderText = "Znak";
            this.dgcZnak2.Name = "dgcZnak2";
            this.dgcZnak2.ReadOnly = true;
            this.dgcZnak2.Width = 50;
            // 
            // dgcKonto2
            // 
            this.dgcKonto2.DataPropertyName = "Konto";
            this.dgcKonto2.HeaderText = "Konto";
            this.dgcKonto2.Name = "dgcKonto2";
            this.dgcKonto2.ReadOnly = true;
            this.dgcKonto2.Width = 300;
            // 
            // dgcTyp2
            // 
            this.dgcTyp2.DataPropertyName = "Typ";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle9.NullValue = null;
            this.dgcTyp2.DefaultCellStyle = dataGridViewCellStyle9;
            this.dgcTyp2.HeaderText = "Typ";
            this.dgcTyp2.Name = "dgcTyp2";
            this.dgcTyp2.ReadOnly = true;
            this.dgcTyp2.Width = 130;
            // 
            // dgcWarunek2
            // 
            this.dgcWarunek2.DataPropertyName = "Warunek";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle10.NullValue = null;
            this.dgcWarunek2.DefaultCellStyle = dataGridViewCellStyle10;
            this.dgcWarunek2.HeaderText = "Warunek";
            this.dgcWarunek2.Name = "dgcWarunek2";
            this.dgcWarunek2.ReadOnly = true;
            this.dgcWarunek2.Width = 80;
            // 
            // dgcDot2
            // 
            this.dgcDot2.DataPropertyName = "Dot";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dgcDot2.DefaultCellStyle = dataGridViewCellStyle11;
            this.dgcDot2.HeaderText = "Dotyczy";
            this.dgcDot2.Name = "dgcDot2";
            this.dgcDot2.ReadOnly = true;
            // 
            // bindingNavi2
            // 
            this.bindingNavi2.AddNewItem = null;
            this.bindingNavi2.CountItem = this.toolStripLabel1;
            this.bindingNavi2.DeleteItem = null;
            this.bindingNavi2.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.bindingNavi2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton2,
            this.toolStripSeparator4,
            this.toolStripButton3,
            this.toolStripTextBox1,
            this.toolStripLabel1,
            this.toolStripSeparator5,
            this.toolStripButton4,
            this.toolStripButton5,
            this.toolStripSeparator6,
            this.btnAdd2,
            this.btnEdit2,
            this.btnDelete2,
            this.toolStripSeparator8,
            this.tbtnExportTpCSV2,
            this.btnRefresh2,
            this.btnClose2});
            this.bindingNavi2.Location = new System.Drawing.Point(3, 34);
            this.bindingNavi2.MoveFirstItem = this.toolStripButton2;
            this.bindingNavi2.MoveLastItem = this.toolStripButton5;
            this.bindingNavi2.MoveNextItem = this.toolStripButton4;
            this.bindingNavi2.MovePreviousItem = this.toolStripButton3;
            this.bindingNavi2.Name = "bindingNavi2";
            this.bindingNavi2.PositionItem = this.toolStripTextBox1;
            this.bindingNavi2.Size = new System.Drawing.Size(933, 25);
            this.bindingNavi2.TabIndex = 16;
            this.bindingNavi2.Text = "Nawigacja";
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(35, 22);
            this.toolStripLabel1.Text = "z {0}";
            this.toolStripLabel1.ToolTipText = "Całkowita liczba rekordów";
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton2.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton2.Image")));
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.RightToLeftAutoMirrorImage = true;
            this.toolStripButton2.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton2.Text = "Pierwszy rekord";
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripButton3
            // 
            this.toolStripButton3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton3.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton3.Image")));
            this.toolStripButton3.Name = "toolStripButton3";
            this.toolStripButton3.RightToLeftAutoMirrorImage = true;
            this.toolStripButton3.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton3.Text = "Poprzedni rekord";
            // 
            // toolStripTextBox1
            // 
            this.toolStripTextBox1.AccessibleName = "Position";
            this.toolStripTextBox1.AutoSize = false;
            this.toolStripTextBox1.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.toolStripTextBox1.Name = "toolStripTextBox1";
            this.toolStripTextBox1.Size = new System.Drawing.Size(73, 25);
            this.toolStripTextBox1.Text = "0";
            this.toolStripTextBox1.ToolTipText = "Bieżąca pozycja";
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripButton4
            // 
            this.toolStripButton4.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton4.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton4.Image")));
            this.toolStripButton4.Name = "toolStripButton4";
            this.toolStripButton4.RightToLeftAutoMirrorImage = true;
            this.toolStripButton4.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton4.Text = "Następny rekord";
            this.toolStripButton4.ToolTipText = "Następny rekord";
            // 
            // toolStripButton5
            // 
            this.toolStripButton5.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton5.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton5.Image")));
            this.toolStripButton5.Name = "toolStripButton5";
            this.toolStripButton5.RightToLeftAutoMirrorImage = true;
            this.toolStripButton5.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton5.Text = "Ostatni rekord";
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(6, 25);
            // 
            // btnAdd2
            // 
            this.btnAdd2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnAdd2.Image = ((System.Drawing.Image)(resources.GetObject("btnAdd2.Image")));
            this.btnAdd2.Name = "btnAdd2";
            this.btnAdd2.RightToLeftAutoMirrorImage = true;
            this.btnAdd2.Size = new System.Drawing.Size(23, 22);
            this.btnAdd2.Text = "Dodaj nowy";
            this.btnAdd2.ToolTipText = "Dodaj nowy";
            this.btnAdd2.Click += new System.EventHandler(this.btnAdd2_Click);
            // 
            // btnEdit2
            // 
            this.btnEdit2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnEdit2.Image = ((System.Drawing.Image)(resources.GetObject("btnEdit2.Image")));
            this.btnEdit2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnEdit2.Name = "btnEdit2";
            this.btnEdit2.Size = new System.Drawing.Size(23, 22);
            this.btnEdit2.Text = "Edycja pozycji";
            this.btnEdit2.Click += new System.EventHandler(this.btnEdit2_Click);
            // 
            // btnDelete2
            // 
            this.btnDelete2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnDelete2.Image = ((System.Drawing.Image)(resources.GetObject("btnDelete2.Image")));
            this.btnDelete2.Name = "btnDelete2";
            this.btnDelete2.RightToLeftAutoMirrorImage = true;
            this.btnDelete2.Size = new System.Drawing.Size(23, 22);
            this.btnDelete2.Text = "Usuń";
            this.btnDelete2.Click += new System.EventHandler(this.btnDelete2_Click);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new System.Drawing.Size(6, 25);
            // 
            // tbtnExportTpCSV2
            // 
            this.tbtnExportTpCSV2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tbtnExportTpCSV2.Image = ((System.Drawing.Image)(resources.GetObject("tbtnExportTpCSV2.Image")));
            this.tbtnExportTpCSV2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbtnExportTpCSV2.Name = "tbtnExportTpCSV2";
            this.tbtnExportTpCSV2.Size = new System.Drawing.Size(23, 22);
            this.tbtnExportTpCSV2.Text = "Eksportuj dane do CSV";
            this.tbtnExportTpCSV2.Click += new System.EventHandler(this.btnExportToCSV2_Click);
            // 
            // btnRefresh2
            // 
            this.btnRefresh2.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btnRefresh2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnRefresh2.Image = ((System.Drawing.Image)(resources.GetObject("btnRefresh2.Image")));
            this.btnRefresh2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnRefresh2.Name = "btnRefresh2";
            this.btnRefresh2.Size = new System.Drawing.Size(23, 22);
            this.btnRefresh2.Text = "Odśwież";
            this.btnRefresh2.ToolTipText = "F6 - Odśwież";
            this.btnRefresh2.Click += new System.EventHandler(this.btnRefresh2_Click);
            // 
            // btnClose2
            // 
            this.btnClose2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnClose2.Image = ((System.Drawing.Image)(resources.GetObject("btnClose2.Image")));
            this.btnClose2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnClose2.Name = "btnClose2";
            this.btnClose2.Size = new System.Drawing.Size(23, 22);
            this.btnClose2.Text = "Zamknij okno";
            this.btnClose2.Click += new System.EventHandler(this.btnExit1_Click);
            // 
            // panTop1
            // 
            this.panTop1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panTop1.Controls.Add(this.lblOpis2);
            this.panTop1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panTop1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.panTop1.Location = new System.Drawing.Point(3, 3);
            this.panTop1.Margin = new System.Windows.Forms.Padding(4);
            this.panTop1.Name = "panTop1";
            this.panTop1.Size = new System.Drawing.Size(933, 31);
            this.panTop1.TabIndex = 18;
            // 
            // lblOpis2
            // 
            this.lblOpis2.AutoSize = true;
            this.lblOpis2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblOpis2.Location = new System.Drawing.Point(4, 4);
            this.lblOpis2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblOpis2.Name = "lblOpis2";
            this.lblOpis2.Size = new System.Drawing.Size(98, 17);
            this.lblOpis2.TabIndex = 4;
            this.lblOpis2.Text = "Opis bilansu";
            // 
            // SW
            // 
            this.SW.Controls.Add(this.dgMain3);
            this.SW.Controls.Add(this.bindingNavi3);
            this.SW.Controls.Add(this.panel1);
            this.SW.Location = new System.Drawing.Point(4, 25);
            this.SW.Name = "SW";
            this.SW.Padding = new System.Windows.Forms.Padding(3);
            this.SW.Size = new System.Drawing.Size(939, 341);
            this.SW.TabIndex = 5;
            this.SW.Text = "Algorytm - SUMA WIERSZY";
            this.SW.UseVisualStyleBackColor = true;
            // 
            // dgMain3
            // 
            this.dgMain3.AllowUserToAddRows = false;
            this.dgMain3.AllowUserToDeleteRows = false;
            dataGridViewCellStyle12.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dgMain3.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle12;
            this.dgMain3.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgMain3.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgcZnak3,
            this.dgcWiersz3});
            this.dgMain3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgMain3.Location = new System.Drawing.Point(3, 59);
            this.dgMain3.Margin = new System.Windows.Forms.Padding(4);
            this.dgMain3.Name = "dgMain3";
            this.dgMain3.ReadOnly = true;
            this.dgMain3.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgMain3.Size = new System.Drawing.Size(933, 279);
            this.dgMain3.TabIndex = 17;
            // 
            // dgcZnak3
            // 
            this.dgcZnak3.DataPropertyName = "Znak";
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dgcZnak3.DefaultCellStyle = dataGridViewCellStyle13;
            this.dgcZnak3.Frozen = true;
            this.dgcZnak3.HeaderText = "Znak";
            this.dgcZnak3.Name = "dgcZnak3";
            this.dgcZnak3.ReadOnly = true;
            this.dgcZnak3.Width = 50;
            // 
            // dgcWiersz3
            // 
            this.dgcWiersz3.DataPropertyName = "Wiersz";
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgcWiersz3.DefaultCellStyle = dataGridViewCellStyle14;
            this.dgcWiersz3.HeaderText = "Lp wiersza";
            this.dgcWiersz3.Name = "dgcWiersz3";
            this.dgcWiersz3.ReadOnly = true;
            this.dgcWiersz3.Width = 150;
            // 
            // bindingNavi3
            // 
            this.bindingNavi3.AddNewItem = null;
            this.bindingNavi3.CountItem = this.toolStripLabel2;
            this.bindingNavi3.DeleteItem = null;
            this.bindingNavi3.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.bindingNavi3.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton12,
            this.toolStripSeparator10,
            this.toolStripButton13,
            this.toolStripTextBox2,
            this.toolStripLabel2,
            this.toolStripSeparator11,
            this.toolStripButton14,
            this.toolStripButton15,
            this.toolStripSeparator12,
            this.btnAdd3,
            this.btnEdit3,
            this.btnDelete3,
            this.toolStripSeparator14,
            this.btnExportToCSV3,
            this.btnRefresh3,
            this.btnClose3});
            this.bindingNavi3.Location = new System.Drawing.Point(3, 34);
            this.bindingNavi3.MoveFirstItem = this.toolStripButton12;
            this.bindingNavi3.MoveLastItem = this.toolStripButton15;
            this.bindingNavi3.MoveNextItem = this.toolStripButton14;
            this.bindingNavi3.MovePreviousItem = this.toolStripButton13;
            this.bindingNavi3.Name = "bindingNavi3";
            this.bindingNavi3.PositionItem = this.toolStripTextBox2;
            this.bindingNavi3.Size = new System.Drawing.Size(933, 25);
            this.bindingNavi3.TabIndex = 16;
            this.bindingNavi3.Text = "Nawigacja";
            // 
            // toolStripLabel2
            // 
            this.toolStripLabel2.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.toolStripLabel2.Name = "toolStripLabel2";
            this.toolStripLabel2.Size = new System.Drawing.Size(35, 22);
            this.toolStripLabel2.Text = "z {0}";
            this.toolStripLabel2.ToolTipText = "Całkowita liczba rekordów";
            // 
            // toolStripButton12
            // 
            this.toolStripButton12.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton12.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton12.Image")));
            this.toolStripButton12.Name = "toolStripButton12";
            this.toolStripButton12.RightToLeftAutoMirrorImage = true;
            this.toolStripButton12.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton12.Text = "Pierwszy rekord";
            // 
            // toolStripSeparator10
            // 
            this.toolStripSeparator10.Name = "toolStripSeparator10";
            this.toolStripSeparator10.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripButton13
            // 
            this.toolStripButton13.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton13.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton13.Image")));
            this.toolStripButton13.Name = "toolStripButton13";
            this.toolStripButton13.RightToLeftAutoMirrorImage = true;
            this.toolStripButton13.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton13.Text = "Poprzedni rekord";
            // 
            // toolStripTextBox2
            // 
            this.toolStripTextBox2.AccessibleName = "Position";
            this.toolStripTextBox2.AutoSize = false;
            this.toolStripTextBox2.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.toolStripTextBox2.Name = "toolStripTextBox2";
            this.toolStripTextBox2.Size = new System.Drawing.Size(73, 25);
            this.toolStripTextBox2.Text = "0";
            this.toolStripTextBox2.ToolTipText = "Bieżąca pozycja";
            // 
            // toolStripSeparator11
            // 
            this.toolStripSeparator11.Name = "toolStripSeparator11";
            this.toolStripSeparator11.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripButton14
            // 
            this.toolStripButton14.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton14.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton14.Image")));
            this.toolStripButton14.Name = "toolStripButton14";
            this.toolStripButton14.RightToLeftAutoMirrorImage = true;
            this.toolStripButton14.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton14.Text = "Następny rekord";
            this.toolStripButton14.ToolTipText = "Następny rekord";
            // 
            // toolStripButton15
            // 
            this.toolStripButton15.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton15.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton15.Image")));
            this.toolStripButton15.Name = "toolStripButton15";
            this.toolStripButton15.RightToLeftAutoMirrorImage = true;
            this.toolStripButton15.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton15.Text = "Ostatni rekord";
            // 
            // toolStripSeparator12
            // 
            this.toolStripSeparator12.Name = "toolStripSeparator12";
            this.toolStripSeparator12.Size = new System.Drawing.Size(6, 25);
            // 
            // btnAdd3
            // 
            this.btnAdd3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnAdd3.Image = ((System.Drawing.Image)(resources.GetObject("btnAdd3.Image")));
            this.btnAdd3.Name = "btnAdd3";
            this.btnAdd3.RightToLeftAutoMirrorImage = true;
            this.btnAdd3.Size = new System.Drawing.Size(23, 22);
            this.btnAdd3.Text = "Dodaj nowy";
            this.btnAdd3.ToolTipText = "Dodaj nowy";
            this.btnAdd3.Click += new System.EventHandler(this.btnAdd3_Click);
            // 
            // btnEdit3
            // 
            this.btnEdit3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnEdit3.Image = ((System.Drawing.Image)(resources.GetObject("btnEdit3.Image")));
            this.btnEdit3.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnEdit3.Name = "btnEdit3";
            this.btnEdit3.Size = new System.Drawing.Size(23, 22);
            this.btnEdit3.Text = "Edycja pozycji";
            this.btnEdit3.Click += new System.EventHandler(this.btnEdit3_Click);
            // 
            // btnDelete3
            // 
            this.btnDelete3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnDelete3.Image = ((System.Drawing.Image)(resources.GetObject("btnDelete3.Image")));
            this.btnDelete3.Name = "btnDelete3";
            this.btnDelete3.RightToLeftAutoMirrorImage = true;
            this.btnDelete3.Size = new System.Drawing.Size(23, 22);
            this.btnDelete3.Text = "Usuń";
            this.btnDelete3.Click += new System.EventHandler(this.btnDelete3_Click);
            // 
            // toolStripSeparator14
            // 
            this.toolStripSeparator14.Name = "toolStripSeparator14";
            this.toolStripSeparator14.Size = new System.Drawing.Size(6, 25);
            // 
            // btnExportToCSV3
            // 
            this.btnExportToCSV3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnExportToCSV3.Image = ((System.Drawing.Image)(resources.GetObject("btnExportToCSV3.Image")));
            this.btnExportToCSV3.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnExportToCSV3.Name = "btnExportToCSV3";
            this.btnExportToCSV3.Size = new System.Drawing.Size(23, 22);
            this.btnExportToCSV3.Text = "Eksportuj dane do CSV";
            this.btnExportToCSV3.Click += new System.EventHandler(this.btnExportToCSV3_Click);
            // 
            // btnRefresh3
            // 
            this.btnRefresh3.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btnRefresh3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnRefresh3.Image = ((System.Drawing.Image)(resources.GetObject("btnRefresh3.Image")));
            this.btnRefresh3.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnRefresh3.Name = "btnRefresh3";
            this.btnRefresh3.Size = new System.Drawing.Size(23, 22);
            this.btnRefresh3.Text = "Odśwież";
            this.btnRefresh3.ToolTipText = "F6 - Odśwież";
            this.btnRefresh3.Click += new System.EventHandler(this.btnRefresh3_Click);
            // 
            // btnClose3
            // 
            this.btnClose3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnClose3.Image = ((System.Drawing.Image)(resources.GetObject("btnClose3.Image")));
            this.btnClose3.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnClose3.Name = "btnClose3";
            this.btnClose3.Size = new System.Drawing.Size(23, 22);
            this.btnClose3.Text = "Zamknij okno";
            this.btnClose3.Click += new System.EventHandler(this.btnExit1_Click);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel1.Controls.Add(this.lblOpis3);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.panel1.Location = new System.Drawing.Point(3, 3);
            this.panel1.Margin = new System.Windows.Forms.Padding(4);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(933, 31);
            this.panel1.TabIndex = 19;
            // 
            // lblOpis3
            // 
            this.lblOpis3.AutoSize = true;
            this.lblOpis3.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblOpis3.Location = new System.Drawing.Point(4, 4);
            this.lblOpis3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblOpis3.Name = "lblOpis3";
            this.lblOpis3.Size = new System.Drawing.Size(98, 17);
            this.lblOpis3.TabIndex = 4;
            this.lblOpis3.Text = "Opis bilansu";
            // 
            // SZ
            // 
            this.SZ.Controls.Add(this.dgMain4);
            this.SZ.Controls.Add(this.bindingNavi4);
            this.SZ.Controls.Add(this.panel2);
            this.SZ.Location = new System.Drawing.Point(4, 25);
            this.SZ.Name = "SZ";
            this.SZ.Padding = new System.Windows.Forms.Padding(3);
            this.SZ.Size = new System.Drawing.Size(939, 341);
            this.SZ.TabIndex = 6;
            this.SZ.Text = "Algorytm - SUMA POZYCJI INNYCH  ZESTAWIEŃ";
            this.SZ.UseVisualStyleBackColor = true;
            // 
            // dgMain4
            // 
            this.dgMain4.AllowUserToAddRows = false;
            this.dgMain4.AllowUserToDeleteRows = false;
            dataGridViewCellStyle15.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dgMain4.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle15;
            this.dgMain4.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgMain4.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgcZnak4,
            this.dgcZestawienie4,
            this.dgcWiersz4,
            this.dgcKolumna4,
            this.dgcOkres4});
            this.dgMain4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgMain4.Location = new System.Drawing.Point(3, 59);
            this.dgMain4.Margin = new System.Windows.Forms.Padding(4);
            this.dgMain4.Name = "dgMain4";
            this.dgMain4.ReadOnly = true;
            this.dgMain4.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgMain4.Size = new System.Drawing.Size(933, 279);
            this.dgMain4.TabIndex = 18;
            // 
            // dgcZnak4
            // 
            this.dgcZnak4.DataPropertyName = "Znak";
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dgcZnak4.DefaultCellStyle = dataGridViewCellStyle16;
            this.dgcZnak4.Frozen = true;
            this.dgcZnak4.HeaderText = "Znak";
            this.dgcZnak4.Name = "dgcZnak4";
            this.dgcZnak4.ReadOnly = true;
            this.dgcZnak4.Width = 50;
            // 
            // dgcZestawienie4
            // 
            this.dgcZestawienie4.DataPropertyName = "Zestawienie";
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgcZestawienie4.DefaultCellStyle = dataGridViewCellStyle17;
            this.dgcZestawienie4.HeaderText = "Zestawienie";
            this.dgcZestawienie4.Name = "dgcZestawienie4";
            this.dgcZestawienie4.ReadOnly = true;
            this.dgcZestawienie4.Width = 120;
            // 
            // dgcWiersz4
            // 
            this.dgcWiersz4.DataPropertyName = "Wiersz";
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle18.NullValue = null;
            this.dgcWiersz4.DefaultCellStyle = dataGridViewCellStyle18;
            this.dgcWiersz4.HeaderText = "Wiersz";
            this.dgcWiersz4.Name = "dgcWiersz4";
            this.dgcWiersz4.ReadOnly = true;
            // 
            // dgcKolumna4
            // 
            this.dgcKolumna4.DataPropertyName = "Kolumna";
            dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle19.NullValue = null;
            this.dgcKolumna4.DefaultCellStyle = dataGridViewCellStyle19;
            this.dgcKolumna4.HeaderText = "Kolumna";
            this.dgcKolumna4.Name = "dgcKolumna4";
            this.dgcKolumna4.ReadOnly = true;
            // 
            // dgcOkres4
            // 
            this.dgcOkres4.DataPropertyName = "Okres";
            dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgcOkres4.DefaultCellStyle = dataGridViewCellStyle20;
            this.dgcOkres4.HeaderText = "Okres";
            this.dgcOkres4.Name = "dgcOkres4";
            this.dgcOkres4.ReadOnly = true;
            // 
            // bindingNavi4
            // 
            this.bindingNavi4.AddNewItem = null;
            this.bindingNavi4.CountItem = this.toolStripLabel3;
            this.bindingNavi4.DeleteItem = null;
            this.bindingNavi4.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.bindingNavi4.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton7,
            this.toolStripSeparator16,
            this.toolStripButton8,
            this.toolStripTextBox3,
            this.toolStripLabel3,
            this.toolStripSeparator17,
            this.toolStripButton10,
            this.toolStripButton11,
            this.toolStripSeparator18,
            this.btnAdd4,
            this.btnEdit4,
            this.btnDelete4,
            this.toolStripSeparator20,
            this.btnExportToCSV4,
            this.btnRefresh4,
            this.btnClose4});
            this.bindingNavi4.Location = new System.Drawing.Point(3, 34);
            this.bindingNavi4.MoveFirstItem = this.toolStripButton7;
            this.bindingNavi4.MoveLastItem = this.toolStripButton11;
            this.bindingNavi4.MoveNextItem = this.toolStripButton10;
            this.bindingNavi4.MovePreviousItem = this.toolStripButton8;
            this.bindingNavi4.Name = "bindingNavi4";
            this.bindingNavi4.PositionItem = this.toolStripTextBox3;
            this.bindingNavi4.Size = new System.Drawing.Size(933, 25);
            this.bindingNavi4.TabIndex = 16;
            this.bindingNavi4.Text = "Nawigacja";
            // 
            // toolStripLabel3
            // 
            this.toolStripLabel3.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.toolStripLabel3.Name = "toolStripLabel3";
            this.toolStripLabel3.Size = new System.Drawing.Size(35, 22);
            this.toolStripLabel3.Text = "z {0}";
            this.toolStripLabel3.ToolTipText = "Całkowita liczba rekordów";
            // 
            // toolStripButton7
            // 
            this.toolStripButton7.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton7.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton7.Image")));
            this.toolStripButton7.Name = "toolStripButton7";
            this.toolStripButton7.RightToLeftAutoMirrorImage = true;
            this.toolStripButton7.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton7.Text = "Pierwszy rekord";
            // 
            // toolStripSeparator16
            // 
            this.toolStripSeparator16.Name = "toolStripSeparator16";
            this.toolStripSeparator16.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripButton8
            // 
            this.toolStripButton8.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton8.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton8.Image")));
            this.toolStripButton8.Name = "toolStripButton8";
            this.toolStripButton8.RightToLeftAutoMirrorImage = true;
            this.toolStripButton8.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton8.Text = "Poprzedni rekord";
            // 
            // toolStripTextBox3
            // 
            this.toolStripTextBox3.AccessibleName = "Position";
            this.toolStripTextBox3.AutoSize = false;
            this.toolStripTextBox3.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.toolStripTextBox3.Name = "toolStripTextBox3";
            this.toolStripTextBox3.Size = new System.Drawing.Size(73, 25);
            this.toolStripTextBox3.Text = "0";
            this.toolStripTextBox3.ToolTipText = "Bieżąca pozycja";
            // 
            // toolStripSeparator17
            // 
            this.toolStripSeparator17.Name = "toolStripSeparator17";
            this.toolStripSeparator17.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripButton10
            // 
            this.toolStripButton10.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton10.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton10.Image")));
            this.toolStripButton10.Name = "toolStripButton10";
            this.toolStripButton10.RightToLeftAutoMirrorImage = true;
            this.toolStripButton10.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton10.Text = "Następny rekord";
            this.toolStripButton10.ToolTipText = "Następny rekord";
            // 
            // toolStripButton11
            // 
            this.toolStripButton11.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton11.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton11.Image")));
            this.toolStripButton11.Name = "toolStripButton11";
            this.toolStripButton11.RightToLeftAutoMirrorImage = true;
            this.toolStripButton11.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton11.Text = "Ostatni rekord";
            // 
            // toolStripSeparator18
            // 
            this.toolStripSeparator18.Name = "toolStripSeparator18";
            this.toolStripSeparator18.Size = new System.Drawing.Size(6, 25);
            // 
            // btnAdd4
            // 
            this.btnAdd4.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnAdd4.Image = ((System.Drawing.Image)(resources.GetObject("btnAdd4.Image")));
            this.btnAdd4.Name = "btnAdd4";
            this.btnAdd4.RightToLeftAutoMirrorImage = true;
            this.btnAdd4.Size = new System.Drawing.Size(23, 22);
            this.btnAdd4.Text = "Dodaj nowy";
            this.btnAdd4.ToolTipText = "Dodaj nowy";
            this.btnAdd4.Click += new System.EventHandler(this.btnAdd4_Click);
            // 
            // btnEdit4
            // 
            this.btnEdit4.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnEdit4.Image = ((System.Drawing.Image)(resources.GetObject("btnEdit4.Image")));
            this.btnEdit4.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnEdit4.Name = "btnEdit4";
            this.btnEdit4.Size = new System.Drawing.Size(23, 22);
            this.btnEdit4.Text = "Edycja pozycji";
            this.btnEdit4.Click += new System.EventHandler(this.btnEdit4_Click);
            // 
            // btnDelete4
            // 
            this.btnDelete4.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnDelete4.Image = ((System.Drawing.Image)(resources.GetObject("btnDelete4.Image")));
            this.btnDelete4.Name = "btnDelete4";
            this.btnDelete4.RightToLeftAutoMirrorImage = true;
            this.btnDelete4.Size = new System.Drawing.Size(23, 22);
            this.btnDelete4.Text = "Usuń";
            this.btnDelete4.Click += new System.EventHandler(this.btnDelete4_Click);
            // 
            // toolStripSeparator20
            // 
            this.toolStripSeparator20.Name = "toolStripSeparator20";
            this.toolStripSeparator20.Size = new System.Drawing.Size(6, 25);
            // 
            // btnExportToCSV4
            // 
            this.btnExportToCSV4.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnExportToCSV4.Image = ((System.Drawing.Image)(resources.GetObject("btnExportToCSV4.Image")));
            this.btnExportToCSV4.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnExportToCSV4.Name = "btnExportToCSV4";
            this.btnExportToCSV4.Size = new System.Drawing.Size(23, 22);
            this.btnExportToCSV4.Text = "Eksportuj dane do CSV";
            this.btnExportToCSV4.Click += new System.EventHandler(this.btnExportToCSV4_Click);
            // 
            // btnRefresh4
            // 
            this.btnRefresh4.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btnRefresh4.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnRefresh4.Image = ((System.Drawing.Image)(resources.GetObject("btnRefresh4.Image")));
            this.btnRefresh4.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnRefresh4.Name = "btnRefresh4";
            this.btnRefresh4.Size = new System.Drawing.Size(23, 22);
            this.btnRefresh4.Text = "Odśwież";
            this.btnRefresh4.ToolTipText = "F6 - Odśwież";
            this.btnRefresh4.Click += new System.EventHandler(this.btnRefresh4_Click);
            // 
            // btnClose4
            // 
            this.btnClose4.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnClose4.Image = ((System.Drawing.Image)(resources.GetObject("btnClose4.Image")));
            this.btnClose4.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnClose4.Name = "btnClose4";
            this.btnClose4.Size = new System.Drawing.Size(23, 22);
            this.btnClose4.Text = "Zamknij okno";
            this.btnClose4.Click += new System.EventHandler(this.btnExit1_Click);
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel2.Controls.Add(this.lblOpis4);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.panel2.Location = new System.Drawing.Point(3, 3);
            this.panel2.Margin = new System.Windows.Forms.Padding(4);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(933, 31);
            this.panel2.TabIndex = 19;
            // 
            // lblOpis4
            // 
            this.lblOpis4.AutoSize = true;
            this.lblOpis4.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblOpis4.Location = new System.Drawing.Point(4, 4);
            this.lblOpis4.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblOpis4.Name = "lblOpis4";
            this.lblOpis4.Size = new System.Drawing.Size(98, 17);
            this.lblOpis4.TabIndex = 4;
            this.lblOpis4.Text = "Opis bilansu";
            // 
            // SLp
            // 
            this.SLp.Controls.Add(this.dgMain5);
            this.SLp.Controls.Add(this.bindingNavi5);
            this.SLp.Controls.Add(this.panel3);
            this.SLp.Location = new System.Drawing.Point(4, 25);
            this.SLp.Name = "SLp";
            this.SLp.Padding = new System.Windows.Forms.Padding(3);
            this.SLp.Size = new System.Drawing.Size(939, 341);
            this.SLp.TabIndex = 7;
            this.SLp.Text = "LP - poprzednie lata";
            this.SLp.UseVisualStyleBackColor = true;
            // 
            // dgMain5
            // 
            this.dgMain5.AllowUserToAddRows = false;
            this.dgMain5.AllowUserToDeleteRows = false;
            dataGridViewCellStyle21.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dgMain5.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle21;
            this.dgMain5.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgMain5.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgcLp5,
            this.dgcLpP5});
            this.dgMain5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgMain5.Location = new System.Drawing.Point(3, 76);
            this.dgMain5.Margin = new System.Windows.Forms.Padding(4);
            this.dgMain5.Name = "dgMain5";
            this.dgMain5.ReadOnly = true;
            this.dgMain5.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgMain5.Size = new System.Drawing.Size(933, 262);
            this.dgMain5.TabIndex = 18;
            // 
            // dgcLp5
            // 
            this.dgcLp5.DataPropertyName = "Lp";
            dataGridViewCellStyle22.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgcLp5.DefaultCellStyle = dataGridViewCellStyle22;
            this.dgcLp5.Frozen = true;
            this.dgcLp5.HeaderText = "Lp";
            this.dgcLp5.Name = "dgcLp5";
            this.dgcLp5.ReadOnly = true;
            this.dgcLp5.Width = 150;
            // 
            // dgcLpP5
            // 
            this.dgcLpP5.DataPropertyName = "LpP";
            this.dgcLpP5.HeaderText = "LpP";
            this.dgcLpP5.Name = "dgcLpP5";
            this.dgcLpP5.ReadOnly = true;
            this.dgcLpP5.Width = 150;
            // 
            // bindingNavi5
            // 
            this.bindingNavi5.AddNewItem = null;
            this.bindingNavi5.CountItem = this.toolStripLabel4;
            this.bindingNavi5.DeleteItem = null;
            this.bindingNavi5.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.bindingNavi5.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton23,
            this.toolStripSeparator22,
            this.toolStripButton24,
            this.toolStripTextBox4,
            this.toolStripLabel4,
            this.toolStripSeparator23,
            this.toolStripButton25,
            this.toolStripButton26,
            this.toolStripSeparator24,
            this.btnAdd5,
            this.btnEdit5,
            this.btnDelete5,
            this.btnRefresh5,
            this.toolStripSeparator26,
            this.btnExportToCSV5,
            this.btnClose5,
            this.toolStripSeparator2,
            this.WstawLp5,
            this.toolStripSeparator9,
            this.ZerujLp5,
            this.toolStripSeparator7});
            this.bindingNavi5.Location = new System.Drawing.Point(3, 48);
            this.bindingNavi5.MoveFirstItem = this.toolStripButton23;
            this.bindingNavi5.MoveLastItem = this.toolStripButton26;
            this.bindingNavi5.MoveNextItem = this.toolStripButton25;
            this.bindingNavi5.MovePreviousItem = this.toolStripButton24;
            this.bindingNavi5.Name = "bindingNavi5";
            this.bindingNavi5.PositionItem = this.toolStripTextBox4;
            this.bindingNavi5.Size = new System.Drawing.Size(933, 28);
            this.bindingNavi5.TabIndex = 16;
            this.bindingNavi5.Text = "Nawigacja";
            // 
            // toolStripLabel4
            // 
            this.toolStripLabel4.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.toolStripLabel4.Name = "toolStripLabel4";
            this.toolStripLabel4.Size = new System.Drawing.Size(35, 25);
            this.toolStripLabel4.Text = "z {0}";
            this.toolStripLabel4.ToolTipText = "Całkowita liczba rekordów";
            // 
            // toolStripButton23
            // 
            this.toolStripButton23.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton23.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton23.Image")));
            this.toolStripButton23.Name = "toolStripButton23";
            this.toolStripButton23.RightToLeftAutoMirrorImage = true;
            this.toolStripButton23.Size = new System.Drawing.Size(23, 25);
            this.toolStripButton23.Text = "Pierwszy rekord";
            // 
            // toolStripSeparator22
            // 
            this.toolStripSeparator22.Name = "toolStripSeparator22";
            this.toolStripSeparator22.Size = new System.Drawing.Size(6, 28);
            // 
            // toolStripButton24
            // 
            this.toolStripButton24.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton24.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton24.Image")));
            this.toolStripButton24.Name = "toolStripButton24";
            this.toolStripButton24.RightToLeftAutoMirrorImage = true;
            this.toolStripButton24.Size = new System.Drawing.Size(23, 25);
            this.toolStripButton24.Text = "Poprzedni rekord";
            // 
            // toolStripTextBox4
            // 
            this.toolStripTextBox4.AccessibleName = "Position";
            this.toolStripTextBox4.AutoSize = false;
            this.toolStripTextBox4.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.toolStripTextBox4.Name = "toolStripTextBox4";
            this.toolStripTextBox4.Size = new System.Drawing.Size(73, 25);
            this.toolStripTextBox4.Text = "0";
            this.toolStripTextBox4.ToolTipText = "Bieżąca pozycja";
            // 
            // toolStripSeparator23
            // 
            this.toolStripSeparator23.Name = "toolStripSeparator23";
            this.toolStripSeparator23.Size = new System.Drawing.Size(6, 28);
            // 
            // toolStripButton25
            // 
            this.toolStripButton25.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton25.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton25.Image")));
            this.toolStripButton25.Name = "toolStripButton25";
            this.toolStripButton25.RightToLeftAutoMirrorImage = true;
            this.toolStripButton25.Size = new System.Drawing.Size(23, 25);
            this.toolStripButton25.Text = "Następny rekord";
            this.toolStripButton25.ToolTipText = "Następny rekord";
            // 
            // toolStripButton26
            // 
            this.toolStripButton26.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton26.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton26.Image")));
            this.toolStripButton26.Name = "toolStripButton26";
            this.toolStripButton26.RightToLeftAutoMirrorImage = true;
            this.toolStripButton26.Size = new System.Drawing.Size(23, 25);
            this.toolStripButton26.Text = "Ostatni rekord";
            // 
            // toolStripSeparator24
            // 
            this.toolStripSeparator24.Name = "toolStripSeparator24";
            this.toolStripSeparator24.Size = new System.Drawing.Size(6, 28);
            // 
            // btnAdd5
            // 
            this.btnAdd5.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnAdd5.Image = ((System.Drawing.Image)(resources.GetObject("btnAdd5.Image")));
            this.btnAdd5.Name = "btnAdd5";
            this.btnAdd5.RightToLeftAutoMirrorImage = true;
            this.btnAdd5.Size = new System.Drawing.Size(23, 25);
            this.btnAdd5.Text = "Dodaj nowy";
            this.btnAdd5.ToolTipText = "Dodaj nowy";
            this.btnAdd5.Click += new System.EventHandler(this.btnAdd5_Click);
            // 
            // btnEdit5
            // 
            this.btnEdit5.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnEdit5.Image = ((System.Drawing.Image)(resources.GetObject("btnEdit5.Image")));
            this.btnEdit5.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnEdit5.Name = "btnEdit5";
            this.btnEdit5.Size = new System.Drawing.Size(23, 25);
            this.btnEdit5.Text = "Edycja pozycji";
            this.btnEdit5.Click += new System.EventHandler(this.btnEdit5_Click);
            // 
            // btnDelete5
            // 
            this.btnDelete5.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnDelete5.Image = ((System.Drawing.Image)(resources.GetObject("btnDelete5.Image")));
            this.btnDelete5.Name = "btnDelete5";
            this.btnDelete5.RightToLeftAutoMirrorImage = true;
            this.btnDelete5.Size = new System.Drawing.Size(23, 25);
            this.btnDelete5.Text = "Usuń";
            this.btnDelete5.Click += new System.EventHandler(this.btnDelete5_Click);
            // 
            // btnRefresh5
            // 
            this.btnRefresh5.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btnRefresh5.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnRefresh5.Image = ((System.Drawing.Image)(resources.GetObject("btnRefresh5.Image")));
            this.btnRefresh5.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnRefresh5.Name = "btnRefresh5";
            this.btnRefresh5.Size = new System.Drawing.Size(23, 25);
            this.btnRefresh5.Text = "Odśwież";
            this.btnRefresh5.ToolTipText = "F6 - Odśwież";
            this.btnRefresh5.Click += new System.EventHandler(this.btnRefresh5_Click);
            // 
            // toolStripSeparator26
            // 
            this.toolStripSeparator26.Name = "toolStripSeparator26";
            this.toolStripSeparator26.Size = new System.Drawing.Size(6, 28);
            // 
            // btnExportToCSV5
            // 
            this.btnExportToCSV5.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnExportToCSV5.Image = ((System.Drawing.Image)(resources.GetObject("btnExportToCSV5.Image")));
            this.btnExportToCSV5.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnExportToCSV5.Name = "btnExportToCSV5";
            this.btnExportToCSV5.Size = new System.Drawing.Size(23, 25);
            this.btnExportToCSV5.Text = "Eksportuj dane do CSV";
            this.btnExportToCSV5.Click += new System.EventHandler(this.btnExportToCSV5_Click);
            // 
            // btnClose5
            // 
            this.btnClose5.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnClose5.Image = ((System.Drawing.Image)(resources.GetObject("btnClose5.Image")));
            this.btnClose5.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnClose5.Name = "btnClose5";
            this.btnClose5.Size = new System.Drawing.Size(23, 25);
            this.btnClose5.Text = "Zamknij okno";
            this.btnClose5.Click += new System.EventHandler(this.btnExit1_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 28);
            // 
            // WstawLp5
            // 
            this.WstawLp5.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.WstawLp5.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.WstawLp5.Image = ((System.Drawing.Image)(resources.GetObject("WstawLp5.Image")));
            this.WstawLp5.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.WstawLp5.Name = "WstawLp5";
            this.WstawLp5.Size = new System.Drawing.Size(152, 25);
            this.WstawLp5.Text = "Wstaw wszystkie Lp";
            this.WstawLp5.ToolTipText = "Wstaw wszystkie Lp";
            this.WstawLp5.Click += new System.EventHandler(this.WstawLp5_Click);
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            this.toolStripSeparator9.Size = new System.Drawing.Size(6, 28);
            // 
            // ZerujLp5
            // 
            this.ZerujLp5.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.ZerujLp5.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.ZerujLp5.Image = ((System.Drawing.Image)(resources.GetObject("ZerujLp5.Image")));
            this.ZerujLp5.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ZerujLp5.Name = "ZerujLp5";
            this.ZerujLp5.Size = new System.Drawing.Size(141, 25);
            this.ZerujLp5.Text = "Usuń wszystkie Lp";
            this.ZerujLp5.ToolTipText = "Usuń wszystkie Lp";
            this.ZerujLp5.Click += new System.EventHandler(this.ZerujLp5_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(6, 28);
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel3.Controls.Add(this.cbOkrP);
            this.panel3.Controls.Add(this.label1);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.panel3.Location = new System.Drawing.Point(3, 3);
            this.panel3.Margin = new System.Windows.Forms.Padding(4);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(933, 45);
            this.panel3.TabIndex = 19;
            // 
            // cbOkrP
            // 
            this.cbOkrP.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbOkrP.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbOkrP.DisplayMemberColList = new string[0];
            this.cbOkrP.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbOkrP.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.cbOkrP.FocusedForeColor = System.Drawing.Color.Black;
            this.cbOkrP.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cbOkrP.FormattingEnabled = true;
            this.cbOkrP.Items.AddRange(new object[] {
            "BILANSOWO",
            "KOSZTOWO",
            "INACZEJ"});
            this.cbOkrP.Location = new System.Drawing.Point(185, 9);
            this.cbOkrP.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cbOkrP.Name = "cbOkrP";
            this.cbOkrP.Size = new System.Drawing.Size(289, 24);
            this.cbOkrP.TabIndex = 7;
            this.cbOkrP.SelectedValueChanged += new System.EventHandler(this.cbOkrP_SelectedValueChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label1.Location = new System.Drawing.Point(22, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(157, 17);
            this.label1.TabIndex = 6;
            this.label1.Text = "Poprzedni rok obrotowy";
            // 
            // Spr
            // 
            this.Spr.Controls.Add(this.lTypSpr);
            this.Spr.Controls.Add(this.lblSprawozdanie);
            this.Spr.Controls.Add(this.cbOkr);
            this.Spr.Controls.Add(this.label7);
            this.Spr.Controls.Add(this.cbJedn);
            this.Spr.Controls.Add(this.lblMiesiac);
            this.Spr.Dock = System.Windows.Forms.DockStyle.Top;
            this.Spr.Location = new System.Drawing.Point(0, 0);
            this.Spr.Name = "Spr";
            this.Spr.Size = new System.Drawing.Size(947, 136);
            this.Spr.TabIndex = 0;
            // 
            // lTypSpr
            // 
            this.lTypSpr.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lTypSpr.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lTypSpr.Location = new System.Drawing.Point(320, 9);
            this.lTypSpr.Name = "lTypSpr";
            this.lTypSpr.Size = new System.Drawing.Size(614, 24);
            this.lTypSpr.TabIndex = 12;
            this.lTypSpr.Text = "Podstawowe  (dla jednostek innych niz bank, zakładów ubezpieczeń i reasekuracji)";
            this.lTypSpr.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblSprawozdanie
            // 
            this.lblSprawozdanie.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblSprawozdanie.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblSprawozdanie.Location = new System.Drawing.Point(133, 41);
            this.lblSprawozdanie.Name = "lblSprawozdanie";
            this.lblSprawozdanie.Size = new System.Drawing.Size(801, 27);
            this.lblSprawozdanie.TabIndex = 6;
            this.lblSprawozdanie.Text = "BILANS";
            this.lblSprawozdanie.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cbOkr
            // 
            this.cbOkr.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbOkr.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbOkr.DisplayMemberColList = new string[0];
            this.cbOkr.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbOkr.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.cbOkr.FocusedForeColor = System.Drawing.Color.Black;
            this.cbOkr.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cbOkr.FormattingEnabled = true;
            this.cbOkr.Items.AddRange(new object[] {
            "BILANSOWO",
            "KOSZTOWO",
            "INACZEJ"});
            this.cbOkr.Location = new System.Drawing.Point(133, 104);
            this.cbOkr.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cbOkr.Name = "cbOkr";
            this.cbOkr.Size = new System.Drawing.Size(289, 24);
            this.cbOkr.TabIndex = 5;
            this.cbOkr.SelectedValueChanged += new System.EventHandler(this.cbOkr_SelectedValueChanged);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label7.Location = new System.Drawing.Point(28, 110);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(94, 17);
            this.label7.TabIndex = 4;
            this.label7.Text = "Rok obrotowy";
            // 
            // cbJedn
            // 
            this.cbJedn.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbJedn.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbJedn.DisplayMemberColList = new string[0];
            this.cbJedn.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbJedn.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.cbJedn.FocusedForeColor = System.Drawing.Color.Black;
            this.cbJedn.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cbJedn.FormattingEnabled = true;
            this.cbJedn.Location = new System.Drawing.Point(133, 72);
            this.cbJedn.Margin = new System.Windows.Forms.Padding(4);
            this.cbJedn.MaxDropDownItems = 20;
            this.cbJedn.MaxLength = 3;
            this.cbJedn.Name = "cbJedn";
            this.cbJedn.Size = new System.Drawing.Size(622, 24);
            this.cbJedn.TabIndex = 1;
            this.cbJedn.SelectedIndexChanged += new System.EventHandler(this.cbJedn_SelectedIndexChanged);
            // 
            // lblMiesiac
            // 
            this.lblMiesiac.AutoSize = true;
            this.lblMiesiac.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblMiesiac.Location = new System.Drawing.Point(28, 79);
            this.lblMiesiac.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.lblMiesiac.Name = "lblMiesiac";
            this.lblMiesiac.Size = new System.Drawing.Size(73, 17);
            this.lblMiesiac.TabIndex = 0;
            this.lblMiesiac.Text = "Jednostka";
            // 
            // F_SprawozdaniaXML_Konstr
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(947, 506);
            this.Controls.Add(this.SF);
            this.Controls.Add(this.Spr);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "F_SprawozdaniaXML_Konstr";
            this.Text = "Konstrukcja sprawozdania finansowego";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.F_SprawozdaniaXML_Konstr_FormClosed);
            this.Load += new System.EventHandler(this.F_SprawozdaniaXML_Konstr_Load);
            this.Shown += new System.EventHandler(this.F_SprawozdaniaXML_Konstr_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_SprawozdaniaXML_Konstr_KeyDown);
            this.SF.ResumeLayout(false);
            this.S1.ResumeLayout(false);
            this.S1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgMain1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavi1)).EndInit();
            this.bindingNavi1.ResumeLayout(false);
            this.bindingNavi1.PerformLayout();
            this.SK.ResumeLayout(false);
            this.SK.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgMain2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavi2)).EndInit();
            this.bindingNavi2.ResumeLayout(false);
            this.bindingNavi2.PerformLayout();
            this.panTop1.ResumeLayout(false);
            this.panTop1.PerformLayout();
            this.SW.ResumeLayout(false);
            this.SW.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgMain3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavi3)).EndInit();
            this.bindingNavi3.ResumeLayout(false);
            this.bindingNavi3.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.SZ.ResumeLayout(false);
            this.SZ.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgMain4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavi4)).EndInit();
            this.bindingNavi4.ResumeLayout(false);
            this.bindingNavi4.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.SLp.ResumeLayout(false);
            this.SLp.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgMain5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavi5)).EndInit();
            this.bindingNavi5.ResumeLayout(false);
            this.bindingNavi5.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.Spr.ResumeLayout(false);
            this.Spr.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TabControl SF;
        private System.Windows.Forms.TabPage S1;
        private System.Windows.Forms.DataGridView dgMain1;
        private System.Windows.Forms.BindingNavigator bindingNavi1;
        private System.Windows.Forms.ToolStripLabel bindingNavigatorCount;
        private System.Windows.Forms.ToolStripButton bindingNaviMoveFirst;
        private System.Windows.Forms.ToolStripSeparator sep1;
        private System.Windows.Forms.ToolStripButton bindingNaviMovePrevious;
        private System.Windows.Forms.ToolStripTextBox bindingNaviPosition;
        private System.Windows.Forms.ToolStripSeparator sep2;
        private System.Windows.Forms.ToolStripButton bindingNaviMoveNext;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMoveLastItem;
        private System.Windows.Forms.ToolStripSeparator sep3;
        private System.Windows.Forms.ToolStripButton btnRefresh1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton btnZeruj1;
        private System.Windows.Forms.ToolStripButton btnAdd1;
        private System.Windows.Forms.ToolStripButton btnEdit1;
        private System.Windows.Forms.ToolStripButton btnDelete1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton btnExportToCSV1;
        private System.Windows.Forms.ToolStripButton btnPrint1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator28;
        private System.Windows.Forms.ToolStripButton btnXML;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator19;
        private System.Windows.Forms.ToolStripDropDownButton btnWczytaj;
        private System.Windows.Forms.ToolStripMenuItem btnWczytXML;
        private System.Windows.Forms.ToolStripMenuItem btnWczytPoprzeRok;
        private System.Windows.Forms.ToolStripMenuItem btnPobierzZInt;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator13;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator15;
        private System.Windows.Forms.ToolStripButton btnClose1;
        private System.Windows.Forms.TabPage SK;
        private System.Windows.Forms.DataGridView dgMain2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcZnak2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcKonto2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcTyp2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcWarunek2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcDot2;
        private System.Windows.Forms.BindingNavigator bindingNavi2;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripButton toolStripButton3;
        private System.Windows.Forms.ToolStripTextBox toolStripTextBox1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripButton toolStripButton4;
        private System.Windows.Forms.ToolStripButton toolStripButton5;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripButton btnAdd2;
        private System.Windows.Forms.ToolStripButton btnEdit2;
        private System.Windows.Forms.ToolStripButton btnDelete2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
        private System.Windows.Forms.ToolStripButton tbtnExportTpCSV2;
        private System.Windows.Forms.ToolStripButton btnRefresh2;
        private System.Windows.Forms.ToolStripButton btnClose2;
        private System.Windows.Forms.Panel panTop1;
        private System.Windows.Forms.Label lblOpis2;
        private System.Windows.Forms.TabPage SW;
        private System.Windows.Forms.DataGridView dgMain3;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcZnak3;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcWiersz3;
        private System.Windows.Forms.BindingNavigator bindingNavi3;
        private System.Windows.Forms.ToolStripLabel toolStripLabel2;
        private System.Windows.Forms.ToolStripButton toolStripButton12;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator10;
        private System.Windows.Forms.ToolStripButton toolStripButton13;
        private System.Windows.Forms.ToolStripTextBox toolStripTextBox2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator11;
        private System.Windows.Forms.ToolStripButton toolStripButton14;
        private System.Windows.Forms.ToolStripButton toolStripButton15;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator12;
        private System.Windows.Forms.ToolStripButton btnAdd3;
        private System.Windows.Forms.ToolStripButton btnEdit3;
        private System.Windows.Forms.ToolStripButton btnDelete3;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator14;
        private System.Windows.Forms.ToolStripButton btnExportToCSV3;
        private System.Windows.Forms.ToolStripButton btnRefresh3;
        private System.Windows.Forms.ToolStripButton btnClose3;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lblOpis3;
        private System.Windows.Forms.TabPage SZ;
        private System.Windows.Forms.DataGridView dgMain4;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcZnak4;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcZestawienie4;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcWiersz4;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcKolumna4;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcOkres4;
        private System.Windows.Forms.BindingNavigator bindingNavi4;
        private System.Windows.Forms.ToolStripLabel toolStripLabel3;
        private System.Windows.Forms.ToolStripButton toolStripButton7;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator16;
        private System.Windows.Forms.ToolStripButton toolStripButton8;
        private System.Windows.Forms.ToolStripTextBox toolStripTextBox3;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator17;
        private System.Windows.Forms.ToolStripButton toolStripButton10;
        private System.Windows.Forms.ToolStripButton toolStripButton11;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator18;
        private System.Windows.Forms.ToolStripButton btnAdd4;
        private System.Windows.Forms.ToolStripButton btnEdit4;
        private System.Windows.Forms.ToolStripButton btnDelete4;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator20;
        private System.Windows.Forms.ToolStripButton btnExportToCSV4;
        private System.Windows.Forms.ToolStripButton btnRefresh4;
        private System.Windows.Forms.ToolStripButton btnClose4;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label lblOpis4;
        private System.Windows.Forms.TabPage SLp;
        private System.Windows.Forms.DataGridView dgMain5;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcLp5;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcLpP5;
        private System.Windows.Forms.BindingNavigator bindingNavi5;
        private System.Windows.Forms.ToolStripLabel toolStripLabel4;
        private System.Windows.Forms.ToolStripButton toolStripButton23;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator22;
        private System.Windows.Forms.ToolStripButton toolStripButton24;
        private System.Windows.Forms.ToolStripTextBox toolStripTextBox4;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator23;
        private System.Windows.Forms.ToolStripButton toolStripButton25;
        private System.Windows.Forms.ToolStripButton toolStripButton26;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator24;
        private System.Windows.Forms.ToolStripButton btnAdd5;
        private System.Windows.Forms.ToolStripButton btnEdit5;
        private System.Windows.Forms.ToolStripButton btnDelete5;
        private System.Windows.Forms.ToolStripButton btnRefresh5;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator26;
        private System.Windows.Forms.ToolStripButton btnExportToCSV5;
        private System.Windows.Forms.ToolStripButton btnClose5;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton WstawLp5;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator9;
        private System.Windows.Forms.ToolStripButton ZerujLp5;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private System.Windows.Forms.Panel panel3;
        private gnCommonControls.gnComboBoxCtrlEx cbOkrP;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel Spr;
        private System.Windows.Forms.Label lTypSpr;
        private System.Windows.Forms.Label lblSprawozdanie;
        private gnCommonControls.gnComboBoxCtrlEx cbOkr;
        private System.Windows.Forms.Label label7;
        private gnCommonControls.gnComboBoxCtrlEx cbJedn;
        private System.Windows.Forms.Label lblMiesiac;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcLp1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcLp11;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcNazwa1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcWart1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcAlgorytm1;
    }
}
