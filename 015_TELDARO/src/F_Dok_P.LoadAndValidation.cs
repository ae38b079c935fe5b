/*
 * Sets up the asset-document form: on Load it reads per-context parameters, binds every lookup
 * combo from SQL tables or built-in tables, and then loads the record. Par must run first because
 * it sets tak1 and tak2, which decide whether the second and third valuation panels are shown,
 * filled and validated. The Validating/Validated handler pairs enforce required fields, decimal
 * amounts and a cross-check of Rodzaj with the sequence number through SprawdzSTW. btnScanDoc.Tag
 * holds the attachment state (0, 1 or 2) that btnScanDoc_Click reads and updates. Search dialogs,
 * accelerator keys and the saved-document number rollback also live here.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace TELDARO
{
	public partial class F_Dok_P : Form
	{
		private void F_Dok_P_Load(object sender, System.EventArgs e)
		{
			// Tag must be a boxed int before btnScanDoc_Click unboxes it with (int); 0 means no
			// attachments yet.
			btnScanDoc.Tag = 0;
			takIns = false;
			// Par runs before the combo loaders because the tak1/tak2 flags it sets decide which
			// optional lists below get built.
			Par();
			Rodzaj();
			SP();
			ZF();
			RW();
			UZ();
			SK();
			KodA();
			SposobA();
			Lokalizacja();
			// The extra Kod and Sposob lists are built only for the valuation panels that Par made
			// visible; otherwise their tables stay unset.
			if (tak1)
			{
				KodA1();
				SposobA1();
			}
			if (tak2)
			{
				KodA2();
				SposobA2();
			}
			// OpenData runs last, after every combo has its DataSource, so values loaded into the
			// form can match bound items.
			OpenData();
		}

		/// <summary>
		/// Reads the stwParametry row for the current context and sets four period fields and the
		/// two panel flags; with no row, every field and flag keeps its value.
		/// </summary>
		private void Par()
		{
			DataTable dataTable = lanroVio.CommonInfo.OpenSQLDataTable($"select * from stwParametry WHERE JK={lanroVio.CommonInfo.CurrentIDContext}", multirecords: false);
			if (dataTable.Rows.Count > 0)
			{
				// Unboxing casts need the exact column types (short for years, byte for months);
				// any other stored type throws InvalidCastException.
				_rrN = (short)dataTable.Rows[0]["RokN"];
				_mmN = (byte)dataTable.Rows[0]["MiesiacN"];
				_rrS = (short)dataTable.Rows[0]["RokS"];
				_mmS = (byte)dataTable.Rows[0]["MiesiacS"];

				// Metody maps to the flags like this: NULL gives tak1 only; 0 gives both; 1 gives
				// tak1 only; 2 or more gives neither.
				if (dataTable.Rows[0]["Metody"] == DBNull.Value)
				{
					tak1 = true;
					tak2 = false;
				}
				else
				{
					tak1 = false;
					tak2 = false;
					if ((byte)dataTable.Rows[0]["Metody"] < 2)
					{
						tak1 = true;
					}
					if ((byte)dataTable.Rows[0]["Metody"] == 0)
					{
						tak2 = true;
					}
				}

				// Panels are only ever switched on here, never hidden, so their designer default
				// must be hidden for the flags to matter.
				if (tak1)
				{
					lblKosztowo.Visible = true;
					panKosztowo.Visible = true;
				}
				if (tak2)
				{
					lblInaczej.Visible = true;
					panInaczej.Visible = true;
				}
			}
		}

		private void Rodzaj()
		{
			dtRodzaj = new DataTable();
			string cmdText = "select Rodzaj,Nazwa, Typ from stw_slRodzaj  ORDER BY Rodzaj";
			dtRodzaj = lanroVio.CommonInfo.OpenSQLDataTable(cmdText, multirecords: false);
			// Display and value are both the Rodzaj code, so the combo shows codes, and
			// WyszukajRodzaj can select an item by setting Text to a code.
			cbRodzaj.DisplayMember = "Rodzaj";
			cbRodzaj.ValueMember = "Rodzaj";
			cbRodzaj.DataSource = dtRodzaj;
		}

		private void SP()
		{
			dtSP = new DataTable();
			string cmdText = "select SP,Nazwa from stw_slSP   ORDER BY SP";
			dtSP = lanroVio.CommonInfo.OpenSQLDataTable(cmdText, multirecords: false);
			cbSP.DisplayMember = "Nazwa";
			cbSP.ValueMember = "SP";
			cbSP.DataSource = dtSP;
		}

		private void ZF()
		{
			dtZF = new DataTable();
			string cmdText = "select ZF,Nazwa from stw_slZF   ORDER BY ZF";
			dtZF = lanroVio.CommonInfo.OpenSQLDataTable(cmdText, multirecords: false);
			cbZF.DisplayMember = "Nazwa";
			cbZF.ValueMember = "ZF";
			cbZF.DataSource = dtZF;
		}

		private void RW()
		{
			dtRW = new DataTable();
			string cmdText = "select RW,Nazwa from stw_slRW   ORDER BY RW";
			dtRW = lanroVio.CommonInfo.OpenSQLDataTable(cmdText, multirecords: false);
			cbRW.DisplayMember = "Nazwa";
			cbRW.ValueMember = "RW";
			cbRW.DataSource = dtRW;
		}

		private void UZ()
		{
			dtUZ = new DataTable();
			// Unlike most lists, users are filtered to the current context (JK), like the
			// parameter row in Par.
			string cmdText = $"select UZ,Nazwa from stw_slUzytkownicy  WHERE JK={lanroVio.CommonInfo.CurrentIDContext}  ORDER BY UZ";
			dtUZ = lanroVio.CommonInfo.OpenSQLDataTable(cmdText, multirecords: false);
			cbUZ.DisplayMember = "Nazwa";
			cbUZ.ValueMember = "UZ";
			cbUZ.DisplayMemberColList = new[] { "Nazwa", "UZ" };
			cbUZ.DataSource = dtUZ;
		}

		private void SK()
		{
			dtSK = new DataTable();
			string cmdText = "select SK,Nazwa from stw_slSK   ORDER BY SK";
			dtSK = lanroVio.CommonInfo.OpenSQLDataTable(cmdText, multirecords: false);
			cbSK.DisplayMember = "Nazwa";
			cbSK.ValueMember = "SK";
			cbSK.DataSource = dtSK;
		}

		/// <summary>
		/// Offers only distinct, non-null location values already used in stwKartoteka for this
		/// context, ordered alphabetically; the table is not kept in a field.
		/// </summary>
		private void Lokalizacja()
		{
			string cmdText = $"select distinct lokalizacja from stwKartoteka where JK={lanroVio.CommonInfo.CurrentIDContext} AND Lokalizacja IS NOT NULL" + Environment.NewLine + "ORDER BY Lokalizacja";
			DataTable dataTable = lanroVio.CommonInfo.OpenSQLDataTable(cmdText, multirecords: false);
			cbLokalizacja.DisplayMember = "Lokalizacja";
			cbLokalizacja.ValueMember = "Lokalizacja";
			cbLokalizacja.DataSource = dataTable;
		}

		/// <summary>
		/// Builds an in-memory two-row list instead of querying; SelectedValue is the string "L" or
		/// "D".
		/// </summary>
		private void SposobA()
		{
			dtSposobA = new DataTable();
			DataColumn column = new DataColumn("Symbol", typeof(string));
			dtSposobA.Columns.Add(column);
			DataColumn column2 = new DataColumn("Nazwa", typeof(string));
			dtSposobA.Columns.Add(column2);
			DataRow dataRow = dtSposobA.NewRow();
			dataRow[column] = "L";
			dataRow[column2] = "Liniowo";
			dtSposobA.Rows.Add(dataRow);
			dataRow = dtSposobA.NewRow();
			dataRow[column] = "D";
			dataRow[column2] = "Degresywnie";
			dtSposobA.Rows.Add(dataRow);
			cbSposob.DisplayMember = "Nazwa";
			cbSposob.ValueMember = "Symbol";
			cbSposob.DataSource = dtSposobA;
		}

		private void SposobA1()
		{
			dtSposobA1 = new DataTable();
			DataColumn column = new DataColumn("Symbol", typeof(string));
			dtSposobA1.Columns.Add(column);
			DataColumn column2 = new DataColumn("Nazwa", typeof(string));
			dtSposobA1.Columns.Add(column2);
			DataRow dataRow = dtSposobA1.NewRow();
			dataRow[column] = "L";
			dataRow[column2] = "Liniowo";
			dtSposobA1.Rows.Add(dataRow);
			dataRow = dtSposobA1.NewRow();
			dataRow[column] = "D";
			dataRow[column2] = "Degresywanie";
			dtSposobA1.Rows.Add(dataRow);
			cbSposob1.DisplayMember = "Nazwa";
			cbSposob1.ValueMember = "Symbol";
			cbSposob1.DataSource = dtSposobA1;
		}

		private void SposobA2()
		{
			dtSposobA2 = new DataTable();
			DataColumn column = new DataColumn("Symbol", typeof(string));
			dtSposobA2.Columns.Add(column);
			DataColumn column2 = new DataColumn("Nazwa", typeof(string));
			dtSposobA2.Columns.Add(column2);
			DataRow dataRow = dtSposobA2.NewRow();
			dataRow[column] = "L";
			dataRow[column2] = "Liniowo";
			dtSposobA2.Rows.Add(dataRow);
			dataRow = dtSposobA2.NewRow();
			dataRow[column] = "D";
			dataRow[column2] = "Degresywanie";
			dtSposobA2.Rows.Add(dataRow);
			cbSposob2.DisplayMember = "Nazwa";
			cbSposob2.ValueMember = "Symbol";
			cbSposob2.DataSource = dtSposobA2;
		}

		/// <summary>
		/// Builds the fixed code list 0 to 7 in memory; the Symbol column is int, so
		/// cbKod.SelectedValue is a boxed int, not a string.
		/// </summary>
		private void KodA()
		{
			dtKodA = new DataTable();
			DataColumn column = new DataColumn("Symbol", typeof(int));
			dtKodA.Columns.Add(column);
			DataColumn column2 = new DataColumn("Nazwa", typeof(string));
			dtKodA.Columns.Add(column2);
			DataRow dataRow = dtKodA.NewRow();
			dataRow[column] = 0;
			dataRow[column2] = "Nie liczone (ani umorzenie, ani amortyzacja)";
			dtKodA.Rows.Add(dataRow);
			dataRow = dtKodA.NewRow();
			dataRow[column] = 1;
			dataRow[column2] = "Liczone umorzenie i amortyzacja";
			dtKodA.Rows.Add(dataRow);
			dataRow = dtKodA.NewRow();
			dataRow[column] = 2;
			dataRow[column2] = "Liczone tylko umorzenie";
			dtKodA.Rows.Add(dataRow);
			dataRow = dtKodA.NewRow();
			dataRow[column] = 3;
			dataRow[column2] = "Liczona tylko amortyzacja (w nieskończoność)";
			dtKodA.Rows.Add(dataRow);
			dataRow = dtKodA.NewRow();
			dataRow[column] = 4;
			dataRow[column2] = "Umorzenie i amortyzacja -> miesiąc przychodu";
			dtKodA.Rows.Add(dataRow);
			dataRow = dtKodA.NewRow();
			dataRow[column] = 5;
			dataRow[column2] = "Umorzenie -> miesiąc przychodu";
			dtKodA.Rows.Add(dataRow);
			dataRow = dtKodA.NewRow();
			dataRow[column] = 6;
			dataRow[column2] = "Umorzenie i amortyzacja -> następny miesiąc";
			dtKodA.Rows.Add(dataRow);
			dataRow = dtKodA.NewRow();
			dataRow[column] = 7;
			dataRow[column2] = "Umorzenie -> następny miesiąc";
			dtKodA.Rows.Add(dataRow);
			cbKod.DisplayMember = "Nazwa";
			cbKod.ValueMember = "Symbol";
			cbKod.DataSource = dtKodA;
		}

		/// <summary>
		/// Same eight codes as KodA, bound to cbKod1; called only when tak1 is set.
		/// </summary>
		private void KodA1()
		{
			dtKodA1 = new DataTable();
			DataColumn column = new DataColumn("Symbol", typeof(int));
			dtKodA1.Columns.Add(column);
			DataColumn column2 = new DataColumn("Nazwa", typeof(string));
			dtKodA1.Columns.Add(column2);
			DataRow dataRow = dtKodA1.NewRow();
			dataRow[column] = 0;
			dataRow[column2] = "Nie liczone (ani umorzenie, ani amortyzacja)";
			dtKodA1.Rows.Add(dataRow);
			dataRow = dtKodA1.NewRow();
			dataRow[column] = 1;
			dataRow[column2] = "Liczone umorzenie i amortyzacja";
			dtKodA1.Rows.Add(dataRow);
			dataRow = dtKodA1.NewRow();
			dataRow[column] = 2;
			dataRow[column2] = "Liczone tylko umorzenie";
			dtKodA1.Rows.Add(dataRow);
			dataRow = dtKodA1.NewRow();
			dataRow[column] = 3;
			dataRow[column2] = "Liczona tylko amortyzacja (w nieskończoność)";
			dtKodA1.Rows.Add(dataRow);
			dataRow = dtKodA1.NewRow();
			dataRow[column] = 4;
			dataRow[column2] = "Umorzenie i amortyzacja -> miesiąc przychodu";
			dtKodA1.Rows.Add(dataRow);
			dataRow = dtKodA1.NewRow();
			dataRow[column] = 5;
			dataRow[column2] = "Umorzenie -> miesiąc przychodu";
			dtKodA1.Rows.Add(dataRow);
			dataRow = dtKodA1.NewRow();
			dataRow[column] = 6;
			dataRow[column2] = "Umorzenie i amortyzacja -> następny miesiąc";
			dtKodA1.Rows.Add(dataRow);
			dataRow = dtKodA1.NewRow();
			dataRow[column] = 7;
			dataRow[column2] = "Umorzenie -> następny miesiąc";
			dtKodA1.Rows.Add(dataRow);
			cbKod1.DisplayMember = "Nazwa";
			cbKod1.ValueMember = "Symbol";
			cbKod1.DataSource = dtKodA1;
		}

		/// <summary>
		/// Same eight codes as KodA, bound to cbKod2; called only when tak2 is set.
		/// </summary>
		private void KodA2()
		{
			dtKodA2 = new DataTable();
			DataColumn column = new DataColumn("Symbol", typeof(int));
			dtKodA2.Columns.Add(column);
			DataColumn column2 = new DataColumn("Nazwa", typeof(string));
			dtKodA2.Columns.Add(column2);
			DataRow dataRow = dtKodA2.NewRow();
			dataRow[column] = 0;
			dataRow[column2] = "Nie liczone (ani umorzenie, ani amortyzacja)";
			dtKodA2.Rows.Add(dataRow);
			dataRow = dtKodA2.NewRow();
			dataRow[column] = 1;
			dataRow[column2] = "Liczone umorzenie i amortyzacja";
			dtKodA2.Rows.Add(dataRow);
			dataRow = dtKodA2.NewRow();
			dataRow[column] = 2;
			dataRow[column2] = "Liczone tylko umorzenie";
			dtKodA2.Rows.Add(dataRow);
			dataRow = dtKodA2.NewRow();
			dataRow[column] = 3;
			dataRow[column2] = "Liczona tylko amortyzacja (w nieskończoność)";
			dtKodA2.Rows.Add(dataRow);
			dataRow = dtKodA2.NewRow();
			dataRow[column] = 4;
			dataRow[column2] = "Umorzenie i amortyzacja -> miesiąc przychodu";
			dtKodA2.Rows.Add(dataRow);
			dataRow = dtKodA2.NewRow();
			dataRow[column] = 5;
			dataRow[column2] = "Umorzenie -> miesiąc przychodu";
			dtKodA2.Rows.Add(dataRow);
			dataRow = dtKodA2.NewRow();
			dataRow[column] = 6;
			dataRow[column2] = "Umorzenie i amortyzacja -> następny miesiąc";
			dtKodA2.Rows.Add(dataRow);
			dataRow = dtKodA2.NewRow();
			dataRow[column] = 7;
			dataRow[column2] = "Umorzenie -> następny miesiąc";
			dtKodA2.Rows.Add(dataRow);
			cbKod2.DisplayMember = "Nazwa";
			cbKod2.ValueMember = "Symbol";
			cbKod2.DataSource = dtKodA2;
		}

		private void btnOE_Click(object sender, System.EventArgs e)
		{
			WyszukajOE();
		}

		private void btnRodzaj_Click(object sender, System.EventArgs e)
		{
			WyszukajRodzaj();
		}

		/// <summary>
		/// Maps a key press through the shared accelerator table; only keys found there are marked
		/// handled, so other keys reach the focused control.
		/// </summary>
		private void F_Dok_P_KeyDown(object sender, KeyEventArgs e)
		{
			e.Handled = false;
			lanroVio.AcceleratorKey key = new lanroVio.AcceleratorKey(e.KeyData);
			if (lanroVio.Parametry.accelHash.ContainsKey(key))
			{
				lanroVio.Accelerators accelerators = (lanroVio.Accelerators)lanroVio.Parametry.accelHash[e.KeyData];
				switch (accelerators)
				{
				// Exit runs before Close, the same order btnExit_Click uses.
				case lanroVio.Accelerators.Exit:
					Exit();
					Close();
					break;
				case lanroVio.Accelerators.Save:
					SaveData();
					break;
				// Search opens the lookup for whichever supported field has focus; with focus
				// elsewhere the key is still consumed but nothing opens.
				case lanroVio.Accelerators.Search:
					if (cbRodzaj.Focused)
					{
						WyszukajRodzaj();
					}
					if (tbOE.Focused)
					{
						WyszukajOE();
					}
					break;
				}
				e.Handled = true;
			}
		}

		/// <summary>
		/// Gives back the last issued document number, but only if no later document has taken one.
		/// Example: N_Prz 15 and _NrDok 15 write 14; N_Prz 16 leaves it alone; N_Prz 0 would give
		/// -1, so nothing is written.
		/// </summary>
		private void CofnijNumer()
		{
			DataTable dataTable = lanroVio.CommonInfo.OpenSQLDataTable($"select N_Prz from stwParametry WHERE JK={lanroVio.CommonInfo.CurrentIDContext}", multirecords: false);
			if (dataTable.Rows.Count > 0 && dataTable.Rows[0]["N_Prz"] != DBNull.Value)
			{
				int num = (int)dataTable.Rows[0]["N_Prz"];
				if (_NrDok == num)
				{
					num--;
					if (num >= 0)
					{
						// CofnijN is cleared before the UPDATE runs, so it stays false even when
						// the update fails.
						CofnijN = false;
						string cmdText = "UPDATE stwParametry SET N_Prz=@N_Prz WHERE JK=@JK";
						try
						{
							using Microsoft.Data.SqlClient.SqlCommand sqlCommand = new Microsoft.Data.SqlClient.SqlCommand();
							sqlCommand.Connection = lanroVio.CommonInfo.Conn;
							sqlCommand.CommandType = CommandType.Text;
							sqlCommand.CommandText = cmdText;
							sqlCommand.Parameters.AddWithValue("N_Prz", num);
							// JK is sent as short, the same context id the SELECT above filtered
							// on.
							sqlCommand.Parameters.AddWithValue("JK", (short)lanroVio.CommonInfo.CurrentIDContext);
							sqlCommand.ExecuteNonQuery();
						}
						catch (Microsoft.Data.SqlClient.SqlException exceptionObj)
						{
							lanroVio.CommonInfo.SQLErrorHandlerMsg(exceptionObj);
						}
					}
				}
			}
		}

		/// <summary>
		/// Configures the shared search dialog with a query template whose &lt;DisplayFields&gt;
		/// and &lt;SearchFields&gt; placeholders go to F_SearchForm together with the field lists;
		/// Cancel, a null key or an empty key leaves tbOE unchanged.
		/// </summary>
		private void WyszukajOE()
		{
			lanroVio.F_SearchForm f_SearchForm = new lanroVio.F_SearchForm();
			f_SearchForm.SearchQuery = "SELECT <DisplayFields>  from fksObiektyEwidencyjne where <SearchFields> ORDER BY OE";
			f_SearchForm.KeyField = "OE";
			f_SearchForm.KeyFieldVisble = true;
			f_SearchForm.Fields4Filter = new[] { "OE", "Nazwa" };
			f_SearchForm.Fields4FilterType = new[] { "S", "S" };
			f_SearchForm.FieldsNames = new[] { "OE", "Nazwa" };
			f_SearchForm.DefaultField = "OE";
			f_SearchForm.ConnectionString = lanroVio.CommonInfo.ConnectionString;
			if (f_SearchForm.ShowDialog() == DialogResult.OK && f_SearchForm.KeyValue != null)
			{
				// A direct cast: a KeyValue that is not a string throws InvalidCastException.
				string text = (string)f_SearchForm.KeyValue;
				if (text != string.Empty)
				{
					tbOE.Text = text;
				}
			}
		}

		/// <summary>
		/// Same dialog pattern as WyszukajOE but over stw_slRodzaj, writing the chosen code into
		/// cbRodzaj.Text.
		/// </summary>
		private void WyszukajRodzaj()
		{
			lanroVio.F_SearchForm f_SearchForm = new lanroVio.F_SearchForm();
			f_SearchForm.SearchQuery = "SELECT <DisplayFields>  from stw_slRodzaj where <SearchFields> ORDER BY Rodzaj";
			f_SearchForm.KeyField = "Rodzaj";
			f_SearchForm.KeyFieldVisble = true;
			f_SearchForm.Fields4Filter = new[] { "Rodzaj", "Nazwa" };
			f_SearchForm.Fields4FilterType = new[] { "S", "S" };
			f_SearchForm.FieldsNames = new[] { "Rodzaj", "Nazwa" };
			f_SearchForm.DefaultField = "Rodzaj";
			f_SearchForm.ConnectionString = lanroVio.CommonInfo.ConnectionString;
			if (f_SearchForm.ShowDialog() == DialogResult.OK && f_SearchForm.KeyValue != null)
			{
				string text = (string)f_SearchForm.KeyValue;
				if (text != string.Empty)
				{
					cbRodzaj.Text = text;
				}
			}
		}

		private void btnSave_Click(object sender, System.EventArgs e)
		{
			SaveData();
		}

		private void btnExit_Click(object sender, System.EventArgs e)
		{
			Exit();
			Close();
		}

		/// <summary>
		/// Tag 1 means images are stored for the saved document, so the viewer opens on them. Tag 0
		/// or 2 goes to the capture path below. Example: after capturing images for an unsaved
		/// document (Tag 2), a second click asks whether to overwrite that pending list.
		/// </summary>
		private void btnScanDoc_Click(object sender, System.EventArgs e)
		{
			if ((int)btnScanDoc.Tag == 1)
			{
				using (var f_PodgladDok = new TorsaTec.F_PodgladDok(string.Empty, _UIDd, "stwDokumenty", TorsaTec.F_PodgladDok.OperRights.All))
				{
					f_PodgladDok.ShowDialog();
					// Recounts stored images after the viewer closes, because it may have added or
					// removed some; the count sets the button back to state 1 or 0.
					if ((int)lanroVio.CommonInfo.ReturnSingleValueFromSQL("select COUNT(*) from stwDokumenty_Images WHERE UID_stwDokumenty='" + _UIDd.ToString() + "'") > 0)
					{
						btnScanDoc.Tag = 1;
						btnScanDoc.Text = "Zobacz &dokument";
					}
					else
					{
						btnScanDoc.Tag = 0;
						btnScanDoc.Text = "&Dodaj dokument";
					}
					return;
				}
			}
			// A non-empty imgList holds captured images not yet saved; answering No keeps them and
			// aborts.
			if (imgList.Rows.Count > 0)
			{
				if (MessageBox.Show("Jest już lista niezapisanych dokumentów, czy nadpisać ją nową?", "Uwaga", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No)
				{
					return;
				}
				imgList.Clear();
				btnScanDoc.Tag = 0;
				btnScanDoc.Text = "&Dodaj dokument";
			}
			using (var f_PodgladDok2 = new TorsaTec.F_PodgladDok(string.Empty, _UIDd, "stwDokumenty", TorsaTec.F_PodgladDok.OperRights.All))
			{
				if (f_PodgladDok2.ShowDialog() == DialogResult.OK)
				{
					imgList = f_PodgladDok2.ImageList();
					// An empty _UIDd means the document has no id yet, so images can only wait in
					// imgList (state 2) until the document is saved.
					if (_UIDd == Guid.Empty)
					{
						if (imgList.Rows.Count > 0)
						{
							btnScanDoc.Text = "&Dokumenty oczekują na zapisanie";
							btnScanDoc.Tag = 2;
						}
					}
					else if ((int)lanroVio.CommonInfo.ReturnSingleValueFromSQL("select COUNT(*) from stwDokumenty_Images WHERE UID_stwDokumenty='" + _UIDd.ToString() + "'") > 0)
					{
						btnScanDoc.Tag = 1;
						btnScanDoc.Text = "Zobacz &dokument";
					}
				}
			}
		}

		/// <summary>
		/// Cancelling keeps focus on the combo. With an item selected and a non-zero sequence
		/// number, SprawdzSTW decides the pair; a false result cancels with the second message.
		/// </summary>
		private void cbRodzaj_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			e.Cancel = cbRodzaj.SelectedItem == null;
			if (e.Cancel)
			{
				errorProv.SetError(cbRodzaj, "Podaj rodzaj środka trwałego");
			}
			else if (tbNrKolejny.TextAsInt() != 0)
			{
				e.Cancel = !SprawdzSTW();
				if (e.Cancel)
				{
					errorProv.SetError(cbRodzaj, "Taki środek trwały już istnieje");
				}
			}
		}

		/// <summary>
		/// Validated fires only after validation succeeds, so clearing the error here removes any
		/// message set by the Validating handler.
		/// </summary>
		private void cbRodzaj_Validated(object sender, System.EventArgs e)
		{
			errorProv.SetError(cbRodzaj, string.Empty);
		}

		/// <summary>
		/// Mirror of cbRodzaj_Validating: whichever of the two fields is validated once the other
		/// holds a value runs the SprawdzSTW check.
		/// </summary>
		private void tbNrKolejny_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			e.Cancel = tbNrKolejny.Text.Length == 0;
			if (e.Cancel)
			{
				errorProv.SetError(tbNrKolejny, "Pole wymagane");
			}
			else if (cbRodzaj.Text != string.Empty)
			{
				e.Cancel = !SprawdzSTW();
				if (e.Cancel)
				{
					errorProv.SetError(tbNrKolejny, "Taki środek trwały już istnieje");
				}
			}
		}

		private void tbNrKolejny_Validated(object sender, System.EventArgs e)
		{
			errorProv.SetError(tbNrKolejny, string.Empty);
		}

		/// <summary>
		/// Only presence is checked here; any non-empty text passes.
		/// </summary>
		private void tbNumer_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			e.Cancel = tbNumer.Text.Length == 0;
			if (e.Cancel)
			{
				errorProv.SetError(tbNumer, "Podaj numer inwentarzowy środka trwałego");
			}
		}

		private void tbNumer_Validated(object sender, System.EventArgs e)
		{
			errorProv.SetError(tbNumer, string.Empty);
		}

		private void tbNrDok_Validated(object sender, System.EventArgs e)
		{
			errorProv.SetError(tbNrDok, string.Empty);
		}

		private void tbNrDok_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			e.Cancel = tbNrDok.Text.Length == 0;
			if (e.Cancel)
			{
				errorProv.SetError(tbNrDok, "Pole wymagane");
			}
		}

		private void tbNazwa_Validated(object sender, System.EventArgs e)
		{
			errorProv.SetError(tbNazwa, string.Empty);
		}

		private void tbNazwa_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			e.Cancel = tbNazwa.Text.Length == 0;
			if (e.Cancel)
			{
				errorProv.SetError(tbNazwa, "Podaj nazwę środka trwałego");
			}
		}

		private void cbSP_Validated(object sender, System.EventArgs e)
		{
			errorProv.SetError(cbSP, string.Empty);
		}

		/// <summary>
		/// Text must be non-empty; whether it matches a bound item is not checked.
		/// </summary>
		private void cbSP_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			e.Cancel = cbSP.Text.Length == 0;
			if (e.Cancel)
			{
				errorProv.SetError(cbSP, "Pole wymagane");
			}
		}

		private void cbZF_Validated(object sender, System.EventArgs e)
		{
			errorProv.SetError(cbZF, string.Empty);
		}

		private void cbZF_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			e.Cancel = cbZF.Text.Length == 0;
			if (e.Cancel)
			{
				errorProv.SetError(cbZF, "Pole wymagane");
			}
		}

		private void cbRW_Validated(object sender, System.EventArgs e)
		{
			errorProv.SetError(cbRW, string.Empty);
		}

		private void cbRW_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			e.Cancel = cbRW.Text.Length == 0;
			if (e.Cancel)
			{
				errorProv.SetError(cbRW, "Pole wymagane");
			}
		}

		private void tbWartZakupu_Validated(object sender, System.EventArgs e)
		{
			errorProv.SetError(tbWartZakupu, string.Empty);
		}

		/// <summary>
		/// Purchase value is optional; when given, it must parse with Convert.ToDecimal under the
		/// current culture, and any exception counts as invalid.
		/// </summary>
		private void tbWartZakupu_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			e.Cancel = false;
			if (tbWartZakupu.Text.Length != 0)
			{
				try
				{
					_ = Convert.ToDecimal(tbWartZakupu.Text);
				}
				catch
				{
					e.Cancel = true;
				}
				if (e.Cancel)
				{
					errorProv.SetError(tbWartZakupu, "Nieprawidłowa kwota");
				}
			}
		}

		private void tbWartInw_Validated(object sender, System.EventArgs e)
		{
			errorProv.SetError(tbWartInw, string.Empty);
		}

		/// <summary>
		/// Required: empty text cancels and returns early without setting error text, while
		/// unparseable text cancels with the amount message.
		/// </summary>
		private void tbWartInw_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			e.Cancel = false;
			if (tbWartInw.Text.Length == 0)
			{
				e.Cancel = true;
				return;
			}
			try
			{
				_ = Convert.ToDecimal(tbWartInw.Text);
			}
			catch
			{
				e.Cancel = true;
			}
			if (e.Cancel)
			{
				errorProv.SetError(tbWartInw, "Nieprawidłowa kwota");
			}
		}

		private void tbWartInw1_Validated(object sender, System.EventArgs e)
		{
			errorProv.SetError(tbWartInw1, string.Empty);
		}

		/// <summary>
		/// Checked only when tak1 made the panel visible; then empty and unparseable text both
		/// cancel with the same amount message.
		/// </summary>
		private void tbWartInw1_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			e.Cancel = false;
			if (tak1)
			{
				if (tbWartInw1.Text.Length == 0)
				{
					e.Cancel = true;
				}
				else
				{
					try
					{
						_ = Convert.ToDecimal(tbWartInw1.Text);
					}
					catch
					{
						e.Cancel = true;
					}
				}
				if (e.Cancel)
				{
					errorProv.SetError(tbWartInw1, "Nieprawidłowa kwota");
				}
			}
		}

		private void tbWartInw2_Validated(object sender, System.EventArgs e)
		{
			errorProv.SetError(tbWartInw2, string.Empty);
		}

		/// <summary>
		/// Same rule as tbWartInw1 but gated on tak2.
		/// </summary>
		private void tbWartInw2_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			e.Cancel = false;
			if (tak2)
			{
				if (tbWartInw2.Text.Length == 0)
				{
					e.Cancel = true;
				}
				else
				{
					try
					{
						_ = Convert.ToDecimal(tbWartInw2.Text);
					}
					catch
					{
						e.Cancel = true;
					}
				}
				if (e.Cancel)
				{
					errorProv.SetError(tbWartInw2, "Nieprawidłowa kwota");
				}
			}
		}

		/// <summary>
		/// Copies the purchase value into empty valuation fields. Example: purchase "1000" with
		/// tbWartInw empty and tak2 set fills tbWartInw with "1000" and tbWartInw2 from it; if
		/// tbWartInw already held "800", tbWartInw2 gets "800".
		/// </summary>
		private void tbWartZakupu_Leave(object sender, System.EventArgs e)
		{
			// The copy runs only while the box still reports focus; otherwise nothing is copied.
			if (!tbWartZakupu.Focused)
			{
				return;
			}
			try
			{
				if (tbWartZakupu.Text.Length != 0)
				{
					// A parse failure jumps to the catch, so no field is filled from an invalid
					// amount and the exception message is shown.
					_ = Convert.ToDecimal(tbWartZakupu.Text);
					if (tbWartInw.Text.Length == 0)
					{
						tbWartInw.Text = tbWartZakupu.Text;
					}
					if (tak1 && tbWartInw1.Text.Length == 0)
					{
						tbWartInw1.Text = tbWartZakupu.Text;
					}
					if (tak2 && tbWartInw2.Text.Length == 0)
					{
						// Takes tbWartInw rather than the purchase value, so the third valuation
						// follows the first, which the lines above may have just filled.
						tbWartInw2.Text = tbWartInw.Text;
					}
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message);
			}
		}

		/// <summary>
		/// Shown fires after Load, so the record is loaded before Save is disabled for the rights
		/// check or for _Przegl and before focus moves to the document number.
		/// </summary>
		private void F_Dok_P_Shown(object sender, System.EventArgs e)
		{
			if (lanroVio.CommonInfo.LoginHasAppsRights("T", true, false) || _Przegl)
			{
				btnSave.Enabled = false;
			}
			tbNrDok.Focus();
		}
	}
}
