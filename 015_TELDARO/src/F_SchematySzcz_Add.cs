/*
 * Edits or adds one scheme line. The constructor lays out label and control pairs from a row table
 * and loads the source line into the controls; that is the edited line, or the line given as
 * IDclPoz when adding. For a new line it then overrides Lp with the next free number in the
 * scheme. SaveData checks account, side, algorithm and both month fields, then runs an INSERT or
 * an UPDATE. Each statement returns the line ID, which becomes CurrID. The method is stored as an
 * index into metody, and each month as separate month and year columns.
 */
using System.Data;
using lanroVio;
using Microsoft.Data.SqlClient;
using sellaVex;

namespace TELDARO;

/// <summary>
/// One line of a posting scheme (stw_slSKk): account, side, algorithm of the amount, percentage, posting text,
/// method, cost-object flag, group filters and the months it holds from and to. ID -1 adds a line; with IDclPoz
/// the new line starts as a copy of that line. CurrID is the saved line's ID.
/// </summary>
public class F_SchematySzcz_Add : Form
{
    /// <summary>
    /// Kod is what the Alg column stores and Nazwa what the combo shows; array order is the order
    /// of the list.
    /// </summary>
    static readonly (string Kod, string Nazwa)[] algorytmy =
    {
        ("A", "Amortyzacja miesięczna"), ("U", "Umorzenie miesięczna"), ("ZI", "Zmiana wartości inwentarzowej"), ("ZU", "Zmiana umorzenia"),
        ("PI", "Przychód - wartość inwentarzowa"), ("PU", "Przychód - umorzenia"), ("RI", "Rozchód - wartość inwentarzowa"),
        ("RU", "Rozchód - umorzenia"), ("RN", "Rozchód - wartość nieumorzona"), ("CI", "Częściowy rozchód - wartość inwentarzowa"),
        ("CU", "Częściowy rozchód - umorzenia"), ("MI", "Modernizacja - wartość inwentarzowa"), ("MU", "Modernizacja - umorzenia"),
        ("KI", "Korekta wartości - wartość inwentarzowa"), ("KU", "Korekta wartości - umorzenia"),
    };
    /// <summary>
    /// The index is stored, not the text, so index 0 saves as 0; reordering would change the
    /// meaning of saved lines.
    /// </summary>
    static readonly string[] metody = { "BILANSOWO", "KOSZTOWO", "INACZEJ" };

    readonly int _SK, _ID;
    readonly NumericUpDown nudLp = new() { Maximum = 9999 };
    readonly TextBox tbKonto = new() { MaxLength = 30 };
    readonly ComboBox cbStrona = new() { DropDownStyle = ComboBoxStyle.DropDownList };
    readonly ComboBox cbAlg = new() { DropDownStyle = ComboBoxStyle.DropDownList, DisplayMember = "Nazwa", ValueMember = "Kod" };
    /// <summary>
    /// A percentage from 0 to 1000 with two decimals, 100 unless the source line holds a value.
    /// </summary>
    readonly NumericUpDown nudWsk = new() { Maximum = 1000, DecimalPlaces = 2, Value = 100 };
    readonly TextBox tbTresc = new() { MaxLength = 100 };
    readonly ComboBox cbMetoda = new() { DropDownStyle = ComboBoxStyle.DropDownList };
    readonly CheckBox chbOE = new() { Text = "tak OE" };
    readonly TextBox tbTylkoG = new() { MaxLength = 10 };
    readonly TextBox tbBezG = new() { MaxLength = 10 };
    /// <summary>
    /// Seven characters fit "mm/rrrr", such as "12/2024", which Miesiac parses.
    /// </summary>
    readonly TextBox tbOd = new() { MaxLength = 7 };
    readonly TextBox tbDo = new() { MaxLength = 7 };

