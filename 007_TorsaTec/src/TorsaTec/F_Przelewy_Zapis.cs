/*
 * A Windows Forms dialog that writes a table of transfers to a bank file in one of four formats.
 * On load it reads the company's own bank accounts for the current context and restores the last
 * format, encoding and bank from per-form settings. Each user change to these combos writes its
 * choice back. On save it checks that a bank is picked, sets up the save dialog for the format,
 * then writes comma-separated lines (ELIXIR-0 and PROFFICE, which differ only in quoting) or
 * serialises PRZELEWY objects to XML. It then stores the chosen folder for next time.
 */
using System;
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.Collections.Generic;

using lanroVio;
using gnCommonControls;
using dbPrzelewZagr;
namespace TorsaTec
{
	public class F_Przelewy_Zapis : Form
	{
		private enum myPar {SciezkaDoBanku, FormatDoBanku, Kodowanie, IdentyfikatorBanku };
		/// <summary>
		/// Field length used to split the sender name into two parts, e.g. a 50-character name
		/// gives one part of 35 and one of 15.
		/// </summary>
		const int maxFieldLen = 35;
		private readonly FormSettingStore frmSetting;
		/// <summary>
		/// Rows are read with direct casts, so Konto, Kwota, Termin, the name, address and title
		/// columns (and SWIFT plus IDKraju or Waluta for XML) must exist and be non-null, or a cast
		/// throws.
		/// </summary>
		readonly DataTable _dtPrzelewy;
		private IContainer components;
		private GroupBox gbParametry;
		private Label lblBank;
		private gnDateTimePicker dtpData;
		private Label lblDataPrzelewu;
		private gnComboBoxCtrl cbBank;
		private gnComboBoxCtrl cbFormat;
		private Label lblFormat;
		private Button btnExit;
		private Button btnSave;
		private SaveFileDialog dlgSave;
		private Label lblKodowanie;
		private gnComboBoxCtrl cbKodowanie;
		private ErrorProvider errorProv;

		/// <summary>
		/// When terminZFaktury is true the date picker is hidden, and every writer then takes each
		/// row's own Termin instead of one shared date.
		/// </summary>
		public F_Przelewy_Zapis(DataTable dtPrzelewy, bool terminZFaktury)
		{
			InitializeComponent();
			dtpData.Value = DateTime.Today;
			frmSetting = new FormSettingStore(this.Name);
			_dtPrzelewy = dtPrzelewy;
			lblDataPrzelewu.Visible=!terminZFaktury;
			dtpData.Visible=!terminZFaktury;
		}

		DataTable dsBanki = new DataTable();

		private void OpenDictionaries()
		{
			// ID, Nazwa and Konto become cbBank's value, its display text and the sender account
			// read at save time.
			dsBanki = CommonInfo.OpenSQLDataTable("select ID, Nazwa, Konto from fksBankiWlasne where JK=" + CommonInfo.CurrentIDContext + " ORDER BY Nazwa", false, null);
		}

		private void btnExit_Click(object sender, EventArgs e)
		{
			this.Close();
		}

