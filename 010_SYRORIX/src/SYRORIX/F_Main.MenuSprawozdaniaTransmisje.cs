/*
 * Menu handlers of the main MDI window that open report, statement and transfer windows, each only
 * when lanroVio.CommonInfo.LoginHasAppsRights returns true for the letter code the handler passes
 * ("Z", "F", "P", "C" or "T"). The handlers follow two patterns. The F_PrintFR handlers close the
 * report window FindFormOpen returns and build a fresh one for a given zest value, with a caption
 * suffix and a ReportFriendlyName. All other handlers look up an open window by a name string,
 * create it only when the lookup returns null, and then bring it to the front. Shared inputs are
 * the MDI child windows, the _OkrSpr field and CommonInfo.CurrentIDContext.
 */
using System;
using System.Windows.Forms;


namespace SYRORIX
{
    public partial class F_Main : Form
    {
        /// <summary>
        /// Opens the report for zest.fk_PotwSaldZ. The next handler is identical except that it
        /// passes fk_PotwSaldW, and both set the same ReportFriendlyName.
        /// </summary>
        private void mnuZest_NalZob14_1_Click(object sender, EventArgs e)
        {
            // When this check returns false the handler does nothing and no window is closed or
            // opened. The arguments false and true are passed unchanged, so their meaning is set
            // inside LoginHasAppsRights.
            if (lanroVio.CommonInfo.LoginHasAppsRights("Z", false, true))
            {
                // The lookup is by type, and every report handler here uses F_PrintFR. Choosing
                // any report therefore replaces the report window that FindFormOpen returns,
                // instead of opening a second one beside it.
                FRPrintingForm.F_PrintFR child = lanroVio.CommonInfo.FindFormOpen<FRPrintingForm.F_PrintFR>();
                // A null result means no report window was found, so there is nothing to close
                // before the new one is built.
                if (child != null)
                { child.Close(); };
                // The zest value is the only thing that selects the report. The window is a new
                // instance, and nothing from the closed one is handed to it here.
                child = new FRPrintingForm.F_PrintFR(FRPrintingForm.F_PrintFR.zest.fk_PotwSaldZ);
                // Appends three spaces and the clicked item's caption to the title set by the
                // constructor, so title "A" and item "B" give "A   B". The as-cast gives null for
                // any sender that is not a ToolStripMenuItem, and reading Text then throws
                // NullReferenceException. This handler must therefore only be wired to menu items.
                child.Text = child.Text + "   " + (sender as ToolStripMenuItem).Text;
                // Assigned before Show, so the name is already in place when the window first
                // appears.
                child.ReportFriendlyName = "WezwanieDoPotwierdzeniaSald";
                // MdiParent must be set before Show so that the report opens as a child inside
                // this main window rather than as a separate top-level window.
                child.MdiParent = this;
                child.Show();
            }
        }

        /// <summary>
        /// Same steps as the handler above, but with zest.fk_PotwSaldW. The friendly name string is
        /// the same, so the two reports differ only in the zest value.
        /// </summary>
        private void mnuZest_NalZob14_2_Click(object sender, EventArgs e)
        {
            if (lanroVio.CommonInfo.LoginHasAppsRights("Z", false, true))
            {
                FRPrintingForm.F_PrintFR child = lanroVio.CommonInfo.FindFormOpen<FRPrintingForm.F_PrintFR>();
                if (child != null)
                { child.Close(); };
                child = new FRPrintingForm.F_PrintFR(FRPrintingForm.F_PrintFR.zest.fk_PotwSaldW);
                child.Text = child.Text + "   " + (sender as ToolStripMenuItem).Text;
                child.ReportFriendlyName = "WezwanieDoPotwierdzeniaSald";
                child.MdiParent = this;
                child.Show();
            }

        }

        /// <summary>
        /// Report for zest.fk_ZestPotwSald, named "ZestawieniePotwierdzeniaSald". Opening it closes
        /// any other report window found first.
        /// </summary>
        private void mnuZest_NalZob14_3_Click(object sender, EventArgs e)
        {
            if (lanroVio.CommonInfo.LoginHasAppsRights("Z", false, true))
            {
                FRPrintingForm.F_PrintFR child = lanroVio.CommonInfo.FindFormOpen<FRPrintingForm.F_PrintFR>();
                if (child != null)
                { child.Close(); };
                child = new FRPrintingForm.F_PrintFR(FRPrintingForm.F_PrintFR.zest.fk_ZestPotwSald);
                child.Text = child.Text + "   " + (sender as ToolStripMenuItem).Text;
                child.ReportFriendlyName = "ZestawieniePotwierdzeniaSald";
                child.MdiParent = this;
                child.Show();
            }

        }

