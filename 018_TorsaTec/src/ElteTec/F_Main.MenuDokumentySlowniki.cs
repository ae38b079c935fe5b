/*
 * Handles the main window's menu clicks for documents, registers and dictionaries, and each
 * handler opens one MDI child window inside this form. Most handlers look for an open window by
 * name or by type. When none is found they create it, set this form as MdiParent and show it;
 * otherwise they refresh it through LoadData and bring it to front, so repeated clicks reuse the
 * window. Some dictionary handlers instead close any open instance and build a new one. Handlers
 * for sales, warehouse and register windows first check login rights, ObrotParams settings or the
 * JK column of the current warehouse row in tslMagazyn, and return early when a check fails.
 */
extern alias ObroNoExe;
extern alias SyrorixExe;
using System;
using System.Data;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.Management;
using System.Resources;
using Microsoft.Win32;
using System.Net.Http;
using lanroVio;
using TorsaTec;
using FastReport;
using sellaVex;
using FastReport.Utils;
using System.Security.Cryptography;
using System.Runtime.CompilerServices;
using System.ComponentModel.Design;


namespace ElteTec
{
    public partial class F_Main : System.Windows.Forms.Form
    {
        /// <summary>
        /// Reuses the order schedule window when one is open. An existing window is refreshed with
        /// LoadData(false) rather than recreated.
        /// </summary>
        private void mnuDokumenty_HarmonogramZamowien_Click(object sender, EventArgs e)
        {
            // The result of FindFormOpen is cast straight to the concrete type. Casting a null
            // reference yields null, so the null check below still works when no window is found.
            TorsaTec.F_ZamowieniaHarmonogram frm = (TorsaTec.F_ZamowieniaHarmonogram)lanroVio.CommonInfo.FindFormOpen("F_ZamowieniaHarmonogram");
            if(frm == null)
            {
                frm = new TorsaTec.F_ZamowieniaHarmonogram();
                // MdiParent is set before Show so the new window appears inside this main form as
                // a child from its first display.
                frm.MdiParent = this;
                frm.Show();
            }
            else
            {
                frm.LoadData(false);
            }
            // Runs on both branches, so a newly shown window and a reused one both end up above
            // the other child windows.
            frm.BringToFront();
        }


        /// <summary>
        /// Unlike the order schedule handler, an open shipping schedule window is only brought to
        /// front. It is not reloaded and keeps the data it already shows.
        /// </summary>
        private void mnuHarmonogram_WysylkaZamowien_Click(object sender, EventArgs e)
        {
            Form frm = lanroVio.CommonInfo.FindFormOpen("F_HarmonogramWysylek");
            if (frm == null)
            {
                frm = new F_HarmonogramWysylek();
                frm.MdiParent = this;
                frm.Show();
            }
            frm.BringToFront();
        }

        /// <summary>
        /// Same reuse pattern as the order schedule. An open window is refreshed through its
        /// parameterless LoadData before being raised.
        /// </summary>
        private void mnuDokumenty_Zlecenia_Click(object sender, EventArgs e)
        {
            F_Zlecenia frm = (F_Zlecenia)lanroVio.CommonInfo.FindFormOpen("F_Zlecenia");
            if (frm == null)
            {
                frm = new F_Zlecenia();
                frm.MdiParent = this;
                frm.Show();
            }
            else
                frm.LoadData();

            frm.BringToFront();
        }


        /// <summary>
        /// Material demand window with the same reuse pattern: it is created and shown once, and
        /// later clicks call LoadData() and raise it.
        /// </summary>
        private void mnuDokumenty_ZapotrzebowanieMat_Click(object sender, EventArgs e)
        {
            TorsaTec.F_ZapotrzebowanieMat frm = (TorsaTec.F_ZapotrzebowanieMat)lanroVio.CommonInfo.FindFormOpen("F_ZapotrzebowanieMat");
            if (frm == null)
            {
                frm = new TorsaTec.F_ZapotrzebowanieMat();
                frm.MdiParent = this;
                frm.Show();
            }
            else
                frm.LoadData();

            frm.BringToFront();
        }

        /// <summary>
        /// The rights check runs before any lookup. When LoginHasAppsRights returns false, nothing
        /// is opened, refreshed or raised, and this method shows no message of its own. An open
        /// sales document window is reloaded with LoadData(-1, false).
        /// </summary>
        private void mnuDokumenty_Sprzedaz_Click(object sender, EventArgs e)
        {
            if (lanroVio.CommonInfo.LoginHasAppsRights("S", false, true))
            {
                F_DokSprzedazy frm = (F_DokSprzedazy)lanroVio.CommonInfo.FindFormOpen("F_DokSprzedazy");
                if (frm == null)
                {
                    frm = new F_DokSprzedazy();
                    frm.MdiParent = this;
                    frm.Show();
                }
                else
                    frm.LoadData(-1, false);

                frm.BringToFront();
            }
        }

