/*
 * The application's main window. When first shown it logs the user in, opens the database
 * connection, and checks the licence, the version and the user's access. Only after all of these
 * pass does it load the settings and enable the menu. The loaded settings (barcode mask, search
 * mode, on-screen keyboard, SQL timeout, warehouse) are kept in properties and in CommonInfo.
 * DecodeIt splits a scanned code into its parts using the mask in GetMaskaKodu.
 */
using System;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using lanroVio;

namespace PelsaVik
{
    /// <summary>
    /// The main window: login, licence and version checks at start, the warehouse and the scanner
    /// settings the label screens read, and a menu that opens those screens.
    /// </summary>
    public partial class F_Main : Form
    {
        /// <summary>How a typed or scanned code is looked up; the order is that of the settings' list.</summary>
        public enum SearchMode { KodEAN, KodEANOpZb, KodDef, Indeks, Nazwa }

        /// <summary>The parts of a scanned code cut out by the barcode mask.</summary>
        public class DecodedBarcode
        {
            /// <summary>
            /// Set when the code does not fit the mask. Parts cut out before the mismatch stay
            /// filled, and the rest stay null.
            /// </summary>
            public bool BladDekodowania;
            public string KodKreskowy;
            public string KodKreskowyOpZb;
            public string WersjaOpZb;
        }

        /// <summary>
        /// Command-line arguments. A "/v" among them skips the version check in F_Main_Shown.
        /// </summary>
        private readonly string[] _args;
        private readonly FormSettingStore formSettings = new FormSettingStore();
        private readonly MenuStrip mnuMain = new MenuStrip();

        public F_Main(string[] args)
        {
            // A null argument array becomes an empty one, so Array.IndexOf in F_Main_Shown never
            // gets null.
            _args = args ?? new string[0];
            Name = "F_Main";
            Text = "PelsaVik - etykiety magazynowe";
            Size = new System.Drawing.Size(640, 400);
            IsMdiContainer = false;
            mnuMain.Items.Add("Etykieta produktu", null, (s, e) => OpenStworzEtykiete());
            mnuMain.Items.Add("Etykieta logistyczna", null, (s, e) => OpenKonwertujEtykiete());
            // The pallet list opens for today's date. A new dialog is created and disposed on each
            // click.
            mnuMain.Items.Add("Lista palet", null, (s, e) => { using var f = new F_ListaPalet(DateTime.Today); f.ShowDialog(this); });
            mnuMain.Items.Add("Parametry", null, (s, e) => OpenParametry());
            mnuMain.Items.Add("Koniec", null, (s, e) => Close());
            // The menu stays disabled until F_Main_Shown has passed login and every check, so no
            // screen opens before CommonInfo is filled.
            mnuMain.Enabled = false;
            Controls.Add(mnuMain);
            MainMenuStrip = mnuMain;
            // Login and the checks run when the window is first shown, not in the constructor.
            Shown += F_Main_Shown;
        }

        partial void OpenStworzEtykiete();
        partial void OpenKonwertujEtykiete();
        partial void OpenParametry();

        /// <summary>
        /// The default mask takes exactly 13 characters as the product EAN. LoadSettings replaces
        /// it with the stored mask.
        /// </summary>
        public string GetMaskaKodu { get; private set; } = "<KK13>";
        public SearchMode GetSposobSzukania { get; private set; } = SearchMode.KodEAN;
        public bool UseOnScreenKbd { get; private set; }

        /// <summary>The settings F_Parametry keeps: warehouse, mask, search mode, keyboard, SQL timeout.</summary>
        private void LoadSettings()
        {
            GetMaskaKodu = formSettings.GetGlobalAppSettingValue("DefBarCode", "<KK13>");
            // The setting holds the enum's index, for example "0" for KodEAN and "2" for KodDef.
            // The cast does not check the range, so a number outside 0–4 gives a SearchMode with
            // no name.
            GetSposobSzukania = (SearchMode)ParseExtensions.ParseOrDefault(formSettings.GetGlobalAppSettingValue("SearchMode", "0"), 0);
            // Only exactly "T" turns the keyboard on. "t" or "Y" leave it off.
            UseOnScreenKbd = formSettings.GetGlobalAppSettingValue("UseOnScreenKbd", "N") == "T";
            CommonInfo.SQLCommandTimeout = ParseExtensions.ParseOrDefault(formSettings.GetGlobalAppSettingValue("SQLTimeOut", "300"), 300);
            short nrMag = ParseExtensions.ParseOrDefault(formSettings.GetGlobalAppSettingValue("Magazyn", "-1"), (short)-1);
            // A warehouse of -1 means none is chosen, and the context is cleared to null.
            CommonInfo.CurrentIDContext = nrMag == -1 ? null : nrMag;
        }

