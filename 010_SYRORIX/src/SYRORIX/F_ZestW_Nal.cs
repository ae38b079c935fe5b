/*
 * Records a new report run. On Load the combo lists the fiscal year's periods. Nalicz inserts one
 * row into fkrSprDef_Naliczenia with a new UID, the report, the year, the chosen period with its
 * end date, the approved-only flag and the login, then closes with OK.
 */
using System;
using System.Windows.Forms;
using Microsoft.Data.SqlClient;
using lanroVio;

namespace SYRORIX
{
    /// <summary>
    /// A new run of a multi-column report (fkrSprDef_Naliczenia): up to the end of the chosen period of
    /// the fiscal year, optionally from approved batches only; the report list shows it afterwards.
    /// </summary>
    public partial class F_ZestW_Nal : Form
    {
        private readonly string _RokObr;
        private readonly Guid _UIDzest;
        private ComboBox cbOkres;
        private CheckBox chTylkoZatw;
        private Button btnOK, btnAnuluj;

        public F_ZestW_Nal(string RokObr, Guid UIDzest)
        {
            _RokObr = RokObr; _UIDzest = UIDzest;
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            Controls.Add(new Label { Text = "Do okresu:", AutoSize = true, Location = new System.Drawing.Point(12, 16) });
            cbOkres = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Location = new System.Drawing.Point(100, 12), Width = 150, Name = "cbOkres" };
            chTylkoZatw = new CheckBox { Text = "Tylko zatwierdzone", AutoSize = true, Location = new System.Drawing.Point(100, 42), Name = "chTylkoZatw" };
            btnOK = new Button { Text = "Nalicz", Location = new System.Drawing.Point(12, 75), Width = 110, Name = "btnOK" };
            btnAnuluj = new Button { Text = "Anuluj", Location = new System.Drawing.Point(140, 75), Width = 110, Name = "btnAnuluj", DialogResult = DialogResult.Cancel };
            btnOK.Click += (s, e) => Nalicz();
            Controls.AddRange(new Control[] { cbOkres, chTylkoZatw, btnOK, btnAnuluj });
            Name = "F_ZestW_Nal";
            Text = "Naliczenie zestawienia";
            ClientSize = new System.Drawing.Size(270, 115);
            CancelButton = btnAnuluj;
            Load += (s, e) =>
            {
                cbOkres.DataSource = CommonInfo.OpenSQLDataTable("SELECT Symbol, DataDo FROM fksOkresySpraw WHERE Symbol LIKE '" + (_RokObr ?? string.Empty).Replace("'", "''") + "%' ORDER BY Symbol");
                cbOkres.DisplayMember = cbOkres.ValueMember = "Symbol";
            };
        }

        private void Nalicz()
        {
            // With no period selected nothing is saved and the dialog stays open.
            if (!(cbOkres.SelectedItem is System.Data.DataRowView okr)) return;
            using var c = new SqlCommand(@"INSERT INTO fkrSprDef_Naliczenia (UID, UID_fkrSprDef_Nazwa, RokObr, OkrSpr, DataN, DataK, TylkoZatw, Uzytkownik)
                VALUES (@UID, @Zest, @Rok, @Okr, @DataN, @DataK, @Zatw, @Uz)", CommonInfo.Conn);
            c.Parameters.AddWithValue("@UID", Guid.NewGuid());
            // An empty report Guid is stored as NULL.
            c.Parameters.AddWithValue("@Zest", _UIDzest == Guid.Empty ? (object)DBNull.Value : _UIDzest);
            c.Parameters.AddWithValue("@Rok", _RokObr ?? string.Empty);
            c.Parameters.AddWithValue("@Okr", (string)okr["Symbol"]);
            // DataN is the moment of the request; DataK is the end date of the chosen period.
            c.Parameters.AddWithValue("@DataN", DateTime.Now);
            c.Parameters.AddWithValue("@DataK", (DateTime)okr["DataDo"]);
            c.Parameters.AddWithValue("@Zatw", chTylkoZatw.Checked);
            c.Parameters.AddWithValue("@Uz", CommonInfo.LoginName ?? string.Empty);
            c.ExecuteNonQuery();
            DialogResult = DialogResult.OK;
        }
    }
}
