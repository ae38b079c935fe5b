/*
 * A WinForms dialog that edits one stored JPK_V7 file in tblDeklaracje and writes it back.
 * SaveData checks the window and copies its values by reflection into whichever deserialized
 * object is in use: DeklaracjaV7 when _TypD is "M", DeklaracjaV7K otherwise. It then calls
 * ZapiszDeklaracje, which serializes that object into a temporary XML file using the class chosen
 * by _TypD and _Wersja. ZapiszV7 loads the row for _ID, stores the XML, purpose, time and user,
 * and deletes the file only on success. Whether the file still exists tells ZapiszDeklaracje
 * whether to close with OK. UstawWersje reads _Wersja to adapt the refund options and labels.
 */
#pragma warning disable IDE0017
#pragma warning disable CS8632, IDE0090
using Microsoft.Data.SqlClient;
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using System.Reflection;
using System.Xml.Serialization;
using GUSLib;
using lanroVio;

namespace SYRORIX
{
	public partial class F_JPK_V7_Edit : Form {
		
		private void ZapiszDeklaracje()	{
			// GetTempFileName creates an empty .tmp file; it is removed at once and only the .xml
			// name derived from it is written and deleted later.
			string tmpPath = Path.GetTempFileName();
			string path = Path.ChangeExtension(tmpPath, "xml");
			File.Delete(tmpPath);
			try {				
				// The using block disposes the writer, so the file is closed before ZapiszV7 reads
				// it back.
				using(StreamWriter	outputStream = new StreamWriter(path)) {
					// The empty prefix makes the form's namespace the default one, and "etd" is
					// the prefix for the shared definition types.
					XmlSerializerNamespaces xmlSerializerNamespaces = new();
					
					// Monthly files map _Wersja 21/22/23 to JPK_V7M_1/2/3.JPK_V7M; every other
					// _TypD takes the quarterly branch, where 15/16/17 map to the same three
					// namespaces' JPK_V7K. If the loaded object does not match the class, the cast
					// throws InvalidCastException, and the outer catch shows it.
					if(_TypD == "M") {
						if(_Wersja == 21) {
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

					outputStream.Flush();
				}
				
				// ZapiszV7 reports its SQL errors itself and does not rethrow; it leaves the file in
				// place when the update failed, so the form then stays open.
				ZapiszV7(path);
				// A file that is still there means the row was not updated, so the dialog stays
				// open; the finally block still removes the file.
				if(File.Exists(path))
					return;

				DialogResult = DialogResult.OK;
				Close();
			} catch(Exception exc) {
				// This catch receives serialization and file errors, and any non-SQL exception
				// thrown by ZapiszV7.
				MessageBox.Show("Błąd: " + exc.Message);
				return;
			} finally {
				// finally also runs after both returns, so no XML is left behind; File.Delete does
				// not throw when the file is already gone.
				File.Delete(path);
			}
		}
		/// <summary>
		/// Reloads the tblDeklaracje row for _ID, edits it through a BindingSource and writes it
		/// back with a parameterized UPDATE. Deleting fileName is the success signal the caller
		/// checks.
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
				// AddWithKey brings the table's key and column schema into dataTable along with
				// the data.
				dataAdapter.MissingSchemaAction = MissingSchemaAction.AddWithKey;

				SqlCommand updateCommand = new(
					"UPDATE tblDeklaracje\r\n" +
					"SET Cel=@Cel, Zawartosc=@Zawartosc, Aktualizacja=@Aktualizacja, Uzytkownik=@Uzytkownik\r\n" +
					"WHERE ID=@ID", CommonInfo.Conn);
				// Each parameter is bound by SourceColumn to the same-named column with the
				// Current version, so Update sends the edited values and uses ID to find the row.
				var param = "ID";
				updateCommand.Parameters.Add(new SqlParameter("@" + param, SqlDbType.Int));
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
					// Current is the first row returned for _ID.
					DataRowView drv = (bindingSource.Current as DataRowView)!;
					drv.BeginEdit();
					// Cel is written only when the purpose group is enabled. cel1 gives 1;
					// otherwise a monthly file gives 20. A quarterly file whose stored Cel is 1
					// gives 20 for _m 3, 6, 9 or 12, so _m = 6 gives 20 and _m = 5 gives 21. Any
					// other case keeps the loaded value.
					if(this.grCel.Enabled)
					{
						if(this.cel1.Checked)
							drv["Cel"] = 1;
						else if(_TypD == "M")
							drv["Cel"] = 20;
						else if(this.Cel == 1 )
							drv["Cel"] = _m is 3 or 6 or 9 or 12 ? 20 : 21;
					} 
					// The file was written by a StreamWriter with its default UTF-8 encoding, so
					// it is read back as UTF-8.
					drv["Zawartosc"] = File.ReadAllText(fileName, System.Text.Encoding.UTF8);
					drv["Aktualizacja"] = DateTime.Now;
					drv["Uzytkownik"] = CommonInfo.LoginName;
					// EndEdit commits the edits, so the row is Modified and Update runs
					// UpdateCommand for it.
					bindingSource.EndEdit();
					dataAdapter.Update(dataTable);
					// Reached only when Update did not throw, so the file disappears only after a
					// successful write.
					File.Delete(fileName);
				} catch(SqlException ex) {
					MessageBox.Show(ex.Message);
				}
			} catch (SqlException ex) {
				MessageBox.Show(ex.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
		}
		/// <summary>
		/// Sets the refund options and labels for the current _Wersja; only 22/16 and 23/17 are
		/// handled explicitly, so every other version falls to default.
		/// </summary>
		public void UstawWersje()
		{
			switch(_Wersja) {
				case 16:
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

				case 17:
				case 23:
					ch540.Enabled = true;
					ch560.Enabled = true;
					ch55.Text = "P_55. Zwrot na rachunek VAT podatnika w terminie 25 dni";
					ch56.Text = "P_56. Zwrot na rachunek rozliczeniowy podatnika w terminie 25 dni (art. 87 ust. 6 ustawy)";
					// ch58 moves up into ch57's place and ch57 is hidden, so the 180-day option
					// follows P_56 without a gap.
					ch58.Top = ch57.Top; 
					ch57.Visible = false;
					ch57.Text = string.Empty;
					ch58.Text = "P_58. Zwrot na rachunek rozliczeniowy podatnika w terminie 180 dni";
					ch660.Enabled = true;
					lblP660.Enabled = true;
					break;
				// The options this layout disables are also unchecked, so a hidden earlier choice
				// cannot count as a refund term in SaveData.
				default:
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
		/// <summary>
		/// SaveData may return early after a validation message; the dialog then stays open.
		/// </summary>
		private void btnSave_Click(object sender, EventArgs e) => SaveData();

		/// <summary>
		/// btnExit also carries DialogResult.Cancel, so the caller sees Cancel.
		/// </summary>
		private void btnExit_Click(object sender, EventArgs e) => Close();
	}
}
#pragma warning restore IDE0017

namespace SYRORIX
{
    /// <summary>
    /// Edits a stored JPK_V7M / JPK_V7K file (tblDeklaracje row _ID): the tax office, contact data, the purpose, how the
    /// surplus of input tax (P_53) is settled (refund P_54 with its term, offset P_59-P_61, carry-forward P_62), the
    /// marks P_63-P_67, P_660 and the reasons of a correction (P_ORDZU). The loaded file (F_JPK_V7_Edit.Shown.cs) is changed in place
    /// and written back by ZapiszDeklaracje (.cs).
    /// </summary>
    public partial class F_JPK_V7_Edit : Form
    {
        /// <summary>
        /// Key of the tblDeklaracje row that ZapiszV7 reloads and updates.
        /// </summary>
        private readonly int _ID;
        private readonly short _JK;
        /// <summary>
        /// _Wersja selects the serializer class in ZapiszDeklaracje and the option layout in
        /// UstawWersje.
        /// </summary>
        private byte _Wersja;
        // "M" monthly file, "K" quarterly one.
        private string _TypD = "M";
        // The deserialized file: one of JPK_V7M_1/2/3.JPK_V7M (monthly) or .JPK_V7K (quarterly).
        private object DeklaracjaV7, DeklaracjaV7K;
        // CelZlozenia of the stored file: 1 a first filing, else a correction.
        private byte Cel;
        // Month and quarter of a quarterly file.
        private int _m, _k;
        // The amounts read from the file.
        private int p38, p39, p48, p49, p50, p51, p52, p53, p54, p60, p62;

        public F_JPK_V7_Edit(short JK, int ID)
        {
            InitializeComponent();
            _JK = JK;
            _ID = ID;
        }

        /// <summary>
        /// Copies the window into the loaded file and stores it. A refund (P_54) needs its term and can't exceed the
        /// surplus P_53; what is not refunded is carried forward (P_62); the offset P_60 is part of the refund.
        /// </summary>
        private void SaveData()
        {
            // When no file was loaded, the chosen object is null and nothing is saved.
            object plik = _TypD == "M" ? DeklaracjaV7 : DeklaracjaV7K;
            if (plik == null)
                return;
            // The office code is the only field that must be filled before anything is copied.
            if (tbKodUrz.Text.Trim().Length == 0)
            {
                MessageBox.Show("Podaj kod urzędu skarbowego  !!!");
                tbKodUrz.Focus();
                return;
            }

            object naglowek = Get(plik, "Naglowek");
            Set(naglowek, "KodUrzedu", tbKodUrz.Text.Trim());
            // While the purpose group is disabled, CelZlozenia keeps its loaded value. Otherwise
            // cel1 writes 1 and anything else writes 2.
            if (grCel.Enabled)
                Set(Get(naglowek, "CelZlozenia"), "Value", (byte)(cel1.Checked ? 1 : 2));

            object podmiot = Get(plik, "Podmiot1");
            // Only one of the two person kinds is present; phone and e-mail go to whichever one
            // exists.
            object osoba = Get(podmiot, "OsobaFizyczna") ?? Get(podmiot, "OsobaNiefizyczna");
            if (osoba != null)
            {
                // An empty phone is stored as null rather than an empty string, whereas e-mail is
                // always set to its trimmed text.
                Set(osoba, "Telefon", tbTelefon.Text.Trim().Length == 0 ? null : tbTelefon.Text.Trim());
                Set(osoba, "Email", tbEMAIL.Text.Trim());
            }

            object poz = Get(Get(plik, "Deklaracja"), "PozycjeSzczegolowe");
            if (poz != null)
            {
                int zwrot = 0, zaliczenie = 0;
                // Refund input is checked only when there is a surplus. With p53 ≤ 0, zwrot stays
                // 0, every refund field is cleared and P_62 becomes null.
                if (p53 > 0)
                {
                    // A blank box counts as 0. With p53 = 1000, "1200" or "-5" is rejected and
                    // "600" passes.
                    if (!int.TryParse(P_54.Text.Trim().Length == 0 ? "0" : P_54.Text.Trim(), out zwrot) || zwrot < 0 || zwrot > p53)
                    {
                        MessageBox.Show($"Kwota do zwrotu (P_54) musi być liczbą od 0 do {p53}  !!!");
                        P_54.Focus();
                        return;
                    }
                    // The term options are radio buttons in one group, so at most one is checked;
                    // a positive refund needs exactly that one.
                    if (zwrot > 0 && !(ch540.Checked || ch55.Checked || ch56.Checked || ch560.Checked || ch57.Checked || ch58.Checked))
                    {
                        MessageBox.Show("Wskaż termin zwrotu (P_540 - P_58)  !!!");
                        return;
                    }
                    // P_60 is parsed only for a positive refund with ch59 checked; otherwise
                    // zaliczenie stays 0 and P_60 is cleared.
                    if (zwrot > 0 && ch59.Checked
                        && (!int.TryParse(P_60.Text.Trim().Length == 0 ? "0" : P_60.Text.Trim(), out zaliczenie) || zaliczenie < 0 || zaliczenie > zwrot))
                    {
                        MessageBox.Show($"Kwota zaliczenia (P_60) musi być liczbą od 0 do {zwrot}  !!!");
                        P_60.Focus();
                        return;
                    }
                }

                // Each flag field gets 1 or null and never 0, and all refund and offset fields are
                // null when zwrot is 0.
                bool zwrotJest = zwrot > 0;
                Set(poz, "P_54", zwrotJest ? zwrot : (int?)null);
                Set(poz, "P_540", zwrotJest && ch540.Checked ? (byte)1 : (byte?)null);
                Set(poz, "P_55", zwrotJest && ch55.Checked ? (byte)1 : (byte?)null);
                Set(poz, "P_56", zwrotJest && ch56.Checked ? (byte)1 : (byte?)null);
                Set(poz, "P_560", zwrotJest && ch560.Checked ? (byte)1 : (byte?)null);
                Set(poz, "P_57", zwrotJest && ch57.Checked ? (byte)1 : (byte?)null);
                Set(poz, "P_58", zwrotJest && ch58.Checked ? (byte)1 : (byte?)null);
                bool zalicz = zwrotJest && ch59.Checked;
                Set(poz, "P_59", zalicz ? (byte)1 : (byte?)null);
                Set(poz, "P_60", zalicz && zaliczenie > 0 ? zaliczenie : (int?)null);
                Set(poz, "P_61", zalicz && P_61.Text.Trim().Length > 0 ? P_61.Text.Trim() : null);
                // The unrefunded remainder is carried forward. With p53 = 1000 and P_54 = 600,
                // P_62 is 400; with a full refund of 1000 it is null.
                Set(poz, "P_62", p53 - zwrot > 0 ? p53 - zwrot : (int?)null);
                Set(poz, "P_63", ch63.Checked ? (byte)1 : (byte?)null);
                Set(poz, "P_64", ch64.Checked ? (byte)1 : (byte?)null);
                Set(poz, "P_65", ch65.Checked ? (byte)1 : (byte?)null);
                Set(poz, "P_66", ch66.Checked ? (byte)1 : (byte?)null);
                Set(poz, "P_67", ch67.Checked ? (byte)1 : (byte?)null);
                Set(poz, "P_660", ch660.Checked ? (byte)1 : (byte?)null);
                // A correction reason is stored only when the purpose is not the first filing and
                // the box is not blank.
                Set(poz, "P_ORDZU", !cel1.Checked && tbORDZU.Text.Trim().Length > 0 ? tbORDZU.Text.Trim() : null);
            }

            ZapiszDeklaracje();
        }

        // The six file classes (three versions, monthly and quarterly) share their member names: the window reads and
        // writes them by name; a member a version doesn't have (P_57 in 3, P_540/P_560/P_660 in 1) is passed over.
        private static object Get(object o, string name) =>
            o?.GetType().GetProperty(name, BindingFlags.Public | BindingFlags.Instance)?.GetValue(o, null);

        /// <summary>
        /// Does nothing when o is null or its class lacks the member, which is how version
        /// differences are skipped.
        /// </summary>
        private static void Set(object o, string name, object value)
        {
            PropertyInfo p = o?.GetType().GetProperty(name, BindingFlags.Public | BindingFlags.Instance);
            p?.SetValue(o, value, null);
        }
    }
}

// The window (its designer file was not in the repository): written from the controls the code fills and reads.
namespace SYRORIX
{
    partial class F_JPK_V7_Edit
    {
        /// <summary>
        /// Holds components created by the form so Dispose can release them.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the component container first, then lets the base Form release its controls and
        /// handle.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls in fixed positions. The read-only boxes P_38 to P_53 and P_62 only
        /// display amounts, while P_54, P_60 and P_61 take input. btnExit is the CancelButton, so
        /// Escape closes the dialog, and the Shown event is wired to F_JPK_V7_Edit_Shown.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblDeklaracja = new System.Windows.Forms.Label();
            this.lblCel = new System.Windows.Forms.Label();
            this.lblKodUrz = new System.Windows.Forms.Label();
            this.lblTelefon = new System.Windows.Forms.Label();
            this.lblEMAIL = new System.Windows.Forms.Label();
            this.lblORDZU = new System.Windows.Forms.Label();
            this.lblP660 = new System.Windows.Forms.Label();
            this.lblP61 = new System.Windows.Forms.Label();
            this.grCel = new System.Windows.Forms.GroupBox();
            this.cel1 = new System.Windows.Forms.RadioButton();
            this.cel2 = new System.Windows.Forms.RadioButton();
            this.tbKodUrz = new gnCommonControls.gnTextBoxCtrl();
            this.tbTelefon = new gnCommonControls.gnTextBoxCtrl();
            this.tbEMAIL = new gnCommonControls.gnTextBoxCtrl();
            this.tbORDZU = new gnCommonControls.gnTextBoxCtrl();
            this.P_61 = new gnCommonControls.gnTextBoxCtrl();
            this.panRozl = new System.Windows.Forms.Panel();
            this.pan38 = new System.Windows.Forms.Panel();
            this.pan39 = new System.Windows.Forms.Panel();
            this.pan63 = new System.Windows.Forms.Panel();
            this.panKl = new System.Windows.Forms.Panel();
            this.grZwrot = new System.Windows.Forms.GroupBox();
            this.P_38 = new gnCommonControls.gnTextBoxCtrl();
            this.lblP38 = new System.Windows.Forms.Label();
            this.P_39 = new gnCommonControls.gnTextBoxCtrl();
            this.lblP39 = new System.Windows.Forms.Label();
            this.P_48 = new gnCommonControls.gnTextBoxCtrl();
            this.lblP48 = new System.Windows.Forms.Label();
            this.P_49 = new gnCommonControls.gnTextBoxCtrl();
            this.lblP49 = new System.Windows.Forms.Label();
            this.P_50 = new gnCommonControls.gnTextBoxCtrl();
            this.lblP50 = new System.Windows.Forms.Label();
            this.P_51 = new gnCommonControls.gnTextBoxCtrl();
            this.lblP51 = new System.Windows.Forms.Label();
            this.P_52 = new gnCommonControls.gnTextBoxCtrl();
            this.lblP52 = new System.Windows.Forms.Label();
            this.P_53 = new gnCommonControls.gnTextBoxCtrl();
            this.lblP53 = new System.Windows.Forms.Label();
            this.P_54 = new gnCommonControls.gnTextBoxCtrl();
            this.lblP54 = new System.Windows.Forms.Label();
            this.P_60 = new gnCommonControls.gnTextBoxCtrl();
            this.lblP60 = new System.Windows.Forms.Label();
            this.P_62 = new gnCommonControls.gnTextBoxCtrl();
            this.lblP62 = new System.Windows.Forms.Label();
            this.ch540 = new System.Windows.Forms.RadioButton();
            this.ch55 = new System.Windows.Forms.RadioButton();
            this.ch56 = new System.Windows.Forms.RadioButton();
            this.ch560 = new System.Windows.Forms.RadioButton();
            this.ch57 = new System.Windows.Forms.RadioButton();
            this.ch58 = new System.Windows.Forms.RadioButton();
            this.ch59 = new System.Windows.Forms.CheckBox();
            this.ch63 = new System.Windows.Forms.CheckBox();
            this.ch64 = new System.Windows.Forms.CheckBox();
            this.ch65 = new System.Windows.Forms.CheckBox();
            this.ch66 = new System.Windows.Forms.CheckBox();
            this.ch67 = new System.Windows.Forms.CheckBox();
            this.ch660 = new System.Windows.Forms.CheckBox();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnExit = new System.Windows.Forms.Button();
            this.SuspendLayout();
            this.lblDeklaracja.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.lblDeklaracja.Location = new System.Drawing.Point(12, 9); this.lblDeklaracja.Size = new System.Drawing.Size(690, 20); this.lblDeklaracja.Name = "lblDeklaracja";
            this.grCel.Location = new System.Drawing.Point(12, 34); this.grCel.Size = new System.Drawing.Size(690, 66); this.grCel.Text = "A.7. Cel złożenia"; this.grCel.Name = "grCel";
            this.grCel.Controls.Add(this.cel1); this.grCel.Controls.Add(this.cel2); this.grCel.Controls.Add(this.lblCel);
            this.cel1.Location = new System.Drawing.Point(10, 18); this.cel1.Size = new System.Drawing.Size(200, 20); this.cel1.Text = "1. złożenie deklaracji"; this.cel1.Name = "cel1";
            this.cel2.Location = new System.Drawing.Point(220, 18); this.cel2.Size = new System.Drawing.Size(200, 20); this.cel2.Text = "2. korekta deklaracji"; this.cel2.Name = "cel2";
            this.lblCel.Location = new System.Drawing.Point(10, 42); this.lblCel.Size = new System.Drawing.Size(670, 18); this.lblCel.Name = "lblCel";
            this.lblKodUrz.Location = new System.Drawing.Point(12, 109); this.lblKodUrz.Size = new System.Drawing.Size(170, 18); this.lblKodUrz.Text = "Kod urzędu skarbowego"; this.lblKodUrz.Name = "lblKodUrz";
            this.tbKodUrz.Location = new System.Drawing.Point(190, 106); this.tbKodUrz.Size = new System.Drawing.Size(60, 20); this.tbKodUrz.Name = "tbKodUrz";
            this.lblTelefon.Location = new System.Drawing.Point(12, 135); this.lblTelefon.Size = new System.Drawing.Size(170, 18); this.lblTelefon.Text = "Telefon"; this.lblTelefon.Name = "lblTelefon";
            this.tbTelefon.Location = new System.Drawing.Point(190, 132); this.tbTelefon.Size = new System.Drawing.Size(160, 20); this.tbTelefon.Name = "tbTelefon";
            this.lblEMAIL.Location = new System.Drawing.Point(12, 161); this.lblEMAIL.Size = new System.Drawing.Size(170, 18); this.lblEMAIL.Text = "E-mail"; this.lblEMAIL.Name = "lblEMAIL";
            this.tbEMAIL.Location = new System.Drawing.Point(190, 158); this.tbEMAIL.Size = new System.Drawing.Size(300, 20); this.tbEMAIL.Name = "tbEMAIL";
            this.tbKodUrz.MaxLength = 4; this.tbEMAIL.MaxLength = 255; this.tbTelefon.MaxLength = 16;
            this.panRozl.Location = new System.Drawing.Point(12, 184); this.panRozl.Size = new System.Drawing.Size(690, 430); this.panRozl.Name = "panRozl";
            this.pan38.Location = new System.Drawing.Point(0, 0); this.pan38.Size = new System.Drawing.Size(690, 24); this.pan38.Name = "pan38";
            this.pan39.Location = new System.Drawing.Point(0, 24); this.pan39.Size = new System.Drawing.Size(690, 24); this.pan39.Name = "pan39";
            this.lblP38.Location = new System.Drawing.Point(0, 3); this.lblP38.Size = new System.Drawing.Size(540, 18); this.lblP38.Text = "P_38. Wysokość podatku należnego"; this.lblP38.Name = "lblP38";
            this.P_38.Location = new System.Drawing.Point(550, 0); this.P_38.Size = new System.Drawing.Size(120, 20); this.P_38.TextAlign = System.Windows.Forms.HorizontalAlignment.Right; this.P_38.Name = "P_38";
            this.P_38.ReadOnly = true;
            this.pan38.Controls.Add(this.lblP38); this.pan38.Controls.Add(this.P_38);
            this.lblP39.Location = new System.Drawing.Point(0, 3); this.lblP39.Size = new System.Drawing.Size(540, 18); this.lblP39.Text = "P_39. Nadwyżka z poprzedniej deklaracji"; this.lblP39.Name = "lblP39";
            this.P_39.Location = new System.Drawing.Point(550, 0); this.P_39.Size = new System.Drawing.Size(120, 20); this.P_39.TextAlign = System.Windows.Forms.HorizontalAlignment.Right; this.P_39.Name = "P_39";
            this.P_39.ReadOnly = true;
            this.pan39.Controls.Add(this.lblP39); this.pan39.Controls.Add(this.P_39);
            this.panRozl.Controls.Add(this.pan38); this.panRozl.Controls.Add(this.pan39);
            this.lblP48.Location = new System.Drawing.Point(0, 53); this.lblP48.Size = new System.Drawing.Size(540, 18); this.lblP48.Text = "P_48. Razem kwota podatku naliczonego do odliczenia"; this.lblP48.Name = "lblP48";
            this.P_48.Location = new System.Drawing.Point(550, 50); this.P_48.Size = new System.Drawing.Size(120, 20); this.P_48.TextAlign = System.Windows.Forms.HorizontalAlignment.Right; this.P_48.Name = "P_48";
            this.P_48.ReadOnly = true;
            this.panRozl.Controls.Add(this.lblP48); this.panRozl.Controls.Add(this.P_48);
            this.lblP49.Location = new System.Drawing.Point(0, 77); this.lblP49.Size = new System.Drawing.Size(540, 18); this.lblP49.Text = "P_49. Kwota wydana na zakup kas rejestrujących"; this.lblP49.Name = "lblP49";
            this.P_49.Location = new System.Drawing.Point(550, 74); this.P_49.Size = new System.Drawing.Size(120, 20); this.P_49.TextAlign = System.Windows.Forms.HorizontalAlignment.Right; this.P_49.Name = "P_49";
            this.P_49.ReadOnly = true;
            this.panRozl.Controls.Add(this.lblP49); this.panRozl.Controls.Add(this.P_49);
            this.lblP50.Location = new System.Drawing.Point(0, 101); this.lblP50.Size = new System.Drawing.Size(540, 18); this.lblP50.Text = "P_50. Wysokość podatku objęta zaniechaniem poboru"; this.lblP50.Name = "lblP50";
            this.P_50.Location = new System.Drawing.Point(550, 98); this.P_50.Size = new System.Drawing.Size(120, 20); this.P_50.TextAlign = System.Windows.Forms.HorizontalAlignment.Right; this.P_50.Name = "P_50";
            this.P_50.ReadOnly = true;
            this.panRozl.Controls.Add(this.lblP50); this.panRozl.Controls.Add(this.P_50);
            this.lblP51.Location = new System.Drawing.Point(0, 125); this.lblP51.Size = new System.Drawing.Size(540, 18); this.lblP51.Text = "P_51. Kwota podatku podlegająca wpłacie"; this.lblP51.Name = "lblP51";
            this.P_51.Location = new System.Drawing.Point(550, 122); this.P_51.Size = new System.Drawing.Size(120, 20); this.P_51.TextAlign = System.Windows.Forms.HorizontalAlignment.Right; this.P_51.Name = "P_51";
            this.P_51.ReadOnly = true;
            this.panRozl.Controls.Add(this.lblP51); this.panRozl.Controls.Add(this.P_51);
            this.lblP52.Location = new System.Drawing.Point(0, 149); this.lblP52.Size = new System.Drawing.Size(540, 18); this.lblP52.Text = "P_52. Kwota wydana na zakup kas do odliczenia w danym okresie"; this.lblP52.Name = "lblP52";
            this.P_52.Location = new System.Drawing.Point(550, 146); this.P_52.Size = new System.Drawing.Size(120, 20); this.P_52.TextAlign = System.Windows.Forms.HorizontalAlignment.Right; this.P_52.Name = "P_52";
            this.P_52.ReadOnly = true;
            this.panRozl.Controls.Add(this.lblP52); this.panRozl.Controls.Add(this.P_52);
            this.lblP53.Location = new System.Drawing.Point(0, 173); this.lblP53.Size = new System.Drawing.Size(540, 18); this.lblP53.Text = "P_53. Nadwyżka podatku naliczonego nad należnym"; this.lblP53.Name = "lblP53";
            this.P_53.Location = new System.Drawing.Point(550, 170); this.P_53.Size = new System.Drawing.Size(120, 20); this.P_53.TextAlign = System.Windows.Forms.HorizontalAlignment.Right; this.P_53.Name = "P_53";
            this.P_53.ReadOnly = true;
            this.panRozl.Controls.Add(this.lblP53); this.panRozl.Controls.Add(this.P_53);
            this.grZwrot.Location = new System.Drawing.Point(0, 194); this.grZwrot.Size = new System.Drawing.Size(690, 178); this.grZwrot.Text = "Zwrot nadwyżki"; this.grZwrot.Name = "grZwrot";
            this.lblP54.Location = new System.Drawing.Point(0, 19); this.lblP54.Size = new System.Drawing.Size(540, 18); this.lblP54.Text = "P_54. Kwota do zwrotu"; this.lblP54.Name = "lblP54";
            this.P_54.Location = new System.Drawing.Point(550, 16); this.P_54.Size = new System.Drawing.Size(120, 20); this.P_54.TextAlign = System.Windows.Forms.HorizontalAlignment.Right; this.P_54.Name = "P_54";
            this.grZwrot.Controls.Add(this.lblP54); this.grZwrot.Controls.Add(this.P_54);
            this.ch540.Location = new System.Drawing.Point(8, 40); this.ch540.Size = new System.Drawing.Size(670, 18); this.ch540.Name = "ch540";
            this.grZwrot.Controls.Add(this.ch540);
            this.ch55.Location = new System.Drawing.Point(8, 58); this.ch55.Size = new System.Drawing.Size(670, 18); this.ch55.Name = "ch55";
            this.grZwrot.Controls.Add(this.ch55);
            this.ch56.Location = new System.Drawing.Point(8, 76); this.ch56.Size = new System.Drawing.Size(670, 18); this.ch56.Name = "ch56";
            this.grZwrot.Controls.Add(this.ch56);
            this.ch560.Location = new System.Drawing.Point(8, 94); this.ch560.Size = new System.Drawing.Size(670, 18); this.ch560.Name = "ch560";
            this.grZwrot.Controls.Add(this.ch560);
            this.ch57.Location = new System.Drawing.Point(8, 112); this.ch57.Size = new System.Drawing.Size(670, 18); this.ch57.Name = "ch57";
            this.grZwrot.Controls.Add(this.ch57);
            this.ch58.Location = new System.Drawing.Point(8, 130); this.ch58.Size = new System.Drawing.Size(670, 18); this.ch58.Name = "ch58";
            this.grZwrot.Controls.Add(this.ch58);
            this.ch540.Text = "P_540. Zwrot na rachunek rozliczeniowy podatnika w terminie 15 dni"; this.ch560.Text = "P_560. Zwrot na rachunek rozliczeniowy podatnika w terminie 40 dni";
            this.panRozl.Controls.Add(this.grZwrot);
            this.ch59.Location = new System.Drawing.Point(0, 374); this.ch59.Size = new System.Drawing.Size(540, 18); this.ch59.Text = "P_59. Zaliczenie zwrotu podatku na poczet przyszłych zobowiązań podatkowych"; this.ch59.Name = "ch59"; this.panRozl.Controls.Add(this.ch59);
            this.lblP60.Location = new System.Drawing.Point(0, 399); this.lblP60.Size = new System.Drawing.Size(540, 18); this.lblP60.Text = "P_60. Kwota zwrotu do zaliczenia na poczet przyszłych zobowiązań"; this.lblP60.Name = "lblP60";
            this.P_60.Location = new System.Drawing.Point(550, 396); this.P_60.Size = new System.Drawing.Size(120, 20); this.P_60.TextAlign = System.Windows.Forms.HorizontalAlignment.Right; this.P_60.Name = "P_60";
            this.panRozl.Controls.Add(this.lblP60); this.panRozl.Controls.Add(this.P_60);
            this.lblP61.Location = new System.Drawing.Point(0, 423); this.lblP61.Size = new System.Drawing.Size(300, 18); this.lblP61.Text = "P_61. Rodzaj przyszłego zobowiązania podatkowego"; this.lblP61.Name = "lblP61"; this.panRozl.Controls.Add(this.lblP61);
            this.P_61.Location = new System.Drawing.Point(310, 420); this.P_61.Size = new System.Drawing.Size(360, 20); this.P_61.MaxLength = 240; this.P_61.Name = "P_61"; this.panRozl.Controls.Add(this.P_61);
            this.lblP62.Location = new System.Drawing.Point(0, 447); this.lblP62.Size = new System.Drawing.Size(540, 18); this.lblP62.Text = "P_62. Kwota nadwyżki do przeniesienia na następny okres"; this.lblP62.Name = "lblP62";
            this.P_62.Location = new System.Drawing.Point(550, 444); this.P_62.Size = new System.Drawing.Size(120, 20); this.P_62.TextAlign = System.Windows.Forms.HorizontalAlignment.Right; this.P_62.Name = "P_62";
            this.P_62.ReadOnly = true;
            this.panRozl.Controls.Add(this.lblP62); this.panRozl.Controls.Add(this.P_62);
            this.pan63.Location = new System.Drawing.Point(0, 470); this.pan63.Size = new System.Drawing.Size(690, 40); this.pan63.Name = "pan63"; this.panRozl.Controls.Add(this.pan63);
            this.ch63.Location = new System.Drawing.Point(0, 0); this.ch63.Size = new System.Drawing.Size(70, 18); this.ch63.Text = "P_63"; this.ch63.Name = "ch63"; this.pan63.Controls.Add(this.ch63);
            this.ch64.Location = new System.Drawing.Point(74, 0); this.ch64.Size = new System.Drawing.Size(70, 18); this.ch64.Text = "P_64"; this.ch64.Name = "ch64"; this.pan63.Controls.Add(this.ch64);
            this.ch65.Location = new System.Drawing.Point(148, 0); this.ch65.Size = new System.Drawing.Size(70, 18); this.ch65.Text = "P_65"; this.ch65.Name = "ch65"; this.pan63.Controls.Add(this.ch65);
            this.ch66.Location = new System.Drawing.Point(222, 0); this.ch66.Size = new System.Drawing.Size(70, 18); this.ch66.Text = "P_66"; this.ch66.Name = "ch66"; this.pan63.Controls.Add(this.ch66);
            this.ch67.Location = new System.Drawing.Point(296, 0); this.ch67.Size = new System.Drawing.Size(70, 18); this.ch67.Text = "P_67"; this.ch67.Name = "ch67"; this.pan63.Controls.Add(this.ch67);
            this.ch660.Location = new System.Drawing.Point(370, 0); this.ch660.Size = new System.Drawing.Size(20, 18); this.ch660.Name = "ch660"; this.pan63.Controls.Add(this.ch660);
            this.lblP660.Location = new System.Drawing.Point(390, 2); this.lblP660.Size = new System.Drawing.Size(300, 18); this.lblP660.Text = "P_660. Ulga na złe długi / zwolnienie"; this.lblP660.Name = "lblP660"; this.pan63.Controls.Add(this.lblP660);
            this.lblORDZU.Location = new System.Drawing.Point(12, 618); this.lblORDZU.Size = new System.Drawing.Size(690, 18); this.lblORDZU.Text = "Uzasadnienie przyczyn złożenia korekty (ORD-ZU)"; this.lblORDZU.Name = "lblORDZU";
            this.tbORDZU.Location = new System.Drawing.Point(12, 638); this.tbORDZU.Size = new System.Drawing.Size(690, 50); this.tbORDZU.Multiline = true; this.tbORDZU.AllowProcessEnterKey = true; this.tbORDZU.MaxLength = 240; this.tbORDZU.Name = "tbORDZU";
            this.panKl.Dock = System.Windows.Forms.DockStyle.Bottom; this.panKl.Size = new System.Drawing.Size(714, 36); this.panKl.Name = "panKl";
            this.btnSave.Location = new System.Drawing.Point(500, 5); this.btnSave.Size = new System.Drawing.Size(100, 26); this.btnSave.Text = "Zapisz"; this.btnSave.Name = "btnSave"; this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            this.btnExit.Location = new System.Drawing.Point(606, 5); this.btnExit.Size = new System.Drawing.Size(100, 26); this.btnExit.Text = "Zamknij"; this.btnExit.Name = "btnExit"; this.btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel; this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            this.panKl.Controls.Add(this.btnSave); this.panKl.Controls.Add(this.btnExit);
            this.ClientSize = new System.Drawing.Size(714, 734);
            this.Controls.Add(this.lblDeklaracja);
            this.Controls.Add(this.grCel);
            this.Controls.Add(this.lblKodUrz);
            this.Controls.Add(this.tbKodUrz);
            this.Controls.Add(this.lblTelefon);
            this.Controls.Add(this.tbTelefon);
            this.Controls.Add(this.lblEMAIL);
            this.Controls.Add(this.tbEMAIL);
            this.Controls.Add(this.panRozl);
            this.Controls.Add(this.lblORDZU);
            this.Controls.Add(this.tbORDZU);
            this.Controls.Add(this.panKl);
            this.CancelButton = this.btnExit; this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog; this.MaximizeBox = false; this.MinimizeBox = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent; this.KeyPreview = true; this.Name = "F_JPK_V7_Edit"; this.Text = "JPK_V7 - edycja deklaracji";
            this.Shown += new System.EventHandler(this.F_JPK_V7_Edit_Shown);
            this.ResumeLayout(false); this.PerformLayout();
        }

        private System.Windows.Forms.Label lblDeklaracja;
        private System.Windows.Forms.Label lblCel;
        private System.Windows.Forms.Label lblKodUrz;
        private System.Windows.Forms.Label lblTelefon;
        private System.Windows.Forms.Label lblEMAIL;
        private System.Windows.Forms.Label lblORDZU;
        private System.Windows.Forms.Label lblP660;
        private System.Windows.Forms.Label lblP61;
        private System.Windows.Forms.GroupBox grCel;
        private System.Windows.Forms.RadioButton cel1;
        private System.Windows.Forms.RadioButton cel2;
        private gnCommonControls.gnTextBoxCtrl tbKodUrz;
        private gnCommonControls.gnTextBoxCtrl tbTelefon;
        private gnCommonControls.gnTextBoxCtrl tbEMAIL;
        private gnCommonControls.gnTextBoxCtrl tbORDZU;
        /// <summary>
        /// Free text for P_61, limited to 240 characters and stored only when the offset box ch59
        /// is checked.
        /// </summary>
        private gnCommonControls.gnTextBoxCtrl P_61;
        private System.Windows.Forms.Panel panRozl;
        private System.Windows.Forms.Panel pan38;
        private System.Windows.Forms.Panel pan39;
        private System.Windows.Forms.Panel pan63;
        private System.Windows.Forms.Panel panKl;
        private System.Windows.Forms.GroupBox grZwrot;
        private gnCommonControls.gnTextBoxCtrl P_38;
        private System.Windows.Forms.Label lblP38;
        private gnCommonControls.gnTextBoxCtrl P_39;
        private System.Windows.Forms.Label lblP39;
        private gnCommonControls.gnTextBoxCtrl P_48;
        private System.Windows.Forms.Label lblP48;
        private gnCommonControls.gnTextBoxCtrl P_49;
        private System.Windows.Forms.Label lblP49;
        private gnCommonControls.gnTextBoxCtrl P_50;
        private System.Windows.Forms.Label lblP50;
        private gnCommonControls.gnTextBoxCtrl P_51;
        private System.Windows.Forms.Label lblP51;
        private gnCommonControls.gnTextBoxCtrl P_52;
        private System.Windows.Forms.Label lblP52;
        private gnCommonControls.gnTextBoxCtrl P_53;
        private System.Windows.Forms.Label lblP53;
        private gnCommonControls.gnTextBoxCtrl P_54;
        private System.Windows.Forms.Label lblP54;
        private gnCommonControls.gnTextBoxCtrl P_60;
        private System.Windows.Forms.Label lblP60;
        private gnCommonControls.gnTextBoxCtrl P_62;
        private System.Windows.Forms.Label lblP62;
        /// <summary>
        /// These six radio buttons share grZwrot, so WinForms lets only one be checked; each maps
        /// to the same-named P_ field in SaveData.
        /// </summary>
        private System.Windows.Forms.RadioButton ch540;
        private System.Windows.Forms.RadioButton ch55;
        private System.Windows.Forms.RadioButton ch56;
        private System.Windows.Forms.RadioButton ch560;
        private System.Windows.Forms.RadioButton ch57;
        private System.Windows.Forms.RadioButton ch58;
        /// <summary>
        /// ch59 gates P_59, P_60 and P_61 and takes effect only together with a positive refund.
        /// </summary>
        private System.Windows.Forms.CheckBox ch59;
        private System.Windows.Forms.CheckBox ch63;
        private System.Windows.Forms.CheckBox ch64;
        private System.Windows.Forms.CheckBox ch65;
        private System.Windows.Forms.CheckBox ch66;
        private System.Windows.Forms.CheckBox ch67;
        /// <summary>
        /// ch660 has no text of its own; lblP660 next to it carries the label and is enabled or
        /// disabled alongside it.
        /// </summary>
        private System.Windows.Forms.CheckBox ch660;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnExit;
    }
}
