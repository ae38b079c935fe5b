/*
 * Deletes the rows and columns of one report definition, either only those of the given year or
 * those of all years. For the whole report it also deletes the name record, then closes with OK.
 */
using System;
using System.Windows.Forms;
using Microsoft.Data.SqlClient;
using lanroVio;

namespace SYRORIX
{
    /// <summary>
    /// Deleting a multi-column report definition: only its rows and columns of the fiscal year, or the
    /// whole definition with the rows and columns of every year.
    /// </summary>
    public partial class F_ZestW_Def_Del : Form
    {
        private readonly string _RokObr;
        private readonly Guid _UID;
        private RadioButton rbRok, rbCala;
        private Button btnOK, btnAnuluj;

        public F_ZestW_Def_Del(string RokObr, Guid UID)
        {
            _RokObr = RokObr; _UID = UID;
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            rbRok = new RadioButton { Text = "Tylko definicję roku " + _RokObr, AutoSize = true, Checked = true, Location = new System.Drawing.Point(12, 12), Name = "rbRok" };
            rbCala = new RadioButton { Text = "Całe zestawienie (wszystkie lata)", AutoSize = true, Location = new System.Drawing.Point(12, 38), Name = "rbCala" };
            btnOK = new Button { Text = "Usuń", Location = new System.Drawing.Point(12, 72), Width = 110, Name = "btnOK" };
            btnAnuluj = new Button { Text = "Anuluj", Location = new System.Drawing.Point(160, 72), Width = 110, Name = "btnAnuluj", DialogResult = DialogResult.Cancel };
            btnOK.Click += (s, e) => Usun();
            Controls.AddRange(new Control[] { rbRok, rbCala, btnOK, btnAnuluj });
            Name = "F_ZestW_Def_Del";
            Text = "Usuwanie zestawienia";
            ClientSize = new System.Drawing.Size(290, 110);
            CancelButton = btnAnuluj;
        }

        private void Usun()
        {
            // Only the year choice adds the RokObr filter to both deletes; without it, @Rok is
            // still added but the SQL does not use it.
            string rok = rbRok.Checked ? " AND RokObr=@Rok" : string.Empty;
            foreach (string t in new[] { "fkrSprDef_Wiersz", "fkrSprDef_Kolumna" })
            {
                using var c = new SqlCommand("DELETE FROM " + t + " WHERE UID_SprDef=@UID" + rok, CommonInfo.Conn);
                c.Parameters.AddWithValue("@UID", _UID);
                c.Parameters.AddWithValue("@Rok", _RokObr ?? string.Empty);
                c.ExecuteNonQuery();
            }
            // The name record goes last, after its rows and columns, and only when the whole
            // report was chosen.
            if (rbCala.Checked)
            {
                using var c = new SqlCommand("DELETE FROM fkrSprDef_Nazwa WHERE UID=@UID", CommonInfo.Conn);
                c.Parameters.AddWithValue("@UID", _UID);
                c.ExecuteNonQuery();
            }
            DialogResult = DialogResult.OK;
        }
    }
}
