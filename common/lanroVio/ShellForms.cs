/*
 * Provides three kinds of window. The first is a dialog that changes the current SQL Server
 * login's password. The second lists the program's shortcut keys. The third shows a text file from
 * the help folder. The password dialog validates its input and then has the server run ALTER
 * LOGIN. It rewrites CommonInfo.ConnectionString only when that string is the one the dialog
 * connected with. The shortcut list reads the entries of Parametry.accelHash. F_ProgInfo and
 * F_HelpWindow only choose a file name and a title and pass them to F_TextFile, which reads the
 * file once when the window is built.
 */
using Microsoft.Data.SqlClient;
using sellaVex;

namespace lanroVio
{
    /// <summary>
    /// Changes the password of the login. The password is the server login's own, so the server's
    /// statement changes it (ALTER LOGIN, which checks the old password); the program's connection
    /// string then carries the new one.
    /// </summary>
    public class F_ChangePassword : Form
    {
        /// <summary>
        /// Both values are set once in the constructor. ChangePassword connects with this
        /// connection string and alters this login, whatever the user types.
        /// </summary>
        private readonly string login, connectionString;
        private readonly TextBox tbOld = new() { Left = 140, Top = 12, Width = 180, UseSystemPasswordChar = true, Name = "tbOld" };
        private readonly TextBox tbNew = new() { Left = 140, Top = 42, Width = 180, UseSystemPasswordChar = true, Name = "tbNew" };
        private readonly TextBox tbRepeat = new() { Left = 140, Top = 72, Width = 180, UseSystemPasswordChar = true, Name = "tbRepeat" };

        public F_ChangePassword(string login, string connectionString)
        {
            this.login = login;
            this.connectionString = connectionString;
            Name = "F_ChangePassword";
            Text = "Zmiana hasła: " + login;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            MaximizeBox = MinimizeBox = false;
            ClientSize = new Size(335, 140);
            var ok = new Button { Text = "Zmień", Left = 164, Top = 105, Width = 75, Name = "btnOK" };
            // Only Cancel has a DialogResult. The OK button therefore does not close the form by
            // itself, and a failed change leaves the dialog open for correction.
            var cancel = new Button { Text = "Anuluj", Left = 245, Top = 105, Width = 75, DialogResult = DialogResult.Cancel };
            // The form closes with OK only when ChangePassword returns true. On false the method
            // has already shown its message.
            ok.Click += (_, _) => { if (ChangePassword(tbOld.Text, tbNew.Text, tbRepeat.Text)) { DialogResult = DialogResult.OK; Close(); } };
            Controls.AddRange(new Control[]
            {
                new Label { Text = "Obecne hasło:", Left = 12, Top = 15, Width = 125 }, tbOld,
                new Label { Text = "Nowe hasło:", Left = 12, Top = 45, Width = 125 }, tbNew,
                new Label { Text = "Powtórz nowe hasło:", Left = 12, Top = 75, Width = 125 }, tbRepeat, ok, cancel
            });
            // Enter presses Zmień and Esc presses Anuluj.
            AcceptButton = ok;
            CancelButton = cancel;
        }

        /// <summary>Changes the password; false (with a message) when the new one is empty or not repeated, or the server refuses.</summary>
        public bool ChangePassword(string oldPassword, string newPassword, string repeated)
        {
            // Only the new password is checked here; an empty old password still goes to the
            // server. An empty new one is refused before any connection is opened.
            if (string.IsNullOrEmpty(newPassword)) { MsgBox.Warning("Podaj nowe hasło."); return false; }
            // The comparison is ordinal and case-sensitive, so "Abc" and "abc" count as different.
            if (newPassword != repeated) { MsgBox.Warning("Nowe hasło i jego powtórzenie różnią się."); return false; }
            try
            {
                // The connection uses the current credentials from the string. The using
                // declaration closes it when the try block ends.
                using var conn = new SqlConnection(connectionString);
                conn.Open();
                // A login name is an identifier and cannot be a query parameter, so the statement
                // is built on the server and run with EXEC. QUOTENAME brackets the name and wraps
                // each password in single quotes, doubling any quote inside it. For example, the
                // password it's becomes 'it''s'.
                using var cmd = new SqlCommand(
                    "DECLARE @sql nvarchar(max) = N'ALTER LOGIN ' + QUOTENAME(@Login) + N' WITH PASSWORD = ' + QUOTENAME(@New, '''') + N' OLD_PASSWORD = ' + QUOTENAME(@Old, ''''); EXEC (@sql)", conn);
                // A null login is sent as an empty string, so the parameter always carries a
                // value.
                cmd.Parameters.AddWithValue("@Login", login ?? string.Empty);
                cmd.Parameters.AddWithValue("@New", newPassword);
                cmd.Parameters.AddWithValue("@Old", oldPassword ?? string.Empty);
                // A refusal from the server, such as a wrong old password or a password policy,
                // arrives as a SqlException. Exceptions of other types are not caught here and
                // reach the caller.
                cmd.ExecuteNonQuery();
            }
            catch (SqlException ex)
            {
                // After the error is handed to CommonInfo.SQLErrorHandlerMsg, the method returns
                // false and no connection string changes.
                CommonInfo.SQLErrorHandlerMsg(ex);
                return false;
            }
            // The shared string is rewritten only when it matches exactly. A dialog opened for
            // another connection string leaves the program's string alone, and so does a
            // differently formatted string with the same meaning.
            if (CommonInfo.ConnectionString == connectionString)
                CommonInfo.ConnectionString = new SqlConnectionStringBuilder(connectionString) { Password = newPassword }.ToString();
            MsgBox.Success("Hasło zostało zmienione.");
            return true;
        }
    }

