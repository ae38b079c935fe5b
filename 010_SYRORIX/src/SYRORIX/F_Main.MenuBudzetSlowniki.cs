/*
 * Menu click handlers of the main MDI window for the transfer, budget and dictionary areas. Each
 * handler checks a one-letter rights code through CommonInfo.LoginHasAppsRights and opens a child
 * form with this window as MdiParent only when that check passes. Most handlers first ask
 * CommonInfo.FindFormOpen for an existing form, so a second click reuses it. Some then reload it
 * with LoadData, some close it and build a fresh one, and the report items close the open
 * F_PrintFR before creating a new one. The WW handlers share one form whose variant is kept in
 * Tag, and the KB handlers read a flag from the database before checking rights.
 */
using FRPrintingForm;
using sellaVex;
using lanroVio;
using TorsaTec;
using System;
using System.Data;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using GUSLib;


namespace SYRORIX
{
	public partial class F_Main  : System.Windows.Forms.Form
	{
		/// <summary>
		/// Find-or-create pattern: the lookup by form name returns null when no such window is
		/// open, so a new F_TransCz is built with Guid.Empty, -1 and two empty strings.
		/// BringToFront runs in both cases, so a reused window is raised and a new one is raised
		/// again after Show.
		/// </summary>
		private void mnuTrans_Cz1_Click(System.Object sender, System.EventArgs e)
		{
			if (CommonInfo.LoginHasAppsRights("T"))
			{
				System.Windows.Forms.Form NewF = CommonInfo.FindFormOpen("F_TransCz");
				if (NewF == null)
				{
					NewF = new F_TransCz(System.Guid.Empty, -1, string.Empty, string.Empty);
					// Setting MdiParent before Show makes the form open inside this window rather
					// than as a separate top-level window.
					NewF.MdiParent = this;
					NewF.Show();
				}
				NewF.BringToFront();
			}
		}
		/// <summary>
		/// Report item under rights code Z: the F_PrintFR returned by the lookup is closed and a
		/// new one is created for fk_NieTransCz, so a print window holding another report is not
		/// reused.
		/// </summary>
		private void mnuTrans_Cz2_Click(System.Object sender, System.EventArgs e)
		{
			if (CommonInfo.LoginHasAppsRights("Z"))
			{
				{ CommonInfo.FindFormOpen<F_PrintFR>()?.Close(); }
				F_PrintFR NewF = new F_PrintFR(FRPrintingForm.F_PrintFR.zest.fk_NieTransCz);
				// sender must be a ToolStripMenuItem, because any other sender makes the as-cast
				// null and reading Text throws NullReferenceException. The caption gets three
				// spaces plus the item text, so base title A and item text B give "A   B".
				NewF.Text = NewF.Text + "   " + (sender as ToolStripMenuItem).Text;
				// Each report handler sets the name that matches its zest value without the fk_
				// prefix, for example fk_BudzetKartaDoch goes with BudzetKartaDoch, and sets it
				// before Show.
				NewF.ReportFriendlyName = "NieTransCz";
				NewF.MdiParent = this;
				NewF.Show();
			}
		}