        /// <summary>
        /// Report for zest.fk_NalZapl1Rok with the name "NalZaplRokWer1". The following handler is
        /// the same except that it uses fk_NalZapl2Rok and "NalZaplRokWer2".
        /// </summary>
        private void mnuZest_NalZob15_2022_Click(object sender, EventArgs e)
        {
            if (lanroVio.CommonInfo.LoginHasAppsRights("Z", false, true))
            {
                FRPrintingForm.F_PrintFR child = lanroVio.CommonInfo.FindFormOpen<FRPrintingForm.F_PrintFR>();
                if (child != null)
                { child.Close(); };
                child = new FRPrintingForm.F_PrintFR(FRPrintingForm.F_PrintFR.zest.fk_NalZapl1Rok);
                child.Text = child.Text + "   " + (sender as ToolStripMenuItem).Text;
                child.ReportFriendlyName = "NalZaplRokWer1";
                child.MdiParent = this;
                child.Show();
            }
        }

        /// <summary>
        /// Second variant of the pair above, with zest.fk_NalZapl2Rok and the name
        /// "NalZaplRokWer2".
        /// </summary>
        private void mnuZest_NalZob15_2023_Click(object sender, EventArgs e)
        {
            if (lanroVio.CommonInfo.LoginHasAppsRights("Z", false, true))
            {
                FRPrintingForm.F_PrintFR child = lanroVio.CommonInfo.FindFormOpen<FRPrintingForm.F_PrintFR>();
                if (child != null)
                { child.Close(); };
                child = new FRPrintingForm.F_PrintFR(FRPrintingForm.F_PrintFR.zest.fk_NalZapl2Rok);
                child.Text = child.Text + "   " + (sender as ToolStripMenuItem).Text;
                child.ReportFriendlyName = "NalZaplRokWer2";
                child.MdiParent = this;
                child.Show();
            }
        }

        private void mnuZest_NalZob16_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Report for zest.fk_NalZapl1PRok with the name "NalZaplPRok_V1". It mirrors the next
        /// handler, which uses the "2" zest value and the "_V2" name.
        /// </summary>
        private void mnuZest_NalZob16_Wersja1_Click(object sender, EventArgs e)
        {
            if (lanroVio.CommonInfo.LoginHasAppsRights("Z", false, true))
            {
                FRPrintingForm.F_PrintFR child = lanroVio.CommonInfo.FindFormOpen<FRPrintingForm.F_PrintFR>();
                if (child != null)
                { child.Close(); };
                child = new FRPrintingForm.F_PrintFR(FRPrintingForm.F_PrintFR.zest.fk_NalZapl1PRok);
                child.Text = child.Text + "   " + (sender as ToolStripMenuItem).Text;
                child.ReportFriendlyName = "NalZaplPRok_V1";
                child.MdiParent = this;
                child.Show();
            }
        }

        /// <summary>
        /// Report for zest.fk_NalZapl2PRok with the name "NalZaplPRok_V2". Like every F_PrintFR
        /// handler, it closes whichever report window is currently found.
        /// </summary>
        private void mnuZest_NalZob16_Wersja2_Click(object sender, EventArgs e)
        {
            if (lanroVio.CommonInfo.LoginHasAppsRights("Z", false, true))
            {
                FRPrintingForm.F_PrintFR child = lanroVio.CommonInfo.FindFormOpen<FRPrintingForm.F_PrintFR>();
                if (child != null)
                { child.Close(); };
                child = new FRPrintingForm.F_PrintFR(FRPrintingForm.F_PrintFR.zest.fk_NalZapl2PRok);
                child.Text = child.Text + "   " + (sender as ToolStripMenuItem).Text;
                child.ReportFriendlyName = "NalZaplPRok_V2";
                child.MdiParent = this;
                child.Show();
            }
        }

        /// <summary>
        /// Report for zest.fk_NalFaktRok with the name "NalFaktRok".
        /// </summary>
        private void mnuZest_NalZob17_Click(object sender, EventArgs e)
        {
            if (lanroVio.CommonInfo.LoginHasAppsRights("Z", false, true))
            {
                FRPrintingForm.F_PrintFR child = lanroVio.CommonInfo.FindFormOpen<FRPrintingForm.F_PrintFR>();
                if (child != null)
                { child.Close(); };
                child = new FRPrintingForm.F_PrintFR(FRPrintingForm.F_PrintFR.zest.fk_NalFaktRok);
                child.Text = child.Text + "   " + (sender as ToolStripMenuItem).Text;
                child.ReportFriendlyName = "NalFaktRok";
                child.MdiParent = this;
                child.Show();
            }
        }

