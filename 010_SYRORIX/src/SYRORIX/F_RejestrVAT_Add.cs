/*
 * Edits one row of fktRejestrSzcz, a VAT-rate line that belongs to the parent fktRejestr record
 * given by UIDr, and saves it through a SqlDataAdapter. Load reads the parent's amounts, currency
 * and customer country, then fills the rate list (Stawki) and the group list (Grupy). Shown loads
 * or creates the row and binds the controls (OpenData), sums the other lines of the same parent,
 * and on the start pass pre-fills the amounts from what remains of the parent (ObliczKwoty). The
 * order matters, because OpenData reads dtVat and ObliczKwoty reads dtGVat. Leaving an amount
 * field recomputes its VAT, and SaveData stamps the user and time before writing the row back.
 */
using System;
using System.Windows.Forms;
using System.Data;
using Microsoft.Data.SqlClient;
using gnCommonControls;
using lanroVio;
using System.Drawing;

namespace SYRORIX
{
	/// <summary>
	/// Summary description for F_RejestrVAT_Add.
	/// </summary>
	public class F_RejestrVAT_Add : System.Windows.Forms.Form
	{
		/// <summary>
		/// Holds the edited fktRejestrSzcz row: none before OpenData fills it, then one loaded row
		/// or one added new row.
		/// </summary>
		private readonly System.Data.DataTable dt = new DataTable();
		private readonly System.Windows.Forms.BindingSource bs = new System.Windows.Forms.BindingSource();
		/// <summary>
		/// Current row of bs, set in OpenData; it stays null if OpenData fails, and the handlers
		/// that index it then throw.
		/// </summary>
		private System.Data.DataRowView drv;

		/// <summary>
		/// _UID is the line being edited, where Guid.Empty means a new line; _UIDr is the parent
		/// fktRejestr record.
		/// </summary>
		private readonly Guid _UID, _UIDr;
		private readonly Int16 _TypR;
		/// <summary>
		/// True only until the end of the Shown handler; while it is true ObliczKwoty pre-fills the
		/// rate, the amounts and the group.
		/// </summary>
		private bool _Start = false;
		SqlDataAdapter da;
		DataTable dtVat;
		DataTable dtGVat;
		/// <summary>
		/// Parent row from the Load query; its first row supplies Kwota, KwotaW, IDKraju and
		/// IDWaluty.
		/// </summary>
		DataTable dtRejInfo = new DataTable();
		readonly FormSettingStore frmSettings;
		/// <summary>
		/// Sums of net plus VAT over the parent's other lines, in the base amount and the currency
		/// amount, filled in Shown.
		/// </summary>
		private decimal _kwota = 0;
		private decimal _kwotaW = 0;

		private System.ComponentModel.IContainer components;
		private gnCommonControls.gnTextBoxCtrl tbVat;
		private System.Windows.Forms.Label lblNazwa;
		private System.Windows.Forms.Button btnExit;
		private System.Windows.Forms.Button btnSave;
		private gnCommonControls.gnTextBoxCtrl tbAktualizacja;
		private gnCommonControls.gnTextBoxCtrl tbUzytkownik;
		private gnCommonControls.gnTextBoxCtrl tbNetto;
		private System.Windows.Forms.Label lblIDKraju;
		private System.Windows.Forms.ErrorProvider errorProv;
		private gnCommonControls.gnComboBoxCtrlEx cbGVat;
		private System.Windows.Forms.Label label1;
		private gnCommonControls.gnComboBoxCtrlEx cbVAT;
		private System.Windows.Forms.Label label13;
		private System.Windows.Forms.CheckBox chW;
		private System.Windows.Forms.GroupBox gbWWalucie;
		private gnCommonControls.gnTextBoxCtrl tbVATW;
		private System.Windows.Forms.Label lblKwotaWVAT;
		private gnCommonControls.gnTextBoxCtrl tbNettoW;
		private System.Windows.Forms.Label lblKwotaW;
		private System.Windows.Forms.Label lblIDwaluty;

		/// <summary>
		/// Stores the keys and the start flag; with TypR 9 the currency group and its bindings are
		/// used.
		/// </summary>
		public F_RejestrVAT_Add(Guid UID, Guid UIDr, Int16 TypR, bool Start)
		{
			InitializeComponent();
			_UIDr = UIDr;
			_UID = UID;
			_TypR = TypR;
			_Start = Start;
			gbWWalucie.Visible = (TypR == 9);
			frmSettings = new FormSettingStore(Name);
		}

		//public method
		public System.Guid CurrUID
		{
			get
			{
				// Valid only after OpenData has set drv; before that drv is null and this getter
				// throws.
				return (System.Guid)drv["UID"];
			}
		}

