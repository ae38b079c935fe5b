#pragma warning disable IDE0017
#pragma warning disable CS8632, IDE0090
using Microsoft.Data.SqlClient;
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using System.Xml.Serialization;
using GUSLib;
using lanroVio;

namespace SYRORIX
{
	public partial class F_JPK_V7_Edit : Form {
		
		private void ZapiszDeklaracje()	{
			// GetTempFileName creates an empty .tmp file; only the .xml name derived from it is
			// written and deleted later.
			string path = Path.ChangeExtension(Path.GetTempFileName(), "xml");
			try {				
				using(StreamWriter	outputStream = new StreamWriter(path)) {
					XmlSerializerNamespaces xmlSerializerNamespaces = new();
					
					// _TypD "M" selects the monthly form (JPK_V7M, versions 21-23), anything else
					// the quarterly one (JPK_V7K, versions 15-17). A version outside these leaves
					// the file empty, and the empty text is still stored.
					if(_TypD == "M") {
						if(_Wersja == 21) {
							// The default namespace and the "etd" prefix must match the schema
							// version of the serializer below; pairing them differently gives XML
							// that does not fit the declared schema.
							xmlSerializerNamespaces.Add("", "http://crd.gov.pl/wzor/2020/05/08/9393/");
							xmlSerializerNamespaces.Add("etd", "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2018/08/24/eD/DefinicjeTypy/");
							XmlSerializer<JPK_V7M_1.JPK_V7M> xmlSerializer = new();
							xmlSerializer.Serialize(outputStream, (JPK_V7M_1.JPK_V7M)DeklaracjaV7, xmlSerializerNamespaces);
						} else
							if(_Wersja == 22) {
								xmlSerializerNamespaces.Add("", "http://crd.gov.pl/wzor/2021/12/27/11148/");
								xmlSerializerNamespaces.Add("etd", "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2021/06/08/eD/DefinicjeTypy/");
								XmlSerializer<JPK_V7M_2.JPK_V7M> xmlSerializer = new();
								xmlSerializer.Serialize(outputStream, (JPK_V7M_2.JPK_V7M)DeklaracjaV7, xmlSerializerNamespaces);
							} else
								if(_Wersja == 23) {
									xmlSerializerNamespaces.Add("", "http://crd.gov.pl/wzor/2025/12/19/14090/");
									xmlSerializerNamespaces.Add("etd", "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2022/09/13/eD/DefinicjeTypy/");
									XmlSerializer<JPK_V7M_3.JPK_V7M> xmlSerializer = new();
									xmlSerializer.Serialize(outputStream, (JPK_V7M_3.JPK_V7M)DeklaracjaV7, xmlSerializerNamespaces);
								}
						} else {
							if(_Wersja == 15) {
								xmlSerializerNamespaces.Add("", "http://crd.gov.pl/wzor/2020/05/08/9394/");
								xmlSerializerNamespaces.Add("etd", "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2018/08/24/eD/DefinicjeTypy/");
								XmlSerializer<JPK_V7M_1.JPK_V7K> xmlSerializer = new();
								xmlSerializer.Serialize(outputStream, (JPK_V7M_1.JPK_V7K)DeklaracjaV7K, xmlSerializerNamespaces);									
							} else
								if(_Wersja == 16) {
									xmlSerializerNamespaces.Add("", "http://crd.gov.pl/wzor/2021/12/27/11149/");
									xmlSerializerNamespaces.Add("etd", "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2021/06/08/eD/DefinicjeTypy/");
									XmlSerializer<JPK_V7M_2.JPK_V7K> xmlSerializer = new();
									xmlSerializer.Serialize(outputStream, (JPK_V7M_2.JPK_V7K)DeklaracjaV7K, xmlSerializerNamespaces);
								} else if(_Wersja == 17) {
									xmlSerializerNamespaces.Add("", "http://crd.gov.pl/wzor/2025/12/19/14089/");
									xmlSerializerNamespaces.Add("etd", "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2022/09/13/eD/DefinicjeTypy/");
									XmlSerializer<JPK_V7M_3.JPK_V7K> xmlSerializer = new();
									xmlSerializer.Serialize(outputStream, (JPK_V7M_3.JPK_V7K)DeklaracjaV7K, xmlSerializerNamespaces);
								}
					}

					// The writer must be closed before ZapiszV7 reads the file back, so the save
					// happens after the using block.
					outputStream.Flush();
				}
				
				// ZapiszV7 reports its SQL errors itself and does not rethrow, so the form still
				// closes with OK even when the update failed.
				ZapiszV7(path);

				DialogResult = DialogResult.OK;
				Close();
			} catch(Exception exc) {
				MessageBox.Show("Błąd: " + exc.Message);
				return;
			}
		}
		/// <summary>
		/// Loads the single tblDeklaracje row for _ID, replaces its content with the XML file, and
		/// writes it back through the adapter's UpdateCommand.
		/// </summary>
		private void ZapiszV7(string fileName)
		{
			BindingSource bindingSource = new();
			DataTable dataTable = new();
			string selectCommand = string.Format(
				"select ID, Cel, Zawartosc, Aktualizacja, Uzytkownik \r\n" +
				"from tblDeklaracje WHERE ID={0}", this._ID);
			try {
				SqlDataAdapter dataAdapter = new(
					new SqlCommand(selectCommand, CommonInfo.Conn));
				// AddWithKey brings in the primary key so the adapter can match the edited row to
				// the UPDATE.
				dataAdapter.MissingSchemaAction = MissingSchemaAction.AddWithKey;

				SqlCommand updateCommand = new(
					"UPDATE tblDeklaracje\r\n" +
					"SET Cel=@Cel, Zawartosc=@Zawartosc, Aktualizacja=@Aktualizacja, Uzytkownik=@Uzytkownik\r\n" +
					"WHERE ID=@ID", CommonInfo.Conn);
				var param = "ID";
				updateCommand.Parameters.Add(new SqlParameter("@" + param, SqlDbType.Int));
				// Each parameter takes the current (edited) row value from the column of the same
				// name.
				updateCommand.Parameters["@" + param].SourceVersion = DataRowVersion.Current;
				updateCommand.Parameters["@" + param].SourceColumn = param;
				param = "Cel";
				updateCommand.Parameters.Add(new SqlParameter("@" + param, SqlDbType.VarChar));
				updateCommand.Parameters["@" + param].SourceVersion = DataRowVersion.Current;
				updateCommand.Parameters["@" + param].SourceColumn = param;
				param = "Zawartosc";
				updateCommand.Parameters.Add(new SqlParameter("@" + param, SqlDbType.NVarChar));
				updateCommand.Parameters["@" + param].SourceVersion = DataRowVersion.Current;
				updateCommand.Parameters["@" + param].SourceColumn = param;
				param = "Aktualizacja";
				updateCommand.Parameters.Add(new SqlParameter("@" + param, SqlDbType.DateTime));
				updateCommand.Parameters["@" + param].SourceVersion = DataRowVersion.Current;
				updateCommand.Parameters["@" + param].SourceColumn = param;
				param = "Uzytkownik";
				updateCommand.Parameters.Add(new SqlParameter("@" + param, SqlDbType.NVarChar));
				updateCommand.Parameters["@" + param].SourceVersion = DataRowVersion.Current;
				updateCommand.Parameters["@" + param].SourceColumn = param;
				dataAdapter.UpdateCommand = updateCommand;
				dataAdapter.Fill(dataTable);
				bindingSource.DataSource = dataTable;

				try	{
					// Assumes the select returned a row; with no row for _ID, Current is null and
					// the edit throws.
					DataRowView drv = (bindingSource.Current as DataRowView)!;
					drv.BeginEdit();
					// Cel changes only while the purpose group is enabled; otherwise the stored
					// value stays.
					if(this.grCel.Enabled)
					{
						if(this.cel1.Checked)
							drv["Cel"] = 1;
						else if(_TypD == "M")
							drv["Cel"] = 20;
						else if(this.Cel == 1 )
							drv["Cel"] = _m is 3 or 6 or 9 or 12 ? 20 : 21;
					} 
					// The file is read as UTF-8, matching the StreamWriter default, and stored as
					// NVarChar.
					drv["Zawartosc"] = File.ReadAllText(fileName, System.Text.Encoding.UTF8);
					drv["Aktualizacja"] = DateTime.Now;
					drv["Uzytkownik"] = CommonInfo.LoginName;
					bindingSource.EndEdit();
					dataAdapter.Update(dataTable);
					// The temp file is removed only after a successful update.
					File.Delete(fileName);
				} catch(SqlException ex) {
					MessageBox.Show(ex.Message);
				}
			} catch (SqlException ex) {
				MessageBox.Show(ex.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
		}
		/// <summary>
		/// Sets the refund options and labels for the current _Wersja; only 22 and 23 are handled
		/// explicitly, so every other version falls to default.
		/// </summary>
		public void UstawWersje()
		{
			switch(_Wersja) {
				case 22:
					ch540.Enabled = true;
            ch560.Enabled = true;
            ch55.Text = "P_55. Zwrot na rachunek VAT podatnika w terminie 25 dni";
            ch56.Text = "P_56. Zwrot na rachunek rozliczeniowy podatnika w terminie 25 dni (art. 87 ust. 6 ustawy)";
            ch57.Text = "P_57. Zwrot na rachunek rozliczeniowy podatnika w terminie 60 dni";
            ch58.Text = "P_58. Zwrot na rachunek rozliczeniowy podatnika w terminie 180 dni";
            ch660.Enabled = true;
            lblP660.Enabled = true;
					break;

				case 23:
					ch540.Enabled = true;
					ch560.Enabled = true;
					ch55.Text = "P_55. Zwrot na rachunek VAT podatnika w terminie 25 dni";
					ch56.Text = "P_56. Zwrot na rachunek rozliczeniowy podatnika w terminie 25 dni (art. 87 ust. 6 ustawy)";
					// Version 23 has no P_57, so P_58 moves into its place and P_57 is hidden.
					ch58.Top = ch57.Top; 
					ch57.Visible = false;
					ch57.Text = string.Empty;
					ch58.Text = "P_58. Zwrot na rachunek rozliczeniowy podatnika w terminie 180 dni";
					ch660.Enabled = true;
					lblP660.Enabled = true;
					break;
				default:
					// Options not present in older versions are unchecked as well as disabled, so
					// a stale choice cannot be saved.
					ch540.Enabled = false;
					ch540.Checked = false;
					ch560.Enabled = false;
					ch560.Checked = false;
					ch55.Text = "P_55. Zwrot na rachunek VAT, o którym mowa w art. 87 ust. 6a ustawy ";
					ch56.Text = "P_56. Zwrot na rachunek rozliczeniowy podatnika w terminie 25 dni (art. 87 ust. 6 ustawy)";
					ch57.Text = "P_57. Zwrot w terminie 60 dni (art. 87 ust. 2 ustawy)";
					ch58.Text = "P_58. Zwrot w terminie 180 dni (art. 87 ust. 5a zdanie pierwsze ustawy)";
					ch660.Enabled = false;
					ch660.Checked = false;
					lblP660.Enabled = false;
					break;
			}

		}
		private void btnSave_Click(object sender, EventArgs e) => SaveData();

		private void btnExit_Click(object sender, EventArgs e) => Close();
	}
}
#pragma warning restore IDE0017
