using lanroVio;

namespace SYRORIX
{
    partial class F_TransObrot_Alg
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel panTop;
        private gnCommonControls.gnComboBoxCtrlEx cbJedn;
        private System.Windows.Forms.Label lblMiesiac;        
        private System.Windows.Forms.DataGridView dgMainF;
        private System.Windows.Forms.TabControl tabC;
        private System.Windows.Forms.TabPage Ts1;
        private System.Windows.Forms.TabPage Ts2;
        private System.Windows.Forms.ToolStripLabel bindingNavigatorCount;
        private System.Windows.Forms.ToolStripButton bindingNaviMoveFirst;
        private System.Windows.Forms.ToolStripSeparator sep1;
        private System.Windows.Forms.ToolStripButton bindingNaviMovePrevious;
        private System.Windows.Forms.ToolStripTextBox bindingNaviPosition;
        private System.Windows.Forms.ToolStripSeparator sep2;
        private System.Windows.Forms.ToolStripButton bindingNaviMoveNext;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMoveLastItem;
        private System.Windows.Forms.ToolStripSeparator sep3;
        private System.Windows.Forms.ToolStripButton btnAddF;
        private System.Windows.Forms.ToolStripButton btnEditF;
        private System.Windows.Forms.ToolStripButton btnDeleteF;
        private System.Windows.Forms.ToolStripSeparator sep4;
        private System.Windows.Forms.ToolStripButton btnFilterF;
        private System.Windows.Forms.ToolStripButton btnExportToCSVF;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcNrMag;