        /// <summary>
        /// Report for zest.fk_NalFakt1RokNas. Its friendly name "NalFaktRokNast" is spelled
        /// differently from the zest member name.
        /// </summary>
        private void mnuZest_NalZob18_Click(object sender, EventArgs e)
        {
            if (lanroVio.CommonInfo.LoginHasAppsRights("Z", false, true))
            {
                FRPrintingForm.F_PrintFR child = lanroVio.CommonInfo.FindFormOpen<FRPrintingForm.F_PrintFR>();
                if (child != null)
                { child.Close(); };
                child = new FRPrintingForm.F_PrintFR(FRPrintingForm.F_PrintFR.zest.fk_NalFakt1RokNas);
                child.Text = child.Text + "   " + (sender as ToolStripMenuItem).Text;
                child.ReportFriendlyName = "NalFaktRokNast";
                child.MdiParent = this;
                child.Show();
            }
        }

        /// <summary>
        /// Report for zest.fk_PozRoz with the name "PozRoz".
        /// </summary>
        private void mnuZest_PozRoz_Click(object sender, EventArgs e)
        {
            if (lanroVio.CommonInfo.LoginHasAppsRights("Z", false, true))
            {
                FRPrintingForm.F_PrintFR child = lanroVio.CommonInfo.FindFormOpen<FRPrintingForm.F_PrintFR>();
                if (child != null)
                { child.Close(); };
                child = new FRPrintingForm.F_PrintFR(FRPrintingForm.F_PrintFR.zest.fk_PozRoz);
                child.Text = child.Text + "   " + (sender as ToolStripMenuItem).Text;
                child.ReportFriendlyName = "PozRoz";
                child.MdiParent = this;
                child.Show();
            }
        }

        /// <summary>
        /// First of four related items: Koszty1 to Koszty4 map to fk_KosztyR, fk_KosztyK,
        /// fk_Koszty45 and fk_Niezg45, each with a matching friendly name.
        /// </summary>
        private void mnuZest_Koszty1_Click(object sender, EventArgs e)
        {
            if (lanroVio.CommonInfo.LoginHasAppsRights("Z", false, true))
            {
                FRPrintingForm.F_PrintFR child = lanroVio.CommonInfo.FindFormOpen<FRPrintingForm.F_PrintFR>();
                if (child != null)
                { child.Close(); };
                child = new FRPrintingForm.F_PrintFR(FRPrintingForm.F_PrintFR.zest.fk_KosztyR);
                child.Text = child.Text + "   " + (sender as ToolStripMenuItem).Text;
                child.ReportFriendlyName = "KosztyR";
                child.MdiParent = this;
                child.Show();
            }
        }

        /// <summary>
        /// Koszty2 item. It passes zest.fk_KosztyK and sets the name "KosztyK".
        /// </summary>
        private void mnuZest_Koszty2_Click(object sender, EventArgs e)
        {
            if (lanroVio.CommonInfo.LoginHasAppsRights("Z", false, true))
            {
                FRPrintingForm.F_PrintFR child = lanroVio.CommonInfo.FindFormOpen<FRPrintingForm.F_PrintFR>();
                if (child != null)
                { child.Close(); };
                child = new FRPrintingForm.F_PrintFR(FRPrintingForm.F_PrintFR.zest.fk_KosztyK);
                child.Text = child.Text + "   " + (sender as ToolStripMenuItem).Text;
                child.ReportFriendlyName = "KosztyK";
                child.MdiParent = this;
                child.Show();
            }

        }

        /// <summary>
        /// Koszty3 item. It passes zest.fk_Koszty45 and sets the name "Koszty45".
        /// </summary>
        private void mnuZest_Koszty3_Click(object sender, EventArgs e)
        {
            if (lanroVio.CommonInfo.LoginHasAppsRights("Z", false, true))
            {
                FRPrintingForm.F_PrintFR child = lanroVio.CommonInfo.FindFormOpen<FRPrintingForm.F_PrintFR>();
                if (child != null)
                { child.Close(); };
                child = new FRPrintingForm.F_PrintFR(FRPrintingForm.F_PrintFR.zest.fk_Koszty45);
                child.Text = child.Text + "   " + (sender as ToolStripMenuItem).Text;
                child.ReportFriendlyName = "Koszty45";
                child.MdiParent = this;
                child.Show();
            }
        }

