using FastReport.Utils;
using gnCommonControls;
using GUSLib;
using Microsoft.Data.SqlClient;
using PdfiumViewer;
using ProgInfo;
using TalnoNor;
using System;
using System.Data;
using System.Windows.Forms;


namespace SYRORIX
{
    public partial class F_JPK_V7_Add : Form
    {
        #region Zmienne lokalne
        private readonly lanroVio.FormSettingStore frmSettings;
        private System.Data.DataTable dtOkrOd;
        private System.Data.DataTable dtJedn;
        private object DeklaracjaV7, DeklaracjaV7K;
        private readonly string _TypD = "V7M";
        private short _JK = -1;
        private Byte _Wersja = 21;
        private Boolean _jest_MR_UZ = false;
        private Boolean _Start = true;
        private int _ID = -1;
        private string xPoprz = "";
        /// <summary>
        /// Dropping #jpkV7 first lets the calculation run again on the same connection without a
        /// "table already exists" error, since a temp table lives for the whole session.
        /// </summary>
        private const string queryTempTableJPKV7 = @"IF OBJECT_ID('tempdb..#jpkV7') IS NOT NULL DROP TABLE #jpkV7
            create table #jpkV7
            (UID uniqueidentifier,OkrSpr nvarchar(20),Typ tinyint,kNip int,
	        P_10	money,	P_11	money,	P_12	Money,	P_13	money,	P_14	money,	P_15	Money,	P_16	money,
	        P_17	money,	P_18	Money,	P_19	money,	P_20	money,	P_21	Money,	P_22	money,	P_23	money,
	        P_24	Money,	P_25	Money,	P_26	Money,	P_27	Money,	P_28	Money,	P_29	Money,	P_30	Money,
	        P_31	Money,	P_32	Money,	P_33	Money,	P_34	Money,	P_35	Money,	P_36	Money,	P_360   Money,
            SprzedazVAT_Marza  money,
	        P_40	Money,	P_41	Money,	P_42	Money,	P_43	Money,	P_44	Money,	P_45	Money,	P_46	Money,
	        P_47	Money, P_49	Money,  P_50	Money,	ZakupVAT_Marza money)";
        /// <summary>
        /// Each total is wrapped in IsNull so that an empty #jpkV7, or rows with no amounts, give 0
        /// rather than NULL for every declaration field.
        /// </summary>
        private const string querySumyJPKV7 = @"SELECT P10=IsNull(SUM(P_10),0), P11=IsNull(SUM(P_11),0), P12=IsNull(SUM(P_12),0),P13=IsNull(SUM(P_13),0),
                    P14=IsNull(SUM(P_14),0), P15=IsNull(SUM(P_15),0), P16=IsNull(SUM(P_16),0), P17=IsNull(SUM(P_17),0), P18=IsNull(SUM(P_18),0),
                    P19=IsNull(SUM(P_19),0), P20=IsNull(SUM(P_20),0), P21=IsNull(SUM(P_21),0), P22=IsNull(SUM(P_22),0), P23=IsNull(SUM(P_23),0), 
                    P24=IsNull(SUM(P_24),0), P25=IsNull(SUM(P_25),0), P26=IsNull(SUM(P_26),0), P27=IsNull(SUM(P_27),0), P28=IsNull(SUM(P_28),0),  
                    P29=IsNull(SUM(P_29),0), P30=IsNull(SUM(P_30),0), P31=IsNull(SUM(P_31),0), P32=IsNull(SUM(P_32),0), P33=IsNull(SUM(P_33),0), 
                    P34=IsNull(SUM(P_34),0), P35=IsNull(SUM(P_35),0), P36=IsNull(SUM(P_36),0), P360=IsNull(SUM(P_360),0), 
                    
                    P40=IsNull(SUM(P_40),0), P41=IsNull(SUM(P_41),0), P42=IsNull(SUM(P_42),0),P43=IsNull(SUM(P_43),0),P44=IsNull(SUM(P_44),0),
                    P45=IsNull(SUM(P_45),0), P46=IsNull(SUM(P_46),0), P47=IsNull(SUM(P_47),0),
                    P49=IsNull(SUM(P_49),0), P50=IsNull(SUM(P_50),0),
        
