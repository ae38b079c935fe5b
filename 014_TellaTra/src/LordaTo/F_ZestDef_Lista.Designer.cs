#nullable disable
using System;
using System.Windows.Forms;
using RalroZa;
namespace LordaTo;

public class F_ZestDef_Lista : Form
{
	private lanroVio.FormSettingStore frmSettings;

	private Microsoft.Data.SqlClient.SqlDataAdapter da;
	private System.Windows.Forms.BindingSource bs = new();
	private System.Data.DataTable dt = new();

	// Add any constructor code after InitializeComponent call
	public F_ZestDef_Lista()
	{
		InitializeComponent();

		frmSettings = new(Name);

		// Add any initialization after the InitializeComponent() call
		dgMain.DataSource = bs;
		dgMain.AutoGenerateColumns = false;
		lanroVio.CommonInfo.DataGridDoubleBuffered(dgMain, true);

		if (lanroVio.CommonInfo.LoginType == lanroVio.TypesOfLogin.User)
		{
			btnAdd.Enabled = false;
			btnEdit.Enabled = false;
			btnDelete.Enabled = false;
		}
	}

	public void LoadData(long ID)
	{
		bs = new System.Windows.Forms.BindingSource();
		dt = new System.Data.DataTable();
		const string selectCmd = "select LP, JK, Nazwa, Opcja, Pwd, CASE WHEN ISNULL(Pwd,'')='' THEN 0 ELSE 1 END AS Lock from fktKwerendy WHERE NazwaMod = @NazwaMod AND JK = @JK ORDER By Nazwa";
		try
		{
			var cmd = new Microsoft.Data.SqlClient.SqlCommand(selectCmd, lanroVio.CommonInfo.Conn);
			cmd.Parameters.AddWithValue("@NazwaMod", lanroVio.CommonInfo.ModuleName ?? string.Empty);
			cmd.Parameters.AddWithValue("@JK", lanroVio.CommonInfo.CurrentIDContext);
			da = new Microsoft.Data.SqlClient.SqlDataAdapter(cmd);
			da.MissingSchemaAction = System.Data.MissingSchemaAction.AddWithKey;

			// *** Create delete command
			var cmdDelete = new Microsoft.Data.SqlClient.SqlCommand("DELETE FROM fktKwerendy WHERE Lp=@Lp", lanroVio.CommonInfo.Conn);
			string param = "Lp";
			cmdDelete.Parameters.Add(new Microsoft.Data.SqlClient.SqlParameter("@" + param, System.Data.SqlDbType.BigInt));
			cmdDelete.Parameters["@" + param].SourceVersion = System.Data.DataRowVersion.Current;
			cmdDelete.Parameters["@" + param].SourceColumn = param;

			da.DeleteCommand = cmdDelete;
			da.Fill(dt);
			bs.DataSource = dt;
		}
		catch (Microsoft.Data.SqlClient.SqlException ex)
		{
			System.Windows.Forms.MessageBox.Show(ex.Message, "Błąd", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
		}

		dgMain.DataSource = bs;
		bindingNavi.BindingSource = bs;

		dgMain.Sort(dgcNazwa, System.ComponentModel.ListSortDirection.Ascending);
		if (ID != -1L)
		{
			int i = bs.Find("Lp", ID);
			if (i >= 0)
				bs.Position = i;
		}
	}

	private void AddEdit(bool addNew)
	{
		if (lanroVio.CommonInfo.LoginType == lanroVio.TypesOfLogin.User)
			return;

		long currId = -1;
		if (!addNew)
		{
			if ((System.Data.DataRowView)bs.Current == null)
				return;
			currId = (long)((System.Data.DataRowView)bs.Current)["Lp"];
		}

		using (var frmAddEdit = new F_ZestDef_Lista_Add(currId))
		{
			if (frmAddEdit.ShowDialog() == System.Windows.Forms.DialogResult.OK)
				LoadData(frmAddEdit.CurrID);
		}
	}

	private void DeleteIt()
	{
		if (lanroVio.CommonInfo.LoginType == lanroVio.TypesOfLogin.User)
			return;

		if (bs.Current == null)
			return;

		if (sellaVex.MsgBox.YesNo("Czy na pewno chcesz usunąć tą pozycję?", "Uwaga!!!"))
		{
			string FullPath = lanroVio.CommonInfo.GetFilesPath("Wydruki", lanroVio.CommonInfo.ModuleName); // Pobiera katalog dla wydruków 
			FullPath = System.IO.Path.Combine(FullPath, "ZestDef");
			string FileName = @"ZestDef_" + (((System.Data.DataRowView)bs.Current)["Nazwa"] as string ?? string.Empty) + ".frx";
			FullPath = System.IO.Path.Combine(FullPath, FileName);

			bs.RemoveCurrent();
			if (SaveData()) // Jeśli usunąłem dane to usuwam plik definicji wydruku
			{
				try
				{
					System.IO.File.Delete(FullPath);
				}
				catch
				{
				}
			}
		}
	}

	private void FilterIt()
	{
		using var filterForm = new lanroVio.F_FilterBuilderForm((lanroVio.FilterDefinition[])lanroVio.FilterDefinition.Builder().AddString("Nazwa", "Nazwa").AddString("Opcja", "Opcja"));
		filterForm.DefaultField = "Nazwa";
		filterForm.Location = new System.Drawing.Point(Location.X + 20, Location.Y + 20);
		filterForm.ShowDialog();
		bs.Filter = filterForm.GetFiter();
	}

	private void PrintIt()
	{
		if (bs.Current == null)
			return;

		string pwd = ((System.Data.DataRowView)bs.Current)["Pwd"] as string ?? string.Empty;
		if (pwd != string.Empty && lanroVio.CommonInfo.LoginType != lanroVio.TypesOfLogin.Serwis) // Uprawnienia serwisowe pomijają hasło
			using (var f = new F_ZestDef_GetPwd(pwd))
			{
				if (f.ShowDialog() != System.Windows.Forms.DialogResult.OK)
					return;
			}

		System.Data.DataTable dt = lanroVio.CommonInfo.OpenSQLDataTable(string.Format("SELECT Kwerenda, Parametry FROM fktKwerendy WHERE Lp={0}", (long)((System.Data.DataRowView)bs.Current)["Lp"]));
		string sqlQuery = string.Empty;
		string sqlParams = string.Empty;
		if (dt.Rows.Count > 0)
		{
			sqlQuery = dt.Rows[0]["Kwerenda"] as string ?? string.Empty;
			sqlParams = dt.Rows[0]["Parametry"] as string ?? string.Empty;
		}
		if (sqlQuery == string.Empty)
		{
			System.Windows.Forms.MessageBox.Show("Nie zdefiniowano zapytania (kwerendy) w tej opcji", "Uwaga", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Question);
			return;
		}

		// Zamknięcie podglądu wydruku, jeśli zostawi otwarty to dane będą nieaktualne
		lanroVio.CommonInfo.FindFormOpen<FRPrintingForm.F_PrintFR>()?.Close();

		Enabled = false;
		try
		{
			System.Data.DataTable drPrint = RalroZaClass.ExecuteDefinedQuery(sqlQuery, sqlParams);
			if (drPrint.Rows.Count > 0)
			{
				var frmPrint = new FRPrintingForm.F_PrintFR(FRPrintingForm.F_PrintFR.zest.ZestDef) { DaneSzczegolowe = drPrint };
				frmPrint.Show();
			}
			else
				System.Windows.Forms.MessageBox.Show("Brak danych lub anulowano wydruk", "Uwaga", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Stop);
		}
		finally
		{
			Enabled = true;
		}
	}

	// Analiza OLAP (kostka) danych zestawienia, pobranych jak przy wykonaniu kwerendy
	private void MakeCube()
	{
		RunSelectedQuery(data =>
		{
			using (var cubeForm = new F_ZestDef_Cube(((System.Data.DataRowView)bs.Current)["Nazwa"] as string ?? string.Empty))
			{
				cubeForm.DataTable4Analyze = data;
				cubeForm.WindowState = FormWindowState.Maximized;
				cubeForm.ShowDialog();
			}
		});
	}

	private bool SaveData()
	{
		bool result = false;

		try
		{
			if (Validate())
			{
				bs.EndEdit();
				da.Update(dt);
				result = true;
			}
		}
		catch (Microsoft.Data.SqlClient.SqlException ex)
		{
			lanroVio.CommonInfo.SQLErrorHandlerMsg(ex);
		}
		LoadData(-1L);
		return result;
	}

	#region *** Import / Export XML ***

	// Metoda pozwala na zapisanie konstrukcji zestawienia do pliku xml
	private void SaveToXML()
	{
		if (bs.Current == null)
			return;

		const string FILTER = "Pliki XML|*.xml";
		const string DEFAULT_EXT = ".xml";

		using (var dlg = new System.Windows.Forms.SaveFileDialog())
		{
			var xmlZest = new P88XMLZestDef();
			System.Data.DataRowView dr = bs.Current as System.Data.DataRowView;
			xmlZest.NazwaModulu = lanroVio.CommonInfo.ModuleName;
			xmlZest.DataZapisu = DateTime.Now;
			xmlZest.JK = Convert.ToInt16(dr["JK"]);
			xmlZest.NazwaZestawienia = (string)dr["Nazwa"];
			xmlZest.Pwd = dr["Pwd"] as string ?? string.Empty;
			System.Data.DataTable dtXML = lanroVio.CommonInfo.OpenSQLDataTable(string.Format(@"SELECT Kwerenda, Parametry FROM fktKwerendy WHERE Lp={0}", (long)dr["Lp"]));
			string tempString = dtXML.Rows[0]["Kwerenda"] as string ?? string.Empty; // Zawartość kwerendy
			byte[] binaryString = System.Text.Encoding.UTF8.GetBytes(tempString);          //  Convert to binary
			xmlZest.Query = Convert.ToBase64String(binaryString);
			tempString = dtXML.Rows[0]["Parametry"] as string ?? string.Empty; // Parametry kwerendy
			binaryString = System.Text.Encoding.UTF8.GetBytes(tempString);          //  Convert to binary
			xmlZest.Params = Convert.ToBase64String(binaryString);
			dlg.FileName = lanroVio.CommonInfo.GetSafeFileName(xmlZest.NazwaZestawienia) + DEFAULT_EXT;
			dlg.Title = "Zapisz konstrukcję zestawienia jako..";
			dlg.DefaultExt = DEFAULT_EXT;
			dlg.Filter = FILTER;

			if (dlg.ShowDialog() != System.Windows.Forms.DialogResult.OK)
				return;

			try
			{
				using (var sw = new System.IO.StreamWriter(dlg.FileName))
				{
					var ns = new System.Xml.Serialization.XmlSerializerNamespaces();
					ns.Add("", "");
					var ser = new lanroVio.XmlSerializer<P88XMLZestDef>();
					ser.Serialize(sw, xmlZest, ns);
					sw.Flush();
					System.Windows.Forms.MessageBox.Show("Plik został zapisany", "Info", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
				}
			}
			catch (Exception ex)
			{
				System.Windows.Forms.MessageBox.Show("Błąd zapisu: " + ex.Message, "Błąd", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
			}
		}
	}

	private void ReadFromXML(string xmlFileName)
	{
		try
		{
			var xmlZest = new P88XMLZestDef();
			var ser = new lanroVio.XmlSerializer<P88XMLZestDef>();
			using (var fs = new System.IO.FileStream(xmlFileName, System.IO.FileMode.Open))
			using (var xreader = System.Xml.XmlReader.Create(fs))
				xmlZest = ser.Deserialize(xreader);
			if (xmlZest.kodFormularza.KodSystemowy != "P88XML_ZestDef")
			{
				System.Windows.Forms.MessageBox.Show("Błędny typ formularza konstrukcji zestawienia definiowalnego");
				return;
			}
			if (!xmlZest.NazwaModulu.Equals(lanroVio.CommonInfo.ModuleName, StringComparison.CurrentCultureIgnoreCase))
			{
				System.Windows.Forms.MessageBox.Show("W pliku XML jest inne zestawienie przeznaczone dla innego modułu!!!\n" + xmlZest.NazwaModulu);
				return;
			}

			if (System.Windows.Forms.MessageBox.Show("Plik XML zawiera zestawienie wygenerowane w dniu: " + xmlZest.DataZapisu.ToString("dd-MM-yyyy") + "\n Czy zapisać je bazie?", "Uwaga", System.Windows.Forms.MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.No)
				return;

			const string sqlCkeckExists = "SELECT Lp FROM fktKwerendy WHERE NazwaMod=@NazwaMod AND JK=@JK AND Nazwa=@Nazwa";
			long exists;
			using (var cmdCheck = new Microsoft.Data.SqlClient.SqlCommand(sqlCkeckExists, lanroVio.CommonInfo.Conn))
			{
				cmdCheck.Parameters.Add("@NazwaMod", System.Data.SqlDbType.VarChar, 20).Value = xmlZest.NazwaModulu;
				cmdCheck.Parameters.Add("@JK", System.Data.SqlDbType.SmallInt).Value = xmlZest.JK <= 0 ? -1 : Convert.ToInt16(lanroVio.CommonInfo.CurrentIDContext);
				cmdCheck.Parameters.Add("@Nazwa", System.Data.SqlDbType.VarChar, 50).Value = xmlZest.NazwaZestawienia ?? string.Empty;
				exists = Convert.ToInt32(cmdCheck.ExecuteScalar());
			}
			if (exists > 0)
				if (System.Windows.Forms.MessageBox.Show("Takie zestawienie już istnieje, czy nadpisać definicję?", "Uwaga", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.No)
					return;

			byte[] binaryString = Convert.FromBase64String(xmlZest.Query); // Konwertuję z base64 na zwykły tekst
			string query = System.Text.Encoding.UTF8.GetString(binaryString);
			binaryString = Convert.FromBase64String(xmlZest.Params); // Konwertuję z base64 na zwykły tekst
			string prms = System.Text.Encoding.UTF8.GetString(binaryString);

			if (exists > 0)
			{
				const string sqlUpd = @"UPDATE fktKwerendy SET Kwerenda = @Kwerenda, Parametry =@Parametry, Opcja = @Opcja, Pwd = @Pwd, Aktualizacja = GETDATE(), Uzytkownik = @Uzytkownik WHERE Lp = @Lp";

				using (var cmd = new Microsoft.Data.SqlClient.SqlCommand(sqlUpd, lanroVio.CommonInfo.Conn))
				{
					cmd.Parameters.Add("@Lp", System.Data.SqlDbType.BigInt).Value = exists;
					cmd.Parameters.Add("@Kwerenda", System.Data.SqlDbType.VarChar, -1).Value = query;
					if (prms == string.Empty)
						cmd.Parameters.Add("@Parametry", System.Data.SqlDbType.VarChar, -1).Value = DBNull.Value;
					else
						cmd.Parameters.Add("@Parametry", System.Data.SqlDbType.VarChar, -1).Value = prms;
					if (string.IsNullOrEmpty(xmlZest.Opcja))
						cmd.Parameters.Add("@Opcja", System.Data.SqlDbType.VarChar, 20).Value = DBNull.Value;
					else
						cmd.Parameters.Add("@Opcja", System.Data.SqlDbType.VarChar, 20).Value = xmlZest.Opcja;
					if (string.IsNullOrEmpty(xmlZest.Pwd))
						cmd.Parameters.Add("@Pwd", System.Data.SqlDbType.VarChar, 40).Value = DBNull.Value;
					else
						cmd.Parameters.Add("@Pwd", System.Data.SqlDbType.VarChar, 40).Value = xmlZest.Pwd;
					cmd.Parameters.Add("@Uzytkownik", System.Data.SqlDbType.VarChar, 20).Value = lanroVio.CommonInfo.LoginName;
					try
					{
						cmd.ExecuteNonQuery();
					}
					catch (Microsoft.Data.SqlClient.SqlException ex)
					{
						lanroVio.CommonInfo.SQLErrorHandlerMsg(ex);
					}
				}
			}
			else
			{
				const string sqlIns = @"INSERT INTO fktKwerendy (JK, NazwaMod, Nazwa, Kwerenda, Parametry, Opcja, Pwd, Aktualizacja, Uzytkownik) VALUES (@JK, @NazwaMod, @Nazwa, @Kwerenda, @Parametry, @Opcja, @Pwd, GETDATE(), @Uzytkownik)";

				using (var cmd = new Microsoft.Data.SqlClient.SqlCommand(sqlIns, lanroVio.CommonInfo.Conn))
				{
					cmd.Parameters.Add("@JK", System.Data.SqlDbType.SmallInt).Value = xmlZest.JK <= 0 ? -1 : Convert.ToInt16(lanroVio.CommonInfo.CurrentIDContext);
					cmd.Parameters.Add("@NazwaMod", System.Data.SqlDbType.VarChar, 20).Value = lanroVio.CommonInfo.ModuleName;
					cmd.Parameters.Add("@Nazwa", System.Data.SqlDbType.VarChar, 50).Value = xmlZest.NazwaZestawienia;
					cmd.Parameters.Add("@Kwerenda", System.Data.SqlDbType.VarChar, -1).Value = query;
					if (prms == string.Empty)
						cmd.Parameters.Add("@Parametry", System.Data.SqlDbType.VarChar, -1).Value = DBNull.Value;
					else
						cmd.Parameters.Add("@Parametry", System.Data.SqlDbType.VarChar, -1).Value = prms;
					if (string.IsNullOrEmpty(xmlZest.Opcja))
						cmd.Parameters.Add("@Opcja", System.Data.SqlDbType.VarChar, 20).Value = DBNull.Value;
					else
						cmd.Parameters.Add("@Opcja", System.Data.SqlDbType.VarChar, 20).Value = xmlZest.Opcja;
					if (string.IsNullOrEmpty(xmlZest.Pwd))
						cmd.Parameters.Add("@Pwd", System.Data.SqlDbType.VarChar, 40).Value = DBNull.Value;
					else
						cmd.Parameters.Add("@Pwd", System.Data.SqlDbType.VarChar, 40).Value = xmlZest.Pwd;
					cmd.Parameters.Add("@Uzytkownik", System.Data.SqlDbType.VarChar, 20).Value = lanroVio.CommonInfo.LoginName;
					try
					{
						cmd.ExecuteNonQuery();
					}
					catch (Microsoft.Data.SqlClient.SqlException ex)
					{
						lanroVio.CommonInfo.SQLErrorHandlerMsg(ex);
					}
				}
			}
			LoadData(-1);
		}
		catch (Exception ex)
		{
			System.Windows.Forms.MessageBox.Show("Błąd importu XML: " + ex.Message);
		}
	}
	#endregion

	#region *** Events ***
	private void btnDelete_Click(object sender, System.EventArgs e)
	{
		DeleteIt();
	}

	private void btnFilter_Click(object sender, System.EventArgs e)
	{
		FilterIt();
	}

	private void btnAdd_Click(object sender, System.EventArgs e)
	{
		AddEdit(true);
	}

	private void btnEdit_Click(object sender, System.EventArgs e)
	{
		AddEdit(false);
	}

	private void btnExit_Click(object sender, System.EventArgs e)
	{
		Close();
	}

	private void btnPrint_Click(object sender, System.EventArgs e)
	{
		PrintIt();
	}

	private void btnCubeAnalyze_Click(object sender, System.EventArgs e)
	{
		this.MakeCube();
	}

	private void tbExportCSV_Click(object sender, System.EventArgs e)
	{
		lanroVio.CommonInfo.ExtractDatagridToCSV(dgMain);
	}

	private void btnXML_Click(object sender, EventArgs e)
	{
		SaveToXML();
	}

	private void btnWczytXML_Click(object sender, EventArgs e)
	{
		using (var dlg = new OpenFileDialog())
		{
			dlg.Filter = "Pliki xml|*.xml";
			if (dlg.ShowDialog() == DialogResult.OK)
				this.ReadFromXML(dlg.FileName);
		}
	}

	private void btnPobierzZInt_Click(object sender, EventArgs e)
	{
		const string DB_TABLE = "ZestDef";

		string xmlPath = string.Empty;
		var P88Xml = new TorsaTec.P88XMLSlowniki(lanroVio.CommonInfo.ModuleName);
		var xmlList = P88Xml.GetFileList(DB_TABLE, string.Empty, string.Empty);
		if (P88Xml.GetFileListFailed)
		{
			System.Windows.Forms.MessageBox.Show($"Błąd: {P88Xml.GetErrorMessage}", "Uwaga", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Stop);
			return;
		}
		if (xmlList.Count == 0)
		{
			System.Windows.Forms.MessageBox.Show($"Błąd: Nie ma żadnych definicji do pobrania", "Uwaga", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Stop);
			return;
		}

		using (var frm = new TorsaTec.F_ListaPlikow(xmlList))
		{
			if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
			{
				xmlPath = P88Xml.GetXMLFile(frm.GetFileName);
				ReadFromXML(xmlPath);
				try
				{
					System.IO.File.Delete(xmlPath);
				}
				catch
				{
				}
			}
		}
	}
	#endregion

	private void toolStripExecuteSQL_Click(object sender, System.EventArgs e)
	{
		RunSelectedQuery(data =>
		{
			System.Data.DataView dv = data.DefaultView;
			using (var tableForm = new lanroVio.F_PreviewTable(ref dv))
			{
				tableForm.WindowState = FormWindowState.Maximized;
				tableForm.HidePrintBtn = true;
				tableForm.ShowDialog();
			}
		});
	}

	// Zapytanie zaznaczonego zestawienia (po haśle), jego wynik dla show, gdy ma wiersze
	private void RunSelectedQuery(System.Action<System.Data.DataTable> show)
	{
		if (bs.Current == null)
			return;

		string pwd = ((System.Data.DataRowView)bs.Current)["Pwd"] as string ?? string.Empty;
		if (lanroVio.CommonInfo.LoginType != lanroVio.TypesOfLogin.Serwis && pwd != string.Empty) // Uprawnienia serwisowe pomijają hasło
			using (var f = new F_ZestDef_GetPwd(pwd))
			{
				if (f.ShowDialog() != DialogResult.OK)
					return;
			}

		System.Data.DataTable dt = lanroVio.CommonInfo.OpenSQLDataTable(string.Format("SELECT Kwerenda, Parametry FROM fktKwerendy WHERE Lp={0}", (long)((System.Data.DataRowView)bs.Current)["Lp"]));
		string sqlQuery = string.Empty;
		string sqlParams = string.Empty;
		if (dt.Rows.Count > 0)
		{
			sqlQuery = dt.Rows[0]["Kwerenda"] as string ?? string.Empty;
			sqlParams = dt.Rows[0]["Parametry"] as string ?? string.Empty;
		}
		if (sqlQuery == string.Empty)
		{
			System.Windows.Forms.MessageBox.Show("Brak zdefiniowanego zapytania / kwerendy", "Uwaga", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
			return;
		}

		try
		{
			Enabled = false;
			System.Data.DataTable data = RalroZaClass.ExecuteDefinedQuery(sqlQuery, sqlParams);
			if (data.Rows.Count > 0)
				show(data);
		}
		finally
		{
			Enabled = true;
		}
	}

	private void F_ZestDef_Lista_Load(object sender, System.EventArgs e)
	{
		LoadData(-1);
	}

	private void F_ZestDef_Lista_FormClosed(object sender, FormClosedEventArgs e)
	{
		frmSettings.SaveSettings(this);
	}

	private void F_ZestDef_Lista_Shown(object sender, EventArgs e)
	{
		frmSettings.ApplySettings(this);
	}

	private void F_ZestDef_Lista_KeyDown(object sender, KeyEventArgs e)
	{
		e.Handled = false;
		var key = new lanroVio.AcceleratorKey(e.KeyData);
		if (lanroVio.Parametry.accelHash.ContainsKey(key))
		{
			switch ((lanroVio.Accelerators)lanroVio.Parametry.accelHash[e.KeyData])
			{
				case lanroVio.Accelerators.Exit:
					Close();
					break;
				case lanroVio.Accelerators.Insert:
					AddEdit(true);
					break;
				case lanroVio.Accelerators.Edit:
					AddEdit(false);
					break;
				case lanroVio.Accelerators.Filter:
					FilterIt();
					break;
				case lanroVio.Accelerators.Print:
					PrintIt();
					break;
				case lanroVio.Accelerators.Delete:
					DeleteIt();
					break;
			}

			e.Handled = true;
		}
	}

	protected override void Dispose(bool disposing)
	{
		if (disposing && components != null)
			components.Dispose();
		base.Dispose(disposing);
	}

	#region Windows Form Designer generated code

	//Required by the Windows Form Designer
	private System.ComponentModel.IContainer components;

	//NOTE: The following procedure is required by the Windows Form Designer
	//It can be modified using the Windows Form Designer.  
	//Do not modify it using the code editor.
	private System.Windows.Forms.BindingNavigator bindingNavi;
	private System.Windows.Forms.ToolStripLabel bindingNavigatorCount;
	private System.Windows.Forms.ToolStripButton bindingNaviMoveFirst;
	private System.Windows.Forms.ToolStripSeparator sep1;
	private System.Windows.Forms.ToolStripButton bindingNaviMovePrevious;
	private System.Windows.Forms.ToolStripTextBox bindingNaviPosition;
	private System.Windows.Forms.ToolStripSeparator sep2;
	private System.Windows.Forms.ToolStripButton bindingNaviMoveNext;
	private System.Windows.Forms.ToolStripButton bindingNavigatorMoveLastItem;
	private System.Windows.Forms.ToolStripSeparator sep3;
	private System.Windows.Forms.ToolStripButton btnAdd;
	private System.Windows.Forms.ToolStripButton btnEdit;
	private System.Windows.Forms.ToolStripButton btnDelete;
	private System.Windows.Forms.ToolStripSeparator sep4;
	private System.Windows.Forms.ToolStripButton btnFilter;
	private System.Windows.Forms.ToolStripButton btnExportToCSV;
	private System.Windows.Forms.ToolStripSeparator sep5;
	private System.Windows.Forms.ToolStripButton btnExit;
	private System.Windows.Forms.ToolStripSeparator sep6;
	private System.Windows.Forms.DataGridView dgMain;
	private System.Windows.Forms.ToolStripButton toolStripExecuteSQL;
	private System.Windows.Forms.ToolStripButton btnPrint;
	private gnCommonControls.gnDataGridViewCheckBoxColumn dgcLock;
	private System.Windows.Forms.DataGridViewTextBoxColumn dgcNazwa;
	private System.Windows.Forms.DataGridViewTextBoxColumn dgcOpcja;
	private System.Windows.Forms.ToolStripButton btnCubeAnalyze;
	private System.Windows.Forms.ToolStripButton btnXML;
	private System.Windows.Forms.ToolStripDropDownButton btnWczytaj;
	private System.Windows.Forms.ToolStripMenuItem btnWczytXML;
	private System.Windows.Forms.ToolStripMenuItem btnPobierzZInt;
	private System.Windows.Forms.ToolStripSeparator toolStripSeparator19;
	[System.Diagnostics.DebuggerStepThrough()]
	private void InitializeComponent()
	{
		this.components = new System.ComponentModel.Container();
		System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_ZestDef_Lista));
		System.Windows.Forms.DataGridViewCellStyle dgv1 = new System.Windows.Forms.DataGridViewCellStyle();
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
		this.btnAdd = new System.Windows.Forms.ToolStripButton();
		this.btnEdit = new System.Windows.Forms.ToolStripButton();
		this.btnDelete = new System.Windows.Forms.ToolStripButton();
		this.sep4 = new System.Windows.Forms.ToolStripSeparator();
		this.btnFilter = new System.Windows.Forms.ToolStripButton();
		this.btnExportToCSV = new System.Windows.Forms.ToolStripButton();
		this.btnPrint = new System.Windows.Forms.ToolStripButton();
		this.btnXML = new System.Windows.Forms.ToolStripButton();
		this.btnWczytaj = new System.Windows.Forms.ToolStripDropDownButton();
		this.btnWczytXML = new System.Windows.Forms.ToolStripMenuItem();
		this.btnPobierzZInt = new System.Windows.Forms.ToolStripMenuItem();
		this.toolStripSeparator19 = new System.Windows.Forms.ToolStripSeparator();
		this.btnCubeAnalyze = new System.Windows.Forms.ToolStripButton();
		this.toolStripExecuteSQL = new System.Windows.Forms.ToolStripButton();
		this.sep5 = new System.Windows.Forms.ToolStripSeparator();
		this.btnExit = new System.Windows.Forms.ToolStripButton();
		this.sep6 = new System.Windows.Forms.ToolStripSeparator();
		this.dgMain = new System.Windows.Forms.DataGridView();
		this.dgcLock = new gnCommonControls.gnDataGridViewCheckBoxColumn();
		this.dgcNazwa = new System.Windows.Forms.DataGridViewTextBoxColumn();
		this.dgcOpcja = new System.Windows.Forms.DataGridViewTextBoxColumn();
		((System.ComponentModel.ISupportInitialize)this.bindingNavi).BeginInit();
		this.bindingNavi.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)this.dgMain).BeginInit();
		this.SuspendLayout();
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
			this.btnAdd,
			this.btnEdit,
			this.btnDelete,
			this.sep4,
			this.btnFilter,
			this.btnExportToCSV,
			this.btnPrint,
			this.btnXML,
			this.btnWczytaj,
			this.toolStripSeparator19,
			this.btnCubeAnalyze,
			this.toolStripExecuteSQL,
			this.sep5,
			this.btnExit,
			this.sep6
		});
		this.bindingNavi.Location = new System.Drawing.Point(0, 0);
		this.bindingNavi.MoveFirstItem = this.bindingNaviMoveFirst;
		this.bindingNavi.MoveLastItem = this.bindingNavigatorMoveLastItem;
		this.bindingNavi.MoveNextItem = this.bindingNaviMoveNext;
		this.bindingNavi.MovePreviousItem = this.bindingNaviMovePrevious;
		this.bindingNavi.Name = "bindingNavi";
		this.bindingNavi.PositionItem = this.bindingNaviPosition;
		this.bindingNavi.Size = new System.Drawing.Size(723, 25);
		this.bindingNavi.TabIndex = 11;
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
		this.bindingNaviMoveFirst.Image = (System.Drawing.Image)resources.GetObject("bindingNaviMoveFirst.Image");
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
		this.bindingNaviMovePrevious.Image = (System.Drawing.Image)resources.GetObject("bindingNaviMovePrevious.Image");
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
		this.bindingNaviPosition.Size = new System.Drawing.Size(89, 23);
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
		this.bindingNaviMoveNext.Image = (System.Drawing.Image)resources.GetObject("bindingNaviMoveNext.Image");
		this.bindingNaviMoveNext.Name = "bindingNaviMoveNext";
		this.bindingNaviMoveNext.RightToLeftAutoMirrorImage = true;
		this.bindingNaviMoveNext.Size = new System.Drawing.Size(23, 22);
		this.bindingNaviMoveNext.Text = "Następny rekord";
		this.bindingNaviMoveNext.ToolTipText = "Następny rekord";
		// 
		// bindingNavigatorMoveLastItem
		// 
		this.bindingNavigatorMoveLastItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
		this.bindingNavigatorMoveLastItem.Image = (System.Drawing.Image)resources.GetObject("bindingNavigatorMoveLastItem.Image");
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
		// btnAdd
		// 
		this.btnAdd.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
		this.btnAdd.Image = (System.Drawing.Image)resources.GetObject("btnAdd.Image");
		this.btnAdd.Name = "btnAdd";
		this.btnAdd.RightToLeftAutoMirrorImage = true;
		this.btnAdd.Size = new System.Drawing.Size(23, 22);
		this.btnAdd.Text = "Dodaj nowy";
		this.btnAdd.ToolTipText = "Dodaj nowy";
		this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
		// 
		// btnEdit
		// 
		this.btnEdit.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
		this.btnEdit.Image = (System.Drawing.Image)resources.GetObject("btnEdit.Image");
		this.btnEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
		this.btnEdit.Name = "btnEdit";
		this.btnEdit.Size = new System.Drawing.Size(23, 22);
		this.btnEdit.Text = "Edycja pozycji";
		this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
		// 
		// btnDelete
		// 
		this.btnDelete.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
		this.btnDelete.Image = (System.Drawing.Image)resources.GetObject("btnDelete.Image");
		this.btnDelete.Name = "btnDelete";
		this.btnDelete.RightToLeftAutoMirrorImage = true;
		this.btnDelete.Size = new System.Drawing.Size(23, 22);
		this.btnDelete.Text = "Usuń";
		this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
		// 
		// sep4
		// 
		this.sep4.Name = "sep4";
		this.sep4.Size = new System.Drawing.Size(6, 25);
		// 
		// btnFilter
		// 
		this.btnFilter.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
		this.btnFilter.Image = (System.Drawing.Image)resources.GetObject("btnFilter.Image");
		this.btnFilter.ImageTransparentColor = System.Drawing.Color.Magenta;
		this.btnFilter.Name = "btnFilter";
		this.btnFilter.Size = new System.Drawing.Size(23, 22);
		this.btnFilter.Text = "Filtruj dane";
		this.btnFilter.Click += new System.EventHandler(this.btnFilter_Click);
		// 
		// btnExportToCSV
		// 
		this.btnExportToCSV.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
		this.btnExportToCSV.Image = (System.Drawing.Image)resources.GetObject("btnExportToCSV.Image");
		this.btnExportToCSV.ImageTransparentColor = System.Drawing.Color.Magenta;
		this.btnExportToCSV.Name = "btnExportToCSV";
		this.btnExportToCSV.Size = new System.Drawing.Size(23, 22);
		this.btnExportToCSV.Text = "Eksportuj dane do CSV";
		this.btnExportToCSV.Click += new System.EventHandler(this.tbExportCSV_Click);
		// 
		// btnPrint
		// 
		this.btnPrint.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
		this.btnPrint.Image = (System.Drawing.Image)resources.GetObject("btnPrint.Image");
		this.btnPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
		this.btnPrint.Name = "btnPrint";
		this.btnPrint.Size = new System.Drawing.Size(23, 22);
		this.btnPrint.Text = "Drukuj";
		this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
		// 
		// btnXML
		// 
		this.btnXML.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
		this.btnXML.Image = (System.Drawing.Image)resources.GetObject("btnXML.Image");
		this.btnXML.ImageTransparentColor = System.Drawing.Color.Magenta;
		this.btnXML.Name = "btnXML";
		this.btnXML.Size = new System.Drawing.Size(23, 22);
		this.btnXML.Text = "doXML";
		this.btnXML.ToolTipText = "Zapisz do pliku XML";
		this.btnXML.Click += new System.EventHandler(this.btnXML_Click);
		// 
		// btnWczytaj
		// 
		this.btnWczytaj.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
		this.btnWczytaj.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.btnWczytXML,
			this.btnPobierzZInt
		});
		this.btnWczytaj.Image = (System.Drawing.Image)resources.GetObject("btnWczytaj.Image");
		this.btnWczytaj.ImageTransparentColor = System.Drawing.Color.Magenta;
		this.btnWczytaj.Name = "btnWczytaj";
		this.btnWczytaj.Size = new System.Drawing.Size(29, 22);
		this.btnWczytaj.Text = "Wczytanie konstrukcji";
		// 
		// btnWczytXML
		// 
		this.btnWczytXML.Name = "btnWczytXML";
		this.btnWczytXML.Size = new System.Drawing.Size(211, 22);
		this.btnWczytXML.Text = "z XML";
		this.btnWczytXML.Click += new System.EventHandler(this.btnWczytXML_Click);
		// 
		// btnPobierzZInt
		// 
		this.btnPobierzZInt.Image = (System.Drawing.Image)resources.GetObject("btnPobierzZInt.Image");
		this.btnPobierzZInt.Name = "btnPobierzZInt";
		this.btnPobierzZInt.Size = new System.Drawing.Size(211, 22);
		this.btnPobierzZInt.Text = "pobierz od RENRONEX z internetu";
		this.btnPobierzZInt.Click += new System.EventHandler(this.btnPobierzZInt_Click);
		// 
		// toolStripSeparator19
		// 
		this.toolStripSeparator19.Name = "toolStripSeparator19";
		this.toolStripSeparator19.Size = new System.Drawing.Size(6, 25);
		// 
		// btnCubeAnalyze
		// 
		this.btnCubeAnalyze.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
		this.btnCubeAnalyze.Image = (System.Drawing.Image)resources.GetObject("btnCubeAnalyze.Image");
		this.btnCubeAnalyze.ImageTransparentColor = System.Drawing.Color.Magenta;
		this.btnCubeAnalyze.Name = "btnCubeAnalyze";
		this.btnCubeAnalyze.Size = new System.Drawing.Size(23, 22);
		this.btnCubeAnalyze.Text = "Analizuj";
		this.btnCubeAnalyze.Click += new System.EventHandler(this.btnCubeAnalyze_Click);
		// 
		// toolStripExecuteSQL
		// 
		this.toolStripExecuteSQL.Image = (System.Drawing.Image)resources.GetObject("toolStripExecuteSQL.Image");
		this.toolStripExecuteSQL.ImageTransparentColor = System.Drawing.Color.Magenta;
		this.toolStripExecuteSQL.Name = "toolStripExecuteSQL";
		this.toolStripExecuteSQL.Size = new System.Drawing.Size(126, 22);
		this.toolStripExecuteSQL.Text = "Wykonaj zapytanie";
		this.toolStripExecuteSQL.Click += new System.EventHandler(this.toolStripExecuteSQL_Click);
		// 
		// sep5
		// 
		this.sep5.Name = "sep5";
		this.sep5.Size = new System.Drawing.Size(6, 25);
		// 
		// btnExit
		// 
		this.btnExit.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
		this.btnExit.Image = (System.Drawing.Image)resources.GetObject("btnExit.Image");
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
		// dgMain
		// 
		this.dgMain.AllowUserToAddRows = false;
		this.dgMain.AllowUserToDeleteRows = false;
		dgv1.BackColor = System.Drawing.Color.WhiteSmoke;
		this.dgMain.AlternatingRowsDefaultCellStyle = dgv1;
		this.dgMain.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
		this.dgMain.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
			this.dgcLock,
			this.dgcNazwa,
			this.dgcOpcja
		});
		this.dgMain.Dock = System.Windows.Forms.DockStyle.Fill;
		this.dgMain.Location = new System.Drawing.Point(0, 25);
		this.dgMain.Name = "dgMain";
		this.dgMain.ReadOnly = true;
		this.dgMain.Size = new System.Drawing.Size(723, 319);
		this.dgMain.TabIndex = 12;
		// 
		// dgcLock
		// 
		this.dgcLock.CheckedImage = (System.Drawing.Image)resources.GetObject("dgcLock.CheckedImage");
		this.dgcLock.DataPropertyName = "Lock";
		this.dgcLock.HeaderText = "H";
		this.dgcLock.Name = "dgcLock";
		this.dgcLock.NullValueImage = null;
		this.dgcLock.ReadOnly = true;
		this.dgcLock.UncheckedImage = (System.Drawing.Image)resources.GetObject("dgcLock.UncheckedImage");
		this.dgcLock.Width = 30;
		// 
		// dgcNazwa
		// 
		this.dgcNazwa.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
		this.dgcNazwa.DataPropertyName = "Nazwa";
		this.dgcNazwa.HeaderText = "Nazwa";
		this.dgcNazwa.MinimumWidth = 150;
		this.dgcNazwa.Name = "dgcNazwa";
		this.dgcNazwa.ReadOnly = true;
		// 
		// dgcOpcja
		// 
		this.dgcOpcja.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
		this.dgcOpcja.DataPropertyName = "Opcja";
		this.dgcOpcja.FillWeight = 79.18782F;
		this.dgcOpcja.HeaderText = "Opcja";
		this.dgcOpcja.MinimumWidth = 120;
		this.dgcOpcja.Name = "dgcOpcja";
		this.dgcOpcja.ReadOnly = true;
		// 
		// F_ZestDef_Lista
		// 
		this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
		this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		this.ClientSize = new System.Drawing.Size(723, 344);
		this.Controls.Add(this.dgMain);
		this.Controls.Add(this.bindingNavi);
		this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
		this.Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
		this.KeyPreview = true;
		this.Name = "F_ZestDef_Lista";
		this.Text = "Definiowanie zestawień użytkownika";
		this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.F_ZestDef_Lista_FormClosed);
		this.Load += new System.EventHandler(this.F_ZestDef_Lista_Load);
		this.Shown += new System.EventHandler(this.F_ZestDef_Lista_Shown);
		this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_ZestDef_Lista_KeyDown);
		((System.ComponentModel.ISupportInitialize)this.bindingNavi).EndInit();
		this.bindingNavi.ResumeLayout(false);
		this.bindingNavi.PerformLayout();
		((System.ComponentModel.ISupportInitialize)this.dgMain).EndInit();
		this.ResumeLayout(false);
		this.PerformLayout();
	}
	#endregion
}
