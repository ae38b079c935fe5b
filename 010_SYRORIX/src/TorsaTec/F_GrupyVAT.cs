/*
 * Shows the VAT groups (fksGrupyVAT) of one register type, chosen in a combo box, in a read-only
 * grid. The constructor fills the combo from Fn_fkTypyRej. On Shown the form selects the first
 * type and calls LoadData, which rebuilds the adapter, table and BindingSource shared by the other
 * methods. Add and edit open a dialog and then reload. Delete marks the current row and sends it
 * through the adapter's DeleteCommand. XML export writes the groups of every type, and import
 * (from a local file or a downloaded definition) inserts only the symbol-and-type pairs not
 * already stored, then reloads.
 */
using gnCommonControls;
using sellaVex;
using lanroVio;
using Microsoft.Data.SqlClient;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Serialization;

namespace TorsaTec
{
	public partial class F_GrupyVAT : Form
	{
		/// <summary>
		/// Keyed by the form's Name; applied in Shown and saved in FormClosed.
		/// </summary>
		readonly FormSettingStore frmSettings;
		/// <summary>
		/// LoadData replaces both bs and dt, so code must reach the current data through these
		/// fields instead of keeping references to older instances.
		/// </summary>
		private BindingSource bs = new BindingSource();
		private DataTable dt = new DataTable();
		/// <summary>
		/// Rows are register types: Typ is the combo's value and Nazwa is its displayed text.
		/// </summary>
		private readonly DataTable dtTypR = new DataTable();
		/// <summary>
		/// Rebuilt by each LoadData with only a DeleteCommand, so SaveData can send removals back;
		/// adding and editing happen in the separate dialog.
		/// </summary>
		private SqlDataAdapter da;
		// ----------------------------------------------------------------------------------------------------	
		public F_GrupyVAT(bool tylkoZakup)
		{
			InitializeComponent();
			frmSettings = new FormSettingStore(Name);

			dgMain.DataSource = bs;
			// With auto-generation off, only the four designer columns appear, each bound to its
			// column through DataPropertyName.
			dgMain.AutoGenerateColumns = false;
			CommonInfo.DataGridDoubleBuffered(dgMain, true);

			dgcSymbol.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
			dgcSuma.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
			dgcRejP.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;

			// When tylkoZakup is true, " WHERE Zak = 1" is appended, so only types with that flag
			// are offered.
			dtTypR = CommonInfo.OpenSQLDataTable("select * from [dbo].[Fn_fkTypyRej]()" + (tylkoZakup ? " WHERE Zak = 1" : string.Empty), false);
			cbTypRej.ValueMember = "Typ";
			cbTypRej.DisplayMember = "Nazwa";
			cbTypRej.DataSource = dtTypR;
		}
		// ----------------------------------------------------------------------------------------------------
		public void LoadData(Guid UID)
		{
			// A fresh source and table drop the previous filter and sort; RefreshIt puts the
			// filter back afterwards.
			bs = new BindingSource();
			dt = new DataTable();
			string sSqlText;
			try
			{
				// The selected type is built into the SQL text, e.g. SelectedValue 2 gives "WHERE
				// Typ=2"; with no selected item -1 is used.
				sSqlText = "select UID, GVat, Nazwa, Typ, Sumowac, RejP, Aktualizacja, Uzytkownik"
							+ " from fksGrupyVAT WHERE Typ=" + ((cbTypRej.SelectedItem == null) ? -1 : Convert.ToInt32(cbTypRej.SelectedValue)).ToString();
						
				// AddWithKey also loads the table's key schema into dt along with the rows.
				da = new SqlDataAdapter(new SqlCommand(sSqlText, CommonInfo.Conn))
				{
					MissingSchemaAction = MissingSchemaAction.AddWithKey
				};

				// The @UID parameter takes its value from each deleted row's UID column when
				// da.Update runs.
				SqlCommand deleteCommand = new SqlCommand("DELETE FROM fksGrupyVAT WHERE UID=@UID", CommonInfo.Conn);
				deleteCommand.Parameters.Add(new SqlParameter("@" + "UID", SqlDbType.UniqueIdentifier));
				deleteCommand.Parameters["@" + "UID"].SourceVersion = DataRowVersion.Current;
				deleteCommand.Parameters["@" + "UID"].SourceColumn = "UID";
				da.DeleteCommand = deleteCommand;

				da.Fill(dt);
				bs.DataSource = dt;
			}
			catch (SqlException e)
			{
				// After a SQL error the grid is still rebound below, to the empty table.
				_ = MessageBox.Show(e.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}

			dgMain.DataSource = bs;
			bindingNavi.BindingSource = bs;
			// Sorting here puts rows in ascending symbol order after every load.
			dgMain.Sort(dgcSymbol, ListSortDirection.Ascending);

			// Find returns -1 when the UID is absent, and the position then stays on the first
			// row.
			if (UID != Guid.Empty)
			{
				int Idx = bs.Find("UID", UID);
				if (Idx >= 0)
				{
					bs.Position = Idx;
				}
			}
		}
		// ----------------------------------------------------------------------------------------------------
		private void AddEdit(bool AddNew)
		{
			// Guid.Empty tells F_GrupyVAT_Add to create a new record; editing passes the current
			// row's UID.
			Guid CurrUID = Guid.Empty;
			DataRowView view = bs.Current as DataRowView;

			if (!AddNew)
			{
				if (view == null)
				{
					return;
				}
				CurrUID = (Guid)view["UID"];
			}

			// Without a register type there is no Typ to pass, so no dialog opens.
			if (cbTypRej.SelectedItem == null)
			{
				return;
			}

			using (F_GrupyVAT_Add f = new F_GrupyVAT_Add(CurrUID, Convert.ToInt16(cbTypRej.SelectedValue)))
			{
				if (f.ShowDialog() == DialogResult.OK)
				{
					// The reload reselects the record the dialog reports in CurrUID.
					LoadData(f.CurrUID);
				}
			}
		}
		// ----------------------------------------------------------------------------------------------------
		private void DeleteIt()
		{
			if (bs.Current == null)
			{
				return;
			}

			if (MsgBox.YesNo("Czy na pewno chcesz usunąć tą pozycję?", "Uwaga!!!"))
			{
				// RemoveCurrent marks the row Deleted in dt; SaveData then sends it through the
				// DeleteCommand and reloads.
				bs.RemoveCurrent();
				SaveData();
			}
		}
		// ----------------------------------------------------------------------------------------------------
		private void FilterIt()
		{
			F_FilterBuilderForm filterBuilder = new F_FilterBuilderForm(FilterDefinition.Builder().AddString("Symbol", "Symbol").AddString("Nazwa", "Nazwa"));
			filterBuilder.DefaultField = "Symbol";
			filterBuilder.Location = new Point(Location.X + 20, Location.Y + 20);
			_ = filterBuilder.ShowDialog();
			// The returned expression is assigned whatever the dialog result was.
			bs.Filter = filterBuilder.GetFiter();
		}
		// ----------------------------------------------------------------------------------------------------
		private void SaveData()
		{
			// EndEdit and Update run only when Validate() succeeds, but the reload below runs in
			// every case, discarding changes that were not sent.
			if (Validate())
			{
				try
				{
					bs.EndEdit();
					_ = da.Update(dt);
				}
				catch (SqlException e){ CommonInfo.SQLErrorHandlerMsg(e); }
			}
			LoadData(Guid.Empty);
		}
		// ----------------------------------------------------------------------------------------------------
		#region SaveToXML
		public void SaveToXML()
		{
			// The check uses the current view, while the export below reads the groups of every
			// type from the database.
			if (bs.Count == 0)
			{
				return;
			}

			using (SaveFileDialog saveXMLfileDlg = new SaveFileDialog())
			{
				// Tworzenie obiektu:
				P88XMLGVAT xmlObj = new P88XMLGVAT();
				List<XMLGVAT> List = new List<XMLGVAT>();

				// This local dt hides the field. ISNULL turns missing flags into 0 so
				// Convert.ToByte always gets a value, and rows come out ordered by Typ, then GVat.
				DataTable dt = CommonInfo.OpenSQLDataTable("select GVat, Nazwa, Typ, ISNULL(BezKontroli,0) AS BezKontroli, ISNULL(Sumowac,0) AS Sumowac, "
								+ "ISNULL(RejP,0) AS RejP, ISNULL(PO,0) AS PO "
								+ "from fksGrupyVAT ORDER BY Typ, GVat", false);
				for (int i = 0; i < dt.Rows.Count; i++)
				{
					// A null symbol or name becomes an empty string; the import later skips such
					// entries.
					XMLGVAT obj = new XMLGVAT
					{
						GVat = dt.Rows[i]["GVat"] as string ?? string.Empty,
						Nazwa = dt.Rows[i]["Nazwa"] as string ?? string.Empty,
						Typ = Convert.ToInt16(dt.Rows[i]["Typ"]),
						Sumowac = Convert.ToByte(dt.Rows[i]["Sumowac"]),
						BezKontroli = Convert.ToByte(dt.Rows[i]["BezKontroli"]),
						RejP = Convert.ToByte(dt.Rows[i]["RejP"]),
						PO = Convert.ToByte(dt.Rows[i]["PO"])
					};
					List.Add(obj);
				}
				xmlObj.GVAT = List;

				saveXMLfileDlg.FileName = CommonInfo.GetSafeFileName("GVAT.xml");
				saveXMLfileDlg.Title = "Zapisz grupy VAT jako..";
				saveXMLfileDlg.DefaultExt = ".xml";
				saveXMLfileDlg.Filter = @"Pliki XML|*.xml";

				if (saveXMLfileDlg.ShowDialog() != DialogResult.OK)
				{
					return;
				}
				try
				{
					using (StreamWriter outputStream = new StreamWriter(saveXMLfileDlg.FileName))
					{
						// An empty prefix mapped to an empty namespace keeps the xmlns attributes
						// off the root element.
						XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
						ns.Add("", "");

						// The root's KodFormularza constructor supplies KodSystemowy
						// "P88XML_GVAT", the code ReadFromXML requires, so files written here pass
						// that check.
						XmlSerializer XMLlzf = new XmlSerializer(typeof(P88XMLGVAT));
						XMLlzf.Serialize(outputStream, xmlObj, ns);
						outputStream.Flush();

						_ = MessageBox.Show(@"Plik został zapisany", @"Info", MessageBoxButtons.OK, MessageBoxIcon.Information);
					}
				}
				catch (Exception ex)
				{
					_ = MessageBox.Show(@"Błąd zapisu: " + ex.Message, @"Błąd", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				}
			}
		}
		#endregion
		// ----------------------------------------------------------------------------------------------------
		#region ReadFromXML
		private void ReadFromXML(string xmlFileName)
		{
			try
			{
				P88XMLGVAT xmlObj = new P88XMLGVAT();
				XmlSerializer xmlSlz = new XmlSerializer(typeof(P88XMLGVAT));
				// A missing or locked file throws here and is reported by the outer catch as an
				// import error.
				using (FileStream xmlStream = new FileStream(xmlFileName, FileMode.Open))
				using (XmlReader xmlRdr = XmlReader.Create(xmlStream))
				{
					try
					{
						xmlObj = (P88XMLGVAT)xmlSlz.Deserialize(xmlRdr);
					}
					catch (Exception ex)
					{
						// The inner exception's message is added because it usually names the
						// offending XML element.
						MessageBox.Show(@"Błąd wczytywanie XML: " + ex.Message + (ex.InnerException == null ? string.Empty : Environment.NewLine + ex.InnerException.Message));
						return;
					}
				}
				// Files with another system code are rejected before anything is written.
				if (xmlObj.KodFormularza.KodSystemowy != "P88XML_GVAT")
				{
					_ = MessageBox.Show(@"Błędny kod formularza konstrukcji grup VAT", @"Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Error);
					return;
				}
				if (xmlObj.GVAT == null || xmlObj.GVAT.Count == 0)
				{
					_ = MessageBox.Show(@"Definicja nie zawiera żadnych wierszy do wczytania", @"Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Error);
					return;
				}

				// The database supplies the new UID and timestamp; the user comes from
				// CommonInfo.LoginName.
				string SqlInsert = "INSERT INTO fksGrupyVAT (UID, GVat, Nazwa, Typ, BezKontroli, Sumowac, RejP, PO, Aktualizacja, Uzytkownik)\r\n" +
									"VALUES (NEWID(), @GVat, @Nazwa, @Typ, @BezKontroli, @Sumowac, @RejP, @PO, GETDATE(), @Uzytkownik)";
				F_ProgressForm frmProg = new F_ProgressForm() { InfoMsg = "Import słownika" };
				frmProg.Show();
				frmProg.MaxProgressValue = xmlObj.GVAT.Count;
				try
				{
					for (int i = 0; i < xmlObj.GVAT.Count; i++)
					{
						// Incomplete entries still advance the progress bar, so it reaches
						// MaxProgressValue.
						if (string.IsNullOrEmpty(xmlObj.GVAT[i].GVat) || string.IsNullOrEmpty(xmlObj.GVAT[i].Nazwa))
						{
							frmProg.StepProgress();
							continue;
						}

						frmProg.StepMsg = @"Symbol: " + xmlObj.GVAT[i].GVat + @" - " + xmlObj.GVAT[i].Nazwa;
						// Existence is checked by symbol and type, with quotes doubled (A'B
						// becomes 'A''B'). Existing rows are left unchanged, not updated.
						bool ExcistInDb = Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL(string.Format("SELECT COUNT(*) FROM fksGrupyVAT WHERE GVAT='{0}' and Typ={1}", xmlObj.GVAT[i].GVat.Replace("'", "''"), xmlObj.GVAT[i].Typ))) > 0;
						using (SqlCommand sqlInsertCmd = new SqlCommand(SqlInsert, CommonInfo.Conn))
						{
							if (!ExcistInDb)
							{
								sqlInsertCmd.Parameters.AddWithValue("@GVat", xmlObj.GVAT[i].GVat);
								sqlInsertCmd.Parameters.AddWithValue("@Nazwa", xmlObj.GVAT[i].Nazwa);
								sqlInsertCmd.Parameters.AddWithValue("@Typ", xmlObj.GVAT[i].Typ);
								// The flags travel as bytes: 0 becomes false and any other value
								// becomes true.
								sqlInsertCmd.Parameters.AddWithValue("@BezKontroli", Convert.ToBoolean(xmlObj.GVAT[i].BezKontroli));
								sqlInsertCmd.Parameters.AddWithValue("@Sumowac", Convert.ToBoolean(xmlObj.GVAT[i].Sumowac));
								sqlInsertCmd.Parameters.AddWithValue("@RejP", Convert.ToBoolean(xmlObj.GVAT[i].RejP));
								sqlInsertCmd.Parameters.AddWithValue("@PO", Convert.ToBoolean(xmlObj.GVAT[i].PO));
								sqlInsertCmd.Parameters.AddWithValue("@Uzytkownik", CommonInfo.LoginName);
							}
							// A failed insert is reported; the import then moves on to the next
							// row.
							try
							{
								if (!ExcistInDb)
								{
									sqlInsertCmd.ExecuteScalar();
								}
							}
							catch (Exception exIns)
							{
								_ = MessageBox.Show(@"Błąd zapisu: " + xmlObj.GVAT[i].GVat + @" - " + exIns.Message, @"Błąd", MessageBoxButtons.OK, MessageBoxIcon.Warning);
							}
						}
						frmProg.StepProgress();
					}
				}
				finally
				{
					// The progress window closes even when an exception escapes the loop.
					frmProg.Close();
				}

				LoadData(Guid.Empty);
			}
			catch (Exception ex)
			{
				MessageBox.Show(@"Błąd importu XML: " + ex.Message);
			}
		}
		#endregion
		// ----------------------------------------------------------------------------------------------------
		#region Events
		private void btnDelete_Click(object sender, EventArgs e) { DeleteIt(); }
		private void btnFilter_Click(object sender, EventArgs e) { FilterIt(); }
		// ---------------
		private void RefreshIt()
		{
			DataRowView rowView = bs.Current as DataRowView;
			string sFilterBackup = bs.Filter;
			// The current row's UID, or Guid.Empty when there is no current row.
			Guid CurrUID = (rowView?["UID"] is Guid uid) ? uid : Guid.Empty;
			LoadData(CurrUID);
			// The filter is restored because LoadData replaced the BindingSource that held it.
			bs.Filter = sFilterBackup;
		}
		// ---------------
		private void btnRefresh_Click(object sender, EventArgs e) { RefreshIt(); }
		private void btnAdd_Click(object sender, EventArgs e) { AddEdit(true); }
		private void btnEdit_Click(object sender, EventArgs e) { AddEdit(false); }
		private void btnExit_Click(object sender, EventArgs e) { Close(); }
		private void btnXML_Click(object sender, EventArgs e) { SaveToXML(); }
		private void tbExportCSV_Click(object sender, EventArgs e) { CommonInfo.ExtractDatagridToCSV(dgMain, CommonInfo.CSVSeparator, false, true, false, false); }
		// --------
		private void F_GrupyVAT_Load(object sender, EventArgs e) { }
		private void F_GrupyVAT_FormClosed(object sender, FormClosedEventArgs e) { frmSettings.SaveSettings(this); }
		// ----------------------------------------------------------------------------------------------------
		private void F_GrupyVAT_Shown(object sender, EventArgs e)
		{
			// Setting the index does not trigger a load (see cbTypRej_SelectedIndexChanged), so
			// LoadData is called explicitly after it.
			frmSettings.ApplySettings(this);
			cbTypRej.SelectedIndex = 0;
			LoadData(Guid.Empty);
		}
		// ----------------------------------------------------------------------------------------------------
		private void F_GrupyVAT_KeyDown(object sender, KeyEventArgs e)
		{
			// KeyPreview is on, so keys reach the form first; a key is marked handled only when it
			// appears in Parametry.accelHash.
			e.Handled = false;
			AcceleratorKey accKey = new AcceleratorKey(e.KeyData);
			if (Parametry.accelHash.ContainsKey(accKey))
			{
				switch ((Accelerators)Parametry.accelHash[e.KeyData])
				{
					case Accelerators.Exit:
						Close();
						break;
					case Accelerators.Insert:
						AddEdit(true);
						break;
					case Accelerators.Edit:
						AddEdit(false);
						break;
					case Accelerators.Refresh:
						RefreshIt();
						break;
					case Accelerators.Filter:
						FilterIt();
						break;
					case Accelerators.Delete:
						DeleteIt();
						break;
				}
				e.Handled = true;
			}
		}
		// ----------------------------------------------------------------------------------------------------
		private void cbTypRej_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Only selection changes made while the combo has focus reload. Changes from binding
			// in the constructor and from Shown do not.
			if (cbTypRej.Focused)
			{
				LoadData(Guid.Empty);
			}
		}
		// ----------------------------------------------------------------------------------------------------
		private void dgMain_CellMouseEnter(object sender, DataGridViewCellEventArgs e)
		{
			// Keyboard focus follows the pointer onto the grid whenever it enters a cell and the
			// grid can take focus.
			if(dgMain.CanFocus)
				 dgMain.Focus();
		}
	
		// ----------------------------------------------------------------------------------------------------
		#region MENU Wczytaj
		// Wczytaj XML
		private void btnWczytXML_Click(object sender, EventArgs e)
		{
			using (OpenFileDialog openXMLfileDlg = new OpenFileDialog() { Filter = @"Pliki xml|*.xml" })
			{
				if (openXMLfileDlg.ShowDialog() == DialogResult.OK)
				{
					ReadFromXML(openXMLfileDlg.FileName);
				}
			}
		}
		private void btnPobierzZInt_Click(object sender, EventArgs e)
		{
			string XMLPatch = string.Empty;

			string pModuleName = CommonInfo.ModuleName;
			// If the first request returns an empty list, a new P88XMLSlowniki instance tries once
			// more; a failure on either try is reported and ends the handler.
			P88XMLSlowniki KPWXW = new P88XMLSlowniki(pModuleName);
			List<P88XMLSlowniki.P88XMLDefinicjaPliku> kpwxwlst = KPWXW.GetFileList("Slowniki", "GVAT");
			if (KPWXW.GetFileListFailed)
			{
				_ = MessageBox.Show("Błąd: " + KPWXW.GetErrorMessage, @"Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}
			if (kpwxwlst.Count == 0)
			{
				KPWXW = new P88XMLSlowniki(pModuleName);
				kpwxwlst = KPWXW.GetFileList("Slowniki", "GVAT");
				if (KPWXW.GetFileListFailed)
				{
					_ = MessageBox.Show("Błąd: " + KPWXW.GetErrorMessage, @"Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Error);
					return;
				}
			}
			if (kpwxwlst.Count == 0)
			{
				_ = MessageBox.Show("Błąd: Nie ma żadnych definicji do pobrania", @"Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}

			using (F_ListaPlikow ListaPlikow = new F_ListaPlikow(kpwxwlst))
			{
				if (ListaPlikow.ShowDialog() == DialogResult.OK)
				{
					// The chosen definition is fetched to a file and imported. The file is then
					// deleted, and deletion errors are ignored.
					XMLPatch = KPWXW.GetXMLFile(ListaPlikow.GetFileName);
					ReadFromXML(XMLPatch);
					try
					{
						File.Delete(XMLPatch);
					}
					catch { }
				}
			}
		}
		#endregion


		#endregion
		#region P88XMLGVAT 
		/// <summary>
		/// XML root: a KodFormularza element with Wersja and KodSystemowy attributes, followed by
		/// ListaGVAT holding one GVAT element per group.
		/// </summary>
		[Serializable()]
		public class P88XMLGVAT
		{
			private KodFormularza _kodFormularza;
			public P88XMLGVAT() { this._kodFormularza = new KodFormularza(); }
			[System.Xml.Serialization.XmlElement(ElementName = "KodFormularza")]
			public KodFormularza KodFormularza { get => _kodFormularza; set => _kodFormularza = value; }
			[XmlArray("ListaGVAT"), XmlArrayItem("GVAT")]
			public List<XMLGVAT> GVAT { get; set; }
		}
		// ---------------
		[Serializable()]
		public class KodFormularza
		{
			/// <summary>
			/// Defaults "1-0" and "P88XML_GVAT" are written on export; a file that omits the
			/// element keeps these values after deserialization.
			/// </summary>
			private string wersja;
			private string kodSystemowy;
			public KodFormularza()
			{
				this.wersja = "1-0";
				this.kodSystemowy = "P88XML_GVAT";
			}
			[System.Xml.Serialization.XmlAttribute]
			public string Wersja { get => wersja; set => wersja = value; }
			[System.Xml.Serialization.XmlAttribute]
			public string KodSystemowy { get => kodSystemowy; set => kodSystemowy = value; }
		}
		// ---------------
		[Serializable()]
		public class XMLGVAT
		{
			public string GVat { get; set; }
			public string Nazwa { get; set; }
			public short Typ { get; set; }
			/// <summary>
			/// The flags are stored as 0/1 bytes in the XML and become booleans only when inserted.
			/// </summary>
			public byte BezKontroli { get; set; }
			public byte Sumowac { get; set; }
			public byte RejP { get; set; }
			public byte PO { get; set; }
		}
		#endregion

	}
}
