/*
 * Opens report printing windows from the main window's report menu. Each click handler runs only
 * when CommonInfo.LoginHasAppsRights("Z", false, true) returns true; otherwise the click does
 * nothing. Before building a new F_PrintFR, it closes the one the CommonInfo.FindFormOpen lookup
 * returns, if any. The new form is built with one F_PrintFR.zest value that picks the report. Its
 * title gets the clicked menu item's caption appended, it gets a ReportFriendlyName string, and it
 * is shown as an MDI child of this window. The handlers share no state with each other beyond that
 * lookup of an open print form.
 */
using System;
using System.Windows.Forms;
using lanroVio;
using FRPrintingForm;


namespace SYRORIX
{
    public partial class F_Main
    {  
         /// <summary>
         /// Opens the fk_KsiegaG report. The rights check wraps the whole body, so a false result
         /// leaves any print form already open untouched. When the check passes, the form returned
         /// by FindFormOpen is closed before the new one is created, so the earlier window is gone
         /// before the replacement appears.
         /// </summary>
         private void mnuZest_KsiegaG1_Click(object sender, EventArgs e)
        { if (CommonInfo.LoginHasAppsRights("Z", false, true))
              {F_PrintFR f = CommonInfo.FindFormOpen<FRPrintingForm.F_PrintFR>(); if (f!=null) f.Close();
                  // The sender must be a ToolStripMenuItem. With any other sender the as-cast
                  // yields null and reading Text throws a NullReferenceException.
                  string s=(sender as ToolStripMenuItem).Text;
                  // The zest value passed here is the only input that chooses which report the
                  // form prints. Every other handler differs mainly in this argument and in the
                  // friendly name.
                  FRPrintingForm.F_PrintFR frm = new FRPrintingForm.F_PrintFR(FRPrintingForm.F_PrintFR.zest.fk_KsiegaG);
                  // The caption is appended to whatever title the constructor set, after three
                  // spaces. For example, title "T" and caption "C" give "T   C". The friendly name
                  // is a separate string and is not taken from the caption.
                  frm.Text+="   "+s;frm.ReportFriendlyName = "KsiegaG"; 
                  // MdiParent is set before Show so the form opens inside this window. WinForms
                  // rejects an MdiParent that is not an MDI container, so this window must be one.
                  frm.MdiParent = this;frm.Show();}}

