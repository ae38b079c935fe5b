/*
 * A dialog that copies a chart of accounts into the fiscal year and unit passed to its
 * constructor. When shown, it fills the year list and the unit list. Kopiuj then runs
 * fk_PlanKont_Copy from the chosen source into that fixed target and closes with OK on success. An
 * SQL error is reported and leaves the dialog open for another try.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Microsoft.Data.SqlClient;
using lanroVio;

namespace TorsaTec
{
    /// <summary>
    /// Copies a chart of accounts into the unit and fiscal year of F_JK_PlanKont from another year or
    /// unit (fk_PlanKont_Copy, as the start's check does from the previous year). Accounts already in
    /// the target stay as they are.
    /// </summary>
    public class F_JK_PlanKont_Copy : Form
    {
        private readonly Int16 _JK;
        private readonly string _RokObr;

        public F_JK_PlanKont_Copy(Int16 JK, string RokObr)
        {
            InitializeComponent();
            _JK = JK;
            _RokObr = RokObr;
        }

        private void F_JK_PlanKont_Copy_Shown(object sender, EventArgs e)
        {
            lCel.Text = "do: rok obrotowy " + _RokObr + ", jednostka " + _JK.ToString();
            // The other years, latest first; the units the login may see, as the other unit lists do.
            using (SqlCommand cmd = new SqlCommand("SELECT Symbol FROM tblOkresySpraw WHERE Symbol<>@RokObr ORDER BY DataDo DESC", CommonInfo.Conn))
            {
                cmd.Parameters.Add("@RokObr", SqlDbType.VarChar).Value = (object)_RokObr ?? DBNull.Value;
                DataTable dtRok = new DataTable();
                using (SqlDataAdapter da = new SqlDataAdapter(cmd)) da.Fill(dtRok);
                // The target year goes first so another unit of the same year can be the source.
                // The query orders the rest by DataDo descending, so index 1 is the newest other
                // year.
                DataRow r = dtRok.NewRow();
                r["Symbol"] = _RokObr;
                dtRok.Rows.InsertAt(r, 0);
                cbRok.DisplayMember = "Symbol";
                cbRok.ValueMember = "Symbol";
                cbRok.DataSource = dtRok;
                // The previous year is the usual source.
                if (dtRok.Rows.Count > 1) cbRok.SelectedIndex = 1;
            }
            // A User login sees only units whose access row for this module has Dostep 1; other
            // logins see every unit. Both parameters are added either way.
            string sql = CommonInfo.LoginType == TypesOfLogin.User
                ? @"SELECT MA.JK,MA.Nazwa FROM fksJednKalk MA
                    LEFT JOIN (select SubModID, Dostep from toolSysAppsAccess SAA
                    INNER JOIN toolsysLicencja LIC ON LIC.IDMod = SAA.IDMod
                    INNER JOIN toolSysUzytkownicy UZ ON UZ.ID = SAA.IDLog
                    WHERE UZ.Login= @Login AND NazwaMod = @NazwaMod) A
                    ON A.SubModID = MA.JK
                    WHERE ISNULL(A.Dostep, 0)=1
                    ORDER BY MA.Nazwa,MA.JK"
                : "SELECT JK,Nazwa FROM fksJednKalk ORDER BY Nazwa,JK";
            using (SqlCommand cmd = new SqlCommand(sql, CommonInfo.Conn))
            {
                cmd.Parameters.Add("@Login", SqlDbType.VarChar).Value = (object)CommonInfo.LoginName ?? DBNull.Value;
                cmd.Parameters.Add("@NazwaMod", SqlDbType.VarChar).Value = (object)CommonInfo.ModuleName ?? DBNull.Value;
                DataTable dtJedn = new DataTable();
                using (SqlDataAdapter da = new SqlDataAdapter(cmd)) da.Fill(dtJedn);
                cbJedn.DisplayMember = "Nazwa";
                cbJedn.ValueMember = "JK";
                cbJedn.DataSource = dtJedn;
                // With the target unit preselected, the default is a copy from another year into
                // the same unit.
                cbJedn.SelectedValue = _JK;
            }
        }

        private void BKopiuj_Click(object sender, EventArgs e)
        {
            // Both lists need a selection, but the target year and unit themselves are not
            // excluded.
            if (cbRok.SelectedValue == null || cbJedn.SelectedValue == null)
                return;
            string rokZ = (string)cbRok.SelectedValue;
            Int16 jkZ = Convert.ToInt16(cbJedn.SelectedValue);
            try
            {
                using SqlCommand cmd = new SqlCommand("EXEC fk_PlanKont_Copy @RokZ,@RokDo,'','',@JKz,@JKdo,'',''", CommonInfo.Conn);
                // Uses the shared timeout instead of the SqlCommand default of 30 seconds.
                cmd.CommandTimeout = CommonInfo.SQLCommandTimeout;
                cmd.Parameters.Add("@RokZ", SqlDbType.VarChar).Value = rokZ;
                cmd.Parameters.Add("@RokDo", SqlDbType.VarChar).Value = (object)_RokObr ?? DBNull.Value;
                cmd.Parameters.Add("@JKz", SqlDbType.Int).Value = (int)jkZ;
                cmd.Parameters.Add("@JKdo", SqlDbType.Int).Value = (int)_JK;
                cmd.ExecuteNonQuery();
                // OK tells the caller a copy ran; Rezygnuję returns Cancel instead.
                DialogResult = DialogResult.OK;
                Close();
            }
            catch (SqlException ex)
            {
                // Only SqlException is caught and reported here; other exceptions propagate.
                CommonInfo.SQLErrorHandlerMsg(ex);
            }
        }

        /// <summary>
        /// BKopiuj is the accept button, and BRezygnuje, with DialogResult Cancel, is the cancel
        /// button.
        /// </summary>
        private void InitializeComponent()
        {
            this.lCel = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.cbRok = new gnCommonControls.gnComboBoxCtrl();
            this.cbJedn = new gnCommonControls.gnComboBoxCtrl();
            this.BKopiuj = new System.Windows.Forms.Button();
            this.BRezygnuje = new System.Windows.Forms.Button();
            this.SuspendLayout();
            this.lCel.AutoSize = true;
            this.lCel.Location = new System.Drawing.Point(12, 12);
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 42);
            this.label1.Text = "z roku obrotowego:";
            this.cbRok.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbRok.Location = new System.Drawing.Point(130, 39);
            this.cbRok.Size = new System.Drawing.Size(120, 21);
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 69);
            this.label2.Text = "z jednostki:";
            this.cbJedn.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbJedn.Location = new System.Drawing.Point(130, 66);
            this.cbJedn.Size = new System.Drawing.Size(280, 21);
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
            this.Controls.Add(this.lCel);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cbRok);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.cbJedn);
            this.Controls.Add(this.BKopiuj);
            this.Controls.Add(this.BRezygnuje);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "F_JK_PlanKont_Copy";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Plan kont - kopiowanie z innego roku lub innej jednostki";
            this.Shown += new System.EventHandler(this.F_JK_PlanKont_Copy_Shown);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lCel;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private gnCommonControls.gnComboBoxCtrl cbRok;
        private gnCommonControls.gnComboBoxCtrl cbJedn;
        private System.Windows.Forms.Button BKopiuj;
        private System.Windows.Forms.Button BRezygnuje;
    }
}