        /// <summary>
        /// The Koszty4 item opens zest.fk_Niezg45 with the name "Niezg45", not a Koszty report,
        /// even though its name follows the Koszty sequence.
        /// </summary>
        private void mnuZest_Koszty4_Click(object sender, EventArgs e)
        {
            if (lanroVio.CommonInfo.LoginHasAppsRights("Z", false, true))
            {
                FRPrintingForm.F_PrintFR child = lanroVio.CommonInfo.FindFormOpen<FRPrintingForm.F_PrintFR>();
                if (child != null)
                { child.Close(); };
                child = new FRPrintingForm.F_PrintFR(FRPrintingForm.F_PrintFR.zest.fk_Niezg45);
                child.Text = child.Text + "   " + (sender as ToolStripMenuItem).Text;
                child.ReportFriendlyName = "Niezg45";
                child.MdiParent = this;
                child.Show();
            }
        }

        /// <summary>
        /// Report for zest.fk_Dziennik with the name "Dziennik".
        /// </summary>
        private void mnuZest_Dziennik_Click(object sender, EventArgs e)
        {
            if (lanroVio.CommonInfo.LoginHasAppsRights("Z", false, true))
            {
                FRPrintingForm.F_PrintFR child = lanroVio.CommonInfo.FindFormOpen<FRPrintingForm.F_PrintFR>();
                if (child != null)
                { child.Close(); };
                child = new FRPrintingForm.F_PrintFR(FRPrintingForm.F_PrintFR.zest.fk_Dziennik);
                child.Text = child.Text + "   " + (sender as ToolStripMenuItem).Text;
                child.ReportFriendlyName = "Dziennik";
                child.MdiParent = this;
                child.Show();
            }

        }

        /// <summary>
        /// Report for zest.fk_BO. The friendly name here is "BilansOtwarcia" rather than the short
        /// zest member name.
        /// </summary>
        private void mnuZest_BO_Click(object sender, EventArgs e)
        {
            if (lanroVio.CommonInfo.LoginHasAppsRights("Z", false, true))
            {
                FRPrintingForm.F_PrintFR child = lanroVio.CommonInfo.FindFormOpen<FRPrintingForm.F_PrintFR>();
                if (child != null)
                { child.Close(); };
                child = new FRPrintingForm.F_PrintFR(FRPrintingForm.F_PrintFR.zest.fk_BO);
                child.Text = child.Text + "   " + (sender as ToolStripMenuItem).Text;
                child.ReportFriendlyName = "BilansOtwarcia";
                child.MdiParent = this;
                child.Show();
            }
        }

        /// <summary>
        /// Report for zest.fk_PlanKont with the name "PlanKont". It is the last handler in this
        /// file that uses the close-and-recreate F_PrintFR pattern.
        /// </summary>
        private void mnuZest_Inne_PlanKont_Click(object sender, EventArgs e)
        {
            if (lanroVio.CommonInfo.LoginHasAppsRights("Z", false, true))
            {
                FRPrintingForm.F_PrintFR child = lanroVio.CommonInfo.FindFormOpen<FRPrintingForm.F_PrintFR>();
                if (child != null)
                { child.Close(); };
                child = new FRPrintingForm.F_PrintFR(FRPrintingForm.F_PrintFR.zest.fk_PlanKont);
                child.Text = child.Text + "   " + (sender as ToolStripMenuItem).Text;
                child.ReportFriendlyName = "PlanKont";
                child.MdiParent = this;
                child.Show();
            }
        }

        /// <summary>
        /// Uses the same "Z" check as the reports but the reuse pattern: an open window is kept and
        /// only raised, so anything entered in it stays.
        /// </summary>
        private void mnuZestawienia_Definiowalne_Click(object sender, EventArgs e)
        {
            if (lanroVio.CommonInfo.LoginHasAppsRights("Z", false, true))
            {
                // The window is looked up by the string "F_ZestDef_Lista" while a
                // LordaTo.F_ZestDef_Lista is created below. If FindFormOpen never finds a match
                // for this string, every click opens another list window.
                Form child = lanroVio.CommonInfo.FindFormOpen("F_ZestDef_Lista");
                // A new window is created and shown only when none was found. An existing window
                // is not reinitialised.
                if (child == null)
                {
                    child = new LordaTo.F_ZestDef_Lista();
                    child.MdiParent = this;
                    child.Show();
                };
                // Runs in both branches, so a repeated click raises the already open window
                // instead of failing silently.
                child.BringToFront();
            }
        }