        /// <summary>
        /// Same steps as the handler above, but with fk_KsiegaOE and the friendly name "KsiegaOE".
        /// The menu item is numbered 2, while the enum value and friendly name follow a different
        /// naming.
        /// </summary>
        private void mnuZest_KsiegaG2_Click(object sender, EventArgs e)
        {if (CommonInfo.LoginHasAppsRights("Z", false, true))
            {F_PrintFR f = CommonInfo.FindFormOpen<FRPrintingForm.F_PrintFR>();if (f != null) f.Close();
                string s = (sender as ToolStripMenuItem).Text;
                FRPrintingForm.F_PrintFR frm = new FRPrintingForm.F_PrintFR(FRPrintingForm.F_PrintFR.zest.fk_KsiegaOE);
                frm.Text += "   " + s; frm.ReportFriendlyName = "KsiegaOE";
                frm.MdiParent = this; frm.Show();}
        }
        /// <summary>
        /// Opens fk_ObrotyKontaZ with the friendly name "ObrotyKontaZ". The rights check, the close
        /// of the open print form and the MDI show are unchanged.
        /// </summary>
        private void mnuZest_ObrotyK1_Click(object sender, EventArgs e)
        {if (CommonInfo.LoginHasAppsRights("Z", false, true))
            {F_PrintFR f = CommonInfo.FindFormOpen<FRPrintingForm.F_PrintFR>();if (f != null) f.Close();
                string s = (sender as ToolStripMenuItem).Text;
                FRPrintingForm.F_PrintFR frm = new FRPrintingForm.F_PrintFR(FRPrintingForm.F_PrintFR.zest.fk_ObrotyKontaZ);
                frm.Text += "   " + s; frm.ReportFriendlyName = "ObrotyKontaZ";
                frm.MdiParent = this; frm.Show();}
        }
        /// <summary>
        /// Opens fk_ObrotyKontaW with the friendly name "ObrotyKontaW". Apart from the report
        /// choice, it is the same as the previous handler.
        /// </summary>
        private void mnuZest_ObrotyK2_Click(object sender, EventArgs e)
        {if (CommonInfo.LoginHasAppsRights("Z", false, true))
            {F_PrintFR f = CommonInfo.FindFormOpen<FRPrintingForm.F_PrintFR>();if (f != null) f.Close();
                string s = (sender as ToolStripMenuItem).Text;
                FRPrintingForm.F_PrintFR frm = new FRPrintingForm.F_PrintFR(FRPrintingForm.F_PrintFR.zest.fk_ObrotyKontaW);
                frm.Text += "   " + s; frm.ReportFriendlyName = "ObrotyKontaW";
                frm.MdiParent = this; frm.Show();}
        }
        /// <summary>
        /// Opens fk_RejZS with the friendly name "RejZS". The title suffix comes from the clicked
        /// item, so renaming the menu entry changes the window title.
        /// </summary>
        private void mnuZest_RejZS_Click(object sender, EventArgs e)
        {if (CommonInfo.LoginHasAppsRights("Z", false, true))
            {F_PrintFR f = CommonInfo.FindFormOpen<FRPrintingForm.F_PrintFR>();if (f != null) f.Close();
                string s = (sender as ToolStripMenuItem).Text;
                FRPrintingForm.F_PrintFR frm = new FRPrintingForm.F_PrintFR(FRPrintingForm.F_PrintFR.zest.fk_RejZS);
                frm.Text += "   " + s; frm.ReportFriendlyName = "RejZS";
                frm.MdiParent = this; frm.Show();}
        }
        /// <summary>
        /// Opens fk_RejSS with the friendly name "RejSS". It follows the same guard, close, build
        /// and show order.
        /// </summary>
        private void mnuZest_RejSS_Click(object sender, EventArgs e)
        {if (CommonInfo.LoginHasAppsRights("Z", false, true))
            {F_PrintFR f = CommonInfo.FindFormOpen<FRPrintingForm.F_PrintFR>();if (f != null) f.Close();
                string s = (sender as ToolStripMenuItem).Text;
                FRPrintingForm.F_PrintFR frm = new FRPrintingForm.F_PrintFR(FRPrintingForm.F_PrintFR.zest.fk_RejSS);
                frm.Text += "   " + s; frm.ReportFriendlyName = "RejSS";
                frm.MdiParent = this; frm.Show();}
        }
        /// <summary>
        /// Opens fk_RejZZ with the friendly name "RejZZ". Any open F_PrintFR found by the lookup is
        /// closed first, whichever report it was showing.
        /// </summary>
        private void mnuZest_RejZZ_Click(object sender, EventArgs e)
        {if (CommonInfo.LoginHasAppsRights("Z", false, true))
            {F_PrintFR f = CommonInfo.FindFormOpen<FRPrintingForm.F_PrintFR>();if (f != null) f.Close();
                string s = (sender as ToolStripMenuItem).Text;
                FRPrintingForm.F_PrintFR frm = new FRPrintingForm.F_PrintFR(FRPrintingForm.F_PrintFR.zest.fk_RejZZ);
                frm.Text += "   " + s; frm.ReportFriendlyName = "RejZZ";
                frm.MdiParent = this; frm.Show();}
        }
        /// <summary>
        /// Opens fk_RejSZ with the friendly name "RejSZ". The handler body is identical apart from
        /// these two values.
        /// </summary>
        private void mnuZest_RejSZ_Click(object sender, EventArgs e)
        {if (CommonInfo.LoginHasAppsRights("Z", false, true))
            {F_PrintFR f = CommonInfo.FindFormOpen<FRPrintingForm.F_PrintFR>();if (f != null) f.Close();
                string s = (sender as ToolStripMenuItem).Text;
                FRPrintingForm.F_PrintFR frm = new FRPrintingForm.F_PrintFR(FRPrintingForm.F_PrintFR.zest.fk_RejSZ);
                frm.Text += "   " + s; frm.ReportFriendlyName = "RejSZ";
                frm.MdiParent = this; frm.Show();}
        }
        /// <summary>
        /// Opens fk_Rej_WW with the friendly name "Rej_WW". The underscore is kept in both the enum
        /// value and the string.
        /// </summary>
        private void mnuZest_Rej_WW_Click(object sender, EventArgs e)
        {if (CommonInfo.LoginHasAppsRights("Z", false, true))
            {F_PrintFR f = CommonInfo.FindFormOpen<FRPrintingForm.F_PrintFR>();if (f != null) f.Close();
                string s = (sender as ToolStripMenuItem).Text;
                FRPrintingForm.F_PrintFR frm = new FRPrintingForm.F_PrintFR(FRPrintingForm.F_PrintFR.zest.fk_Rej_WW);
                frm.Text += "   " + s; frm.ReportFriendlyName = "Rej_WW";
                frm.MdiParent = this; frm.Show();}
        }
        /// <summary>
        /// Opens fk_RejKontr with the friendly name "RejKontr". It uses the same rights code "Z" as
        /// every handler here.
        /// </summary>
        private void mnuZest_RejKontr_Click(object sender, EventArgs e)
        {if (CommonInfo.LoginHasAppsRights("Z", false, true))
            {F_PrintFR f = CommonInfo.FindFormOpen<FRPrintingForm.F_PrintFR>();if (f != null) f.Close();
                string s = (sender as ToolStripMenuItem).Text;
                FRPrintingForm.F_PrintFR frm = new FRPrintingForm.F_PrintFR(FRPrintingForm.F_PrintFR.zest.fk_RejKontr);
                frm.Text += "   " + s; frm.ReportFriendlyName = "RejKontr";
                frm.MdiParent = this; frm.Show();}
        }
        /// <summary>
        /// The method name ends in KontD, but the report and the friendly name are both RejDKontr.
        /// Code that searches by one of these names will not find the others.
        /// </summary>
        private void mnuZest_RejKontD_Click(object sender, EventArgs e)
        {if (CommonInfo.LoginHasAppsRights("Z", false, true))
            {F_PrintFR f = CommonInfo.FindFormOpen<FRPrintingForm.F_PrintFR>();if (f != null) f.Close();
                string s = (sender as ToolStripMenuItem).Text;
                FRPrintingForm.F_PrintFR frm = new FRPrintingForm.F_PrintFR(FRPrintingForm.F_PrintFR.zest.fk_RejDKontr);
                frm.Text += "   " + s; frm.ReportFriendlyName = "RejDKontr";
                frm.MdiParent = this; frm.Show();}
        }
        /// <summary>
        /// Opens fk_RejWplaty with the friendly name "RejWplaty". The sequence is unchanged.
        /// </summary>
        private void mnuZest_RejW_Click(object sender, EventArgs e)
        {if (CommonInfo.LoginHasAppsRights("Z", false, true))
            {F_PrintFR f = CommonInfo.FindFormOpen<FRPrintingForm.F_PrintFR>();if (f != null) f.Close();
                string s = (sender as ToolStripMenuItem).Text;
                FRPrintingForm.F_PrintFR frm = new FRPrintingForm.F_PrintFR(FRPrintingForm.F_PrintFR.zest.fk_RejWplaty);
                frm.Text += "   " + s; frm.ReportFriendlyName = "RejWplaty";
                frm.MdiParent = this; frm.Show();}
        }
        /// <summary>
        /// The enum value is fk_RejMkWplaty, but the friendly name is "RejMKWplaty" with a capital
        /// K. Any case-sensitive comparison against this string must use that spelling.
        /// </summary>
        private void mnuZest_RejMkW_Click(object sender, EventArgs e)
        {if (CommonInfo.LoginHasAppsRights("Z", false, true))
            {F_PrintFR f = CommonInfo.FindFormOpen<FRPrintingForm.F_PrintFR>();if (f != null) f.Close();
                string s = (sender as ToolStripMenuItem).Text;
                FRPrintingForm.F_PrintFR frm = new FRPrintingForm.F_PrintFR(FRPrintingForm.F_PrintFR.zest.fk_RejMkWplaty);
                frm.Text += "   " + s; frm.ReportFriendlyName = "RejMKWplaty";
                frm.MdiParent = this; frm.Show();}
        }
        /// <summary>
        /// Opens fk_RejZOSS. Its friendly name "RejZbSpOSS" does not match the enum suffix, so the
        /// two cannot be derived from each other.
        /// </summary>
        private void mnuZest_RejZSOss_Click(object sender, EventArgs e)
        {if (CommonInfo.LoginHasAppsRights("Z", false, true))
            {F_PrintFR f = CommonInfo.FindFormOpen<FRPrintingForm.F_PrintFR>();if (f != null) f.Close();
                string s = (sender as ToolStripMenuItem).Text;
                FRPrintingForm.F_PrintFR frm = new FRPrintingForm.F_PrintFR(FRPrintingForm.F_PrintFR.zest.fk_RejZOSS);
                frm.Text += "   " + s; frm.ReportFriendlyName = "RejZbSpOSS";
                frm.MdiParent = this; frm.Show();}
        }
        /// <summary>
        /// Opens fk_RejSOSS with the friendly name "RejSzczSpOSS". As in the previous handler, the
        /// friendly name differs from the enum suffix.
        /// </summary>
        private void mnuZest_RejSSOss_Click(object sender, EventArgs e)
        {if (CommonInfo.LoginHasAppsRights("Z", false, true))
            {F_PrintFR f = CommonInfo.FindFormOpen<FRPrintingForm.F_PrintFR>();if (f != null) f.Close();
                string s = (sender as ToolStripMenuItem).Text;
                FRPrintingForm.F_PrintFR frm = new FRPrintingForm.F_PrintFR(FRPrintingForm.F_PrintFR.zest.fk_RejSOSS);
                frm.Text += "   " + s; frm.ReportFriendlyName = "RejSzczSpOSS";
                frm.MdiParent = this; frm.Show();}
        }
        /// <summary>
        /// Opens fk_Zest1ObrKontr. This is the only handler whose friendly name is a phrase with
        /// spaces rather than an identifier-like token.
        /// </summary>
        private void mnuZest_ObrotyKontrah_Click(object sender, EventArgs e)
        {if (CommonInfo.LoginHasAppsRights("Z", false, true))
            {F_PrintFR f = CommonInfo.FindFormOpen<FRPrintingForm.F_PrintFR>();if (f != null) f.Close();
                string s = (sender as ToolStripMenuItem).Text;
                FRPrintingForm.F_PrintFR frm = new FRPrintingForm.F_PrintFR(FRPrintingForm.F_PrintFR.zest.fk_Zest1ObrKontr);
                frm.Text += "   " + s; frm.ReportFriendlyName = "Zestawienie obrotów kontrahentami";
                frm.MdiParent = this; frm.Show();}
        }
        /// <summary>
        /// Opens fk_ZapisyD with the friendly name "ZapisyD". The steps are the same guard, close,
        /// build, title, name and show.
        /// </summary>
        private void mnuZest_ZapisyD_Click(object sender, EventArgs e)
        {if (CommonInfo.LoginHasAppsRights("Z", false, true))
            { F_PrintFR f = CommonInfo.FindFormOpen<FRPrintingForm.F_PrintFR>(); if (f != null) f.Close();
                string s = (sender as ToolStripMenuItem).Text;
                FRPrintingForm.F_PrintFR frm = new FRPrintingForm.F_PrintFR(FRPrintingForm.F_PrintFR.zest.fk_ZapisyD);
                frm.Text += "   " + s; frm.ReportFriendlyName = "ZapisyD";
                frm.MdiParent = this; frm.Show();}
        }
        /// <summary>
        /// Opens fk_ZapisyW with the friendly name "ZapisyW". Closing the open print form first
        /// also applies when that form shows this same report.
        /// </summary>
        private void mnuZest_ZapisyW_Click(object sender, EventArgs e)
        {if (CommonInfo.LoginHasAppsRights("Z", false, true))
            {F_PrintFR f = CommonInfo.FindFormOpen<FRPrintingForm.F_PrintFR>();if (f != null) f.Close();
                string s = (sender as ToolStripMenuItem).Text;
                FRPrintingForm.F_PrintFR frm = new FRPrintingForm.F_PrintFR(FRPrintingForm.F_PrintFR.zest.fk_ZapisyW);
                frm.Text += "   " + s; frm.ReportFriendlyName = "ZapisyW";
                frm.MdiParent = this; frm.Show();}
        }
        /// <summary>
        /// Opens fk_ZapisyKOE with the friendly name "ZapisyKOE". It follows the shared handler
        /// pattern.
        /// </summary>
        private void mnuZest_ZapisyKOE_Click(object sender, EventArgs e)
        {if (CommonInfo.LoginHasAppsRights("Z", false, true))
            {F_PrintFR f = CommonInfo.FindFormOpen<FRPrintingForm.F_PrintFR>();if (f != null) f.Close();
                string s = (sender as ToolStripMenuItem).Text;
                FRPrintingForm.F_PrintFR frm = new FRPrintingForm.F_PrintFR(FRPrintingForm.F_PrintFR.zest.fk_ZapisyKOE);
                frm.Text += "   " + s; frm.ReportFriendlyName = "ZapisyKOE";
                frm.MdiParent = this; frm.Show();}
        }
        /// <summary>
        /// Opens fk_ZapisyOE with the friendly name "ZapisyOE". It follows the shared handler
        /// pattern.
        /// </summary>
        private void mnuZest_ZapisyOE_Click(object sender, EventArgs e)
        {if (CommonInfo.LoginHasAppsRights("Z", false, true))
               {F_PrintFR f = CommonInfo.FindFormOpen<FRPrintingForm.F_PrintFR>();if (f != null) f.Close();
                string s = (sender as ToolStripMenuItem).Text;
                FRPrintingForm.F_PrintFR frm = new FRPrintingForm.F_PrintFR(FRPrintingForm.F_PrintFR.zest.fk_ZapisyOE);
                frm.Text += "   " + s; frm.ReportFriendlyName = "ZapisyOE";
                frm.MdiParent = this; frm.Show();}
        }
        /// <summary>
        /// The method name says ZapisyJN1, but the report is fk_ObrotyJN with the friendly name
        /// "ObrotyJN". The method name does not tell which report opens.
        /// </summary>
        private void mnuZest_ZapisyJN1_Click(object sender, EventArgs e)
        {if (CommonInfo.LoginHasAppsRights("Z", false, true))
               {F_PrintFR f = CommonInfo.FindFormOpen<FRPrintingForm.F_PrintFR>(); if (f != null) f.Close();
                string s = (sender as ToolStripMenuItem).Text;
                FRPrintingForm.F_PrintFR frm = new FRPrintingForm.F_PrintFR(FRPrintingForm.F_PrintFR.zest.fk_ObrotyJN);
                frm.Text += "   " + s; frm.ReportFriendlyName = "ObrotyJN";
                frm.MdiParent = this; frm.Show();}
        }
        /// <summary>
        /// The method name says ZapisyJN2, but the report is fk_DokJN with the friendly name
        /// "DokJN".
        /// </summary>
        private void mnuZest_ZapisyJN2_Click(object sender, EventArgs e)
        {if (CommonInfo.LoginHasAppsRights("Z", false, true))
            {F_PrintFR f = CommonInfo.FindFormOpen<FRPrintingForm.F_PrintFR>();if (f != null) f.Close();
                string s = (sender as ToolStripMenuItem).Text;
                FRPrintingForm.F_PrintFR frm = new FRPrintingForm.F_PrintFR(FRPrintingForm.F_PrintFR.zest.fk_DokJN);
                frm.Text += "   " + s; frm.ReportFriendlyName = "DokJN";
                frm.MdiParent = this; frm.Show();}
        }
        /// <summary>
        /// Opens fk_ZapisyKontr with the friendly name "ZapisyKontr". It follows the same sequence
        /// as the other handlers.
        /// </summary>
        private void mnuZest_ZapisyKontr_Click(object sender, EventArgs e)
        {if (CommonInfo.LoginHasAppsRights("Z", false, true))
            {F_PrintFR f = CommonInfo.FindFormOpen<FRPrintingForm.F_PrintFR>();if (f != null) f.Close();
                string s = (sender as ToolStripMenuItem).Text;
                FRPrintingForm.F_PrintFR frm = new FRPrintingForm.F_PrintFR(FRPrintingForm.F_PrintFR.zest.fk_ZapisyKontr);
                frm.Text += "   " + s; frm.ReportFriendlyName = "ZapisyKontr";
                frm.MdiParent = this; frm.Show();}
        }
        /// <summary>
        /// The first of the numbered NalZob handlers, opening fk_NalZobUO with the friendly name
        /// "NalZobUO". The number in the method name is not part of the enum value.
        /// </summary>
        private void mnuZest_NalZob1_Click(object sender, EventArgs e)
        {if (CommonInfo.LoginHasAppsRights("Z", false, true))
            {F_PrintFR f = CommonInfo.FindFormOpen<FRPrintingForm.F_PrintFR>();if (f != null) f.Close();
                string s = (sender as ToolStripMenuItem).Text;
                FRPrintingForm.F_PrintFR frm = new FRPrintingForm.F_PrintFR(FRPrintingForm.F_PrintFR.zest.fk_NalZobUO);
                frm.Text += "   " + s; frm.ReportFriendlyName = "NalZobUO";
                frm.MdiParent = this; frm.Show();}
        }
        /// <summary>
        /// Opens fk_NalZobUS with the friendly name "NalZobUS". It follows the shared handler
        /// pattern.
        /// </summary>
        private void mnuZest_NalZob2_Click(object sender, EventArgs e)
        {if (CommonInfo.LoginHasAppsRights("Z", false, true))
            {F_PrintFR f = CommonInfo.FindFormOpen<FRPrintingForm.F_PrintFR>();if (f != null) f.Close();
                string s = (sender as ToolStripMenuItem).Text;
                FRPrintingForm.F_PrintFR frm = new FRPrintingForm.F_PrintFR(FRPrintingForm.F_PrintFR.zest.fk_NalZobUS);
                frm.Text += "   " + s; frm.ReportFriendlyName = "NalZobUS";
                frm.MdiParent = this; frm.Show();}
        }
        /// <summary>
        /// Opens fk_NalZobS with the friendly name "NalZobS". It follows the shared handler
        /// pattern.
        /// </summary>
        private void mnuZest_NalZob3_Click(object sender, EventArgs e)
        {if (CommonInfo.LoginHasAppsRights("Z", false, true))
             {F_PrintFR f = CommonInfo.FindFormOpen<FRPrintingForm.F_PrintFR>();if (f != null) f.Close();
                string s = (sender as ToolStripMenuItem).Text;
                FRPrintingForm.F_PrintFR frm = new FRPrintingForm.F_PrintFR(FRPrintingForm.F_PrintFR.zest.fk_NalZobS);
                frm.Text += "   " + s; frm.ReportFriendlyName = "NalZobS";
                frm.MdiParent = this; frm.Show();}
        }
        /// <summary>
        /// Opens fk_NalZobPU with the friendly name "NalZobPU". It follows the shared handler
        /// pattern.
        /// </summary>
        private void mnuZest_NalZob4_Click(object sender, EventArgs e)
        {if (CommonInfo.LoginHasAppsRights("Z", false, true))
            {F_PrintFR f = CommonInfo.FindFormOpen<FRPrintingForm.F_PrintFR>(); if (f != null) f.Close();
                string s = (sender as ToolStripMenuItem).Text;
                FRPrintingForm.F_PrintFR frm = new FRPrintingForm.F_PrintFR(FRPrintingForm.F_PrintFR.zest.fk_NalZobPU);
                 frm.Text += "   " + s; frm.ReportFriendlyName = "NalZobPU";
                frm.MdiParent = this; frm.Show();}
        }
        /// <summary>
        /// Opens fk_NalZobPS. This is the only handler here that also passes a value from this
        /// window into the print form.
        /// </summary>
        private void mnuZest_NalZob5_Click(object sender, EventArgs e)
        {if (CommonInfo.LoginHasAppsRights("Z", false, true))
            {F_PrintFR f = CommonInfo.FindFormOpen<FRPrintingForm.F_PrintFR>();if (f != null) f.Close();
                string s = (sender as ToolStripMenuItem).Text;
                // The object initializer assigns CurrRokObr from this window's _RokObr field right
                // after the constructor returns, before the title, name and parent are set. So the
                // constructor itself does not see that value.
                FRPrintingForm.F_PrintFR frm = new FRPrintingForm.F_PrintFR(FRPrintingForm.F_PrintFR.zest.fk_NalZobPS)
                { CurrRokObr =_RokObr  }; frm.Text += "   " + s;
                // The friendly name is assigned on its own line here, after the title. Both are
                // set before Show, just as in the other handlers.
                frm.ReportFriendlyName = "NalZobPS";
                frm.MdiParent = this; frm.Show();}
        }
        /// <summary>
        /// Opens fk_NalZobZ with the friendly name "NalZobZ". No CurrRokObr is passed, unlike the
        /// handler above.
        /// </summary>
        private void mnuZest_NalZob6_Click(object sender, EventArgs e)
        {if (CommonInfo.LoginHasAppsRights("Z", false, true))
            {F_PrintFR f = CommonInfo.FindFormOpen<FRPrintingForm.F_PrintFR>();if (f != null) f.Close();
                string s = (sender as ToolStripMenuItem).Text;
                FRPrintingForm.F_PrintFR frm = new FRPrintingForm.F_PrintFR(FRPrintingForm.F_PrintFR.zest.fk_NalZobZ);
                frm.Text += "   " + s; frm.ReportFriendlyName = "NalZobZ";
                frm.MdiParent = this; frm.Show();}
        }
        /// <summary>
        /// Opens fk_NalZobKomp with the friendly name "NalZobKomp". It follows the shared handler
        /// pattern.
        /// </summary>
        private void mnuZest_NalZob7_Click(object sender, EventArgs e)
        {if (CommonInfo.LoginHasAppsRights("Z", false, true))
            {F_PrintFR f = CommonInfo.FindFormOpen<FRPrintingForm.F_PrintFR>();if (f != null) f.Close();
                string s = (sender as ToolStripMenuItem).Text;
                FRPrintingForm.F_PrintFR frm = new FRPrintingForm.F_PrintFR(FRPrintingForm.F_PrintFR.zest.fk_NalZobKomp);
                frm.Text += "   " + s; frm.ReportFriendlyName = "NalZobKomp";
                frm.MdiParent = this; frm.Show();}
        }
        /// <summary>
        /// Opens fk_NalZobFakt with the friendly name "NalZobFakt". It follows the shared handler
        /// pattern.
        /// </summary>
        private void mnuZest_NalZob8_Click(object sender, EventArgs e)
        {if (CommonInfo.LoginHasAppsRights("Z", false, true))
            {F_PrintFR f = CommonInfo.FindFormOpen<FRPrintingForm.F_PrintFR>();if (f != null) f.Close();
                string s = (sender as ToolStripMenuItem).Text;
                FRPrintingForm.F_PrintFR frm = new FRPrintingForm.F_PrintFR(FRPrintingForm.F_PrintFR.zest.fk_NalZobFakt);
                frm.Text += "   " + s; frm.ReportFriendlyName = "NalZobFakt";
                frm.MdiParent = this; frm.Show();}
        }
        /// <summary>
        /// Opens fk_NalZobWpl with the friendly name "NalZobWpl". It follows the shared handler
        /// pattern.
        /// </summary>
        private void mnuZest_NalZob9_Click(object sender, EventArgs e)
        {if (CommonInfo.LoginHasAppsRights("Z", false, true))
            {F_PrintFR f = CommonInfo.FindFormOpen<FRPrintingForm.F_PrintFR>();if (f != null) f.Close();
                string s = (sender as ToolStripMenuItem).Text;
                FRPrintingForm.F_PrintFR frm = new FRPrintingForm.F_PrintFR(FRPrintingForm.F_PrintFR.zest.fk_NalZobWpl);
                frm.Text += "   " + s; frm.ReportFriendlyName = "NalZobWpl";
                frm.MdiParent = this; frm.Show();}
        }
        /// <summary>
        /// Opens fk_NalZobOds with the friendly name "NalZobOds". It follows the shared handler
        /// pattern.
        /// </summary>
        private void mnuZest_NalZob10_Click(object sender, EventArgs e)
        {if (CommonInfo.LoginHasAppsRights("Z", false, true))
            {F_PrintFR f = CommonInfo.FindFormOpen<FRPrintingForm.F_PrintFR>();if (f != null) f.Close();
                string s = (sender as ToolStripMenuItem).Text;
                FRPrintingForm.F_PrintFR frm = new FRPrintingForm.F_PrintFR(FRPrintingForm.F_PrintFR.zest.fk_NalZobOds);
                frm.Text += "   " + s; frm.ReportFriendlyName = "NalZobOds";
                frm.MdiParent = this; frm.Show();}
        }
        /// <summary>
        /// Opens fk_NalZobWal with the friendly name "NalZobWal". It follows the shared handler
        /// pattern.
        /// </summary>
        private void mnuZest_NalZob11_Click(object sender, EventArgs e)
        {if (CommonInfo.LoginHasAppsRights("Z", false, true))
            {F_PrintFR f = CommonInfo.FindFormOpen<FRPrintingForm.F_PrintFR>(); if (f != null) f.Close();
                string s = (sender as ToolStripMenuItem).Text;
                FRPrintingForm.F_PrintFR frm = new FRPrintingForm.F_PrintFR(FRPrintingForm.F_PrintFR.zest.fk_NalZobWal);
                frm.Text += "   " + s; frm.ReportFriendlyName = "NalZobWal";
                frm.MdiParent = this; frm.Show();}
        }
        /// <summary>
        /// Opens fk_NalZobRoznK with the friendly name "NalZobRoznK". It follows the shared handler
        /// pattern.
        /// </summary>
        private void mnuZest_NalZob12_Click(object sender, EventArgs e)
        {if (CommonInfo.LoginHasAppsRights("Z", false, true))
            {F_PrintFR f = CommonInfo.FindFormOpen<FRPrintingForm.F_PrintFR>();if (f != null) f.Close();
                string s = (sender as ToolStripMenuItem).Text;
                FRPrintingForm.F_PrintFR frm = new FRPrintingForm.F_PrintFR(FRPrintingForm.F_PrintFR.zest.fk_NalZobRoznK);
                frm.Text += "   " + s; frm.ReportFriendlyName = "NalZobRoznK";
                frm.MdiParent = this; frm.Show();}
        }
        /// <summary>
        /// The last NalZob menu entry opens fk_FaktSpZapl with the friendly name "FaktSpZapl", not
        /// a NalZob-prefixed value.
        /// </summary>
        private void mnuZest_NalZob13_Click(object sender, EventArgs e)
        {if (CommonInfo.LoginHasAppsRights("Z", false, true))
            {F_PrintFR f = CommonInfo.FindFormOpen<FRPrintingForm.F_PrintFR>();if (f != null) f.Close();
                string s = (sender as ToolStripMenuItem).Text;
                FRPrintingForm.F_PrintFR frm = new FRPrintingForm.F_PrintFR(FRPrintingForm.F_PrintFR.zest.fk_FaktSpZapl);
                frm.Text += "   " + s; frm.ReportFriendlyName = "FaktSpZapl";
                frm.MdiParent = this; frm.Show();}
        }

    }
}