        /// <summary>
        /// Cuts a scanned code by the mask: a token &lt;XXn&gt; takes n characters (&lt;TPYYMMDD&gt; six),
        /// any other character of the mask must stand in the code. KK13 is the product's EAN, KO13 the
        /// pack's EAN, WO the pack version; the other tokens are only skipped.
        /// </summary>
        public DecodedBarcode DecodeIt(string code)
        {
            DecodedBarcode result = new DecodedBarcode();
            int pos = 0;
            // The pattern yields three kinds of match: a token such as <KK13> or <TPYYMMDD>, a run
            // of literal text up to the next '<', or a lone '<' that starts no valid token. For
            // example, "<KK13>-<WO2>" gives "<KK13>", "-" and "<WO2>". Something like "<KK>" is no
            // token, so it is matched as "<" plus "KK>" and must appear literally in the code.
            foreach (Match m in Regex.Matches(GetMaskaKodu, @"<([A-Z]{2})([A-Z]+|\d+)>|[^<]+|<"))
            {
                if (!m.Groups[1].Success)
                {
                    // Literal text must stand in the code at pos exactly (ordinal comparison). A
                    // mismatch, or literal text reaching past the end of the code, ends decoding
                    // with an error.
                    if (string.Compare(code, pos, m.Value, 0, m.Length, StringComparison.Ordinal) != 0 || pos + m.Length > code.Length)
                    {
                        result.BladDekodowania = true;
                        return result;
                    }
                    pos += m.Length;
                    continue;
                }
                // Digits give the length and letters count themselves, so <KK13> takes 13 and
                // <TPYYMMDD> takes 6. Digits too large for an int also fall back to their count.
                int len = int.TryParse(m.Groups[2].Value, out int n) ? n : m.Groups[2].Value.Length;
                // A token running past the end of the code is an error, and no shorter part is
                // taken.
                if (pos + len > code.Length)
                {
                    result.BladDekodowania = true;
                    return result;
                }
                string part = code.Substring(pos, len);
                pos += len;
                // Other token names use up their characters but store nothing. A repeated KK, KO
                // or WO keeps the last part.
                switch (m.Groups[1].Value)
                {
                    case "KK": result.KodKreskowy = part; break;
                    case "KO": result.KodKreskowyOpZb = part; break;
                    case "WO": result.WersjaOpZb = part; break;
                }
            }
            // The whole code must be used up. With "<KK13>-<WO2>", "5901234123457-01" gives KK
            // 5901234123457 (pos 13), "-" matches (pos 14), WO "01" (pos 16 equals the length), so
            // there is no error. With "<KK13>", a 14-character code still sets KodKreskowy but is
            // flagged.
            result.BladDekodowania = pos != code.Length;
            return result;
        }

        private void F_Main_Shown(object sender, EventArgs e)
        {
            using (F_Login fLogin = new F_Login())
            {
                // Cancelling the login ends the message loop, and nothing after this runs.
                if (fLogin.ShowDialog() != DialogResult.OK)
                {
                    Application.ExitThread();
                    return;
                }
                CommonInfo.LoginName = fLogin.LoginName;
                CommonInfo.UserName = fLogin.UserName;
                CommonInfo.ConnectionString = fLogin.ConnString;
                // "A" maps to Admin and "S" to Serwis. Any other value maps to User.
                CommonInfo.LoginType = fLogin.LoginType == "A" ? TypesOfLogin.Admin : fLogin.LoginType == "S" ? TypesOfLogin.Serwis : TypesOfLogin.User;
            }
            // The connection must be open before the licence, which is built from the same
            // connection string.
            if (!CommonInfo.OpenConnection(false))
            {
                Application.ExitThread();
                return;
            }

            Licence L = new Licence(CommonInfo.ConnectionString);
            CommonInfo.ModuleName = L.LicNazwaMod;
            // Serwis logins skip the licence check, but the licence details below are still
            // recorded.
            if (CommonInfo.LoginType != TypesOfLogin.Serwis && !L.LicenceIsValid())
            {
                sellaVex.MsgBox.Show("Błąd licencji: " + L.LicError);
                Application.ExitThread();
                return;
            }
            CommonInfo.LicenceDateExp = L.LicData;
            CommonInfo.LicenceNo = L.LicNumer;
            CommonInfo.LicenceType = L.LicTyp;
            CommonInfo.MachineID = L.LicMachineId;

            if (Array.IndexOf(_args, "/v") < 0)
            {
                // Single quotes are doubled so the module name stays one SQL string literal. No
                // row, or a non-string value, gives an empty string, which every version starts
                // with, so the check then passes.
                string dbVersion = CommonInfo.ReturnSingleValueFromSQL($"select NumerWersji from toolsysLicencja WHERE NazwaMod='{L.LicNazwaMod.Replace("'", "''")}'") as string ?? string.Empty;
                if (!CommonInfo.AppVersion.StartsWith(dbVersion) && CommonInfo.LoginType != TypesOfLogin.Serwis)
                {
                    sellaVex.MsgBox.Show($"Niezgodność wersji aplikacji z wersją zapisaną w bazie. \nWersja aplikacji: {CommonInfo.AppVersion}\nWersja w bazie: {dbVersion}\nDalsza praca nie jest możliwa");
                    Application.ExitThread();
                    return;
                }
            }
            // Only User logins go through the access check and receive AppsRights. Admin and
            // Serwis skip both.
            if (CommonInfo.LoginType == TypesOfLogin.User)
            {
                // The login name is upper-cased both for the access check and for the rights
                // lookup.
                if (!L.CheckDefaultAccess(CommonInfo.LoginName.ToUpper()))
                {
                    sellaVex.MsgBox.Show("Użytkownik: " + CommonInfo.UserName.ToUpper() + " nie ma dostępu do tego modułu");
                    Application.ExitThread();
                    return;
                }
                CommonInfo.AppsRights = L.GetAppRights(CommonInfo.LoginName.ToUpper());
            }

            // Settings are loaded only after every check has passed, and the menu is enabled right
            // after.
            LoadSettings();
            Text += " - " + CommonInfo.UserName;
            mnuMain.Enabled = true;
        }
    }
}