                    P68=IsNull(SUM(CASE WHEN (IsNull(r.KorP,0)=1) AND ((IsNull(P_15,0)+IsNull(P_17,0)+IsNull(P_19,0))<0) THEN IsNull(P_15,0)+IsNull(P_17,0)+IsNull(P_19,0) ELSE 0 END),0),
                    P69=IsNull(SUM(CASE WHEN (IsNull(r.KorP,0)=1) AND ((IsNull(P_16,0)+IsNull(P_18,0)+IsNull(P_20,0))<0) THEN IsNull(P_16,0)+IsNull(P_18,0)+IsNull(P_20,0) ELSE 0 END),0)
                    FROM  #jpkV7 s
                    LEFT OUTER JOIN fktRejestr r on s.UID=r.UID
                    WHERE (s.Typ=2) OR ((s.Typ=1) AND (IsNull(r.TypJPK,0)<>3))";
        #endregion

        private System.ComponentModel.IContainer components;
        private ErrorProvider errorProv;
        private Panel pan1;
        private GroupBox groupBox1;
        private RadioButton cel1;
        private gnTextBoxCtrl tbRok;
        private System.Windows.Forms.Label label16;
        private gnTextBoxCtrl tbMies;
        private System.Windows.Forms.Label label19;
        private Panel panKl;
        private Button btnExit;
        private Button btnSave;
        private GroupBox xTyp;
        private RadioButton rb7K;
        private RadioButton rb7M;
        private Panel panel1;
        private gnTextBoxCtrl tbKwota;
        private System.Windows.Forms.Label label6;
        private gnComboBoxCtrlEx cbJedn;
        private System.Windows.Forms.Label lblMiesiac;
        private CheckBox chWszystkieJedn;
        private Panel panDekl;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private CheckBox ch67;
        private CheckBox ch66;
        private CheckBox ch65;
        private CheckBox ch63;
        private CheckBox ch64;
        private gnComboBoxCtrlEx cbOkrOd;
        private System.Windows.Forms.Label label9;
        private GroupBox groupBox2;
        private RadioButton ch58;
        private RadioButton ch57;
        private RadioButton ch56;
        private RadioButton ch55;
        private System.Windows.Forms.Label label1;
        private gnTextBoxCtrl p61;
        private RadioButton ch62;
        private RadioButton ch59;
        private RadioButton korC;
        private RadioButton korD;
        private RadioButton korE;
        private System.Windows.Forms.Label label4;
        private gnTextBoxCtrl tbORDZU;
        private System.Windows.Forms.Label label5;
        private RadioButton ch560;
        private RadioButton ch540;
        private CheckBox ch660;
        private System.Windows.Forms.Label lblP660;