		///  <summary>
		///  Zapisanie zmian
		///  </summary>
		private void SaveData()
		{
			// ValidateChildren fires every enabled control's Validating handler, so the
			// required-field checks below all run before anything is saved.
			if (ValidateChildren(ValidationConstraints.Enabled))
			{
				if (Validate())
				{
					try
					{
						// Stamped here so that each save records the current login and time, even
						// on an existing row.
						drv["Uzytkownik"] = lanroVio.CommonInfo.LoginName;
						drv["Aktualizacja"] = System.DateTime.Now;
						// EndEdit commits the pending edit (from AddNew or BeginEdit) so that the
						// adapter sees the row as Added or Modified.
						bs.EndEdit();
						// An Added row goes through InsertCommand and a Modified row through
						// UpdateCommand. Only SqlException is caught; the form then stays open
						// with its edits.
						da.Update(dt);
						DialogResult = DialogResult.OK;
						Close();
					}
					catch (SqlException er)
					{
						CommonInfo.SQLErrorHandlerMsg(er);
					}
				}
			}
			else
				MessageBox.Show("Nie wszystkie pola zostały prawidłowo wypełnione", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
		}

		/// <summary>
		/// Builds the adapter and its commands, loads the row and binds the controls. If any step
		/// throws, a message is shown and no binding or row is set up.
		/// </summary>
		private void OpenData()
		{
			bool CreateSchema = false;
			try
			{
				// For a new line _UID is Guid.Empty, so the select returns no rows but still
				// supplies the schema for the added row.
				string StrCmd = string.Format("select * from fktRejestrSzcz WHERE UID='{0}'", _UID.ToString());
				SqlCommand cmdSelect = new SqlCommand(StrCmd, CommonInfo.Conn);
				da = new SqlDataAdapter(cmdSelect);
				// AddWithKey brings in the columns and the primary key, so Fill creates the schema
				// on the empty table.
				da.MissingSchemaAction = MissingSchemaAction.AddWithKey;

				string strInsert = @"INSERT INTO fktRejestrSzcz
                                                        (UID, UID_fktRejestr, VAT, GVat, Kwota, KwotaVAT, KwotaW, KwotaWVAT, AKtualizacja, Uzytkownik)
                                                        VALUES
                                                        (@UID, @UID_fktRejestr, @VAT, @GVat, @Kwota, @KwotaVAT, @KwotaW, @KwotaWVAT, @AKtualizacja, @Uzytkownik)";

				string strUpdate = @"UPDATE fktRejestrSzcz
                                                        SET GVat=@GVat, VAT=@VAT, Kwota=@Kwota, KwotaVAT=@KwotaVAT, KwotaW=@KwotaW, KwotaWVAT=@KwotaWVAT, Aktualizacja=@Aktualizacja, Uzytkownik=@Uzytkownik
                                                        WHERE UID=@UID";

				SqlCommand InsertCommand = new SqlCommand(strInsert, da.SelectCommand.Connection);
				SqlCommand UpdateCommand = new SqlCommand(strUpdate, da.SelectCommand.Connection);

				// Each parameter reads the Current version of its same-named column when the
				// adapter runs the command.
				string strParam = "UID";
				InsertCommand.Parameters.Add(new SqlParameter("@" + strParam, SqlDbType.UniqueIdentifier));
				InsertCommand.Parameters["@" + strParam].SourceVersion = DataRowVersion.Current;
				InsertCommand.Parameters["@" + strParam].SourceColumn = strParam;

				strParam = "UID_fktRejestr";
				InsertCommand.Parameters.Add(new SqlParameter("@" + strParam, SqlDbType.UniqueIdentifier));
				InsertCommand.Parameters["@" + strParam].SourceVersion = DataRowVersion.Current;
				InsertCommand.Parameters["@" + strParam].SourceColumn = strParam;

				strParam = "VAT";
				InsertCommand.Parameters.Add(new SqlParameter("@" + strParam, SqlDbType.NVarChar));
				InsertCommand.Parameters["@" + strParam].SourceVersion = DataRowVersion.Current;
				InsertCommand.Parameters["@" + strParam].SourceColumn = strParam;

				strParam = "GVat";
				InsertCommand.Parameters.Add(new SqlParameter("@" + strParam, SqlDbType.NVarChar));
				InsertCommand.Parameters["@" + strParam].SourceVersion = DataRowVersion.Current;
				InsertCommand.Parameters["@" + strParam].SourceColumn = strParam;

				strParam = "Kwota";
				InsertCommand.Parameters.Add(new SqlParameter("@" + strParam, SqlDbType.Money));
				InsertCommand.Parameters["@" + strParam].SourceVersion = DataRowVersion.Current;
				InsertCommand.Parameters["@" + strParam].SourceColumn = strParam;

				strParam = "KwotaVAT";
				InsertCommand.Parameters.Add(new SqlParameter("@" + strParam, SqlDbType.Money));
				InsertCommand.Parameters["@" + strParam].SourceVersion = DataRowVersion.Current;
				InsertCommand.Parameters["@" + strParam].SourceColumn = strParam;

				strParam = "KwotaW";
				InsertCommand.Parameters.Add(new SqlParameter("@" + strParam, SqlDbType.Money));
				InsertCommand.Parameters["@" + strParam].SourceVersion = DataRowVersion.Current;
				InsertCommand.Parameters["@" + strParam].SourceColumn = strParam;

				strParam = "KwotaWVAT";
				InsertCommand.Parameters.Add(new SqlParameter("@" + strParam, SqlDbType.Money));
				InsertCommand.Parameters["@" + strParam].SourceVersion = DataRowVersion.Current;
				InsertCommand.Parameters["@" + strParam].SourceColumn = strParam;

				strParam = "Aktualizacja";
				InsertCommand.Parameters.Add(new SqlParameter("@" + strParam, SqlDbType.DateTime));
				InsertCommand.Parameters["@" + strParam].SourceVersion = DataRowVersion.Current;
				InsertCommand.Parameters["@" + strParam].SourceColumn = strParam;

				strParam = "Uzytkownik";
				InsertCommand.Parameters.Add(new SqlParameter("@" + strParam, SqlDbType.NVarChar));
				InsertCommand.Parameters["@" + strParam].SourceVersion = DataRowVersion.Current;
				InsertCommand.Parameters["@" + strParam].SourceColumn = strParam;

				// --------- UPDATE -------------
				strParam = "UID";
				// UID appears only in the WHERE clause, so a row is matched by its key and the key
				// itself is never changed.
				UpdateCommand.Parameters.Add(new SqlParameter("@" + strParam, SqlDbType.UniqueIdentifier));
				UpdateCommand.Parameters["@" + strParam].SourceVersion = DataRowVersion.Current;
				UpdateCommand.Parameters["@" + strParam].SourceColumn = strParam;

				strParam = "GVat";
				UpdateCommand.Parameters.Add(new SqlParameter("@" + strParam, SqlDbType.NVarChar));
				UpdateCommand.Parameters["@" + strParam].SourceVersion = DataRowVersion.Current;
				UpdateCommand.Parameters["@" + strParam].SourceColumn = strParam;

				strParam = "VAT";
				UpdateCommand.Parameters.Add(new SqlParameter("@" + strParam, SqlDbType.NVarChar));
				UpdateCommand.Parameters["@" + strParam].SourceVersion = DataRowVersion.Current;
				UpdateCommand.Parameters["@" + strParam].SourceColumn = strParam;

				strParam = "Kwota";
				UpdateCommand.Parameters.Add(new SqlParameter("@" + strParam, SqlDbType.Money));
				UpdateCommand.Parameters["@" + strParam].SourceVersion = DataRowVersion.Current;
				UpdateCommand.Parameters["@" + strParam].SourceColumn = strParam;

				strParam = "KwotaVAT";
				UpdateCommand.Parameters.Add(new SqlParameter("@" + strParam, SqlDbType.Money));
				UpdateCommand.Parameters["@" + strParam].SourceVersion = DataRowVersion.Current;
				UpdateCommand.Parameters["@" + strParam].SourceColumn = strParam;

				strParam = "KwotaW";
				UpdateCommand.Parameters.Add(new SqlParameter("@" + strParam, SqlDbType.Money));
				UpdateCommand.Parameters["@" + strParam].SourceVersion = DataRowVersion.Current;
				UpdateCommand.Parameters["@" + strParam].SourceColumn = strParam;

				strParam = "KwotaWVAT";
				UpdateCommand.Parameters.Add(new SqlParameter("@" + strParam, SqlDbType.Money));
				UpdateCommand.Parameters["@" + strParam].SourceVersion = DataRowVersion.Current;
				UpdateCommand.Parameters["@" + strParam].SourceColumn = strParam;

				strParam = "Aktualizacja";
				UpdateCommand.Parameters.Add(new SqlParameter("@" + strParam, SqlDbType.DateTime));
				UpdateCommand.Parameters["@" + strParam].SourceVersion = DataRowVersion.Current;
				UpdateCommand.Parameters["@" + strParam].SourceColumn = strParam;

				strParam = "Uzytkownik";
				UpdateCommand.Parameters.Add(new SqlParameter("@" + strParam, SqlDbType.NVarChar));
				UpdateCommand.Parameters["@" + strParam].SourceVersion = DataRowVersion.Current;
				UpdateCommand.Parameters["@" + strParam].SourceColumn = strParam;

				da.InsertCommand = InsertCommand;
				da.UpdateCommand = UpdateCommand;

				// CreateSchema is set only after Fill succeeds, which gates all the bindings
				// below.
				da.Fill(dt);
				CreateSchema = true;
			}
			catch (Exception er)
			{
				MessageBox.Show(er.Message);
			}

			if (CreateSchema)
			{
				bs.DataSource = dt;
				// OnPropertyChanged writes each combo or text change into the row at once, so drv
				// reflects the controls before the Leave handlers read it.
				cbVAT.DataBindings.Add("SelectedValue", bs, "VAT", true, DataSourceUpdateMode.OnPropertyChanged);
				cbGVat.DataBindings.Add("SelectedValue", bs, "GVat", true, DataSourceUpdateMode.OnPropertyChanged);

				// "N2" shows two decimals, for example 1000 as 1,000.00 in a culture that groups
				// thousands with commas.
				tbNetto.DataBindings.Add("Text", bs, "Kwota", true, DataSourceUpdateMode.OnPropertyChanged, null, "N2");
				tbVat.DataBindings.Add("Text", bs, "KwotaVAT", true, DataSourceUpdateMode.OnPropertyChanged, null, "N2");

				// The currency amounts are bound only for type 9, matching the group made visible
				// in the constructor.
				if (_TypR == 9)
				{
					tbNettoW.DataBindings.Add("Text", bs, "KwotaW", true, DataSourceUpdateMode.OnPropertyChanged, null, "N2");
					tbVATW.DataBindings.Add("Text", bs, "KwotaWVAT", true, DataSourceUpdateMode.OnPropertyChanged, null, "N2");
				}

				tbUzytkownik.DataBindings.Add("Text", bs, "Uzytkownik");
				tbAktualizacja.DataBindings.Add("Text", bs, "Aktualizacja");

				if (_UID == System.Guid.Empty)
				{
					// A new row gets a fresh UID, the parent key and a stamp. Its rate is taken
					// from the first dtVat row whose Podpowiadac equals 1; if there is none, the
					// rate stays empty.
					bs.AddNew();
					drv = (System.Data.DataRowView)bs.Current;
					drv["UID"] = System.Guid.NewGuid();
					drv["UID_fktRejestr"] = _UIDr;
					drv["Uzytkownik"] = lanroVio.CommonInfo.LoginName;
					drv["Aktualizacja"] = System.DateTime.Now;
					if (dtVat.Rows.Count > 0)
					{
						DataRow[] cnd = dtVat.Select("Podpowiadac = 1");
						if (cnd.Length > 0)
						{
							drv["VAT"] = cnd[0]["VAT"];
						}
					}
					// Pushes the values set directly on drv back into the bound controls.
					bs.ResetCurrentItem();
				}
				else
				{
					drv = (DataRowView)bs.Current;
					// An existing row enters edit mode so that EndEdit in SaveData commits the
					// changes.
					drv.BeginEdit();
				}
			}
		}

		private void Grupy()
		{
			// Groups are filtered by the register type and shown as "GVat - Nazwa", with a null
			// Nazwa becoming an empty suffix.
			dtGVat = CommonInfo.OpenSQLDataTable(string.Format("select  Napis=GVat+' - '+IsNull(Nazwa,''),* from fksGrupyVat where Typ = {0} order by GVat", _TypR), false);
			cbGVat.DisplayMember = "Napis";
			cbGVat.ValueMember = "GVat";
			cbGVat.DataSource = dtGVat;
			// Leaves no group selected, so nothing is chosen until the binding or ObliczKwoty
			// supplies a value.
			cbGVat.SelectedItem = null;
		} //Grupy

		private void Stawki()
		{
			string kraj = string.Empty;
			try
			{
				// The try covers a parent query with no rows; the country then stays empty.
				kraj = dtRejInfo.Rows[0]["IDKraju"] as string ?? string.Empty;
			}
			catch
			{}

			// Doubles each single quote so that the country code can sit inside the quoted literal
			// below.
			kraj = kraj.Replace("'", "''");

			// Checked shows every rate, with non-current ones marked "- nieaktualne"; unchecked
			// shows only rates whose Aktualny is 1. Type 9 limits the list to the parent
			// customer's country, and other types to rates with a null or empty IDKraju.
			if (chW.Checked)
				dtVat = CommonInfo.OpenSQLDataTable("SELECT Napis = VAT +' '+IDKraju +CASE WHEN IsNull(Aktualny,0)=0 THEN ' - nieaktualne' ELSE '' END,* FROM tslVAT " + (_TypR == 9 ? "WHERE IDKraju='" + kraj + "'" : "WHERE NULLIF(IDKRaju,'') IS NULL") + " ORDER BY VAT", false);
			else
				dtVat = CommonInfo.OpenSQLDataTable("SELECT Napis = VAT +' '+IDKraju ,* FROM tslVAT WHERE IsNull(Aktualny,0)=1 " + (_TypR == 9 ? "AND IDKraju='" + kraj + "'" : "AND NULLIF(IDKRaju,'') IS NULL") + " ORDER BY VAT", false);

			cbVAT.DisplayMember = "Napis";
			cbVAT.ValueMember = "VAT";
			cbVAT.DataSource = dtVat;
		}



		/// <summary>
		/// Pre-fills the line on the start pass. The rate is the first dtVat row with a true
		/// podpowiadac, and the remaining parent gross is split into net and VAT. The amounts are
		/// written only while _Start is true; afterwards only the binding refresh at the end takes
		/// effect.
		/// </summary>
		private void ObliczKwoty()
		{
			string VAT = string.Empty;
			if (_Start)
			{
				for (int i = 0; i < dtVat.Rows.Count; i++)
				{
					if (dtVat.Rows[i]["podpowiadac"] != DBNull.Value && Convert.ToBoolean(dtVat.Rows[i]["podpowiadac"]))
					{
						VAT = (string)dtVat.Rows[i]["VAT"];
						break;
					}
				}
			}
			else
			{
				VAT = cbVAT.SelectedItem == null ? "0" : (string)cbVAT.SelectedValue;
			}

			if (VAT != string.Empty && _Start)
			{
				drv["VAT"] = VAT;
				decimal VATP = 0;
				try
				{
					// A rate value that is not numeric counts as 0%, so the whole remainder
					// becomes net.
					VATP = Convert.ToDecimal(VAT);
				}
				catch
				{
					VATP = 0;
				}
				if (dtRejInfo.Rows.Count != 0)
				{
					if (dtRejInfo.Rows[0]["Kwota"] != DBNull.Value)
					{
						// Remaining gross is the parent Kwota minus the other lines, then net =
						// gross × 100 / (100 + rate). For example, a parent of 1000 with 230 on
						// other lines and rate 23 gives 770 × 100 / 123 = 626.0162…, rounded to
						// 626.02.
						decimal kwota = (decimal)dtRejInfo.Rows[0]["Kwota"] - _kwota;
						kwota = kwota * 100 / (100 + VATP);

						kwota = Math.Round(kwota, 2, MidpointRounding.AwayFromZero);

						drv["Kwota"] = kwota;
						// VAT is rounded to whole hundredths: 626.02 × 23 = 14398.46, which rounds
						// to 14398 and divides to 143.98.
						kwota = Math.Round(kwota * VATP, 0, MidpointRounding.AwayFromZero) / 100;
						drv["KwotaVAT"] = kwota;
					}

					if (_TypR == 9)
					{
						if (dtRejInfo.Rows[0]["KwotaW"] != DBNull.Value)
						{
							string IDWaluty = dtRejInfo.Rows[0]["IDWaluty"] as string ?? string.Empty;
							// The currency split runs only when the parent currency is "EUR"; any
							// other currency leaves KwotaW and KwotaWVAT untouched.
							if (IDWaluty == "EUR")
							{
								decimal kwota = (decimal)dtRejInfo.Rows[0]["KwotaW"] - _kwotaW;
								kwota = kwota * 100 / (100 + VATP);

								kwota = Math.Round(kwota, 2, MidpointRounding.AwayFromZero);

								drv["KwotaW"] = kwota;
								kwota = Math.Round(kwota * VATP, 0, MidpointRounding.AwayFromZero) / 100;
								drv["KwotaWVAT"] = kwota;
							}
						}
					}
				}
			}

			if (_Start)
			{
				// For types below 2 and types 4, 6 and 7, the first group in dtGVat (ordered by
				// GVat) is pre-selected; any failure is ignored.
				if (_TypR < 2 || _TypR == 4 || _TypR == 6 || _TypR == 7)
				{
					if (dtGVat.Rows.Count > 0)
					{
						try
						{
							drv["GVAT"] = (string)dtGVat.Rows[0]["GVat"];
						}
						catch
						{}
					}
				}
			}
			

			// Pushes the values written to drv back to the bound controls.
			bs.ResetCurrentItem();
		}


		private void F_RejestrVAT_Add_Load(object sender, EventArgs e)
		{
			// A missing setting defaults to "1" and checks the box. Because drv is still null
			// here, chW_CheckedChanged does nothing yet.
			if (int.TryParse(frmSettings.GetSettingValue("Stawki", "1"), out int stawki))
				if (stawki == 1)
					chW.Checked = true;


			// LEFT JOINs keep the parent row even when it has no customer or country, leaving
			// IDKraju null.
			dtRejInfo = CommonInfo.OpenSQLDataTable(@"select Kwota, KwotaW, KL.IDKraju, KR.UE, RE.IDWaluty from fktRejestr RE
LEFT JOIN tblKlienci KL ON KL.IDOdbiorcy = RE.IDKontrahenta
LEFT JOIN tslKraje KR ON KR.IDKraju = KL.IDKraju 
WHERE RE.UID='" + _UIDr.ToString() + "'", false);
			// Must run after dtRejInfo is loaded, since Stawki reads the country from it.
			Stawki();
			Grupy();
		}

		private void F_RejestrVAT_Add_Shown(object sender, EventArgs e)
		{
			frmSettings.ApplySettings(this);

			// OpenData must run before the sums and ObliczKwoty, because both rely on drv being
			// set.
			OpenData();

			// Sums net plus VAT over the parent's other lines; a null amount counts as 0, and the
			// edited line is excluded by its UID.
			DataTable dtKwoty = CommonInfo.OpenSQLDataTable((string)$"SELECT SUM(ISNULL(Kwota,0)+ISNULL(KwotaVAT,0)) AS KwotaS, SUM(ISNULL(KwotaW,0) + ISNULL(KwotaWVAT,0)) AS KwotaWS FROM fktRejestrSzcz RS WHERE RS.UID_fktRejestr='{_UIDr}' AND UID<>'{_UID}'", false);
			if (dtKwoty.Rows.Count > 0)
			{
				_kwota = dtKwoty.Rows[0]["KwotaS"] == DBNull.Value ? 0 : Convert.ToDecimal(dtKwoty.Rows[0]["KwotaS"]);
				_kwotaW = dtKwoty.Rows[0]["KwotaWS"] == DBNull.Value ? 0 : Convert.ToDecimal(dtKwoty.Rows[0]["KwotaWS"]);
			}

			ObliczKwoty();
			// From here on, rate changes no longer re-fill the amounts.
			_Start = false;
		}

		private void F_RejestrVAT_Add_KeyDown(object sender, KeyEventArgs e)
		{
			e.Handled = false;
			// KeyPreview is set, so the form sees keys before its controls; mapped accelerators
			// handle Exit and Save and mark the key as handled.
			AcceleratorKey accK = new AcceleratorKey(e.KeyData);
			if (Parametry.accelHash.ContainsKey(accK))
			{
				switch ((Accelerators)Parametry.accelHash[e.KeyData])
				{
					case Accelerators.Exit:
						Close();
						break;

					case Accelerators.Save:
						SaveData();
						break;
				}
				e.Handled = true;
			}
			else
			{
				// Without a mapping, Escape still closes the form.
				if (e.KeyCode == Keys.Escape)
				{
					Close();
					e.Handled = true;
				}
			}
		}

		private void btnSave_Click(object sender, EventArgs e)
		{
			SaveData();
		}

		private void btnExit_Click(object sender, EventArgs e)
		{
			Close();
		}

		#region TextBoxyNet

		private void tbNetto_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// Blocks focus changes and the save while the net amount is empty.
			e.Cancel = tbNetto.Text.Length == 0;
			if (e.Cancel)
				errorProv.SetError(tbNetto, "Kwota netto jest polem wymaganym");
		}

		private void tbNetto_Validated(object sender, EventArgs e)
		{
			errorProv.SetError(tbNetto, string.Empty);
		}

		private void tbNettoW_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// The currency checks apply only when the currency group is shown.
			if (!gbWWalucie.Visible)
				return;

			// The currency net amount is required only when the base net amount is nonzero and the
			// currency net amount is 0.
			e.Cancel = tbNetto.TextAsDecimal() != 0 && tbNettoW.TextAsDecimal() == 0;
			if (e.Cancel)
				errorProv.SetError(tbNettoW, "Kwota netto w walucie jest polem wymaganym");
		}

