using Microsoft.Data.SqlClient;
using System;
using System.Data;
using System.Windows.Forms;
using lanroVio;

namespace SYRORIX
{
    /// <summary>
    /// Adds (empty group) or edits one group of buildings of the cost allocation (fksRozksiegowanieB_G:
    /// Grupa, Nazwa), opened from F_KosztyB_G. CurrGrupa gives the group's key after a save.
    /// </summary>
    public class F_KosztyB_G_Add : Form
    {
        private readonly DataTable dt = new DataTable();
        private readonly BindingSource bs = new BindingSource();
        private readonly string _Grupa;
        private SqlDataAdapter da;
        private DataRowView drv;

        public F_KosztyB_G_Add(string Grupa)
        {
            InitializeComponent();
            _Grupa = Grupa ?? string.Empty;
        }

        public string CurrGrupa => Convert.ToString(drv?["Grupa"]);

        private void OpenData()
        {
            try
            {
                // An empty key marks add mode: no row is loaded and a new one is appended.
                SqlCommand sel = new SqlCommand("SELECT * FROM fksRozksiegowanieB_G WHERE Grupa=@Grupa", CommonInfo.Conn);
                sel.Parameters.Add("@Grupa", SqlDbType.VarChar).Value = _Grupa;
                da = new SqlDataAdapter(sel);
                da.MissingSchemaAction = MissingSchemaAction.AddWithKey;
                SqlCommand ins = new SqlCommand("INSERT INTO fksRozksiegowanieB_G (Grupa, Nazwa, Aktualizacja, Uzytkownik) VALUES (@Grupa, @Nazwa, @Aktualizacja, @Uzytkownik)", CommonInfo.Conn);
                // The key may change on edit: the row is found by its original value.
                SqlCommand upd = new SqlCommand("UPDATE fksRozksiegowanieB_G SET Grupa=@Grupa, Nazwa=@Nazwa, Aktualizacja=@Aktualizacja, Uzytkownik=@Uzytkownik WHERE Grupa=@GrupaOrg", CommonInfo.Conn);
                foreach (SqlCommand c in new[] { ins, upd })
                {
                    c.Parameters.Add("@Grupa", SqlDbType.VarChar, 0, "Grupa");
                    c.Parameters.Add("@Nazwa", SqlDbType.NVarChar, 0, "Nazwa");
                    c.Parameters.Add("@Aktualizacja", SqlDbType.DateTime, 0, "Aktualizacja");
                    c.Parameters.Add("@Uzytkownik", SqlDbType.NVarChar, 0, "Uzytkownik");
                }
                upd.Parameters.Add("@GrupaOrg", SqlDbType.VarChar, 0, "Grupa").SourceVersion = DataRowVersion.Original;
                da.InsertCommand = ins;
                da.UpdateCommand = upd;
                da.Fill(dt);
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            bs.DataSource = dt;
            if (_Grupa.Length == 0 || bs.Count == 0)
                bs.AddNew();
            drv = (DataRowView)bs.Current;
            tbGrupa.DataBindings.Add("Text", bs, "Grupa", true, DataSourceUpdateMode.OnPropertyChanged);
            tbNazwa.DataBindings.Add("Text", bs, "Nazwa", true, DataSourceUpdateMode.OnPropertyChanged);
            if (dt.Columns["Grupa"].MaxLength > 0) tbGrupa.MaxLength = dt.Columns["Grupa"].MaxLength;
            if (dt.Columns["Nazwa"].MaxLength > 0) tbNazwa.MaxLength = dt.Columns["Nazwa"].MaxLength;
        }

        private void SaveData()
        {
            if (drv == null)
                return;
            if (tbGrupa.Text.Trim().Length == 0)
            {
                errorProv.SetError(tbGrupa, "Podaj symbol grupy");
                tbGrupa.Focus();
                return;
            }
            errorProv.SetError(tbGrupa, string.Empty);
            try
            {
                drv["Grupa"] = tbGrupa.Text.Trim();
                drv["Uzytkownik"] = CommonInfo.LoginName;
                drv["Aktualizacja"] = DateTime.Now;
                bs.EndEdit();
                da.Update(dt);
                DialogResult = DialogResult.OK;
                Close();
            }
            catch (Exception e)
            {
                // The dialog stays open so the user can correct the data (e.g. a group that exists).
                MessageBox.Show(e.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void F_KosztyB_G_Add_Shown(object sender, EventArgs e)
        {
            OpenData();
            tbGrupa.Focus();
        }

        private void BZapisz_Click(object sender, EventArgs e) => SaveData();

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.tbGrupa = new gnCommonControls.gnTextBoxCtrl();
            this.tbNazwa = new gnCommonControls.gnTextBoxCtrl();
            this.BZapisz = new System.Windows.Forms.Button();
            this.BRezygnuje = new System.Windows.Forms.Button();
            this.errorProv = new System.Windows.Forms.ErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).BeginInit();
            this.SuspendLayout();
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Text = "grupa:";
            this.tbGrupa.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbGrupa.Location = new System.Drawing.Point(80, 12);
            this.tbGrupa.Size = new System.Drawing.Size(120, 20);
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 41);
            this.label2.Text = "nazwa:";
            this.tbNazwa.Location = new System.Drawing.Point(80, 38);
            this.tbNazwa.Size = new System.Drawing.Size(330, 20);
            this.BZapisz.Location = new System.Drawing.Point(254, 72);
            this.BZapisz.Size = new System.Drawing.Size(75, 25);
            this.BZapisz.Text = "Zapisz";
            this.BZapisz.Click += new System.EventHandler(this.BZapisz_Click);
            this.BRezygnuje.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.BRezygnuje.Location = new System.Drawing.Point(335, 72);
            this.BRezygnuje.Size = new System.Drawing.Size(75, 25);
            this.BRezygnuje.Text = "Rezygnuję";
            this.AcceptButton = this.BZapisz;
            this.CancelButton = this.BRezygnuje;
            this.ClientSize = new System.Drawing.Size(424, 108);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.tbGrupa);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.tbNazwa);
            this.Controls.Add(this.BZapisz);
            this.Controls.Add(this.BRezygnuje);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "F_KosztyB_G_Add";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Grupa budynków";
            this.Shown += new System.EventHandler(this.F_KosztyB_G_Add_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private gnCommonControls.gnTextBoxCtrl tbGrupa;
        private gnCommonControls.gnTextBoxCtrl tbNazwa;
        private System.Windows.Forms.Button BZapisz;
        private System.Windows.Forms.Button BRezygnuje;
        private System.Windows.Forms.ErrorProvider errorProv;
    }
}
