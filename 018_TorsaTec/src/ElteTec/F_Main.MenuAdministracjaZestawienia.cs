/*
 * Handles the main window's menu clicks for administration, dictionaries, special functions,
 * bank-transfer templates, plug-ins and warehouse and sales reports. Most handlers follow one
 * pattern: ask CommonInfo.FindFormOpen for an already open window of the target type, create it as
 * an MDI child of this form if none is found, and otherwise bring the found window to front and
 * reload it. Several handlers first check a gate (the login type, a module licence, the global
 * ObrotParams settings or the accounting unit of the current warehouse read by SQL) and return
 * after a message box when it fails. Report handlers close the open F_PrintFR and open a new one
 * chosen by an F_PrintFR.zest value, with the clicked menu item's caption added to its title. Two
 * handlers show modal dialogs inside using blocks instead of MDI children.
 */
extern alias ObroNoExe;
extern alias SyrorixExe;
using System;
using System.Data;
using System.Windows.Forms;
using TorsaTec;
using FastReport;
using FRPrintingForm;
using Microsoft.Win32;
using lanroVio;
using ProgInfo;
using sellaVex;
using TalnoNor;

namespace ElteTec
{
    public partial class F_Main : Form
    {
        #region Administracja

        /// <summary>
        /// Zarządzanie dostępem - wyświetlenie zarządzania użytkownikami
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void mnuAdministracja_ZarzadzanieDostepem_Click(object sender, EventArgs e)
        {
            // Only the User login type is turned away. Every other login type falls through and
            // opens the window, so the check works as a deny list rather than a list of allowed
            // roles.
            if (lanroVio.CommonInfo.LoginType == TypesOfLogin.User)
            {
                MsgBox.Show("Tylko administratorzy mogą zarządzać uprawnieniami");
                return;
            }

            // The lookup keeps this menu from stacking duplicate user-management windows: a second
            // click reuses the window that FindFormOpen returns instead of building another.
            TorsaTec.F_Uzytkownicy f_ = lanroVio.CommonInfo.FindFormOpen<TorsaTec.F_Uzytkownicy>();
            if (f_ == null)
            {
                // The new window becomes an MDI child of the main form, so it is shown inside this
                // window rather than as a separate top-level form.
                f_ = new TorsaTec.F_Uzytkownicy(true);
                f_.MdiParent = this;
                f_.Show();
            }
            else
            {
                // A reused window is not rebuilt, so bringing it to front alone would leave
                // whatever data it loaded earlier.
                f_.BringToFront();
                // LoadData(-1) refreshes the reused window after it is raised. The same -1
                // argument is used by the other numerically keyed dictionaries in this file.
                f_.LoadData(-1);
            }
        }

        /// <summary>
        /// Zarządzanie alokacją licencji modułów
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void mnuAdministracja_AlokacjaLicencji_Click(object sender, EventArgs e)
        {
            // Unlike user management, this handler has no login-type check, so any user who can
            // reach the menu item gets the licence window.
            F_LicManagement f_ = lanroVio.CommonInfo.FindFormOpen<F_LicManagement>();
            if (f_ == null)
            {
                f_ = new F_LicManagement(true);
                f_.MdiParent = this;
                f_.Show();
            }
            else
            {
                f_.BringToFront();
                // This form's LoadData takes no argument, unlike most other reused windows here,
                // which pass -1, an empty string or Guid.Empty.
                f_.LoadData();
            }
        }

        /// <summary>
        /// Wyświetlenie definiowanych okresów prowadzonych spraw
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void mnuAdministracja_OkresySpraw_Click(object sender, EventArgs e)
        {
            // Same find-or-create pattern as above. The reload argument type follows each form's
            // LoadData signature, and this form reloads with a string.
            TorsaTec.F_OkresSpraw f_ = lanroVio.CommonInfo.FindFormOpen<TorsaTec.F_OkresSpraw>();
            if (f_ == null)
            {
                f_ = new TorsaTec.F_OkresSpraw();
                f_.MdiParent = this;
                f_.Show();
            }
            else
            {
                f_.BringToFront();
                // Reloading with string.Empty: the dictionaries keyed by string pass an empty
                // string, while those keyed by number pass -1.
                f_.LoadData(string.Empty);
            }
        }
        #endregion

        #region Menu Administracja/Słowniki