        /// <summary>
        /// Opens the XML statements window under the "F" code, passing -1 and the _OkrSpr field.
        /// _OkrSpr is read only when a new window is created. A window that is already open keeps
        /// the value it was built with, even if _OkrSpr has changed since.
        /// </summary>
        private void mnuSpr_Podst_Click(object sender, EventArgs e)
        {
            if (lanroVio.CommonInfo.LoginHasAppsRights("F", false, true))
            {
                Form child = lanroVio.CommonInfo.FindFormOpen("F_SprawozdaniaXML");
                if (child == null)
                {
                    child = new F_SprawozdaniaXML(-1, _OkrSpr);
                    child.MdiParent = this;
                    child.Show();
                };
                child.BringToFront();
            }
        }

        /// <summary>
        /// Opens F_ZestW with an empty string and -1 under the "F" code, reusing any window found
        /// by the name "F_ZestW".
        /// </summary>
        private void mnuSpr_W_Click(object sender, EventArgs e)
        {
            if (lanroVio.CommonInfo.LoginHasAppsRights("F", false, true))
            {
                Form child = lanroVio.CommonInfo.FindFormOpen("F_ZestW");
                if (child == null)
                {
                    child = new F_ZestW(String.Empty, -1);
                    child.MdiParent = this;
                    child.Show();
                };
                child.BringToFront();
            }
        }

        /// <summary>
        /// Opens F_ContrA, which takes no constructor arguments. The two following handlers repeat
        /// this for F_ContrP and F_ContrW, all under the "F" code.
        /// </summary>
        private void mnuSpr_ContrA_Click(object sender, EventArgs e)
        {
            if (lanroVio.CommonInfo.LoginHasAppsRights("F", false, true))
            {
                Form child = lanroVio.CommonInfo.FindFormOpen("F_ContrA");
                if (child == null)
                {
                    child = new F_ContrA();
                    child.MdiParent = this;
                    child.Show();
                }
                child.BringToFront();
            }
        }

        /// <summary>
        /// Same reuse pattern as the handler above, for the window named "F_ContrP".
        /// </summary>
        private void mnuSpr_ContrP_Click(object sender, EventArgs e)
        {
            if (lanroVio.CommonInfo.LoginHasAppsRights("F", false, true))
            {
                Form child = lanroVio.CommonInfo.FindFormOpen("F_ContrP");
                if (child == null)
                {
                    child = new F_ContrP();
                    child.MdiParent = this;
                    child.Show();
                }
                child.BringToFront();
            }
        }

        /// <summary>
        /// Same reuse pattern, for the window named "F_ContrW".
        /// </summary>
        private void mnuSpr_ContrW_Click(object sender, EventArgs e)
        {
            if (lanroVio.CommonInfo.LoginHasAppsRights("F", false, true))
            {
                Form child = lanroVio.CommonInfo.FindFormOpen("F_ContrW");
                if (child == null)
                {
                    child = new F_ContrW();
                    child.MdiParent = this;
                    child.Show();
                }
                child.BringToFront();
            }
        }

        /// <summary>
        /// First of eight handlers using "P" that share one window type, F_SprXML, and differ only
        /// in the typSpr value: Vat7, VatUE, VIUDO, JPKVat, JPK_V7, JPK_KR, JPK_KR_PD and JPK_WB.
        /// </summary>
        private void mnuSpr_Vat7_Click(object sender, EventArgs e)
        {
            if (lanroVio.CommonInfo.LoginHasAppsRights("P", false, true))
            {
                // All eight handlers look up the same name "F_SprXML". If one is open, clicking
                // another item only raises it, and the typSpr passed below is not applied. For
                // example, with a Vat7 window open, choosing VatUE shows the Vat7 window.
                Form child = lanroVio.CommonInfo.FindFormOpen("F_SprXML");
                if (child == null)
                {
                    // typSpr.Vat7 reaches the window only through this constructor, so it takes
                    // effect only when no F_SprXML window was found.
                    child = new F_SprXML(F_SprXML.typSpr.Vat7);
                    child.MdiParent = this;
                    child.Show();
                }
                child.BringToFront();
            }
        }

        /// <summary>
        /// Creates F_SprXML with typSpr.VatUE, but only if no F_SprXML window of any type is
        /// already open.
        /// </summary>
        private void mnuSpr_VatUE_Click(object sender, EventArgs e)
        {
            if (lanroVio.CommonInfo.LoginHasAppsRights("P", false, true))
            {
                Form child = lanroVio.CommonInfo.FindFormOpen("F_SprXML");
                if (child == null)
                {
                    child = new F_SprXML(F_SprXML.typSpr.VatUE);
                    child.MdiParent = this;
                    child.Show();
                }
                child.BringToFront();
            }
        }