        private void mnuDokumenty_Noty_Click(object sender, EventArgs e)
        {
            if (lanroVio.CommonInfo.LoginHasAppsRights("S", false, true))
            {
                // The SyrorixExe:: prefix picks TorsaTec.F_Noty from the assembly bound to that
                // extern alias. This keeps it apart from a type with the same full name in another
                // referenced assembly.
                SyrorixExe::TorsaTec.F_Noty frm = (SyrorixExe::TorsaTec.F_Noty)lanroVio.CommonInfo.FindFormOpen("F_Noty");
                if (frm == null)
                {
                    frm = new SyrorixExe::TorsaTec.F_Noty();
                    frm.MdiParent = this;
                    frm.Show();
                }
                else
                    frm.LoadData(-1);

                frm.BringToFront();
            }
        }

        /// <summary>
        /// The window is built with the current context ID cast to Int16, so it is bound to the
        /// context that was active when it was first opened. A later click while it is open only
        /// raises it and passes no newer context.
        /// </summary>
        private void mnuDokumenty_ZamowieniaWlasne_Click(object sender, EventArgs e)
        {
            Form frm = lanroVio.CommonInfo.FindFormOpen("F_ZamowieniaWlasne");
            if (frm == null)
            {
                frm = new TorsaTec.F_ZamowieniaWlasne((System.Int16)lanroVio.CommonInfo.CurrentIDContext);
                frm.MdiParent = this;
                frm.Show();
            }
            frm.BringToFront();
        }

        /// <summary>
        /// Warehouse document windows are gated by LoginHasAppsRights with "M". On refusal the
        /// handler does nothing further, and an open window is raised without being reloaded.
        /// </summary>
        private void mnuDokumenty_Magazyn_Dokumenty_Click(object sender, EventArgs e)
        {
            if (lanroVio.CommonInfo.LoginHasAppsRights("M", false, true))
            {
                Form frm = lanroVio.CommonInfo.FindFormOpen("F_DokMag");
                if (frm == null)
                {
                    frm = new F_DokMag();
                    frm.MdiParent = this;
                    frm.Show();
                }
                frm.BringToFront();
            }
        }

        /// <summary>
        /// Same "M" rights gate as warehouse documents. An open window is raised as it is, with no
        /// reload.
        /// </summary>
        private void mnuDokumenty_Magazyn_Awiza_Click(object sender, EventArgs e)
        {
            if (lanroVio.CommonInfo.LoginHasAppsRights("M", false, true))
            {
                Form frm = lanroVio.CommonInfo.FindFormOpen("F_Awiza");
                if (frm == null)
                {
                    frm = new F_Awiza();
                    frm.MdiParent = this;
                    frm.Show();
                }
                frm.BringToFront();
            }
        }
        /// <summary>
        /// Stocktaking list window, behind the same "M" rights gate and using reuse without a
        /// reload.
        /// </summary>
        private void mnuDokumenty_Magazyn_Inwentaryzacja_Click(object sender, EventArgs e)
        {
            if (lanroVio.CommonInfo.LoginHasAppsRights("M", false, true))
            {
                Form frm = lanroVio.CommonInfo.FindFormOpen("F_Inw_Wykaz");
                if (frm == null)
                {
                    frm = new F_Inw_Wykaz();
                    frm.MdiParent = this;
                    frm.Show();
                }
                frm.BringToFront();
            }
        }

