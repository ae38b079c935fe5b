/*
 * Picks the source of a report definition copy. On Shown the saved layout is applied and Slowniki
 * fills three combos: the years with the newest end date first, the units, and the reports of the
 * selected unit. A user login sees only the units its module access grants. The report list is
 * reloaded each time the unit changes. Kopiuj needs all three selections, stores them in
 * RokObrIns, JKIns and NrSprIns and closes with OK; the layout is saved when the form closes.
 */
using System;
using System.Data;
using System.Windows.Forms;
using lanroVio;
using Microsoft.Data.SqlClient;

namespace SYRORIX;

/// <summary>
/// Chooses the multi-column report definition to copy from: the financial year, the unit and the
/// report number there. The caller (F_ZestW_Def) runs the copy with RokObrIns, JKIns and NrSprIns.
/// </summary>
public class F_ZestW_Def_Kopia : Form
{
    private readonly FormSettingStore frmSettings;
    private readonly short _JK;
    private readonly string _RokObr;
    private DataTable dtRok;
    private DataTable dtJedn;
    private DataTable dtSpr;

    public string RokObrIns { get; private set; }
    public short JKIns { get; private set; }
    public int NrSprIns { get; private set; }

    public F_ZestW_Def_Kopia(short JK, string RokObr)
    {
        InitializeComponent();
        _JK = JK;
        _RokObr = RokObr;
        // The store is keyed by the form's Name, which InitializeComponent sets, so it must be
        // created after that call.
        frmSettings = new FormSettingStore(this.Name);
    }

    public void Slowniki()
    {
        dtRok = CommonInfo.OpenSQLDataTable("SELECT * FROM tblOkresySpraw Order by DataDo DESC");
        cbRok.DisplayMember = "Symbol";
        cbRok.ValueMember = "Symbol";
        cbRok.DisplayMemberColList = ["Symbol"];
        cbRok.DataSource = dtRok;
        // The year combo starts on the year passed in.
        cbRok.SelectedValue = _RokObr;
        dtJedn = new DataTable();
        string cmdText = "SELECT ";
        // Logged-in users see only the units their module access allows, as in F_ZestW_Def.
        if (CommonInfo.LoginType == TypesOfLogin.User)
        {
            // Access rows are joined per login and module; a unit with no matching row, or with
            // Dostep other than 1, is left out because of ISNULL(A.Dostep, 0)=1.
            cmdText += " MA.JK,MA.Nazwa FROM fksJednKalk MA\r\n                    LEFT JOIN (select SubModID, Dostep from toolSysAppsAccess SAA\r\n                    INNER JOIN toolsysLicencja LIC ON LIC.IDMod = SAA.IDMod\r\n                    INNER JOIN toolSysUzytkownicy UZ ON UZ.ID = SAA.IDLog\r\n                    WHERE UZ.Login= @Login AND NazwaMod = @NazwaMod) A \r\n                    ON A.SubModID = MA.JK\r\n                    WHERE ISNULL(A.Dostep, 0)=1\r\n                    ORDER BY MA.Nazwa,Ma.JK";
            using SqlCommand sqlCommand = new SqlCommand(cmdText, CommonInfo.Conn);
            // A null login or module name is sent as NULL, and an equality test with NULL is never
            // true, so no unit is listed then.
            sqlCommand.Parameters.Add("@Login", SqlDbType.VarChar).Value = (object)CommonInfo.LoginName ?? DBNull.Value;
            sqlCommand.Parameters.Add("@NazwaMod", SqlDbType.VarChar).Value = (object)CommonInfo.ModuleName ?? DBNull.Value;
            using SqlDataAdapter sqlDataAdapter = new SqlDataAdapter(sqlCommand);
            sqlDataAdapter.Fill(dtJedn);
        }
        else
        {
            cmdText += " JK,Nazwa FROM fksJednKalk ORDER BY Nazwa,JK";
            dtJedn = CommonInfo.OpenSQLDataTable(cmdText);
        }
        cbJedn.DisplayMember = "Nazwa";
        cbJedn.ValueMember = "JK";
        cbJedn.DisplayMemberColList = ["Nazwa", "JK"];
        cbJedn.DataSource = dtJedn;
        cbJedn.SelectedValue = _JK;
        // The first report list is loaded directly; the change handler is attached only
        // afterwards, so setting the starting unit above does not load it a second time.
        LoadSpr();
        cbJedn.SelectedIndexChanged += (s, e) => LoadSpr();
    }

    /// <summary>The report definitions of the chosen unit.</summary>
    private void LoadSpr()
    {
        // With no unit selected the previous report list stays as it is.
        if (cbJedn.SelectedValue == null)
            return;
        dtSpr = new DataTable();
        using SqlCommand sqlCommand = new SqlCommand("SELECT NrSpr, Nazwa FROM fkrSprDef_Nazwa WHERE JK=@JK ORDER BY NrSpr", CommonInfo.Conn);
        sqlCommand.Parameters.Add("@JK", SqlDbType.Int).Value = Convert.ToInt32(cbJedn.SelectedValue);
        using SqlDataAdapter sqlDataAdapter = new SqlDataAdapter(sqlCommand);
        sqlDataAdapter.Fill(dtSpr);
        cbSpr.DisplayMember = "Nazwa";
        cbSpr.ValueMember = "NrSpr";
        cbSpr.DisplayMemberColList = ["NrSpr", "Nazwa"];
        cbSpr.DataSource = dtSpr;
    }