		private void tbNettoW_Validated(object sender, EventArgs e)
		{
			errorProv.SetError(tbNettoW, string.Empty);
		}

		private void tbVATW_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			if (!gbWWalucie.Visible)
				return;

			e.Cancel = tbVat.TextAsDecimal() != 0 && tbVATW.TextAsDecimal() == 0;
			if (e.Cancel)
				errorProv.SetError(tbVATW, "Kwota VAT w walucie jest polem wymaganym");
		}

		private void tbVATW_Validated(object sender, EventArgs e)
		{
			errorProv.SetError(tbVATW, string.Empty);
		}

		private void cbVAT_Validated(object sender, EventArgs e)
		{
			errorProv.SetError(cbVAT, string.Empty);
		}

		private void cbVAT_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// The combo uses the DropDownList style, so an empty Text means no rate has been
			// chosen.
			e.Cancel = cbVAT.Text.Length == 0;
			if (e.Cancel)
				errorProv.SetError(cbVAT, "Stawka VAT jest polem wymaganym");
		}

		/// <summary>
		/// Normalises the net amount to 2 places, for example 12.345 to 12.35, writes it to the row
		/// and recomputes the VAT. An empty field zeroes KwotaVAT and clears its box.
		/// </summary>
		private void tbNetto_Leave(object sender, System.EventArgs e)
		{
			if (tbNetto.TextLength > 0)
			{
				decimal Kwota = 0;
				try
				{
					// Text that does not convert to a decimal counts as 0.
					Kwota = System.Convert.ToDecimal(tbNetto.Text);
				}
				catch
				{
					Kwota = 0;
				}
				Kwota = Math.Round(Kwota, 2, MidpointRounding.AwayFromZero);
				drv["Kwota"] = Kwota;
				tbNetto.Text = System.Convert.ToString(Kwota);
				kwotaV();
			}
			else
			{
				drv["KwotaVAT"] = 0;
				tbVat.Text = "";
			}
		}

		/// <summary>
		/// Same as tbNetto_Leave, applied to the currency net amount and its VAT.
		/// </summary>
		private void tbNettoW_Leave(object sender, System.EventArgs e)
		{
			if (tbNettoW.TextLength > 0)
			{
				decimal Kwota = 0;
				try
				{
					Kwota = tbNettoW.TextAsDecimal();
				}
				catch
				{
					Kwota = 0;
				}
				Kwota = Math.Round(Kwota, 2, MidpointRounding.AwayFromZero);
				drv["KwotaW"] = Kwota;
				tbNettoW.Text = System.Convert.ToString(Kwota);
				kwotaWV();
			}
			else
			{
				drv["KwotaWVAT"] = 0;
				tbVATW.Text = "";
			}
		}

		/// <summary>
		/// VAT = round(net × rate, 0) / 100, for example 100.55 at rate 8 gives 804.4, which rounds
		/// to 804 and gives 8.04. A missing or non-numeric rate gives 0.
		/// </summary>
		private void kwotaV()
		{
			decimal VAT = 0;
			try
			{
				VAT = System.Convert.ToDecimal(cbVAT.SelectedValue);
			}
			catch
			{
				VAT = 0;
			}
			decimal Kwota = 0;
			if (drv["Kwota"] != DBNull.Value)
				Kwota = (decimal)drv["Kwota"];
			VAT = Math.Round(Kwota * VAT, 0, MidpointRounding.AwayFromZero) / 100;
			drv["KwotaVAT"] = VAT;
			tbVat.Text = System.Convert.ToString(VAT);
		}

		/// <summary>
		/// Same rounding as kwotaV, applied to KwotaW and KwotaWVAT.
		/// </summary>
		private void kwotaWV()
		{
			decimal VAT = 0;
			try
			{
				VAT = System.Convert.ToDecimal(cbVAT.SelectedValue);
			}
			catch
			{
				VAT = 0;
			}
			decimal Kwota = 0;
			if (drv["KwotaW"] != DBNull.Value)
				Kwota = (decimal)drv["KwotaW"];
			VAT = Math.Round(Kwota * VAT, 0, MidpointRounding.AwayFromZero) / 100;
			drv["KwotaWVAT"] = VAT;
			tbVATW.Text = System.Convert.ToString(VAT);
		}

		/// <summary>
		/// A VAT typed by hand is kept, rounded to 2 places, and is not checked against the net
		/// amount.
		/// </summary>
		private void tbVat_Leave(object sender, System.EventArgs e)
		{
			if (tbVat.TextLength > 0)
			{
				decimal Kwota = 0;
				try
				{
					Kwota = System.Convert.ToDecimal(tbVat.Text);
				}
				catch
				{
					Kwota = 0;
				}
				Kwota = Math.Round(Kwota, 2, MidpointRounding.AwayFromZero);
				drv["KwotaVAT"] = Kwota;
				tbVat.Text = System.Convert.ToString(Kwota);
			}
		}

		#endregion
		/// <summary>
		/// Recomputes the VAT after a rate change, and the currency VAT as well when the currency
		/// group is shown.
		/// </summary>
		private void cbVAT_Leave(object sender, EventArgs e)
		{
			kwotaV();
			if (gbWWalucie.Visible)
				kwotaWV();
		}
		#region Zamykanie formularza

		/// <summary>
		/// Stores the checkbox state as "Stawki", which the next Load reads back.
		/// </summary>
		private void F_RejestrVAT_Add_FormClosed(object sender, FormClosedEventArgs e)
		{
			if (chW.Checked)
				frmSettings.SetSettingValue("Stawki", "1");
			else
				frmSettings.SetSettingValue("Stawki", "0");
			frmSettings.SaveSettings(this);
		}

		#endregion

		/// <summary>
		/// Reloading the list replaces the combo's data source, which can change the bound rate.
		/// The rate held before the reload is therefore written back to the row and the combo.
		/// </summary>
		private void chW_CheckedChanged(object sender, EventArgs e)
		{
			string VAT = string.Empty;
			if (drv != null)
			{
				if (drv["VAT"] != DBNull.Value)
				{
					VAT = (string)drv["VAT"];
				}

				Stawki();

				if (VAT != string.Empty)
				{
					drv["VAT"] = VAT;
					bs.ResetCurrentItem();
					cbVAT.SelectedValue = VAT;
				}
			}
		} //chW_CheckedChanged

		private void cbVAT_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Only a selection the user makes in the focused combo, after the start pass, reaches
			// ObliczKwoty; changes from binding and list reloads are ignored.
			if (cbVAT.Focused && !_Start)
			{
				ObliczKwoty();
			}
		}

		private void cbGVat_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// Text that matches no group leaves SelectedItem null.
			if (cbGVat.SelectedItem == null)
			{
				cbGVat.SelectedValue = DBNull.Value;
				// DataBindings[0] is the only binding on cbGVat, to GVat, so the row's group is
				// cleared to DBNull.
				cbGVat.DataBindings[0].WriteValue();
			}
		} //cbGVat_Validating

		#region Kod generowany przez projektanta formularzy

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// Disposes the designer container, which includes the error provider.
			if (disposing && components is not null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.Windows.Forms.Label lblDataWprowadzenia;
			System.Windows.Forms.Label lblWprowadzil;
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_RejestrVAT_Add));
			this.lblNazwa = new System.Windows.Forms.Label();
			this.lblIDKraju = new System.Windows.Forms.Label();
			this.errorProv = new System.Windows.Forms.ErrorProvider(this.components);
			this.btnExit = new System.Windows.Forms.Button();
			this.btnSave = new System.Windows.Forms.Button();
			this.label13 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.chW = new System.Windows.Forms.CheckBox();
			this.gbWWalucie = new System.Windows.Forms.GroupBox();
			this.lblIDwaluty = new System.Windows.Forms.Label();
			this.tbVATW = new gnCommonControls.gnTextBoxCtrl();
			this.lblKwotaWVAT = new System.Windows.Forms.Label();
			this.tbNettoW = new gnCommonControls.gnTextBoxCtrl();
			this.lblKwotaW = new System.Windows.Forms.Label();
			this.cbGVat = new gnCommonControls.gnComboBoxCtrlEx();
			this.cbVAT = new gnCommonControls.gnComboBoxCtrlEx();
			this.tbVat = new gnCommonControls.gnTextBoxCtrl();
			this.tbAktualizacja = new gnCommonControls.gnTextBoxCtrl();
			this.tbUzytkownik = new gnCommonControls.gnTextBoxCtrl();
			this.tbNetto = new gnCommonControls.gnTextBoxCtrl();
			lblDataWprowadzenia = new System.Windows.Forms.Label();
			lblWprowadzil = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.errorProv)).BeginInit();
			this.gbWWalucie.SuspendLayout();
			this.SuspendLayout();
			// 
			// lblDataWprowadzenia
			// 
			lblDataWprowadzenia.AutoSize = true;
			lblDataWprowadzenia.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			lblDataWprowadzenia.Location = new System.Drawing.Point(437, 250);
			lblDataWprowadzenia.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			lblDataWprowadzenia.Name = "lblDataWprowadzenia";
			lblDataWprowadzenia.Size = new System.Drawing.Size(41, 17);
			lblDataWprowadzenia.TabIndex = 10;
			lblDataWprowadzenia.Text = "Dnia:";
			// 
			// lblWprowadzil
			// 
			lblWprowadzil.AutoSize = true;
			lblWprowadzil.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			lblWprowadzil.Location = new System.Drawing.Point(10, 250);
			lblWprowadzil.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			lblWprowadzil.Name = "lblWprowadzil";
			lblWprowadzil.Size = new System.Drawing.Size(89, 17);
			lblWprowadzil.TabIndex = 8;
			lblWprowadzil.Text = "Aktualizował:";
			// 
			// lblNazwa
			// 
			this.lblNazwa.AutoSize = true;
			this.lblNazwa.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.lblNazwa.Location = new System.Drawing.Point(15, 185);
			this.lblNazwa.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lblNazwa.Name = "lblNazwa";
			this.lblNazwa.Size = new System.Drawing.Size(77, 17);
			this.lblNazwa.TabIndex = 6;
			this.lblNazwa.Text = "Kwota VAT";
			// 
			// lblIDKraju
			// 
			this.lblIDKraju.AutoSize = true;
			this.lblIDKraju.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.lblIDKraju.Location = new System.Drawing.Point(15, 143);
			this.lblIDKraju.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lblIDKraju.Name = "lblIDKraju";
			this.lblIDKraju.Size = new System.Drawing.Size(82, 17);
			this.lblIDKraju.TabIndex = 4;
			this.lblIDKraju.Text = "Kwota netto";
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
			this.btnExit.Location = new System.Drawing.Point(637, 59);
			this.btnExit.Margin = new System.Windows.Forms.Padding(4);
			this.btnExit.Name = "btnExit";
			this.btnExit.Size = new System.Drawing.Size(121, 33);
			this.btnExit.TabIndex = 13;
			this.btnExit.Text = "Zakończ";
			this.btnExit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnExit.UseVisualStyleBackColor = true;
			this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
			// 
			// btnSave
			// 
			this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnSave.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.Image")));
			this.btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnSave.Location = new System.Drawing.Point(637, 17);
			this.btnSave.Margin = new System.Windows.Forms.Padding(4);
			this.btnSave.Name = "btnSave";
			this.btnSave.Size = new System.Drawing.Size(121, 33);
			this.btnSave.TabIndex = 12;
			this.btnSave.Text = "Zapisz";
			this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnSave.UseVisualStyleBackColor = true;
			this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
			// 
			// label13
			// 
			this.label13.AutoSize = true;
			this.label13.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.label13.Location = new System.Drawing.Point(12, 46);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(84, 17);
			this.label13.TabIndex = 0;
			this.label13.Text = "Stawka VAT";
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.label1.Location = new System.Drawing.Point(12, 88);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(79, 17);
			this.label1.TabIndex = 2;
			this.label1.Text = "Grupa VAT";
			// 
			// chW
			// 
			this.chW.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.chW.AutoSize = true;
			this.chW.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.chW.Location = new System.Drawing.Point(346, 46);
			this.chW.Name = "chW";
			this.chW.Size = new System.Drawing.Size(234, 17);
			this.chW.TabIndex = 14;
			this.chW.Text = "Wszystkie stawki (pokazuje też nieaktualne)";
			this.chW.UseVisualStyleBackColor = true;
			this.chW.CheckedChanged += new System.EventHandler(this.chW_CheckedChanged);
			// 
			// gbWWalucie
			// 
			this.gbWWalucie.Controls.Add(this.lblIDwaluty);
			this.gbWWalucie.Controls.Add(this.tbVATW);
			this.gbWWalucie.Controls.Add(this.lblKwotaWVAT);
			this.gbWWalucie.Controls.Add(this.tbNettoW);
			this.gbWWalucie.Controls.Add(this.lblKwotaW);
			this.gbWWalucie.Location = new System.Drawing.Point(346, 116);
			this.gbWWalucie.Name = "gbWWalucie";
			this.gbWWalucie.Size = new System.Drawing.Size(401, 109);
			this.gbWWalucie.TabIndex = 15;
			this.gbWWalucie.TabStop = false;
			this.gbWWalucie.Text = "Kwoty w walucie";
			// 
			// lblIDwaluty
			// 
			this.lblIDwaluty.AutoSize = true;
			this.lblIDwaluty.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.lblIDwaluty.Location = new System.Drawing.Point(339, 48);
			this.lblIDwaluty.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lblIDwaluty.Name = "lblIDwaluty";
			this.lblIDwaluty.Size = new System.Drawing.Size(37, 17);
			this.lblIDwaluty.TabIndex = 12;
			this.lblIDwaluty.Text = "EUR";
			// 
			// tbVATW
			// 
			this.tbVATW.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsWithDot;
			this.tbVATW.AllowNegativeSign = false;
			this.tbVATW.AutoSelectText = false;
			this.tbVATW.FocusedBackColor = System.Drawing.Color.LemonChiffon;
			this.tbVATW.FocusedForeColor = System.Drawing.Color.Black;
			this.tbVATW.Hint = null;
			this.tbVATW.HintForeColor = System.Drawing.Color.Gray;
			this.tbVATW.Location = new System.Drawing.Point(131, 65);
			this.tbVATW.Margin = new System.Windows.Forms.Padding(4);
			this.tbVATW.Name = "tbVATW";
			this.tbVATW.Size = new System.Drawing.Size(200, 26);
			this.tbVATW.TabIndex = 11;
			this.tbVATW.Validating += new System.ComponentModel.CancelEventHandler(this.tbVATW_Validating);
			this.tbVATW.Validated += new System.EventHandler(this.tbVATW_Validated);
			// 
			// lblKwotaWVAT
			// 
			this.lblKwotaWVAT.AutoSize = true;
			this.lblKwotaWVAT.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.lblKwotaWVAT.Location = new System.Drawing.Point(26, 69);
			this.lblKwotaWVAT.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lblKwotaWVAT.Name = "lblKwotaWVAT";
			this.lblKwotaWVAT.Size = new System.Drawing.Size(77, 17);
			this.lblKwotaWVAT.TabIndex = 10;
			this.lblKwotaWVAT.Text = "Kwota VAT";
			// 
			// tbNettoW
			// 
			this.tbNettoW.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsWithDot;
			this.tbNettoW.AllowNegativeSign = false;
			this.tbNettoW.AutoSelectText = true;
			this.tbNettoW.FocusedBackColor = System.Drawing.Color.LemonChiffon;
			this.tbNettoW.FocusedForeColor = System.Drawing.Color.Black;
			this.tbNettoW.Hint = null;
			this.tbNettoW.HintForeColor = System.Drawing.Color.Gray;
			this.tbNettoW.Location = new System.Drawing.Point(131, 23);
			this.tbNettoW.Margin = new System.Windows.Forms.Padding(4);
			this.tbNettoW.Name = "tbNettoW";
			this.tbNettoW.Size = new System.Drawing.Size(200, 26);
			this.tbNettoW.TabIndex = 9;
			this.tbNettoW.Leave += new System.EventHandler(this.tbNettoW_Leave);
			this.tbNettoW.Validating += new System.ComponentModel.CancelEventHandler(this.tbNettoW_Validating);
			this.tbNettoW.Validated += new System.EventHandler(this.tbNettoW_Validated);
			// 
			// lblKwotaW
			// 
			this.lblKwotaW.AutoSize = true;
			this.lblKwotaW.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.lblKwotaW.Location = new System.Drawing.Point(26, 27);
			this.lblKwotaW.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lblKwotaW.Name = "lblKwotaW";
			this.lblKwotaW.Size = new System.Drawing.Size(82, 17);
			this.lblKwotaW.TabIndex = 8;
			this.lblKwotaW.Text = "Kwota netto";
			// 
			// cbGVat
			// 
			this.cbGVat.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cbGVat.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cbGVat.DisplayMemberColList = new string[0];
			this.cbGVat.FocusedBackColor = System.Drawing.Color.LemonChiffon;
			this.cbGVat.FocusedForeColor = System.Drawing.Color.Black;
			this.cbGVat.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.cbGVat.FormattingEnabled = true;
			this.cbGVat.Location = new System.Drawing.Point(120, 82);
			this.cbGVat.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.cbGVat.Name = "cbGVat";
			this.cbGVat.Size = new System.Drawing.Size(493, 27);
			this.cbGVat.TabIndex = 3;
			this.cbGVat.Validating += new System.ComponentModel.CancelEventHandler(this.cbGVat_Validating);
			// 
			// cbVAT
			// 
			this.cbVAT.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cbVAT.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cbVAT.DisplayMemberColList = new string[0];
			this.cbVAT.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbVAT.FocusedBackColor = System.Drawing.Color.LemonChiffon;
			this.cbVAT.FocusedForeColor = System.Drawing.Color.Black;
			this.cbVAT.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.cbVAT.FormattingEnabled = true;
			this.cbVAT.Location = new System.Drawing.Point(120, 40);
			this.cbVAT.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.cbVAT.Name = "cbVAT";
			this.cbVAT.Size = new System.Drawing.Size(200, 27);
			this.cbVAT.TabIndex = 1;
			this.cbVAT.SelectedIndexChanged += new System.EventHandler(this.cbVAT_SelectedIndexChanged);
			this.cbVAT.Leave += new System.EventHandler(this.cbVAT_Leave);
			this.cbVAT.Validating += new System.ComponentModel.CancelEventHandler(this.cbVAT_Validating);
			this.cbVAT.Validated += new System.EventHandler(this.cbVAT_Validated);
			// 
			// tbVat
			// 
			this.tbVat.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsWithDot;
			this.tbVat.AllowNegativeSign = false;
			this.tbVat.AutoSelectText = false;
			this.tbVat.FocusedBackColor = System.Drawing.Color.LemonChiffon;
			this.tbVat.FocusedForeColor = System.Drawing.Color.Black;
			this.tbVat.Hint = null;
			this.tbVat.HintForeColor = System.Drawing.Color.Gray;
			this.tbVat.Location = new System.Drawing.Point(120, 181);
			this.tbVat.Margin = new System.Windows.Forms.Padding(4);
			this.tbVat.Name = "tbVat";
			this.tbVat.Size = new System.Drawing.Size(200, 26);
			this.tbVat.TabIndex = 7;
			this.tbVat.Leave += new System.EventHandler(this.tbVat_Leave);
			// 
			// tbAktualizacja
			// 
			this.tbAktualizacja.AutoSelectText = false;
			this.tbAktualizacja.BackColor = System.Drawing.SystemColors.Control;
			this.tbAktualizacja.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.tbAktualizacja.FocusedBackColor = System.Drawing.Color.LemonChiffon;
			this.tbAktualizacja.FocusedForeColor = System.Drawing.Color.Black;
			this.tbAktualizacja.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.tbAktualizacja.Hint = null;
			this.tbAktualizacja.HintForeColor = System.Drawing.Color.Gray;
			this.tbAktualizacja.Location = new System.Drawing.Point(491, 246);
			this.tbAktualizacja.Margin = new System.Windows.Forms.Padding(4);
			this.tbAktualizacja.Name = "tbAktualizacja";
			this.tbAktualizacja.ReadOnly = true;
			this.tbAktualizacja.Size = new System.Drawing.Size(256, 23);
			this.tbAktualizacja.TabIndex = 11;
			this.tbAktualizacja.TabStop = false;
			// 
			// tbUzytkownik
			// 
			this.tbUzytkownik.AutoSelectText = false;
			this.tbUzytkownik.BackColor = System.Drawing.SystemColors.Control;
			this.tbUzytkownik.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.tbUzytkownik.FocusedBackColor = System.Drawing.Color.LemonChiffon;
			this.tbUzytkownik.FocusedForeColor = System.Drawing.Color.Black;
			this.tbUzytkownik.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.tbUzytkownik.Hint = null;
			this.tbUzytkownik.HintForeColor = System.Drawing.Color.Gray;
			this.tbUzytkownik.Location = new System.Drawing.Point(113, 246);
			this.tbUzytkownik.Margin = new System.Windows.Forms.Padding(4);
			this.tbUzytkownik.Name = "tbUzytkownik";
			this.tbUzytkownik.ReadOnly = true;
			this.tbUzytkownik.Size = new System.Drawing.Size(310, 23);
			this.tbUzytkownik.TabIndex = 9;
			this.tbUzytkownik.TabStop = false;
			// 
			// tbNetto
			// 
			this.tbNetto.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsWithDot;
			this.tbNetto.AllowNegativeSign = false;
			this.tbNetto.AutoSelectText = true;
			this.tbNetto.FocusedBackColor = System.Drawing.Color.LemonChiffon;
			this.tbNetto.FocusedForeColor = System.Drawing.Color.Black;
			this.tbNetto.Hint = null;
			this.tbNetto.HintForeColor = System.Drawing.Color.Gray;
			this.tbNetto.Location = new System.Drawing.Point(120, 139);
			this.tbNetto.Margin = new System.Windows.Forms.Padding(4);
			this.tbNetto.Name = "tbNetto";
			this.tbNetto.Size = new System.Drawing.Size(200, 26);
			this.tbNetto.TabIndex = 5;
			this.tbNetto.Leave += new System.EventHandler(this.tbNetto_Leave);
			this.tbNetto.Validating += new System.ComponentModel.CancelEventHandler(this.tbNetto_Validating);
			this.tbNetto.Validated += new System.EventHandler(this.tbNetto_Validated);
			// 
			// F_RejestrVAT_Add
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
			this.CancelButton = this.btnExit;
			this.ClientSize = new System.Drawing.Size(792, 294);
			this.Controls.Add(this.gbWWalucie);
			this.Controls.Add(this.chW);
			this.Controls.Add(this.cbGVat);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.cbVAT);
			this.Controls.Add(this.label13);
			this.Controls.Add(this.tbVat);
			this.Controls.Add(this.lblNazwa);
			this.Controls.Add(this.btnExit);
			this.Controls.Add(this.btnSave);
			this.Controls.Add(this.tbAktualizacja);
			this.Controls.Add(lblDataWprowadzenia);
			this.Controls.Add(this.tbUzytkownik);
			this.Controls.Add(lblWprowadzil);
			this.Controls.Add(this.tbNetto);
			this.Controls.Add(this.lblIDKraju);
			this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.KeyPreview = true;
			this.Margin = new System.Windows.Forms.Padding(4);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "F_RejestrVAT_Add";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Rejestr VAT    dodawanie / edycja stawek VAT";
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.F_RejestrVAT_Add_FormClosed);
			this.Load += new System.EventHandler(this.F_RejestrVAT_Add_Load);
			this.Shown += new System.EventHandler(this.F_RejestrVAT_Add_Shown);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_RejestrVAT_Add_KeyDown);
			((System.ComponentModel.ISupportInitialize)(this.errorProv)).EndInit();
			this.gbWWalucie.ResumeLayout(false);
			this.gbWWalucie.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
			#endregion
		#endregion
	}
}