		private void btnSave_Click(object sender, EventArgs e)
		{
			// ValidateChildren runs cbBank_Validating, so saving cannot proceed without a selected
			// bank.
			if (this.ValidateChildren())
			{
				string Konto;
				// Spaces are stripped before use; the writers take Substring(2, 8), so the account
				// must keep at least 10 characters or the call throws.
				string Rachunek = ((string)((DataRowView)cbBank.SelectedItem)["Konto"]).Replace(" ", "");
				// Falls back to the executable's folder when no folder has been stored yet.
				string domyslnaSciezka = frmSetting.GetSettingValue(this, "SciezkaDoBanku", Path.GetDirectoryName(Application.ExecutablePath));
				dlgSave.InitialDirectory = domyslnaSciezka;
				switch (cbFormat.Text)
				{
					case "ELIXIR-0":
						dlgSave.DefaultExt = "pli";
						dlgSave.Filter = "Pliki przelewów|*.pli";
						dlgSave.Title = "Zapis przelewów w formacie ELIXIR-0";
						// The file name uses the picker's date even when the picker is hidden,
						// which then holds today's date set in the constructor.
						dlgSave.FileName = string.Format("przel{0:yyyyMMdd}", dtpData.Value);
						break;
					case "PROFFICE (PLI)":
						dlgSave.DefaultExt = "pli";
						dlgSave.Filter = "Pliki przelewów|*.pli";
						dlgSave.Title = "Zapis przelewów w formacie PROFFICE (PLI)";
						dlgSave.FileName = string.Format("przel{0:yyyyMMdd}", dtpData.Value);
						break;
					case "db Zagraniczny XML":
					case "db Europejski XML":
						dlgSave.DefaultExt = "xml";
						dlgSave.Filter = "Pliki przelewów XML|*.xml";
						dlgSave.Title = "Zapis przelewów w db Przelew XML";
						// The XML name ends in E for the European variant and Z for the foreign
						// one.
						dlgSave.FileName = string.Format("przel{0:yyyyMMdd}{1}", dtpData.Value, cbFormat.Text.Contains("Eur") ? "E" : "Z");
						break;
				}
				if (dlgSave.ShowDialog() == DialogResult.OK)
				{
					System.Text.Encoding kodowanie = System.Text.Encoding.GetEncoding(cbKodowanie.Text);
					// Commas and quotes become spaces so the name cannot split a comma-separated
					// field or close a quoted one.
					string NazwaKlienta = CommonInfo.CompanyName.Replace(",", " ").Replace("'", " ").Replace("\"", " ");
					string nazwaNadawcz1 = ExtensionMethods.Left(NazwaKlienta, maxFieldLen);
					// Substring(maxFieldLen) takes everything after the first 35 characters and
					// Left then cuts it to the field length. An 80-character name gives parts of
					// 35 and 35, and the last 10 characters are not written.
					string nazwaNadawcz2 = NazwaKlienta.Length > maxFieldLen ? NazwaKlienta.Substring(maxFieldLen) : string.Empty;
					nazwaNadawcz2 = ExtensionMethods.Left(nazwaNadawcz2, maxFieldLen);
					switch (cbFormat.Text)
					{
						case "ELIXIR-0":
							using (StreamWriter eksport = new StreamWriter(dlgSave.FileName, false, kodowanie))
							{
								for (int i = 0; i < _dtPrzelewy.Rows.Count; i++)
								{
									Konto = ((string)_dtPrzelewy.Rows[i]["Konto"]).Replace(" ", "");
									// Amounts go out in hundredths with "#0", e.g. 123.45 becomes
									// 12345. Multi-line fields are joined with "|", and the sender
									// part and the address lines are built from company data.
									eksport.WriteLine("110,{0:yyyyMMdd},{1:#0},{2},0,{3},{4},{5},{6},0,{7},{8},,,51,", dtpData.Visible ? dtpData.Value : (DateTime)_dtPrzelewy.Rows[i]["Termin"],
										((decimal)_dtPrzelewy.Rows[i]["Kwota"]) * 100, Rachunek.Substring(2, 8), Rachunek, Konto,
										nazwaNadawcz1 + "|" + nazwaNadawcz2 + "|" + CommonInfo.CompanyStreet
										+ "|" + CommonInfo.CompanyCity,
										((string)_dtPrzelewy.Rows[i]["NazwaKlienta_1"] + "|" +
											(string)_dtPrzelewy.Rows[i]["NazwaKlienta_2"] + "|" +
											(string)_dtPrzelewy.Rows[i]["AdresKlienta_1"] + "|" +
											(string)_dtPrzelewy.Rows[i]["AdresKlienta_2"]),
												Konto.Substring(2, 8), (string)_dtPrzelewy.Rows[i]["Tytul_1"] + "|" +
											(string)_dtPrzelewy.Rows[i]["Tytul_2"] + "|" +
											(string)_dtPrzelewy.Rows[i]["Tytul_3"] + "|" +
											(string)_dtPrzelewy.Rows[i]["Tytul_4"]);
								}
							}
							break;
						case "PROFFICE (PLI)":
							using (StreamWriter eksport = new StreamWriter(dlgSave.FileName, false, kodowanie))
							{
								for (int i = 0; i < _dtPrzelewy.Rows.Count; i++)
								{
									Konto = ((string)_dtPrzelewy.Rows[i]["Konto"]).Replace(" ", "");
									// Same record as ELIXIR-0, but text fields are wrapped in
									// double quotes.
									eksport.WriteLine("110,{0:yyyyMMdd},{1:#0},{2},0,\"{3}\",\"{4}\",\"{5}\",\"{6}\",0,{7},\"{8}\",\"\",\"\",\"51\",", dtpData.Visible ? dtpData.Value : (DateTime)_dtPrzelewy.Rows[i]["Termin"],
										((decimal)_dtPrzelewy.Rows[i]["Kwota"]) * 100, Rachunek.Substring(2, 8), Rachunek, Konto,
										nazwaNadawcz1 + "|" + nazwaNadawcz2 + "|" + CommonInfo.CompanyStreet
										+ "|" + CommonInfo.CompanyCity,
										((string)_dtPrzelewy.Rows[i]["NazwaKlienta_1"] + "|" +
											(string)_dtPrzelewy.Rows[i]["NazwaKlienta_2"] + "|" +
											(string)_dtPrzelewy.Rows[i]["AdresKlienta_1"] + "|" +
											(string)_dtPrzelewy.Rows[i]["AdresKlienta_2"]),
												Konto.Substring(2, 8), (string)_dtPrzelewy.Rows[i]["Tytul_1"] + "|" +
											(string)_dtPrzelewy.Rows[i]["Tytul_2"] + "|" +
											(string)_dtPrzelewy.Rows[i]["Tytul_3"] + "|" +
											(string)_dtPrzelewy.Rows[i]["Tytul_4"]);
								}
							}
							break;
						case "db Zagraniczny XML":
						case "db Europejski XML":
							// One PRZELEW is built per row, and REFERENCJE carries the format
							// name.
							PRZELEWY przelewy = new PRZELEWY();
							List<PRZELEW> lista = new List<PRZELEW>();
							for (int i = 0; i < _dtPrzelewy.Rows.Count; i++)
							{
								PRZELEW pozycja = new PRZELEW();
								pozycja.REFERENCJE = cbFormat.Text;
								pozycja.DATA = (dtpData.Visible ? (DateTime)dtpData.Value : (DateTime)_dtPrzelewy.Rows[i]["Termin"]).ToString("yyyy-MM-dd");
								pozycja.RACH_OBC = Rachunek;
								pozycja.RACHUNEK = ((string)_dtPrzelewy.Rows[i]["Konto"]).Replace(" ", "");
								pozycja.BANK_SWIFT = ((string)_dtPrzelewy.Rows[i]["SWIFT"]);
								// "F2" writes KWOTA without the group separators that "N2" puts in.
								pozycja.KWOTA = ((decimal)_dtPrzelewy.Rows[i]["Kwota"]).ToString("F2");
								pozycja.NAZWA1 = (string)_dtPrzelewy.Rows[i]["NazwaKlienta_1"];
								pozycja.NAZWA2 = (string)_dtPrzelewy.Rows[i]["NazwaKlienta_2"];
								pozycja.NAZWA3 = (string)_dtPrzelewy.Rows[i]["AdresKlienta_1"];
								pozycja.NAZWA4 = (string)_dtPrzelewy.Rows[i]["AdresKlienta_2"];
								pozycja.TRESC1 = (string)_dtPrzelewy.Rows[i]["Tytul_1"];
								pozycja.TRESC2 = (string)_dtPrzelewy.Rows[i]["Tytul_2"];
								pozycja.TRESC3 = (string)_dtPrzelewy.Rows[i]["Tytul_3"];
								pozycja.TRESC4 = (string)_dtPrzelewy.Rows[i]["Tytul_4"];
								// Only one of KRAJ or WALUTA is filled, depending on the variant;
								// the other stays unset.
								if (cbFormat.Text == "db Europejski XML")
								{
									pozycja.KRAJ = (string)_dtPrzelewy.Rows[i]["IDKraju"];
								}
								else
								{
									pozycja.WALUTA = (string)_dtPrzelewy.Rows[i]["Waluta"];
								}
								lista.Add(pozycja);
							}
							przelewy.ListaPRZELEW = lista;
							try
							{
								using (MemoryStream outputStream = new MemoryStream())
								{
									// Setting the writer's Encoding puts the same encoding name
									// into the XML declaration that the file is later written
									// with.
									XmlWriterSettings xmlWSettings = new XmlWriterSettings { CloseOutput = false, Encoding = kodowanie, OmitXmlDeclaration = false, Indent = true };
									// The XmlWriter must be disposed, and so flushed, before
									// outputStream.ToArray is read below, which is why the read
									// sits after this using block.
									using (XmlWriter xmlWriter = XmlWriter.Create(outputStream, xmlWSettings))
									{
										XmlSerializerNamespaces xmlNamespace = new XmlSerializerNamespaces();
										xmlNamespace.Add("", "");
										lanroVio.XmlSerializer<PRZELEWY> xmlSerialiser = new lanroVio.XmlSerializer<PRZELEWY>();
										xmlSerialiser.Serialize(xmlWriter, przelewy, xmlNamespace);
									}
									// The bytes are decoded and written again with the same
									// encoding, so the file content matches the declaration.
									File.WriteAllText(dlgSave.FileName, kodowanie.GetString(outputStream.ToArray()), kodowanie);
								}
							}
							catch (Exception e2)
							{
								// Only XML errors are caught. Returning here keeps the dialog open
								// and leaves the stored folder unchanged.
								MessageBox.Show("Błąd: " + e2.Message);
								return;
							}
							break;
					}
					// The comparison ignores case through ToUpper, and the folder setting is
					// written only when it changed.
					if (domyslnaSciezka.ToUpper() != Path.GetDirectoryName(dlgSave.FileName).ToUpper())
					{
						frmSetting.SetSettingValue(this, "SciezkaDoBanku", Path.GetDirectoryName(dlgSave.FileName));
					}

					// Setting DialogResult on a modal form closes it; this happens after the
					// format switch completes.
					DialogResult = DialogResult.OK;
				}
			}
			else
			{
				MessageBox.Show("Nie wszystkie wymagane pozycje zostały ustawione");
			}
		}

