/*
 * Edits or creates one equipment holder, keyed by its symbol (Uz). The symbol passed in is kept in
 * _symbol. It decides between INSERT and UPDATE, selects the row loaded on Load, and is excluded
 * from the uniqueness check, so an edit may keep or change its own symbol. SaveData runs the check
 * and writes inside one try. On success the dialog closes with OK, and the caller reads
 * CurrSymbol.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Microsoft.Data.SqlClient;
using gnCommonControls;
using lanroVio;

namespace BRARONIX
{
    /// <summary>
    /// Adds or edits one holder of equipment (ewUzytkownicy). An empty symbol means a new holder.
    /// The symbol is required and must not belong to another holder.
    /// </summary>
    public class F_Uzytkownicy_Add : Form
    {
        readonly string _symbol;
        /// <summary>
        /// MaxLength caps the typed symbol at 20 characters.
        /// </summary>
        readonly gnTextBoxCtrl tbUz = new() { MaxLength = 20 };
        readonly gnTextBoxCtrl tbNazwa = new() { MaxLength = 100 };
        readonly gnTextBoxCtrl tbOsoba = new() { MaxLength = 100 };
        readonly gnTextBoxCtrl tbKontoUz = new() { MaxLength = 20 };
        readonly ErrorProvider errorProv = new();

        public F_Uzytkownicy_Add(string symbol)
        {
            // A null symbol is treated as empty, which means a new holder.
            _symbol = symbol ?? string.Empty;
            Text = _symbol.Length == 0 ? "Dodaj użytkownika" : "Edytuj użytkownika";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = MinimizeBox = false;
            ClientSize = new System.Drawing.Size(420, 190);
            int y = 12;
            // Each label and its box are placed on one 30-pixel row, in this order.
            foreach ((string label, Control tb) in new (string, Control)[] { ("Symbol", tbUz), ("Nazwa", tbNazwa), ("Osoba odpowiedzialna", tbOsoba), ("Konto", tbKontoUz) })
            {
                Controls.Add(new Label { Text = label, Left = 12, Top = y + 3, Width = 140 });
                tb.SetBounds(160, y, 240, 22);
                Controls.Add(tb);
                y += 30;
            }
            var btnSave = new Button { Text = "Zapisz", Left = 220, Top = y + 10, Width = 85 };
            var btnExit = new Button { Text = "Anuluj", Left = 315, Top = y + 10, Width = 85, DialogResult = DialogResult.Cancel };
            btnSave.Click += (s, e) => SaveData();
            Controls.Add(btnSave);
            Controls.Add(btnExit);
            AcceptButton = btnSave;
            CancelButton = btnExit;
            // The stored values are loaded on Load, after the controls exist.
            Load += (s, e) => OpenData();
        }

        /// <summary>Symbol of the holder as saved.</summary>
        public string CurrSymbol => tbUz.Text.Trim();

        private void OpenData()
        {
            // For a new holder the boxes stay empty.
            if (_symbol.Length == 0) return;
            var cmd = new SqlCommand("SELECT Uz, Nazwa, Osoba, KontoUz FROM ewUzytkownicy WHERE Uz=@Uz", CommonInfo.Conn);
            cmd.Parameters.AddWithValue("@Uz", _symbol);
            var dt = new DataTable();
            try
            {
                new SqlDataAdapter(cmd).Fill(dt);
            }
            catch (SqlException se)
            {
                CommonInfo.SQLErrorHandlerMsg(se);
                // On an SQL error the boxes stay empty.
                return;
            }
            // If no row matches, the boxes stay empty, yet _symbol is still set, so saving takes
            // the UPDATE branch.
            if (dt.Rows.Count == 0) return;
            DataRow r = dt.Rows[0];
            tbUz.Text = Convert.ToString(r["Uz"]);
            tbNazwa.Text = Convert.ToString(r["Nazwa"]);
            tbOsoba.Text = Convert.ToString(r["Osoba"]);
            tbKontoUz.Text = Convert.ToString(r["KontoUz"]);
        }

        /// <summary>
        /// Returns the message for a wrong symbol, or an empty string when it may be saved.
        /// </summary>
        private string CheckSymbol()
        {
            // The text is trimmed first, so "  AB " is checked and saved as "AB". A symbol of only
            // spaces counts as empty.
            if (CurrSymbol.Length == 0) return "Symbol nie może być pusty";
            // Example: editing "AB" and saving "AB" counts 0 rows, because Uz<>'AB' excludes it. A
            // new holder "AB" counts the existing row and is refused.
            var cmd = new SqlCommand("SELECT COUNT(*) FROM ewUzytkownicy WHERE Uz=@Uz AND Uz<>@Pop", CommonInfo.Conn);
            cmd.Parameters.AddWithValue("@Uz", CurrSymbol);
            cmd.Parameters.AddWithValue("@Pop", _symbol);
            return Convert.ToInt32(cmd.ExecuteScalar()) > 0 ? "Taki symbol już istnieje" : string.Empty;
        }

        private void SaveData()
        {
            // The try covers the query in CheckSymbol as well as the write.
            try
            {
                string err = CheckSymbol();
                // An empty message clears the error icon from a previous attempt.
                errorProv.SetError(tbUz, err);
                if (err.Length > 0)
                {
                    sellaVex.MsgBox.Show(err, "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                // The UPDATE sets Uz from the box, so the symbol can be renamed. WHERE Uz=@Pop
                // still finds the old row.
                var cmd = new SqlCommand(_symbol.Length == 0
                    ? "INSERT INTO ewUzytkownicy (Uz, Nazwa, Osoba, KontoUz, Aktualizacja, Uzytkownik) VALUES (@Uz, @Nazwa, @Osoba, @KontoUz, GETDATE(), @Uzytkownik)"
                    : "UPDATE ewUzytkownicy SET Uz=@Uz, Nazwa=@Nazwa, Osoba=@Osoba, KontoUz=@KontoUz, Aktualizacja=GETDATE(), Uzytkownik=@Uzytkownik WHERE Uz=@Pop",
                    CommonInfo.Conn);
                cmd.Parameters.AddWithValue("@Uz", CurrSymbol);
                cmd.Parameters.AddWithValue("@Nazwa", tbNazwa.Text);
                cmd.Parameters.AddWithValue("@Osoba", tbOsoba.Text);
                cmd.Parameters.AddWithValue("@KontoUz", tbKontoUz.Text);
                // A null login is stored as an empty string.
                cmd.Parameters.AddWithValue("@Uzytkownik", CommonInfo.LoginName ?? string.Empty);
                // @Pop is added for both statements, but only the UPDATE uses it.
                cmd.Parameters.AddWithValue("@Pop", _symbol);
                cmd.ExecuteNonQuery();
                // OK closes the dialog only after the write has succeeded.
                DialogResult = DialogResult.OK;
            }
            catch (SqlException se)
            {
                // After an SQL error the dialog stays open with the typed values.
                CommonInfo.SQLErrorHandlerMsg(se);
            }
        }
    }
}