        /// <summary>
        /// Słownik symboli dokumentów celnych
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void mnuAdministracja_Slowniki_DNW_KodyCN_Click(object sender, EventArgs e)
        {
            // The four customs and trade dictionaries below differ only in the form type. Each
            // reloads with string.Empty when its window is already open.
            TorsaTec.F_KodyCN f_ = lanroVio.CommonInfo.FindFormOpen<TorsaTec.F_KodyCN>();
            if (f_ == null)
            {
                f_ = new TorsaTec.F_KodyCN();
                f_.MdiParent = this;
                f_.Show();
            }
            else
            {
                f_.BringToFront();
                f_.LoadData(string.Empty);
            }

        }

        /// <summary>
        /// Słownik kodów rodzaju transportu
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void mnuAdministracja_Slowniki_DNW_KodyRodzaju_Click(object sender, EventArgs e)
        {
            TorsaTec.F_KodRodzajuTransportu f_ = lanroVio.CommonInfo.FindFormOpen<TorsaTec.F_KodRodzajuTransportu>();
            if (f_ == null)
            {
                f_ = new TorsaTec.F_KodRodzajuTransportu();
                f_.MdiParent = this;
                f_.Show();
            }
            else
            {
                f_.BringToFront();
                f_.LoadData(string.Empty);
            }

        }

        /// <summary>
        /// Słownik kodów transakcji wewnątrzwspólnotowych
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void mnuAdministracja_Slowniki_DNW_KodTransakcjiWew_Click(object sender, EventArgs e)
        {
            TorsaTec.F_KodTransakcjiWew f_ = lanroVio.CommonInfo.FindFormOpen<TorsaTec.F_KodTransakcjiWew>();
            if (f_ == null)
            {
                f_ = new TorsaTec.F_KodTransakcjiWew();
                f_.MdiParent = this;
                f_.Show();
            }
            else
            {
                f_.BringToFront();
                f_.LoadData(string.Empty);
            }

        }

        /// <summary>
        /// Definicje kodów warunków dostawy
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void mnuAdministracja_Slowniki_DNW_KodWarunkowDostaw_Click(object sender, EventArgs e)
        {
            TorsaTec.F_KodWarunkowDostawy f_ = lanroVio.CommonInfo.FindFormOpen<TorsaTec.F_KodWarunkowDostawy>();
            if (f_ == null)
            {
                f_ = new TorsaTec.F_KodWarunkowDostawy();
                f_.MdiParent = this;
                f_.Show();
            }
            else
            {
                f_.BringToFront();
                f_.LoadData(string.Empty);
            }
        }

        /// <summary>
        /// Słownik procesów produkcyjnych (powiązanych z ewidencją czasu pracy na produkcji)
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void mnuAdministracja_Slowniki_ProcesyProd_Click(object sender, EventArgs e)
        {
            // The production-process dictionary uses the numeric reload form, LoadData(-1), like
            // the department and accounting-unit dictionaries that follow.
            TorsaTec.F_PP_ProcesyProd f_ = lanroVio.CommonInfo.FindFormOpen<TorsaTec.F_PP_ProcesyProd>();
            if (f_ == null)
            {
                f_ = new TorsaTec.F_PP_ProcesyProd();
                f_.MdiParent = this;
                f_.Show();
            }
            else
            {
                f_.BringToFront();
                f_.LoadData(-1);
            }

        }

        /// <summary>
        /// Słownik wydziałów (kosztowych)
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void mnuAdministracja_Slowniki_Wydzialy_Click(object sender, EventArgs e)
        {
            TorsaTec.F_Wydzial f_ = lanroVio.CommonInfo.FindFormOpen<TorsaTec.F_Wydzial>();
            if (f_ == null)
            {
                f_ = new TorsaTec.F_Wydzial();
                f_.MdiParent = this;
                f_.Show();
            }
            else
            {
                f_.BringToFront();
                f_.LoadData(-1);
            }
        }

        /// <summary>
        /// Słownik symboli statusów dokumentów w logistyce
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void mnuAdministracja_Slowniki_StatusyZam_Click(object sender, EventArgs e)
        {
            // Defining order statuses passes two gates in order: the login type first, then the
            // requirement that all other windows are closed.
            if (lanroVio.CommonInfo.LoginType == TypesOfLogin.User)
            {
                MsgBox.Show("Tylko administratorzy mogą definiować statusy zamówień");
                return;
            }
            else
            {
                // AllWindowsClosed receives the prompt to show. A false result means some windows
                // are still open, and the handler stops before creating the status editor.
                if (!AllWindowsClosed("Statusy zamówień można ustawiać, gdy wszystkie okna są zamknięte, zamknąć niezamknięte okna ?"))
                {
                    return;
                }
                else
                {
                    // The editor is modal and is disposed by the using block once ShowDialog
                    // returns. No MDI reuse applies, so each click builds a fresh dialog.
                    using (F_StatusyZamowien f_ = new F_StatusyZamowien())
                        f_.ShowDialog();

                }
            }
        }