        /// <summary>
        /// Creates F_SprXML with typSpr.VIUDO under the same rule. An open F_SprXML of another type
        /// is raised instead.
        /// </summary>
        private void mnuSpr_VIUDO_Click(object sender, EventArgs e)
        {
            if (lanroVio.CommonInfo.LoginHasAppsRights("P", false, true))
            {
                Form child = lanroVio.CommonInfo.FindFormOpen("F_SprXML");
                if (child == null)
                {
                    child = new F_SprXML(F_SprXML.typSpr.VIUDO);
                    child.MdiParent = this;
                    child.Show();
                }
                child.BringToFront();
            }
        }

        /// <summary>
        /// Creates F_SprXML with typSpr.JPKVat only when the name lookup finds nothing.
        /// </summary>
        private void mnuSpr_JPKVat_Click(object sender, EventArgs e)
        {
            if (lanroVio.CommonInfo.LoginHasAppsRights("P", false, true))
            {
                Form child = lanroVio.CommonInfo.FindFormOpen("F_SprXML");
                if (child == null)
                {
                    child = new F_SprXML(F_SprXML.typSpr.JPKVat);
                    child.MdiParent = this;
                    child.Show();
                }
                child.BringToFront();
            }
        }

        /// <summary>
        /// Creates F_SprXML with typSpr.JPK_V7 only when no F_SprXML window is open.
        /// </summary>
        private void mnuSpr_JPK_V7_Click(object sender, EventArgs e)
        {
            if (lanroVio.CommonInfo.LoginHasAppsRights("P", false, true))
            {
                Form child = lanroVio.CommonInfo.FindFormOpen("F_SprXML");
                if (child == null)
                {
                    child = new F_SprXML(F_SprXML.typSpr.JPK_V7);
                    child.MdiParent = this;
                    child.Show();
                }
                child.BringToFront();
            }
        }

        /// <summary>
        /// Opens F_WynFin with -1 under the "C" code, reusing any window found by the name
        /// "F_WynFin".
        /// </summary>
        private void mnuSpr_WynFin_Click(object sender, EventArgs e)
        {
            if (lanroVio.CommonInfo.LoginHasAppsRights("C", false, true))
            {
                Form child = lanroVio.CommonInfo.FindFormOpen("F_WynFin");
                if (child == null)
                {
                    child = new F_WynFin(-1);
                    child.MdiParent = this;
                    child.Show();
                }
                child.BringToFront();
            }
        }

        /// <summary>
        /// Opens F_Wspolnicy, which takes no arguments, under the "C" code. An open one is raised
        /// instead of being rebuilt.
        /// </summary>
        private void mnuSpr_Wspolnicy_Click(object sender, EventArgs e)
        {
            if (lanroVio.CommonInfo.LoginHasAppsRights("C", false, true))
            {
                Form child = lanroVio.CommonInfo.FindFormOpen("F_Wspolnicy");
                if (child == null)
                {
                    child = new F_Wspolnicy();
                    child.MdiParent = this;
                    child.Show();
                }
                child.BringToFront();
            }
        }

        /// <summary>
        /// Creates F_SprXML with typSpr.JPK_KR under the "P" code, subject to the same shared-name
        /// lookup as the other F_SprXML handlers.
        /// </summary>
        private void mnuSpr_JPK_KR_Click(object sender, EventArgs e)
        {
            if (lanroVio.CommonInfo.LoginHasAppsRights("P", false, true))
            {
                Form child = lanroVio.CommonInfo.FindFormOpen("F_SprXML");
                if (child == null)
                {
                    child = new F_SprXML(F_SprXML.typSpr.JPK_KR);
                    child.MdiParent = this;
                    child.Show();
                }
                child.BringToFront();
            }
        }

        /// <summary>
        /// Creates F_SprXML with typSpr.JPK_KR_PD. If any F_SprXML window is already open, that
        /// window is raised unchanged.
        /// </summary>
        private void mnuSpr_JPK_KR_PD_Click(object sender, EventArgs e)
        {
            if (lanroVio.CommonInfo.LoginHasAppsRights("P", false, true))
            {
                Form child = lanroVio.CommonInfo.FindFormOpen("F_SprXML");
                if (child == null)
                {
                    child = new F_SprXML(F_SprXML.typSpr.JPK_KR_PD);
                    child.MdiParent = this;
                    child.Show();
                }
                child.BringToFront();
            }
        }