		private void F_Przelewy_Zapis_Load(object sender, EventArgs e)
		{
			OpenDictionaries();
			string domyslnyFormat = frmSetting.GetSettingValue(this, "FormatDoBanku", string.Empty);
			// FindString matches by prefix and returns -1 when no item matches, which leaves no
			// format selected.
			if (domyslnyFormat.Equals(string.Empty))
				cbFormat.SelectedIndex = 0;
			else
				cbFormat.SelectedIndex = cbFormat.FindString(domyslnyFormat);
			// Defaults to the first encoding in the list when no setting is stored.
			string domyslneKodowanie = frmSetting.GetSettingValue(this, "Kodowanie", cbKodowanie.Items[0].ToString());
			cbKodowanie.SelectedIndex = cbKodowanie.FindString(domyslneKodowanie);
			// XML formats force iso-8859-2 and lock the combo. Changing Text from code does not
			// raise SelectionChangeCommitted, so the stored Kodowanie setting is kept.
			if (cbFormat.Text.Equals("db Zagraniczny XML") || cbFormat.Text.Equals("db Europejski XML"))
			{
				cbKodowanie.Text = "iso-8859-2";
				cbKodowanie.Enabled = false;
			}
			else
				cbKodowanie.Enabled = true;
			// ValueMember and DisplayMember are set before DataSource so binding uses them from
			// the start.
			cbBank.ValueMember = "ID";
			cbBank.DisplayMember = "Nazwa";
			cbBank.DataSource = dsBanki;
			// The stored bank id is parsed with a default of 0 before being selected.
			int domyslnyBank = frmSetting.GetSettingValue(this, "IdentyfikatorBanku", "").ParseOrDefault<int>(0) ;
			cbBank.SelectedValue=domyslnyBank;
		}

