/*
 * Menu click handlers of the main MDI form, each opening a report, transmission, import or plugin
 * window. Most report handlers check a rights code, close any report window already open, create a
 * new F_PrintFR for one report kind, add the clicked menu item's text to its title and show it as
 * an MDI child. Handlers that need an accounting unit read the JK column of tslMagazyn for the
 * current context ID and stop with a message when it is missing. Transmission, import and JPK
 * windows open as modal dialogs and are disposed when they close. The plugin handler loads a
 * library named by the menu item's Tag and builds a form by reflection.
 */
using System;
using System.Windows.Forms;
using System.IO;
using lanroVio;
using sellaVex;
using FRPrintingForm;
using TorsaTec;

namespace ElteTec
{
    public partial class F_Main : Form
    {
        /// <summary>
        /// Opens the invoice-based sales report. The handler must be attached to a
        /// ToolStripMenuItem: the title text comes from the sender cast with as, and any other
        /// sender gives null there, so reading Text would throw.
        /// </summary>
        private void mnuZestawienia_Sprzedazy_Fakturami_Click(object sender, EventArgs e)
        {
            // A true result from the rights check is what lets the report open. With false the
            // handler does nothing further.
            if (CommonInfo.LoginHasAppsRights("A", false, true))
            {
                (CommonInfo.FindFormOpen<F_PrintFR>())?.Close();
                // The F_PrintFR.zest enum value passed to the constructor chooses the report. That
                // value is the only difference between most of the handlers in this form.
                var zest = new F_PrintFR(F_PrintFR.zest.ZestSprz_1Fakturami);
                // A single space separates the form's own caption from the menu text. For example,
                // a caption "Zestawienie" and menu text "Fakturami" give "Zestawienie Fakturami".
                zest.Text = zest.Text + " " + (sender as ToolStripMenuItem).Text;
                // MdiParent has to be set before Show so that the report opens inside the main
                // window and not as a separate top-level form.
                zest.MdiParent = this;
                zest.Show();
            }
        }

        /// <summary>
        /// Follows the same check, close, create and show sequence with the detailed report kind
        /// ZestSprz_1Szczegolowe.
        /// </summary>
        private void mnuZestawienia_Sprzedazy_ZestSzczAsort_1_Click(object sender, EventArgs e)
        {
            if (CommonInfo.LoginHasAppsRights("A", false, true))
            {
                (CommonInfo.FindFormOpen<F_PrintFR>())?.Close();
                var zest = new F_PrintFR(F_PrintFR.zest.ZestSprz_1Szczegolowe);
                zest.Text = zest.Text + " " + (sender as ToolStripMenuItem).Text;
                zest.MdiParent = this;
                zest.Show();
            }
        }

        /// <summary>
        /// Uses the same sequence. The menu name ends in _2, but the report kind it opens is
        /// ZestSprz_3Szczegolowe.
        /// </summary>
        private void mnuZestawienia_Sprzedazy_ZestSzczAsort_2_Click(object sender, EventArgs e)
        {
            if (CommonInfo.LoginHasAppsRights("A", false, true))
            {
                (CommonInfo.FindFormOpen<F_PrintFR>())?.Close();
                var zest = new F_PrintFR(F_PrintFR.zest.ZestSprz_3Szczegolowe);
                zest.Text = zest.Text + " " + (sender as ToolStripMenuItem).Text;
                zest.MdiParent = this;
                zest.Show();
            }
        }

        /// <summary>
        /// Uses the same sequence for the general report kind ZestSprz_1Ogolne.
        /// </summary>
        private void mnuZestawienia_Sprzedazy_ZestOgAsort_Click(object sender, EventArgs e)
        {
            if (CommonInfo.LoginHasAppsRights("A", false, true))
            {
                (CommonInfo.FindFormOpen<F_PrintFR>())?.Close();
                var zest = new F_PrintFR(F_PrintFR.zest.ZestSprz_1Ogolne);
                zest.Text = zest.Text + " " + (sender as ToolStripMenuItem).Text;
                zest.MdiParent = this;
                zest.Show();
            }
        }