        /// <summary>
        /// Creates F_SprXML with typSpr.JPK_WB, the last of the handlers that share the "F_SprXML"
        /// lookup.
        /// </summary>
        private void mnuSpr_JPK_WB_Click(object sender, EventArgs e)
        {
            if (lanroVio.CommonInfo.LoginHasAppsRights("P", false, true))
            {
                Form child = lanroVio.CommonInfo.FindFormOpen("F_SprXML");
                if (child == null)
                {
                    child = new F_SprXML(F_SprXML.typSpr.JPK_WB);
                    child.MdiParent = this;
                    child.Show();
                }
                child.BringToFront();
            }
        }

        /// <summary>
        /// First of the "T" handlers. Most create their window with Guid.Empty, -1 and two empty
        /// strings, and reuse any window found under the matching name.
        /// </summary>
        private void mnuTrans_P88Obrot_Click(object sender, EventArgs e)
        {
            if (lanroVio.CommonInfo.LoginHasAppsRights("T", false, true))
            {
                Form child = lanroVio.CommonInfo.FindFormOpen("F_TransObrot");
                if (child == null)
                {
                    // These four arguments are used only for a new window. An already open
                    // F_TransObrot keeps whatever it was constructed with.
                    child = new F_TransObrot(Guid.Empty, -1, String.Empty, String.Empty);
                    child.MdiParent = this;
                    child.Show();
                }
                child.BringToFront();
            }
        }

        /// <summary>
        /// Same pattern for F_TransObrotXML, which has a separate lookup name and so can be open at
        /// the same time as F_TransObrot.
        /// </summary>
        private void mnuTrans_P88ObrotXML_Click(object sender, EventArgs e)
        {
            if (lanroVio.CommonInfo.LoginHasAppsRights("T", false, true))
            {
                Form child = lanroVio.CommonInfo.FindFormOpen("F_TransObrotXML");
                if (child == null)
                {
                    child = new F_TransObrotXML(Guid.Empty, -1, String.Empty, String.Empty);
                    child.MdiParent = this;
                    child.Show();
                }
                child.BringToFront();
            }
        }

        /// <summary>
        /// Opens F_TransDekrety with Guid.Empty, -1 and two empty strings, or raises the open one.
        /// </summary>
        private void mnuTrans_DekretyFak_Click(object sender, EventArgs e)
        {
            if (lanroVio.CommonInfo.LoginHasAppsRights("T", false, true))
            {
                Form child = lanroVio.CommonInfo.FindFormOpen("F_TransDekrety");
                if (child == null)
                {
                    child = new F_TransDekrety(Guid.Empty, -1, String.Empty, String.Empty);
                    child.MdiParent = this;
                    child.Show();
                }
                child.BringToFront();
            }
        }

        /// <summary>
        /// Opens F_TransDekretyPodst with the same four default arguments. Its name is looked up
        /// separately from F_TransDekrety.
        /// </summary>
        private void mnuTrans_DekretyPodst_Click(object sender, EventArgs e)
        {
            if (lanroVio.CommonInfo.LoginHasAppsRights("T", false, true))
            {
                Form child = lanroVio.CommonInfo.FindFormOpen("F_TransDekretyPodst");
                if (child == null)
                {
                    child = new F_TransDekretyPodst(Guid.Empty, -1, String.Empty, String.Empty);
                    child.MdiParent = this;
                    child.Show();
                }
                child.BringToFront();
            }
        }

        /// <summary>
        /// Opens F_TransBank with the default arguments, reusing a window found by the name
        /// "F_TransBank".
        /// </summary>
        private void mnuTrans_WB_Click(object sender, EventArgs e)
        {
            if (lanroVio.CommonInfo.LoginHasAppsRights("T", false, true))
            {
                Form child = lanroVio.CommonInfo.FindFormOpen("F_TransBank");
                if (child == null)
                {
                    child = new F_TransBank(Guid.Empty, -1, String.Empty, String.Empty);
                    child.MdiParent = this;
                    child.Show();
                }
                child.BringToFront();
            }
        }

        /// <summary>
        /// Opens F_TransCzCollect, whose constructor takes an extra leading Guid argument. Both
        /// Guid arguments are passed as Guid.Empty.
        /// </summary>
        private void mnuTrans_CzCollect_Click(object sender, EventArgs e)
        {
            if (lanroVio.CommonInfo.LoginHasAppsRights("T", false, true))
            {
                Form child = lanroVio.CommonInfo.FindFormOpen("F_TransCzCollect");
                if (child == null)
                {
                    // The five-argument call differs from the other transfer windows. The extra
                    // Guid.Empty comes first, followed by the usual -1 and two empty strings.
                    child = new F_TransCzCollect(Guid.Empty, Guid.Empty, -1, String.Empty, String.Empty);
                    child.MdiParent = this;
                    child.Show();
                }
                child.BringToFront();
            }
        }

