/*
 * Shows a three-level classification as a tree and lets the user edit it, for one of two types
 * picked by the radio buttons: 0 when rbKST is checked, 1 when rbWMP is. LoadData runs the stored
 * procedure, fills a DataTable and BindingSource, and nests rows by symbol length: one-character
 * groups, two-character subgroups and longer kinds. Add, edit and delete first check rights
 * through CommonInfo, then open a dialog or run SQL deletes, then call LoadData again. Export
 * serializes the loaded rows to XML through the nested classes. Import, from a local file or a
 * downloaded definition, deletes every row of the file's type and inserts the rows level by level.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Serialization;
using Microsoft.Data.SqlClient;
using gnCommonControls;
using sellaVex;
using lanroVio;
using TorsaTec;
using static TorsaTec.P88XMLSlowniki;

namespace TELDARO
{
	public class F_Klasyfikacja : Form
	{
		private readonly FormSettingStore frmSettings;

		/// <summary>
		/// Replaced on every LoadData and handed to bindingNavi again, so nothing else should keep
		/// a reference to an older instance.
		/// </summary>
		private BindingSource bs = new BindingSource();

		/// <summary>
		/// Holds the rows in the order the stored procedure returns them; both tree building and
		/// the neighbour lookup in DeleteIt depend on that order.
		/// </summary>
		private DataTable dt = new DataTable();

		private SqlDataAdapter da;

		/// <summary>
		/// The symbol LoadData reselects after AddEdit; it is set through CurrSymbol or by
		/// DeleteIt.
		/// </summary>
		private string _Symbol;

		private IContainer components;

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

		private ToolStripButton btnAdd;

		private ToolStripButton btnEdit;

		private ToolStripButton btnDelete;

		private ToolStripSeparator sep4;

		private ToolStripButton btnExportToCSV;

		private ToolStripSeparator sep5;

		private ToolStripButton btnExit;

		private ToolStripSeparator sep6;

		private ToolStripButton btnRefresh;

		private Panel panTopInfo;

		private TreeView tvMain;

		private ImageList imgList;

		private ToolStripButton btnSearch;

		private Label lblSearch;

		private gnTextBoxCtrl tbSearch;

		private ToolStripDropDownButton btnWczytaj;

		private ToolStripMenuItem btnWczytXML;

		private ToolStripMenuItem btnPobierzZInt;

		private ToolStripButton btnXML;

		private RadioButton rbKST;

		private Label lblPokaż;

		private RadioButton rbWMP;

		/// <summary>
		/// Write-only; the value is used only when AddEdit reloads after its dialog returns OK.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public string CurrSymbol
		{
			set
			{
				_Symbol = value;
			}
		}

		public F_Klasyfikacja()
		{
			InitializeComponent();
			// A height of 32 shows only the type row; SearchIt grows the panel to 60 to reveal the
			// search box placed at y=32.
			panTopInfo.Height = 32;
			frmSettings = new FormSettingStore(Name);
		}

		/// <summary>
		/// Doubles single quotes so the value can sit inside a '...' SQL literal, e.g. a'b becomes
		/// a''b; null stays null.
		/// </summary>
		private static string SqlQuote(string value)
		{
			return value?.Replace("'", "''");
		}

		/// <summary>
		/// ID is the symbol to select once the tree is rebuilt; an empty ID selects the first row's
		/// symbol.
		/// </summary>
		public void LoadData(string ID)
		{
			bs = new BindingSource();
			dt = new DataTable();
			tvMain.Nodes.Clear();
			try
			{
				// The type flag is 1 when rbKST is unchecked and 0 when it is checked; DeleteIt
				// and SaveToXML use the same mapping.
				string cmdText = $"EXEC dbo.st_Klasyfikacja {((!rbKST.Checked) ? 1 : 0)}";
				SqlCommand cmd = new SqlCommand(cmdText, CommonInfo.Conn);
				da = new SqlDataAdapter(cmd);
				da.MissingSchemaAction = MissingSchemaAction.AddWithKey;
				da.Fill(dt);
				bs.DataSource = dt;
			}
			catch (SqlException ex)
			{
				// After the message is shown, execution continues and binds and builds the tree
				// from dt as it stands.
				SqlException e2 = ex;
				CommonInfo.SQLErrorHandlerMsg(e2);
			}
			bindingNavi.BindingSource = bs;
			// NewNode and parent remember the latest level-1 and level-2 nodes, so each child row
			// must come after its parent row. A child row that arrives before any parent is
			// attached to these initial nodes, which are never added to the tree.
			TreeNode NewNode = new TreeNode();
			TreeNode parent = new TreeNode();
			TreeNode LastNode = new TreeNode();
			tvMain.BeginUpdate();
			for (int i = 0; i < dt.Rows.Count; i++)
			{
				// The level is chosen by symbol length: 1 makes a root, 2 goes under the last
				// root, and any other length goes under the last subgroup. For example, rows 1, 10
				// and 101 nest as 1 > 10 > 101.
				string str = (string)dt.Rows[i]["Symbol"];
				if (str.Length == 1)
				{
					// Tag holds the bare symbol, and it is what FindNodeByID, AddEdit and DeleteIt
					// read back.
					NewNode = new TreeNode
					{
						Name = "k_" + (string)dt.Rows[i]["Symbol"],
						Text = (string)dt.Rows[i]["Symbol"] + " - " + dt.Rows[i]["Nazwa"],
						Tag = (string)dt.Rows[i]["Symbol"]
					};
					tvMain.Nodes.Add(NewNode);
				}
				else if (str.Length == 2)
				{
					parent = new TreeNode
					{
						Name = "k_" + (string)dt.Rows[i]["Symbol"],
						Text = (string)dt.Rows[i]["Symbol"] + " - " + dt.Rows[i]["Nazwa"],
						Tag = (string)dt.Rows[i]["Symbol"]
					};
					NewNode.Nodes.Add(parent);
				}
				else
				{
					LastNode = new TreeNode
					{
						Name = "k_" + (string)dt.Rows[i]["Symbol"],
						Text = (string)dt.Rows[i]["Symbol"] + " - " + dt.Rows[i]["Nazwa"],
						Tag = (string)dt.Rows[i]["Symbol"]
					};
					if (dt.Rows[i]["Stawka"] != DBNull.Value)
					{
						decimal amount = (decimal)dt.Rows[i]["Stawka"];
						// Formatted with the current culture, so a rate of 14 shows as " ( 14.00
						// %)" or with a comma separator.
						LastNode.Text = LastNode.Text + $" ( {amount:##0.00} %)";
					}
					parent.Nodes.Add(LastNode);
				}
			}
			tvMain.ExpandAll();
			tvMain.EndUpdate();
			if (tvMain.Nodes.Count > 0)
			{
				if (ID == string.Empty)
				{
					ID = (string)dt.Rows[0]["Symbol"];
				}
				// If no node carries ID, SelectedNode becomes null.
				tvMain.SelectedNode = FindNodeByID(ID);
			}
		}

		/// <summary>
		/// Tests each root's Tag, then searches that root's descendants depth-first through FromID.
		/// Returns the first match in tree order, or null.
		/// </summary>
		private TreeNode FindNodeByID(string ID)
		{
			TreeNode _node = null;
			foreach (TreeNode node in tvMain.Nodes)
			{
				if ((string)node.Tag == ID)
				{
					_node = node;
				}
				if (_node != null)
				{
					break;
				}
				_node = FromID(ID, node);
				if (_node != null)
				{
					break;
				}
			}
			return _node;
		}

		/// <summary>
		/// Only descendants of the roots go through FromText, so a level-1 node can never be found
		/// by text.
		/// </summary>
		private TreeNode FindNodeByText(string itemText)
		{
			TreeNode _node = null;
			foreach (TreeNode node in tvMain.Nodes)
			{
				_node = FromText(itemText, node);
				if (_node != null)
				{
					break;
				}
			}
			return _node;
		}

		private static TreeNode FromID(string itemId, TreeNode rootNode)
		{
			foreach (TreeNode node in rootNode.Nodes)
			{
				if ((string)node.Tag == itemId)
				{
					return node;
				}
				TreeNode retNode = FromID(itemId, node);
				if (retNode != null)
				{
					return retNode;
				}
			}
			return null;
		}

		/// <summary>
		/// Drops everything up to the first '-' plus the character after it, then does a
		/// case-insensitive prefix match in the current culture. For example, "101 - Budynki"
		/// becomes "Budynki", which the search text "bud" matches.
		/// </summary>
		private static TreeNode FromText(string itemText, TreeNode rootNode)
		{
			foreach (TreeNode node in rootNode.Nodes)
			{
				string nodeStr = node.Text;
				int pos = nodeStr.IndexOf('-');
				if (pos > -1)
				{
					nodeStr = nodeStr.Remove(0, pos + 2);
				}
				if (nodeStr.StartsWith(itemText, StringComparison.CurrentCultureIgnoreCase))
				{
					return node;
				}
				TreeNode retNode = FromText(itemText, node);
				if (retNode != null)
				{
					return retNode;
				}
			}
			return null;
		}

		private void AddEdit(bool addNew)
		{
			// A true result stops the action; F_Klasyfikacja_Shown disables the edit buttons on
			// the same result.
			if (CommonInfo.LoginHasAppsRights("T", true, false))
			{
				return;
			}
			string tagName;
			// Adding works with no selection and passes an empty tag, while editing needs a
			// selected node.
			if (addNew)
			{
				if (tvMain.SelectedNode == null)
				{
					tagName = string.Empty;
				}
				else
				{
					tagName = Convert.ToString(tvMain.SelectedNode.Tag);
				}
			}
			else
			{
				if (tvMain.SelectedNode == null)
				{
					return;
				}
				tagName = Convert.ToString(tvMain.SelectedNode.Tag);
			}
			using F_Klasyfikacja_Add f = new F_Klasyfikacja_Add(addNew, tagName, !rbKST.Checked);
			if (f.ShowDialog() == DialogResult.OK)
			{
				// Reselects _Symbol rather than the node that was edited.
				LoadData(_Symbol);
			}
		}

		private void DeleteIt()
		{
			if (CommonInfo.LoginHasAppsRights("T", true, false))
			{
				return;
			}
			if (tvMain.SelectedNode == null)
			{
				return;
			}
			string symbol = Convert.ToString(tvMain.SelectedNode.Tag);
			int len = symbol.Length;
			// Symbol length equals the level, 1 to 3; any other length is ignored without a
			// message.
			if (len < 1 || len > 3)
			{
				return;
			}
			// The prefix length equals the symbol length, so deleting group 1 is refused if any
			// record of the same type has a Rodzaj starting with 1.
			if (CommonInfo.OpenSQLDataTable($"SELECT UID FROM stwKartoteka WHERE substring(Rodzaj,1,{len})='{SqlQuote(symbol)}' AND Typ={((!rbKST.Checked) ? 1 : 0)}", false).Rows.Count > 0)
			{
				MessageBox.Show("Występuje w kartotece środków trwałych - nie można usunąc", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				return;
			}
			if (MsgBox.YesNo("Czy na pewno chcesz usunąć tą pozycję?", "Uwaga!!!"))
			{
				_Symbol = string.Empty;
				// Picks the row before the deleted one to select after the reload. When the row is
				// at index 0 or is not found (-1), _Symbol stays empty and LoadData selects the
				// first row.
				int rowIndex = bs.Find("Symbol", symbol);
				if (rowIndex > 0)
				{
					_Symbol = (string)dt.Rows[rowIndex - 1]["Symbol"];
				}
				string cmd;
				// Cascades by level. A group removes every kind and subgroup starting with its
				// character and then itself. A subgroup removes kinds with its two-character
				// prefix and then itself. A kind removes only itself.
				switch (len)
				{
				case 1:
					cmd = "DELETE FROM stw_slRodzaj WHERE Substring(Rodzaj,1,1)=@Symbol AND Typ=@Typ;\r\n                              DELETE FROM stw_slPodgrupa WHERE Substring(Podgrupa,1,1)=@Symbol AND Typ=@Typ;\r\n                              DELETE FROM stw_slGrupa WHERE Grupa=@Symbol AND Typ=@Typ";
					break;
				case 2:
					cmd = "DELETE FROM stw_slRodzaj WHERE Substring(Rodzaj,1,2)=@Symbol AND Typ=@Typ;\r\n                              DELETE FROM stw_slPodgrupa WHERE Podgrupa=@Symbol AND Typ=@Typ";
					break;
				default:
					cmd = "DELETE FROM stw_slRodzaj WHERE Rodzaj=@Symbol AND Typ=@Typ";
					break;
				}
				try
				{
					using SqlCommand command = new SqlCommand();
					command.Connection = CommonInfo.Conn;
					command.CommandType = CommandType.Text;
					command.CommandText = cmd;
					command.Parameters.AddWithValue("@Symbol", symbol);
					command.Parameters.AddWithValue("@Typ", (!rbKST.Checked) ? 1 : 0);
					command.ExecuteNonQuery();
				}
				catch (SqlException ex)
				{
					SqlException e2 = ex;
					CommonInfo.SQLErrorHandlerMsg(e2);
				}
				// The reload runs even when the delete raised a SqlException.
				LoadData(_Symbol);
			}
		}

		private void RefreshIt()
		{
			// bs.Current follows the navigator position, not the tree selection, so a refresh
			// reselects the navigator's current row.
			LoadData((bs.Current == null) ? string.Empty : ((string)((DataRowView)bs.Current)["Symbol"]));
		}

		private void SearchIt()
		{
			// The toggle state decides whether the panel opens or closes; tbSearch_KeyDown clears
			// Checked before calling here to close it.
			if (btnSearch.Checked)
			{
				panTopInfo.Height = 60;
				tbSearch.Text = string.Empty;
				tbSearch.Focus();
			}
			else
			{
				panTopInfo.Height = 32;
				tvMain.Focus();
			}
		}

		public void SaveToXML()
		{
			// With no loaded rows nothing is exported and no dialog is shown.
			if (bs.Count == 0)
			{
				return;
			}
			using SaveFileDialog dialog = new SaveFileDialog();
			P88XMLKlasyfikacjaSTW xmlObj = new P88XMLKlasyfikacjaSTW();
			List<XMLKlasyfikacja> Klasy = new List<XMLKlasyfikacja>();
			xmlObj.Typ = (byte)((!rbKST.Checked) ? 1 : 0);
			for (int i = 0; i < dt.Rows.Count; i++)
			{
				XMLKlasyfikacja new_klasa = new XMLKlasyfikacja();
				// Poziom comes from the stored procedure's result, and ReadFromXML uses it to
				// choose the target table for each row.
				new_klasa.Poziom = Convert.ToByte(dt.Rows[i]["Poziom"]);
				new_klasa.Symbol = (dt.Rows[i]["Symbol"] as string) ?? string.Empty;
				new_klasa.Nazwa = (dt.Rows[i]["Nazwa"] as string) ?? string.Empty;
				// A null rate leaves Stawka null, so StawkaAsString writes an empty Stawka element
				// for that row.
				if (dt.Rows[i]["Stawka"] != DBNull.Value)
				{
					new_klasa.Stawka = (decimal)dt.Rows[i]["Stawka"];
				}
				Klasy.Add(new_klasa);
			}
			xmlObj.Klasyfikacje = Klasy;
			dialog.FileName = CommonInfo.GetSafeFileName("KlasyfikacjaSTW.xml");
			dialog.Title = "Zapisz formy prawne jako..";
			dialog.DefaultExt = ".xml";
			dialog.Filter = "Pliki XML|*.xml";
			if (dialog.ShowDialog() != DialogResult.OK)
			{
				return;
			}
			try
			{
				using StreamWriter writer = new StreamWriter(dialog.FileName);
				XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
				// The empty prefix and namespace pair stops the serializer from adding xsi and xsd
				// declarations to the root element.
				ns.Add("", "");
				XmlSerializer xs = new XmlSerializer<P88XMLKlasyfikacjaSTW>();
				xs.Serialize(writer, xmlObj, ns);
				writer.Flush();
				MessageBox.Show("Plik został zapisany", "Info", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			}
			catch (Exception e)
			{
				MessageBox.Show("Błąd zapisu: " + e.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			}
		}

		private void btnDelete_Click(object sender, EventArgs e)
		{
			DeleteIt();
		}

		private void btnAdd_Click(object sender, EventArgs e)
		{
			AddEdit(addNew: true);
		}

		private void btnEdit_Click(object sender, EventArgs e)
		{
			AddEdit(addNew: false);
		}

		private void btnExit_Click(object sender, EventArgs e)
		{
			Close();
		}

		private void btnRefresh_Click(object sender, EventArgs e)
		{
			RefreshIt();
		}

		private void tbExportCSV_Click(object sender, EventArgs e)
		{
			CommonInfo.ExtractTreeViewToCSV(tvMain);
		}

		private void btnSearch_Click(object sender, EventArgs e)
		{
			SearchIt();
		}

		private void F_Klasyfikacja_Load(object sender, EventArgs e)
		{
			LoadData(string.Empty);
		}

		private void F_Klasyfikacja_FormClosed(object sender, FormClosedEventArgs e)
		{
			if (MdiParent != null)
			{
				frmSettings.SaveSettings(this);
			}
		}

		private void F_Klasyfikacja_Shown(object sender, EventArgs e)
		{
			if (CommonInfo.LoginHasAppsRights("T", true, false))
			{
				btnAdd.Enabled = false;
				btnDelete.Enabled = false;
				btnEdit.Enabled = false;
			}
			frmSettings.ApplySettings(this);
		}

		private void F_Klasyfikacja_KeyDown(object sender, KeyEventArgs e)
		{
			// Handled becomes true only after a mapped accelerator has run, so unmapped keys reach
			// the focused control; KeyPreview lets the form see them first.
			e.Handled = false;
			AcceleratorKey key = new AcceleratorKey(e.KeyData);
			if (!Parametry.accelHash.ContainsKey(key))
			{
				return;
			}
			switch ((Accelerators)Parametry.accelHash[e.KeyData])
			{
			case Accelerators.Exit:
				Close();
				break;
			case Accelerators.Insert:
				AddEdit(addNew: true);
				break;
			case Accelerators.Filter:
			case Accelerators.Search:
				SearchIt();
				break;
			case Accelerators.Edit:
				AddEdit(addNew: false);
				break;
			case Accelerators.Refresh:
				RefreshIt();
				break;
			case Accelerators.Delete:
				DeleteIt();
				break;
			}
			e.Handled = true;
		}

		private void tbSearch_KeyDown(object sender, KeyEventArgs e)
		{
			// Enter closes the search panel, then selects the first non-root node whose name
			// starts with the typed text; with no match the selection is cleared.
			if (e.KeyCode == Keys.Return)
			{
				btnSearch.Checked = false;
				SearchIt();
				if (tvMain.Nodes.Count > 0)
				{
					tvMain.SelectedNode = FindNodeByText(tbSearch.Text);
				}
				tvMain.Focus();
			}
		}

		/// <summary>
		/// Deserializes the file, checks the form code and that it has rows, and asks for
		/// confirmation. It then deletes all rows of the file's type from the three tables and
		/// inserts levels 1, 2 and 3 in separate passes, so groups are written before subgroups and
		/// kinds whatever their order in the file.
		/// </summary>
		private void ReadFromXML(string xmlFileName)
		{
			F_ProgressForm form = new F_ProgressForm();
			form.HideProgressBar = true;
			try
			{
				P88XMLKlasyfikacjaSTW myPropos = new P88XMLKlasyfikacjaSTW();
				XmlSerializer xs = new XmlSerializer<P88XMLKlasyfikacjaSTW>();
				using FileStream xmlStream = new FileStream(xmlFileName, FileMode.Open, FileAccess.Read);
				XmlReader xrd = XmlReader.Create(xmlStream);
				try
				{
					myPropos = (P88XMLKlasyfikacjaSTW)xs.Deserialize(xrd);
				}
				catch (Exception ex)
				{
					MessageBox.Show("Błąd wczytywania XML: " + ex.Message + ((ex.InnerException != null) ? (Environment.NewLine + ex.InnerException.Message) : string.Empty));
					return;
				}
				// KodFormularza writes this same code by default, so files produced by SaveToXML
				// pass the check.
				if (myPropos.KodFormularza.KodSystemowy != "P88XML_KlasyfikacjaSTW")
				{
					MessageBox.Show("Błędny kod formularza konstrukcji klasyfikacji STW", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Hand);
					return;
				}
				if (myPropos.Klasyfikacje == null || myPropos.Klasyfikacje.Count == 0)
				{
					MessageBox.Show("Definicja nie zawiera żadnych wierszy do wczytania", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Hand);
					return;
				}
				byte Typ = myPropos.Typ;
				// Typ 0 is described as the first classification, and any other value as the
				// second.
				if (!MsgBox.YesNo("Definicja zawiera " + ((Typ == 0) ? "klasyfikację środków trwałych" : "wartości niematerialne i prawne") + ", czy kontynuować?", "Uwaga"))
				{
					return;
				}
				tvMain.Nodes.Clear();
				form.InfoMsg = "Wczytywanie kartoteki STW";
				form.Show();
				// Lets the progress form paint before the SQL statements block the UI thread.
				Application.DoEvents();
				// The CheckedChanged handlers reload only for a focused button, so switching here
				// triggers no reload; the LoadData at the end reads the new selection.
				rbKST.Checked = Typ == 0;
				rbWMP.Checked = Typ == 1;
				CommonInfo.ExecuteNonQuerySQL($"DELETE FROM  stw_slGrupa WHERE Typ={Typ}\r\nDELETE FROM  stw_slPodgrupa WHERE Typ={Typ}\r\nDELETE FROM  stw_slRodzaj WHERE Typ={Typ}");
				form.StepMsg = "Wczytuję grupy";
				Application.DoEvents();
				string sqlInert = "INSERT INTO stw_slGrupa (Grupa,Nazwa,Typ, Aktualizacja, Uzytkownik) VALUES('{0}','{1}',{2}, GETDATE(), '{3}')";
				for (int i = 0; i < myPropos.Klasyfikacje.Count; i++)
				{
					if (myPropos.Klasyfikacje[i].Poziom == 1)
					{
						CommonInfo.ExecuteNonQuerySQL(string.Format(sqlInert, SqlQuote(myPropos.Klasyfikacje[i].Symbol), SqlQuote(myPropos.Klasyfikacje[i].Nazwa), Typ, SqlQuote(CommonInfo.LoginName)));
					}
				}
				form.StepMsg = "Wczytuję podgrupy";
				Application.DoEvents();
				sqlInert = "INSERT INTO stw_slPodgrupa (Podgrupa,Nazwa,Typ, Aktualizacja, Uzytkownik) VALUES('{0}','{1}',{2}, GETDATE(), '{3}')";
				for (int j = 0; j < myPropos.Klasyfikacje.Count; j++)
				{
					if (myPropos.Klasyfikacje[j].Poziom == 2)
					{
						CommonInfo.ExecuteNonQuerySQL(string.Format(sqlInert, SqlQuote(myPropos.Klasyfikacje[j].Symbol), SqlQuote(myPropos.Klasyfikacje[j].Nazwa), Typ, SqlQuote(CommonInfo.LoginName)));
					}
				}
				form.StepMsg = "Wczytuję rodzaje";
				Application.DoEvents();
				sqlInert = "INSERT INTO stw_slRodzaj (Rodzaj,Nazwa, StawkaA, Typ, Aktualizacja, Uzytkownik) VALUES('{0}','{1}',{2}, {3}, GETDATE(), '{4}')";
				for (int k = 0; k < myPropos.Klasyfikacje.Count; k++)
				{
					if (myPropos.Klasyfikacje[k].Poziom == 3)
					{
						// StawkaAsString is formatted with the invariant culture as "0.00", so it
						// always uses a dot and goes into the SQL text unquoted, e.g. 2.5 becomes
						// 2.50. An empty string becomes NULL.
						CommonInfo.ExecuteNonQuerySQL(string.Format(sqlInert, SqlQuote(myPropos.Klasyfikacje[k].Symbol), SqlQuote(myPropos.Klasyfikacje[k].Nazwa), string.IsNullOrEmpty(myPropos.Klasyfikacje[k].StawkaAsString) ? "NULL" : myPropos.Klasyfikacje[k].StawkaAsString, Typ, SqlQuote(CommonInfo.LoginName)));
					}
				}
				form.Close();
				LoadData(string.Empty);
			}
			catch (Exception e)
			{
				form.Close();
				MessageBox.Show("Błąd importu XML: " + e.Message);
			}
		}

		private void btnXML_Click(object sender, EventArgs e)
		{
			SaveToXML();
		}

		private void btnWczytXML_Click(object sender, EventArgs e)
		{
			using OpenFileDialog dialog = new OpenFileDialog();
			dialog.Filter = "Pliki xml|*.xml";
			if (dialog.ShowDialog() == DialogResult.OK)
			{
				ReadFromXML(dialog.FileName);
			}
		}

		private void btnPobierzZInt_Click(object sender, EventArgs e)
		{
			// Requests the file list a second time with a new P88XMLSlowniki when the first list
			// is empty, and fails on any error. After the user picks a file, it is downloaded,
			// imported through ReadFromXML and deleted; a failed delete is ignored.
			string downloadedFile = string.Empty;
			string modulName = CommonInfo.ModuleName;
			P88XMLSlowniki slo = new P88XMLSlowniki(modulName);
			List<P88XMLDefinicjaPliku> defList = slo.GetFileList("Slowniki", "KlasyfikacjaSTW");
			if (slo.GetFileListFailed)
			{
				MessageBox.Show("Błąd: " + slo.GetErrorMessage, "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				return;
			}
			if (defList.Count == 0)
			{
				slo = new P88XMLSlowniki(modulName);
				defList = slo.GetFileList("Slowniki", "KlasyfikacjaSTW");
				if (slo.GetFileListFailed)
				{
					MessageBox.Show("Błąd: " + slo.GetErrorMessage, "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Hand);
					return;
				}
			}
			if (defList.Count == 0)
			{
				MessageBox.Show("Błąd: Nie ma żadnych definicji do pobrania", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				return;
			}
			using F_ListaPlikow form = new F_ListaPlikow(defList);
			if (form.ShowDialog() == DialogResult.OK)
			{
				downloadedFile = slo.GetXMLFile(form.GetFileName);
				ReadFromXML(downloadedFile);
				try
				{
					File.Delete(downloadedFile);
				}
				catch
				{
				}
			}
		}

		private void panTopInfo_Paint(object sender, PaintEventArgs e)
		{
		}

		private void rbKST_CheckedChanged(object sender, EventArgs e)
		{
			// The Focused test limits the reload to a user's click; code that sets Checked, as
			// ReadFromXML does, causes no reload. When the selection changes, both handlers fire,
			// but only the focused button reloads.
			if (rbKST.Focused)
			{
				LoadData(string.Empty);
			}
		}

		private void rbWMP_CheckedChanged(object sender, EventArgs e)
		{
			if (rbWMP.Focused)
			{
				LoadData(string.Empty);
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TELDARO.F_Klasyfikacja));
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
			this.btnSearch = new System.Windows.Forms.ToolStripButton();
			this.btnExportToCSV = new System.Windows.Forms.ToolStripButton();
			this.btnXML = new System.Windows.Forms.ToolStripButton();
			this.btnWczytaj = new System.Windows.Forms.ToolStripDropDownButton();
			this.btnWczytXML = new System.Windows.Forms.ToolStripMenuItem();
			this.btnPobierzZInt = new System.Windows.Forms.ToolStripMenuItem();
			this.sep5 = new System.Windows.Forms.ToolStripSeparator();
			this.btnExit = new System.Windows.Forms.ToolStripButton();
			this.sep6 = new System.Windows.Forms.ToolStripSeparator();
			this.btnRefresh = new System.Windows.Forms.ToolStripButton();
			this.panTopInfo = new System.Windows.Forms.Panel();
			this.tbSearch = new gnCommonControls.gnTextBoxCtrl();
			this.lblSearch = new System.Windows.Forms.Label();
			this.tvMain = new System.Windows.Forms.TreeView();
			this.imgList = new System.Windows.Forms.ImageList(this.components);
			this.rbKST = new System.Windows.Forms.RadioButton();
			this.rbWMP = new System.Windows.Forms.RadioButton();
			this.lblPokaż = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)this.bindingNavi).BeginInit();
			this.bindingNavi.SuspendLayout();
			this.panTopInfo.SuspendLayout();
			this.SuspendLayout();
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
			this.btnSearch,
			this.btnExportToCSV,
			this.btnXML,
			this.btnWczytaj,
			this.sep5,
			this.btnExit,
			this.sep6,
			this.btnRefresh});
			this.bindingNavi.Location = new System.Drawing.Point(0, 60);
			this.bindingNavi.MoveFirstItem = this.bindingNaviMoveFirst;
			this.bindingNavi.MoveLastItem = this.bindingNavigatorMoveLastItem;
			this.bindingNavi.MoveNextItem = this.bindingNaviMoveNext;
			this.bindingNavi.MovePreviousItem = this.bindingNaviMovePrevious;
			this.bindingNavi.Name = "bindingNavi";
			this.bindingNavi.PositionItem = this.bindingNaviPosition;
			this.bindingNavi.Size = new System.Drawing.Size(821, 25);
			this.bindingNavi.TabIndex = 15;
			this.bindingNavi.Text = "Nawigacja";
			this.bindingNavigatorCount.Name = "bindingNavigatorCount";
			this.bindingNavigatorCount.Size = new System.Drawing.Size(29, 22);
			this.bindingNavigatorCount.Text = "z {0}";
			this.bindingNavigatorCount.ToolTipText = "Całkowita liczba rekordów";
			this.bindingNaviMoveFirst.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.bindingNaviMoveFirst.Image = ((System.Drawing.Image)(resources.GetObject("bindingNaviMoveFirst.Image")));
			this.bindingNaviMoveFirst.Name = "bindingNaviMoveFirst";
			this.bindingNaviMoveFirst.RightToLeftAutoMirrorImage = true;
			this.bindingNaviMoveFirst.Size = new System.Drawing.Size(23, 22);
			this.bindingNaviMoveFirst.Text = "Pierwszy rekord";
			this.sep1.Name = "sep1";
			this.sep1.Size = new System.Drawing.Size(6, 25);
			this.bindingNaviMovePrevious.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.bindingNaviMovePrevious.Image = ((System.Drawing.Image)(resources.GetObject("bindingNaviMovePrevious.Image")));
			this.bindingNaviMovePrevious.Name = "bindingNaviMovePrevious";
			this.bindingNaviMovePrevious.RightToLeftAutoMirrorImage = true;
			this.bindingNaviMovePrevious.Size = new System.Drawing.Size(23, 22);
			this.bindingNaviMovePrevious.Text = "Poprzedni rekord";
			this.bindingNaviPosition.AccessibleName = "Position";
			this.bindingNaviPosition.AutoSize = false;
			this.bindingNaviPosition.Font = new System.Drawing.Font("Segoe UI", 9f);
			this.bindingNaviPosition.Name = "bindingNaviPosition";
			this.bindingNaviPosition.Size = new System.Drawing.Size(89, 23);
			this.bindingNaviPosition.Text = "0";
			this.bindingNaviPosition.ToolTipText = "Bieżąca pozycja";
			this.sep2.Name = "sep2";
			this.sep2.Size = new System.Drawing.Size(6, 25);
			this.bindingNaviMoveNext.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.bindingNaviMoveNext.Image = ((System.Drawing.Image)(resources.GetObject("bindingNaviMoveNext.Image")));
			this.bindingNaviMoveNext.Name = "bindingNaviMoveNext";
			this.bindingNaviMoveNext.RightToLeftAutoMirrorImage = true;
			this.bindingNaviMoveNext.Size = new System.Drawing.Size(23, 22);
			this.bindingNaviMoveNext.Text = "Następny rekord";
			this.bindingNaviMoveNext.ToolTipText = "Następny rekord";
			this.bindingNavigatorMoveLastItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.bindingNavigatorMoveLastItem.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorMoveLastItem.Image")));
			this.bindingNavigatorMoveLastItem.Name = "bindingNavigatorMoveLastItem";
			this.bindingNavigatorMoveLastItem.RightToLeftAutoMirrorImage = true;
			this.bindingNavigatorMoveLastItem.Size = new System.Drawing.Size(23, 22);
			this.bindingNavigatorMoveLastItem.Text = "Ostatni rekord";
			this.sep3.Name = "sep3";
			this.sep3.Size = new System.Drawing.Size(6, 25);
			this.btnAdd.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.btnAdd.Image = ((System.Drawing.Image)(resources.GetObject("btnAdd.Image")));
			this.btnAdd.Name = "btnAdd";
			this.btnAdd.RightToLeftAutoMirrorImage = true;
			this.btnAdd.Size = new System.Drawing.Size(23, 22);
			this.btnAdd.Text = "Dodaj nowy";
			this.btnAdd.ToolTipText = "Dodaj nowy";
			this.btnAdd.Click += new System.EventHandler(btnAdd_Click);
			this.btnEdit.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.btnEdit.Image = ((System.Drawing.Image)(resources.GetObject("btnEdit.Image")));
			this.btnEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnEdit.Name = "btnEdit";
			this.btnEdit.Size = new System.Drawing.Size(23, 22);
			this.btnEdit.Text = "Edycja pozycji";
			this.btnEdit.Click += new System.EventHandler(btnEdit_Click);
			this.btnDelete.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.btnDelete.Image = ((System.Drawing.Image)(resources.GetObject("btnDelete.Image")));
			this.btnDelete.Name = "btnDelete";
			this.btnDelete.RightToLeftAutoMirrorImage = true;
			this.btnDelete.Size = new System.Drawing.Size(23, 22);
			this.btnDelete.Text = "Usuń";
			this.btnDelete.Click += new System.EventHandler(btnDelete_Click);
			this.sep4.Name = "sep4";
			this.sep4.Size = new System.Drawing.Size(6, 25);
			this.btnSearch.CheckOnClick = true;
			this.btnSearch.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.btnSearch.Image = ((System.Drawing.Image)(resources.GetObject("btnSearch.Image")));
			this.btnSearch.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnSearch.Name = "btnSearch";
			this.btnSearch.Size = new System.Drawing.Size(23, 22);
			this.btnSearch.Text = "Szukaj";
			this.btnSearch.Click += new System.EventHandler(btnSearch_Click);
			this.btnExportToCSV.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.btnExportToCSV.Image = ((System.Drawing.Image)(resources.GetObject("btnExportToCSV.Image")));
			this.btnExportToCSV.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnExportToCSV.Name = "btnExportToCSV";
			this.btnExportToCSV.Size = new System.Drawing.Size(23, 22);
			this.btnExportToCSV.Text = "Eksportuj dane do CSV";
			this.btnExportToCSV.Click += new System.EventHandler(tbExportCSV_Click);
			this.btnXML.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.btnXML.Image = ((System.Drawing.Image)(resources.GetObject("btnXML.Image")));
			this.btnXML.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnXML.Name = "btnXML";
			this.btnXML.Size = new System.Drawing.Size(23, 22);
			this.btnXML.Text = "doXML";
			this.btnXML.ToolTipText = "Zapisz do pliku XML";
			this.btnXML.Click += new System.EventHandler(btnXML_Click);
			this.btnWczytaj.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.btnWczytaj.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.btnWczytXML,
			this.btnPobierzZInt});
			this.btnWczytaj.Image = ((System.Drawing.Image)(resources.GetObject("btnWczytaj.Image")));
			this.btnWczytaj.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnWczytaj.Name = "btnWczytaj";
			this.btnWczytaj.Size = new System.Drawing.Size(29, 22);
			this.btnWczytaj.Text = "Wczytanie konstrukcji";
			this.btnWczytXML.Name = "btnWczytXML";
			this.btnWczytXML.Size = new System.Drawing.Size(172, 22);
			this.btnWczytXML.Text = "z XML";
			this.btnWczytXML.Click += new System.EventHandler(btnWczytXML_Click);
			this.btnPobierzZInt.Image = ((System.Drawing.Image)(resources.GetObject("btnPobierzZInt.Image")));
			this.btnPobierzZInt.Name = "btnPobierzZInt";
			this.btnPobierzZInt.Size = new System.Drawing.Size(172, 22);
			this.btnPobierzZInt.Text = "pobierz z internetu";
			this.btnPobierzZInt.ToolTipText = "TELDARO -> Grupa: Slowniki -> Element: KlasyfikacjaSTW";
			this.btnPobierzZInt.Click += new System.EventHandler(btnPobierzZInt_Click);
			this.sep5.Name = "sep5";
			this.sep5.Size = new System.Drawing.Size(6, 25);
			this.btnExit.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.btnExit.Image = ((System.Drawing.Image)(resources.GetObject("btnExit.Image")));
			this.btnExit.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnExit.Name = "btnExit";
			this.btnExit.Size = new System.Drawing.Size(23, 22);
			this.btnExit.Text = "Zamknij okno";
			this.btnExit.Click += new System.EventHandler(btnExit_Click);
			this.sep6.Name = "sep6";
			this.sep6.Size = new System.Drawing.Size(6, 25);
			this.btnRefresh.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			this.btnRefresh.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.btnRefresh.Image = ((System.Drawing.Image)(resources.GetObject("btnRefresh.Image")));
			this.btnRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnRefresh.Name = "btnRefresh";
			this.btnRefresh.Size = new System.Drawing.Size(23, 22);
			this.btnRefresh.Text = "Odśwież";
			this.btnRefresh.ToolTipText = "F6 - Odśwież";
			this.btnRefresh.Click += new System.EventHandler(btnRefresh_Click);
			this.panTopInfo.BackColor = System.Drawing.Color.LemonChiffon;
			this.panTopInfo.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.panTopInfo.Controls.Add(this.lblPokaż);
			this.panTopInfo.Controls.Add(this.rbWMP);
			this.panTopInfo.Controls.Add(this.rbKST);
			this.panTopInfo.Controls.Add(this.tbSearch);
			this.panTopInfo.Controls.Add(this.lblSearch);
			this.panTopInfo.Dock = System.Windows.Forms.DockStyle.Top;
			this.panTopInfo.Location = new System.Drawing.Point(0, 0);
			this.panTopInfo.Name = "panTopInfo";
			this.panTopInfo.Size = new System.Drawing.Size(821, 60);
			this.panTopInfo.TabIndex = 16;
			this.panTopInfo.Paint += new System.Windows.Forms.PaintEventHandler(panTopInfo_Paint);
			this.tbSearch.AllowProcessEnterKey = true;
			this.tbSearch.AutoSelectText = false;
			this.tbSearch.FocusedBackColor = System.Drawing.Color.LemonChiffon;
			this.tbSearch.FocusedForeColor = System.Drawing.Color.Black;
			this.tbSearch.Hint = null;
			this.tbSearch.HintForeColor = System.Drawing.Color.Gray;
			this.tbSearch.Location = new System.Drawing.Point(127, 32);
			this.tbSearch.Name = "tbSearch";
			this.tbSearch.Size = new System.Drawing.Size(203, 21);
			this.tbSearch.TabIndex = 17;
			this.tbSearch.KeyDown += new System.Windows.Forms.KeyEventHandler(tbSearch_KeyDown);
			this.lblSearch.AutoSize = true;
			this.lblSearch.Font = new System.Drawing.Font("Microsoft Sans Serif", 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 238);
			this.lblSearch.Location = new System.Drawing.Point(10, 35);
			this.lblSearch.Name = "lblSearch";
			this.lblSearch.Size = new System.Drawing.Size(111, 15);
			this.lblSearch.TabIndex = 16;
			this.lblSearch.Text = "Wyszukaj nazwę";
			this.tvMain.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tvMain.HideSelection = false;
			this.tvMain.ImageIndex = 0;
			this.tvMain.ImageList = this.imgList;
			this.tvMain.Location = new System.Drawing.Point(0, 85);
			this.tvMain.Name = "tvMain";
			this.tvMain.SelectedImageIndex = 1;
			this.tvMain.Size = new System.Drawing.Size(821, 411);
			this.tvMain.TabIndex = 17;
			this.imgList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgList.ImageStream")));
			this.imgList.TransparentColor = System.Drawing.Color.Transparent;
			this.imgList.Images.SetKeyName(0, "folder.png");
			this.imgList.Images.SetKeyName(1, "folder_go.png");
			// 
			// rbKST
			// 
			this.rbKST.AutoSize = true;
			this.rbKST.Checked = true;
			this.rbKST.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.rbKST.Location = new System.Drawing.Point(66, 7);
			this.rbKST.Name = "rbKST";
			this.rbKST.Size = new System.Drawing.Size(214, 19);
			this.rbKST.TabIndex = 18;
			this.rbKST.TabStop = true;
			this.rbKST.Text = "Klasyfikacja środków trwałych";
			this.rbKST.UseVisualStyleBackColor = true;
			this.rbKST.CheckedChanged += new System.EventHandler(this.rbKST_CheckedChanged);
			// 
			// rbWMP
			// 
			this.rbWMP.AutoSize = true;
			this.rbWMP.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.rbWMP.Location = new System.Drawing.Point(296, 7);
			this.rbWMP.Name = "rbWMP";
			this.rbWMP.Size = new System.Drawing.Size(232, 19);
			this.rbWMP.TabIndex = 19;
			this.rbWMP.Text = "Wartości niematerialne i prawne";
			this.rbWMP.UseVisualStyleBackColor = true;
			this.rbWMP.CheckedChanged += new System.EventHandler(this.rbWMP_CheckedChanged);
			// 
			// lblPokaż
			// 
			this.lblPokaż.AutoSize = true;
			this.lblPokaż.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.lblPokaż.Location = new System.Drawing.Point(10, 9);
			this.lblPokaż.Name = "lblPokaż";
			this.lblPokaż.Size = new System.Drawing.Size(50, 15);
			this.lblPokaż.TabIndex = 20;
			this.lblPokaż.Text = "Pokaż:";
			// 
			// F_Klasyfikacja
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(821, 496);
			this.Controls.Add(this.tvMain);
			this.Controls.Add(this.bindingNavi);
			this.Controls.Add(this.panTopInfo);
			this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.KeyPreview = true;
			this.MinimumSize = new System.Drawing.Size(585, 535);
			this.Name = "F_Klasyfikacja";
			this.Text = "Klasyfikacja środków trwałych i wartości niematerialnych i prawnych";
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.F_Klasyfikacja_FormClosed);
			this.Load += new System.EventHandler(this.F_Klasyfikacja_Load);
			this.Shown += new System.EventHandler(this.F_Klasyfikacja_Shown);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_Klasyfikacja_KeyDown);
			((System.ComponentModel.ISupportInitialize)(this.bindingNavi)).EndInit();
			this.bindingNavi.ResumeLayout(false);
			this.bindingNavi.PerformLayout();
			this.panTopInfo.ResumeLayout(false);
			this.panTopInfo.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		/// <summary>
		/// The XML root: type flag, the rows under Klasyfikacje/Klasyfikacja, and the form code
		/// checked on import.
		/// </summary>
		public class P88XMLKlasyfikacjaSTW
		{
			public byte Typ { get; set; }

			[XmlArray("Klasyfikacje")]
			[XmlArrayItem("Klasyfikacja")]
			public List<XMLKlasyfikacja> Klasyfikacje { get; set; }

			[XmlElement(ElementName = "KodFormularza")]
			public KodFormularza KodFormularza { get; set; } = new KodFormularza();
		}

		public class KodFormularza
		{
			/// <summary>
			/// These initializer values are written on export and also stand whenever a file leaves
			/// the attributes out.
			/// </summary>
			[XmlAttribute]
			public string Wersja { get; set; } = "2-0";

			[XmlAttribute]
			public string KodSystemowy { get; set; } = "P88XML_KlasyfikacjaSTW";
		}

		public class XMLKlasyfikacja
		{
			public byte Poziom { get; set; }

			public string Symbol { get; set; }

			public string Nazwa { get; set; }

			/// <summary>
			/// Stawka keeps the library's attributes, while StawkaAsString carries the element
			/// named Stawka that the serializer reads and writes.
			/// </summary>
			[XmlAsString("0.00", NumberStyles.Any, TryParse = true)]
			[XmlSkipIfNull(null)]
			public decimal? Stawka { get; set; }

			[XmlElement(ElementName = "Stawka")]
			public string StawkaAsString
			{
				get
				{
					decimal? num = Stawka;
					// Same as Stawka?.ToString("0.00", invariant), with an empty string for null;
					// e.g. 8 gives "8.00".
					return (num.HasValue ? new decimal?(num.GetValueOrDefault()) : default(decimal?))?.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture) ?? "";
				}
				set
				{
					// An empty value clears the rate, and text that fails to parse leaves the
					// previous rate unchanged.
					if (string.IsNullOrEmpty(value))
					{
						Stawka = null;
					}
					else if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out var parsedValue))
					{
						Stawka = parsedValue;
					}
				}
			}
		}
	}
}