        /// <summary>
        /// Two gates run in order: the MetodaRozchodu value of the current warehouse, then the
        /// rights check. Any value other than 4 shows the explanation and returns, so the rights
        /// check is never reached. Convert.ToInt16 turns a null result into 0, which also stops
        /// here.
        /// </summary>
        private void mnuDokumenty_ZmianaCenyEwidencyjnej_Click(object sender, EventArgs e)
        {
            if (System.Convert.ToInt16(lanroVio.CommonInfo.ReturnSingleValueFromSQL(string.Format("SELECT MetodaRozchodu FROM tslMagazyn where Nr_Mag={0}",
                System.Convert.ToInt16(lanroVio.CommonInfo.CurrentIDContext)))) != 4)
            {
                sellaVex.MsgBox.Show("Funkcja zmiany ceny ewidencyjnej dostępna dla magazynu prowadzonego wg średniej ceny ewidencyjnej, " +
                    "dla pozostałych można to zrobić zwykłtym dokumentem przeksięgowania", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            if (lanroVio.CommonInfo.LoginHasAppsRights("M", false, true))
            {
                F_ZmianaCenyEwid frm = (F_ZmianaCenyEwid)lanroVio.CommonInfo.FindFormOpen("F_ZmianaCenyEwid");
                if (frm == null)
                {
                    frm = new F_ZmianaCenyEwid();
                    frm.MdiParent = this;
                    frm.Show();
                }
                frm.BringToFront();
            }
        }

        /// <summary>
        /// The purchase register needs two things. First, ProwadzNalZob must be non-zero or the
        /// Sekretariat flag must be set. Second, the current warehouse needs a non-null JK. For
        /// example, ProwadzNalZob = 0 with Sekretariat = true passes the first check and goes on to
        /// the JK lookup.
        /// </summary>
        private void mnuDokumenty_RejestrZakupu_Click(object sender, EventArgs e)
        {
            if (ObrotParams.ProwadzNalZob == 0 && !ObrotParams.Sekretariat)
            {
                sellaVex.MsgBox.Show("Obsługa należności i zobowiązań odbywa się w systemie RENRONEX-FK, aby to zmienić, zmień parametr w ustawieniach globalnych", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // Both null and DBNull.Value count as a missing JK. This covers a query that finds no
            // tslMagazyn row as well as a row whose JK column is empty.
            object oRes = lanroVio.CommonInfo.ReturnSingleValueFromSQL(string.Format("SELECT JK FROM tslMagazyn WHERE Nr_Mag={0}", Convert.ToInt32(lanroVio.CommonInfo.CurrentIDContext)));
            if (oRes == DBNull.Value || oRes == null)
            {
                sellaVex.MsgBox.Show("Korzystanie z wbudowanej analizy należności i zobowiązań wymaga zdefiniowania jednostki księgowej w magazynie", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            Form frm = lanroVio.CommonInfo.FindFormOpen("F_RejestrVATkp");
            if (frm == null)
            {
                // -1 is passed to the constructor as given. The type comes from the assembly bound
                // to the ObroNoExe alias.
                frm = new ObroNoExe::TorsaTec.F_RejestrVATkp(-1);
                frm.MdiParent = this;
                frm.Show();
            }
            frm.BringToFront();
        }

        /// <summary>
        /// This gate rejects only ProwadzNalZob = 0 and has no Sekretariat exception. A value such
        /// as 3 passes here, although the sales register handlers below would reject it.
        /// </summary>
        private void mnuDokumenty_RejestrZaplat_Click(object sender, EventArgs e)
        {
            if (ObrotParams.ProwadzNalZob == 0)
            {
                sellaVex.MsgBox.Show("Obsługa należności i zobowiązań odbywa się w systemie RENRONEX-FK, aby to zmienić, zmień parametr w ustawieniach globalnych", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            object oRes = lanroVio.CommonInfo.ReturnSingleValueFromSQL(string.Format("SELECT JK FROM tslMagazyn WHERE Nr_Mag={0}", Convert.ToInt32(lanroVio.CommonInfo.CurrentIDContext)));
            if (oRes == DBNull.Value || oRes == null)
            {
                sellaVex.MsgBox.Show("Korzystanie z wbudowanej analizy należności i zobowiązań wymaga zdefiniowania jednostki księgowej w magazynie", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // After both gates pass, the payments window is reused if open and created otherwise.
            // It is never reloaded on reuse.
            Form frm = lanroVio.CommonInfo.FindFormOpen("F_RejestrVATkpWplaty");
            if (frm == null)
            {
                frm = new ObroNoExe::TorsaTec.F_RejestrVATkpWplaty();
                frm.MdiParent = this;
                frm.Show();
            }
            frm.BringToFront();
        }

        /// <summary>
        /// Only ProwadzNalZob values 1 and 2 pass here. Zero, 3 or any other value shows the
        /// message and returns before the JK lookup.
        /// </summary>
        private void mnuDokumenty_RejestrSp_Click(object sender, EventArgs e)
        {
            if (ObrotParams.ProwadzNalZob != 1 && ObrotParams.ProwadzNalZob != 2)
            {
                sellaVex.MsgBox.Show("Obsługa należności i zobowiązań odbywa się w systemie RENRONEX-FK, aby to zmienić, zmień parametr w ustawieniach globalnych", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            object oRes = lanroVio.CommonInfo.ReturnSingleValueFromSQL(string.Format("SELECT JK FROM tslMagazyn WHERE Nr_Mag={0}", Convert.ToInt32(lanroVio.CommonInfo.CurrentIDContext)));
            if (oRes == DBNull.Value || oRes == null)
            {
                sellaVex.MsgBox.Show("Korzystanie z wbudowanej analizy należności i zobowiązań wymaga zdefiniowania jednostki księgowej w magazynie", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // The sales register window is created without arguments. An open one is raised
            // without a reload.
            Form frm = lanroVio.CommonInfo.FindFormOpen("F_RejestrVATsp");
            if (frm == null)
            {
                frm = new ObroNoExe::TorsaTec.F_RejestrVATsp();
                frm.MdiParent = this;
                frm.Show();
            }
            frm.BringToFront();
        }

        /// <summary>
        /// Same two gates as the sales register: ProwadzNalZob must be 1 or 2, and then the current
        /// warehouse needs a non-null JK.
        /// </summary>
        private void mnuDokumenty_RejestrWplat_Click(object sender, EventArgs e)
        {
            if (ObrotParams.ProwadzNalZob != 1 && ObrotParams.ProwadzNalZob != 2)
            {
                sellaVex.MsgBox.Show("Obsługa należności i zobowiązań odbywa się w systemie RENRONEX-FK, aby to zmienić, zmień parametr w ustawieniach globalnych", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            object oRes = lanroVio.CommonInfo.ReturnSingleValueFromSQL(string.Format("SELECT JK FROM tslMagazyn WHERE Nr_Mag={0}", Convert.ToInt32(lanroVio.CommonInfo.CurrentIDContext)));
            if (oRes == DBNull.Value || oRes == null)
            {
                sellaVex.MsgBox.Show("Korzystanie z wbudowanej analizy należności i zobowiązań wymaga zdefiniowania jednostki księgowej w magazynie", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            Form frm = lanroVio.CommonInfo.FindFormOpen("F_RejestrVATspWplaty");
            if (frm == null)
            {
                frm = new ObroNoExe::TorsaTec.F_RejestrVATspWplaty();
                frm.MdiParent = this;
                frm.Show();
            }
            frm.BringToFront();
        }

        /// <summary>
        /// The first check fails only when ProwadzNalZob is neither 1 nor 2 and KasaBank is false.
        /// The second check then requires KasaBank regardless of ProwadzNalZob. Traced:
        /// ProwadzNalZob = 1 with KasaBank = false passes the first check and stops at the second
        /// message. KasaBank = true passes both for any ProwadzNalZob. No JK lookup is made here.
        /// </summary>
        private void mnuDokumenty_KasaBank_Click(object sender, EventArgs e)
        {
            if (ObrotParams.ProwadzNalZob != 1 && ObrotParams.ProwadzNalZob != 2 && !ObrotParams.KasaBank)
            {
                sellaVex.MsgBox.Show("Obsługa należności i zobowiązań odbywa się w systemie RENRONEX-FK lub nie zdefiniowano jednostki księgowej dla prowadzenia kasy", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            if(!ObrotParams.KasaBank)
                {
                    sellaVex.MsgBox.Show("Jednostka księgowa prowadzi uproszczoną analizę bez modułu kasa/bank");
                    return;
            }

            
            // The generic FindFormOpen overload returns the window already typed as
            // F_JK_BankiWlasne_Rej, so no cast follows.
            ObroNoExe::TorsaTec.F_JK_BankiWlasne_Rej frm = lanroVio.CommonInfo.FindFormOpen<ObroNoExe::TorsaTec.F_JK_BankiWlasne_Rej>();
            if (frm == null)
            {
                frm = new ObroNoExe::TorsaTec.F_JK_BankiWlasne_Rej();
                frm.MdiParent = this;
                frm.Show();
            }
            else
            {
                // An existing window is raised first and then reloaded with LoadData(-1, false). A
                // newly created window is shown but not explicitly brought to front.
                frm.BringToFront();
                frm.LoadData(-1, false);
            }
        }

        private void mnuDokumenty_Przelewy_Click(object sender, EventArgs e)
        {
            if (ObrotParams.ProwadzNalZob != 1 && ObrotParams.ProwadzNalZob != 2)
            {
                sellaVex.MsgBox.Show("Obsługa należności i zobowiązań odbywa się w systemie RENRONEX-FK, aby to zmienić, zmień parametr w ustawieniach globalnych", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // One row is expected for the current warehouse. The LEFT JOIN keeps that row even
            // when fksJednKalk has no entry with the same JK.
            System.Data.DataTable dtRes = lanroVio.CommonInfo.OpenSQLDataTable(string.Format(@"SELECT MAG.JK, JK.KasaBank FROM tslMagazyn MAG
                                                                    LEFT JOIN fksJednKalk JK ON MAG.JK = JK.JK
                                                                    WHERE MAG.Nr_Mag={0}", Convert.ToInt32(lanroVio.CommonInfo.CurrentIDContext)), false, null);
            // -1 marks a missing JK. It stays -1 when the query returns no rows or JK is DBNull,
            // and the check below turns that into the message. A stored JK of -1 would be treated
            // the same way. Convert.ToInt16 throws OverflowException for a JK outside the Int16
            // range.
            System.Int16 Jk = -1;
            if (dtRes.Rows.Count > 0 && dtRes.Rows[0]["JK"] != DBNull.Value)
            {
                Jk = Convert.ToInt16(dtRes.Rows[0]["JK"]);
            }

            if (Jk == -1)
            {
                sellaVex.MsgBox.Show("Korzystanie z wbudowanej analizy należności i zobowiązań wymaga zdefiniowania jednostki księgowej w magazynie", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            TorsaTec.F_Przelewy frm = lanroVio.CommonInfo.FindFormOpen<TorsaTec.F_Przelewy>();
            if (frm == null)
            {
                // The JK read above is passed to the new window. An open window is only raised and
                // keeps the JK it was created with, even if the current warehouse has changed
                // since then.
                frm = new TorsaTec.F_Przelewy(Jk);
                frm.MdiParent = this;
                frm.Show();
            }
            else
            {
                frm.BringToFront();
            }
        }

        /// <summary>
        /// Dictionary handlers from here on follow one of two patterns: reuse-and-reload, as here
        /// with LoadData(-1) after BringToFront, or close-and-recreate. The direct cast expects the
        /// form found under this name to be F_Asortyment; any other type would throw
        /// InvalidCastException.
        /// </summary>
        private void mnuAdministracja_Slowniki_Asortyment_Click(object sender, EventArgs e)
        {
            Form frm = lanroVio.CommonInfo.FindFormOpen("F_Asortyment");
            if (frm == null)
            {
                frm = new TorsaTec.F_Asortyment();
                frm.MdiParent = this;
                frm.Show();
            }
            else
            {
                frm.BringToFront();
                ((TorsaTec.F_Asortyment)frm).LoadData(-1);
            }
        }

        /// <summary>
        /// An open units window is reloaded with LoadData(string.Empty). The reload argument
        /// differs between dictionaries: some take -1 and others an empty string.
        /// </summary>
        private void mnuAdministracja_Slowniki_JM_Click(object sender, EventArgs e)
        {
            Form frm = lanroVio.CommonInfo.FindFormOpen("F_JM");
            if (frm == null)
            {
                frm = new TorsaTec.F_JM();
                frm.MdiParent = this;
                frm.Show();
            }
            else
            {
                frm.BringToFront();
                ((TorsaTec.F_JM)frm).LoadData(string.Empty);
            }
        }

        /// <summary>
        /// Close-and-recreate: an open instance is closed first, then a new one is created and
        /// shown. The window therefore always starts fresh instead of being reused.
        /// </summary>
        private void mnuAdministracja_Slowniki_FormyPrawne_Click(object sender, EventArgs e)
        {
            Form frm = lanroVio.CommonInfo.FindFormOpen("F_FormaPrawna");
            if (frm != null) frm.Close();

            TorsaTec.F_FormaPrawna FormaDoDost = new TorsaTec.F_FormaPrawna();
            FormaDoDost.MdiParent = this;
            FormaDoDost.Show();
        }

        /// <summary>
        /// Same close-and-recreate pattern as legal forms. An open instance is closed before the
        /// new window is built.
        /// </summary>
        private void mnuAdministracja_Slowniki_Handlowcy_Click(object sender, EventArgs e)
        {
            Form frm = lanroVio.CommonInfo.FindFormOpen("F_Handlowcy");
            if (frm != null) frm.Close();

            TorsaTec.F_Handlowcy FormaDoDost = new TorsaTec.F_Handlowcy();
            FormaDoDost.MdiParent = this;
            FormaDoDost.Show();
        }

        /// <summary>
        /// Close-and-recreate, with the new window taken from this namespace rather than TorsaTec.
        /// </summary>
        private void mnuAdministracja_Slowniki_FundRozw_Click(object sender, EventArgs e)
        {
            Form frm = lanroVio.CommonInfo.FindFormOpen("F_FunduszeRozwoju");
            if (frm != null) frm.Close();

            F_FunduszeRozwoju FormaDoDost = new F_FunduszeRozwoju();
            FormaDoDost.MdiParent = this;
            FormaDoDost.Show();
        }

        /// <summary>
        /// Stock card window: reuse-and-reload with LoadData(-1) after raising it.
        /// </summary>
        private void mnuAdministracja_KartMag_Click(object sender, EventArgs e)
        {
            Form frm = lanroVio.CommonInfo.FindFormOpen("F_KartMag");
            if (frm == null)
            {
                frm = new TorsaTec.F_KartMag();
                frm.MdiParent = this;
                frm.Show();
            }
            else
            {
                frm.BringToFront();
                ((TorsaTec.F_KartMag)frm).LoadData(-1);
            }
        }

        /// <summary>
        /// Reuse-and-reload with LoadData(string.Empty). The type has no namespace prefix and
        /// resolves through the using directives.
        /// </summary>
        private void mnuAdministracja_Slowniki_KierunkiRozchodu_Click(object sender, EventArgs e)
        {
            Form frm = lanroVio.CommonInfo.FindFormOpen("F_KierunkiRozchodu");
            if (frm == null)
            {
                frm = new F_KierunkiRozchodu();
                frm.MdiParent = this;
                frm.Show();
            }
            else
            {
                frm.BringToFront();
                ((F_KierunkiRozchodu)frm).LoadData(string.Empty);
            }
        }

        /// <summary>
        /// Additional description keys use reuse-and-reload with an empty-string LoadData.
        /// </summary>
        private void mnuAdministracja_Slowniki_KluczeDodInfo_Click(object sender, EventArgs e)
        {
            Form frm = lanroVio.CommonInfo.FindFormOpen("F_KluczeDodOpis");
            if (frm == null)
            {
                frm = new TorsaTec.F_KluczeDodOpis();
                frm.MdiParent = this;
                frm.Show();
            }
            else
            {
                frm.BringToFront();
                ((TorsaTec.F_KluczeDodOpis)frm).LoadData(string.Empty);
            }
        }

        /// <summary>
        /// Reuse-and-reload with LoadData(string.Empty) on the found window cast to F_KlasPozDokum.
        /// </summary>
        private void mnuAdministracja_Slowniki_KlasPozDok_Click(object sender, EventArgs e)
        {
            Form frm = lanroVio.CommonInfo.FindFormOpen("F_KlasPozDokum");
            if (frm == null)
            {
                frm = new F_KlasPozDokum();
                frm.MdiParent = this;
                frm.Show();
            }
            else
            {
                frm.BringToFront();
                ((F_KlasPozDokum)frm).LoadData(string.Empty);
            }
        }

        /// <summary>
        /// Countries dictionary: reuse-and-reload with an empty-string argument.
        /// </summary>
        private void mnuAdministracja_Slowniki_Kraje_Click(object sender, EventArgs e)
        {
            Form frm = lanroVio.CommonInfo.FindFormOpen("F_Kraje");
            if (frm == null)
            {
                frm = new TorsaTec.F_Kraje();
                frm.MdiParent = this;
                frm.Show();
            }
            else
            {
                frm.BringToFront();
                ((TorsaTec.F_Kraje)frm).LoadData(string.Empty);
            }
        }

        /// <summary>
        /// Client types dictionary: reuse-and-reload with an empty-string argument.
        /// </summary>
        private void mnuAdministracja_Slowniki_TypyKlientow_Click(object sender, EventArgs e)
        {
            Form frm = lanroVio.CommonInfo.FindFormOpen("F_TypyKlientow");
            if (frm == null)
            {
                frm = new TorsaTec.F_TypyKlientow();
                frm.MdiParent = this;
                frm.Show();
            }
            else
            {
                frm.BringToFront();
                ((TorsaTec.F_TypyKlientow)frm).LoadData(string.Empty);
            }
        }

        /// <summary>
        /// Market segments dictionary: reuse-and-reload with an empty-string argument.
        /// </summary>
        private void mnuAdministracja_Slowniki_SegmentyRynku_Click(object sender, EventArgs e)
        {
            Form frm = lanroVio.CommonInfo.FindFormOpen("F_SegmentRynku");
            if (frm == null)
            {
                frm = new TorsaTec.F_SegmentRynku();
                frm.MdiParent = this;
                frm.Show();
            }
            else
            {
                frm.BringToFront();
                ((TorsaTec.F_SegmentRynku)frm).LoadData(string.Empty);
            }
        }


        /// <summary>
        /// The window is looked up under the name "F_StatusKlienta", which matches the class it is
        /// created from and cast to.
        /// </summary>
        private void mnuAdministracja_Slowniki_StatusyKlientow_Click(object sender, EventArgs e)
        {
            Form frm = lanroVio.CommonInfo.FindFormOpen("F_StatusKlienta");
            if (frm == null)
            {
                frm = new TorsaTec.F_StatusKlienta();
                frm.MdiParent = this;
                frm.Show();
            }
            else
            {
                frm.BringToFront();
                ((TorsaTec.F_StatusKlienta)frm).LoadData(string.Empty);
            }
        }

        /// <summary>
        /// Warehouses dictionary: reuse-and-reload with LoadData(-1). The form is looked up by name
        /// and cast to F_Magazyn.
        /// </summary>
        private void mnuAdministracja_Slowniki_Magazyny_Click(object sender, EventArgs e)
        {

            Form frm = lanroVio.CommonInfo.FindFormOpen("F_Magazyn");
            if (frm == null)
            {
                frm = new F_Magazyn();
                frm.MdiParent = this;
                frm.Show();
            }
            else
            {
                frm.BringToFront();
                ((F_Magazyn)frm).LoadData(-1);
            }
        }

        /// <summary>
        /// Close-and-recreate. An open instance is closed before a new window is always created.
        /// </summary>
        private void mnuAdministracja_Slowniki_Normy_Click(object sender, EventArgs e)
        {
            Form frm = lanroVio.CommonInfo.FindFormOpen("F_Normy");
            if (frm != null) frm.Close();

            TorsaTec.F_Normy FormaDoDost = new TorsaTec.F_Normy();
            FormaDoDost.MdiParent = this;
            FormaDoDost.Show();
        }

        /// <summary>
        /// Regions dictionary: reuse-and-reload with an empty-string argument.
        /// </summary>
        private void mnuAdministracja_Slowniki_Regiony_Click(object sender, EventArgs e)
        {
            Form frm = lanroVio.CommonInfo.FindFormOpen("F_Regiony");
            if (frm == null)
            {
                frm = new TorsaTec.F_Regiony();
                frm.MdiParent = this;
                frm.Show();
            }
            else
            {
                frm.BringToFront();
                ((TorsaTec.F_Regiony)frm).LoadData(string.Empty);
            }
        }

        /// <summary>
        /// Routes dictionary: reuse-and-reload, with the numeric -1 argument.
        /// </summary>
        private void mnuAdministracja_Slowniki_Trasy_Click(object sender, EventArgs e)
        {
            Form frm = lanroVio.CommonInfo.FindFormOpen("F_Trasy");
            if (frm == null)
            {
                frm = new TorsaTec.F_Trasy();
                frm.MdiParent = this;
                frm.Show();
            }
            else
            {
                frm.BringToFront();
                ((TorsaTec.F_Trasy)frm).LoadData(-1);
            }
        }

        /// <summary>
        /// Document codes can be managed only while no warehouse document window is open. The loop
        /// checks every form in Application.OpenForms, not only this window's children, and stops
        /// at the first F_DokMagLista, F_DokMag or F_DokMagSzcz it finds.
        /// </summary>
        private void mnuAdministracja_Slowniki_KodyDok_Click(object sender, EventArgs e)
        {
            bool bGoOn = false;
            foreach (Form frm in Application.OpenForms)
            {
                if (frm is F_DokMagLista || frm is F_DokMag || frm is F_DokMagSzcz)
                {
                    bGoOn = true;
                    break;
                }
            }

            // When any of those windows is open, the user is told to close them and nothing is
            // opened or raised.
            if (bGoOn)
            {
                sellaVex.MsgBox.Show("Zarządzanie kodami dokumentów możliwe przy zamkniętych oknach z dokumentami");
                return;
            }

            // Named frm2 because the foreach above already declared frm, and C# does not allow
            // reusing that name in the enclosing scope.
            Form frm2 = lanroVio.CommonInfo.FindFormOpen("F_KodyDok");
            if (frm2 == null)
            {
                frm2 = new F_KodyDok();
                frm2.MdiParent = this;
                frm2.Show();
            }
            else
            {
                frm2.BringToFront();
                ((F_KodyDok)frm2).LoadData(-1);
            }

        }

        /// <summary>
        /// The as-cast with ?. skips LoadData when the form found under this name is not
        /// F_KodyKWIU. The direct casts in the other handlers would throw in that case.
        /// </summary>
        private void MnuAdministracja_Slowniki_KWIU_Click(object sender, EventArgs e)
        {
            Form frm = lanroVio.CommonInfo.FindFormOpen("F_KodyKWIU");
            if (frm == null)
            {
                frm = new TorsaTec.F_KodyKWIU();
                frm.MdiParent = this;
                frm.Show();
            }
            else
            {
                frm.BringToFront();
                (frm as TorsaTec.F_KodyKWIU)?.LoadData(-1);
            }
        }
        /// <summary>
        /// Bank accounts: reuse-and-reload with LoadData(-1). This handler has no rights or
        /// ObrotParams gate.
        /// </summary>
        private void mnuAdministracja_KontaBankowe_Click(object sender, EventArgs e)
        {
            Form frm = lanroVio.CommonInfo.FindFormOpen("F_KontaBankowe");
            if (frm == null)
            {
                frm = new F_KontaBankowe();
                frm.MdiParent = this;
                frm.Show();
            }
            else
            {
                frm.BringToFront();
                ((F_KontaBankowe)frm).LoadData(-1);
            }
        }

        /// <summary>
        /// Forwarders dictionary: reuse-and-reload with LoadData(-1).
        /// </summary>
        private void mnuAdministracja_Slowniki_Spedytorzy_Click(object sender, EventArgs e)
        {
            Form frm = lanroVio.CommonInfo.FindFormOpen("F_Spedytorzy");
            if (frm == null)
            {
                frm = new TorsaTec.F_Spedytorzy();
                frm.MdiParent = this;
                frm.Show();
            }
            else
            {
                frm.BringToFront();
                ((TorsaTec.F_Spedytorzy)frm).LoadData(-1);
            }
        }

        /// <summary>
        /// Payment methods dictionary: reuse-and-reload with an empty-string argument.
        /// </summary>
        private void mnuAdministracja_Slowniki_SposobyZaplaty_Click(object sender, EventArgs e)
        {
            Form frm = lanroVio.CommonInfo.FindFormOpen("F_SposobyZaplat");
            if (frm == null)
            {
                frm = new TorsaTec.F_SposobyZaplat();
                frm.MdiParent = this;
                frm.Show();
            }
            else
            {
                frm.BringToFront();
                ((TorsaTec.F_SposobyZaplat)frm).LoadData(string.Empty);
            }

        }

        /// <summary>
        /// A new VAT window is built with an empty string and false. An open one is refreshed with
        /// LoadData(string.Empty).
        /// </summary>
        private void mnuAdministracja_Slowniki_VAT_Click(object sender, EventArgs e)
        {
            Form frm = lanroVio.CommonInfo.FindFormOpen("F_VAT");
            if (frm == null)
            {
                frm = new TorsaTec.F_VAT("", false);
                frm.MdiParent = this;
                frm.Show();
            }
            else
            {
                frm.BringToFront();
                ((TorsaTec.F_VAT)frm).LoadData(string.Empty);
            }

        }


        /// <summary>
        /// Currencies dictionary: reuse-and-reload with an empty-string argument.
        /// </summary>
        private void mnuAdministracja_Waluty_Click(object sender, EventArgs e)
        {
            Form frm = lanroVio.CommonInfo.FindFormOpen("F_Waluty");
            if (frm == null)
            {
                frm = new TorsaTec.F_Waluty();
                frm.MdiParent = this;
                frm.Show();
            }
            else
            {
                frm.BringToFront();
                ((TorsaTec.F_Waluty)frm).LoadData(string.Empty);
            }
        }

        /// <summary>
        /// Close-and-recreate. Any open instance is closed and a new one is always shown.
        /// </summary>
        private void mnuAdministracja_Slowniki_Wojewodztwa_Click(object sender, EventArgs e)
        {
            Form frm = lanroVio.CommonInfo.FindFormOpen("F_Wojewodztwa");
            if (frm != null) frm.Close();

            TorsaTec.F_Wojewodztwa FormaDoDost = new TorsaTec.F_Wojewodztwa();
            FormaDoDost.MdiParent = this;
            FormaDoDost.Show();
        }

        /// <summary>
        /// Employees need a JK. It is read for the current warehouse and held as short?, so null
        /// and DBNull both become "no value". Without a JK, a message with the warehouse number is
        /// shown and nothing is closed or opened. With one, any open employees window is closed and
        /// a new one is built from CurrentStringContext and that JK, so the window matches the
        /// current context.
        /// </summary>
        private void mnuAdministracja_Slowniki_Pracownicy_Click(object sender, EventArgs e)
        {
            object oJk = lanroVio.CommonInfo.ReturnSingleValueFromSQL(string.Format("SELECT JK FROM tslMagazyn WHERE Nr_Mag={0}", (short)lanroVio.CommonInfo.CurrentIDContext));
            short? iJk = (oJk == null || oJk == DBNull.Value) ? (short?)null : Convert.ToInt16(oJk);
            if (!iJk.HasValue)
            {
                sellaVex.MsgBox.Show(string.Format("Bieżący magazyn {0} nie ma ustawionej jednostki księgowej", (short)lanroVio.CommonInfo.CurrentIDContext), "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            Form frm = lanroVio.CommonInfo.FindFormOpen("F_Pracownicy");
            if (frm != null) frm.Close();

            SyrorixExe::TorsaTec.F_Pracownicy FormaDoDost = new SyrorixExe::TorsaTec.F_Pracownicy(lanroVio.CommonInfo.CurrentStringContext, iJk.Value);
            FormaDoDost.MdiParent = this;
            FormaDoDost.Show();
        }

        /// <summary>
        /// Exchange rates: a new window gets an empty string in its constructor, and an open one is
        /// reloaded with LoadData(-1).
        /// </summary>
        private void mnuAdministracja_WalutyKursy_Click(object sender, EventArgs e)
        {
            Form frm = lanroVio.CommonInfo.FindFormOpen("F_Waluty_Kursy");
            if (frm == null)
            {
                frm = new TorsaTec.F_Waluty_Kursy("");
                frm.MdiParent = this;
                frm.Show();
            }
            else
            {
                frm.BringToFront();
                ((TorsaTec.F_Waluty_Kursy)frm).LoadData(-1);
            }
        }

    }
}