    public F_SchematySzcz_Add(Form owner, int SK, int ID, int IDclPoz)
    {
        _SK = SK;
        _ID = ID;
        Owner = owner;
        Text = ID == -1 ? "Nowa pozycja schematu" : "Pozycja schematu";
        FormBorderStyle = FormBorderStyle.FixedDialog;
        StartPosition = FormStartPosition.CenterParent;
        MaximizeBox = MinimizeBox = false;
        cbStrona.Items.AddRange(new object[] { "Wn", "Ma" });
        // Anonymous objects expose Kod and Nazwa as properties, so DisplayMember and ValueMember
        // can bind to them and SelectedValue yields the code.
        cbAlg.DataSource = algorytmy.Select(a => new { a.Kod, a.Nazwa }).ToList();
        cbMetoda.Items.AddRange(metody);
        (string, Control, int)[] rows =
        {
            ("Lp", nudLp, 70), ("Konto", tbKonto, 200), ("Strona", cbStrona, 70), ("Algorytm", cbAlg, 300), ("Wsk (%)", nudWsk, 90),
            ("Treść dekretu", tbTresc, 300), ("Metoda", cbMetoda, 150), ("", chbOE, 150), ("Tylko dla grupy", tbTylkoG, 90),
            ("Bez grupy", tbBezG, 90), ("Od (mm/rrrr)", tbOd, 90), ("Do (mm/rrrr)", tbDo, 90),
        };
        for (int i = 0; i < rows.Length; i++)
        {
            // Rows are 28 px apart, with each caption 3 px lower than its control.
            Controls.Add(new Label { Text = rows[i].Item1, Left = 12, Top = 15 + 28 * i, Width = 120 });
            rows[i].Item2.SetBounds(140, 12 + 28 * i, rows[i].Item3, 22);
            Controls.Add(rows[i].Item2);
        }
        // Height follows the row count: 12 rows give 60 + 336 = 396.
        ClientSize = new Size(460, 60 + 28 * rows.Length);
        var btnSave = new Button { Text = "Zapisz", Left = 260, Top = ClientSize.Height - 36, Width = 85 };
        var btnExit = new Button { Text = "Anuluj", Left = 355, Top = ClientSize.Height - 36, Width = 85, DialogResult = DialogResult.Cancel };
        btnSave.Click += (s, e) => SaveData();
        Controls.AddRange(new Control[] { btnSave, btnExit });
        AcceptButton = btnSave;
        CancelButton = btnExit;

        // When editing, the line itself is read; when adding, the clone source is read. An IDclPoz
        // that matches no line leaves the defaults.
        int source = ID != -1 ? ID : IDclPoz;
        var dt = CommonInfo.OpenSQLDataTable($"select * from stw_slSKk WHERE ID={source}");
        if (dt.Rows.Count > 0)
        {
            DataRow r = dt.Rows[0];
            nudLp.Value = Convert.ToDecimal(r["Lp"]);
            tbKonto.Text = r["Konto"] as string ?? string.Empty;
            cbStrona.SelectedItem = r["Strona"] as string;
            cbAlg.SelectedValue = r["Alg"] as string ?? string.Empty;
            nudWsk.Value = r["Wsk"] == DBNull.Value ? 100 : Convert.ToDecimal(r["Wsk"]);
            tbTresc.Text = r["Tresc"] as string ?? string.Empty;
            // Metoda holds an index into metody; null leaves no method selected.
            cbMetoda.SelectedIndex = r["Metoda"] == DBNull.Value ? -1 : Convert.ToInt32(r["Metoda"]);
            // Checked only when the column holds true; DBNull gives false.
            chbOE.Checked = r["tOE"] is bool oe && oe;
            tbTylkoG.Text = r["TylkoG"] as string ?? string.Empty;
            tbBezG.Text = r["BezG"] as string ?? string.Empty;
            // Month and year are joined as stored, so 3 and 2024 show as "3/2024". Only OdM is
            // tested for null.
            tbOd.Text = r["OdM"] == DBNull.Value ? string.Empty : $"{r["OdM"]}/{r["OdR"]}";
            tbDo.Text = r["DoM"] == DBNull.Value ? string.Empty : $"{r["DoM"]}/{r["DoR"]}";
        }
        if (ID == -1)
            nudLp.Value = Convert.ToDecimal(CommonInfo.ReturnSingleValueFromSQL($"select ISNULL(MAX(Lp),0)+1 from stw_slSKk WHERE SK={SK}"));
    }

    public int CurrID { get; private set; } = -1;