    private void F_ZestW_Def_Kopia_Shown(object sender, EventArgs e)
    {
        frmSettings.ApplySettings(this);
        Slowniki();
    }

    private void F_ZestW_Def_Kopia_FormClosed(object sender, FormClosedEventArgs e)
    {
        frmSettings.SaveSettings(this);
    }

    private void BKopiuj_Click(object sender, EventArgs e)
    {
        // Checks year, then unit, then report; the first empty combo gets the focus and no values
        // are set.
        if (cbRok.SelectedValue == null)
        {
            cbRok.Focus();
            return;
        }
        if (cbJedn.SelectedValue == null)
        {
            cbJedn.Focus();
            return;
        }
        if (cbSpr.SelectedValue == null)
        {
            cbSpr.Focus();
            return;
        }
        RokObrIns = (string)cbRok.SelectedValue;
        // The unit value comes from fksJednKalk.JK and is narrowed to short here.
        JKIns = Convert.ToInt16(cbJedn.SelectedValue);
        NrSprIns = Convert.ToInt32(cbSpr.SelectedValue);
        DialogResult = DialogResult.OK;
    }

    private void InitializeComponent()
    {
        this.label1 = new System.Windows.Forms.Label();
        this.label2 = new System.Windows.Forms.Label();
        this.label3 = new System.Windows.Forms.Label();
        this.cbRok = new gnCommonControls.gnComboBoxCtrlEx();
        this.cbJedn = new gnCommonControls.gnComboBoxCtrlEx();
        this.cbSpr = new gnCommonControls.gnComboBoxCtrlEx();
        this.BKopiuj = new System.Windows.Forms.Button();
        this.BRezygnuje = new System.Windows.Forms.Button();
        this.SuspendLayout();
        this.label1.AutoSize = true;
        this.label1.Location = new System.Drawing.Point(12, 15);
        this.label1.Text = "rok obrotowy:";
        this.cbRok.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cbRok.Location = new System.Drawing.Point(110, 12);
        this.cbRok.Size = new System.Drawing.Size(120, 21);
        this.label2.AutoSize = true;
        this.label2.Location = new System.Drawing.Point(12, 42);
        this.label2.Text = "jednostka:";
        this.cbJedn.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cbJedn.Location = new System.Drawing.Point(110, 39);
        this.cbJedn.Size = new System.Drawing.Size(300, 21);
        this.label3.AutoSize = true;
        this.label3.Location = new System.Drawing.Point(12, 69);
        this.label3.Text = "zestawienie:";
        this.cbSpr.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cbSpr.Location = new System.Drawing.Point(110, 66);
        this.cbSpr.Size = new System.Drawing.Size(300, 21);
        this.BKopiuj.Location = new System.Drawing.Point(254, 100);
        this.BKopiuj.Size = new System.Drawing.Size(75, 25);
        this.BKopiuj.Text = "Kopiuj";
        this.BKopiuj.Click += new System.EventHandler(this.BKopiuj_Click);
        this.BRezygnuje.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        this.BRezygnuje.Location = new System.Drawing.Point(335, 100);
        this.BRezygnuje.Size = new System.Drawing.Size(75, 25);
        this.BRezygnuje.Text = "Rezygnuję";
        this.AcceptButton = this.BKopiuj;
        this.CancelButton = this.BRezygnuje;
        this.ClientSize = new System.Drawing.Size(424, 136);
        this.Controls.Add(this.label1);
        this.Controls.Add(this.cbRok);
        this.Controls.Add(this.label2);
        this.Controls.Add(this.cbJedn);
        this.Controls.Add(this.label3);
        this.Controls.Add(this.cbSpr);
        this.Controls.Add(this.BKopiuj);
        this.Controls.Add(this.BRezygnuje);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = "F_ZestW_Def_Kopia";
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        this.Text = "Zestawienia wielokolumnowe - kopiowanie definicji";
        this.Shown += new System.EventHandler(this.F_ZestW_Def_Kopia_Shown);
        this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.F_ZestW_Def_Kopia_FormClosed);
        this.ResumeLayout(false);
        this.PerformLayout();
    }

    private System.Windows.Forms.Label label1;
    private System.Windows.Forms.Label label2;
    private System.Windows.Forms.Label label3;
    private gnCommonControls.gnComboBoxCtrlEx cbRok;
    private gnCommonControls.gnComboBoxCtrlEx cbJedn;
    private gnCommonControls.gnComboBoxCtrlEx cbSpr;
    private System.Windows.Forms.Button BKopiuj;
    private System.Windows.Forms.Button BRezygnuje;
}