        /// <summary>
        /// Uses the same sequence for the weekly general report kind ZestSprz_2OgolneTyg.
        /// </summary>
        private void mnuZestawienia_Sprzedazy_ZestOgAsortTyg_Click(object sender, EventArgs e)
        {
            if (CommonInfo.LoginHasAppsRights("A", false, true))
            {
                (CommonInfo.FindFormOpen<F_PrintFR>())?.Close();
                var zest = new F_PrintFR(F_PrintFR.zest.ZestSprz_2OgolneTyg);
                zest.Text = zest.Text + " " + (sender as ToolStripMenuItem).Text;
                zest.MdiParent = this;
                zest.Show();
            }
        }

        /// <summary>
        /// Uses the same sequence for the period general report kind ZestSprz_3OgolneOkr.
        /// </summary>
        private void mnuZestawienia_Sprzedazy_ZestOgOkresy_Click(object sender, EventArgs e)
        {
            if (CommonInfo.LoginHasAppsRights("A", false, true))
            {
                (CommonInfo.FindFormOpen<F_PrintFR>())?.Close();
                var zest = new F_PrintFR(F_PrintFR.zest.ZestSprz_3OgolneOkr);
                zest.Text = zest.Text + " " + (sender as ToolStripMenuItem).Text;
                zest.MdiParent = this;
                zest.Show();
            }
        }

        /// <summary>
        /// Uses the same sequence for the period detailed report kind ZestSprz_2SzczegoloweOkr.
        /// </summary>
        private void mnuZestawienia_Sprzedazy_ZestSzczOkresy_Click(object sender, EventArgs e)
        {
            if (CommonInfo.LoginHasAppsRights("A", false, true))
            {
                (CommonInfo.FindFormOpen<F_PrintFR>())?.Close();
                var zest = new F_PrintFR(F_PrintFR.zest.ZestSprz_2SzczegoloweOkr);
                zest.Text = zest.Text + " " + (sender as ToolStripMenuItem).Text;
                zest.MdiParent = this;
                zest.Show();
            }
        }

        /// <summary>
        /// Follows the same flow, but the rights check uses code "S" instead of the "A" used by the
        /// other sales reports.
        /// </summary>
        private void mnuZestawienia_Sprzedazy_Cennik_Click(object sender, EventArgs e)
        {
            if (CommonInfo.LoginHasAppsRights("S", false, true))
            {
                (CommonInfo.FindFormOpen<F_PrintFR>())?.Close();
                var zest = new F_PrintFR(F_PrintFR.zest.ZestSprz_1Cennik);
                zest.Text = zest.Text + " " + (sender as ToolStripMenuItem).Text;
                zest.MdiParent = this;
                zest.Show();
            }
        }

        /// <summary>
        /// Uses the same sequence for the trade report kind ZestSprz_1RaportHandl.
        /// </summary>
        private void mnuZestawienia_Sprzedazy_RaportHandlowy_Click(object sender, EventArgs e)
        {
            if (CommonInfo.LoginHasAppsRights("A", false, true))
            {
                (CommonInfo.FindFormOpen<F_PrintFR>())?.Close();
                var zest = new F_PrintFR(F_PrintFR.zest.ZestSprz_1RaportHandl);
                zest.Text = zest.Text + " " + (sender as ToolStripMenuItem).Text;
                zest.MdiParent = this;
                zest.Show();
            }
        }

        /// <summary>
        /// Uses the same sequence for ZestSprz_2RaportHandlFaktury, the invoice listing of the
        /// trade report.
        /// </summary>
        private void mnuZestawienia_Sprzedazy_ZestawienieFaktur_Click(object sender, EventArgs e)
        {
            if (CommonInfo.LoginHasAppsRights("A", false, true))
            {
                (CommonInfo.FindFormOpen<F_PrintFR>())?.Close();
                var zest = new F_PrintFR(F_PrintFR.zest.ZestSprz_2RaportHandlFaktury);
                zest.Text = zest.Text + " " + (sender as ToolStripMenuItem).Text;
                zest.MdiParent = this;
                zest.Show();
            }
        }

