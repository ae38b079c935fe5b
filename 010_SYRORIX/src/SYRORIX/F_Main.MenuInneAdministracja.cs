/*
 * Menu handlers of the main MDI window for administrative and miscellaneous functions. Each
 * handler first checks access, either with CommonInfo.LoginHasAppsRights or by rejecting
 * TypesOfLogin.User. It then reuses or creates an MDI child form, shows a modal dialog, or runs
 * SQL. Two routines copy period data forward: mnuInne_SprDef_Click copies report definitions, and
 * SprPlanKont copies the chart of accounts. Both depend on the current unit and period held by
 * CommonInfo, and find the preceding period in tblOkresySpraw by ordering on DataOd.
 */
using System;
using System.Data;
using System.Windows.Forms;
using sellaVex;
using lanroVio;
using Microsoft.Data.SqlClient;
using TalnoNor;

namespace SYRORIX
{
	public partial class F_Main : Form
	{
		private void mnuSlownik_KB3_Click(object sender, EventArgs e)
		{
			// Reads the KB flag for the current unit. IsNull makes a NULL flag read as 0, so the
			// value tested below is not DBNull.
			DataTable dataTable = CommonInfo.OpenSQLDataTable(string.Format("SELECT Tak=IsNull(KB,0) FROM fksJednKalk WHERE JK={0}", (short)CommonInfo.CurrentIDContext), wLacznikPodrzedny: false);
			// When the unit has no row in fksJednKalk, the click does nothing and shows no
			// message.
			if (dataTable.Rows.Count > 0)
			{
				if ((bool)dataTable.Rows[0]["Tak"])
				{
					// The rights check runs only after the flag is confirmed. If it fails, the
					// handler just returns.
					if (!CommonInfo.LoginHasAppsRights("A", false, false))
					{
						return;
					}
					// Reuses the form if it is already open, so only one instance exists.
					if (CommonInfo.FindFormOpen("F_KosztyB_LG") is not F_KosztyB_LG f_KosztyB_LG)
					{
						f_KosztyB_LG = new F_KosztyB_LG();
						f_KosztyB_LG.MdiParent = this;
						f_KosztyB_LG.Show();
					}
					// Runs for both a new and a reused form, so either one ends up on top.
					f_KosztyB_LG.BringToFront();
				}
				else
				{
					MsgBox.Show("Nie jest ustawione w parametrach", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				}
			}
		}

		private void mnuSlownik_KB4_Click(object sender, EventArgs e)
		{
			// Same flow as mnuSlownik_KB3_Click, but it opens F_KosztyB_Bud.
			DataTable dataTable = CommonInfo.OpenSQLDataTable(string.Format("SELECT Tak=IsNull(KB,0) FROM fksJednKalk WHERE JK={0}", (short)CommonInfo.CurrentIDContext), wLacznikPodrzedny: false);
			if (dataTable.Rows.Count > 0)
			{
				if ((bool)dataTable.Rows[0]["Tak"])
				{
					if (!CommonInfo.LoginHasAppsRights("A", false, false))
					{
						return;
					}
					if (CommonInfo.FindFormOpen("F_KosztyB_Bud") is not F_KosztyB_Bud f_KosztyB_Bud)
					{
						f_KosztyB_Bud = new F_KosztyB_Bud();
						f_KosztyB_Bud.MdiParent = this;
						f_KosztyB_Bud.Show();
					}
					f_KosztyB_Bud.BringToFront();
				}
				else
				{
					MsgBox.Show("Nie jest ustawione w parametrach", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				}
			}
		}

		private void mnuInne_KasArch_Click(object sender, EventArgs e)
		{
			// Because && short-circuits, the open-form lookup is skipped when rights fail. The
			// modal dialog opens only when no F_KasowanieArch is already open.
			if (CommonInfo.LoginHasAppsRights("D", false, false) && CommonInfo.FindFormOpen("F_KasowanieArch") == null)
			{
				using F_KasowanieArch f_KasowanieArch = new F_KasowanieArch();
				f_KasowanieArch.ShowDialog();
			}
		}

		private void mnuInne_OdtwP_Click(object sender, EventArgs e)
		{
			if (CommonInfo.LoginHasAppsRights("D", false, false) && CommonInfo.FindFormOpen("F_OdtwPaczki") == null)
			{
				using F_OdtwPaczki f_OdtwPaczki = new F_OdtwPaczki(-1, string.Empty, Guid.Empty);
				f_OdtwPaczki.ShowDialog();
			}
		}

		private void mnuInne_SprDef_Click(object sender, EventArgs e)
		{
			if (!CommonInfo.LoginHasAppsRights("F", false, false))
			{
				return;
			}
			// jK is the current unit and text is the current period symbol, used as Symbol in
			// tblOkresySpraw.
			short jK = Convert.ToInt16(CommonInfo.CurrentIDContext);
			string text = CommonInfo.CurrentStringContext2;
			string poprzedniOkres = "";
			// If the current period symbol is not found, poprzedniOkres stays empty and the method
			// ends without copying.
			DataTable dataTable = CommonInfo.OpenSQLDataTable($"SELECT DataOd FROM tblOkresySpraw WHERE Symbol= '{SqlText(text)}'", wLacznikPodrzedny: false);
			if (dataTable.Rows.Count > 0)
			{
				// Finds the period that starts latest before the current period's DataOd. That
				// period is the source of the copy; if none exists, poprzedniOkres stays empty and nothing
				// is copied.
				string sqlTxt = $"SELECT TOP 1 Symbol FROM tblOkresySpraw WHERE DataOd<'{(DateTime)dataTable.Rows[0]["DataOd"]:yyyyMMdd}' ORDER BY DataOd DESC";
				dataTable = new DataTable();
				if ((dataTable = CommonInfo.OpenSQLDataTable(sqlTxt, wLacznikPodrzedny: false)).Rows.Count > 0)
				{
					poprzedniOkres = (string)dataTable.Rows[0]["Symbol"];
				}
			}
			if (poprzedniOkres.Length > 0)
			{
				// The progress form is modeless, so DoEvents lets it paint before the blocking SQL
				// work starts.
				F_ProgressForm f_ProgressForm = new F_ProgressForm();
				f_ProgressForm.HideProgressBar = true;
				f_ProgressForm.StepMsg = "Prosze czekać !!!";
				f_ProgressForm.InfoMsg = "Kopiowanie konstrukcji sprawozdań";
				f_ProgressForm.Show();
				Application.DoEvents();
				// The finally block closes the progress form even when a query or the copy
				// procedure throws.
				try
				{
					// Lists each NrSpr of unit jK that has a row or column definition in the
					// previous period but none in the current one. The LEFT JOIN with n.NrSpr Is
					// Null does this filtering. Example: previous period has reports 1, 2 and 5,
					// and the current period has 2, so 1 and 5 are copied and 2 is left untouched.
					dataTable = CommonInfo.OpenSQLDataTable($"SELECT s.NrSpr FROM\r\n                    (SELECT a1.NrSpr FROM fkrSprDef_Nazwa a1\r\n                    LEFT OUTER JOIN fkrSprDef_Wiersz w1 ON a1.UID=w1.UID_SprDef\r\n                    LEFT OUTER JOIN fkrSprDef_Kolumna k1 ON a1.UID=k1.UID_SprDef\r\n                    WHERE (a1.JK={jK})  AND ((w1.RokObr= '{SqlText(poprzedniOkres)}') OR (k1.RokObr= '{SqlText(poprzedniOkres)}'))\r\n                    GROUP BY a1.NrSpr) s\r\n                    LEFT OUTER JOIN\r\n                    (SELECT a1.NrSpr FROM fkrSprDef_Nazwa a1\r\n                    LEFT OUTER JOIN fkrSprDef_Wiersz w1 ON a1.UID=w1.UID_SprDef\r\n                    LEFT OUTER JOIN fkrSprDef_Kolumna k1 ON a1.UID=k1.UID_SprDef\r\n                    WHERE (a1.JK={jK})  AND ((w1.RokObr= '{SqlText(text)}') OR (k1.RokObr= '{SqlText(text)}'))\r\n                    GROUP BY a1.NrSpr) n\r\n                    ON s.NrSpr=n.NrSpr\r\n                    WHERE n.NrSpr Is Null \r\n                    ORDER BY s.NrSpr", wLacznikPodrzedny: false);
					if (dataTable.Rows.Count > 0)
					{
						for (int i = 0; i < dataTable.Rows.Count; i++)
						{
							f_ProgressForm.StepMsg = "Sprawozdanie nr: " + Convert.ToString(dataTable.Rows[i]["NrSpr"]);
							Application.DoEvents();
							// The cast requires NrSpr to come back as an int.
							int nrSpr = (int)dataTable.Rows[i]["NrSpr"];
							// Source and target use the same report number and unit and differ
							// only in period, from poprzedniOkres to text.
							string sqlText = $"fk_SprDef_kopia {nrSpr},{jK},'{SqlText(poprzedniOkres)}',{jK},'{SqlText(text)}',{nrSpr}";
							CommonInfo.ExecuteNonQuerySQL(sqlText);
						}
					}
				}
				finally
				{
					f_ProgressForm.Close();
				}
			}
		}

		private void mnuInne_PrzeliczenieOperacjiGospodarczej_Click(object sender, EventArgs e)
		{
			if (CommonInfo.LoginHasAppsRights("D", false, false) && CommonInfo.FindFormOpen("F_UstawKwoteOpGosp") == null)
			{
				using F_UstawKwoteOpGosp f_UstawKwoteOpGosp = new F_UstawKwoteOpGosp(-1, string.Empty, string.Empty);
				f_UstawKwoteOpGosp.ShowDialog();
			}
		}

		private void mnuAdministracja_AlokacjaLicencji_Click(object sender, EventArgs e)
		{
			// Every login type other than User may open the license manager.
			if (CommonInfo.LoginType == TypesOfLogin.User)
			{
				MsgBox.Show("Tylko administratorzy mogą zarządzać alokacją licencji");
				return;
			}
			// An already open manager is brought forward and reloaded with LoadData instead of
			// being recreated.
			if (CommonInfo.FindFormOpen<F_LicManagement>() is not F_LicManagement f_LicManagement)
			{
				f_LicManagement = new F_LicManagement(true);
				f_LicManagement.MdiParent = this;
				f_LicManagement.Show();
			}
			else
			{
				// Refreshing here makes a reused window show current data.
				f_LicManagement.BringToFront();
				f_LicManagement.LoadData();
			}
		}

		private void mnuAdministracja_ZarzadzanieDostepem_Click(object sender, EventArgs e)
		{
			if (CommonInfo.LoginType == TypesOfLogin.User)
			{
				MsgBox.Show("Tylko administratorzy mogą zarządzać uprawnieniami");
				return;
			}
			if (CommonInfo.FindFormOpen<TorsaTec.F_Uzytkownicy>() is not TorsaTec.F_Uzytkownicy f_Uzytkownicy)
			{
				f_Uzytkownicy = new TorsaTec.F_Uzytkownicy(true);
				f_Uzytkownicy.MdiParent = this;
				f_Uzytkownicy.Show();
			}
			else
			{
				f_Uzytkownicy.BringToFront();
				// LoadData is called with -1 when the window is reused.
				f_Uzytkownicy.LoadData(-1);
			}
		}

		private void mnuAdministracja_RejestracjaWtyczek_Click(object sender, EventArgs e)
		{
			// Non-User logins get the plugin dialog, built from the files root, module name, login
			// name and connection string.
			if (CommonInfo.LoginType != TypesOfLogin.User)
			{
				try
				{
					using F_PlugIns f_PlugIns = new F_PlugIns(CommonInfo.GetFilesRoot(), CommonInfo.ModuleName, CommonInfo.LoginName, CommonInfo.ConnectionString);
					f_PlugIns.ShowDialog();
					return;
				}
				catch (Exception ex)
				{
					MsgBox.Show("Błąd: " + ex.Message);
					return;
				}
			}
			MsgBox.Show("Do tej funckcji mają dostęp tylko administratorzy i serwis");
		}

		private void mnuAdministracja_SwojePaczki_Click(object sender, EventArgs e)
		{
			if (CommonInfo.LoginType != TypesOfLogin.User)
			{
				// Unlike the licence and access forms, a reused F_SwojePaczki is only brought
				// forward, not reloaded.
				if (CommonInfo.FindFormOpen<F_SwojePaczki>() is not F_SwojePaczki f_SwojePaczki)
				{
					f_SwojePaczki = new F_SwojePaczki();
					f_SwojePaczki.MdiParent = this;
					f_SwojePaczki.Show();
				}
				f_SwojePaczki.BringToFront();
			}
			else
			{
				MsgBox.Show("Do tej funckcji mają dostęp tylko administratorzy i serwis");
			}
		}

		private void mnuJednostka_Click(object sender, EventArgs e)
		{
			// The main form itself counts in OpenForms, so a count above 1 means some other window
			// is still open.
			if (Application.OpenForms.Count > 1)
			{
				MsgBox.Show("Jednostkę można ustawiać, gdy wszystkie okna są zamknięte", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			}
			else
			{
				WybierzJednostke();
			}
		}

		private void mnuOkrSpr_Click(object sender, EventArgs e)
		{
			// Uses the same open-window rule as mnuJednostka_Click before calling WybierzOkres.
			if (Application.OpenForms.Count > 1)
			{
				MsgBox.Show("Okres można ustawiać, gdy wszystkie okna są zamknięte", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			}
			else
			{
				WybierzOkres();
			}
		}

		private void mnuZest_NalZob14_Click(object sender, EventArgs e)
		{
		}

		private void F_Main_Load(object sender, EventArgs e)
		{
		}

		private void SprPlanKont()
		{
			// -1 marks "no unit". The method returns when no unit context exists or _RokObr is
			// empty.
			short jK = -1;
			if (CommonInfo.CurrentIDContext != null)
			{
				jK = (short)CommonInfo.CurrentIDContext;
			}
			if (jK == -1 || !(_RokObr != string.Empty))
			{
				return;
			}
			DataTable poprzedniOkresTable = new DataTable();
			// Prompts only when the unit has no accounts for _RokObr. Answering No leaves the
			// chart empty.
			if (Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL($"SELECT count(*) FROM fktPlanKont WHERE (JK={jK}) AND (RokObr='{SqlText(_RokObr)}') ")) == 0 && MsgBox.Show("Brak planu kont " + Environment.NewLine + "Czy skopiować z poprzedniego roku ?", "Uwaga", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
			{
				try
				{
					poprzedniOkresTable = new DataTable();
					// The previous period is the one with the latest DataOd before the current
					// period's DataOd. If the current period is the earliest, nothing is copied.
					if ((poprzedniOkresTable = CommonInfo.OpenSQLDataTable($"select TOP 1 Symbol from tblOkresySpraw WHERE (DataOd < (SELECT DataOd FROM tblOkresySpraw WHERE Symbol='{SqlText(_RokObr)}')) ORDER BY DataOd DESC", wLacznikPodrzedny: false)).Rows.Count > 0)
					{
						// Passes the source period, the target period, empty strings, and the same
						// unit as both source and target.
						string sqlText = $"EXEC fk_PlanKont_Copy '{SqlText((string)poprzedniOkresTable.Rows[0]["Symbol"])}','{SqlText(_RokObr)}','{""}','{""}',{jK},{jK},'{""}','{""}'";
						CommonInfo.ExecuteNonQuerySQL(sqlText);
					}
				}
				catch (SqlException e)
				{
					CommonInfo.SQLErrorHandlerMsg(e);
				}
			}
		}

		protected override void Dispose(bool disposing)
		{
			// Releases the designer's components container before the base Form disposes itself.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