		private void cbFormat_SelectionChangeCommitted(object sender, EventArgs e)
		{
			// Saved on each committed change, so the next opening of the form starts with this
			// format.
			frmSetting.SetSettingValue(this, "FormatDoBanku", cbFormat.Text);
			if (cbFormat.Text.Equals("db Zagraniczny XML") || cbFormat.Text.Equals("db Europejski XML"))
			{
				cbKodowanie.Text = "iso-8859-2";
				cbKodowanie.Enabled = false;
			}
			else
				cbKodowanie.Enabled = true;
		}

		private void cbBank_SelectionChangeCommitted(object sender, EventArgs e)
		{
			if (cbBank.SelectedItem != null)
			{
				// Casting SelectedValue to int relies on the ID column holding integers.
				frmSetting.SetSettingValue(this, "IdentyfikatorBanku", ((int)cbBank.SelectedValue).ToString());
			}
		}

		private void cbKodowanie_SelectionChangeCommitted(object sender, EventArgs e)
		{
			frmSetting.SetSettingValue(this, "Kodowanie", cbKodowanie.Text);
		}

		private void cbBank_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// A missing bank cancels validation and shows the error icon; cbBank_Validated clears
			// it once a bank is chosen.
			e.Cancel = cbBank.SelectedItem == null;
			if (e.Cancel)
				errorProv.SetError(cbBank, "Nie wybrano banku");


		}

