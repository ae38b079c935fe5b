/*
 * Duplicates a posting scheme, both its header and its lines, under a symbol the user types. The
 * constructor prefills the name field from the source scheme. Kopiuj runs from the button or the
 * Enter key. It checks that the symbol is neither empty nor taken, inserts both parts in one
 * batch, and only then sets CurrSK and returns OK.
 */
using lanroVio;
using Microsoft.Data.SqlClient;

namespace SYRORIX
{
    /// <summary>
    /// Kopia schematu księgowania: nagłówek (fksAutomaty) i wiersze (fksAutomatySzcz) schematu SK pod nowym
    /// symbolem i nazwą. Symbol, który już istnieje, nie jest nadpisywany. CurrSK to symbol utworzonej kopii.
    /// </summary>
    public class F_SchematKs_kopia : Form
    {
        private readonly string _SK;
        /// <summary>
        /// Symbols are forced to upper case and limited to 10 characters.
        /// </summary>
        private readonly TextBox tbSK = new() { Left = 130, Top = 40, Width = 120, MaxLength = 10, CharacterCasing = CharacterCasing.Upper };
        private readonly TextBox tbNazwa = new() { Left = 130, Top = 70, Width = 280, MaxLength = 100 };

        /// <summary>
        /// Stays empty until a copy succeeds; read it after the dialog returns OK.
        /// </summary>
        public string CurrSK { get; private set; } = string.Empty;

        public F_SchematKs_kopia(string SK)
        {
            _SK = SK;
            Text = "Kopiowanie schematu księgowania " + SK;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = MinimizeBox = false;
            ClientSize = new Size(424, 140);
            Controls.Add(new Label { Text = "Kopiuj schemat " + SK + " jako:", Left = 12, Top = 12, Width = 400 });
            Controls.Add(new Label { Text = "Symbol", Left = 12, Top = 43, Width = 110 });
            Controls.Add(tbSK);
            Controls.Add(new Label { Text = "Nazwa", Left = 12, Top = 73, Width = 110 });
            Controls.Add(tbNazwa);
            // The source scheme's name is offered as the default name for the copy.
            tbNazwa.Text = Convert.ToString(CommonInfo.ReturnSingleValueFromSQL($"SELECT Nazwa FROM fksAutomaty WHERE SK='{SK.Replace("'", "''")}'"));
            var btnSave = new Button { Text = "Kopiuj", Left = 236, Top = 104, Width = 85 };
            var btnExit = new Button { Text = "Anuluj", Left = 327, Top = 104, Width = 85, DialogResult = DialogResult.Cancel };
            btnSave.Click += (s, e) => Kopiuj();
            Controls.Add(btnSave);
            Controls.Add(btnExit);
            // Pressing Enter runs Kopiuj just as the button does.
            AcceptButton = btnSave;
            CancelButton = btnExit;
        }

        private void Kopiuj()
        {
            // Surrounding spaces are dropped, so a symbol of only blanks counts as empty.
            string sk = tbSK.Text.Trim();
            if (sk.Length == 0)
            {
                sellaVex.MsgBox.Show("Podaj symbol schematu", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // The symbol is checked against existing schemes first, so an existing scheme is never
            // overwritten.
            if (Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL($"SELECT COUNT(*) FROM fksAutomaty WHERE SK='{sk.Replace("'", "''")}'")) > 0)
            {
                sellaVex.MsgBox.Show($"Schemat o symbolu {sk} już istnieje", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            try
            {
                // Header and lines are copied in one batch. Flags, accounts, sides and Lp come
                // from the source rows selected by @SK, the original symbol. Only the symbol,
                // name, time and user are new.
                using var cmd = new SqlCommand(@"INSERT INTO fksAutomaty (SK,Nazwa,NRej,NRejP,BezRejestru,BezRejestruWW,Sumowac,Aktualizacja,Uzytkownik)
                    SELECT @SKN,@Nazwa,NRej,NRejP,BezRejestru,BezRejestruWW,Sumowac,GETDATE(),@Uzytkownik FROM fksAutomaty WHERE SK=@SK;
                    INSERT INTO fksAutomatySzcz (SK,Lp,Konto,Strona,OE,Algorytm,Rozks,ROR,Tresc,Wsk,Aktualizacja,Uzytkownik)
                    SELECT @SKN,Lp,Konto,Strona,OE,Algorytm,Rozks,ROR,Tresc,Wsk,GETDATE(),@Uzytkownik FROM fksAutomatySzcz WHERE SK=@SK", CommonInfo.Conn);
                cmd.Parameters.AddWithValue("@SK", _SK);
                cmd.Parameters.AddWithValue("@SKN", sk);
                cmd.Parameters.AddWithValue("@Nazwa", tbNazwa.Text.Trim());
                cmd.Parameters.AddWithValue("@Uzytkownik", CommonInfo.LoginName);
                cmd.ExecuteNonQuery();
            }
            catch (SqlException err)
            {
                CommonInfo.SQLErrorHandlerMsg(err);
                return;
            }
            // Set only after the insert succeeded, so a failed copy leaves it empty.
            CurrSK = sk;
            DialogResult = DialogResult.OK;
        }
    }
}
