/*
 * Finds a voucher by number within the unit and fiscal year and copies it into the batch the
 * dialog was opened for. Clicking Kopiuj looks up the source voucher's UID. It passes that UID,
 * the target batch and the optional new number to F_PaczkiKopia.KopiujDowod, then closes with OK.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Microsoft.Data.SqlClient;
using lanroVio;

namespace SYRORIX
{
    /// <summary>
    /// Copying a voucher: the voucher of the given number (any batch of the unit) is copied with its
    /// entries into the current batch, under the number typed (empty: the same number).
    /// </summary>
    public partial class F_DowodyKopia : Form
    {
        private readonly string _RokObr, _OkrSpr;
        private readonly short _JK;
        private readonly Guid _UIDPaczki;
        private TextBox tbNrOrg, tbNrNowy;
        private Button btnOK, btnAnuluj;

        public F_DowodyKopia(string NrOrg, string RokObr, string OkrSpr, short JK, Guid UIDPaczki)
        {
            _RokObr = RokObr; _OkrSpr = OkrSpr; _JK = JK; _UIDPaczki = UIDPaczki;
            InitializeComponent();
            // Must come after InitializeComponent, which creates tbNrOrg; before that call the
            // field is null.
            tbNrOrg.Text = NrOrg;
        }

        private void InitializeComponent()
        {
            var l1 = new Label { Text = "Nr dowodu:", AutoSize = true, Location = new System.Drawing.Point(12, 16) };
            tbNrOrg = new TextBox { Location = new System.Drawing.Point(130, 12), Width = 150, Name = "tbNrOrg" };
            var l2 = new Label { Text = "Nowy numer:", AutoSize = true, Location = new System.Drawing.Point(12, 46) };
            tbNrNowy = new TextBox { Location = new System.Drawing.Point(130, 42), Width = 150, Name = "tbNrNowy" };
            btnOK = new Button { Text = "Kopiuj", Location = new System.Drawing.Point(12, 80), Width = 110, Name = "btnOK" };
            btnAnuluj = new Button { Text = "Anuluj", Location = new System.Drawing.Point(170, 80), Width = 110, Name = "btnAnuluj", DialogResult = DialogResult.Cancel };
            btnOK.Click += (s, e) => Kopiuj();
            Controls.AddRange(new Control[] { l1, tbNrOrg, l2, tbNrNowy, btnOK, btnAnuluj });
            Name = "F_DowodyKopia";
            Text = "Kopiowanie dowodu";
            ClientSize = new System.Drawing.Size(300, 120);
            CancelButton = btnAnuluj;
        }

        private void Kopiuj()
        {
            // With no target batch the click does nothing and the dialog stays open.
            if (_UIDPaczki == Guid.Empty) return;
            object src;
            using (var c = new SqlCommand("SELECT d.UID FROM fktDowodyKs d INNER JOIN fktPaczki p ON p.UID=d.UID_fktPaczki WHERE d.JK=@JK AND d.NrDow=@Nr AND p.OkrSpr LIKE @Rok ORDER BY p.OkrSpr DESC", CommonInfo.Conn))
            {
                c.Parameters.AddWithValue("@JK", _JK);
                c.Parameters.AddWithValue("@Nr", tbNrOrg.Text.Trim());
                // The period is matched by prefix, and a null year gives '%', which matches every
                // batch. When several batches hold the number, ORDER BY OkrSpr DESC makes
                // ExecuteScalar return the voucher from the latest period.
                c.Parameters.AddWithValue("@Rok", (_RokObr ?? string.Empty) + "%");
                src = c.ExecuteScalar();
            }
            if (src == null || src == DBNull.Value)
            {
                sellaVex.MsgBox.Show("Brak dowodu " + tbNrOrg.Text.Trim(), "Uwaga");
                return;
            }
            // A blank new number is passed as null, not as an empty string.
            F_PaczkiKopia.KopiujDowod((Guid)src, _UIDPaczki, tbNrNowy.Text.Trim().Length > 0 ? tbNrNowy.Text.Trim() : null);
            DialogResult = DialogResult.OK;
        }
    }
}
