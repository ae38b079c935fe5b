/*
 * Lists one context's employees who have a type-1 address with an email, matches each to a PIT-11
 * or PIT-11Z XML declaration stored in tblDeklaracje for a chosen year, and lets the user filter,
 * export to CSV or print the matched declarations. LoadData picks the schema version from the
 * year, loads the employees into dt, adds empty declaration columns and binds them through bs,
 * then calls CheckPIT. CheckPIT deserializes the stored declarations, fills those columns from the
 * first match and drops every employee left unmatched. PrintIt copies the selected rows into a new
 * table for the report form. The year box, the consent checkbox and the form's Load event all lead
 * back to LoadData.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Microsoft.Data.SqlClient;
using lanroVio;
using sellaVex;
using gnCommonControls;
using System.Collections.Generic;
using FRPrintingForm;
using System.Xml.Serialization;

namespace TellaTra
{
	public class F_PL_WysylkaPIT11 : Form
	{
		/// <summary>
		/// Keyed by the form's Name. The constructor reads the "TylkoEZalvobex" value from it,
		/// Shown applies the stored settings and FormClosed saves them.
		/// </summary>
		private readonly FormSettingStore frmSetting;
		/// <summary>
		/// Each LoadData replaces this with a new BindingSource and rebinds the grid and the
		/// navigator to it, so anything set on the old instance (such as a filter) is lost.
		/// </summary>
		private BindingSource bs;
		private SqlDataAdapter da;
		/// <summary>
		/// Recreated by each LoadData. It holds the employee query columns plus IDDeklaracji,
		/// TypDekl, Zawartosc, Wersja and RefID, which CheckPIT fills.
		/// </summary>
		private System.Data.DataTable dt = new DataTable();
		/// <summary>
		/// LoadData sets this from the year: 27 for 2021, 29 for 2022 to 2025. CheckPIT uses it to
		/// pick the deserializer and PrintIt uses it to pick the report file.
		/// </summary>
		private byte wersja = 27;
		private System.ComponentModel.IContainer components;
		private Panel panTop;
		private DataGridView dgMain;
		private BindingNavigator bindingNavi;
		private ToolStripLabel bindingNavigatorCount;
		private ToolStripButton bindingNaviMoveFirst;
		private ToolStripSeparator sep1;
		private ToolStripButton bindingNaviMovePrevious;
		private ToolStripTextBox bindingNaviPosition;
		private ToolStripSeparator sep2;
		private ToolStripButton bindingNaviMoveNext;
		private ToolStripButton bindingNavigatorMoveLastItem;
		private ToolStripSeparator sep3;
		private ToolStripButton btnFilter;
		private ToolStripButton btnExportToCSV;
		private ToolStripButton btnPrint;
		private ToolStripSeparator sep5;
		private ToolStripButton btnExit;
		private ToolStripSeparator sep6;
		private gnTextBoxCtrl tbRok;
		private Label lblRok;
		private ErrorProvider errorProv;
		/// <summary>
		/// When checked, LoadData adds a.Wysylka=1 to the employee query. Its state is persisted as
		/// "T" or "N".
		/// </summary>
		private CheckBox chbWysylka;
		private DataGridViewTextBoxColumn dgcNrETO;
		private DataGridViewTextBoxColumn dgcOsoba;
		private DataGridViewTextBoxColumn dgcKom;
		private DataGridViewTextBoxColumn dgcJedn;
		private DataGridViewTextBoxColumn dgcEMAIL;
		private DataGridViewTextBoxColumn dgcTypDekl;
		private DataGridViewTextBoxColumn dgcRefID;
		private gnDataGridViewCheckBoxColumn dgcWysylka;
		/// <summary>
		/// When checked, CheckPIT adds Status=200 to the declaration query. It is read only when
		/// CheckPIT runs.
		/// </summary>
		private CheckBox chbTylkoStatus200;

		public F_PL_WysylkaPIT11()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			
			// Only the designer columns, bound by DataPropertyName, are shown, so columns such as
			// UID, PESEL and Zawartosc stay hidden but remain readable from the row views.
			dgMain.AutoGenerateColumns = false;

			CommonInfo.DataGridDoubleBuffered(dgMain, true);


			
			// Defaults to the previous calendar year, e.g. 2024 when the clock says 2025. Tag
			// keeps the integer so tbRok_Leave can tell whether the year changed.
			tbRok.Text = (DateTime.Now.Year - 1).ToString();
			tbRok.Tag = tbRok.TextAsInt();

			frmSetting = new FormSettingStore(this.Name);

			// A missing setting defaults to "T" (checked). CheckedChanged is already wired by
			// InitializeComponent, so a change to true here runs chbWysylka_CheckedChanged, and
			// therefore LoadData, before Load.
			chbWysylka.Checked = frmSetting.GetSettingValue("TylkoEZalvobex", "T") == "T";

		}

		private void FilterIt()
		{
			// Offers filtering on the person's name and the e-mail column of the bound table.
			F_FilterBuilderForm frm = new F_FilterBuilderForm(FilterDefinition.Builder()
				.AddString("Osoba", "Nazwisko i imię")
				.AddString("E_MAIL", "e-Mail"))
			{DefaultField = "Nazwa"};
            // Places the dialog just under the navigator strip, in screen coordinates.
            frm.Location= new System.Drawing.Point(bindingNavi.PointToScreen(Point.Empty).X, bindingNavi.PointToScreen(Point.Empty).Y + bindingNavi.Height);
            frm.ShowDialog();
			// The filter applies only to the current bs, so the next LoadData, which creates a new
			// BindingSource, drops it.
			bs.Filter =frm.GetFiter();
		}

		private void PrintIt()
		{
			//sprawdzenie licencji
			string SubName = "PITMassMail";
			
			// Checks the licence for the "PITMassMail" function against the activation number read
			// through the connection string.
			LicForFunctions lff = new LicForFunctions(CommonInfo.ModuleName, CommonInfo.LicenceNo, CommonInfo.LicenceDateExp, SubName);
			bool licValid =lff.LicIsValid(lff.GetCurrentActivationNumber(CommonInfo.ConnectionString));
			if (licValid == false)
			{
				// With no valid licence the activator dialog is shown. Cancel aborts printing and
				// any other result continues.
				using (F_LicFunctionActivator frmLic = new F_LicFunctionActivator(SubName))
				{
					if(frmLic.ShowDialog() == DialogResult.Cancel)
					{
						return;
					}
				}
			}

			
			// An empty list prints nothing.
			if(bs.Current == null) return;
			System.Data.DataTable rtable = new DataTable();
			//wezmiemy zaznaczone osoby z lsity jesli takie cos jest w ogole
			if (dgMain.SelectedRows.Count > 0)
			{
				// Printing several people at once needs a Yes from the user.
				if (dgMain.SelectedRows.Count>1)
				{
					if (MsgBox.YesNo("Zaznaczono wiele osób do wydruku, czy kontynuować?", "Uwaga") == false)
					{
						return;
					}
				}
				//przygotujemy sobie na rtable strukture do przekazania do wydruku - bedzie lekko inna
				//niz ta wykorzystywana bo wczesniej wyciaganie przez SQL'a
				rtable.Columns.Add("UID", typeof(Guid));
				// This layout is what the report form gets through ListaPozycji. E_MAIL from the
				// grid is renamed EMAIL here.
				rtable.Columns.Add("Osoba", typeof(string));
				rtable.Columns.Add("EMAIL", typeof(string));
				rtable.Columns.Add("PESEL", typeof(string));
				rtable.Columns.Add("RefID", typeof(string));
				rtable.Columns.Add("Wersja", typeof(string));
				rtable.Columns.Add("Zawartosc", typeof(string));
				rtable.Columns.Add("Rok", typeof(Int32));
				for (int i = 0; i < dgMain.SelectedRows.Count; i++)
				{
					DataRow r = rtable.NewRow();
					r["UID"] = ((DataRowView)dgMain.SelectedRows[i].DataBoundItem)["UID"];
					r["Osoba"] = ((DataRowView)dgMain.SelectedRows[i].DataBoundItem)["Osoba"];
					r["EMAIL"] = ((DataRowView)dgMain.SelectedRows[i].DataBoundItem)["E_MAIL"];
					r["PESEL"] = ((DataRowView)dgMain.SelectedRows[i].DataBoundItem)["PESEL"];
					r["RefID"] = ((DataRowView)dgMain.SelectedRows[i].DataBoundItem)["RefID"];
					r["Wersja"] = ((DataRowView)dgMain.SelectedRows[i].DataBoundItem)["Wersja"];
					// DataTable column lookup falls back to a case-insensitive match, so
					// "ZAWARTOSC" reaches the Zawartosc column. A null or DBNull XML becomes an
					// empty string.
					r["ZAWARTOSC"] = ((DataRowView)dgMain.SelectedRows[i].DataBoundItem)["ZAWARTOSC"] as string ?? string.Empty;
					// The year comes from the text box, not from the declaration.
					r["Rok"] = tbRok.TextAsInt();
					rtable.Rows.Add(r);
				}
			}
			//szukamy juz wczesniej utworzonychformatek po to by sprawdzic czy bylo wywołane wczesniej
			//i zamknac je by walnac nowe z aktualnymi parametrami zapytan
			F_PrintFR tmp = CommonInfo.FindFormOpen<F_PrintFR>();
			// Closes any report window already open, so only one F_PrintFR shows the current
			// selection.
			tmp?.Close();
			FRPrintingForm.F_PrintFR report = new F_PrintFR(FRPrintingForm.F_PrintFR.zest.Deklaracja)
			{MdiParent = this.MdiParent}	;
			// The report form is created before this check, but it is shown only when at least one
			// row was copied.
			if (rtable.Rows.Count>0)
			{
				report.ListaPozycji = rtable;
			}
			else
			{
				MsgBox.Show("Nie zaznaczono żadnej pozycji do wydruku");
				return;
			}

			report.ReportFriendlyName = "PIT-11";
			
			// Version 27 uses "Dekl_PIT_11_v27". Version 29 switches at 2024, the same boundary
			// CheckPIT uses for deserializing: year 2023 gives "Dekl_PIT_11_v29" and year 2024
			// gives "Dekl_PIT_11_v29_S4-0".
			switch(wersja)
			{
				case 27:
					report.ReportFileName = "Dekl_PIT_11_v27";
				break;
				case 29:
					if (tbRok.TextAsInt() < 2024)
					{
						report.ReportFileName = "Dekl_PIT_11_v29";
					}
					else
					{
						report.ReportFileName = "Dekl_PIT_11_v29_S4-0";
					}
				break;
			}
			report.Show();
		}

		public void LoadData()
		{
			int selected = tbRok.TextAsInt();
			// Any year other than 2021 to 2025 shows a message and returns, leaving the current
			// dt, bs and grid unchanged.
			if (selected == 2021)//staly rok wgrania wersji 27 - tylko w tym roku takie wykazy pojawily sie
			{
				wersja = 27;
			}
			else if ((selected >= 2022) && (selected <= 2025))  //staly rok wgrania wersji 29 - tylko w tym roku takie wykazy pojawily sie
			{
				wersja = 29;
			}
			else
			{
				MsgBox.Show("Nie obsługiwane jeszcze");
				return;
			}
			Guid currID = Guid.Empty;
			try
			{
				// Remembers the current person's UID so the position can be restored after the
				// reload.
				if (bs?.Current != null)
				{
					currID = (Guid)((DataRowView)bs.Current)["UID"];
				}
				dt = new DataTable();
				bs = new BindingSource();
				
				// {0} receives the current context as a short. Only addresses of type 1 with a
				// non-null email are listed.
				string cmd_text = "SELECT a.UID_tblPracownicy AS UID, a.E_MAIL, p.Nazwisko + ' '+p.Imie as Osoba, p.NrEto, p.Jedn, p.Komorka, p.NIP, p.PESEL, p.NrPaszportu, a.Wysylka FROM kdtAdresy a INNER JOIN tblPracownicy p ON a.UID_tblPracownicy=p.UID\r\nWHERE (a.Typ=1) AND (p.JK={0}) AND E_MAIL IS NOT NULL ";
				if (chbWysylka.Checked)
				{
					cmd_text += " AND (a.Wysylka=1) ";
				}

				SqlCommand cmd = new SqlCommand(String.Format(cmd_text, (short)CommonInfo.CurrentIDContext, chbWysylka.Checked ? 1: 0),CommonInfo.Conn); 
				// AddWithKey makes Fill bring the key schema of the query result along with the
				// columns.
				da = new SqlDataAdapter(cmd){MissingSchemaAction = MissingSchemaAction.AddWithKey};
				da.Fill(dt);
				// -1 means "no declaration matched". CheckPIT replaces it with the declaration ID
				// and removes rows that still hold -1.
				DataColumn m = new DataColumn
				{
					ColumnName = "IDDeklaracji",
					DataType = typeof(int),
					DefaultValue = -1
				};
				dt.Columns.Add(m);

				m = new DataColumn("TypDekl", typeof(string));
				dt.Columns.Add(m);

				m = new DataColumn("Zawartosc", typeof(string));
				dt.Columns.Add(m);

				m = new DataColumn("Wersja", typeof(string));
				dt.Columns.Add(m);

				m = new DataColumn("RefID", typeof(string));
				dt.Columns.Add(m);
				
				bs.DataSource = dt;
			

			}
			catch (SqlException ex)
			{
				// After an SQL error the new, unfilled bs is still bound below, so the grid shows
				// an empty list and CheckPIT skips its work.
				MsgBox.Show(ex.Message,  "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
			dgMain.DataSource = bs;
			bindingNavi.BindingSource = bs;
			dgMain.Focus();
			// If the remembered person is no longer in the list, Find returns -1 and the position
			// stays at its default.
			if (currID != Guid.Empty)
			{
				int newIdx = bs.Find("UID", currID);
				if (newIdx >= 0)
				{
					bs.Position = newIdx; 
				}
			}
			// Runs last because it needs the rows bound and the added columns present.
			CheckPIT();
		}

		public void CheckPIT()
		{

			// Disabling the form blocks input during the scan. The finally block always re-enables
			// it and closes the progress window.
			Enabled = false;
			String nrId;
			F_ProgressForm frm = new F_ProgressForm
			{
				InfoMsg = $"Przeglądanie listy dokumentów XML z PIT-11/PIT-11Z w wersji {wersja} za rok {tbRok.TextAsInt()}"
			};

			try
			{
				// With no employees, no declarations are queried and nothing is removed.
				if (bs.Count > 0)//berzemy tylko te ktore posiadaja maila
				{
					frm.StepMsg = "Wyszukiwanie plików XML..";
					frm.Show();
					// Newest declarations come first (DataW DESC). Because the scan stops at the
					// first match, each person gets the latest matching declaration.
					System.Data.DataTable Deklaracje = CommonInfo.OpenSQLDataTable(
						$"select ID, Zawartosc, RefID, Typ from tblDeklaracje where Modul='RENRONEX-ZALROLIO' AND JK={CommonInfo.CurrentIDContext} {(chbTylkoStatus200.Checked ? " and Status=200 " : String.Empty)} AND Typ LIKE 'PIT-11%' AND Okres='{tbRok.TextAsInt()}' AND Wersja={wersja} ORDER BY DataW DESC");

					
					frm.StepMsg = $"Znaleziono {bs.Count} plików XML w bazie";
					
					for (int i = 0; i < bs.Count; i++)
					{
						bool wasFound = false;
						DataRowView drv = (DataRowView)bs[i];
						//identyfikator osoby jej PESEL - podstawowy dla PIT-ów
						if ((drv["PESEL"] as string ?? string.Empty) != String.Empty)
						{
							nrId = (string)drv["PESEL"];
						}
						else if ((drv["NIP"] as string ?? string.Empty) != String.Empty)
						{
							nrId = (string)drv["NIP"];
						}
						else if ((drv["NrPaszportu"] as string ?? string.Empty) != String.Empty)
						{
							nrId = (string)drv["NrPaszportu"];
						}
						else
						{
							nrId = String.Empty;
						}
						if (nrId != String.Empty) //mamy numer identyfikacyjny wiec mozemy przeszukiwac jakies deklaracje
						{
							frm.StepMsg = $"Wyszukiwanie PIT osoby o identyfikatorze " + nrId;
							// Each declaration is deserialized again for every person, because the
							// reader is created inside this loop.
							for (int j = 0; j < Deklaracje.Rows.Count; j++)//przejdziemy po wszystkich deklaracjach
							{
								try
								{
									string TypDekl = Deklaracje.Rows[j]["Typ"] as string ?? string.Empty;
									// A null XML becomes an empty reader, whose deserialization
									// throws and is handled by the catch below.
									StringReader reader = new StringReader(Deklaracje.Rows[j]["Zawartosc"] as string ?? string.Empty);
									XmlSerializer ser;

									// A single-person PIT-11 matches when its PESEL, NIP or NrId
									// value equals nrId. Any one of the three is enough.
									if (TypDekl.Equals("PIT-11"))
									{
										switch (wersja)
										{
											case 27:
												ser = new XmlSerializer<PIT1127.Deklaracja>();
												PIT1127.Deklaracja dekl = (PIT1127.Deklaracja) ser.Deserialize(reader);
												if ((!string.IsNullOrEmpty(dekl.Podmiot2.OsobaFizyczna.PESEL) && dekl.Podmiot2.OsobaFizyczna.PESEL.Equals(nrId)) || 
												    (!string.IsNullOrEmpty(dekl.Podmiot2.OsobaFizyczna.NIP) && dekl.Podmiot2.OsobaFizyczna.NIP.Equals(nrId)) ||
												    (dekl.Podmiot2.OsobaFizyczna.NrId != null && !string.IsNullOrEmpty(dekl.Podmiot2.OsobaFizyczna.NrId.Value) && dekl.Podmiot2.OsobaFizyczna.NrId.Value.Equals(nrId)))
												{
													// Stores the raw declaration XML, its RefID, the
													// version and the row ID on the person's row, for
													// display and printing.
													drv.BeginEdit();
													drv["TypDekl"] = TypDekl;
													drv["Zawartosc"] = Deklaracje.Rows[j]["Zawartosc"];
													drv["RefID"] = Deklaracje.Rows[j]["RefID"];
													drv["Wersja"] = wersja;
													drv["IDDeklaracji"] = Deklaracje.Rows[j]["ID"];
													bs.EndEdit();
													wasFound = true;
												}
												break;
											case 29:
												// Years before 2024 use the PIT1129 schema and later
												// years the PIT1129_40 schema.
												if (tbRok.TextAsInt() < 2024)
												{
													ser = new XmlSerializer<PIT1129.Deklaracja>();
													PIT1129.Deklaracja dekl9 = (PIT1129.Deklaracja) ser.Deserialize(reader);
													if ((!string.IsNullOrEmpty(dekl9.Podmiot2.OsobaFizyczna.PESEL) && dekl9.Podmiot2.OsobaFizyczna.PESEL.Equals(nrId)) || 
													    (!string.IsNullOrEmpty(dekl9.Podmiot2.OsobaFizyczna.NIP) && dekl9.Podmiot2.OsobaFizyczna.NIP.Equals(nrId)) ||
													    (dekl9.Podmiot2.OsobaFizyczna.NrId != null && !string.IsNullOrEmpty(dekl9.Podmiot2.OsobaFizyczna.NrId.Value) && dekl9.Podmiot2.OsobaFizyczna.NrId.Value.Equals(nrId)))
													{
														drv.BeginEdit();
														drv["TypDekl"] = TypDekl;
														drv["Zawartosc"] = Deklaracje.Rows[j]["Zawartosc"];
														drv["RefID"] = Deklaracje.Rows[j]["RefID"];
														drv["Wersja"] = wersja;
														drv["IDDeklaracji"] = Deklaracje.Rows[j]["ID"];
														bs.EndEdit();
														wasFound = true;
													}
												}
												else
												{
													ser = new XmlSerializer<PIT1129_40.Deklaracja>();
													PIT1129_40.Deklaracja dekl40 = (PIT1129_40.Deklaracja) ser.Deserialize(reader);
													if ((!string.IsNullOrEmpty(dekl40.Podmiot2.OsobaFizyczna.PESEL) && dekl40.Podmiot2.OsobaFizyczna.PESEL.Equals(nrId)) || 
													    (!string.IsNullOrEmpty(dekl40.Podmiot2.OsobaFizyczna.NIP) && dekl40.Podmiot2.OsobaFizyczna.NIP.Equals(nrId)) ||
													    (dekl40.Podmiot2.OsobaFizyczna.NrId != null && !string.IsNullOrEmpty(dekl40.Podmiot2.OsobaFizyczna.NrId.Value) && dekl40.Podmiot2.OsobaFizyczna.NrId.Value.Equals(nrId)))
													{
														drv.BeginEdit();
														drv["TypDekl"] = TypDekl;
														drv["Zawartosc"] = Deklaracje.Rows[j]["Zawartosc"];
														drv["RefID"] = Deklaracje.Rows[j]["RefID"];
														drv["Wersja"] = wersja;
														drv["IDDeklaracji"] = Deklaracje.Rows[j]["ID"];
														bs.EndEdit();
														wasFound = true;
													}
												}

												break;
										}
									}
									// A PIT-11Z holds several positions. The first position that
									// matches nrId is rebuilt as a standalone PIT-11: the
									// position's office code plus the shared purpose and year in
									// the header, the shared Podmiot1, and the position's Podmiot2
									// and details. So Zawartosc holds one person's PIT-11 XML
									// while TypDekl stays "PIT-11Z".
									if (TypDekl.Equals("PIT-11Z"))
									{
										switch (wersja)
										{
											case 27:
												ser = new XmlSerializer<PIT1127.DeklaracjaZ>();
												PIT1127.DeklaracjaZ dekl = (PIT1127.DeklaracjaZ) ser.Deserialize(reader);
												for (int k = 0; k < dekl.Pozycja.Count; k++)
												{
													if ((!string.IsNullOrEmpty(dekl.Pozycja[k].Podmiot2.OsobaFizyczna.PESEL) && dekl.Pozycja[k].Podmiot2.OsobaFizyczna.PESEL.Equals(nrId)) || 
													    (!string.IsNullOrEmpty(dekl.Pozycja[k].Podmiot2.OsobaFizyczna.NIP) && dekl.Pozycja[k].Podmiot2.OsobaFizyczna.NIP.Equals(nrId)) ||
													    (dekl.Pozycja[k].Podmiot2.OsobaFizyczna.NrId != null && !string.IsNullOrEmpty(dekl.Pozycja[k].Podmiot2.OsobaFizyczna.NrId.Value) && dekl.Pozycja[k].Podmiot2.OsobaFizyczna.NrId.Value.Equals(nrId)))
													{
														PIT1127.Deklaracja newDoc = new PIT1127.Deklaracja();
														newDoc.Naglowek = new PIT1127.TNaglowek
														{
															KodUrzedu = dekl.Pozycja[k].KodUrzeduP,
															CelZlozenia = dekl.Naglowek.CelZlozenia,
															Rok = dekl.Naglowek.Rok
														};
														newDoc.Podmiot1 = dekl.Podmiot1;
														newDoc.Podmiot2 = dekl.Pozycja[k].Podmiot2;
														newDoc.PozycjeSzczegolowe = dekl.Pozycja[k].PozycjeSzczegolowe;
														ser = new XmlSerializer<PIT1127.Deklaracja>();
														using (StringWriter ms = new StringWriter())
														{
															ser.Serialize(ms, newDoc);
															drv.BeginEdit();
															drv["TypDekl"] = TypDekl;
															drv["Zawartosc"] = ms.ToString();
															drv["RefID"] = Deklaracje.Rows[j]["RefID"];
															drv["Wersja"] = wersja;
															drv["IDDeklaracji"] = Deklaracje.Rows[j]["ID"];
															bs.EndEdit();
															wasFound = true;
														}
														// Leaves the position loop after the first matching
														// position.
														break;
													}

												}

												break;
											case 29:
												if (tbRok.TextAsInt() < 2024)
												{
													ser = new XmlSerializer<PIT1129.DeklaracjaZ>();
													PIT1129.DeklaracjaZ dekl29 = (PIT1129.DeklaracjaZ) ser.Deserialize(reader);
													for (int k = 0; k < dekl29.Pozycja.Count; k++)
													{
														if ((!string.IsNullOrEmpty(dekl29.Pozycja[k].Podmiot2.OsobaFizyczna.PESEL) && dekl29.Pozycja[k].Podmiot2.OsobaFizyczna.PESEL.Equals(nrId)) || 
														    (!string.IsNullOrEmpty(dekl29.Pozycja[k].Podmiot2.OsobaFizyczna.NIP) && dekl29.Pozycja[k].Podmiot2.OsobaFizyczna.NIP.Equals(nrId)) ||
														    (dekl29.Pozycja[k].Podmiot2.OsobaFizyczna.NrId != null && !string.IsNullOrEmpty(dekl29.Pozycja[k].Podmiot2.OsobaFizyczna.NrId.Value) && dekl29.Pozycja[k].Podmiot2.OsobaFizyczna.NrId.Value.Equals(nrId)))
														{
															PIT1129.Deklaracja newDoc29 = new PIT1129.Deklaracja();
															newDoc29.Naglowek = new PIT1129.TNaglowek
															{
																KodUrzedu = dekl29.Pozycja[k].KodUrzeduP,
																CelZlozenia = dekl29.Naglowek.CelZlozenia,
																Rok = dekl29.Naglowek.Rok
															};
															newDoc29.Podmiot1 = dekl29.Podmiot1;
															newDoc29.Podmiot2 = dekl29.Pozycja[k].Podmiot2;
															newDoc29.PozycjeSzczegolowe = dekl29.Pozycja[k].PozycjeSzczegolowe;
															ser = new XmlSerializer<PIT1129.Deklaracja>();
															using (StringWriter ms = new StringWriter())
															{
																ser.Serialize(ms, newDoc29);
																drv.BeginEdit();
																drv["TypDekl"] = TypDekl;
																drv["Zawartosc"] = ms.ToString();
																drv["RefID"] = Deklaracje.Rows[j]["RefID"];
																drv["Wersja"] = wersja;
																drv["IDDeklaracji"] = Deklaracje.Rows[j]["ID"];
																bs.EndEdit();
																wasFound = true;
															}
															break;
														}
													}
												}
												else
												{
													ser = new XmlSerializer<PIT1129_40.DeklaracjaZ>();
													PIT1129_40.DeklaracjaZ dekl40 = (PIT1129_40.DeklaracjaZ)ser.Deserialize(reader);
													for (int k = 0; k < dekl40.Pozycja.Count; k++)
													{
														if ((!string.IsNullOrEmpty(dekl40.Pozycja[k].Podmiot2.OsobaFizyczna.PESEL) && dekl40.Pozycja[k].Podmiot2.OsobaFizyczna.PESEL.Equals(nrId)) ||
															(!string.IsNullOrEmpty(dekl40.Pozycja[k].Podmiot2.OsobaFizyczna.NIP) && dekl40.Pozycja[k].Podmiot2.OsobaFizyczna.NIP.Equals(nrId)) ||
															(dekl40.Pozycja[k].Podmiot2.OsobaFizyczna.NrId != null && !string.IsNullOrEmpty(dekl40.Pozycja[k].Podmiot2.OsobaFizyczna.NrId.Value) && dekl40.Pozycja[k].Podmiot2.OsobaFizyczna.NrId.Value.Equals(nrId)))
														{
															PIT1129_40.Deklaracja newDoc40 = new PIT1129_40.Deklaracja();
															newDoc40.Naglowek = new PIT1129_40.TNaglowek
															{
																KodUrzedu = dekl40.Pozycja[k].KodUrzeduP,
																CelZlozenia = dekl40.Naglowek.CelZlozenia,
																Rok = dekl40.Naglowek.Rok
															};
															newDoc40.Podmiot1 = dekl40.Podmiot1;
															newDoc40.Podmiot2 = dekl40.Pozycja[k].Podmiot2;
															newDoc40.PozycjeSzczegolowe = dekl40.Pozycja[k].PozycjeSzczegolowe;
															ser = new XmlSerializer<PIT1129_40.Deklaracja>();
															using (StringWriter ms = new StringWriter())
															{
																ser.Serialize(ms, newDoc40);
																drv.BeginEdit();
																drv["TypDekl"] = TypDekl;
																drv["Zawartosc"] = ms.ToString();
																drv["RefID"] = Deklaracje.Rows[j]["RefID"];
																drv["Wersja"] = wersja;
																drv["IDDeklaracji"] = Deklaracje.Rows[j]["ID"];
																bs.EndEdit();
																wasFound = true;
															}
															break;
														}
													}
												}
												break;
										}
									}
									
									// Stops scanning further declarations once this person has a
									// match.
									if (wasFound)
									{
										break;
									}
								}
								catch (Exception ex)
								{
									// Any failure, such as bad XML or a missing nested element,
									// shows a message and ends the scan for this person only.
									// Later people are still processed, so several messages can
									// appear.
									MsgBox.Show("Błąd: " + ex.Message + (ex.InnerException != null ? "\nSzczegóły:" + ex.InnerException.Message : string.Empty));
									break;
								}

							}
						}
					}
					//trzeba wywalic takie ktore nie sa w Deklaracjach - nie maja rozpoznanego wbramowania
					for (int i = (bs.Count - 1); i >= 0; i--)
					{
						if (Convert.ToInt32(((DataRowView)bs[i])["IDDeklaracji"]) == -1)
						{
							bs.RemoveAt(i);
						}
						bs.EndEdit();
					}
				}
			}
			finally
			{
				Enabled = true;
				frm.Close();
			}
		}

		private void btnFilter_Click(object sender, EventArgs e)
		{
			FilterIt();
		}

		/// <summary>
		/// Exports what the grid shows, so the current filter and the removed rows apply.
		/// </summary>
		private void btnExportToCSV_Click(object sender, EventArgs e)
		{
			lanroVio.CommonInfo.ExtractDatagridToCSV(this.dgMain);
		}

		private void btnPrint_ButtonClick(object sender, EventArgs e)
		{
			PrintIt();
		}

		private void btnExit_Click(object sender, EventArgs e)
		{
			Close();
		}

		private void F_PL_WysylkaPIT11_Load(object sender, EventArgs e)
		{
			LoadData();
		}



		/// <summary>
		/// KeyPreview is set, so the form sees keys before its controls.
		/// </summary>
		private void F_PL_WysylkaPIT11_KeyDown(object sender, KeyEventArgs e)
		{
			e.Handled = false;
			AcceleratorKey key = new AcceleratorKey(e.KeyData);
			// A registered accelerator is marked handled and suppressed even when none of the
			// cases below acts on it.
			if (Parametry.accelHash.ContainsKey(key))
			{
				switch((Accelerators)Parametry.accelHash[e.KeyData])
				{
					case lanroVio.Accelerators.Exit:
						Close();
					break;
					case lanroVio.Accelerators.Filter:
						FilterIt();
					break;
					case lanroVio.Accelerators.Print:
						PrintIt();
					break;
				}
				e.Handled = true;
				e.SuppressKeyPress = true;
			}
		}

		private void F_PL_WysylkaPIT11_Shown(object sender, EventArgs e)
		{
			// Stored settings are applied only once the window is shown.
			frmSetting.ApplySettings(this);
		}

		private void F_PL_WysylkaPIT11_FormClosed(object sender, FormClosedEventArgs e)
		{
			frmSetting.SaveSettings(this);
		}

		private void tbRok_Enter(object sender, EventArgs e)
		{
			// Snapshots the year on entry so Leave reloads only after a real change.
			tbRok.Tag = tbRok.TextAsInt();
		}

		private void tbRok_Leave(object sender, EventArgs e)
		{
			// Leave fires before Validating, so LoadData runs with the new value first, and
			// unsupported years are stopped by its own message.
			if (tbRok.TextAsInt() != (int)tbRok.Tag)
			{
				tbRok.Tag = tbRok.TextAsInt();
				LoadData();
				
			}
		}

		private void tbRok_Validating (object sender, CancelEventArgs e)
		{
			// Years outside 1950 to 2100, including text that TextAsInt turns into an out-of-range
			// number, cancel validation and keep focus in the box.
			e.Cancel =(tbRok.TextAsInt()<1950 || tbRok.TextAsInt()>2100);
			if (e.Cancel)
			{
				errorProv.SetError(tbRok, "Nieprawidłowy rok");
			}
		}
		
		private void tbRok_Validated(object sender, EventArgs e)
		{
			// Clears the error icon once the year passes validation.
			errorProv.SetError(tbRok, string.Empty);
		}

		private void chbWysylka_CheckedChanged(object sender, EventArgs e)
		{
			// Persists the choice as "T" or "N", then reloads with or without the consent
			// condition.
			frmSetting.SetSettingValue("TylkoEZalvobex", chbWysylka.Checked ? "T":"N");
			LoadData();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// components owns the BindingNavigator and the ErrorProvider created in
			// InitializeComponent, so disposing it releases them with the form.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_PL_WysylkaPIT11));
            this.panTop = new System.Windows.Forms.Panel();
            this.chbWysylka = new System.Windows.Forms.CheckBox();
            this.tbRok = new gnCommonControls.gnTextBoxCtrl();
            this.lblRok = new System.Windows.Forms.Label();
            this.dgMain = new System.Windows.Forms.DataGridView();
            this.dgcNrETO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcOsoba = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcKom = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcJedn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcEMAIL = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcTypDekl = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcRefID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcWysylka = new gnCommonControls.gnDataGridViewCheckBoxColumn();
            this.bindingNavi = new System.Windows.Forms.BindingNavigator(this.components);
            this.bindingNavigatorCount = new System.Windows.Forms.ToolStripLabel();
            this.bindingNaviMoveFirst = new System.Windows.Forms.ToolStripButton();
            this.sep1 = new System.Windows.Forms.ToolStripSeparator();
            this.bindingNaviMovePrevious = new System.Windows.Forms.ToolStripButton();
            this.bindingNaviPosition = new System.Windows.Forms.ToolStripTextBox();
            this.sep2 = new System.Windows.Forms.ToolStripSeparator();
            this.bindingNaviMoveNext = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorMoveLastItem = new System.Windows.Forms.ToolStripButton();
            this.sep3 = new System.Windows.Forms.ToolStripSeparator();
            this.btnFilter = new System.Windows.Forms.ToolStripButton();
            this.btnExportToCSV = new System.Windows.Forms.ToolStripButton();
            this.btnPrint = new System.Windows.Forms.ToolStripButton();
            this.sep5 = new System.Windows.Forms.ToolStripSeparator();
            this.btnExit = new System.Windows.Forms.ToolStripButton();
            this.sep6 = new System.Windows.Forms.ToolStripSeparator();
            this.errorProv = new System.Windows.Forms.ErrorProvider(this.components);
            this.chbTylkoStatus200 = new System.Windows.Forms.CheckBox();
            this.panTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavi)).BeginInit();
            this.bindingNavi.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).BeginInit();
            this.SuspendLayout();
            // 
            // panTop
            // 
            this.panTop.Controls.Add(this.chbTylkoStatus200);
            this.panTop.Controls.Add(this.chbWysylka);
            this.panTop.Controls.Add(this.tbRok);
            this.panTop.Controls.Add(this.lblRok);
            this.panTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panTop.Location = new System.Drawing.Point(0, 0);
            this.panTop.Name = "panTop";
            this.panTop.Size = new System.Drawing.Size(1071, 72);
            this.panTop.TabIndex = 0;
            // 
            // chbWysylka
            // 
            this.chbWysylka.AutoSize = true;
            this.chbWysylka.Location = new System.Drawing.Point(47, 45);
            this.chbWysylka.Name = "chbWysylka";
            this.chbWysylka.Size = new System.Drawing.Size(167, 19);
            this.chbWysylka.TabIndex = 6;
            this.chbWysylka.Text = "tylko ze zgodą na e-pasek";
            this.chbWysylka.UseVisualStyleBackColor = true;
            this.chbWysylka.CheckedChanged += new System.EventHandler(this.chbWysylka_CheckedChanged);
            // 
            // tbRok
            // 
            this.tbRok.AutoSelectText = false;
            this.tbRok.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbRok.FocusedForeColor = System.Drawing.Color.Black;
            this.tbRok.Hint = null;
            this.tbRok.HintForeColor = System.Drawing.Color.Gray;
            this.tbRok.Location = new System.Drawing.Point(47, 18);
            this.tbRok.MaxLength = 4;
            this.tbRok.Name = "tbRok";
            this.tbRok.Size = new System.Drawing.Size(53, 21);
            this.tbRok.TabIndex = 1;
            this.tbRok.Enter += new System.EventHandler(this.tbRok_Enter);
            this.tbRok.Leave += new System.EventHandler(this.tbRok_Leave);
            this.tbRok.Validating += new System.ComponentModel.CancelEventHandler(this.tbRok_Validating);
            this.tbRok.Validated += new System.EventHandler(this.tbRok_Validated);
            // 
            // lblRok
            // 
            this.lblRok.AutoSize = true;
            this.lblRok.Location = new System.Drawing.Point(12, 21);
            this.lblRok.Name = "lblRok";
            this.lblRok.Size = new System.Drawing.Size(29, 15);
            this.lblRok.TabIndex = 0;
            this.lblRok.Text = "&Rok";
            // 
            // dgMain
            // 
            this.dgMain.AllowUserToAddRows = false;
            this.dgMain.AllowUserToDeleteRows = false;
            this.dgMain.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgMain.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgcNrETO,
            this.dgcOsoba,
            this.dgcKom,
            this.dgcJedn,
            this.dgcEMAIL,
            this.dgcTypDekl,
            this.dgcRefID,
            this.dgcWysylka});
            this.dgMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgMain.Location = new System.Drawing.Point(0, 97);
            this.dgMain.Name = "dgMain";
            this.dgMain.ReadOnly = true;
            this.dgMain.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgMain.Size = new System.Drawing.Size(1071, 368);
            this.dgMain.StandardTab = true;
            this.dgMain.TabIndex = 9;
            // 
            // dgcNrETO
            // 
            this.dgcNrETO.DataPropertyName = "NrETO";
            this.dgcNrETO.HeaderText = "Nr ETO";
            this.dgcNrETO.MinimumWidth = 80;
            this.dgcNrETO.Name = "dgcNrETO";
            this.dgcNrETO.ReadOnly = true;
            // 
            // dgcOsoba
            // 
            this.dgcOsoba.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgcOsoba.DataPropertyName = "Osoba";
            this.dgcOsoba.FillWeight = 150F;
            this.dgcOsoba.HeaderText = "Nazwisko i imię";
            this.dgcOsoba.MinimumWidth = 150;
            this.dgcOsoba.Name = "dgcOsoba";
            this.dgcOsoba.ReadOnly = true;
            // 
            // dgcKom
            // 
            this.dgcKom.DataPropertyName = "Komorka";
            this.dgcKom.HeaderText = "Komórka";
            this.dgcKom.MinimumWidth = 80;
            this.dgcKom.Name = "dgcKom";
            this.dgcKom.ReadOnly = true;
            // 
            // dgcJedn
            // 
            this.dgcJedn.DataPropertyName = "Jedn";
            this.dgcJedn.HeaderText = "Jedn. org.";
            this.dgcJedn.MinimumWidth = 80;
            this.dgcJedn.Name = "dgcJedn";
            this.dgcJedn.ReadOnly = true;
            // 
            // dgcEMAIL
            // 
            this.dgcEMAIL.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgcEMAIL.DataPropertyName = "E_MAIL";
            this.dgcEMAIL.HeaderText = "Adres e-mail";
            this.dgcEMAIL.MinimumWidth = 100;
            this.dgcEMAIL.Name = "dgcEMAIL";
            this.dgcEMAIL.ReadOnly = true;
            // 
            // dgcTypDekl
            // 
            this.dgcTypDekl.DataPropertyName = "TypDekl";
            this.dgcTypDekl.HeaderText = "Typ";
            this.dgcTypDekl.MinimumWidth = 60;
            this.dgcTypDekl.Name = "dgcTypDekl";
            this.dgcTypDekl.ReadOnly = true;
            this.dgcTypDekl.Width = 60;
            // 
            // dgcRefID
            // 
            this.dgcRefID.DataPropertyName = "RefID";
            this.dgcRefID.HeaderText = "RefID";
            this.dgcRefID.MinimumWidth = 100;
            this.dgcRefID.Name = "dgcRefID";
            this.dgcRefID.ReadOnly = true;
            // 
            // dgcWysylka
            // 
            this.dgcWysylka.CheckedImage = ((System.Drawing.Image)(resources.GetObject("dgcWysylka.CheckedImage")));
            this.dgcWysylka.DataPropertyName = "Wysylka";
            this.dgcWysylka.FillWeight = 60F;
            this.dgcWysylka.HeaderText = "Wysyłać e-pasek";
            this.dgcWysylka.Name = "dgcWysylka";
            this.dgcWysylka.NullValueImage = null;
            this.dgcWysylka.ReadOnly = true;
            this.dgcWysylka.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dgcWysylka.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dgcWysylka.UncheckedImage = ((System.Drawing.Image)(resources.GetObject("dgcWysylka.UncheckedImage")));
            this.dgcWysylka.Width = 60;
            // 
            // bindingNavi
            // 
            this.bindingNavi.AddNewItem = null;
            this.bindingNavi.CountItem = this.bindingNavigatorCount;
            this.bindingNavi.CountItemFormat = "z {0}";
            this.bindingNavi.DeleteItem = null;
            this.bindingNavi.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bindingNaviMoveFirst,
            this.sep1,
            this.bindingNaviMovePrevious,
            this.bindingNaviPosition,
            this.bindingNavigatorCount,
            this.sep2,
            this.bindingNaviMoveNext,
            this.bindingNavigatorMoveLastItem,
            this.sep3,
            this.btnFilter,
            this.btnExportToCSV,
            this.btnPrint,
            this.sep5,
            this.btnExit,
            this.sep6});
            this.bindingNavi.Location = new System.Drawing.Point(0, 72);
            this.bindingNavi.MoveFirstItem = this.bindingNaviMoveFirst;
            this.bindingNavi.MoveLastItem = this.bindingNavigatorMoveLastItem;
            this.bindingNavi.MoveNextItem = this.bindingNaviMoveNext;
            this.bindingNavi.MovePreviousItem = this.bindingNaviMovePrevious;
            this.bindingNavi.Name = "bindingNavi";
            this.bindingNavi.PositionItem = this.bindingNaviPosition;
            this.bindingNavi.Size = new System.Drawing.Size(1071, 25);
            this.bindingNavi.TabIndex = 10;
            this.bindingNavi.Text = "Nawigacja";
            // 
            // bindingNavigatorCount
            // 
            this.bindingNavigatorCount.Name = "bindingNavigatorCount";
            this.bindingNavigatorCount.Size = new System.Drawing.Size(29, 22);
            this.bindingNavigatorCount.Text = "z {0}";
            this.bindingNavigatorCount.ToolTipText = "Całkowita liczba rekordów";
            // 
            // bindingNaviMoveFirst
            // 
            this.bindingNaviMoveFirst.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNaviMoveFirst.Image = ((System.Drawing.Image)(resources.GetObject("bindingNaviMoveFirst.Image")));
            this.bindingNaviMoveFirst.Name = "bindingNaviMoveFirst";
            this.bindingNaviMoveFirst.RightToLeftAutoMirrorImage = true;
            this.bindingNaviMoveFirst.Size = new System.Drawing.Size(23, 22);
            this.bindingNaviMoveFirst.Text = "Pierwszy rekord";
            // 
            // sep1
            // 
            this.sep1.Name = "sep1";
            this.sep1.Size = new System.Drawing.Size(6, 25);
            // 
            // bindingNaviMovePrevious
            // 
            this.bindingNaviMovePrevious.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNaviMovePrevious.Image = ((System.Drawing.Image)(resources.GetObject("bindingNaviMovePrevious.Image")));
            this.bindingNaviMovePrevious.Name = "bindingNaviMovePrevious";
            this.bindingNaviMovePrevious.RightToLeftAutoMirrorImage = true;
            this.bindingNaviMovePrevious.Size = new System.Drawing.Size(23, 22);
            this.bindingNaviMovePrevious.Text = "Poprzedni rekord";
            // 
            // bindingNaviPosition
            // 
            this.bindingNaviPosition.AccessibleName = "Position";
            this.bindingNaviPosition.AutoSize = false;
            this.bindingNaviPosition.Name = "bindingNaviPosition";
            this.bindingNaviPosition.Size = new System.Drawing.Size(58, 23);
            this.bindingNaviPosition.Text = "0";
            this.bindingNaviPosition.ToolTipText = "Bieżąca pozycja";
            // 
            // sep2
            // 
            this.sep2.Name = "sep2";
            this.sep2.Size = new System.Drawing.Size(6, 25);
            // 
            // bindingNaviMoveNext
            // 
            this.bindingNaviMoveNext.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNaviMoveNext.Image = ((System.Drawing.Image)(resources.GetObject("bindingNaviMoveNext.Image")));
            this.bindingNaviMoveNext.Name = "bindingNaviMoveNext";
            this.bindingNaviMoveNext.RightToLeftAutoMirrorImage = true;
            this.bindingNaviMoveNext.Size = new System.Drawing.Size(23, 22);
            this.bindingNaviMoveNext.Text = "Następny rekord";
            this.bindingNaviMoveNext.ToolTipText = "Następny rekord";
            // 
            // bindingNavigatorMoveLastItem
            // 
            this.bindingNavigatorMoveLastItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMoveLastItem.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorMoveLastItem.Image")));
            this.bindingNavigatorMoveLastItem.Name = "bindingNavigatorMoveLastItem";
            this.bindingNavigatorMoveLastItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMoveLastItem.Size = new System.Drawing.Size(23, 22);
            this.bindingNavigatorMoveLastItem.Text = "Ostatni rekord";
            // 
            // sep3
            // 
            this.sep3.Name = "sep3";
            this.sep3.Size = new System.Drawing.Size(6, 25);
            // 
            // btnFilter
            // 
            this.btnFilter.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnFilter.Image = ((System.Drawing.Image)(resources.GetObject("btnFilter.Image")));
            this.btnFilter.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnFilter.Name = "btnFilter";
            this.btnFilter.Size = new System.Drawing.Size(23, 22);
            this.btnFilter.Text = "Filtruj dane";
            this.btnFilter.Click += new System.EventHandler(this.btnFilter_Click);
            // 
            // btnExportToCSV
            // 
            this.btnExportToCSV.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnExportToCSV.Image = ((System.Drawing.Image)(resources.GetObject("btnExportToCSV.Image")));
            this.btnExportToCSV.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnExportToCSV.Name = "btnExportToCSV";
            this.btnExportToCSV.Size = new System.Drawing.Size(23, 22);
            this.btnExportToCSV.Text = "Eksportuj dane do CSV";
            this.btnExportToCSV.Click += new System.EventHandler(this.btnExportToCSV_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnPrint.Image = ((System.Drawing.Image)(resources.GetObject("btnPrint.Image")));
            this.btnPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(23, 22);
            this.btnPrint.Text = "Drukuj";
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_ButtonClick);
            // 
            // sep5
            // 
            this.sep5.Name = "sep5";
            this.sep5.Size = new System.Drawing.Size(6, 25);
            // 
            // btnExit
            // 
            this.btnExit.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnExit.Image = ((System.Drawing.Image)(resources.GetObject("btnExit.Image")));
            this.btnExit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(23, 22);
            this.btnExit.Text = "Zamknij okno";
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // sep6
            // 
            this.sep6.Name = "sep6";
            this.sep6.Size = new System.Drawing.Size(6, 25);
            // 
            // errorProv
            // 
            this.errorProv.ContainerControl = this;
            // 
            // chbTylkoStatus200
            // 
            this.chbTylkoStatus200.AutoSize = true;
            this.chbTylkoStatus200.Checked = true;
            this.chbTylkoStatus200.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chbTylkoStatus200.Location = new System.Drawing.Point(278, 45);
            this.chbTylkoStatus200.Name = "chbTylkoStatus200";
            this.chbTylkoStatus200.Size = new System.Drawing.Size(277, 19);
            this.chbTylkoStatus200.TabIndex = 7;
            this.chbTylkoStatus200.Text = "tylko z deklararacji wysłanych ze statusem 200";
            this.chbTylkoStatus200.UseVisualStyleBackColor = true;
            // 
            // F_PL_WysylkaPIT11
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1071, 465);
            this.Controls.Add(this.dgMain);
            this.Controls.Add(this.bindingNavi);
            this.Controls.Add(this.panTop);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "F_PL_WysylkaPIT11";
            this.Text = "PIT 11/11Z - wysyłka mailem";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.F_PL_WysylkaPIT11_FormClosed);
            this.Load += new System.EventHandler(this.F_PL_WysylkaPIT11_Load);
            this.Shown += new System.EventHandler(this.F_PL_WysylkaPIT11_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_PL_WysylkaPIT11_KeyDown);
            this.panTop.ResumeLayout(false);
            this.panTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavi)).EndInit();
            this.bindingNavi.ResumeLayout(false);
            this.bindingNavi.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion
	}
}
