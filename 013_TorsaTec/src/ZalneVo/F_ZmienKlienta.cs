/*
 * Implements a modal dialog for choosing a replacement customer. When shown, it loads the current
 * customer named by the constructor's ID into read-only fields. The user then enters a payer ID by
 * typing it, picking it from a search form or creating a new customer. The ID box's Validating
 * handler looks that ID up and fills the "new customer" fields. Save closes with OK only when the
 * lookup succeeds, after which the caller reads GetIDKlienta and GetNrRej.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using TorsaTec;
using gnCommonControls;
using lanroVio;

namespace ZalneVo
{
	public class F_ZmienKlienta : System.Windows.Forms.Form
	{
		private readonly FormSettingStore frmSettings;
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.GroupBox gbCurrentCustomer;
		private System.Windows.Forms.GroupBox gbNewCustomer;
		private gnCommonControls.gnTextBoxCtrl tbcurrName;
		private gnCommonControls.gnTextBoxCtrl tbcurrCity;
		private gnCommonControls.gnTextBoxCtrl tbcurrPostCode;
		private gnCommonControls.gnTextBoxCtrl tbCurrStreet;
		private gnCommonControls.gnTextBoxCtrl tbncMiasto;
		private gnCommonControls.gnTextBoxCtrl tbncKodPocztowy;
		private gnCommonControls.gnTextBoxCtrl tbncUlica;
		private gnCommonControls.gnTextBoxCtrl tbncNazwa;
		private gnCommonControls.gnTextBoxCtrl tbncAkronim;
		private gnCommonControls.gnTextBoxCtrl tbIDPlatnika;
		private System.Windows.Forms.Button btnKlientAdd;
		private System.Windows.Forms.Button btnKlient;
		private System.Windows.Forms.Label lblWyszukaj;
		private System.Windows.Forms.ErrorProvider errorProv;
		private System.Windows.Forms.Button btnExit;
		private System.Windows.Forms.Button btnSave;
		private gnCommonControls.gnTextBoxCtrl tbNrRej;
		private System.Windows.Forms.Label lblNrRej;
		private gnCommonControls.gnTextBoxCtrl tbcnKSK;
		private System.Windows.Forms.Label lblKartaLoj;
		private gnCommonControls.gnTextBoxCtrl tbCurrKSK;
		private System.Windows.Forms.Label lblCurrKSK;

        /// <summary>
        /// currID selects the customer shown in the top group. nrRej shows or hides the
        /// registration number label and box. InitializeComponent must run first because it creates
        /// those controls and sets this.Name, which keys the stored settings.
        /// </summary>
        public F_ZmienKlienta(int currID, bool nrRej)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			this.frmSettings = new FormSettingStore(this.Name);			
			_currID = currID;
			this.lblNrRej.Visible = nrRej;
			this.tbNrRej.Visible = nrRej;
		}

		/// <summary>
		/// Read by the caller after the dialog returns OK. At that point Save has validated this
		/// box against the database.
		/// </summary>
		public int GetIDKlienta { get { return tbIDPlatnika.TextAsInt(); } }
        /// <summary>
        /// Trimmed text; it is returned even when the box is hidden.
        /// </summary>
        public string GetNrRej { get { return tbNrRej.Text.Trim(); } }	
		
		
		/// <summary>
		/// Used only by the Shown query; the constructor always overwrites the -1.
		/// </summary>
		private readonly int _currID = -1;
		private void Wyszukaj_Klienta()
		{
			// The last chosen search column is remembered under "WyszukajKlienta", with "Nazwa
			// firmy" as the first-run fallback.
			string defField = frmSettings.GetSettingValue("WyszukajKlienta", "Nazwa firmy");
			F_SearchForm frm = new F_SearchForm();
			frm.KeyField = "KL.IDOdbiorcy";
			frm.KeyFieldVisble = true;
			// Fields4Filter, Fields4FilterType and FieldsNames are parallel by index; for example,
			// index 0 pairs "ID Płatnika", "N" and KL.IDOdbiorcy.
			frm.Fields4Filter = new string[] {"ID Płatnika", "Akronim", "Nazwa firmy", "Numer karty loj.", "Ulica", "Miasto", "NIP"};
			frm.Fields4FilterType = new string[] { "N", "S", "S", "S", "S", "S", "S" };
			frm.FieldsNames = new string[] {"KL.IDOdbiorcy", "KL.Akronim", "KL.Nazwa_firmy", "KK.Numer", "KL.Ulica", "KL.Miasto", "KL.NIP" };
			frm.DefaultField =  defField;
			frm.KeyFieldColDescr=new string[]{"IDOdbiorcy", "Akronim", "Miasto"};
			// Lists only rows whose IDPlatnika is null or equals their own IDOdbiorcy, with Rodzaj
			// 'F' and Aktualny=1. The search form fills the angle-bracket placeholders.
			frm.SearchQuery="SELECT <DisplayFields> FROM tblKlienci KL LEFT JOIN tblKlienciKarty KK ON KK.IDOdbiorcy=KL.IDODbiorcy WHERE ISNULL(KL.IDPlatnika, KL.IDODbiorcy)=KL.IDODbiorcy AND Rodzaj='F' AND Aktualny=1 AND <SearchFields>";
            frm.ConnectionString = lanroVio.CommonInfo.ConnectionString;

			if (frm.ShowDialog() == DialogResult.OK)
			{
				// The setting is written back only when the user switched to a different column.
				if (defField != frm.DefaultField)
				{
					frmSettings.SetSettingValue("WyszukajKlienta", frm.DefaultField);
				}
				// A null key leaves the box empty. Setting Text does not validate; focusing the
				// box means leaving it or saving runs the lookup.
				this.tbIDPlatnika.Text= ((int?)frm.KeyValue)?.ToString() ?? string.Empty;
				tbIDPlatnika.Focus();
			}
			frm.Dispose();
		}

		/// <summary>
		/// Looks up the typed ID as of today's date, formatted yyyyMMdd. The loyalty card must be
		/// valid today, and a null DataOd or DataDo counts as an open bound. Fills the new-customer
		/// fields from the first row and returns whether any row came back.
		/// </summary>
		private bool SprawdzKlienta()
		{
			bool ok = false;
			DateTime currDate = DateTime.Now.Date;
			
			DataTable dtKlient = CommonInfo.OpenSQLDataTable(
                string.Format(@"SELECT KL.Akronim, KL.Nazwa_Firmy, KL.Ulica, KL.Miasto, KL.Kod_Pocztowy, TAB.DataSpr, TAB.Stan, B.KSK 
	                                                    FROM dbo.Fn_KlienciBiezDane({0}, '{1:yyyyMMdd}') KL
                                                        OUTER APPLY
                                                        (
                                                        SELECT TOP 1 * FROM tblKlienciStatusVAT WHERE IDOdbiorcy=KL.IDODbiorcy AND Typ=0 ORDER BY DataSpr DESC
                                                        ) TAB
                                                        OUTER APPLY (SELECT TOP 1 Numer AS KSK FROM tblKlienciKarty KK WHERE KK.IDOdbiorcy=KL.IDODbiorcy AND '{1:yyyyMMdd}' BETWEEN ISNULL(DataOd, '{1:yyyyMMdd}') AND ISNULL(DataDo,'{1:yyyyMMdd}')) B", tbIDPlatnika.TextAsInt(), currDate),
                false);
			
			if (dtKlient.Rows.Count > 0)
			{
				// "as string ?? Empty" turns DBNull columns into empty text.
				this.tbncAkronim.Text = (dtKlient.Rows[0]["Akronim"] as string) ?? string.Empty;
				this.tbncNazwa.Text = (dtKlient.Rows[0]["Nazwa_Firmy"] as string) ?? string.Empty;
				this.tbncUlica.Text = (dtKlient.Rows[0]["Ulica"] as string) ?? string.Empty;
				this.tbncKodPocztowy.Text = (dtKlient.Rows[0]["Kod_Pocztowy"] as string) ?? string.Empty;
				this.tbncMiasto.Text = (dtKlient.Rows[0]["Miasto"] as string) ?? string.Empty;
				this.tbcnKSK.Text = (dtKlient.Rows[0]["KSK"] as string) ?? string.Empty;
				ok = true;
			}
			else
			{
				// Clearing keeps details of a previously valid ID from showing beside an invalid
				// one.
				this.tbncAkronim.Text = string.Empty;
				this.tbncNazwa.Text = string.Empty;
				this.tbncUlica.Text = string.Empty;
				this.tbncKodPocztowy.Text = string.Empty;
				this.tbncMiasto.Text = string.Empty;
				this.tbcnKSK.Text = string.Empty;
			}
			return ok;
		}
		
		private void DodajKlienta()
		{
			using (F_Klienci_Add frm = new F_Klienci_Add(-1))
			{
				if (frm.ShowDialog() == DialogResult.OK)
				{
					// Only fills the box; the new ID is checked when focus leaves or on save.
					this.tbIDPlatnika.Text = frm.CurrIDOdbiorcy.ToString();
				}
			}
		}

		private void SaveIt()
		{
			// Raises Validating on tbIDPlatnika, which re-runs SprawdzKlienta. Because
			// AutoValidate allows focus to leave an invalid box, this call is the gate that blocks
			// OK.
			if (this.ValidateChildren()==true)
			{
				this.DialogResult = DialogResult.OK;
				Close();
			}
			else
			{
				MessageBox.Show("Nie wybrano prawidłowego nowego klienta", "Uwaga");
			}
		}

		private void F_ZmienKlienta_Shown(object sender, System.EventArgs e)
		{
			// Same customer and loyalty card query as SprawdzKlienta, run for _currID. If no row
			// comes back, the top fields stay blank.
			var dt=CommonInfo.OpenSQLDataTable(string.Format(@"SELECT KL.Nazwa_Firmy, KL.Ulica, KL.Kod_Pocztowy, KL.Miasto, B.KSK FROM dbo.Fn_KlienciBiezDane({0}, '{1:yyyyMMdd}') KL
OUTER APPLY (SELECT TOP 1 Numer AS KSK FROM tblKlienciKarty KK WHERE KK.IDOdbiorcy=KL.IDODbiorcy AND '{1:yyyyMMdd}' BETWEEN ISNULL(DataOd, '{1:yyyyMMdd}') AND ISNULL(DataDo,'{1:yyyyMMdd}')) B", _currID, DateTime.Now.Date), false);
			if (dt.Rows.Count>0)
			{
				tbcurrName.Text=(string) dt.Rows[0]["Nazwa_Firmy"];
				tbCurrStreet.Text=dt.Rows[0]["Ulica"] as string??string.Empty;
				tbcurrPostCode.Text=dt.Rows[0]["Kod_Pocztowy"] as string??string.Empty;
				tbcurrCity.Text=dt.Rows[0]["Miasto"] as string??string.Empty;
				this.tbCurrKSK.Text = dt.Rows[0]["KSK"] as string??string.Empty;
			}
            tbIDPlatnika.Focus();
		}

		private void btnKlient_Click(object sender, System.EventArgs e)
		{
			Wyszukaj_Klienta();
		}

		private void btnKlientAdd_Click(object sender, System.EventArgs e)
		{
			DodajKlienta();
		}

		private void btnSave_Click(object sender, System.EventArgs e)
		{
			SaveIt();
		}

		/// <summary>
		/// KeyPreview lets the form see keys before its controls do. Insert and search act only
		/// while the ID box has focus. Handled is set only for mapped keys, so other keys still
		/// reach the controls.
		/// </summary>
		private void F_ZmienKlienta_KeyDown(object sender, KeyEventArgs e)
		{
			e.Handled=false;
			AcceleratorKey acceleratorKey=new AcceleratorKey(e.KeyData);
			if (Parametry.accelHash.ContainsKey(acceleratorKey))
			{
				switch((Accelerators) Parametry.accelHash[e.KeyData])
				{
					case Accelerators.InsertDict:
						if (tbIDPlatnika.Focused)
							DodajKlienta();
						break;
					case Accelerators.Search:
						if (tbIDPlatnika.Focused)
							Wyszukaj_Klienta();
						break;
					case Accelerators.Exit:
						Close();
						break;
					case Accelerators.Save:
						SaveIt();
						break;
				}
				e.Handled=true;
			}
		}

		private void tbIDPlatnika_Validating(object sender, CancelEventArgs e)
		{
			// A failed lookup cancels validation and shows the error icon beside the box.
			e.Cancel=!SprawdzKlienta();
			if(e.Cancel)
				errorProv.SetError(tbIDPlatnika, "Nieprawidłowy ID płatnika");
		}

		private void tbIDPlatnika_Validated(object sender, System.EventArgs e)
		{
			// Runs only after a successful Validating, clearing any earlier error.
			errorProv.SetError(tbIDPlatnika, String.Empty);
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					// components owns errorProv.
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// The search, add and exit buttons have CausesValidation false, so clicking them while the
		/// ID box is empty or wrong does not trigger the lookup.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_ZmienKlienta));
            this.gbCurrentCustomer = new System.Windows.Forms.GroupBox();
            this.tbcurrCity = new gnCommonControls.gnTextBoxCtrl();
            this.tbcurrPostCode = new gnCommonControls.gnTextBoxCtrl();
            this.tbCurrStreet = new gnCommonControls.gnTextBoxCtrl();
            this.tbcurrName = new gnCommonControls.gnTextBoxCtrl();
            this.gbNewCustomer = new System.Windows.Forms.GroupBox();
            this.tbNrRej = new gnCommonControls.gnTextBoxCtrl();
            this.lblNrRej = new System.Windows.Forms.Label();
            this.tbncAkronim = new gnCommonControls.gnTextBoxCtrl();
            this.tbIDPlatnika = new gnCommonControls.gnTextBoxCtrl();
            this.btnKlientAdd = new System.Windows.Forms.Button();
            this.btnKlient = new System.Windows.Forms.Button();
            this.lblWyszukaj = new System.Windows.Forms.Label();
            this.tbncMiasto = new gnCommonControls.gnTextBoxCtrl();
            this.tbncKodPocztowy = new gnCommonControls.gnTextBoxCtrl();
            this.tbncUlica = new gnCommonControls.gnTextBoxCtrl();
            this.tbncNazwa = new gnCommonControls.gnTextBoxCtrl();
            this.errorProv = new System.Windows.Forms.ErrorProvider(this.components);
            this.btnExit = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.lblKartaLoj = new System.Windows.Forms.Label();
            this.tbcnKSK = new gnCommonControls.gnTextBoxCtrl();
            this.tbCurrKSK = new gnCommonControls.gnTextBoxCtrl();
            this.lblCurrKSK = new System.Windows.Forms.Label();
            this.gbCurrentCustomer.SuspendLayout();
            this.gbNewCustomer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).BeginInit();
            this.SuspendLayout();
            // 
            // gbCurrentCustomer
            // 
            this.gbCurrentCustomer.Controls.Add(this.tbCurrKSK);
            this.gbCurrentCustomer.Controls.Add(this.lblCurrKSK);
            this.gbCurrentCustomer.Controls.Add(this.tbcurrCity);
            this.gbCurrentCustomer.Controls.Add(this.tbcurrPostCode);
            this.gbCurrentCustomer.Controls.Add(this.tbCurrStreet);
            this.gbCurrentCustomer.Controls.Add(this.tbcurrName);
            this.gbCurrentCustomer.Location = new System.Drawing.Point(12, 12);
            this.gbCurrentCustomer.Name = "gbCurrentCustomer";
            this.gbCurrentCustomer.Size = new System.Drawing.Size(627, 172);
            this.gbCurrentCustomer.TabIndex = 0;
            this.gbCurrentCustomer.TabStop = false;
            this.gbCurrentCustomer.Text = "Bieżący klient";
            // 
            // tbcurrCity
            // 
            this.tbcurrCity.AutoSelectText = false;
            this.tbcurrCity.BackColor = System.Drawing.SystemColors.Control;
            this.tbcurrCity.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbcurrCity.FocusedForeColor = System.Drawing.Color.Black;
            this.tbcurrCity.Hint = null;
            this.tbcurrCity.HintForeColor = System.Drawing.Color.Gray;
            this.tbcurrCity.Location = new System.Drawing.Point(97, 113);
            this.tbcurrCity.Name = "tbcurrCity";
            this.tbcurrCity.ReadOnly = true;
            this.tbcurrCity.Size = new System.Drawing.Size(524, 23);
            this.tbcurrCity.TabIndex = 3;
            this.tbcurrCity.TabStop = false;
            // 
            // tbcurrPostCode
            // 
            this.tbcurrPostCode.AutoSelectText = false;
            this.tbcurrPostCode.BackColor = System.Drawing.SystemColors.Control;
            this.tbcurrPostCode.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbcurrPostCode.FocusedForeColor = System.Drawing.Color.Black;
            this.tbcurrPostCode.Hint = null;
            this.tbcurrPostCode.HintForeColor = System.Drawing.Color.Gray;
            this.tbcurrPostCode.Location = new System.Drawing.Point(6, 113);
            this.tbcurrPostCode.Name = "tbcurrPostCode";
            this.tbcurrPostCode.ReadOnly = true;
            this.tbcurrPostCode.Size = new System.Drawing.Size(85, 23);
            this.tbcurrPostCode.TabIndex = 2;
            this.tbcurrPostCode.TabStop = false;
            // 
            // tbCurrStreet
            // 
            this.tbCurrStreet.AutoSelectText = false;
            this.tbCurrStreet.BackColor = System.Drawing.SystemColors.Control;
            this.tbCurrStreet.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbCurrStreet.FocusedForeColor = System.Drawing.Color.Black;
            this.tbCurrStreet.Hint = null;
            this.tbCurrStreet.HintForeColor = System.Drawing.Color.Gray;
            this.tbCurrStreet.Location = new System.Drawing.Point(6, 84);
            this.tbCurrStreet.Name = "tbCurrStreet";
            this.tbCurrStreet.ReadOnly = true;
            this.tbCurrStreet.Size = new System.Drawing.Size(615, 23);
            this.tbCurrStreet.TabIndex = 1;
            this.tbCurrStreet.TabStop = false;
            // 
            // tbcurrName
            // 
            this.tbcurrName.AutoSelectText = false;
            this.tbcurrName.BackColor = System.Drawing.SystemColors.Control;
            this.tbcurrName.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbcurrName.FocusedForeColor = System.Drawing.Color.Black;
            this.tbcurrName.Hint = null;
            this.tbcurrName.HintForeColor = System.Drawing.Color.Gray;
            this.tbcurrName.Location = new System.Drawing.Point(6, 22);
            this.tbcurrName.Multiline = true;
            this.tbcurrName.Name = "tbcurrName";
            this.tbcurrName.ReadOnly = true;
            this.tbcurrName.Size = new System.Drawing.Size(615, 56);
            this.tbcurrName.TabIndex = 0;
            this.tbcurrName.TabStop = false;
            // 
            // gbNewCustomer
            // 
            this.gbNewCustomer.BackColor = System.Drawing.SystemColors.Control;
            this.gbNewCustomer.Controls.Add(this.tbcnKSK);
            this.gbNewCustomer.Controls.Add(this.lblKartaLoj);
            this.gbNewCustomer.Controls.Add(this.tbNrRej);
            this.gbNewCustomer.Controls.Add(this.lblNrRej);
            this.gbNewCustomer.Controls.Add(this.tbncAkronim);
            this.gbNewCustomer.Controls.Add(this.tbIDPlatnika);
            this.gbNewCustomer.Controls.Add(this.btnKlientAdd);
            this.gbNewCustomer.Controls.Add(this.btnKlient);
            this.gbNewCustomer.Controls.Add(this.lblWyszukaj);
            this.gbNewCustomer.Controls.Add(this.tbncMiasto);
            this.gbNewCustomer.Controls.Add(this.tbncKodPocztowy);
            this.gbNewCustomer.Controls.Add(this.tbncUlica);
            this.gbNewCustomer.Controls.Add(this.tbncNazwa);
            this.gbNewCustomer.Location = new System.Drawing.Point(12, 190);
            this.gbNewCustomer.Name = "gbNewCustomer";
            this.gbNewCustomer.Size = new System.Drawing.Size(627, 245);
            this.gbNewCustomer.TabIndex = 1;
            this.gbNewCustomer.TabStop = false;
            this.gbNewCustomer.Text = "Nowy klient";
            // 
            // tbNrRej
            // 
            this.tbNrRej.AllowNegativeSign = false;
            this.tbNrRej.AutoSelectText = true;
            this.tbNrRej.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbNrRej.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbNrRej.FocusedForeColor = System.Drawing.Color.Black;
            this.tbNrRej.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbNrRej.Hint = null;
            this.tbNrRej.HintForeColor = System.Drawing.Color.Gray;
            this.tbNrRej.Location = new System.Drawing.Point(150, 208);
            this.tbNrRej.Name = "tbNrRej";
            this.tbNrRej.Size = new System.Drawing.Size(105, 23);
            this.tbNrRej.TabIndex = 10;
            // 
            // lblNrRej
            // 
            this.lblNrRej.AutoSize = true;
            this.lblNrRej.Location = new System.Drawing.Point(6, 211);
            this.lblNrRej.Name = "lblNrRej";
            this.lblNrRej.Size = new System.Drawing.Size(138, 17);
            this.lblNrRej.TabIndex = 9;
            this.lblNrRej.Text = "Numer rejestracyjny:";
            // 
            // tbncAkronim
            // 
            this.tbncAkronim.AutoSelectText = false;
            this.tbncAkronim.BackColor = System.Drawing.SystemColors.Control;
            this.tbncAkronim.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbncAkronim.FocusedForeColor = System.Drawing.Color.Black;
            this.tbncAkronim.Hint = null;
            this.tbncAkronim.HintForeColor = System.Drawing.Color.Gray;
            this.tbncAkronim.Location = new System.Drawing.Point(6, 49);
            this.tbncAkronim.Name = "tbncAkronim";
            this.tbncAkronim.ReadOnly = true;
            this.tbncAkronim.Size = new System.Drawing.Size(615, 23);
            this.tbncAkronim.TabIndex = 4;
            this.tbncAkronim.TabStop = false;
            // 
            // tbIDPlatnika
            // 
            this.tbIDPlatnika.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsOnly;
            this.tbIDPlatnika.AllowNegativeSign = false;
            this.tbIDPlatnika.AutoSelectText = true;
            this.tbIDPlatnika.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbIDPlatnika.FocusedForeColor = System.Drawing.Color.Black;
            this.tbIDPlatnika.Hint = null;
            this.tbIDPlatnika.HintForeColor = System.Drawing.Color.Gray;
            this.tbIDPlatnika.Location = new System.Drawing.Point(154, 22);
            this.tbIDPlatnika.Name = "tbIDPlatnika";
            this.tbIDPlatnika.Size = new System.Drawing.Size(84, 23);
            this.tbIDPlatnika.TabIndex = 3;
            this.tbIDPlatnika.Validating += new System.ComponentModel.CancelEventHandler(this.tbIDPlatnika_Validating);
            this.tbIDPlatnika.Validated += new System.EventHandler(this.tbIDPlatnika_Validated);
            // 
            // btnKlientAdd
            // 
            this.btnKlientAdd.CausesValidation = false;
            this.btnKlientAdd.FlatAppearance.BorderSize = 0;
            this.btnKlientAdd.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnKlientAdd.Image = ((System.Drawing.Image)(resources.GetObject("btnKlientAdd.Image")));
            this.btnKlientAdd.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnKlientAdd.Location = new System.Drawing.Point(123, 20);
            this.btnKlientAdd.Name = "btnKlientAdd";
            this.btnKlientAdd.Size = new System.Drawing.Size(24, 23);
            this.btnKlientAdd.TabIndex = 2;
            this.btnKlientAdd.TabStop = false;
            this.btnKlientAdd.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnKlientAdd.UseVisualStyleBackColor = true;
            this.btnKlientAdd.Click += new System.EventHandler(this.btnKlientAdd_Click);
            // 
            // btnKlient
            // 
            this.btnKlient.CausesValidation = false;
            this.btnKlient.FlatAppearance.BorderSize = 0;
            this.btnKlient.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnKlient.Image = ((System.Drawing.Image)(resources.GetObject("btnKlient.Image")));
            this.btnKlient.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnKlient.Location = new System.Drawing.Point(89, 20);
            this.btnKlient.Name = "btnKlient";
            this.btnKlient.Size = new System.Drawing.Size(31, 23);
            this.btnKlient.TabIndex = 1;
            this.btnKlient.TabStop = false;
            this.btnKlient.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnKlient.UseVisualStyleBackColor = true;
            this.btnKlient.Click += new System.EventHandler(this.btnKlient_Click);
            // 
            // lblWyszukaj
            // 
            this.lblWyszukaj.AutoSize = true;
            this.lblWyszukaj.Location = new System.Drawing.Point(15, 25);
            this.lblWyszukaj.Name = "lblWyszukaj";
            this.lblWyszukaj.Size = new System.Drawing.Size(68, 17);
            this.lblWyszukaj.TabIndex = 0;
            this.lblWyszukaj.Text = "Wyszukaj";
            // 
            // tbncMiasto
            // 
            this.tbncMiasto.AutoSelectText = false;
            this.tbncMiasto.BackColor = System.Drawing.SystemColors.Control;
            this.tbncMiasto.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbncMiasto.FocusedForeColor = System.Drawing.Color.Black;
            this.tbncMiasto.Hint = null;
            this.tbncMiasto.HintForeColor = System.Drawing.Color.Gray;
            this.tbncMiasto.Location = new System.Drawing.Point(97, 167);
            this.tbncMiasto.Name = "tbncMiasto";
            this.tbncMiasto.ReadOnly = true;
            this.tbncMiasto.Size = new System.Drawing.Size(524, 23);
            this.tbncMiasto.TabIndex = 8;
            this.tbncMiasto.TabStop = false;
            // 
            // tbncKodPocztowy
            // 
            this.tbncKodPocztowy.AutoSelectText = false;
            this.tbncKodPocztowy.BackColor = System.Drawing.SystemColors.Control;
            this.tbncKodPocztowy.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbncKodPocztowy.FocusedForeColor = System.Drawing.Color.Black;
            this.tbncKodPocztowy.Hint = null;
            this.tbncKodPocztowy.HintForeColor = System.Drawing.Color.Gray;
            this.tbncKodPocztowy.Location = new System.Drawing.Point(6, 167);
            this.tbncKodPocztowy.Name = "tbncKodPocztowy";
            this.tbncKodPocztowy.ReadOnly = true;
            this.tbncKodPocztowy.Size = new System.Drawing.Size(85, 23);
            this.tbncKodPocztowy.TabIndex = 7;
            this.tbncKodPocztowy.TabStop = false;
            // 
            // tbncUlica
            // 
            this.tbncUlica.AutoSelectText = false;
            this.tbncUlica.BackColor = System.Drawing.SystemColors.Control;
            this.tbncUlica.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbncUlica.FocusedForeColor = System.Drawing.Color.Black;
            this.tbncUlica.Hint = null;
            this.tbncUlica.HintForeColor = System.Drawing.Color.Gray;
            this.tbncUlica.Location = new System.Drawing.Point(6, 138);
            this.tbncUlica.Name = "tbncUlica";
            this.tbncUlica.ReadOnly = true;
            this.tbncUlica.Size = new System.Drawing.Size(615, 23);
            this.tbncUlica.TabIndex = 6;
            this.tbncUlica.TabStop = false;
            // 
            // tbncNazwa
            // 
            this.tbncNazwa.AutoSelectText = false;
            this.tbncNazwa.BackColor = System.Drawing.SystemColors.Control;
            this.tbncNazwa.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbncNazwa.FocusedForeColor = System.Drawing.Color.Black;
            this.tbncNazwa.Hint = null;
            this.tbncNazwa.HintForeColor = System.Drawing.Color.Gray;
            this.tbncNazwa.Location = new System.Drawing.Point(6, 76);
            this.tbncNazwa.Multiline = true;
            this.tbncNazwa.Name = "tbncNazwa";
            this.tbncNazwa.ReadOnly = true;
            this.tbncNazwa.Size = new System.Drawing.Size(615, 56);
            this.tbncNazwa.TabIndex = 5;
            this.tbncNazwa.TabStop = false;
            // 
            // errorProv
            // 
            this.errorProv.ContainerControl = this;
            // 
            // btnExit
            // 
            this.btnExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExit.CausesValidation = false;
            this.btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnExit.Image = ((System.Drawing.Image)(resources.GetObject("btnExit.Image")));
            this.btnExit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnExit.Location = new System.Drawing.Point(668, 182);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(86, 25);
            this.btnExit.TabIndex = 3;
            this.btnExit.Text = "Zakończ";
            this.btnExit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnExit.UseVisualStyleBackColor = true;
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            this.btnSave.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.Image")));
            this.btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSave.Location = new System.Drawing.Point(668, 151);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(86, 25);
            this.btnSave.TabIndex = 2;
            this.btnSave.Text = "Zapisz";
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSave.UseVisualStyleBackColor = true;
            // 
            // lblKartaLoj
            // 
            this.lblKartaLoj.AutoSize = true;
            this.lblKartaLoj.Location = new System.Drawing.Point(270, 211);
            this.lblKartaLoj.Name = "lblKartaLoj";
            this.lblKartaLoj.Size = new System.Drawing.Size(129, 17);
            this.lblKartaLoj.TabIndex = 11;
            this.lblKartaLoj.Text = "Karta lojalnościowa";
            // 
            // tbcnKSK
            // 
            this.tbcnKSK.AutoSelectText = false;
            this.tbcnKSK.BackColor = System.Drawing.SystemColors.Control;
            this.tbcnKSK.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbcnKSK.FocusedForeColor = System.Drawing.Color.Black;
            this.tbcnKSK.Hint = null;
            this.tbcnKSK.HintForeColor = System.Drawing.Color.Gray;
            this.tbcnKSK.Location = new System.Drawing.Point(405, 208);
            this.tbcnKSK.Name = "tbcnKSK";
            this.tbcnKSK.ReadOnly = true;
            this.tbcnKSK.Size = new System.Drawing.Size(216, 23);
            this.tbcnKSK.TabIndex = 12;
            this.tbcnKSK.TabStop = false;
            // 
            // tbCurrKSK
            // 
            this.tbCurrKSK.AutoSelectText = false;
            this.tbCurrKSK.BackColor = System.Drawing.SystemColors.Control;
            this.tbCurrKSK.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbCurrKSK.FocusedForeColor = System.Drawing.Color.Black;
            this.tbCurrKSK.Hint = null;
            this.tbCurrKSK.HintForeColor = System.Drawing.Color.Gray;
            this.tbCurrKSK.Location = new System.Drawing.Point(405, 141);
            this.tbCurrKSK.Name = "tbCurrKSK";
            this.tbCurrKSK.ReadOnly = true;
            this.tbCurrKSK.Size = new System.Drawing.Size(216, 23);
            this.tbCurrKSK.TabIndex = 14;
            this.tbCurrKSK.TabStop = false;
            // 
            // lblCurrKSK
            // 
            this.lblCurrKSK.AutoSize = true;
            this.lblCurrKSK.Location = new System.Drawing.Point(270, 144);
            this.lblCurrKSK.Name = "lblCurrKSK";
            this.lblCurrKSK.Size = new System.Drawing.Size(129, 17);
            this.lblCurrKSK.TabIndex = 13;
            this.lblCurrKSK.Text = "Karta lojalnościowa";
            // 
            // F_ZmienKlienta
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.CancelButton = this.btnExit;
            this.ClientSize = new System.Drawing.Size(766, 447);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.gbNewCustomer);
            this.Controls.Add(this.gbCurrentCustomer);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "F_ZmienKlienta";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Zmień klienta";
            this.Shown += new System.EventHandler(this.F_ZmienKlienta_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_ZmienKlienta_KeyDown);
            this.gbCurrentCustomer.ResumeLayout(false);
            this.gbCurrentCustomer.PerformLayout();
            this.gbNewCustomer.ResumeLayout(false);
            this.gbNewCustomer.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).EndInit();
            this.ResumeLayout(false);

		}
		#endregion

	}
}