        private System.Windows.Forms.DataGridView dgMainD;
        private System.Windows.Forms.DataGridView dgMainF1;
        private System.Windows.Forms.DataGridView dgMainD1;
        private System.Windows.Forms.BindingNavigator bindingNavi;
        private System.Windows.Forms.ToolStripSeparator sep5;
        private System.Windows.Forms.ToolStripButton btnExit;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcLp;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcLp1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcTypFakt;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcKodKierRozchodu;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcSposobZaplaty;
        private System.Windows.Forms.BindingNavigator bindingNaviD;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private System.Windows.Forms.ToolStripTextBox toolStripTextBox1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton toolStripButton3;
        private System.Windows.Forms.ToolStripButton toolStripButton4;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton btnAddD;
        private System.Windows.Forms.ToolStripButton btnEditD;
        private System.Windows.Forms.ToolStripButton btnDeleteD;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripButton btnFilterD;
        private System.Windows.Forms.ToolStripButton btnExportToCSVD;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripButton btnExitD;
        private System.Windows.Forms.TabPage Ts3;
        private System.Windows.Forms.TabPage Ts4;
        private System.Windows.Forms.BindingNavigator bindingNavi1;
        private System.Windows.Forms.ToolStripLabel toolStripLabel2;
        private System.Windows.Forms.ToolStripButton toolStripButton12;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private System.Windows.Forms.ToolStripButton toolStripButton13;
        private System.Windows.Forms.ToolStripTextBox toolStripTextBox2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
        private System.Windows.Forms.ToolStripButton toolStripButton14;
        private System.Windows.Forms.ToolStripButton toolStripButton15;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator9;
        private System.Windows.Forms.ToolStripButton btnAddF1;
        private System.Windows.Forms.ToolStripButton btnEditF1;
        private System.Windows.Forms.ToolStripButton btnDeleteF1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator10;
        private System.Windows.Forms.ToolStripButton btnFilterF1;
        private System.Windows.Forms.ToolStripButton btnExportToCSVF1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator11;
        private System.Windows.Forms.ToolStripButton btnExitF1;
        private System.Windows.Forms.BindingNavigator bindingNaviD1;
        private System.Windows.Forms.ToolStripLabel toolStripLabel3;
        private System.Windows.Forms.ToolStripButton toolStripButton23;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator13;
        private System.Windows.Forms.ToolStripButton toolStripButton24;
        private System.Windows.Forms.ToolStripTextBox toolStripTextBox3;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator14;
        private System.Windows.Forms.ToolStripButton toolStripButton25;
        private System.Windows.Forms.ToolStripButton toolStripButton26;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator15;
        private System.Windows.Forms.ToolStripButton btnAddD1;
        private System.Windows.Forms.ToolStripButton btnEditD1;
        private System.Windows.Forms.ToolStripButton btnDeleteD1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator16;
        private System.Windows.Forms.ToolStripButton btnFilterD1;
        private System.Windows.Forms.ToolStripButton btnExportToCSVD1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator17;
        private System.Windows.Forms.ToolStripButton btnExitD1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcMagazyn;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcTypFaktury;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcTypDowodu;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcMagazyn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcKodDokumentu1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcTypDowodu1;
        private System.Windows.Forms.ToolStripSeparator sep6;
        private System.Windows.Forms.ToolStripButton btnRefreshF;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripButton btnRefreshD;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator12;
        private System.Windows.Forms.ToolStripButton btnRefreshF1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator18;
        private System.Windows.Forms.ToolStripButton btnRefreshD1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcNrMagD;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcLpD;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcLp1D;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcKodDokD;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcWKD;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcOED;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcAsortymentD;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcAsortymentPD;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcWnD;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcMaD;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcAlgorytmD;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcTrescD;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcOEwD;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcRORD;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcNRejD;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcNRejPD;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcAsortyment;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcWN;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcMa;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcAlgortym;
        private System.Windows.Forms.DataGridViewCheckBoxColumn dgcRozOst;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcTresc;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcOEw;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcROR;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcNRej;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcOkrSprVAT1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcNRejP;
        private System.Windows.Forms.ToolStripDropDownButton btnKopiaF;
        private System.Windows.Forms.ToolStripMenuItem btnKopiaF1;
        private System.Windows.Forms.ToolStripMenuItem btnKopiaF2;
        private System.Windows.Forms.ToolStripDropDownButton btnKopiaD;
        private System.Windows.Forms.ToolStripMenuItem btnKopiaD1;
        private System.Windows.Forms.ToolStripMenuItem btnKopiaD2;
        private System.Windows.Forms.ToolStripButton btnXML;
        private System.Windows.Forms.ToolStripButton btnReadXML;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_TransObrot_Alg));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle20 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle21 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle22 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle23 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle24 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle25 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle26 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle27 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle28 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle29 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle30 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle31 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle32 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle33 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle34 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle35 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle36 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle37 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle38 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panTop = new System.Windows.Forms.Panel();
            this.cbJedn = new gnCommonControls.gnComboBoxCtrlEx();
            this.lblMiesiac = new System.Windows.Forms.Label();
            this.tabC = new System.Windows.Forms.TabControl();
            this.Ts1 = new System.Windows.Forms.TabPage();
            this.dgMainF = new System.Windows.Forms.DataGridView();
            this.dgcNrMag = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcLp = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcLp1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcTypFakt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcKodKierRozchodu = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcSposobZaplaty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcAsortyment = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcWN = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcMa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcAlgortym = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcRozOst = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dgcTresc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcOEw = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcROR = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcNRej = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcOkrSprVAT1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcNRejP = new System.Windows.Forms.DataGridViewTextBoxColumn();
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
            this.btnAddF = new System.Windows.Forms.ToolStripButton();
            this.btnEditF = new System.Windows.Forms.ToolStripButton();
            this.btnDeleteF = new System.Windows.Forms.ToolStripButton();
            this.sep4 = new System.Windows.Forms.ToolStripSeparator();
            this.btnKopiaF = new System.Windows.Forms.ToolStripDropDownButton();
            this.btnKopiaF1 = new System.Windows.Forms.ToolStripMenuItem();
            this.btnKopiaF2 = new System.Windows.Forms.ToolStripMenuItem();
            this.btnXML = new System.Windows.Forms.ToolStripButton();
            this.btnReadXML = new System.Windows.Forms.ToolStripButton();
            this.btnFilterF = new System.Windows.Forms.ToolStripButton();
            this.btnExportToCSVF = new System.Windows.Forms.ToolStripButton();
            this.sep5 = new System.Windows.Forms.ToolStripSeparator();
            this.btnExit = new System.Windows.Forms.ToolStripButton();
            this.sep6 = new System.Windows.Forms.ToolStripSeparator();
            this.btnRefreshF = new System.Windows.Forms.ToolStripButton();
            this.Ts2 = new System.Windows.Forms.TabPage();
            this.dgMainD = new System.Windows.Forms.DataGridView();
            this.dgcNrMagD = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcLpD = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcLp1D = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcKodDokD = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcWKD = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcOED = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcAsortymentD = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcAsortymentPD = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcWnD = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcMaD = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcAlgorytmD = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcTrescD = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcOEwD = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcRORD = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcNRejD = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcNRejPD = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bindingNaviD = new System.Windows.Forms.BindingNavigator(this.components);
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripTextBox1 = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton4 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.btnAddD = new System.Windows.Forms.ToolStripButton();
            this.btnEditD = new System.Windows.Forms.ToolStripButton();
            this.btnDeleteD = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.btnKopiaD = new System.Windows.Forms.ToolStripDropDownButton();
            this.btnKopiaD1 = new System.Windows.Forms.ToolStripMenuItem();
            this.btnKopiaD2 = new System.Windows.Forms.ToolStripMenuItem();
            this.btnFilterD = new System.Windows.Forms.ToolStripButton();
            this.btnExportToCSVD = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.btnExitD = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.btnRefreshD = new System.Windows.Forms.ToolStripButton();
            this.Ts3 = new System.Windows.Forms.TabPage();
            this.dgMainF1 = new System.Windows.Forms.DataGridView();
            this.dgcMagazyn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcTypFaktury = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcTypDowodu = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bindingNavi1 = new System.Windows.Forms.BindingNavigator(this.components);
            this.toolStripLabel2 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripButton12 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton13 = new System.Windows.Forms.ToolStripButton();
            this.toolStripTextBox2 = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton14 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton15 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.btnAddF1 = new System.Windows.Forms.ToolStripButton();
            this.btnEditF1 = new System.Windows.Forms.ToolStripButton();
            this.btnDeleteF1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
            this.btnFilterF1 = new System.Windows.Forms.ToolStripButton();
            this.btnExportToCSVF1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator11 = new System.Windows.Forms.ToolStripSeparator();
            this.btnExitF1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator12 = new System.Windows.Forms.ToolStripSeparator();
            this.btnRefreshF1 = new System.Windows.Forms.ToolStripButton();
            this.Ts4 = new System.Windows.Forms.TabPage();
            this.dgMainD1 = new System.Windows.Forms.DataGridView();
            this.dgcMagazyn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcKodDokumentu1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcTypDowodu1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bindingNaviD1 = new System.Windows.Forms.BindingNavigator(this.components);
            this.toolStripLabel3 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripButton23 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator13 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton24 = new System.Windows.Forms.ToolStripButton();
            this.toolStripTextBox3 = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripSeparator14 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton25 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton26 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator15 = new System.Windows.Forms.ToolStripSeparator();
            this.btnAddD1 = new System.Windows.Forms.ToolStripButton();
            this.btnEditD1 = new System.Windows.Forms.ToolStripButton();
            this.btnDeleteD1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator16 = new System.Windows.Forms.ToolStripSeparator();
            this.btnFilterD1 = new System.Windows.Forms.ToolStripButton();
            this.btnExportToCSVD1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator17 = new System.Windows.Forms.ToolStripSeparator();
            this.btnExitD1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator18 = new System.Windows.Forms.ToolStripSeparator();
            this.btnRefreshD1 = new System.Windows.Forms.ToolStripButton();
            this.panTop.SuspendLayout();
            this.tabC.SuspendLayout();
            this.Ts1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgMainF)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavi)).BeginInit();
            this.bindingNavi.SuspendLayout();
            this.Ts2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgMainD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNaviD)).BeginInit();
            this.bindingNaviD.SuspendLayout();
            this.Ts3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgMainF1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavi1)).BeginInit();
            this.bindingNavi1.SuspendLayout();
            this.Ts4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgMainD1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNaviD1)).BeginInit();
            this.bindingNaviD1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panTop
            // 
            this.panTop.Controls.Add(this.cbJedn);
            this.panTop.Controls.Add(this.lblMiesiac);
            this.panTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panTop.Location = new System.Drawing.Point(0, 0);
            this.panTop.Name = "panTop";
            this.panTop.Size = new System.Drawing.Size(882, 35);
            this.panTop.TabIndex = 1;
            // 
            // cbJedn
            // 
            this.cbJedn.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbJedn.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbJedn.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbJedn.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.cbJedn.FocusedForeColor = System.Drawing.Color.Black;
            this.cbJedn.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cbJedn.FormattingEnabled = true;
            this.cbJedn.Location = new System.Drawing.Point(93, 6);
            this.cbJedn.MaxDropDownItems = 20;
            this.cbJedn.MaxLength = 3;
            this.cbJedn.Name = "cbJedn";
            this.cbJedn.Size = new System.Drawing.Size(350, 24);
            this.cbJedn.TabIndex = 3;
            this.cbJedn.SelectedValueChanged += new System.EventHandler(this.cbJedn_SelectedValueChanged);
            // 
            // lblMiesiac
            // 
            this.lblMiesiac.AutoSize = true;
            this.lblMiesiac.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblMiesiac.Location = new System.Drawing.Point(13, 9);
            this.lblMiesiac.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblMiesiac.Name = "lblMiesiac";
            this.lblMiesiac.Size = new System.Drawing.Size(73, 17);
            this.lblMiesiac.TabIndex = 2;
            this.lblMiesiac.Text = "Jednostka";
            // 
            // tabC
            // 
            this.tabC.Controls.Add(this.Ts1);
            this.tabC.Controls.Add(this.Ts2);
            this.tabC.Controls.Add(this.Ts3);
            this.tabC.Controls.Add(this.Ts4);
            this.tabC.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabC.Location = new System.Drawing.Point(0, 35);
            this.tabC.Name = "tabC";
            this.tabC.SelectedIndex = 0;
            this.tabC.Size = new System.Drawing.Size(882, 470);
            this.tabC.TabIndex = 0;
            this.tabC.SelectedIndexChanged += new System.EventHandler(this.tabC_SelectedIndexChanged);
            // 
            // Ts1
            // 
            this.Ts1.Controls.Add(this.dgMainF);
            this.Ts1.Controls.Add(this.bindingNavi);
            this.Ts1.Location = new System.Drawing.Point(4, 24);
            this.Ts1.Name = "Ts1";
            this.Ts1.Padding = new System.Windows.Forms.Padding(3);
            this.Ts1.Size = new System.Drawing.Size(874, 442);
            this.Ts1.TabIndex = 0;
            this.Ts1.Text = "Faktury";
            this.Ts1.UseVisualStyleBackColor = true;
            // 
            // dgMainF
            // 
            this.dgMainF.AllowUserToAddRows = false;
            this.dgMainF.AllowUserToDeleteRows = false;
            this.dgMainF.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgMainF.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgcNrMag,
            this.dgcLp,
            this.dgcLp1,
            this.dgcTypFakt,
            this.dgcKodKierRozchodu,
            this.dgcSposobZaplaty,
            this.dgcAsortyment,
            this.dgcWN,
            this.dgcMa,
            this.dgcAlgortym,
            this.dgcRozOst,
            this.dgcTresc,
            this.dgcOEw,
            this.dgcROR,
            this.dgcNRej,
            this.dgcOkrSprVAT1,
            this.dgcNRejP});
            this.dgMainF.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgMainF.Location = new System.Drawing.Point(3, 28);
            this.dgMainF.Name = "dgMainF";
            this.dgMainF.ReadOnly = true;
            this.dgMainF.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgMainF.Size = new System.Drawing.Size(868, 411);
            this.dgMainF.StandardTab = true;
            this.dgMainF.TabIndex = 21;
            // 
            // dgcNrMag
            // 
            this.dgcNrMag.DataPropertyName = "NrMag";
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgcNrMag.DefaultCellStyle = dataGridViewCellStyle1;
            this.dgcNrMag.HeaderText = "Magazyn";
            this.dgcNrMag.Name = "dgcNrMag";
            this.dgcNrMag.ReadOnly = true;
            this.dgcNrMag.Width = 60;
            // 
            // dgcLp
            // 
            this.dgcLp.DataPropertyName = "Lp";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgcLp.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgcLp.HeaderText = "Grupa";
            this.dgcLp.Name = "dgcLp";
            this.dgcLp.ReadOnly = true;
            this.dgcLp.Width = 50;
            // 
            // dgcLp1
            // 
            this.dgcLp1.DataPropertyName = "Lp1";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgcLp1.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgcLp1.HeaderText = "Lp";
            this.dgcLp1.Name = "dgcLp1";
            this.dgcLp1.ReadOnly = true;
            this.dgcLp1.Width = 40;
            // 
            // dgcTypFakt
            // 
            this.dgcTypFakt.DataPropertyName = "TypFakt";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgcTypFakt.DefaultCellStyle = dataGridViewCellStyle4;
            this.dgcTypFakt.HeaderText = "Typ faktury";
            this.dgcTypFakt.Name = "dgcTypFakt";
            this.dgcTypFakt.ReadOnly = true;
            // 
            // dgcKodKierRozchodu
            // 
            this.dgcKodKierRozchodu.DataPropertyName = "KodKierRozchodu";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgcKodKierRozchodu.DefaultCellStyle = dataGridViewCellStyle5;
            this.dgcKodKierRozchodu.HeaderText = "Kod kierunku rozchodu";
            this.dgcKodKierRozchodu.Name = "dgcKodKierRozchodu";
            this.dgcKodKierRozchodu.ReadOnly = true;
            // 
            // dgcSposobZaplaty
            // 
            this.dgcSposobZaplaty.DataPropertyName = "SposobZaplaty";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgcSposobZaplaty.DefaultCellStyle = dataGridViewCellStyle6;
            this.dgcSposobZaplaty.HeaderText = "Sposób zapłaty";
            this.dgcSposobZaplaty.Name = "dgcSposobZaplaty";
            this.dgcSposobZaplaty.ReadOnly = true;
            // 
            // dgcAsortyment
            // 
            this.dgcAsortyment.DataPropertyName = "NazwaA";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgcAsortyment.DefaultCellStyle = dataGridViewCellStyle7;
            this.dgcAsortyment.FillWeight = 150F;
            this.dgcAsortyment.HeaderText = "Asortyment";
            this.dgcAsortyment.MinimumWidth = 150;
            this.dgcAsortyment.Name = "dgcAsortyment";
            this.dgcAsortyment.ReadOnly = true;
            this.dgcAsortyment.Width = 150;
            // 
            // dgcWN
            // 
            this.dgcWN.DataPropertyName = "KontoWn";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgcWN.DefaultCellStyle = dataGridViewCellStyle8;
            this.dgcWN.FillWeight = 130F;
            this.dgcWN.HeaderText = "Wn";
            this.dgcWN.MinimumWidth = 130;
            this.dgcWN.Name = "dgcWN";
            this.dgcWN.ReadOnly = true;
            this.dgcWN.Width = 130;
            // 
            // dgcMa
            // 
            this.dgcMa.DataPropertyName = "KontoMa";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgcMa.DefaultCellStyle = dataGridViewCellStyle9;
            this.dgcMa.FillWeight = 130F;
            this.dgcMa.HeaderText = "Ma";
            this.dgcMa.MinimumWidth = 130;
            this.dgcMa.Name = "dgcMa";
            this.dgcMa.ReadOnly = true;
            this.dgcMa.Width = 130;
            // 
            // dgcAlgortym
            // 
            this.dgcAlgortym.DataPropertyName = "Algorytm";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgcAlgortym.DefaultCellStyle = dataGridViewCellStyle10;
            this.dgcAlgortym.HeaderText = "Algorytm";
            this.dgcAlgortym.MinimumWidth = 100;
            this.dgcAlgortym.Name = "dgcAlgortym";
            this.dgcAlgortym.ReadOnly = true;
            // 
            // dgcRozOst
            // 
            this.dgcRozOst.DataPropertyName = "RozOst";
            this.dgcRozOst.HeaderText = "Tylko rozliczenie ostateczne";
            this.dgcRozOst.Name = "dgcRozOst";
            this.dgcRozOst.ReadOnly = true;
            this.dgcRozOst.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dgcRozOst.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dgcRozOst.Width = 70;
            // 
            // dgcTresc
            // 
            this.dgcTresc.DataPropertyName = "Tresc";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgcTresc.DefaultCellStyle = dataGridViewCellStyle11;
            this.dgcTresc.FillWeight = 120F;
            this.dgcTresc.HeaderText = "Treść dekretu";
            this.dgcTresc.MinimumWidth = 120;
            this.dgcTresc.Name = "dgcTresc";
            this.dgcTresc.ReadOnly = true;
            this.dgcTresc.Width = 120;
            // 
            // dgcOEw
            // 
            this.dgcOEw.DataPropertyName = "OEw";
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgcOEw.DefaultCellStyle = dataGridViewCellStyle12;
            this.dgcOEw.HeaderText = "OE - do wpisania w dekrecie";
            this.dgcOEw.MinimumWidth = 100;
            this.dgcOEw.Name = "dgcOEw";
            this.dgcOEw.ReadOnly = true;
            // 
            // dgcROR
            // 
            this.dgcROR.DataPropertyName = "ROR";
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.BottomLeft;
            this.dgcROR.DefaultCellStyle = dataGridViewCellStyle13;
            this.dgcROR.HeaderText = "ROR";
            this.dgcROR.Name = "dgcROR";
            this.dgcROR.ReadOnly = true;
            this.dgcROR.Width = 40;
            // 
            // dgcNRej
            // 
            this.dgcNRej.DataPropertyName = "NRej";
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgcNRej.DefaultCellStyle = dataGridViewCellStyle14;
            this.dgcNRej.HeaderText = "Rejestr";
            this.dgcNRej.Name = "dgcNRej";
            this.dgcNRej.ReadOnly = true;
            this.dgcNRej.Width = 50;
            // 
            // dgcOkrSprVAT1
            // 
            this.dgcOkrSprVAT1.DataPropertyName = "OkrSprVAT";
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgcOkrSprVAT1.DefaultCellStyle = dataGridViewCellStyle15;
            this.dgcOkrSprVAT1.HeaderText = "Okr. sprawozd dla VAT";
            this.dgcOkrSprVAT1.Name = "dgcOkrSprVAT1";
            this.dgcOkrSprVAT1.ReadOnly = true;
            // 
            // dgcNRejP
            // 
            this.dgcNRejP.DataPropertyName = "NRejP";
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgcNRejP.DefaultCellStyle = dataGridViewCellStyle16;
            this.dgcNRejP.HeaderText = "Rejestr pow.";
            this.dgcNRejP.Name = "dgcNRejP";
            this.dgcNRejP.ReadOnly = true;
            // 
            // bindingNavi
            // 
            this.bindingNavi.AddNewItem = null;
            this.bindingNavi.CountItem = this.bindingNavigatorCount;
            this.bindingNavi.DeleteItem = null;
            this.bindingNavi.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bindingNaviMoveFirst,
            this.sep1,
            this.bindingNaviMovePrevious,
            this.bindingNaviPosition,
            this.bindingNavigatorCount,
            this.sep2,
            this.bindingNaviMoveNext,
            this.bindingNavigatorMoveLastItem,
            this.sep3,
            this.btnAddF,
            this.btnEditF,
            this.btnDeleteF,
            this.sep4,
            this.btnKopiaF,
            this.btnXML,
            this.btnReadXML,
            this.btnFilterF,
            this.btnExportToCSVF,
            this.sep5,
            this.btnExit,
            this.sep6,
            this.btnRefreshF});
            this.bindingNavi.Location = new System.Drawing.Point(3, 3);
            this.bindingNavi.MoveFirstItem = this.bindingNaviMoveFirst;
            this.bindingNavi.MoveLastItem = this.bindingNavigatorMoveLastItem;
            this.bindingNavi.MoveNextItem = this.bindingNaviMoveNext;
            this.bindingNavi.MovePreviousItem = this.bindingNaviMovePrevious;
            this.bindingNavi.Name = "bindingNavi";
            this.bindingNavi.PositionItem = this.bindingNaviPosition;
            this.bindingNavi.Size = new System.Drawing.Size(868, 25);
            this.bindingNavi.TabIndex = 22;
            this.bindingNavi.Text = "Nawigacja";
            // 
            // bindingNavigatorCount
            // 
            this.bindingNavigatorCount.Name = "bindingNavigatorCount";
            this.bindingNavigatorCount.Size = new System.Drawing.Size(41, 22);
            this.bindingNavigatorCount.Text = "of {0}";
            this.bindingNavigatorCount.ToolTipText = "Całkowita liczba rekordów";
            // 
            // bindingNaviMoveFirst
            // 
            this.bindingNaviMoveFirst.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNaviMoveFirst.Image = ((System.Drawing.Image)(resources.GetObject("bindingNaviMoveFirst.Image")));
            this.bindingNaviMoveFirst.Name = "bindingNaviMoveFirst";
            this.bindingNaviMoveFirst.RightToLeftAutoMirrorImage = true;
            this.bindingNaviMoveFirst.Size = new System.Drawing.Size(23, 22);
            this.bindingNaviMoveFirst.Text = "Pierwszy rekord";
            // 
            // sep1
            // 
            this.sep1.Name = "sep1";
            this.sep1.Size = new System.Drawing.Size(6, 25);
            // 
            // bindingNaviMovePrevious
            // 
            this.bindingNaviMovePrevious.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNaviMovePrevious.Image = ((System.Drawing.Image)(resources.GetObject("bindingNaviMovePrevious.Image")));
            this.bindingNaviMovePrevious.Name = "bindingNaviMovePrevious";
            this.bindingNaviMovePrevious.RightToLeftAutoMirrorImage = true;
            this.bindingNaviMovePrevious.Size = new System.Drawing.Size(23, 22);
            this.bindingNaviMovePrevious.Text = "Poprzedni rekord";
            // 
            // bindingNaviPosition
            // 
            this.bindingNaviPosition.AccessibleName = "Position";
            this.bindingNaviPosition.AutoSize = false;
            this.bindingNaviPosition.Name = "bindingNaviPosition";
            this.bindingNaviPosition.Size = new System.Drawing.Size(89, 23);
            this.bindingNaviPosition.Text = "0";
            this.bindingNaviPosition.ToolTipText = "Bieżąca pozycja";
            // 
            // sep2
            // 
            this.sep2.Name = "sep2";
            this.sep2.Size = new System.Drawing.Size(6, 25);
            // 
            // bindingNaviMoveNext
            // 
            this.bindingNaviMoveNext.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNaviMoveNext.Image = ((System.Drawing.Image)(resources.GetObject("bindingNaviMoveNext.Image")));
            this.bindingNaviMoveNext.Name = "bindingNaviMoveNext";
            this.bindingNaviMoveNext.RightToLeftAutoMirrorImage = true;
            this.bindingNaviMoveNext.Size = new System.Drawing.Size(23, 22);
            this.bindingNaviMoveNext.Text = "Następny rekord";
            this.bindingNaviMoveNext.ToolTipText = "Następny rekord";
            // 
            // bindingNavigatorMoveLastItem
            // 
            this.bindingNavigatorMoveLastItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMoveLastItem.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorMoveLastItem.Image")));
            this.bindingNavigatorMoveLastItem.Name = "bindingNavigatorMoveLastItem";
            this.bindingNavigatorMoveLastItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMoveLastItem.Size = new System.Drawing.Size(23, 22);
            this.bindingNavigatorMoveLastItem.Text = "Ostatni rekord";
            // 
            // sep3
            // 
            this.sep3.Name = "sep3";
            this.sep3.Size = new System.Drawing.Size(6, 25);
            // 
            // btnAddF
            // 
            this.btnAddF.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnAddF.Image = ((System.Drawing.Image)(resources.GetObject("btnAddF.Image")));
            this.btnAddF.Name = "btnAddF";
            this.btnAddF.RightToLeftAutoMirrorImage = true;
            this.btnAddF.Size = new System.Drawing.Size(23, 22);
            this.btnAddF.Text = "Dodaj nowy";
            this.btnAddF.ToolTipText = "Dodaj nowy";
            this.btnAddF.Click += new System.EventHandler(this.btnAddF_Click);
            // 
            // btnEditF
            // 
            this.btnEditF.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnEditF.Image = ((System.Drawing.Image)(resources.GetObject("btnEditF.Image")));
            this.btnEditF.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnEditF.Name = "btnEditF";
            this.btnEditF.Size = new System.Drawing.Size(23, 22);
            this.btnEditF.Text = "Edycja pozycji";
            this.btnEditF.Click += new System.EventHandler(this.btnEditF_Click);
            // 
            // btnDeleteF
            // 
            this.btnDeleteF.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnDeleteF.Image = ((System.Drawing.Image)(resources.GetObject("btnDeleteF.Image")));
            this.btnDeleteF.Name = "btnDeleteF";
            this.btnDeleteF.RightToLeftAutoMirrorImage = true;
            this.btnDeleteF.Size = new System.Drawing.Size(23, 22);
            this.btnDeleteF.Text = "Usuń";
            this.btnDeleteF.Click += new System.EventHandler(this.btnDeleteF_Click);
            // 
            // sep4
            // 
            this.sep4.Name = "sep4";
            this.sep4.Size = new System.Drawing.Size(6, 25);
            // 
            // btnKopiaF
            // 
            this.btnKopiaF.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnKopiaF.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnKopiaF1,
            this.btnKopiaF2});
            this.btnKopiaF.Image = global::SYRORIX.Properties.Resources.application_double;
            this.btnKopiaF.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnKopiaF.Name = "btnKopiaF";
            this.btnKopiaF.Size = new System.Drawing.Size(29, 22);
            this.btnKopiaF.Text = "toolStripDropDownButton1";
            // 
            // btnKopiaF1
            // 
            this.btnKopiaF1.Name = "btnKopiaF1";
            this.btnKopiaF1.Size = new System.Drawing.Size(148, 24);
            this.btnKopiaF1.Text = "Kopiowanie";
            this.btnKopiaF1.Click += new System.EventHandler(this.btnKopiaF1_Click);
            // 
            // btnKopiaF2
            // 
            this.btnKopiaF2.Name = "btnKopiaF2";
            this.btnKopiaF2.Size = new System.Drawing.Size(148, 24);
            this.btnKopiaF2.Text = "Klonowanie";
            this.btnKopiaF2.Click += new System.EventHandler(this.btnKopiaF2_Click);
            // 
            // btnXML
            // 
            this.btnXML.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnXML.Image = ((System.Drawing.Image)(resources.GetObject("btnXML.Image")));
            this.btnXML.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnXML.Name = "btnXML";
            this.btnXML.Size = new System.Drawing.Size(23, 22);
            this.btnXML.Text = "Export do XML";
            this.btnXML.ToolTipText = "Eksport do XML";
            this.btnXML.Click += new System.EventHandler(this.btnXML_Click);
            // 
            // btnReadXML
            // 
            this.btnReadXML.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnReadXML.Image = ((System.Drawing.Image)(resources.GetObject("btnReadXML.Image")));
            this.btnReadXML.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnReadXML.Name = "btnReadXML";
            this.btnReadXML.Size = new System.Drawing.Size(23, 22);
            this.btnReadXML.Text = "Wczytaj z XML";
            this.btnReadXML.Click += new System.EventHandler(this.btnReadXML_Click);
            // 
            // btnFilterF
            // 
            this.btnFilterF.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnFilterF.Image = ((System.Drawing.Image)(resources.GetObject("btnFilterF.Image")));
            this.btnFilterF.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnFilterF.Name = "btnFilterF";
            this.btnFilterF.Size = new System.Drawing.Size(23, 22);
            this.btnFilterF.Text = "Filtruj dane";
            this.btnFilterF.Click += new System.EventHandler(this.btnFilterF_Click);
            // 
            // btnExportToCSVF
            // 
            this.btnExportToCSVF.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnExportToCSVF.Image = ((System.Drawing.Image)(resources.GetObject("btnExportToCSVF.Image")));
            this.btnExportToCSVF.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnExportToCSVF.Name = "btnExportToCSVF";
            this.btnExportToCSVF.Size = new System.Drawing.Size(23, 22);
            this.btnExportToCSVF.Text = "Eksportuj dane do CSV";
            this.btnExportToCSVF.Click += new System.EventHandler(this.btnExportCSVF_Click);
            // 
            // sep5
            // 
            this.sep5.Name = "sep5";
            this.sep5.Size = new System.Drawing.Size(6, 25);
            // 
            // btnExit
            // 
            this.btnExit.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnExit.Image = ((System.Drawing.Image)(resources.GetObject("btnExit.Image")));
            this.btnExit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(23, 22);
            this.btnExit.Text = "Zamknij okno";
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // sep6
            // 
            this.sep6.Name = "sep6";
            this.sep6.Size = new System.Drawing.Size(6, 25);
            // 
            // btnRefreshF
            // 
            this.btnRefreshF.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btnRefreshF.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnRefreshF.Image = ((System.Drawing.Image)(resources.GetObject("btnRefreshF.Image")));
            this.btnRefreshF.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnRefreshF.Name = "btnRefreshF";
            this.btnRefreshF.Size = new System.Drawing.Size(23, 22);
            this.btnRefreshF.Text = "Odśwież";
            this.btnRefreshF.ToolTipText = "F6 - Odśwież";
            this.btnRefreshF.Click += new System.EventHandler(this.btnRefreshF_Click);
            // 
            // Ts2
            // 
            this.Ts2.Controls.Add(this.dgMainD);
            this.Ts2.Controls.Add(this.bindingNaviD);
            this.Ts2.Location = new System.Drawing.Point(4, 28);
            this.Ts2.Name = "Ts2";
            this.Ts2.Padding = new System.Windows.Forms.Padding(3);
            this.Ts2.Size = new System.Drawing.Size(874, 438);
            this.Ts2.TabIndex = 1;
            this.Ts2.Text = "Dokumenty magazynowe";
            this.Ts2.UseVisualStyleBackColor = true;
            // 
            // dgMainD
            // 
            this.dgMainD.AllowUserToAddRows = false;
            this.dgMainD.AllowUserToDeleteRows = false;
            this.dgMainD.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgMainD.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgcNrMagD,
            this.dgcLpD,
            this.dgcLp1D,
            this.dgcKodDokD,
            this.dgcWKD,
            this.dgcOED,
            this.dgcAsortymentD,
            this.dgcAsortymentPD,
            this.dgcWnD,
            this.dgcMaD,
            this.dgcAlgorytmD,
            this.dgcTrescD,
            this.dgcOEwD,
            this.dgcRORD,
            this.dgcNRejD,
            this.dgcNRejPD});
            this.dgMainD.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgMainD.Location = new System.Drawing.Point(3, 28);
            this.dgMainD.Name = "dgMainD";
            this.dgMainD.ReadOnly = true;
            this.dgMainD.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgMainD.Size = new System.Drawing.Size(868, 407);
            this.dgMainD.StandardTab = true;
            this.dgMainD.TabIndex = 24;
            // 
            // dgcNrMagD
            // 
            this.dgcNrMagD.DataPropertyName = "NrMag";
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgcNrMagD.DefaultCellStyle = dataGridViewCellStyle17;
            this.dgcNrMagD.HeaderText = "Magazyn";
            this.dgcNrMagD.Name = "dgcNrMagD";
            this.dgcNrMagD.ReadOnly = true;
            this.dgcNrMagD.Width = 60;
            // 
            // dgcLpD
            // 
            this.dgcLpD.DataPropertyName = "Lp";
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgcLpD.DefaultCellStyle = dataGridViewCellStyle18;
            this.dgcLpD.HeaderText = "Grupa";
            this.dgcLpD.Name = "dgcLpD";
            this.dgcLpD.ReadOnly = true;
            this.dgcLpD.Width = 50;
            // 
            // dgcLp1D
            // 
            this.dgcLp1D.DataPropertyName = "Lp1";
            dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgcLp1D.DefaultCellStyle = dataGridViewCellStyle19;
            this.dgcLp1D.HeaderText = "Lp";
            this.dgcLp1D.Name = "dgcLp1D";
            this.dgcLp1D.ReadOnly = true;
            this.dgcLp1D.Width = 40;
            // 
            // dgcKodDokD
            // 
            this.dgcKodDokD.DataPropertyName = "KodDok";
            dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgcKodDokD.DefaultCellStyle = dataGridViewCellStyle20;
            this.dgcKodDokD.HeaderText = "Kod dok.";
            this.dgcKodDokD.Name = "dgcKodDokD";
            this.dgcKodDokD.ReadOnly = true;
            this.dgcKodDokD.Width = 80;
            // 
            // dgcWKD
            // 
            this.dgcWKD.DataPropertyName = "WK";
            dataGridViewCellStyle21.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgcWKD.DefaultCellStyle = dataGridViewCellStyle21;
            this.dgcWKD.HeaderText = "Kart. mag (WK)";
            this.dgcWKD.MinimumWidth = 60;
            this.dgcWKD.Name = "dgcWKD";
            this.dgcWKD.ReadOnly = true;
            this.dgcWKD.Width = 60;
            // 
            // dgcOED
            // 
            this.dgcOED.DataPropertyName = "OE";
            dataGridViewCellStyle22.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgcOED.DefaultCellStyle = dataGridViewCellStyle22;
            this.dgcOED.HeaderText = "OE";
            this.dgcOED.Name = "dgcOED";
            this.dgcOED.ReadOnly = true;
            this.dgcOED.Width = 150;
            // 
            // dgcAsortymentD
            // 
            this.dgcAsortymentD.DataPropertyName = "NazwaA";
            dataGridViewCellStyle23.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgcAsortymentD.DefaultCellStyle = dataGridViewCellStyle23;
            this.dgcAsortymentD.FillWeight = 150F;
            this.dgcAsortymentD.HeaderText = "Asortyment";
            this.dgcAsortymentD.MinimumWidth = 50;
            this.dgcAsortymentD.Name = "dgcAsortymentD";
            this.dgcAsortymentD.ReadOnly = true;
            this.dgcAsortymentD.Width = 200;
            // 
            // dgcAsortymentPD
            // 
            this.dgcAsortymentPD.DataPropertyName = "AsortymntP";
            dataGridViewCellStyle24.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgcAsortymentPD.DefaultCellStyle = dataGridViewCellStyle24;
            this.dgcAsortymentPD.HeaderText = "Asortyment";
            this.dgcAsortymentPD.MinimumWidth = 50;
            this.dgcAsortymentPD.Name = "dgcAsortymentPD";
            this.dgcAsortymentPD.ReadOnly = true;
            this.dgcAsortymentPD.Visible = false;
            this.dgcAsortymentPD.Width = 200;
            // 
            // dgcWnD
            // 
            this.dgcWnD.DataPropertyName = "KontoWn";
            dataGridViewCellStyle25.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgcWnD.DefaultCellStyle = dataGridViewCellStyle25;
            this.dgcWnD.FillWeight = 130F;
            this.dgcWnD.HeaderText = "Wn";
            this.dgcWnD.MinimumWidth = 50;
            this.dgcWnD.Name = "dgcWnD";
            this.dgcWnD.ReadOnly = true;
            this.dgcWnD.Width = 150;
            // 
            // dgcMaD
            // 
            this.dgcMaD.DataPropertyName = "KontoMa";
            dataGridViewCellStyle26.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgcMaD.DefaultCellStyle = dataGridViewCellStyle26;
            this.dgcMaD.FillWeight = 130F;
            this.dgcMaD.HeaderText = "Ma";
            this.dgcMaD.MinimumWidth = 50;
            this.dgcMaD.Name = "dgcMaD";
            this.dgcMaD.ReadOnly = true;
            this.dgcMaD.Width = 150;
            // 
            // dgcAlgorytmD
            // 
            this.dgcAlgorytmD.DataPropertyName = "Algorytm";
            dataGridViewCellStyle27.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgcAlgorytmD.DefaultCellStyle = dataGridViewCellStyle27;
            this.dgcAlgorytmD.HeaderText = "Algorytm";
            this.dgcAlgorytmD.MinimumWidth = 100;
            this.dgcAlgorytmD.Name = "dgcAlgorytmD";
            this.dgcAlgorytmD.ReadOnly = true;
            // 
            // dgcTrescD
            // 
            this.dgcTrescD.DataPropertyName = "Tresc";
            dataGridViewCellStyle28.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgcTrescD.DefaultCellStyle = dataGridViewCellStyle28;
            this.dgcTrescD.FillWeight = 120F;
            this.dgcTrescD.HeaderText = "Treść dekretu";
            this.dgcTrescD.MinimumWidth = 50;
            this.dgcTrescD.Name = "dgcTrescD";
            this.dgcTrescD.ReadOnly = true;
            this.dgcTrescD.Width = 150;
            // 
            // dgcOEwD
            // 
            this.dgcOEwD.DataPropertyName = "OEw";
            dataGridViewCellStyle29.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgcOEwD.DefaultCellStyle = dataGridViewCellStyle29;
            this.dgcOEwD.HeaderText = "OE - do wpisania w dekrecie";
            this.dgcOEwD.Name = "dgcOEwD";
            this.dgcOEwD.ReadOnly = true;
            this.dgcOEwD.Width = 150;
            // 
            // dgcRORD
            // 
            this.dgcRORD.DataPropertyName = "ROR";
            dataGridViewCellStyle30.Alignment = System.Windows.Forms.DataGridViewContentAlignment.BottomLeft;
            this.dgcRORD.DefaultCellStyle = dataGridViewCellStyle30;
            this.dgcRORD.HeaderText = "ROR";
            this.dgcRORD.Name = "dgcRORD";
            this.dgcRORD.ReadOnly = true;
            this.dgcRORD.Width = 40;
            // 
            // dgcNRejD
            // 
            this.dgcNRejD.DataPropertyName = "NRej";
            dataGridViewCellStyle31.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgcNRejD.DefaultCellStyle = dataGridViewCellStyle31;
            this.dgcNRejD.HeaderText = "Rejestr";
            this.dgcNRejD.Name = "dgcNRejD";
            this.dgcNRejD.ReadOnly = true;
            this.dgcNRejD.Width = 50;
            // 
            // dgcNRejPD
            // 
            this.dgcNRejPD.DataPropertyName = "NRejP";
            dataGridViewCellStyle32.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgcNRejPD.DefaultCellStyle = dataGridViewCellStyle32;
            this.dgcNRejPD.HeaderText = "Rejestr pow.";
            this.dgcNRejPD.Name = "dgcNRejPD";
            this.dgcNRejPD.ReadOnly = true;
            this.dgcNRejPD.Width = 60;
            // 
            // bindingNaviD
            // 
            this.bindingNaviD.AddNewItem = null;
            this.bindingNaviD.CountItem = this.toolStripLabel1;
            this.bindingNaviD.DeleteItem = null;
            this.bindingNaviD.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton1,
            this.toolStripSeparator1,
            this.toolStripButton2,
            this.toolStripTextBox1,
            this.toolStripLabel1,
            this.toolStripSeparator2,
            this.toolStripButton3,
            this.toolStripButton4,
            this.toolStripSeparator3,
            this.btnAddD,
            this.btnEditD,
            this.btnDeleteD,
            this.toolStripSeparator4,
            this.btnKopiaD,
            this.btnFilterD,
            this.btnExportToCSVD,
            this.toolStripSeparator5,
            this.btnExitD,
            this.toolStripSeparator6,
            this.btnRefreshD});
            this.bindingNaviD.Location = new System.Drawing.Point(3, 3);
            this.bindingNaviD.MoveFirstItem = this.toolStripButton1;
            this.bindingNaviD.MoveLastItem = this.toolStripButton4;
            this.bindingNaviD.MoveNextItem = this.toolStripButton3;
            this.bindingNaviD.MovePreviousItem = this.toolStripButton2;
            this.bindingNaviD.Name = "bindingNaviD";
            this.bindingNaviD.PositionItem = this.toolStripTextBox1;
            this.bindingNaviD.Size = new System.Drawing.Size(868, 25);
            this.bindingNaviD.TabIndex = 23;
            this.bindingNaviD.Text = "Nawigacja";
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(41, 22);
            this.toolStripLabel1.Text = "of {0}";
            this.toolStripLabel1.ToolTipText = "Całkowita liczba rekordów";
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton1.Image")));
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.RightToLeftAutoMirrorImage = true;
            this.toolStripButton1.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton1.Text = "Pierwszy rekord";
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton2.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton2.Image")));
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.RightToLeftAutoMirrorImage = true;
            this.toolStripButton2.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton2.Text = "Poprzedni rekord";
            // 
            // toolStripTextBox1
            // 
            this.toolStripTextBox1.AccessibleName = "Position";
            this.toolStripTextBox1.AutoSize = false;
            this.toolStripTextBox1.Name = "toolStripTextBox1";
            this.toolStripTextBox1.Size = new System.Drawing.Size(89, 23);
            this.toolStripTextBox1.Text = "0";
            this.toolStripTextBox1.ToolTipText = "Bieżąca pozycja";
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripButton3
            // 
            this.toolStripButton3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton3.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton3.Image")));
            this.toolStripButton3.Name = "toolStripButton3";
            this.toolStripButton3.RightToLeftAutoMirrorImage = true;
            this.toolStripButton3.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton3.Text = "Następny rekord";
            this.toolStripButton3.ToolTipText = "Następny rekord";
            // 
            // toolStripButton4
            // 
            this.toolStripButton4.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton4.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton4.Image")));
            this.toolStripButton4.Name = "toolStripButton4";
            this.toolStripButton4.RightToLeftAutoMirrorImage = true;
            this.toolStripButton4.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton4.Text = "Ostatni rekord";
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 25);
            // 
            // btnAddD
            // 
            this.btnAddD.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnAddD.Image = ((System.Drawing.Image)(resources.GetObject("btnAddD.Image")));
            this.btnAddD.Name = "btnAddD";
            this.btnAddD.RightToLeftAutoMirrorImage = true;
            this.btnAddD.Size = new System.Drawing.Size(23, 22);
            this.btnAddD.Text = "Dodaj nowy";
            this.btnAddD.ToolTipText = "Dodaj nowy";
            this.btnAddD.Click += new System.EventHandler(this.btnAddD_Click);
            // 
            // btnEditD
            // 
            this.btnEditD.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnEditD.Image = ((System.Drawing.Image)(resources.GetObject("btnEditD.Image")));
            this.btnEditD.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnEditD.Name = "btnEditD";
            this.btnEditD.Size = new System.Drawing.Size(23, 22);
            this.btnEditD.Text = "Edycja pozycji";
            this.btnEditD.Click += new System.EventHandler(this.btnEditD_Click);
            // 
            // btnDeleteD
            // 
            this.btnDeleteD.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnDeleteD.Image = ((System.Drawing.Image)(resources.GetObject("btnDeleteD.Image")));
            this.btnDeleteD.Name = "btnDeleteD";
            this.btnDeleteD.RightToLeftAutoMirrorImage = true;
            this.btnDeleteD.Size = new System.Drawing.Size(23, 22);
            this.btnDeleteD.Text = "Usuń";
            this.btnDeleteD.Click += new System.EventHandler(this.btnDeleteD_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 25);
            // 
            // btnKopiaD
            // 
            this.btnKopiaD.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnKopiaD.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnKopiaD1,
            this.btnKopiaD2});
            this.btnKopiaD.Image = global::SYRORIX.Properties.Resources.application_double;
            this.btnKopiaD.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnKopiaD.Name = "btnKopiaD";
            this.btnKopiaD.Size = new System.Drawing.Size(29, 22);
            this.btnKopiaD.Text = "toolStripDropDownButton1";
            // 
            // btnKopiaD1
            // 
            this.btnKopiaD1.Name = "btnKopiaD1";
            this.btnKopiaD1.Size = new System.Drawing.Size(148, 24);
            this.btnKopiaD1.Text = "Kopiowanie";
            this.btnKopiaD1.Click += new System.EventHandler(this.btnKopiaD1_Click);
            // 
            // btnKopiaD2
            // 
            this.btnKopiaD2.Name = "btnKopiaD2";
            this.btnKopiaD2.Size = new System.Drawing.Size(148, 24);
            this.btnKopiaD2.Text = "Klonowanie";
            this.btnKopiaD2.Click += new System.EventHandler(this.btnKopiaD2_Click);
            // 
            // btnFilterD
            // 
            this.btnFilterD.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnFilterD.Image = ((System.Drawing.Image)(resources.GetObject("btnFilterD.Image")));
            this.btnFilterD.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnFilterD.Name = "btnFilterD";
            this.btnFilterD.Size = new System.Drawing.Size(23, 22);
            this.btnFilterD.Text = "Filtruj dane";
            this.btnFilterD.Click += new System.EventHandler(this.btnFilterD_Click);
            // 
            // btnExportToCSVD
            // 
            this.btnExportToCSVD.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnExportToCSVD.Image = ((System.Drawing.Image)(resources.GetObject("btnExportToCSVD.Image")));
            this.btnExportToCSVD.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnExportToCSVD.Name = "btnExportToCSVD";
            this.btnExportToCSVD.Size = new System.Drawing.Size(23, 22);
            this.btnExportToCSVD.Text = "Eksportuj dane do CSV";
            this.btnExportToCSVD.Click += new System.EventHandler(this.btnExportCSVD_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(6, 25);
            // 
            // btnExitD
            // 
            this.btnExitD.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnExitD.Image = ((System.Drawing.Image)(resources.GetObject("btnExitD.Image")));
            this.btnExitD.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnExitD.Name = "btnExitD";
            this.btnExitD.Size = new System.Drawing.Size(23, 22);
            this.btnExitD.Text = "Zamknij okno";
            this.btnExitD.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(6, 25);
            // 
            // btnRefreshD
            // 
            this.btnRefreshD.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btnRefreshD.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnRefreshD.Image = ((System.Drawing.Image)(resources.GetObject("btnRefreshD.Image")));
            this.btnRefreshD.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnRefreshD.Name = "btnRefreshD";
            this.btnRefreshD.Size = new System.Drawing.Size(23, 22);
            this.btnRefreshD.Text = "Odśwież";
            this.btnRefreshD.ToolTipText = "F6 - Odśwież";
            this.btnRefreshD.Click += new System.EventHandler(this.btnRefreshD_Click);
            // 
            // Ts3
            // 
            this.Ts3.Controls.Add(this.dgMainF1);
            this.Ts3.Controls.Add(this.bindingNavi1);
            this.Ts3.Location = new System.Drawing.Point(4, 28);
            this.Ts3.Name = "Ts3";
            this.Ts3.Padding = new System.Windows.Forms.Padding(3);
            this.Ts3.Size = new System.Drawing.Size(874, 438);
            this.Ts3.TabIndex = 2;
            this.Ts3.Text = "Dowody księgowe - faktury";
            this.Ts3.UseVisualStyleBackColor = true;
            // 
            // dgMainF1
            // 
            this.dgMainF1.AllowUserToAddRows = false;
            this.dgMainF1.AllowUserToDeleteRows = false;
            this.dgMainF1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgMainF1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgcMagazyn,
            this.dgcTypFaktury,
            this.dgcTypDowodu});
            this.dgMainF1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgMainF1.Location = new System.Drawing.Point(3, 28);
            this.dgMainF1.Name = "dgMainF1";
            this.dgMainF1.ReadOnly = true;
            this.dgMainF1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgMainF1.Size = new System.Drawing.Size(868, 407);
            this.dgMainF1.StandardTab = true;
            this.dgMainF1.TabIndex = 25;
            // 
            // dgcMagazyn
            // 
            this.dgcMagazyn.DataPropertyName = "Magazyn";
            dataGridViewCellStyle33.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgcMagazyn.DefaultCellStyle = dataGridViewCellStyle33;
            this.dgcMagazyn.HeaderText = "Magazyn";
            this.dgcMagazyn.Name = "dgcMagazyn";
            this.dgcMagazyn.ReadOnly = true;
            this.dgcMagazyn.Width = 250;
            // 
            // dgcTypFaktury
            // 
            this.dgcTypFaktury.DataPropertyName = "TypFaktury";
            dataGridViewCellStyle34.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgcTypFaktury.DefaultCellStyle = dataGridViewCellStyle34;
            this.dgcTypFaktury.HeaderText = "Typ faktury";
            this.dgcTypFaktury.Name = "dgcTypFaktury";
            this.dgcTypFaktury.ReadOnly = true;
            this.dgcTypFaktury.Width = 250;
            // 
            // dgcTypDowodu
            // 
            this.dgcTypDowodu.DataPropertyName = "TypDowodu";
            dataGridViewCellStyle35.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgcTypDowodu.DefaultCellStyle = dataGridViewCellStyle35;
            this.dgcTypDowodu.HeaderText = "Typ dowodu księgowego";
            this.dgcTypDowodu.Name = "dgcTypDowodu";
            this.dgcTypDowodu.ReadOnly = true;
            this.dgcTypDowodu.Width = 250;
            // 
            // bindingNavi1
            // 
            this.bindingNavi1.AddNewItem = null;
            this.bindingNavi1.CountItem = this.toolStripLabel2;
            this.bindingNavi1.DeleteItem = null;
            this.bindingNavi1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton12,
            this.toolStripSeparator7,
            this.toolStripButton13,
            this.toolStripTextBox2,
            this.toolStripLabel2,
            this.toolStripSeparator8,
            this.toolStripButton14,
            this.toolStripButton15,
            this.toolStripSeparator9,
            this.btnAddF1,
            this.btnEditF1,
            this.btnDeleteF1,
            this.toolStripSeparator10,
            this.btnFilterF1,
            this.btnExportToCSVF1,
            this.toolStripSeparator11,
            this.btnExitF1,
            this.toolStripSeparator12,
            this.btnRefreshF1});
            this.bindingNavi1.Location = new System.Drawing.Point(3, 3);
            this.bindingNavi1.MoveFirstItem = this.toolStripButton12;
            this.bindingNavi1.MoveLastItem = this.toolStripButton15;
            this.bindingNavi1.MoveNextItem = this.toolStripButton14;
            this.bindingNavi1.MovePreviousItem = this.toolStripButton13;
            this.bindingNavi1.Name = "bindingNavi1";
            this.bindingNavi1.PositionItem = this.toolStripTextBox2;
            this.bindingNavi1.Size = new System.Drawing.Size(868, 25);
            this.bindingNavi1.TabIndex = 24;
            this.bindingNavi1.Text = "Nawigacja";
            // 
            // toolStripLabel2
            // 
            this.toolStripLabel2.Name = "toolStripLabel2";
            this.toolStripLabel2.Size = new System.Drawing.Size(41, 22);
            this.toolStripLabel2.Text = "of {0}";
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
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(6, 25);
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
            this.toolStripTextBox2.Name = "toolStripTextBox2";
            this.toolStripTextBox2.Size = new System.Drawing.Size(89, 23);
            this.toolStripTextBox2.Text = "0";
            this.toolStripTextBox2.ToolTipText = "Bieżąca pozycja";
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new System.Drawing.Size(6, 25);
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
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            this.toolStripSeparator9.Size = new System.Drawing.Size(6, 25);
            // 
            // btnAddF1
            // 
            this.btnAddF1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnAddF1.Image = ((System.Drawing.Image)(resources.GetObject("btnAddF1.Image")));
            this.btnAddF1.Name = "btnAddF1";
            this.btnAddF1.RightToLeftAutoMirrorImage = true;
            this.btnAddF1.Size = new System.Drawing.Size(23, 22);
            this.btnAddF1.Text = "Dodaj nowy";
            this.btnAddF1.ToolTipText = "Dodaj nowy";
            this.btnAddF1.Click += new System.EventHandler(this.btnAddF1_Click);
            // 
            // btnEditF1
            // 
            this.btnEditF1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnEditF1.Image = ((System.Drawing.Image)(resources.GetObject("btnEditF1.Image")));
            this.btnEditF1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnEditF1.Name = "btnEditF1";
            this.btnEditF1.Size = new System.Drawing.Size(23, 22);
            this.btnEditF1.Text = "Edycja pozycji";
            this.btnEditF1.Click += new System.EventHandler(this.btnEditF1_Click);
            // 
            // btnDeleteF1
            // 
            this.btnDeleteF1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnDeleteF1.Image = ((System.Drawing.Image)(resources.GetObject("btnDeleteF1.Image")));
            this.btnDeleteF1.Name = "btnDeleteF1";
            this.btnDeleteF1.RightToLeftAutoMirrorImage = true;
            this.btnDeleteF1.Size = new System.Drawing.Size(23, 22);
            this.btnDeleteF1.Text = "Usuń";
            this.btnDeleteF1.Click += new System.EventHandler(this.btnDeleteF1_Click);
            // 
            // toolStripSeparator10
            // 
            this.toolStripSeparator10.Name = "toolStripSeparator10";
            this.toolStripSeparator10.Size = new System.Drawing.Size(6, 25);
            // 
            // btnFilterF1
            // 
            this.btnFilterF1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnFilterF1.Image = ((System.Drawing.Image)(resources.GetObject("btnFilterF1.Image")));
            this.btnFilterF1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnFilterF1.Name = "btnFilterF1";
            this.btnFilterF1.Size = new System.Drawing.Size(23, 22);
            this.btnFilterF1.Text = "Filtruj dane";
            this.btnFilterF1.Click += new System.EventHandler(this.btnFilterF1_Click);
            // 
            // btnExportToCSVF1
            // 
            this.btnExportToCSVF1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnExportToCSVF1.Image = ((System.Drawing.Image)(resources.GetObject("btnExportToCSVF1.Image")));
            this.btnExportToCSVF1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnExportToCSVF1.Name = "btnExportToCSVF1";
            this.btnExportToCSVF1.Size = new System.Drawing.Size(23, 22);
            this.btnExportToCSVF1.Text = "Eksportuj dane do CSV";
            this.btnExportToCSVF1.Click += new System.EventHandler(this.btnExportCSVF1_Click);
            // 
            // toolStripSeparator11
            // 
            this.toolStripSeparator11.Name = "toolStripSeparator11";
            this.toolStripSeparator11.Size = new System.Drawing.Size(6, 25);
            // 
            // btnExitF1
            // 
            this.btnExitF1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnExitF1.Image = ((System.Drawing.Image)(resources.GetObject("btnExitF1.Image")));
            this.btnExitF1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnExitF1.Name = "btnExitF1";
            this.btnExitF1.Size = new System.Drawing.Size(23, 22);
            this.btnExitF1.Text = "Zamknij okno";
            this.btnExitF1.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // toolStripSeparator12
            // 
            this.toolStripSeparator12.Name = "toolStripSeparator12";
            this.toolStripSeparator12.Size = new System.Drawing.Size(6, 25);
            // 
            // btnRefreshF1
            // 
            this.btnRefreshF1.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btnRefreshF1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnRefreshF1.Image = ((System.Drawing.Image)(resources.GetObject("btnRefreshF1.Image")));
            this.btnRefreshF1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnRefreshF1.Name = "btnRefreshF1";
            this.btnRefreshF1.Size = new System.Drawing.Size(23, 22);
            this.btnRefreshF1.Text = "Odśwież";
            this.btnRefreshF1.ToolTipText = "F6 - Odśwież";
            this.btnRefreshF1.Click += new System.EventHandler(this.btnRefreshF1_Click);
            // 
            // Ts4
            // 
            this.Ts4.Controls.Add(this.dgMainD1);
            this.Ts4.Controls.Add(this.bindingNaviD1);
            this.Ts4.Location = new System.Drawing.Point(4, 28);
            this.Ts4.Name = "Ts4";
            this.Ts4.Padding = new System.Windows.Forms.Padding(3);
            this.Ts4.Size = new System.Drawing.Size(874, 438);
            this.Ts4.TabIndex = 3;
            this.Ts4.Text = "Dowody księgowe -  dokumenty magazynowe";
            this.Ts4.UseVisualStyleBackColor = true;
            // 
            // dgMainD1
            // 
            this.dgMainD1.AllowUserToAddRows = false;
            this.dgMainD1.AllowUserToDeleteRows = false;
            this.dgMainD1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgMainD1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgcMagazyn1,
            this.dgcKodDokumentu1,
            this.dgcTypDowodu1});
            this.dgMainD1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgMainD1.Location = new System.Drawing.Point(3, 28);
            this.dgMainD1.Name = "dgMainD1";
            this.dgMainD1.ReadOnly = true;
            this.dgMainD1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgMainD1.Size = new System.Drawing.Size(868, 407);
            this.dgMainD1.StandardTab = true;
            this.dgMainD1.TabIndex = 26;
            // 
            // dgcMagazyn1
            // 
            this.dgcMagazyn1.DataPropertyName = "Magazyn";
            dataGridViewCellStyle36.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgcMagazyn1.DefaultCellStyle = dataGridViewCellStyle36;
            this.dgcMagazyn1.HeaderText = "Magazyn";
            this.dgcMagazyn1.Name = "dgcMagazyn1";
            this.dgcMagazyn1.ReadOnly = true;
            this.dgcMagazyn1.Width = 250;
            // 
            // dgcKodDokumentu1
            // 
            this.dgcKodDokumentu1.DataPropertyName = "KodDokumentu";
            dataGridViewCellStyle37.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgcKodDokumentu1.DefaultCellStyle = dataGridViewCellStyle37;
            this.dgcKodDokumentu1.HeaderText = "Kod dokumentu";
            this.dgcKodDokumentu1.Name = "dgcKodDokumentu1";
            this.dgcKodDokumentu1.ReadOnly = true;
            this.dgcKodDokumentu1.Width = 250;
            // 
            // dgcTypDowodu1
            // 
            this.dgcTypDowodu1.DataPropertyName = "TypDowodu";
            dataGridViewCellStyle38.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgcTypDowodu1.DefaultCellStyle = dataGridViewCellStyle38;
            this.dgcTypDowodu1.HeaderText = "Typ dowodu księgowego";
            this.dgcTypDowodu1.Name = "dgcTypDowodu1";
            this.dgcTypDowodu1.ReadOnly = true;
            this.dgcTypDowodu1.Width = 250;
            // 
            // bindingNaviD1
            // 
            this.bindingNaviD1.AddNewItem = null;
            this.bindingNaviD1.CountItem = this.toolStripLabel3;
            this.bindingNaviD1.DeleteItem = null;
            this.bindingNaviD1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton23,
            this.toolStripSeparator13,
            this.toolStripButton24,
            this.toolStripTextBox3,
            this.toolStripLabel3,
            this.toolStripSeparator14,
            this.toolStripButton25,
            this.toolStripButton26,
            this.toolStripSeparator15,
            this.btnAddD1,
            this.btnEditD1,
            this.btnDeleteD1,
            this.toolStripSeparator16,
            this.btnFilterD1,
            this.btnExportToCSVD1,
            this.toolStripSeparator17,
            this.btnExitD1,
            this.toolStripSeparator18,
            this.btnRefreshD1});
            this.bindingNaviD1.Location = new System.Drawing.Point(3, 3);
            this.bindingNaviD1.MoveFirstItem = this.toolStripButton23;
            this.bindingNaviD1.MoveLastItem = this.toolStripButton26;
            this.bindingNaviD1.MoveNextItem = this.toolStripButton25;
            this.bindingNaviD1.MovePreviousItem = this.toolStripButton24;
            this.bindingNaviD1.Name = "bindingNaviD1";
            this.bindingNaviD1.PositionItem = this.toolStripTextBox3;
            this.bindingNaviD1.Size = new System.Drawing.Size(868, 25);
            this.bindingNaviD1.TabIndex = 24;
            this.bindingNaviD1.Text = "Nawigacja";
            // 
            // toolStripLabel3
            // 
            this.toolStripLabel3.Name = "toolStripLabel3";
            this.toolStripLabel3.Size = new System.Drawing.Size(41, 22);
            this.toolStripLabel3.Text = "of {0}";
            this.toolStripLabel3.ToolTipText = "Całkowita liczba rekordów";
            // 
            // toolStripButton23
            // 
            this.toolStripButton23.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton23.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton23.Image")));
            this.toolStripButton23.Name = "toolStripButton23";
            this.toolStripButton23.RightToLeftAutoMirrorImage = true;
            this.toolStripButton23.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton23.Text = "Pierwszy rekord";
            // 
            // toolStripSeparator13
            // 
            this.toolStripSeparator13.Name = "toolStripSeparator13";
            this.toolStripSeparator13.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripButton24
            // 
            this.toolStripButton24.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton24.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton24.Image")));
            this.toolStripButton24.Name = "toolStripButton24";
            this.toolStripButton24.RightToLeftAutoMirrorImage = true;
            this.toolStripButton24.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton24.Text = "Poprzedni rekord";
            // 
            // toolStripTextBox3
            // 
            this.toolStripTextBox3.AccessibleName = "Position";
            this.toolStripTextBox3.AutoSize = false;
            this.toolStripTextBox3.Name = "toolStripTextBox3";
            this.toolStripTextBox3.Size = new System.Drawing.Size(89, 23);
            this.toolStripTextBox3.Text = "0";
            this.toolStripTextBox3.ToolTipText = "Bieżąca pozycja";
            // 
            // toolStripSeparator14
            // 
            this.toolStripSeparator14.Name = "toolStripSeparator14";
            this.toolStripSeparator14.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripButton25
            // 
            this.toolStripButton25.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton25.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton25.Image")));
            this.toolStripButton25.Name = "toolStripButton25";
            this.toolStripButton25.RightToLeftAutoMirrorImage = true;
            this.toolStripButton25.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton25.Text = "Następny rekord";
            this.toolStripButton25.ToolTipText = "Następny rekord";
            // 
            // toolStripButton26
            // 
            this.toolStripButton26.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton26.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton26.Image")));
            this.toolStripButton26.Name = "toolStripButton26";
            this.toolStripButton26.RightToLeftAutoMirrorImage = true;
            this.toolStripButton26.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton26.Text = "Ostatni rekord";
            // 
            // toolStripSeparator15
            // 
            this.toolStripSeparator15.Name = "toolStripSeparator15";
            this.toolStripSeparator15.Size = new System.Drawing.Size(6, 25);
            // 
            // btnAddD1
            // 
            this.btnAddD1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnAddD1.Image = ((System.Drawing.Image)(resources.GetObject("btnAddD1.Image")));
            this.btnAddD1.Name = "btnAddD1";
            this.btnAddD1.RightToLeftAutoMirrorImage = true;
            this.btnAddD1.Size = new System.Drawing.Size(23, 22);
            this.btnAddD1.Text = "Dodaj nowy";
            this.btnAddD1.ToolTipText = "Dodaj nowy";
            this.btnAddD1.Click += new System.EventHandler(this.btnAddD1_Click);
            // 
            // btnEditD1
            // 
            this.btnEditD1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnEditD1.Image = ((System.Drawing.Image)(resources.GetObject("btnEditD1.Image")));
            this.btnEditD1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnEditD1.Name = "btnEditD1";
            this.btnEditD1.Size = new System.Drawing.Size(23, 22);
            this.btnEditD1.Text = "Edycja pozycji";
            this.btnEditD1.Click += new System.EventHandler(this.btnEditD1_Click);
            // 
            // btnDeleteD1
            // 
            this.btnDeleteD1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnDeleteD1.Image = ((System.Drawing.Image)(resources.GetObject("btnDeleteD1.Image")));
            this.btnDeleteD1.Name = "btnDeleteD1";
            this.btnDeleteD1.RightToLeftAutoMirrorImage = true;
            this.btnDeleteD1.Size = new System.Drawing.Size(23, 22);
            this.btnDeleteD1.Text = "Usuń";
            this.btnDeleteD1.Click += new System.EventHandler(this.btnDeleteD1_Click);
            // 
            // toolStripSeparator16
            // 
            this.toolStripSeparator16.Name = "toolStripSeparator16";
            this.toolStripSeparator16.Size = new System.Drawing.Size(6, 25);
            // 
            // btnFilterD1
            // 
            this.btnFilterD1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnFilterD1.Image = ((System.Drawing.Image)(resources.GetObject("btnFilterD1.Image")));
            this.btnFilterD1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnFilterD1.Name = "btnFilterD1";
            this.btnFilterD1.Size = new System.Drawing.Size(23, 22);
            this.btnFilterD1.Text = "Filtruj dane";
            this.btnFilterD1.Click += new System.EventHandler(this.btnFilterD1_Click);
            // 
            // btnExportToCSVD1
            // 
            this.btnExportToCSVD1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnExportToCSVD1.Image = ((System.Drawing.Image)(resources.GetObject("btnExportToCSVD1.Image")));
            this.btnExportToCSVD1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnExportToCSVD1.Name = "btnExportToCSVD1";
            this.btnExportToCSVD1.Size = new System.Drawing.Size(23, 22);
            this.btnExportToCSVD1.Text = "Eksportuj dane do CSV";
            this.btnExportToCSVD1.Click += new System.EventHandler(this.btnExportCSVD1_Click);
            // 
            // toolStripSeparator17
            // 
            this.toolStripSeparator17.Name = "toolStripSeparator17";
            this.toolStripSeparator17.Size = new System.Drawing.Size(6, 25);
            // 
            // btnExitD1
            // 
            this.btnExitD1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnExitD1.Image = ((System.Drawing.Image)(resources.GetObject("btnExitD1.Image")));
            this.btnExitD1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnExitD1.Name = "btnExitD1";
            this.btnExitD1.Size = new System.Drawing.Size(23, 22);
            this.btnExitD1.Text = "Zamknij okno";
            this.btnExitD1.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // toolStripSeparator18
            // 
            this.toolStripSeparator18.Name = "toolStripSeparator18";
            this.toolStripSeparator18.Size = new System.Drawing.Size(6, 25);
            // 
            // btnRefreshD1
            // 
            this.btnRefreshD1.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btnRefreshD1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnRefreshD1.Image = ((System.Drawing.Image)(resources.GetObject("btnRefreshD1.Image")));
            this.btnRefreshD1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnRefreshD1.Name = "btnRefreshD1";
            this.btnRefreshD1.Size = new System.Drawing.Size(23, 22);
            this.btnRefreshD1.Text = "Odśwież";
            this.btnRefreshD1.ToolTipText = "F6 - Odśwież";
            this.btnRefreshD1.Click += new System.EventHandler(this.btnRefreshD1_Click);
            // 
            // F_TransObrot_Alg
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(882, 505);
            this.Controls.Add(this.tabC);
            this.Controls.Add(this.panTop);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "F_TransObrot_Alg";
            this.Text = "Algorytmy księgowań";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.F_TransObrot_Alg_FormClosed);
            this.Load += new System.EventHandler(this.F_TransObrot_Alg_Load);
            this.Shown += new System.EventHandler(this.F_TransObrot_Alg_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_TransObrot_Alg_KeyDown);
            this.panTop.ResumeLayout(false);
            this.panTop.PerformLayout();
            this.tabC.ResumeLayout(false);
            this.Ts1.ResumeLayout(false);
            this.Ts1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgMainF)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavi)).EndInit();
            this.bindingNavi.ResumeLayout(false);
            this.bindingNavi.PerformLayout();
            this.Ts2.ResumeLayout(false);
            this.Ts2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgMainD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNaviD)).EndInit();
            this.bindingNaviD.ResumeLayout(false);
            this.bindingNaviD.PerformLayout();
            this.Ts3.ResumeLayout(false);
            this.Ts3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgMainF1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavi1)).EndInit();
            this.bindingNavi1.ResumeLayout(false);
            this.bindingNavi1.PerformLayout();
            this.Ts4.ResumeLayout(false);
            this.Ts4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgMainD1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNaviD1)).EndInit();
            this.bindingNaviD1.ResumeLayout(false);
            this.bindingNaviD1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