        /// <summary>
        /// Needs rights code "H" and an accounting unit on the current warehouse before it opens
        /// one of two receivables and payables reports.
        /// </summary>
        private void mnuZestawienia_Sprzedazy_NalZobPrzet_FK_Click(object sender, EventArgs e)
        {
            if (CommonInfo.LoginHasAppsRights("H", false, true))
            {
                // The warehouse number comes from Convert.ToInt32 of the current context ID and
                // goes straight into the query text. The single value that comes back is the JK
                // column for that warehouse.
                var jk = CommonInfo.ReturnSingleValueFromSQL($"SELECT JK FROM tslMagazyn WHERE Nr_Mag={Convert.ToInt32(CommonInfo.CurrentIDContext)}");
                // Both null and DBNull.Value count as a missing accounting unit, so a missing row
                // and an empty JK column get the same message.
                if ((jk == DBNull.Value) || (jk == null))
                {
                    MsgBox.Show("Korzystanie z tej funkcji wymaga zdefiniowania jednostki księgowej w magazynie", "Uwaga",
                        MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                // A ProwadzNalZob value of 1 or 2 picks report ZestNalZobObr_2. Any other value, 0
                // for example, picks fk_NalZobPS.
                if ((ObrotParams.ProwadzNalZob == 1) || (ObrotParams.ProwadzNalZob == 2))
                {
                    (CommonInfo.FindFormOpen<F_PrintFR>())?.Close();
                    // Convert.ToInt16 turns the JK value into CurrShortID, so a JK of 12 becomes
                    // 12. A value outside the Int16 range throws OverflowException. The current
                    // string context goes along as CurrTextID.
                    var zest = new F_PrintFR(F_PrintFR.zest.ZestNalZobObr_2) {
                            CurrShortID = Convert.ToInt16(jk), CurrTextID = CommonInfo.CurrentStringContext
                        };
                    // Three spaces separate the caption from the menu text here, where the other
                    // report handlers use one.
                    zest.Text = zest.Text + "   " + (sender as ToolStripMenuItem).Text;
                    // Each branch gives its report a ReportFriendlyName ("NalZob" here, "NalZobPS"
                    // in the other branch), which the plain report handlers never set.
                    zest.ReportFriendlyName = "NalZob";
                    zest.MdiParent = this;
                    zest.Show();
                }
                else
                {
                    (CommonInfo.FindFormOpen<F_PrintFR>())?.Close();
                    var zest = new F_PrintFR(F_PrintFR.zest.fk_NalZobPS) {
                            CurrShortID = Convert.ToInt16(jk), CurrTextID = CommonInfo.CurrentStringContext
                        };
                    zest.Text = zest.Text + "   " + (sender as ToolStripMenuItem).Text;
                    zest.ReportFriendlyName = "NalZobPS";
                    zest.MdiParent = this;
                    zest.Show();
                }
            }
        }
        /// <summary>
        /// Opens the summary VAT register report. It uses the same sequence and rights code "A".
        /// </summary>
        private void mnuZestawienia_Rejestry_ZbiorczoTypami_Click(object sender, EventArgs e)
        {
            if (CommonInfo.LoginHasAppsRights("A", false, true))
            {
                (CommonInfo.FindFormOpen<F_PrintFR>())?.Close();
                var zest = new F_PrintFR(F_PrintFR.zest.ZestRejVAT_1Zbiorczo);
                zest.Text = zest.Text + " " + (sender as ToolStripMenuItem).Text;
                zest.MdiParent = this;
                zest.Show();
            }
        }

        /// <summary>
        /// Opens the detailed VAT register report with ZestRejVAT_1Szczeg. It uses the same
        /// sequence and rights code "A".
        /// </summary>
        private void mnuZestawienia_Rejestry_SzczegolowoFakt_Click(object sender, EventArgs e)
        {
            if (CommonInfo.LoginHasAppsRights("A", false, true))
            {
                (CommonInfo.FindFormOpen<F_PrintFR>())?.Close();
                var zest = new F_PrintFR(F_PrintFR.zest.ZestRejVAT_1Szczeg);
                zest.Text = zest.Text + " " + (sender as ToolStripMenuItem).Text;
                zest.MdiParent = this;
                zest.Show();
            }
        }

        /// <summary>
        /// The control reports from here down do no rights check. They only close any open report
        /// window and open the chosen kind.
        /// </summary>
        private void mnuZestawienia_Kontrolne_FAbezWZ_Click(object sender, EventArgs e)
        {
            (CommonInfo.FindFormOpen<F_PrintFR>())?.Close();
            var zest = new F_PrintFR(F_PrintFR.zest.ZestKontr_1FAbezWZ);
            zest.Text = zest.Text + " " + (sender as ToolStripMenuItem).Text;
            zest.MdiParent = this;
            zest.Show();
        }

        /// <summary>
        /// Opens the control report kind ZestKontr_1WZbezFA without a rights check.
        /// </summary>
        private void mnuZestawienia_Kontrolne_WZbezFA_Click(object sender, EventArgs e)
        {
            (CommonInfo.FindFormOpen<F_PrintFR>())?.Close();
            var zest = new F_PrintFR(F_PrintFR.zest.ZestKontr_1WZbezFA);
            zest.Text = zest.Text + " " + (sender as ToolStripMenuItem).Text;
            zest.MdiParent = this;
            zest.Show();
        }

        /// <summary>
        /// Opens the control report kind ZestKontr_1WZniezFA without a rights check.
        /// </summary>
        private void mnuZestawienia_Kontrolne_NiezgodneFA_WZ_Click(object sender, EventArgs e)
        {
            (CommonInfo.FindFormOpen<F_PrintFR>())?.Close();
            var zest = new F_PrintFR(F_PrintFR.zest.ZestKontr_1WZniezFA);
            zest.Text = zest.Text + " " + (sender as ToolStripMenuItem).Text;
            zest.MdiParent = this;
            zest.Show();
        }

        /// <summary>
        /// Opens the control report kind ZestKontr_1WZniezZAM without a rights check.
        /// </summary>
        private void mnuZestawienia_Kontrolne_WzNiezgZam_Click(object sender, EventArgs e)
        {
            (CommonInfo.FindFormOpen<F_PrintFR>())?.Close();
            var zest = new F_PrintFR(F_PrintFR.zest.ZestKontr_1WZniezZAM);
            zest.Text = zest.Text + " " + (sender as ToolStripMenuItem).Text;
            zest.MdiParent = this;
            zest.Show();
        }

        /// <summary>
        /// Opens the stock control report kind ZestKontr_1KontrStan without a rights check.
        /// </summary>
        private void mnuZestawienia_Kontrolne_Stanow_Click(object sender, EventArgs e)
        {
            (CommonInfo.FindFormOpen<F_PrintFR>())?.Close();
            var zest = new F_PrintFR(F_PrintFR.zest.ZestKontr_1KontrStan);
            zest.Text = zest.Text + " " + (sender as ToolStripMenuItem).Text;
            zest.MdiParent = this;
            zest.Show();
        }

        /// <summary>
        /// Opens the control report kind ZestKontr_1KodDokBezAlg without a rights check.
        /// </summary>
        private void mnuZestawienia_Kontrolne_DokBezAlg_Click(object sender, EventArgs e)
        {
            (CommonInfo.FindFormOpen<F_PrintFR>())?.Close();
            var zest = new F_PrintFR(F_PrintFR.zest.ZestKontr_1KodDokBezAlg);
            zest.Text = zest.Text + " " + (sender as ToolStripMenuItem).Text;
            zest.MdiParent = this;
            zest.Show();
        }

        /// <summary>
        /// Opens the control report kind ZestKontr_1TypFaBezAlg without a rights check.
        /// </summary>
        private void mnuZestawienia_Kontrolne_FaBezAlg_Click(object sender, EventArgs e)
        {
            (CommonInfo.FindFormOpen<F_PrintFR>())?.Close();
            var zest = new F_PrintFR(F_PrintFR.zest.ZestKontr_1TypFaBezAlg);
            zest.Text = zest.Text + " " + (sender as ToolStripMenuItem).Text;
            zest.MdiParent = this;
            zest.Show();
        }

        /// <summary>
        /// Opens the control report kind ZestKontr_1FaBezTran without a rights check.
        /// </summary>
        private void mnuZestawienia_Kontrolne_FaBezTrans_Click(object sender, EventArgs e)
        {
            (CommonInfo.FindFormOpen<F_PrintFR>())?.Close();
            var zest = new F_PrintFR(F_PrintFR.zest.ZestKontr_1FaBezTran);
            zest.Text = zest.Text + " " + (sender as ToolStripMenuItem).Text;
            zest.MdiParent = this;
            zest.Show();
        }

        /// <summary>
        /// Keeps a single list of definable reports. The lookup is by the form's type name as a
        /// string, not by the generic FindFormOpen used for report windows.
        /// </summary>
        private void mnuZestawienia_Definiowalne_Click(object sender, EventArgs e)
        {
            var frm = CommonInfo.FindFormOpen("F_ZestDef_Lista");
            // If no list form is found, a new one is created as an MDI child and shown.
            if (frm == null)
            {
                frm = new LordaTo.F_ZestDef_Lista
                {
                    MdiParent = this
                };
                frm.Show();
            }
            else
            {
                // An existing list is brought to the front and reloaded through LoadData(-1), so
                // it shows current data and is not recreated.
                frm.BringToFront();
                ((LordaTo.F_ZestDef_Lista)frm)?.LoadData(-1);
            }
        }

        /// <summary>
        /// The using block disposes the modal dialog once ShowDialog returns.
        /// </summary>
        private void mnuInne_TransmisjaSprzedazy_Click(object sender, EventArgs e)
        {
            using (var findF = new F_TransmisjaSprzedazy())
                findF.ShowDialog();
        }

        private void mnuInne_TransmisjaRejZak_Click(object sender, EventArgs e)
        {
            // This handler checks ProwadzNalZob before the accounting unit. A value other than 1
            // or 2 stops it before any query runs.
            if ((ObrotParams.ProwadzNalZob != 1) && (ObrotParams.ProwadzNalZob != 2))
            {
                MsgBox.Show("Obsługa należności i zobowiązań odbywa się w systemie RENRONEX-FK, aby to zmienić, zmień parametr w ustawieniach globalnych", "Uwaga",
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            var jk = CommonInfo.ReturnSingleValueFromSQL($"SELECT JK FROM tslMagazyn WHERE Nr_Mag={Convert.ToInt32(CommonInfo.CurrentIDContext)}");
            if ((jk == DBNull.Value) || (jk == null))
            {
                MsgBox.Show("Korzystanie z wbudowanej analizy należności i zobowiązań wymaga zdefiniowania jednostki księgowej w magazynie", "Uwaga",
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // The Int16 JK value is passed to the purchase transmission dialog's constructor.
            using (var findF = new F_TransmisjaZakupu(Convert.ToInt16(jk)))
                findF.ShowDialog();
        }

        /// <summary>
        /// Skips the ProwadzNalZob check and needs only the accounting unit on the current
        /// warehouse.
        /// </summary>
        private void mnuInne_TransmisjaKasaBank_Click(object sender, EventArgs e)
        {
            var jk = CommonInfo.ReturnSingleValueFromSQL($"SELECT JK FROM tslMagazyn WHERE Nr_Mag={Convert.ToInt32(CommonInfo.CurrentIDContext)}");
            if ((jk == DBNull.Value) || (jk == null))
            {
                MsgBox.Show("Korzystanie z tej funkcjonalności wymaga zdefiniowania jednostki księgowej w magazynie", "Uwaga",
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            using (var findF = new F_TransmisjaKasaBank(Convert.ToInt16(jk)))
                findF.ShowDialog();
        }

        private void mnuInne_TransmisjaCennika_Click(object sender, EventArgs e)
        {
            using (var findF = new F_TransmisjaCennika())
                findF.ShowDialog();
        }

        private void mnuInne_TransmisjaIndeksow_Click(object sender, EventArgs e)
        {
            using (var findF = new F_TransmisjaIndeksow())
                findF.ShowDialog();
        }

        /// <summary>
        /// Here the rights call gets "H" and true, and a true result ends the handler. That is the
        /// opposite of the report handlers, where true lets them go on.
        /// </summary>
        private void mnuInne_ImportCennika_Click(object sender, EventArgs e)
        {
            if (CommonInfo.LoginHasAppsRights("H", true)) return;
            // The user must confirm, because the import replaces the current price list. Answering
            // No leaves everything unchanged.
            if (!MsgBox.YesNo("Ta operacja spowoduje wczytanie i zastąpienie bieżącego cennika cenami z pliku XML, kontynuować?", "Uwaga")) return;
            // The starting folder is the stored XMLImpFldr setting. If it is not set, the
            // application's executable folder is used.
            string s = formSettings.GetGlobalAppSettingValue("XMLImpFldr", Path.GetDirectoryName(Application.ExecutablePath));
            using (OpenFileDialog fd = new OpenFileDialog
            {
                Filter = "Pliki XML|*.XML",
                InitialDirectory = s,
            })
            if (fd.ShowDialog() == DialogResult.OK)
            {
                // The setting is written only when the chosen file's folder differs from the
                // stored one. The comparison ignores case, so "C:\Data" and "c:\data" count as the
                // same folder.
                if (!s.Equals(Path.GetDirectoryName(fd.FileName), StringComparison.CurrentCultureIgnoreCase))
                    formSettings.SetGlobalAppSettingValue("XMLImpFldr", Path.GetDirectoryName(fd.FileName));
                // The active price list code is read from the WAL/PL system variable of this
                // module, with an empty string as the default. It is then passed with the file
                // path to the importer.
                string activePL = FormSettingStore.GetSysVarsText(CommonInfo.ModuleName, "WAL", "PL", CommonInfo.ConnectionString, "");
                P88Obrot_HelpersClass.ImportCennikaXML(fd.FileName, activePL);
            }
        }

        /// <summary>
        /// Opens the document transmission window as a modal dialog that is disposed on close.
        /// </summary>
        private void mnuInne_TransmisjaDokumentow_Click(object sender, EventArgs e)
        {
            using (var findF = new F_TransmisjaDokumentow())
                findF.ShowDialog();
        }

        /// <summary>
        /// Opens the index import window as a modal dialog.
        /// </summary>
        private void mnuInne_ImportIndeksow_Click(object sender, EventArgs e)
        {
            using (var findF = new F_ImportIndeksow())
                findF.ShowDialog();
        }

        /// <summary>
        /// Opens the sales import window as a modal dialog.
        /// </summary>
        private void mnuInne_ImportFaktur_Click(object sender, EventArgs e)
        {
            using (var findF = new F_ImportSprzedazy())
                findF.ShowDialog();
        }

        private void mnuInne_ImportZaplat_Click(object sender, EventArgs e)
        {
            // Payment import needs the cash/bank option in ObrotParams. Without it only a message
            // is shown.
            if (!ObrotParams.KasaBank)
            {
                MsgBox.Show("Jednostka księgowa prowadzi uproszczoną analizę bez modułu kasa/bank");
                return;
            }
            var jk = CommonInfo.ReturnSingleValueFromSQL($"SELECT JK FROM tslMagazyn WHERE Nr_Mag={Convert.ToInt32(CommonInfo.CurrentIDContext)}");
            if ((jk == DBNull.Value) || (jk == null))
            {
                MsgBox.Show("Bieżący magazyn nie ma ustawionej jednostki księgowej dla rozliczeń");
                return;
            }
            // The (short) cast unboxes, so it works only when the query returns a boxed Int16,
            // unlike the Convert.ToInt16 used by the other handlers. -1 is passed as the third
            // constructor argument.
            using (var findF = new F_ImportKasaBank((short)jk, CommonInfo.CurrentStringContext, -1))
                findF.ShowDialog();
        }

        private void mnuInne_TransmisjeDoInnychSystemow_Click(object sender, EventArgs e)
        {
            // Clicking the parent menu does nothing except show a message when it has no plugin
            // submenu items.
            if (mnuInne_TransmisjeDoInnychSystemow.DropDownItems.Count == 0)
                MsgBox.Show("Nie zarejestrowano żadnych wtyczek do innych transmisji");
        }

        /// <summary>
        /// Shared handler for plugin submenu items. Each item's Tag must hold the plugin name as a
        /// string, or the cast throws before the try block.
        /// </summary>
        private void mnuInne_TransmisjeDoInnychSystemowSubMnu_Click(object sender, EventArgs e)
        {
            string pluginName = (string)(sender as ToolStripMenuItem).Tag;
            string pluginPath = CommonInfo.GetPluginPath(pluginName);
            string defaultConnectionSql = CommonInfo.ConnectionString; 
            try
            {
                // The loaded library must contain the type ElteTec_Plugins.F_EksportSprzedazy. A
                // null result means the plugin has no sales transmission form, and the handler
                // returns after a message.
                Type type = CommonInfo.LoadLibrary(pluginPath).GetType("ElteTec_Plugins.F_EksportSprzedazy");
                if (type == null) { MsgBox.Show("Wtyczka nie zawiera metody do transmisji sprzedaży"); return; }
                // The plugin form's constructor must accept four arguments in this order: the path
                // from GetPluginPath with its extra arguments, the connection string, the login
                // name, and the first character of the login type's text.
                using (Form findF = (Form)Activator.CreateInstance(type, new object[]
                                                                   { CommonInfo.GetPluginPath(pluginName, null, true),
                                                                    defaultConnectionSql, CommonInfo.LoginName, CommonInfo.LoginType.ToString().Left(1) }))
                    findF.ShowDialog();

            }
            catch (Exception ex) { MsgBox.Show("Błąd: " + ex.Message); }
        }

        /// <summary>
        /// Opens the JPK_VAT window as a modal dialog.
        /// </summary>
        private void mnuInne_JPK_VAT_Click(object sender, EventArgs e)
        {
            using (var findF = new F_OB_JPK_VAT())
                findF.ShowDialog();
        }

        /// <summary>
        /// Opens the JPK_V7 window as a modal dialog.
        /// </summary>
        private void mnuInne_JPK_V7_Click(object sender, EventArgs e)
        {
            using (var findF = new F_OB_JPK_V7())
                findF.ShowDialog();
        }

        /// <summary>
        /// Opens the JPK_FA window as a modal dialog.
        /// </summary>
        private void mnuInne_JPK_FA_Click(object sender, EventArgs e)
        {
            using (var findF = new F_OB_JPK_FA())
                findF.ShowDialog();
        }

        /// <summary>
        /// Warehouse selection is handled by WybierzMagazyn. The menu click only passes control to
        /// it.
        /// </summary>
        private void mnuMagazyn_Click(object sender, EventArgs e)
        {
            WybierzMagazyn();
        }

        /// <summary>
        /// Returns at once without any other action.
        /// </summary>
        private void mnuTest_Click(object sender, EventArgs e)
        {
            return;
        }

        private void mnuDokumenty_FunkcjeSpecjalne_ImportRaben_Click(object sender, EventArgs e)
        {
            // Only an exact match with String.Empty blocks the import. A null docImgDB does not
            // equal String.Empty and gets past this check.
            if (ObrotParams.docImgDB == String.Empty)
            {
                MsgBox.Show("Brak bazy dokumentów, funkcja niedostępna");
                return;
            }
            using (var findF = new F_ImportRaben()) findF.ShowDialog();
        }

        private void mnuDokumenty_FunkcjeSpecjalne_Click(object sender, EventArgs e)
        {

        }

        private void mnuDokumenty_Magazyn_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Disposes the designer's components container only on an explicit dispose, not during
        /// finalization. It then lets the base Form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }

}