        // Słownik typów dokumentów

        /// <summary>
        /// Słownik typów dokumentów rejestratora - otwarcie/wyświetlenie
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void mnuAdministracja_Slowniki_Rej_TypyDok_Click(object sender, EventArgs e)
        {
            // The ObroNoExe extern alias picks the TorsaTec namespace from the assembly referenced
            // under that alias. This keeps F_SEK_TypyDok apart from same-namespace types in the
            // other referenced assemblies.
            ObroNoExe::TorsaTec.F_SEK_TypyDok f_ = lanroVio.CommonInfo.FindFormOpen<ObroNoExe::TorsaTec.F_SEK_TypyDok>();
            if (f_ == null)
            {
                f_ = new ObroNoExe::TorsaTec.F_SEK_TypyDok();
                f_.MdiParent = this;
                f_.Show();
            }
            else
            {
                f_.BringToFront();
                f_.LoadData(-1);
            }

        }

        /// <summary>
        /// Słownik jednostek księgowych
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void mnuAdministracja_Slowniki_JK_Click(object sender, EventArgs e)
        {
            // The accounting-unit dictionary follows the numeric find-or-create pattern with a -1
            // reload.
            TorsaTec.F_JK f_ = lanroVio.CommonInfo.FindFormOpen<TorsaTec.F_JK>();
            if (f_ == null)
            {
                f_ = new TorsaTec.F_JK();
                f_.MdiParent = this;
                f_.Show();
            }
            else
            {
                f_.BringToFront();
                f_.LoadData(-1);
            }
        }

        // Słownik urzędów

        /// <summary>
        /// Słownik urzędów
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void mnuAdministracja_Slowniki_Urzedy_Click(object sender, EventArgs e)
        {
            // The office dictionary is the only one here whose LoadData takes a second argument.
            // It is passed false on reload.
            TorsaTec.F_Urzedy f_ = lanroVio.CommonInfo.FindFormOpen<TorsaTec.F_Urzedy>();
            if (f_ == null)
            {
                f_ = new TorsaTec.F_Urzedy();
                f_.MdiParent = this;
                f_.Show();
            }
            else
            {
                f_.BringToFront();
                f_.LoadData(string.Empty, false);
            }

        }

        #endregion

