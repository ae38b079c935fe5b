/*
 * Shows a fixed-size dialog that adds or edits one fksJNCecha row under the type and symbol the
 * caller passes in. The row holds a feature name and an optional unit of measure. The constructor
 * builds the controls in code and, when UID is not Guid.Empty, preloads both textboxes from that
 * row. SaveData runs from the Save button or the Enter key. It inserts with a new Guid or updates
 * by UID, then sets CurrUID and DialogResult.OK. An SQL error is reported and leaves the dialog
 * open.
 */
using System.Data;
using lanroVio;
using Microsoft.Data.SqlClient;

namespace SYRORIX
{
    /// <summary>
    /// Cecha jednostki nośnej (fksJNCecha): dodanie (Guid.Empty) albo edycja cechy i jej jednostki miary.
    /// </summary>
    public class F_JN_Add3 : Form
    {
        private readonly string _TypJN;
        private readonly string _Symbol;
        private readonly TextBox tbCecha = new() { Left = 130, Top = 12, Width = 250, MaxLength = 50 };
        private readonly TextBox tbJM = new() { Left = 130, Top = 42, Width = 80, MaxLength = 10 };
        private readonly ErrorProvider errorProv = new();

        /// <summary>
        /// Guid.Empty means a new row. After a successful save it holds the key that was written,
        /// and after Cancel it keeps the value passed in.
        /// </summary>
        public Guid CurrUID { get; private set; }

        public F_JN_Add3(string TypJN, string Symbol, Guid UID)
        {
            _TypJN = TypJN;
            _Symbol = Symbol;
            CurrUID = UID;
            Text = "Cecha jednostki nośnej " + Symbol;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = MinimizeBox = false;
            ClientSize = new Size(400, 110);
            Controls.Add(new Label { Text = "Nazwa cechy", Left = 12, Top = 15, Width = 110 });
            Controls.Add(tbCecha);
            Controls.Add(new Label { Text = "Jedn. miary", Left = 12, Top = 45, Width = 110 });
            Controls.Add(tbJM);
            var btnSave = new Button { Text = "Zapisz", Left = 212, Top = 76, Width = 85 };
            var btnExit = new Button { Text = "Anuluj", Left = 303, Top = 76, Width = 85, DialogResult = DialogResult.Cancel };
            btnSave.Click += (s, e) => SaveData();
            Controls.Add(btnSave);
            Controls.Add(btnExit);
            AcceptButton = btnSave;
            CancelButton = btnExit;
            // If no row matches UID, the boxes stay empty but the dialog stays in edit mode,
            // because SaveData picks insert or update from CurrUID alone.
            if (UID != Guid.Empty)
            {
                DataTable dt = CommonInfo.OpenSQLDataTable($"SELECT Cecha, JM FROM fksJNCecha WHERE UID='{UID}'", false);
                if (dt != null && dt.Rows.Count > 0)
                {
                    tbCecha.Text = Convert.ToString(dt.Rows[0]["Cecha"]);
                    tbJM.Text = Convert.ToString(dt.Rows[0]["JM"]);
                }
            }
        }

        private void SaveData()
        {
            errorProv.Clear();
            // A name made only of spaces counts as empty, while the unit may be left blank.
            if (tbCecha.Text.Trim().Length == 0)
            {
                errorProv.SetError(tbCecha, "Pole jest wymagane");
                return;
            }
            bool nowy = CurrUID == Guid.Empty;
            Guid uid = nowy ? Guid.NewGuid() : CurrUID;
            try
            {
                using var cmd = new SqlCommand(nowy
                    ? "INSERT INTO fksJNCecha (UID, TypJN, Symbol, Cecha, JM, Aktualizacja, Uzytkownik) VALUES (@UID, @TypJN, @Symbol, @Cecha, @JM, GETDATE(), @Uzytkownik)"
                    : "UPDATE fksJNCecha SET Cecha=@Cecha, JM=@JM, Aktualizacja=GETDATE(), Uzytkownik=@Uzytkownik WHERE UID=@UID", CommonInfo.Conn);
                cmd.Parameters.AddWithValue("@UID", uid);
                cmd.Parameters.AddWithValue("@TypJN", _TypJN);
                cmd.Parameters.AddWithValue("@Symbol", _Symbol);
                cmd.Parameters.AddWithValue("@Cecha", tbCecha.Text.Trim());
                // A blank unit is stored as NULL, not as an empty string.
                cmd.Parameters.AddWithValue("@JM", tbJM.Text.Trim().Length == 0 ? DBNull.Value : tbJM.Text.Trim());
                cmd.Parameters.AddWithValue("@Uzytkownik", CommonInfo.LoginName);
                cmd.ExecuteNonQuery();
            }
            catch (SqlException err)
            {
                CommonInfo.SQLErrorHandlerMsg(err);
                return;
            }
            // CurrUID changes only after the command succeeds, so a failed insert that is retried
            // gets a fresh Guid.
            CurrUID = uid;
            DialogResult = DialogResult.OK;
        }
    }
}