    /// <summary>A month as "m/rrrr"; empty gives nulls. False when the text is no month.</summary>
    static bool Miesiac(string text, out object m, out object r)
    {
        // An empty field leaves both outputs DBNull, so the month and year columns are saved as
        // NULL.
        m = r = DBNull.Value;
        if (text.Trim().Length == 0) return true;
        var parts = text.Split('/');
        // "03/2024" gives month 3 and year 2024. "13/2024", "3-2024" or a year outside the short
        // range are rejected.
        if (parts.Length != 2 || !byte.TryParse(parts[0], out byte mm) || mm < 1 || mm > 12 || !short.TryParse(parts[1], out short rr)) return false;
        m = mm;
        r = rr;
        return true;
    }

    private void SaveData()
    {
        // The body returns, so the code after it runs only when every check failed to trigger.
        // Both Miesiac calls have then run and set the out values.
        if (tbKonto.Text.Trim().Length == 0 || cbStrona.SelectedItem == null || cbAlg.SelectedValue == null
            || !Miesiac(tbOd.Text, out object odM, out object odR) || !Miesiac(tbDo.Text, out object doM, out object doR))
        {
            MsgBox.Show("Nie wszystkie pola zostały prawidłowo wypełnione", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            return;
        }
        // Used only by the UPDATE; Aktualizacja takes the server's time.
        const string cols = "Lp=@Lp, Konto=@Konto, Strona=@Strona, Alg=@Alg, Wsk=@Wsk, Tresc=@Tresc, Metoda=@Metoda, tOE=@tOE, TylkoG=@TylkoG, BezG=@BezG, OdM=@OdM, OdR=@OdR, DoM=@DoM, DoR=@DoR, Aktualizacja=GETDATE(), Uzytkownik=@Uzytkownik";
        string sql = _ID == -1
            ? "insert into stw_slSKk (SK, Lp, Konto, Strona, Alg, Wsk, Tresc, Metoda, tOE, TylkoG, BezG, OdM, OdR, DoM, DoR, Aktualizacja, Uzytkownik) VALUES (@SK, @Lp, @Konto, @Strona, @Alg, @Wsk, @Tresc, @Metoda, @tOE, @TylkoG, @BezG, @OdM, @OdR, @DoM, @DoR, GETDATE(), @Uzytkownik); SELECT SCOPE_IDENTITY();"
            : "update stw_slSKk SET " + cols + " WHERE ID=@ID; SELECT @ID;";
        try
        {
            using var cmd = new SqlCommand(sql, CommonInfo.Conn);
            // @SK and @ID are both added whatever the branch; each statement uses only the names
            // it contains.
            cmd.Parameters.AddWithValue("@SK", _SK);
            cmd.Parameters.AddWithValue("@ID", _ID);
            cmd.Parameters.AddWithValue("@Lp", (int)nudLp.Value);
            cmd.Parameters.AddWithValue("@Konto", tbKonto.Text.Trim());
            cmd.Parameters.AddWithValue("@Strona", cbStrona.SelectedItem);
            cmd.Parameters.AddWithValue("@Alg", cbAlg.SelectedValue);
            cmd.Parameters.AddWithValue("@Wsk", nudWsk.Value);
            // The text is stored untrimmed, and empty stays an empty string rather than NULL.
            cmd.Parameters.AddWithValue("@Tresc", tbTresc.Text);
            // No selection saves NULL; otherwise the index is stored as a byte.
            cmd.Parameters.AddWithValue("@Metoda", cbMetoda.SelectedIndex < 0 ? DBNull.Value : (object)(byte)cbMetoda.SelectedIndex);
            cmd.Parameters.AddWithValue("@tOE", chbOE.Checked);
            cmd.Parameters.AddWithValue("@TylkoG", tbTylkoG.Text.Trim().Length == 0 ? DBNull.Value : tbTylkoG.Text.Trim());
            cmd.Parameters.AddWithValue("@BezG", tbBezG.Text.Trim().Length == 0 ? DBNull.Value : tbBezG.Text.Trim());
            cmd.Parameters.AddWithValue("@OdM", odM);
            cmd.Parameters.AddWithValue("@OdR", odR);
            cmd.Parameters.AddWithValue("@DoM", doM);
            cmd.Parameters.AddWithValue("@DoR", doR);
            cmd.Parameters.AddWithValue("@Uzytkownik", CommonInfo.LoginName);
            CurrID = Convert.ToInt32(cmd.ExecuteScalar());
            DialogResult = DialogResult.OK;
        }
        catch (SqlException ex)
        {
            CommonInfo.SQLErrorHandlerMsg(ex);
        }
    }
}