        public int ID { get { return _ID; } }
        public F_JPK_V7_Add(short JK)
        {
            InitializeComponent();
            frmSettings = new lanroVio.FormSettingStore(Name);
            rb7K.Tag = rb7K.Text;
            rb7M.Tag = rb7M.Text;
            if (JK != -1)
                _JK = JK;

        }
        private void Slowniki()
        {
            dtJedn = new DataTable();
            String mSQL = "SELECT ";
            if (lanroVio.CommonInfo.LoginType == lanroVio.TypesOfLogin.User)
            {
                // Doubling single quotes keeps a login or module name containing an apostrophe
                // from ending the SQL string literal that it is formatted into.
                string login = (lanroVio.CommonInfo.LoginName ?? "").Replace("'", "''");
                string modul = (lanroVio.CommonInfo.ModuleName ?? "").Replace("'", "''");
                // Only units where the logged-in user has Dostep = 1 for this module are listed. A
                // unit with no access row gets ISNULL(A.Dostep, 0) = 0 and is hidden.
                mSQL += String.Format(@" MA.JK,MA.Nazwa FROM fksJednKalk MA
                    LEFT JOIN (select SubModID, Dostep from toolSysAppsAccess SAA
                    INNER JOIN toolsysLicencja LIC ON LIC.IDMod = SAA.IDMod
                    INNER JOIN toolSysUzytkownicy UZ ON UZ.ID = SAA.IDLog
                    WHERE UZ.Login= '{0}' AND NazwaMod = '{1}') A 
                    ON A.SubModID = MA.JK
                    WHERE ISNULL(A.Dostep, 0)=1
                    ORDER BY MA.Nazwa,Ma.JK", login, modul);
            }
            else
            {
                mSQL += " JK,Nazwa FROM fksJednKalk ORDER BY Nazwa,JK";
            }
            dtJedn = lanroVio.CommonInfo.OpenSQLDataTable(mSQL);
            cbJedn.DisplayMember = "Nazwa";
            cbJedn.ValueMember = "JK";
            cbJedn.DisplayMemberColList = new string[2] { "Nazwa", "JK" };
            cbJedn.DataSource = dtJedn;
            // The unit passed to the constructor is preselected here. If it is not among the units
            // the user may see, SelectedValue finds no item to select.
            if (_JK != -1)
                cbJedn.SelectedValue = _JK;

            dtOkrOd = new DataTable();
            // Periods are sorted newest first, so the most recent reporting period is at the top
            // of the list.
            dtOkrOd = lanroVio.CommonInfo.OpenSQLDataTable("SELECT * FROM fksOkresySpraw ORDER BY DataOd DESC");
            cbOkrOd.DisplayMember = "Symbol";
            cbOkrOd.ValueMember = "Symbol";
            cbOkrOd.DataSource = dtOkrOd;
        }
        private void cbJedn_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only a selection made by the user in the focused combo changes _JK. Changes that
            // happen while binding the data source, or while _Start is set, keep the unit given to
            // the constructor.
            if (cbJedn.Focused && (!_Start))
            {
                // Clearing the selection sets _JK back to -1, meaning no unit is chosen.
                if (cbJedn.SelectedItem == null)
                {
                    _JK = -1;
                }
                else _JK = Convert.ToInt16(cbJedn.SelectedValue);
            }
        }
        private void SaveData()
        {
            // These checks only look for empty text, and the first empty field gets the focus.
            // Range and format checks are left to the control validators run below.
            if (cbJedn.Text.Length == 0)
            {
                MessageBox.Show("Podaj jednostkę  !!!");
                cbJedn.Focus();
                return;
            }
            if (tbMies.Text.Length == 0)
            {
                MessageBox.Show("Podaj miesiąc  !!!");
                tbMies.Focus();
                return;
            }
            if (tbRok.Text.Length == 0)
            {
                MessageBox.Show("Podaj rok  !!!");
                tbRok.Focus();
                return;
            }
            if (cbOkrOd.Text.Length == 0)
            {
                MessageBox.Show("Podaj okres sprawozdawczy rejestrów do przeniesienia  !!!");
                cbOkrOd.Focus();
                return;
            }

            // ValidateChildren runs the Validating handlers of the enabled child controls. The
            // form's own Validate is called only after all of them pass.
            if (ValidateChildren(ValidationConstraints.Enabled))
            {
                if (Validate())
                {
                    lanroVio.F_ProgressForm frm = new lanroVio.F_ProgressForm();
                    // The progress window only shows a message because the calculation reports no
                    // steps. Refresh draws it at once, before the long-running work blocks the UI
                    // thread.
                    frm.HideProgressBar = true;
                    frm.InfoMsg = "Naliczanie deklaracji";
                    frm.StepMsg = ".. czekaj ..";
                    frm.Show();
                    frm.Refresh();
                    try
                    {
                        // _Wersja chooses which calculation runs. Any value other than 21 or 22
                        // goes to Nalicz23.
                        if (_Wersja == 21)
                            Nalicz21();
                        else if (_Wersja == 22)
                            Nalicz22();
                        else
                            Nalicz23();
                    }
                    catch (SqlException ex)
                    {
                        MessageBox.Show(ex.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    // After a database error the message is shown, and then the form is enabled
                    // again and the progress window closed, so the user can correct the input and
                    // try again.
                    Enabled = true;
                    frm.Close();
                }
            }
            else
                MessageBox.Show("Nie wszystkie pola zostały prawidłowo wypełnione", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }
    }
}