		/// <summary>
		/// Budget plan window under rights code B, created with an empty string and -1 when none is
		/// open, then raised in either case.
		/// </summary>
		private void mnuBudzet_Plan_Click(System.Object sender, System.EventArgs e)
		{
			if (CommonInfo.LoginHasAppsRights("B"))
			{
				System.Windows.Forms.Form NewF = CommonInfo.FindFormOpen("F_Budzet_Plan");
				if (NewF == null)
				{
					NewF = new F_Budzet_Plan(string.Empty, -1);
					NewF.MdiParent = this;
					NewF.Show();
				}
				NewF.BringToFront();
			}
		}
		/// <summary>
		/// Zest1 to Zest4 repeat the report pattern of mnuTrans_Cz2_Click under rights code B and
		/// differ only in the zest value and the ReportFriendlyName.
		/// </summary>
		private void mnuBudzet_Zest1_Click(System.Object sender, System.EventArgs e)
		{
			if (CommonInfo.LoginHasAppsRights("B"))
			{
				{ CommonInfo.FindFormOpen<F_PrintFR>()?.Close(); }
				F_PrintFR NewF = new F_PrintFR(FRPrintingForm.F_PrintFR.zest.fk_BudzetKartaDoch);
				NewF.Text = NewF.Text + "   " + (sender as ToolStripMenuItem).Text;
				NewF.ReportFriendlyName = "BudzetKartaDoch";
				NewF.MdiParent = this;
				NewF.Show();
			}
		}
		private void mnuBudzet_Zest2_Click(System.Object sender, System.EventArgs e)
		{
			if (CommonInfo.LoginHasAppsRights("B"))
			{
				{ CommonInfo.FindFormOpen<F_PrintFR>()?.Close(); }
				F_PrintFR NewF = new F_PrintFR(FRPrintingForm.F_PrintFR.zest.fk_BudzetKartaWyd);
				NewF.Text = NewF.Text + "   " + (sender as ToolStripMenuItem).Text;
				NewF.ReportFriendlyName = "BudzetKartaWyd";
				NewF.MdiParent = this;
				NewF.Show();
			}
		}
		private void mnuBudzet_Zest3_Click(System.Object sender, System.EventArgs e)
		{
			if (CommonInfo.LoginHasAppsRights("B"))
			{
				{ CommonInfo.FindFormOpen<F_PrintFR>()?.Close(); }
				F_PrintFR NewF = new F_PrintFR(FRPrintingForm.F_PrintFR.zest.fk_BudzetWykDoch);
				NewF.Text = NewF.Text + "   " + (sender as ToolStripMenuItem).Text;
				NewF.ReportFriendlyName = "BudzetWykDoch";
				NewF.MdiParent = this;
				NewF.Show();
			}
		}
		private void mnuBudzet_Zest4_Click(System.Object sender, System.EventArgs e)
		{
			if (CommonInfo.LoginHasAppsRights("B"))
			{
				{ CommonInfo.FindFormOpen<F_PrintFR>()?.Close(); }
				F_PrintFR NewF = new F_PrintFR(FRPrintingForm.F_PrintFR.zest.fk_BudzetWykWyd);
				NewF.Text = NewF.Text + "   " + (sender as ToolStripMenuItem).Text;
				NewF.ReportFriendlyName = "BudzetWykWyd";
				NewF.MdiParent = this;
				NewF.Show();
			}
		}
		/// <summary>
		/// Unlike the handlers above, BringToFront runs only in the else branch, so a newly shown
		/// form is not raised a second time.
		/// </summary>
		private void mnuBudzet_Spr1_Click(System.Object sender, System.EventArgs e)
		{
			if (CommonInfo.LoginHasAppsRights("B"))
			{
				System.Windows.Forms.Form NewF = CommonInfo.FindFormOpen("F_Budzet_Rb27s");
				if (NewF == null)
				{
					// Convert.ToInt16 throws OverflowException when the current context id does
					// not fit a 16-bit integer, and then no form opens. The other two report forms
					// here get -1 in this position instead.
					NewF = new F_Budzet_Rb27s(string.Empty, string.Empty, Convert.ToInt16(CommonInfo.CurrentIDContext));
					NewF.MdiParent = this;
					NewF.Show();
				}
				else
				{
					NewF.BringToFront();
				}
			}
		}
		private void mnuBudzet_Spr2_Click(System.Object sender, System.EventArgs e)
		{
			if (CommonInfo.LoginHasAppsRights("B"))
			{
				System.Windows.Forms.Form NewF = CommonInfo.FindFormOpen("F_Budzet_Rb27zz");
				if (NewF == null)
				{
					// -1 is passed where mnuBudzet_Spr1_Click passes the current context id.
					NewF = new F_Budzet_Rb27zz(string.Empty, string.Empty, (int)-1);
					NewF.MdiParent = this;
					NewF.Show();
				}
				else
				{
					NewF.BringToFront();
				}
			}
		}
		private void mnuBudzet_Spr3_Click(System.Object sender, System.EventArgs e)
		{
			if (CommonInfo.LoginHasAppsRights("B"))
			{
				System.Windows.Forms.Form NewF = CommonInfo.FindFormOpen("F_Budzet_Rb28s");
				if (NewF == null)
				{
					NewF = new F_Budzet_Rb28s(string.Empty, string.Empty, (int)-1);
					NewF.MdiParent = this;
					NewF.Show();
				}
				else
				{
					NewF.BringToFront();
				}
			}
		}
		/// <summary>
		/// The Rozks and Zad forms take no constructor arguments and follow the find-or-create
		/// pattern with no reload.
		/// </summary>
		private void mnuBudzet_Rozks_Click(System.Object sender, System.EventArgs e)
		{
			if (CommonInfo.LoginHasAppsRights("B"))
			{
				System.Windows.Forms.Form NewF = CommonInfo.FindFormOpen("F_Budzet_RozksV");
				if (NewF == null)
				{
					NewF = new F_Budzet_RozksV();
					NewF.MdiParent = this;
					NewF.Show();
				}
				else
				{
					NewF.BringToFront();
				}
			}
		}
		private void mnuBudzet_Zad_Click(System.Object sender, System.EventArgs e)
		{
			if (CommonInfo.LoginHasAppsRights("B"))
			{
				System.Windows.Forms.Form NewF = CommonInfo.FindFormOpen("F_Budzet_Zad");
				if (NewF == null)
				{
					NewF = new F_Budzet_Zad();
					NewF.MdiParent = this;
					NewF.Show();
				}
				else
				{
					NewF.BringToFront();
				}
			}
		}
		/// <summary>
		/// Dictionary items use rights code S. The generic FindFormOpen&lt;T&gt; returns the typed
		/// form, so no cast is needed. An open F_JK is only raised, not reloaded.
		/// </summary>
		private void mnuSlowniki_Jednostki_Click(System.Object sender, System.EventArgs e)
		{
			if (CommonInfo.LoginHasAppsRights("S"))
			{
				TorsaTec.F_JK NewF = CommonInfo.FindFormOpen<TorsaTec.F_JK>();
				if (NewF == null)
				{
					NewF = new TorsaTec.F_JK();
					NewF.MdiParent = this;
					NewF.Show();
				}
				else
				{
					NewF.BringToFront();
				}
			}
		}
		/// <summary>
		/// Only an existing form is refreshed with LoadData(string.Empty). A new one is shown
		/// without a LoadData call from this handler.
		/// </summary>
		private void mnuSlowniki_LataObrotowe_Click(System.Object sender, System.EventArgs e)
		{
			if (CommonInfo.LoginHasAppsRights("S"))
			{
				TorsaTec.F_OkresSpraw NewF = CommonInfo.FindFormOpen<TorsaTec.F_OkresSpraw>();
				if (NewF == null)
				{
					NewF = new TorsaTec.F_OkresSpraw();
					NewF.MdiParent = this;
					NewF.Show();
				}
				else
				{
					NewF.BringToFront();
					NewF.LoadData(string.Empty);
				}
			}
		}
		private void mnuSlowniki_OkresySpraw_Click(System.Object sender, System.EventArgs e)
		{
			if (CommonInfo.LoginHasAppsRights("S"))
			{
				TorsaTec.F_OkrSpraw NewF = CommonInfo.FindFormOpen<TorsaTec.F_OkrSpraw>();
				if (NewF == null)
				{
					NewF = new TorsaTec.F_OkrSpraw();
					NewF.MdiParent = this;
					NewF.Show();
				}
				else
				{
					NewF.BringToFront();
					NewF.LoadData(string.Empty);
				}
			}
		}
		/// <summary>
		/// The name-based lookup returns a plain Form, so the reload needs the cast to F_Kraje. If
		/// the form found under that name were of another type, the cast would throw
		/// InvalidCastException.
		/// </summary>
		private void mnuSlowniki_Kraje_Click(System.Object sender, System.EventArgs e)
		{
			if (CommonInfo.LoginHasAppsRights("S"))
			{
				System.Windows.Forms.Form NewF = CommonInfo.FindFormOpen("F_Kraje");
				if (NewF == null)
				{
					NewF = new TorsaTec.F_Kraje();
					NewF.MdiParent = this;
					NewF.Show();
				}
				else
				{
					NewF.BringToFront();
					((TorsaTec.F_Kraje)NewF).LoadData(string.Empty);
				}
			}
		}
		/// <summary>
		/// If a form named F_TypyKlientow is already open, nothing happens: it is not raised, not
		/// reloaded and not replaced.
		/// </summary>
		private void mnuSlowniki_TypyKlentow_Click(System.Object sender, System.EventArgs e)
		{
			if (CommonInfo.LoginHasAppsRights("S"))
			{
				if ((CommonInfo.FindFormOpen("F_TypyKlientow") == null))
				{
					{ var withBlock = new TorsaTec.F_TypyKlientow(); withBlock.MdiParent = this; withBlock.Show();}
				}
			}
		}
		/// <summary>
		/// Same find-or-reload pattern as F_Kraje, using a cast to F_Regiony.
		/// </summary>
		private void mnuSlowniki_Regiony_Click(System.Object sender, System.EventArgs e)
		{
			if (CommonInfo.LoginHasAppsRights("S"))
			{
				System.Windows.Forms.Form NewF = CommonInfo.FindFormOpen("F_Regiony");
				if (NewF == null)
				{
					NewF = new TorsaTec.F_Regiony();
					NewF.MdiParent = this;
					NewF.Show();
				}
				else
				{
					NewF.BringToFront();
					((TorsaTec.F_Regiony)NewF).LoadData(string.Empty);
				}
			}
		}
		/// <summary>
		/// Same find-or-reload pattern, using a cast to F_StatusKlienta.
		/// </summary>
		private void mnuSlowniki_StatusyKlientow_Click(System.Object sender, System.EventArgs e)
		{
			if (CommonInfo.LoginHasAppsRights("S"))
			{
				System.Windows.Forms.Form NewF = CommonInfo.FindFormOpen("F_StatusKlienta");
				if (NewF == null)
				{
					NewF = new TorsaTec.F_StatusKlienta();
					NewF.MdiParent = this;
					NewF.Show();
				}
				else
				{
					NewF.BringToFront();
					((TorsaTec.F_StatusKlienta)NewF).LoadData(string.Empty);
				}
			}
		}
		/// <summary>
		/// Close-and-recreate: the null-conditional Close shuts any open F_FormaPrawna and does
		/// nothing when none is found. A newly built form then replaces it instead of a reload.
		/// </summary>
		private void mnuSlowniki_FormyPrawne_Click(System.Object sender, System.EventArgs e)
		{
			if (CommonInfo.LoginHasAppsRights("S"))
			{
				((TorsaTec.F_FormaPrawna)CommonInfo.FindFormOpen("F_FormaPrawna"))?.Close();
				{ var withBlock = new TorsaTec.F_FormaPrawna(); withBlock.MdiParent = this; withBlock.Show();}
			}
		}
		/// <summary>
		/// Same close-and-recreate pattern as mnuSlowniki_FormyPrawne_Click.
		/// </summary>
		private void mnuSlowniki_SegmentyRynku_Click(System.Object sender, System.EventArgs e)
		{
			if (CommonInfo.LoginHasAppsRights("S"))
			{
				((TorsaTec.F_SegmentRynku)CommonInfo.FindFormOpen("F_SegmentRynku"))?.Close();
				{ var withBlock = new TorsaTec.F_SegmentRynku(); withBlock.MdiParent = this; withBlock.Show();}
			}
		}
		/// <summary>
		/// Same close-and-recreate pattern, for F_Wojewodztwa.
		/// </summary>
		private void mnuSlowniki_Wojew_Click(System.Object sender, System.EventArgs e)
		{
			if (CommonInfo.LoginHasAppsRights("S"))
			{
				((TorsaTec.F_Wojewodztwa)CommonInfo.FindFormOpen("F_Wojewodztwa"))?.Close();
				{ var withBlock = new TorsaTec.F_Wojewodztwa(); withBlock.MdiParent = this; withBlock.Show();}
			}
		}
		/// <summary>
		/// The reload of an open F_Urzedy passes an empty string and false.
		/// </summary>
		private void mnuSlowniki_Urzedy_Click(System.Object sender, System.EventArgs e)
		{
			if (CommonInfo.LoginHasAppsRights("S"))
			{
				System.Windows.Forms.Form NewF = CommonInfo.FindFormOpen("F_Urzedy");
				if (NewF == null)
				{
					NewF = new F_Urzedy();
					NewF.MdiParent = this;
					NewF.Show();
				}
				else
				{
					NewF.BringToFront();
					((F_Urzedy)NewF).LoadData(string.Empty, false);
				}
			}
		}
		/// <summary>
		/// F_BankiW reloads with the number -1 rather than a string.
		/// </summary>
		private void mnuSlowniki_BankiWlasne_Click(System.Object sender, System.EventArgs e)
		{
			if (CommonInfo.LoginHasAppsRights("S"))
			{
				F_BankiW NewF = CommonInfo.FindFormOpen<F_BankiW>();
				if (NewF == null)
				{
					NewF = new F_BankiW();
					NewF.MdiParent = this;
					NewF.Show();
				}
				else
				{
					NewF.BringToFront();
					NewF.LoadData(-1);
				}
			}
		}
		private void mnuSlowniki_Waluty_Definicje_Click(System.Object sender, System.EventArgs e)
		{
			if (CommonInfo.LoginHasAppsRights("S"))
			{
				TorsaTec.F_Waluty NewF = CommonInfo.FindFormOpen<TorsaTec.F_Waluty>();
				if (NewF == null)
				{
					NewF = new TorsaTec.F_Waluty();
					NewF.MdiParent = this;
					NewF.Show();
				}
				else
				{
					NewF.BringToFront();
					NewF.LoadData(string.Empty);
				}
			}
		}
		/// <summary>
		/// Constructed with an empty string when absent, and reloaded with -1 when already open.
		/// </summary>
		private void mnuSlowniki_Waluty_Kursy_Click(System.Object sender, System.EventArgs e)
		{
			if (CommonInfo.LoginHasAppsRights("S"))
			{
				TorsaTec.F_Waluty_Kursy NewF = CommonInfo.FindFormOpen<TorsaTec.F_Waluty_Kursy>();
				if (NewF == null)
				{
					NewF = new TorsaTec.F_Waluty_Kursy("");
					NewF.MdiParent = this;
					NewF.Show();
				}
				else
				{
					NewF.BringToFront();
					NewF.LoadData(-1);
				}
			}
		}
		private void mnuSlowniki_SposobyZaplat_Click(System.Object sender, System.EventArgs e)
		{
			if (CommonInfo.LoginHasAppsRights("S"))
			{
				System.Windows.Forms.Form NewF = CommonInfo.FindFormOpen("F_SposobyZaplat");
				if (NewF == null)
				{
					NewF = new TorsaTec.F_SposobyZaplat();
					NewF.MdiParent = this;
					NewF.Show();
				}
				else
				{
					NewF.BringToFront();
					((TorsaTec.F_SposobyZaplat)NewF).LoadData(string.Empty);
				}
			}
		}
		private void mnuSlowniki_StawkiVAT_Click(System.Object sender, System.EventArgs e)
		{
			if (CommonInfo.LoginHasAppsRights("S"))
			{
				System.Windows.Forms.Form NewF = CommonInfo.FindFormOpen("F_VAT");
				if (NewF == null)
				{
					// F_VAT is constructed with an empty string and false, while its reload passes
					// only an empty string.
					NewF = new TorsaTec.F_VAT("", false);
					NewF.MdiParent = this;
					NewF.Show();
				}
				else
				{
					NewF.BringToFront();
					((TorsaTec.F_VAT)NewF).LoadData(string.Empty);
				}
			}
		}
		/// <summary>
		/// F_GrupyVAT is constructed with false and reloads with Guid.Empty.
		/// </summary>
		private void mnuSlowniki_GrupyVAT_Click(System.Object sender, System.EventArgs e)
		{
			if (CommonInfo.LoginHasAppsRights("S"))
			{
				System.Windows.Forms.Form NewF = CommonInfo.FindFormOpen("F_GrupyVAT");
				if (NewF == null)
				{
					NewF = new TorsaTec.F_GrupyVAT(false);
					NewF.MdiParent = this;
					NewF.Show();
				}
				else
				{
					NewF.BringToFront();
					((TorsaTec.F_GrupyVAT)NewF).LoadData(System.Guid.Empty);
				}
			}
		}
		/// <summary>
		/// The reload passes an empty string and false, like F_Urzedy.
		/// </summary>
		private void mnuSlowniki_TabeleOdsetek_Click(object sender, EventArgs e)
		{
			if (CommonInfo.LoginHasAppsRights("S"))
			{
				Form NewF = CommonInfo.FindFormOpen("F_Odsetki");
				if ((NewF == null))
				{
					NewF = new F_Odsetki();
					NewF.MdiParent = this;
					NewF.Show();
				}
				else
				{
					NewF.BringToFront();
					((F_Odsetki)NewF).LoadData(string.Empty, false);
				}
			}
		}
		/// <summary>
		/// The reload of an open F_DniSw passes DateTime.MinValue.
		/// </summary>
		private void mnuSlowniki_DniSwiateczne_Click(System.Object sender, System.EventArgs e)
		{
			if (CommonInfo.LoginHasAppsRights("S"))
			{
				Form NewF = CommonInfo.FindFormOpen("F_DniSw");
				if ((NewF == null))
				{
					NewF = new F_DniSw();
					NewF.MdiParent = this;
					NewF.Show();
				}
				else
				{
					NewF.BringToFront();
					((F_DniSw)NewF).LoadData(DateTime.MinValue);
				}
			}
		}
		/// <summary>
		/// The forms from F_Zespoly through F_JNg below are only raised when already open and are
		/// never reloaded by these handlers.
		/// </summary>
		private void mnuSlownki_Zesp_Click(System.Object sender, System.EventArgs e)
		{
			if (CommonInfo.LoginHasAppsRights("S"))
			{
				Form NewF = CommonInfo.FindFormOpen("F_Zespoly");
				if (NewF == null)
				{
					NewF = new F_Zespoly();
					NewF.MdiParent = this;
					NewF.Show();
				}
				else
				{
					NewF.BringToFront();
				}
			}
		}
		private void mnuSlowniki_RejestryVAT_Click(System.Object sender, System.EventArgs e)
		{
			if (CommonInfo.LoginHasAppsRights("S"))
			{
				Form NewF = CommonInfo.FindFormOpen("F_WykazRej");
				if (NewF == null)
				{
					NewF = new F_WykazRej();
					NewF.MdiParent = this;
					NewF.Show();
				}
				else
				{
					NewF.BringToFront();
				}
			}
		}
		private void wykazRejestrówVATToolStripMenuItem_Click(System.Object sender, System.EventArgs e)
		{
			if (CommonInfo.LoginHasAppsRights("S"))
			{
				Form NewF = CommonInfo.FindFormOpen("F_WykazRej1");
				if (NewF == null)
				{
					NewF = new F_WykazRej1();
					NewF.MdiParent = this;
					NewF.Show();
				}
				else
				{
					NewF.BringToFront();
				}
			}
		}
		private void mnuSlowniki_TypyDowKs_Click(System.Object sender, System.EventArgs e)
		{
			if (CommonInfo.LoginHasAppsRights("S"))
			{
				Form NewF = CommonInfo.FindFormOpen("F_TypyDowKs");
				if (NewF == null)
				{
					NewF = new F_TypyDowKs();
					NewF.MdiParent = this;
					NewF.Show();
				}
				else
				{
					NewF.BringToFront();
				}
			}
		}
		/// <summary>
		/// The creation steps sit on one line inside a block but do the same as the other handlers:
		/// construct, set MdiParent, Show.
		/// </summary>
		private void mnuSlownki_Rozrachunki_Click(System.Object sender, System.EventArgs e)
		{
			if (CommonInfo.LoginHasAppsRights("S"))
			{
				Form NewF = CommonInfo.FindFormOpen("F_ROR");
				if (NewF == null)
				{
					{ NewF = new F_ROR(); NewF.MdiParent = this; NewF.Show(); }
				}
				else
				{
					NewF.BringToFront();
				}
			}
		}