        /// <summary>
        /// Opens F_TransPlaceRozdz. Unlike the other transfer handlers, it passes the current
        /// context id instead of -1.
        /// </summary>
        private void mnuTrans_RozPlac_Click(object sender, EventArgs e)
        {
            if (lanroVio.CommonInfo.LoginHasAppsRights("T", false, true))
            {
                Form child = lanroVio.CommonInfo.FindFormOpen("F_TransPlaceRozdz");
                if (child == null)
                {
                    // Convert.ToInt16 runs only when a new window is created. If CurrentIDContext
                    // converts to a number outside -32768 to 32767, Convert.ToInt16 throws
                    // OverflowException and no window is shown. For example, 40000 fails, while 12
                    // is passed as (short)12.
                    child = new F_TransPlaceRozdz(Guid.Empty, Convert.ToInt16(lanroVio.CommonInfo.CurrentIDContext), String.Empty, String.Empty);
                    child.MdiParent = this;
                    child.Show();
                }
                child.BringToFront();
            }
        }

        /// <summary>
        /// Opens F_TransPlaceSkl with the default -1 context, unlike the F_TransPlaceRozdz handler
        /// above.
        /// </summary>
        private void mnuTrans_SklPlac_Click(object sender, EventArgs e)
        {
            if (lanroVio.CommonInfo.LoginHasAppsRights("T", false, true))
            {
                Form child = lanroVio.CommonInfo.FindFormOpen("F_TransPlaceSkl");
                if (child == null)
                {
                    child = new F_TransPlaceSkl(Guid.Empty, -1, String.Empty, String.Empty);
                    child.MdiParent = this;
                    child.Show();
                }
                child.BringToFront();
            }
        }

        /// <summary>
        /// Opens F_TransSTW with Guid.Empty, -1 and two empty strings, or raises the window already
        /// open.
        /// </summary>
        private void mnuTrans_STW_Click(object sender, EventArgs e)
        {
            if (lanroVio.CommonInfo.LoginHasAppsRights("T", false, true))
            {
                Form child = lanroVio.CommonInfo.FindFormOpen("F_TransSTW");
                if (child == null)
                {
                    child = new F_TransSTW(Guid.Empty, -1, String.Empty, String.Empty);
                    child.MdiParent = this;
                    child.Show();
                }
                child.BringToFront();
            }
        }

        /// <summary>
        /// Opens F_TransKasa with the default arguments.
        /// </summary>
        private void mnuTrans_Kasa_Click(object sender, EventArgs e)
        {
            if (lanroVio.CommonInfo.LoginHasAppsRights("T", false, true))
            {
                Form child = lanroVio.CommonInfo.FindFormOpen("F_TransKasa");
                if (child == null)
                {
                    child = new F_TransKasa(Guid.Empty, -1, String.Empty, String.Empty);
                    child.MdiParent = this;
                    child.Show();
                }
                child.BringToFront();
            }
        }

        /// <summary>
        /// Opens F_TransKasaBank with the default arguments. It is a separate lookup from
        /// F_TransKasa, so both can be open together.
        /// </summary>
        private void mnuTrans_KasaBank_Click(object sender, EventArgs e)
        {
            if (lanroVio.CommonInfo.LoginHasAppsRights("T", false, true))
            {
                Form child = lanroVio.CommonInfo.FindFormOpen("F_TransKasaBank");
                if (child == null)
                {
                    child = new F_TransKasaBank(Guid.Empty, -1, String.Empty, String.Empty);
                    child.MdiParent = this;
                    child.Show();
                }
                child.BringToFront();
            }
        }

        /// <summary>
        /// Opens F_TransKasaBankXML with the default arguments, reusing any window found by the
        /// name "F_TransKasaBankXML".
        /// </summary>
        private void mnuTrans_KasaBankXML_Click(object sender, EventArgs e)
        {
            if (lanroVio.CommonInfo.LoginHasAppsRights("T", false, true))
            {
                Form child = lanroVio.CommonInfo.FindFormOpen("F_TransKasaBankXML");
                if (child == null)
                {
                    child = new F_TransKasaBankXML(Guid.Empty, -1, String.Empty, String.Empty);
                    child.MdiParent = this;
                    child.Show();
                }
                child.BringToFront();
            }
        }
    }
}