        #region Menu/Administracja/Rejestrator
        /// <summary>
        /// Plan kont - rejestrator dokumentów kasowo-bankowych
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void mnuAdministracja_Slowniki_Rej_PlanKont_Click(object sender, EventArgs e)
        {

            // Reads the accounting unit (JK) assigned to the current warehouse. CurrentIDContext
            // is converted to int before it is formatted into the query, so the filter is always a
            // plain integer, for example Nr_Mag=3.
            object tmpJK = lanroVio.CommonInfo.ReturnSingleValueFromSQL(string.Format("SELECT JK FROM tslMagazyn WHERE Nr_Mag={0}", Convert.ToInt32(lanroVio.CommonInfo.CurrentIDContext)));
            // A DBNull (empty JK column) and a null result are both treated as "no accounting
            // unit", and the handler returns before any window is looked up or created.
            if (((tmpJK == System.DBNull.Value) || (tmpJK == null)))
            {
                MsgBox.Show("Korzystanie z tej funkcji wymaga zdefiniowania jednostki księgowej w magazynie", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // The SyrorixExe alias selects this assembly's TorsaTec.F_JK_PlanKont, in the same way
            // ObroNoExe does for the document-type dictionary.
            SyrorixExe::TorsaTec.F_JK_PlanKont f_ = lanroVio.CommonInfo.FindFormOpen<SyrorixExe::TorsaTec.F_JK_PlanKont>();
            if (f_ == null)
            {
                // The JK value is narrowed with Convert.ToInt16, which throws OverflowException
                // for values outside -32768..32767. The current string context is passed as the
                // second constructor argument.
                f_ = new SyrorixExe::TorsaTec.F_JK_PlanKont(Convert.ToInt16(tmpJK), lanroVio.CommonInfo.CurrentStringContext, string.Empty);
                f_.MdiParent = this;
                f_.Show();
            }
            else
            {
                f_.BringToFront();
                // The reused chart-of-accounts window is reloaded with Guid.Empty only. The JK
                // read above is not passed to it, so the window keeps the accounting unit it was
                // constructed with.
                f_.LoadData(System.Guid.Empty);
            }

        }

        /// <summary>
        /// Grupowanie kont w klasie VAT 2/3
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void mnuAdministracja_Slowniki_Rej_GrupyVAT_Click(object sender, EventArgs e)
        {

            // No login or accounting-unit check here; the VAT grouping window opens for any user
            // and reloads with Guid.Empty when reused.
            TorsaTec.F_GrupyVAT f_ = lanroVio.CommonInfo.FindFormOpen<TorsaTec.F_GrupyVAT>();
            if (f_ == null)
            {
                f_ = new TorsaTec.F_GrupyVAT(true);
                f_.MdiParent = this;
                f_.Show();
            }
            else
            {
                f_.BringToFront();
                f_.LoadData(System.Guid.Empty);
            }

        }

        /// <summary>
        /// Parametry kasy/banku dla dokumentów kasowo-bankowych
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void mnuAdministracja_Slowniki_Rej_KasaBank_Click(object sender, EventArgs e)
        {

            // The window is refused only when all three conditions hold: ProwadzNalZob is neither
            // 1 nor 2, and KasaBank is false. For example, ProwadzNalZob=0 with KasaBank=true
            // still opens it, and ProwadzNalZob=2 opens it whatever KasaBank is.
            if (ObrotParams.ProwadzNalZob != 1 && ObrotParams.ProwadzNalZob != 2 && ObrotParams.KasaBank == false)
            {
                MsgBox.Show("Obsługa należności i zobowiązań odbywa się w systemie RENRONEX-FK lub nie zdefiniowano jednostki księgowej dla prowadzenia kasy", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // Once the settings gate passes, the cash/bank window follows the numeric
            // find-or-create pattern with a -1 reload.
            TorsaTec.F_JK_Banki f_ = lanroVio.CommonInfo.FindFormOpen<TorsaTec.F_JK_Banki>();
            if (f_ == null)
            {
                f_ = new TorsaTec.F_JK_Banki();
                f_.MdiParent = this;
                f_.Show();
            }
            else
            {
                f_.BringToFront();
                f_.LoadData(-1);
            }

        }
        #endregion

        #region Funkcje specjalne dla administratorów
        /// <summary>
        /// Kontrola zgodności dostaw na stanie
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void mnuAdministracja_FunkcjeSpecjalne_KontrolaDostaw_Click(object sender, EventArgs e)
        {
            // Any login type except User passes, which matches the message that administrators and
            // service staff have access.
            if (lanroVio.CommonInfo.LoginType != TypesOfLogin.User)
            {
                // The lookup goes by form name string rather than by generic type. The result is
                // typed as Form, so no LoadData reload follows for a reused window.
                Form f_ = lanroVio.CommonInfo.FindFormOpen("F_KontrolaZgodnosciDostaw");
                if (f_ == null)
                {
                    f_ = new F_KontrolaZgodnosciDostaw();
                    f_.MdiParent = this;
                    f_.Show();
                }
                // BringToFront runs for both a new and a reused window. A reused window keeps its
                // current data, because nothing reloads it.
                f_.BringToFront();
            }
            else
                MsgBox.Show("Do tej funckcji mają dostęp tylko administratorzy i serwis");

        }

        /// <summary>
        /// Funkcje serwisowe obrotu
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void mnuAdministracja_FunkcjeSpecjalne_BO_Click(object sender, EventArgs e)
        {
            // Stricter than the other special functions: only the Serwis login type passes, and
            // administrators get the refusal message too.
            if (lanroVio.CommonInfo.LoginType == TypesOfLogin.Serwis)
            {
                Form f_ = lanroVio.CommonInfo.FindFormOpen("F_ElteTecBO");
                if (f_ == null)
                {
                    f_ = new F_ElteTecBO();
                    f_.MdiParent = this;
                    f_.Show();
                }
                // As with the delivery check, a found window is only raised, not reloaded.
                f_.BringToFront();
            }
            else
                MsgBox.Show("Do tej funckcji ma dostęp tylko serwis");

        }


        #endregion

        #region Szablony - Przelewy
        /// <summary>
        /// Szablony formatów przelewów bankowych
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void mnuAdministracja_Szablony_Przelewy_Click(object sender, EventArgs e)
        {

            // The login gate comes first; the settings and accounting-unit checks inside run only
            // for non-User logins.
            if (lanroVio.CommonInfo.LoginType != TypesOfLogin.User)
            {
                // Unlike the cash/bank parameters handler, there is no KasaBank fallback here:
                // ProwadzNalZob must be 1 or 2.
                if (ObrotParams.ProwadzNalZob != 1 && ObrotParams.ProwadzNalZob != 2)
                {
                    MsgBox.Show("Obsługa należności i zobowiązań odbywa się w systemie RENRONEX-FK, aby to zmienić, zmień parametr w ustawieniach globalnych", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                // The LEFT JOIN keeps the warehouse row even when fksJednKalk has no matching
                // accounting unit, so a warehouse with a JK but no unit record still yields a row.
                DataTable dt_ = lanroVio.CommonInfo.OpenSQLDataTable(string.Format(@"SELECT MAG.JK, JK.KasaBank FROM tslMagazyn MAG
                                                                    LEFT JOIN fksJednKalk JK ON MAG.JK = JK.JK
                                                                    WHERE MAG.Nr_Mag={0}", Convert.ToInt32(lanroVio.CommonInfo.CurrentIDContext)), false, null);
                // -1 marks "no accounting unit". It stays -1 when the query returns no row or JK
                // is DBNull. For example, a row with JK=5 sets tmpJK to 5 and the window opens,
                // while a null JK keeps -1 and leads to the message below.
                Int16 tmpJK = -1;
                if (dt_.Rows.Count > 0)
                {
                    if (dt_.Rows[0]["JK"] != System.DBNull.Value)
                        tmpJK = Convert.ToInt16(dt_.Rows[0]["JK"]);
                    bool tmpKasaBank = dt_.Rows[0]["KasaBank"] is true;
                }
                // Both a missing warehouse row and an empty JK end here, before any
                // transfer-format window is looked up.
                if (tmpJK == -1)
                {
                    MsgBox.Show("Korzystanie z wbudowanej analizy należności i zobowiązań wymaga zdefiniowania jednostki księgowej w magazynie", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                // The lookup is by name string, so a found window is only raised. It is not
                // rebuilt for the JK just read.
                Form f_ = lanroVio.CommonInfo.FindFormOpen("F_PrzelewyFormat");
                if (f_ == null)
                {
                    // The new window receives the warehouse's accounting unit and -1 as its second
                    // argument.
                    f_ = new TorsaTec.F_PrzelewyFormat(tmpJK, -1);
                    f_.MdiParent = this;
                    f_.Show();

                }
                f_.BringToFront();
            }
            else
                MsgBox.Show("Do tej funckcji mają dostęp tylko administratorzy i serwis");
        }

        #endregion

        #region Administracja - Wtyczki
        /// <summary>
        /// Administrowanie wtyczkami
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void mnuAdministracja_Wtyczki_Click(object sender, EventArgs e)
        {
            // The same deny-list gate as the other administrator functions: only User logins are
            // refused.
            if (lanroVio.CommonInfo.LoginType != TypesOfLogin.User)
            {
                try
                {
                    // The plug-in dialog receives the files root, module name, login name and
                    // connection string from CommonInfo. The using block disposes it once the
                    // modal ShowDialog returns.
                    using (TalnoNor.F_PlugIns f_ = new TalnoNor.F_PlugIns(lanroVio.CommonInfo.GetFilesRoot(), lanroVio.CommonInfo.ModuleName, lanroVio.CommonInfo.LoginName, lanroVio.CommonInfo.ConnectionString))
                        f_.ShowDialog();
                }
                catch (Exception ex)
                {
                    // An exception raised while building or showing the plug-in dialog is caught,
                    // and its message is shown after "Błąd: ", so the menu action ends with a
                    // message instead of propagating the exception.
                    MsgBox.Show("Błąd: " + ex.Message);
                }
            }
            else
                MsgBox.Show("Do tej funkcji mają dostęp tylko administratorzy i serwis");
        }

        #endregion
        #region Zestawienia magazynowe

        /// <summary>
        /// Zestawienie magazynowe - stany magazynowe
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void mnuZestawienia_Magazynowe_StanMag_Click(object sender, EventArgs e)
        {
            // Report windows are never reused. The window FindFormOpen returns, if any, is closed
            // first, and the null-conditional call does nothing when none is open.
            lanroVio.CommonInfo.FindFormOpen<F_PrintFR>()?.Close();
            // The zest value passed to the constructor is the only thing that differs between
            // report handlers. It selects which report the new window prepares.
            F_PrintFR f_ = new F_PrintFR(F_PrintFR.zest.ZestMag_1StanyMag);
            // The clicked item's caption is appended after a space, so a base title "T" and an
            // item "Stany" give "T Stany". sender must be a ToolStripMenuItem, because the as-cast
            // yields null for any other sender.
            f_.Text += " " + (sender as ToolStripMenuItem).Text;
            // MdiParent is set before Show, so the report window appears inside the main form.
            f_.MdiParent = this;
            f_.Show();
        }

        /// <summary>
        /// Zestawienie magazynowe - Wartość dokumentów
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void mnuZestawienia_Magazynowe_ZestWartDok_Click(object sender, EventArgs e)
        {
            lanroVio.CommonInfo.FindFormOpen<F_PrintFR>()?.Close();
            F_PrintFR f_ = new F_PrintFR(F_PrintFR.zest.ZestMag_1ZestWartDok);
            f_.Text += " " + (sender as ToolStripMenuItem).Text;
            f_.MdiParent = this;
            f_.Show();
        }

        /// <summary>
        /// Zestawienie magazynowe - ogólne zestawienie dokumentów
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void mnuZestawienia_Magazynowe_ZestDokOgolne_Click(object sender, EventArgs e)
        {
            lanroVio.CommonInfo.FindFormOpen<F_PrintFR>()?.Close();
            F_PrintFR f_ = new F_PrintFR(F_PrintFR.zest.ZestMag_1ZestDokOg);
            f_.Text += " " + (sender as ToolStripMenuItem).Text;
            f_.MdiParent = this;
            f_.Show();
        }

        /// <summary>
        /// Zestawienie magazynowe - szczegółowa lista dokumentów magazynowych ze wszystkimi dodatkowymi parametrami
        /// jak dostawa, kontrola, opakowania logistyczne itd.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void mnuZestawienia_Magazynowe_ZestDokSzcz_Click(object sender, EventArgs e)
        {
            lanroVio.CommonInfo.FindFormOpen<F_PrintFR>()?.Close();
            F_PrintFR f_ = new F_PrintFR(F_PrintFR.zest.ZestMag_1ZestDokSzcz);
            f_.Text += " " + (sender as ToolStripMenuItem).Text;
            f_.MdiParent = this;
            f_.Show();
        }

        /// <summary>
        /// Zestawienie magazynowe - lista dokumentów z indeksami
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void mnuZestawienia_Magazynowe_ZestDokIndeksami_Click(object sender, EventArgs e)
        {
            lanroVio.CommonInfo.FindFormOpen<F_PrintFR>()?.Close();
            // From here on, the object initializer sets MdiParent before the title is extended.
            // The result is the same as in the handlers that assign it afterwards.
            F_PrintFR f_ = new F_PrintFR(F_PrintFR.zest.ZestMag_1ZestDokIndeks) { MdiParent = this };
            f_.Text += " " + (sender as ToolStripMenuItem).Text;
            f_.Show();
        }

        /// <summary>
        /// Zestawienie magazynowe - stany i obroty z r. ubiegłych i otwarcia
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void mnuZestawienia_Magazynowe_StanyIObroty_Click(object sender, EventArgs e)
        {
            lanroVio.CommonInfo.FindFormOpen<F_PrintFR>()?.Close();
            // The opening-balances and turnover report follows the same close-then-create sequence
            // as the other warehouse reports.
            F_PrintFR f_ = new F_PrintFR(F_PrintFR.zest.ZestMag_1StanyIObroty) { MdiParent = this };
            f_.Text += " " + (sender as ToolStripMenuItem).Text;
            f_.Show();
        }

        /// <summary>
        /// Zestawienie magazynowe - obroty indeksu
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void mnuZestawienia_Magazynowe_ObrotyIndeksu_Click(object sender, EventArgs e)
        {
            lanroVio.CommonInfo.FindFormOpen<F_PrintFR>()?.Close();
            F_PrintFR f_ = new F_PrintFR(F_PrintFR.zest.ZestMag_1ObrotyIndeksu) { MdiParent = this };
            f_.Text += " " + (sender as ToolStripMenuItem).Text;
            f_.Show();
        }

        /// <summary>
        /// Zestawienia magazynowe - obroty wszystkich indeksów
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void mnuZestawienia_Magazynowe_DziennikObrotow_Click(object sender, EventArgs e)
        {
            lanroVio.CommonInfo.FindFormOpen<F_PrintFR>()?.Close();
            // The "all indexes" turnover report uses the ZestMag_1DziennikIndeksu value, not
            // ZestMag_1ObrotyIndeksu, which the single-index handler above uses.
            F_PrintFR f_ = new F_PrintFR(F_PrintFR.zest.ZestMag_1DziennikIndeksu) { MdiParent = this };
            f_.Text += " " + (sender as ToolStripMenuItem).Text;
            f_.Show();
        }

        /// <summary>
        /// Stan dokumentów zakupowych (otwarte i zamknięte -  na podstawie obrotów)
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void mnuZestawienia_Magazynowe_ZestDokZak_Click(object sender, EventArgs e)
        {
            lanroVio.CommonInfo.FindFormOpen<F_PrintFR>()?.Close();
            F_PrintFR f_ = new F_PrintFR(F_PrintFR.zest.ZestMag_1DokZakStan) { MdiParent = this };
            f_.Text += " " + (sender as ToolStripMenuItem).Text;
            f_.Show();
        }

        /// <summary>
        /// Stan minimalny indeksu
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void mnuZestawienia_StanMinimalny_Click(object sender, EventArgs e)
        {
            lanroVio.CommonInfo.FindFormOpen<F_PrintFR>()?.Close();
            F_PrintFR f_ = new F_PrintFR(F_PrintFR.zest.ZestMag_1StanMinimalny) { MdiParent = this };
            f_.Text += " " + (sender as ToolStripMenuItem).Text;
            f_.Show();
        }

        /// <summary>
        /// Niewykorzystywane indeksy wg dokumentów
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void mnuZestawienia_NIewykRuchu_Click(object sender, EventArgs e)
        {
            lanroVio.CommonInfo.FindFormOpen<F_PrintFR>()?.Close();
            F_PrintFR f_ = new F_PrintFR(F_PrintFR.zest.ZestMag_1ZestNiewRuchu) { MdiParent = this };
            f_.Text += " " + (sender as ToolStripMenuItem).Text;
            f_.Show();
        }

        /// <summary>
        /// Analiza rynku materiału/indeksu (dostawcy, ceny PZ-ów)
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void mnuZestawienia_Magazynowe_AnalizaRynku_Click(object sender, EventArgs e)
        {
            lanroVio.CommonInfo.FindFormOpen<F_PrintFR>()?.Close();
            F_PrintFR f_ = new F_PrintFR(F_PrintFR.zest.ZestMag_1AnalizaRynkuInd) { MdiParent = this };
            f_.Text += " " + (sender as ToolStripMenuItem).Text;
            f_.Show();
        }

        /// <summary>
        /// Analiza rynku - ranking dostawców
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void mnuZestawienia_Magazynowe_AnalizaDostawcow_Click(object sender, EventArgs e)
        {
            lanroVio.CommonInfo.FindFormOpen<F_PrintFR>()?.Close();
            // The supplier ranking uses a ZestMag_2 value, while the index-level market analysis
            // above uses ZestMag_1AnalizaRynkuInd.
            F_PrintFR f_ = new F_PrintFR(F_PrintFR.zest.ZestMag_2AnalizaRynkuDost) { MdiParent = this };
            f_.Text += " " + (sender as ToolStripMenuItem).Text;
            f_.Show();
        }

        /// <summary>
        /// Obroty partii indeksu
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void mnuZestawienia_ObrotyPartii_Click(object sender, EventArgs e)
        {
            lanroVio.CommonInfo.FindFormOpen<F_PrintFR>()?.Close();
            F_PrintFR f_ = new F_PrintFR(F_PrintFR.zest.ZestMag_1ObrotyPartii) { MdiParent = this };
            f_.Text += " " + (sender as ToolStripMenuItem).Text;
            f_.Show();
        }

        /// <summary>
        /// Zestawienie dokumentów indeksów +partii
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void mnuZestawienia_DokIndeksyPartia_Click(object sender, EventArgs e)
        {
            lanroVio.CommonInfo.FindFormOpen<F_PrintFR>()?.Close();
            // This document-with-batch report uses ZestMag_2ZestDokIndeks. The plain
            // document-with-index report earlier uses ZestMag_1ZestDokIndeks.
            F_PrintFR f_ = new F_PrintFR(F_PrintFR.zest.ZestMag_2ZestDokIndeks) { MdiParent = this };
            f_.Text += " " + (sender as ToolStripMenuItem).Text;
            f_.Show();
        }

        /// <summary>
        /// Analiza opakowań zwrotnych - stan ogólny
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void mnuZestawienia_ZestOpSk_Click(object sender, EventArgs e)
        {
            lanroVio.CommonInfo.FindFormOpen<F_PrintFR>()?.Close();
            // The returnable-packaging report and the two evidence-price reports below return to
            // the assign-after-construction style for MdiParent.
            F_PrintFR f_ = new F_PrintFR(F_PrintFR.zest.ZestMag_1ZestDokOpSk);
            f_.Text += " " + (sender as ToolStripMenuItem).Text;
            f_.MdiParent = this;
            f_.Show();
        }

        /// <summary>
        /// Analiza wartości (cen) dokumentu ewidencyjnego
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void mnuZestawienia_AnalCenyEwid_Click(object sender, EventArgs e)
        {
            lanroVio.CommonInfo.FindFormOpen<F_PrintFR>()?.Close();
            F_PrintFR f_ = new F_PrintFR(F_PrintFR.zest.ZestMag_1AnalizaCenyEwidRec);
            f_.Text += " " + (sender as ToolStripMenuItem).Text;
            f_.MdiParent = this;
            f_.Show();
        }

        /// <summary>
        /// Ostatnie ceny ewidencyjne
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void mnuZestawienia_OstCenyEwid_Click(object sender, EventArgs e)
        {
            lanroVio.CommonInfo.FindFormOpen<F_PrintFR>()?.Close();
            F_PrintFR f_ = new F_PrintFR(F_PrintFR.zest.ZestMag_1AnalizaOstCenEwid);
            f_.Text += " " + (sender as ToolStripMenuItem).Text;
            f_.MdiParent = this;
            f_.Show();
        }


        #endregion

        #region Zestawienia - magazynowe - wysokie regały
        /// <summary>
        /// Zestawienie magazynowe - wykaz palet
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void mnuZestawienia_Magazynowe_WykazPaletObrot_Click(object sender, EventArgs e)
        {
            // Pallet reports need an active licence for the ELTETEC-SE module. The check runs
            // before the open report window is closed, so a refused user keeps the report already
            // open.
            string TradeName = "ELTETEC-SE";
            bool HasActive = lanroVio.LicHelpersClass.CheckIfModuleHasActiveLic(TradeName);
            if (!HasActive)
            {
                MsgBox.Show($"Nie masz aktywnego modułu {TradeName}", "Uwaga");
                return;
            }

            lanroVio.CommonInfo.FindFormOpen<F_PrintFR>()?.Close();
            // The open report window is closed and replaced only after the licence check has
            // passed.
            F_PrintFR f_ = new F_PrintFR(F_PrintFR.zest.ZestMag_1WykazPalet) { MdiParent = this };
            f_.Text += " " + (sender as ToolStripMenuItem).Text;
            f_.Show();
        }

        /// <summary>
        /// Zestawienie magazynowe - wykaz palet partii wyrobu
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void mnuZestawienia_Magazynowe_WykazPaletPartia_Click(object sender, EventArgs e)
        {
            // Same licence gate as the pallet list: without an active ELTETEC-SE module nothing
            // is closed or opened.
            string TradeName = "ELTETEC-SE";
            bool HasActive = lanroVio.LicHelpersClass.CheckIfModuleHasActiveLic(TradeName);
            if (!HasActive)
            {
                MsgBox.Show($"Nie masz aktywnego modułu {TradeName}", "Uwaga");
                return;
            }

            lanroVio.CommonInfo.FindFormOpen<F_PrintFR>()?.Close();
            // The batch pallet list uses the ZestMag_2WykazPaletPartii value; the general pallet
            // list above uses ZestMag_1WykazPalet.
            F_PrintFR f_ = new F_PrintFR(F_PrintFR.zest.ZestMag_2WykazPaletPartii) { MdiParent = this };
            f_.Text += " " + (sender as ToolStripMenuItem).Text;
            f_.Show();
        }
        #endregion

        /// <summary>
        /// Zestawienie sprzedaży szczegółowe z indeksami - może wyglądać jak swoista sprzedaż, ale nie tworzy dokumentu
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void mnuZestawienia_Sprzedazy_ZestSzczegIndeksami_Click(object sender, EventArgs e)
        {
            // LoginHasAppsRights decides whether the sales report opens. When it returns false,
            // this handler shows nothing of its own and simply ends.
            if (lanroVio.CommonInfo.LoginHasAppsRights("A", false, true))
            {
                lanroVio.CommonInfo.FindFormOpen<F_PrintFR>()?.Close();
                // The sales report uses a ZestSprz value rather than a ZestMag one, but it is
                // shown through the same F_PrintFR window as the warehouse reports.
                F_PrintFR f_ = new F_PrintFR(F_PrintFR.zest.ZestSprz_1SzczegIndeks);
                f_.Text += " " + (sender as ToolStripMenuItem).Text;
                f_.MdiParent = this;
                f_.Show();
            }
        }

    }
}