		private void mnuSlowniki_Jm_Click(System.Object sender, System.EventArgs e)
		{
			if (CommonInfo.LoginHasAppsRights("S"))
			{
				Form NewF = CommonInfo.FindFormOpen("F_JM");
				if (NewF == null)
				{
					NewF = new TorsaTec.F_JM();
					NewF.MdiParent = this;
					NewF.Show();
				}
				else
				{
					NewF.BringToFront();
				}
			}
		}
		private void mnuSlowniki_Jn_Click(System.Object sender, System.EventArgs e)
		{
			if (CommonInfo.LoginHasAppsRights("S"))
			{
				Form NewF = CommonInfo.FindFormOpen("F_JN");
				if (NewF == null)
				{
					NewF = new F_JN();
					NewF.MdiParent = this;
					NewF.Show();
				}
				else
				{
					NewF.BringToFront();
				}
			}
		}
		private void mnuSlowniki_GJn_Click(System.Object sender, System.EventArgs e)
		{
			if (CommonInfo.LoginHasAppsRights("S"))
			{
				Form NewF = CommonInfo.FindFormOpen("F_JNg");
				if (NewF == null)
				{
					NewF = new F_JNg();
					NewF.MdiParent = this;
					NewF.Show();
				}
				else
				{
					NewF.BringToFront();
				}
			}
		}
		/// <summary>
		/// F_OE reloads with Guid.Empty when already open.
		/// </summary>
		private void mnuSlowniki_OE_Click(System.Object sender, System.EventArgs e)
		{
			if (CommonInfo.LoginHasAppsRights("S"))
			{
				F_OE NewF = CommonInfo.FindFormOpen<F_OE>();
				if (NewF == null)
				{
					NewF = new F_OE();
					NewF.MdiParent = this;
					NewF.Show();
				}
				else
				{
					NewF.BringToFront();
					NewF.LoadData(System.Guid.Empty);
				}
			}
		}
		/// <summary>
		/// F_KosztyPB reloads with String.Empty when already open.
		/// </summary>
		private void mnuSlowniki_EwPozab_Click(object sender, EventArgs e)
		{
			if (CommonInfo.LoginHasAppsRights("S"))
			{
				F_KosztyPB NewF = CommonInfo.FindFormOpen<F_KosztyPB>();
				if (NewF == null)
				{
					NewF = new F_KosztyPB();
					NewF.MdiParent = this;
					NewF.Show();
				}
				else
				{
					NewF.BringToFront();
					NewF.LoadData(String.Empty);
				}
			}
		}
		/// <summary>
		/// F_KosztyMO reloads with String.Empty when already open.
		/// </summary>
		private void mnuSlowniki_TypyRM_Click(object sender, EventArgs e)
		{
			if (CommonInfo.LoginHasAppsRights("S"))
			{
				F_KosztyMO NewF = CommonInfo.FindFormOpen<F_KosztyMO>();
				if (NewF == null)
				{
					NewF = new F_KosztyMO();
					NewF.MdiParent = this;
					NewF.Show();
				}
				else
				{
					NewF.BringToFront();
					NewF.LoadData(String.Empty);
				}
			}
		}
		/// <summary>
		/// All four WW menus share a single F_SlownikiWW instance found by type. The variant
		/// number (1-4) is kept in Tag. If another variant is open, it is closed and the chosen
		/// one is opened; if the same variant is open, it is only reloaded.
		/// </summary>
		private void mnuSlowniki_WW1_Click(System.Object sender, System.EventArgs e)
		{
			if (CommonInfo.LoginHasAppsRights("S"))
			{
				F_SlownikiWW NewF = CommonInfo.FindFormOpen<F_SlownikiWW>();
				// Equals compares the boxed Tag with a boxed int, so only a Tag holding the int 1
				// matches. A form whose Tag is null or another number is closed, and NewF is reset
				// to null so the next branch builds variant 1. Example: variant 3 is open and WW1
				// is clicked, Equals(3, 1) is false, that form closes and F_SlownikiWW(1) opens.
				if (NewF != null && !Equals(NewF.Tag, 1)) { NewF.Close(); NewF = null; }
				if (NewF == null)
				{
					NewF = new F_SlownikiWW(1);
					// The test above reads only Tag, not the constructor argument. Without this
					// line the next click on the same item would close and rebuild the form
					// instead of reloading it.
					NewF.Tag = 1;
					NewF.MdiParent = this;
					NewF.Show();
				}
				else
				{
					NewF.BringToFront();
					NewF.LoadData(string.Empty);
				}
			}
		}
		private void mnuSlowniki_WW2_Click(System.Object sender, System.EventArgs e)
		{
			if (CommonInfo.LoginHasAppsRights("S"))
			{
				F_SlownikiWW NewF = CommonInfo.FindFormOpen<F_SlownikiWW>();
				// Same logic as WW1, with variant 2 used for the Tag test, the constructor and
				// Tag.
				if (NewF != null && !Equals(NewF.Tag, 2)) { NewF.Close(); NewF = null; }
				if (NewF == null)
				{
					NewF = new F_SlownikiWW(2);
					NewF.Tag = 2;
					NewF.MdiParent = this;
					NewF.Show();
				}
				else
				{
					NewF.BringToFront();
					NewF.LoadData(String.Empty);
				}
			}
		}
		private void mnuSlowniki_WW3_Click(System.Object sender, System.EventArgs e)
		{
			if (CommonInfo.LoginHasAppsRights("S"))
			{
				F_SlownikiWW NewF = CommonInfo.FindFormOpen<F_SlownikiWW>();
				// Same logic as WW1, with variant 3.
				if (NewF != null && !Equals(NewF.Tag, 3)) { NewF.Close(); NewF = null; }
				if (NewF == null)
				{
					NewF = new F_SlownikiWW(3);
					NewF.Tag = 3;
					NewF.MdiParent = this;
					NewF.Show();
				}
				else
				{
					NewF.BringToFront();
					NewF.LoadData(string.Empty);
				}
			}
		}
		private void mnuSlowniki_WW4_Click(System.Object sender, System.EventArgs e)
		{
			if (CommonInfo.LoginHasAppsRights("S"))
			{
				F_SlownikiWW NewF = CommonInfo.FindFormOpen<F_SlownikiWW>();
				// Same logic as WW1, with variant 4.
				if (NewF != null && !Equals(NewF.Tag, 4)) { NewF.Close(); NewF = null; }
				if (NewF == null)
				{
					NewF = new F_SlownikiWW(4);
					NewF.Tag = 4;
					NewF.MdiParent = this;
					NewF.Show();
				}
				else
				{
					NewF.BringToFront();
					NewF.LoadData(String.Empty);
				}
			}
		}
		/// <summary>
		/// The KB flag is checked before the rights check. The query reads KB from the fksJednKalk
		/// row whose JK equals the current context id cast to short, and IsNull turns a NULL into
		/// 0.
		/// </summary>
		private void mnuSlownik_KB1_Click(object sender, EventArgs e)
		{
			DataTable dt = CommonInfo.OpenSQLDataTable(string.Format("SELECT Tak=IsNull(KB,0) FROM fksJednKalk WHERE JK={0}", (short)CommonInfo.CurrentIDContext), false);
			// When no row matches, Rows.Count is 0 and the handler ends silently, with no warning
			// and no form.
			if ((dt.Rows.Count > 0))
			{
				// Convert.ToBoolean turns the value into the flag. A value of 0, including a NULL
				// mapped to 0, gives false and shows the warning. A nonzero value goes on to the
				// rights check on code A.
				if (Convert.ToBoolean(dt.Rows[0]["Tak"]))
				{
					if (CommonInfo.LoginHasAppsRights("A"))
					{
						Form NewF = CommonInfo.FindFormOpen("F_KosztyB_K");
						if (NewF == null)
						{
							NewF = new F_KosztyB_K();
							NewF.MdiParent = this;
							NewF.Show();
						}
						// BringToFront runs for new and existing forms alike, as in the F_TransCz
						// handler.
						NewF.BringToFront();
					}
				}
				else
				{
					// Shown when the flag is off; the rights check on code A is not reached in
					// this case.
					MsgBox.Show("Nie jest ustawione w parametrach", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				}
			}
		}
		/// <summary>
		/// Same flag query and checks as mnuSlownik_KB1_Click, opening F_KosztyB_G instead.
		/// </summary>
		private void mnuSlownik_KB2_Click(object sender, EventArgs e)
		{
			DataTable dt = CommonInfo.OpenSQLDataTable(string.Format("SELECT Tak=IsNull(KB,0) FROM fksJednKalk WHERE JK={0}", (short)CommonInfo.CurrentIDContext), false);
			if ((dt.Rows.Count > 0))
			{
				if (Convert.ToBoolean(dt.Rows[0]["Tak"]))
				{
					if (CommonInfo.LoginHasAppsRights("A"))
					{
						Form NewF = CommonInfo.FindFormOpen("F_KosztyB_G");
						if (NewF == null)
						{
							NewF = new F_KosztyB_G();
							NewF.MdiParent = this;
							NewF.Show();
						}
						NewF.BringToFront();
					}
				}
				else
				{
					MsgBox.Show("Nie jest ustawione w parametrach", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				}
			}
		}
	}
}
