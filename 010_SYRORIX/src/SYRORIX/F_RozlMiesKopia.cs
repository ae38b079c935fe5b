/*
 * Copies settlement rules of one type from one unit to one or more other units. A JKZ of -1 means
 * the source is picked in the combo and the target is JKDo. Otherwise JKZ is the source, and the
 * combo or the all-units checkbox picks the targets. Kopiuj builds the target list, then for each
 * target replaces that type's rules with copies of the source rules, and closes with OK once every
 * target is done.
 */
using System.Data;
using lanroVio;
using Microsoft.Data.SqlClient;

namespace SYRORIX
{
    /// <summary>
    /// Kopiowanie reguł rozliczeń (fktRozlOdchylen) danego typu między jednostkami. Gdy znana jest jednostka
    /// docelowa (jkDo), wybiera się źródłową; gdy znana jest źródłowa (jkZ), wybiera się docelową albo, przy
    /// wszystkie = true, kopiuje do wszystkich pozostałych jednostek. Reguły typu w jednostce docelowej są zastępowane.
    /// </summary>
    public class F_RozlMiesKopia : Form
    {
        private readonly byte _Typ;
        private readonly short _JKZ;
        private readonly short _JKDo;
        /// <summary>
        /// Lists every unit except the one already fixed, so a unit can never be copied onto
        /// itself.
        /// </summary>
        private readonly ComboBox cbJK = new() { DropDownStyle = ComboBoxStyle.DropDownList, Left = 12, Top = 32, Width = 360 };
        private readonly CheckBox chbWszystkie = new() { Text = "do wszystkich pozostałych jednostek", Left = 12, Top = 62, Width = 360 };

        public F_RozlMiesKopia(byte Typ, short JKZ, short JKDo, bool Wszystkie)
        {
            _Typ = Typ;
            _JKZ = JKZ;
            _JKDo = JKDo;
            Text = "Kopiowanie reguł rozliczeń";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = MinimizeBox = false;
            ClientSize = new Size(384, 130);
            Controls.Add(new Label { Text = JKZ == -1 ? "Kopiuj z jednostki:" : "Kopiuj do jednostki:", Left = 12, Top = 12, Width = 360 });
            Controls.Add(cbJK);
            // The all-units option applies only when the source is known, so it is hidden when JKZ
            // is -1.
            chbWszystkie.Visible = JKZ != -1;
            chbWszystkie.Checked = Wszystkie;
            chbWszystkie.CheckedChanged += (s, e) => cbJK.Enabled = !chbWszystkie.Checked;
            cbJK.Enabled = !chbWszystkie.Checked;
            Controls.Add(chbWszystkie);
            var btnSave = new Button { Text = "Kopiuj", Left = 196, Top = 94, Width = 85 };
            var btnExit = new Button { Text = "Anuluj", Left = 287, Top = 94, Width = 85, DialogResult = DialogResult.Cancel };
            btnSave.Click += (s, e) => Kopiuj();
            Controls.Add(btnSave);
            Controls.Add(btnExit);
            CancelButton = btnExit;
            // The known unit is left out of the list, so with the checkbox ticked the combo's rows
            // are exactly the target units.
            short znana = JKZ == -1 ? JKDo : JKZ;
            cbJK.DataSource = CommonInfo.OpenSQLDataTable($"SELECT JK, Convert(varchar(10),JK)+' - '+IsNull(Nazwa,'') AS Napis FROM fksJednKalk WHERE JK<>{znana} ORDER BY JK", false);
            cbJK.DisplayMember = "Napis";
            cbJK.ValueMember = "JK";
        }

        private void Kopiuj()
        {
            var cele = new List<short>();
            // Every combo row becomes a target. Checked counts only when JKZ is given, because the
            // hidden checkbox can still carry Wszystkie.
            if (_JKZ != -1 && chbWszystkie.Checked)
                cele.AddRange(((DataTable)cbJK.DataSource).Rows.Cast<DataRow>().Select(r => Convert.ToInt16(r["JK"])));
            else if (cbJK.SelectedValue == null)
            {
                sellaVex.MsgBox.Show("Wybierz jednostkę", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // Example: JKZ = -1 and JKDo = 5 with unit 2 picked copies from 2 to 5; JKZ = 2 with
            // unit 5 picked gives the same copy.
            short zrodlo = _JKZ == -1 ? Convert.ToInt16(cbJK.SelectedValue) : _JKZ;
            // An empty list here means a single target: JKDo when the source came from the combo,
            // otherwise the combo pick.
            if (cele.Count == 0)
                cele.Add(_JKZ == -1 ? _JKDo : Convert.ToInt16(cbJK.SelectedValue));
            try
            {
                foreach (short jk in cele)
                {
                    // Delete and insert run as one batch per target, replacing that target's rules
                    // of this type. New UIDs are generated and Lp is kept, so rule order carries
                    // over. A source with no rules of this type leaves the target with none.
                    using var cmd = new SqlCommand(@"DELETE FROM fktRozlOdchylen WHERE JK=@JKDo AND Typ=@Typ;
                        INSERT INTO fktRozlOdchylen (UID,JK,Typ,Lp,KontoO,StronaO,TrescO,KontoP,StronaP,TrescP,Konto1,Konto2,KontoR,Jak,KontoZ,OE,Aktualizacja,Uzytkownik)
                        SELECT NEWID(),@JKDo,Typ,Lp,KontoO,StronaO,TrescO,KontoP,StronaP,TrescP,Konto1,Konto2,KontoR,Jak,KontoZ,OE,GETDATE(),@Uzytkownik
                        FROM fktRozlOdchylen WHERE JK=@JKZ AND Typ=@Typ", CommonInfo.Conn);
                    cmd.Parameters.AddWithValue("@JKDo", jk);
                    cmd.Parameters.AddWithValue("@JKZ", zrodlo);
                    cmd.Parameters.AddWithValue("@Typ", _Typ);
                    cmd.Parameters.AddWithValue("@Uzytkownik", CommonInfo.LoginName);
                    cmd.ExecuteNonQuery();
                }
            }
            catch (SqlException err)
            {
                // The remaining targets are skipped, the error is shown and the dialog stays open
                // without a result.
                CommonInfo.SQLErrorHandlerMsg(err);
                return;
            }
            DialogResult = DialogResult.OK;
        }
    }
}