		private void cbBank_Validated(object sender, EventArgs e)
		{
			errorProv.SetError(cbBank, string.Empty);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// btnExit has CausesValidation off, so the dialog can be closed without choosing a bank.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new Container();
			ComponentResourceManager resources = new ComponentResourceManager(typeof(F_Przelewy_Zapis));
			this.gbParametry = new GroupBox();
			this.lblKodowanie = new Label();
			this.lblFormat = new Label();
			this.lblDataPrzelewu = new Label();
			this.lblBank = new Label();
			this.btnExit = new Button();
			this.btnSave = new Button();
			this.dlgSave = new SaveFileDialog();
			this.errorProv = new ErrorProvider(this.components);
			this.cbKodowanie = new gnComboBoxCtrl();
			this.cbFormat = new gnComboBoxCtrl();
			this.dtpData = new gnDateTimePicker();
			this.cbBank = new gnComboBoxCtrl();
			this.gbParametry.SuspendLayout();
			((ISupportInitialize)this.errorProv).BeginInit();
			((ISupportInitialize)this.dtpData).BeginInit();
			this.SuspendLayout();
			// 
			// gbParametry
			// 
			this.gbParametry.Controls.Add(this.cbKodowanie);
			this.gbParametry.Controls.Add(this.lblKodowanie);
			this.gbParametry.Controls.Add(this.cbFormat);
			this.gbParametry.Controls.Add(this.lblFormat);
			this.gbParametry.Controls.Add(this.dtpData);
			this.gbParametry.Controls.Add(this.lblDataPrzelewu);
			this.gbParametry.Controls.Add(this.cbBank);
			this.gbParametry.Controls.Add(this.lblBank);
			this.gbParametry.Location = new Point(12, 12);
			this.gbParametry.Name = "gbParametry";
			this.gbParametry.Size = new Size(537, 147);
			this.gbParametry.TabIndex = 0;
			this.gbParametry.TabStop = false;
			this.gbParametry.Text = "Parametry przelewu";
			// 
			// lblKodowanie
			// 
			this.lblKodowanie.AutoSize = true;
			this.lblKodowanie.Location = new Point(6, 113);
			this.lblKodowanie.Name = "lblKodowanie";
			this.lblKodowanie.Size = new Size(69, 15);
			this.lblKodowanie.TabIndex = 6;
			this.lblKodowanie.Text = "Kodowanie";
			// 
			// lblFormat
			// 
			this.lblFormat.AutoSize = true;
			this.lblFormat.Location = new Point(6, 85);
			this.lblFormat.Name = "lblFormat";
			this.lblFormat.Size = new Size(46, 15);
			this.lblFormat.TabIndex = 4;
			this.lblFormat.Text = "Format";
			// 
			// lblDataPrzelewu
			// 
			this.lblDataPrzelewu.AutoSize = true;
			this.lblDataPrzelewu.Location = new Point(6, 60);
			this.lblDataPrzelewu.Name = "lblDataPrzelewu";
			this.lblDataPrzelewu.Size = new Size(86, 15);
			this.lblDataPrzelewu.TabIndex = 2;
			this.lblDataPrzelewu.Text = "Data przelewu";
			// 
			// lblBank
			// 
			this.lblBank.AutoSize = true;
			this.lblBank.Location = new Point(6, 29);
			this.lblBank.Name = "lblBank";
			this.lblBank.Size = new Size(35, 15);
			this.lblBank.TabIndex = 0;
			this.lblBank.Text = "Bank";
			// 
			// btnExit
			// 
			this.btnExit.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.btnExit.CausesValidation = false;
			this.btnExit.DialogResult = DialogResult.Cancel;
			this.btnExit.Image = (Image)resources.GetObject("btnExit.Image");
			this.btnExit.ImageAlign = ContentAlignment.MiddleLeft;
			this.btnExit.Location = new Point(561, 67);
			this.btnExit.Name = "btnExit";
			this.btnExit.Size = new Size(84, 28);
			this.btnExit.TabIndex = 22;
			this.btnExit.Text = "Zakończ";
			this.btnExit.TextAlign = ContentAlignment.MiddleRight;
			this.btnExit.UseVisualStyleBackColor = true;
			this.btnExit.Click += new EventHandler(this.btnExit_Click);
			// 
			// btnSave
			// 
			this.btnSave.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.btnSave.Image = (Image)resources.GetObject("btnSave.Image");
			this.btnSave.ImageAlign = ContentAlignment.MiddleLeft;
			this.btnSave.Location = new Point(561, 40);
			this.btnSave.Name = "btnSave";
			this.btnSave.Size = new Size(84, 28);
			this.btnSave.TabIndex = 21;
			this.btnSave.Text = "Zapisz";
			this.btnSave.TextAlign = ContentAlignment.MiddleRight;
			this.btnSave.UseVisualStyleBackColor = true;
			this.btnSave.Click += new EventHandler(this.btnSave_Click);
			// 
			// dlgSave
			// 
			this.dlgSave.DefaultExt = "pli";
			this.dlgSave.Title = "Zapisywnie przelewów";
			// 
			// errorProv
			// 
			this.errorProv.ContainerControl = this;
			// 
			// cbKodowanie
			// 
			this.cbKodowanie.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cbKodowanie.FocusedBackColor = Color.LemonChiffon;
			this.cbKodowanie.FocusedForeColor = Color.Black;
			this.cbKodowanie.FormattingEnabled = true;
			this.cbKodowanie.Items.AddRange(new object[] {
			"ibm852",
			"Windows-1250",
			"Windows-1252",
			"iso-8859-2"});
			this.cbKodowanie.Location = new Point(98, 110);
			this.cbKodowanie.Name = "cbKodowanie";
			this.cbKodowanie.Size = new Size(204, 23);
			this.cbKodowanie.TabIndex = 7;
			this.cbKodowanie.SelectionChangeCommitted += new EventHandler(this.cbKodowanie_SelectionChangeCommitted);
			// 
			// cbFormat
			// 
			this.cbFormat.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cbFormat.FocusedBackColor = Color.LemonChiffon;
			this.cbFormat.FocusedForeColor = Color.Black;
			this.cbFormat.FormattingEnabled = true;
			this.cbFormat.Items.AddRange(new object[] {
			"ELIXIR-0",
			"PROFFICE (PLI)",
			"db Zagraniczny XML",
			"db Europejski XML"});
			this.cbFormat.Location = new Point(98, 82);
			this.cbFormat.Name = "cbFormat";
			this.cbFormat.Size = new Size(299, 23);
			this.cbFormat.TabIndex = 5;
			this.cbFormat.SelectionChangeCommitted += new EventHandler(this.cbFormat_SelectionChangeCommitted);
			// 
			// dtpData
			// 
			this.dtpData.AllowNull = false;
			this.dtpData.Location = new Point(98, 55);
			this.dtpData.Name = "dtpData";
			this.dtpData.ShowWeekNumbers = false;
			this.dtpData.Size = new Size(104, 21);
			this.dtpData.TabIndex = 3;
			this.dtpData.Value = new DateTime(2018, 2, 2, 0, 0, 0, 0);
			// 
			// cbBank
			// 
			this.cbBank.FocusedBackColor = Color.LemonChiffon;
			this.cbBank.FocusedForeColor = Color.Black;
			this.cbBank.FormattingEnabled = true;
			this.cbBank.Location = new Point(98, 26);
			this.cbBank.Name = "cbBank";
			this.cbBank.Size = new Size(419, 23);
			this.cbBank.TabIndex = 1;
			this.cbBank.Validating += new CancelEventHandler(this.cbBank_Validating);
			this.cbBank.SelectionChangeCommitted += new EventHandler(this.cbBank_SelectionChangeCommitted);
			this.cbBank.Validated += new EventHandler(this.cbBank_Validated);
			// 
			// F_Przelewy_Zapis
			// 
			this.AutoScaleDimensions = new SizeF(7F, 15F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.AutoValidate = AutoValidate.EnableAllowFocusChange;
			this.CancelButton = this.btnExit;
			this.ClientSize = new Size(657, 168);
			this.Controls.Add(this.btnExit);
			this.Controls.Add(this.btnSave);
			this.Controls.Add(this.gbParametry);
			this.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "F_Przelewy_Zapis";
			this.StartPosition = FormStartPosition.CenterScreen;
			this.Text = "Zapis przelewów do pliku";
			this.Load += new EventHandler(this.F_Przelewy_Zapis_Load);
			this.gbParametry.ResumeLayout(false);
			this.gbParametry.PerformLayout();
			((ISupportInitialize)this.errorProv).EndInit();
			((ISupportInitialize)this.dtpData).EndInit();
			this.ResumeLayout(false);
		}
	}
}