    /// <summary>The shortcut keys of the forms (Parametry.accelHash) and what each does.</summary>
    public class F_NaviHelp : Form
    {
        public F_NaviHelp()
        {
            Name = "F_NaviHelp";
            Text = "Nawigacja - klawisze skrótów";
            ClientSize = new Size(320, 320);
            var list = new ListView { Dock = DockStyle.Fill, View = View.Details, FullRowSelect = true, Name = "lvKeys" };
            list.Columns.Add("Klawisz", 140);
            list.Columns.Add("Funkcja", 150);
            // Each entry is read as a DictionaryEntry, so accelHash is a non-generic dictionary.
            // Its key and value become the two columns as text.
            foreach (System.Collections.DictionaryEntry e in Parametry.accelHash)
                list.Items.Add(new ListViewItem(new[] { e.Key.ToString(), e.Value.ToString() }));
            // Sorting applies to the first column's text. Keys therefore come out in alphabetical
            // order, not numeric order: "F10" comes before "F2".
            list.Sorting = SortOrder.Ascending;
            Controls.Add(list);
        }
    }
}

namespace ProgInfo
{
    /// <summary>A text file of the program's help folder (Pomoc/module under the files root) in a read-only window.</summary>
    public abstract class F_TextFile : Form
    {
        protected F_TextFile(string moduleName, string fileName, string title, string missingText)
        {
            Text = title;
            ClientSize = new Size(640, 480);
            StartPosition = FormStartPosition.CenterScreen;
            // The path joins the Pomoc folder, the module name and the file name under the files
            // root that GetFilesPath resolves.
            string path = lanroVio.CommonInfo.GetFilesPath("Pomoc", moduleName, fileName);
            var tb = new TextBox { Dock = DockStyle.Fill, Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Both, WordWrap = true, Name = "tbText",
                Text = File.Exists(path) ? File.ReadAllText(path) : missingText + Environment.NewLine + path };
            var close = new Button { Text = "Zamknij", Dock = DockStyle.Bottom, DialogResult = DialogResult.Cancel };
            // The Fill text box is added before the Bottom button. Windows Forms docks the
            // last-added control first, so the button keeps its strip at the bottom and the text
            // box fills the rest.
            Controls.Add(tb);
            Controls.Add(close);
            // Esc and the Zamknij button both close the window with Cancel.
            CancelButton = close;
        }
    }

    /// <summary>What changed in the program: Pomoc/module/Zmiany.txt, shown for the database's version.</summary>
    public class F_ProgInfo : F_TextFile
    {
        /// <summary>
        /// The version is shown only in the title; the same Zmiany.txt file is read whatever the
        /// version.
        /// </summary>
        public F_ProgInfo(string moduleName, string version)
            : base(moduleName, "Zmiany.txt", "Zmiany w programie " + moduleName + " - wersja " + version, "Brak opisu zmian w pliku:") => Name = "F_ProgInfo";
    }

    /// <summary>The program's help on a topic (the tag; the contents when empty): Pomoc/module/topic.txt.</summary>
    public class F_HelpWindow : F_TextFile
    {
        /// <summary>
        /// A null or blank tag opens Spis.txt. Any other tag goes through
        /// CommonInfo.GetSafeFileName, and ".txt" is added, so the tag Faktury is looked up as
        /// Pomoc/module/ plus that result plus ".txt".
        /// </summary>
        public F_HelpWindow(string moduleName, string tag)
            : base(moduleName, lanroVio.CommonInfo.GetSafeFileName(string.IsNullOrWhiteSpace(tag) ? "Spis" : tag) + ".txt", "Pomoc - " + moduleName, "Brak pomocy w pliku:") => Name = "F_HelpWindow";
    }
}
