/*
 * Adds or edits one row of fktKosztyCzas for the unit given as JK, with the row picked by UID.
 * Nothing is loaded until the form is shown. Slowniki then fills the type and period combo boxes,
 * and OpenData loads the row into dt through the adapter da and binds every control to it through
 * bs. For a new row it seeds default values and the next Lp. KwotyRat splits Kwota into
 * installments whenever the amount or the count loses focus, and tbKwota_Validating checks that
 * the installments add up. SaveData writes the user and date into the row, then lets da issue the
 * INSERT or UPDATE it was given.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Microsoft.Data.SqlClient;
using lanroVio;

namespace SYRORIX
{
	public partial class F_KosztyOkr_Add : System.Windows.Forms.Form
	{
		#region Composition

		/// <summary>
		/// The row being edited, set only in OpenData. Every handler that writes drv[...] assumes
		/// OpenData has already run and succeeded.
		/// </summary>
		System.Data.DataRowView drv = null;
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// Both context strings are read once, at construction. _OkrSpr seeds both period columns
		/// of a new row, and _RokObr limits the account search to one year.
		/// </summary>
		private readonly string _OkrSpr = lanroVio.CommonInfo.CurrentStringContext;
		private readonly string _RokObr = lanroVio.CommonInfo.CurrentStringContext2;
		private System.Data.DataTable dtTyp = new System.Data.DataTable();
		/// <summary>
		/// dtOkrSpr and dtOkrSprP hold the same rows in two separate tables. Two combos bound to
		/// one DataSource would share a CurrencyManager, so picking in one would move the other.
		/// </summary>
		private System.Data.DataTable dtOkrSpr = new System.Data.DataTable();
		private System.Data.DataTable dtOkrSprP = new System.Data.DataTable();
		private gnCommonControls.gnTextBoxCtrl tbTresc;
		private System.Windows.Forms.Label lblTresc;
		private System.Windows.Forms.Button btnExit;
		private System.Windows.Forms.Button btnSave;
		private gnCommonControls.gnTextBoxCtrl tbAktualizacja;
		private gnCommonControls.gnTextBoxCtrl tbUzytkownik;
		private System.Windows.Forms.Label LNrPaczki;
		private System.Windows.Forms.ErrorProvider errorProv;
		private System.Windows.Forms.CheckBox chOEpozab;
		private System.Windows.Forms.Label LJedn;
		/// <summary>
		/// Holds the single row returned for the current UID (none before a new row is added). It
		/// is both the binding source and the table passed to da.Update.
		/// </summary>
		private readonly System.Data.DataTable dt = new DataTable();
		
		private readonly short _JK;
		private System.Guid _UID;
		/// <summary>
		/// Created in OpenData with custom INSERT and UPDATE commands. It has no DeleteCommand, so
		/// this form can only add or change rows.
		/// </summary>
		private SqlDataAdapter da;
		private readonly BindingSource bs = new BindingSource();
		#endregion

		/// <summary>
		/// Only stores the arguments. The database work waits for the Shown event, so the form is
		/// visible while the lookups run.
		/// </summary>
		public F_KosztyOkr_Add(short JK, Guid UIDp)
		{
			InitializeComponent();
			_UID = UIDp;
			_JK = JK;
		}

		/// <summary>
		/// After OpenData has run for a new row, this returns the generated GUID instead of
		/// Guid.Empty, so the caller can find the row it just added.
		/// </summary>
		public Guid CurrUID { get { return _UID; } }

		/// <summary>
		/// ValidateChildren runs every Validating handler, including the amount and installment-sum
		/// check. Because the form uses EnableAllowFocusChange, invalid fields can lose focus, so
		/// this call is what stops a bad save.
		/// </summary>
		private void SaveData()
		{
			if (this.ValidateChildren())
			{

				try
				{
					// The stamp overwrites what OpenData seeded. Here the date is truncated to
					// midnight (.Date), while a new row starts out with the full current time.
					drv["Uzytkownik"] = CommonInfo.LoginName;
					drv["Aktualizacja"] = DateTime.Now.Date;
					// Commits the pending edit of drv (AddNew or BeginEdit), so the row is Added
					// or Modified when Update looks at it.
					bs.EndEdit();
					// Update picks InsertCommand for an Added row and UpdateCommand for a Modified
					// one. Parameter values come from the row's Current version.
					da.Update(dt);

					this.DialogResult = DialogResult.OK;

					this.Close();
				}

				catch (SqlException ex)
				{
					// Only SqlException is caught. The form stays open with the edits intact so
					// the user can retry, and any other exception type propagates.
					lanroVio.CommonInfo.SQLErrorHandlerMsg(ex);
				}
			}
			else
				sellaVex.MsgBox.Show("Sprawdź błędy na formularzu");
		}

		/// <summary>
		/// Must run before OpenData. The SelectedValue bindings added there need DataSource and
		/// ValueMember already set so the stored codes can be matched to list items.
		/// </summary>
		private void Slowniki()
		{
			// The display text "Typ - Nazwa" is built in SQL, and the Typ code alone is what the
			// binding stores.
			dtTyp = CommonInfo.OpenSQLDataTable("SELECT *, Napis=Typ+' - '+Nazwa FROM fksKosztyCzas ORDER BY Typ", false, null);
			cbTyp.DisplayMember = "Napis";
			cbTyp.ValueMember = "Typ";
			cbTyp.DataSource = dtTyp;
			// Setting DataSource selects the first row, so the selection is cleared to start with
			// no choice made.
			cbTyp.SelectedItem = null;

			dtOkrSpr = CommonInfo.OpenSQLDataTable("SELECT * FROM fksOkresySpraw ORDER BY DataOd DESC", false, null);
			cbOkrSpr.DisplayMember = "Symbol";
			cbOkrSpr.ValueMember = "Symbol";
			cbOkrSpr.DataSource = dtOkrSpr;
			cbOkrSpr.SelectedItem = null;

			dtOkrSprP = CommonInfo.OpenSQLDataTable("SELECT * FROM fksOkresySpraw ORDER BY DataOd DESC", false, null);
			cbOkrSprP.DisplayMember = "Symbol";
			cbOkrSprP.ValueMember = "Symbol";
			cbOkrSprP.DataSource = dtOkrSprP;
			cbOkrSprP.SelectedItem = null;
		}

		/// <summary>
		/// When _UID is empty the SELECT uses a fresh GUID, so it returns no rows but still gives
		/// dt its schema. A non-empty UID is expected to match an existing row.
		/// </summary>
		private void OpenData()
		{
			System.Data.DataTable dtJednK = CommonInfo.OpenSQLDataTable(
				string.Format("SELECT Nazwa FROM fksJednKalk  WHERE JK={0}", _JK), false, null);
			if (dtJednK.Rows.Count > 0)
				LJedn.Text = Convert.ToString(_JK)+" - "+(string)dtJednK.Rows[0]["Nazwa"];


			Guid UID = System.Guid.NewGuid();
			if (_UID != System.Guid.Empty)
				UID = _UID;

			// Stays false if building the commands or filling the table throws. In that case the
			// error is shown, no controls get bound and drv stays null.
			bool dr_opened = false;
			try
			{

				
				// The UID is a Guid, so formatting it into the text yields only hex digits and
				// dashes.
				SqlCommand sqlcmd = new SqlCommand(string.Format("select * from fktKosztyCzas WHERE UID='{0}'", UID),
					CommonInfo.Conn);
				da = new SqlDataAdapter(sqlcmd);
				// AddWithKey brings in the primary key and column lengths. The MaxLength
				// assignments on the text boxes below depend on those lengths.
				da.MissingSchemaAction = MissingSchemaAction.AddWithKey;

				// Arch and Rozliczone are written as literal 0 on insert rather than taken from
				// the row, so the values seeded into drv for them are not sent.
				SqlCommand cmdInsert = new SqlCommand(@"INSERT INTO fktKosztyCzas
                                                        (UID,JK,Lp,Typ,OkrSpr,Tresc,Kwota,iRat,OkrSprP,Rata1,Rata2,Rata3,
                                                        KontoWn,KontoMa,OE,OEpozab,Arch,Rozliczone,Aktualizacja, Uzytkownik)
                                                        VALUES
                                                        (@UID,@JK,@Lp,@Typ,@OkrSpr,@Tresc,@Kwota,@iRat,@OkrSprP,@Rata1,@Rata2,@Rata3,
                                                        @KontoWn,@KontoMa,@OE,@OEpozab,0,0,@Aktualizacja, @Uzytkownik)",
					da.SelectCommand.Connection);

				// Each parameter is tied to the column of the same name through SourceColumn with
				// DataRowVersion.Current, so da.Update fills it from the row's edited values. A
				// parameter name that doesn't match a dt column would fail at update time.
				string paramName = "UID";
				cmdInsert.Parameters.Add(new SqlParameter("@" + paramName, SqlDbType.UniqueIdentifier));
				cmdInsert.Parameters["@" + paramName].SourceVersion = DataRowVersion.Current;
				cmdInsert.Parameters["@" + paramName].SourceColumn = paramName;
				paramName = "JK";
				cmdInsert.Parameters.Add(new SqlParameter("@" + paramName, SqlDbType.SmallInt));
				cmdInsert.Parameters["@" + paramName].SourceVersion = DataRowVersion.Current;
				cmdInsert.Parameters["@" + paramName].SourceColumn = paramName;
				paramName = "Lp";
				cmdInsert.Parameters.Add(new SqlParameter("@" + paramName, SqlDbType.Int));
				cmdInsert.Parameters["@" + paramName].SourceVersion = DataRowVersion.Current;
				cmdInsert.Parameters["@" + paramName].SourceColumn = paramName;
				paramName = "Typ";
				cmdInsert.Parameters.Add(new SqlParameter("@" + paramName, SqlDbType.NVarChar));
				cmdInsert.Parameters["@" + paramName].SourceVersion = DataRowVersion.Current;
				cmdInsert.Parameters["@" + paramName].SourceColumn = paramName;
				paramName = "OkrSpr";
				cmdInsert.Parameters.Add(new SqlParameter("@" + paramName, SqlDbType.NVarChar));
				cmdInsert.Parameters["@" + paramName].SourceVersion = DataRowVersion.Current;
				cmdInsert.Parameters["@" + paramName].SourceColumn = paramName;
				paramName = "Tresc";
				cmdInsert.Parameters.Add(new SqlParameter("@" + paramName, SqlDbType.NVarChar));
				cmdInsert.Parameters["@" + paramName].SourceVersion = DataRowVersion.Current;
				cmdInsert.Parameters["@" + paramName].SourceColumn = paramName;
				paramName = "Kwota";
				cmdInsert.Parameters.Add(new SqlParameter("@" + paramName, SqlDbType.Decimal));
				cmdInsert.Parameters["@" + paramName].SourceVersion = DataRowVersion.Current;
				cmdInsert.Parameters["@" + paramName].SourceColumn = paramName;
				paramName = "iRat";
				cmdInsert.Parameters.Add(new SqlParameter("@" + paramName, SqlDbType.SmallInt));
				cmdInsert.Parameters["@" + paramName].SourceVersion = DataRowVersion.Current;
				cmdInsert.Parameters["@" + paramName].SourceColumn = paramName;
				paramName = "OkrSprP";
				cmdInsert.Parameters.Add(new SqlParameter("@" + paramName, SqlDbType.NVarChar));
				cmdInsert.Parameters["@" + paramName].SourceVersion = DataRowVersion.Current;
				cmdInsert.Parameters["@" + paramName].SourceColumn = paramName;
				paramName = "Rata1";
				cmdInsert.Parameters.Add(new SqlParameter("@" + paramName, SqlDbType.Decimal));
				cmdInsert.Parameters["@" + paramName].SourceVersion = DataRowVersion.Current;
				cmdInsert.Parameters["@" + paramName].SourceColumn = paramName;
				paramName = "Rata2";
				cmdInsert.Parameters.Add(new SqlParameter("@" + paramName, SqlDbType.Decimal));
				cmdInsert.Parameters["@" + paramName].SourceVersion = DataRowVersion.Current;
				cmdInsert.Parameters["@" + paramName].SourceColumn = paramName;
				paramName = "Rata3";
				cmdInsert.Parameters.Add(new SqlParameter("@" + paramName, SqlDbType.Decimal));
				cmdInsert.Parameters["@" + paramName].SourceVersion = DataRowVersion.Current;
				cmdInsert.Parameters["@" + paramName].SourceColumn = paramName;
				paramName = "KontoWn";
				cmdInsert.Parameters.Add(new SqlParameter("@" + paramName, SqlDbType.NVarChar));
				cmdInsert.Parameters["@" + paramName].SourceVersion = DataRowVersion.Current;
				cmdInsert.Parameters["@" + paramName].SourceColumn = paramName;
				paramName = "KontoMa";
				cmdInsert.Parameters.Add(new SqlParameter("@" + paramName, SqlDbType.NVarChar));
				cmdInsert.Parameters["@" + paramName].SourceVersion = DataRowVersion.Current;
				cmdInsert.Parameters["@" + paramName].SourceColumn = paramName;
				paramName = "OE";
				cmdInsert.Parameters.Add(new SqlParameter("@" + paramName, SqlDbType.NVarChar));
				cmdInsert.Parameters["@" + paramName].SourceVersion = DataRowVersion.Current;
				cmdInsert.Parameters["@" + paramName].SourceColumn = paramName;
				paramName = "OEpozab";
				cmdInsert.Parameters.Add(new SqlParameter("@" + paramName, SqlDbType.Bit));
				cmdInsert.Parameters["@" + paramName].SourceVersion = DataRowVersion.Current;
				cmdInsert.Parameters["@" + paramName].SourceColumn = paramName;
				paramName = "Aktualizacja";
				cmdInsert.Parameters.Add(new SqlParameter("@" + paramName, SqlDbType.DateTime));
				cmdInsert.Parameters["@" + paramName].SourceVersion = DataRowVersion.Current;
				cmdInsert.Parameters["@" + paramName].SourceColumn = paramName;
				paramName = "Uzytkownik";
				cmdInsert.Parameters.Add(new SqlParameter("@" + paramName, SqlDbType.NVarChar));
				cmdInsert.Parameters["@" + paramName].SourceVersion = DataRowVersion.Current;
				cmdInsert.Parameters["@" + paramName].SourceColumn = paramName;

				// Identifies the row by UID and never changes UID, JK, Arch or Rozliczone. Those
				// stay as first inserted.
				SqlCommand cmdUpdate = new SqlCommand(
					@"UPDATE fktKosztyCzas
                                                        SET Lp=@Lp,Typ=@Typ,OkrSpr=@OkrSpr,Tresc=@Tresc,Kwota=@Kwota,iRat=@iRat,OkrSprP=@OkrSprP,
                                                        Rata1=@Rata1,Rata2=@Rata2,Rata3=@Rata3,
                                                        KontoWn=@KontoWn,KontoMa=@KontoMa,OE=@OE,OEpozab=@OEpozab, 
                                                        Aktualizacja=@Aktualizacja, Uzytkownik=@Uzytkownik
                                                        WHERE UID=@UID", da.SelectCommand.Connection);
				paramName = "UID";
				cmdUpdate.Parameters.Add(new SqlParameter("@" + paramName, SqlDbType.UniqueIdentifier));
				cmdUpdate.Parameters["@" + paramName].SourceVersion = DataRowVersion.Current;
				cmdUpdate.Parameters["@" + paramName].SourceColumn = paramName;
				paramName = "Lp";
				cmdUpdate.Parameters.Add(new SqlParameter("@" + paramName, SqlDbType.Int));
				cmdUpdate.Parameters["@" + paramName].SourceVersion = DataRowVersion.Current;
				cmdUpdate.Parameters["@" + paramName].SourceColumn = paramName;
				paramName = "Typ";
				cmdUpdate.Parameters.Add(new SqlParameter("@" + paramName, SqlDbType.NVarChar));
				cmdUpdate.Parameters["@" + paramName].SourceVersion = DataRowVersion.Current;
				cmdUpdate.Parameters["@" + paramName].SourceColumn = paramName;
				paramName = "OkrSpr";
				cmdUpdate.Parameters.Add(new SqlParameter("@" + paramName, SqlDbType.NVarChar));
				cmdUpdate.Parameters["@" + paramName].SourceVersion = DataRowVersion.Current;
				cmdUpdate.Parameters["@" + paramName].SourceColumn = paramName;
				paramName = "Tresc";
				cmdUpdate.Parameters.Add(new SqlParameter("@" + paramName, SqlDbType.NVarChar));
				cmdUpdate.Parameters["@" + paramName].SourceVersion = DataRowVersion.Current;
				cmdUpdate.Parameters["@" + paramName].SourceColumn = paramName;
				paramName = "Kwota";
				cmdUpdate.Parameters.Add(new SqlParameter("@" + paramName, SqlDbType.Decimal));
				cmdUpdate.Parameters["@" + paramName].SourceVersion = DataRowVersion.Current;
				cmdUpdate.Parameters["@" + paramName].SourceColumn = paramName;
				paramName = "iRat";
				cmdUpdate.Parameters.Add(new SqlParameter("@" + paramName, SqlDbType.SmallInt));
				cmdUpdate.Parameters["@" + paramName].SourceVersion = DataRowVersion.Current;
				cmdUpdate.Parameters["@" + paramName].SourceColumn = paramName;
				paramName = "OkrSprP";
				cmdUpdate.Parameters.Add(new SqlParameter("@" + paramName, SqlDbType.NVarChar));
				cmdUpdate.Parameters["@" + paramName].SourceVersion = DataRowVersion.Current;
				cmdUpdate.Parameters["@" + paramName].SourceColumn = paramName;
				paramName = "Rata1";
				cmdUpdate.Parameters.Add(new SqlParameter("@" + paramName, SqlDbType.Decimal));
				cmdUpdate.Parameters["@" + paramName].SourceVersion = DataRowVersion.Current;
				cmdUpdate.Parameters["@" + paramName].SourceColumn = paramName;
				paramName = "Rata2";
				cmdUpdate.Parameters.Add(new SqlParameter("@" + paramName, SqlDbType.Decimal));
				cmdUpdate.Parameters["@" + paramName].SourceVersion = DataRowVersion.Current;
				cmdUpdate.Parameters["@" + paramName].SourceColumn = paramName;
				paramName = "Rata3";
				cmdUpdate.Parameters.Add(new SqlParameter("@" + paramName, SqlDbType.Decimal));
				cmdUpdate.Parameters["@" + paramName].SourceVersion = DataRowVersion.Current;
				cmdUpdate.Parameters["@" + paramName].SourceColumn = paramName;
				paramName = "KontoWn";
				cmdUpdate.Parameters.Add(new SqlParameter("@" + paramName, SqlDbType.NVarChar));
				cmdUpdate.Parameters["@" + paramName].SourceVersion = DataRowVersion.Current;
				cmdUpdate.Parameters["@" + paramName].SourceColumn = paramName;
				paramName = "KontoMa";
				cmdUpdate.Parameters.Add(new SqlParameter("@" + paramName, SqlDbType.NVarChar));
				cmdUpdate.Parameters["@" + paramName].SourceVersion = DataRowVersion.Current;
				cmdUpdate.Parameters["@" + paramName].SourceColumn = paramName;
				paramName = "OE";
				cmdUpdate.Parameters.Add(new SqlParameter("@" + paramName, SqlDbType.NVarChar));
				cmdUpdate.Parameters["@" + paramName].SourceVersion = DataRowVersion.Current;
				cmdUpdate.Parameters["@" + paramName].SourceColumn = paramName;
				paramName = "OEpozab";
				cmdUpdate.Parameters.Add(new SqlParameter("@" + paramName, SqlDbType.Bit));
				cmdUpdate.Parameters["@" + paramName].SourceVersion = DataRowVersion.Current;
				cmdUpdate.Parameters["@" + paramName].SourceColumn = paramName;
				paramName = "Aktualizacja";
				cmdUpdate.Parameters.Add(new SqlParameter("@" + paramName, SqlDbType.DateTime));
				cmdUpdate.Parameters["@" + paramName].SourceVersion = DataRowVersion.Current;
				cmdUpdate.Parameters["@" + paramName].SourceColumn = paramName;
				paramName = "Uzytkownik";
				cmdUpdate.Parameters.Add(new SqlParameter("@" + paramName, SqlDbType.NVarChar));
				cmdUpdate.Parameters["@" + paramName].SourceVersion = DataRowVersion.Current;
				cmdUpdate.Parameters["@" + paramName].SourceColumn = paramName;
				
				da.InsertCommand = cmdInsert;
				da.UpdateCommand = cmdUpdate;

				// Runs the SELECT built above. For a new record dt ends up with columns but no
				// rows.
				da.Fill(dt);
				dr_opened = true;
				
			}

			catch (Exception ex)
			{
				sellaVex.MsgBox.Show(ex.Message);
			}

			if (dr_opened)
			{


				bs.DataSource = dt;

			
				// Every editable control writes back to the row as its property changes, not on
				// validation. The row therefore already holds the typed values when the checks and
				// KwotyRat read it.
				tbLp.DataBindings.Add("Text", bs, "Lp", true, DataSourceUpdateMode.OnPropertyChanged);
				tbiRat.DataBindings.Add("Text", bs, "iRat", true, DataSourceUpdateMode.OnPropertyChanged);
				cbTyp.DataBindings.Add("SelectedValue", bs, "Typ", true, DataSourceUpdateMode.OnPropertyChanged);
				tbTresc.DataBindings.Add("Text", bs, "Tresc", true, DataSourceUpdateMode.OnPropertyChanged);
				tbTresc.MaxLength = dt.Columns["Tresc"].MaxLength;
				cbOkrSpr.DataBindings.Add("SelectedValue", bs, "OkrSpr", true, DataSourceUpdateMode.OnPropertyChanged);
				cbOkrSprP.DataBindings.Add("SelectedValue", bs, "OkrSprP", true, DataSourceUpdateMode.OnPropertyChanged);
				// Amount fields show two decimals with "N2" and display DBNull as an empty string.
				// This is also why KwotyRat and KontrolaSumy parse the text back into numbers.
				tbKwota.DataBindings.Add("Text", bs, "Kwota", true, DataSourceUpdateMode.OnPropertyChanged, string.Empty, "N2");
				tbRata1.DataBindings.Add("Text", bs, "Rata1", true, DataSourceUpdateMode.OnPropertyChanged, string.Empty, "N2");
				tbRata2.DataBindings.Add("Text", bs, "Rata2", true, DataSourceUpdateMode.OnPropertyChanged, string.Empty, "N2");
				tbRata3.DataBindings.Add("Text", bs, "Rata3", true, DataSourceUpdateMode.OnPropertyChanged, string.Empty, "N2");
				tbKontoWn.DataBindings.Add("Text", bs, "KontoWn", true, DataSourceUpdateMode.OnPropertyChanged);
				tbKontoWn.MaxLength = dt.Columns["KontoWn"].MaxLength;
				tbKontoMa.DataBindings.Add("Text", bs, "KontoMa", true, DataSourceUpdateMode.OnPropertyChanged);
				tbKontoMa.MaxLength = dt.Columns["KontoMa"].MaxLength;
				tbOE.DataBindings.Add("Text", bs, "OE", true, DataSourceUpdateMode.OnPropertyChanged);
				tbOE.MaxLength = dt.Columns["OE"].MaxLength;
				chOEpozab.DataBindings.Add("Checked", bs, "OEpozab", true, DataSourceUpdateMode.OnPropertyChanged, null);

				// Both controls are read-only and get plain bindings with no formatting. They only
				// display the stamp that SaveData writes.
				tbUzytkownik.DataBindings.Add("Text", bs, "Uzytkownik");
				tbAktualizacja.DataBindings.Add("Text", bs, "Aktualizacja");


				// A new record is recognised by the empty UID from the constructor. _UID then
				// takes the generated value, so CurrUID reports it.
				if (_UID == System.Guid.Empty) // nowa
				{
					_UID = UID;
					bs.AddNew();
					drv = bs.Current as System.Data.DataRowView;
					drv["UID"] = UID;
					drv["JK"] = _JK;
					// Both the posting period and the first-installment period start at the
					// current context period.
					drv["OkrSpr"] = _OkrSpr;
					drv["OkrSprP"] = _OkrSpr;
					drv["Arch"] = 0;
					drv["Rozliczone"] = 0;
					drv["OEpozab"] = 0;
					drv["Uzytkownik"] = CommonInfo.LoginName;
					drv["Aktualizacja"] = DateTime.Now;
					
					// ustaw Lp
					dtJednK = new System.Data.DataTable();
					// The next Lp is the highest Lp stored for this JK plus one, or 1 when the
					// unit has none yet. If the largest is 7, the new row gets 8.
					dtJednK = CommonInfo.OpenSQLDataTable(string.Format("SELECT TOP 1 Lp FROM fktKosztyCzas WHERE JK = {0} ORDER By Lp DESC", _JK), false, null);
					if (dtJednK.Rows.Count == 0)
						drv["Lp"] = 1;
					else
						drv["Lp"] = Convert.ToInt32(dtJednK.Rows[0]["Lp"]) + 1;

					bs.ResetBindings(false); // Mono: ResetCurrentItem leaves the controls of a row added with AddNew empty
				}

				else
				{
					// Opening a row edit keeps changes pending until EndEdit in SaveData. Closing
					// without saving leaves the database untouched.
					drv = bs.Current as System.Data.DataRowView;
					drv.BeginEdit();
				}
			}
		}

		#region Standard Form Methods

		/// <summary>
		/// KeyPreview is on, so this sees keys before the focused control. A key listed in
		/// Parametry.accelHash is marked handled even when it maps to neither Exit nor Save. Other
		/// keys pass on to the control.
		/// </summary>
		private void F_KosztyOkr_Add_KeyDown(object sender, KeyEventArgs e)
		{
			e.Handled = false;

			AcceleratorKey ak = new AcceleratorKey(e.KeyData);

			if (Parametry.accelHash.ContainsKey(ak))
			{
				switch ((Accelerators)Parametry.accelHash[e.KeyData])
				{
					case Accelerators.Exit:
						this.Close();
						break;
					case Accelerators.Save:
						SaveData();
						break;
					default:
						break;
				}

				e.Handled = true;
				return;
			}
		}


		private void btnSave_Click(object sender, System.EventArgs e)
		{
			SaveData();
		}

		private void btnExit_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		private void btnOE_Click(object sender, System.EventArgs e)
		{
			WyszukajOE();
		}
		
		/// <summary>
		/// Co selects the target field: 1 fills tbKontoWn and any other value fills tbKontoMa. The
		/// query is a template whose &lt;DisplayFields&gt; and &lt;SearchFields&gt; markers are
		/// handed to F_SearchForm along with the field lists.
		/// </summary>
		private void WyszukajKonto(byte Co)
		{
			// Wybór konta z listy
			
			lanroVio.F_SearchForm add = new lanroVio.F_SearchForm();

			// Single quotes in the year are doubled so the text stays inside its SQL literal. A
			// null year is searched as an empty string.
			add.SearchQuery =
			  string.Format(@"SELECT <DisplayFields> FROM fktPlanKont WHERE  (JK={0}) AND (RokObr='{1}') AND <SearchFields> ORDER BY Konto", _JK, (_RokObr ?? string.Empty).Replace("'", "''"));
			
			add.KeyField = "Konto";
			add.KeyFieldVisble = true;
			add.Fields4Filter = new string[] { "Konto", "Nazwa" };
			add.Fields4FilterType = new string[] {"S", "S"};
			add.FieldsNames = new string[] { "Konto", "Nazwa" };
			add.AddOnFields = new string[] { "Wprow" };
			add.AddOnFieldsNames = new string[] { "Wprow" };
			add.DefaultField = "Konto";
			add.ConnectionString = CommonInfo.ConnectionString;

			// The text box changes only when the dialog returns OK with a non-empty key. Because
			// the Text binding uses OnPropertyChanged, the new account goes straight into the row.
			if (add.ShowDialog() == DialogResult.OK)
				if (add.KeyValue != null)
				{
					string kk = (string)add.KeyValue;
					if (kk != string.Empty)
					{
						if (Co == 1)
							tbKontoWn.Text = kk;
						else
							tbKontoMa.Text = kk;
					}
				}
		}

		/// <summary>
		/// Works like WyszukajKonto, but searches fksObiektyEwidencyjne without a JK or year
		/// filter. The designer also wires a click on tbOE itself to this search.
		/// </summary>
		private void WyszukajOE()
		{
			// Wybór obiektu ewidencyjnego z listy
			
			lanroVio.F_SearchForm add = new lanroVio.F_SearchForm();

			add.SearchQuery =
			  @"SELECT <DisplayFields> FROM fksObiektyEwidencyjne WHERE <SearchFields>" +
			  "ORDER BY OE";
			add.KeyField = "OE";
			add.KeyFieldVisble = true;
			add.Fields4Filter = new string[] { "OE", "Nazwa" };
			add.Fields4FilterType = new string[] {"S", "S"};
			add.FieldsNames = new string[] { "OE", "Nazwa" };
			add.DefaultField = "OE";
			add.ConnectionString = CommonInfo.ConnectionString;

			if (add.ShowDialog() == DialogResult.OK)
				if (add.KeyValue != null)
				{
					string kk = (string)add.KeyValue;
					if (kk != string.Empty)
					{
						tbOE.Text = kk;
					}
				}
		}

		private void btnKontoWn_Click(object sender, EventArgs e)
		{
			WyszukajKonto(1);
		}

		private void btnKontoMa_Click(object sender, EventArgs e)
		{
			WyszukajKonto(2);
		}

		/// <summary>
		/// Wired only to cbOkrSpr. A DropDownList combo has no text to erase, so Delete is the way
		/// to set the period to NULL. The row is cleared first, and then the displayed selection.
		/// </summary>
		private void cbOkr_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Delete)
			{
				drv["OkrSpr"] = DBNull.Value;
				bs.ResetCurrentItem();
				cbOkrSpr.SelectedItem = null;
			}
		}

		/// <summary>
		/// The order is required: lookups first, so the bound combos can resolve their values, then
		/// the data.
		/// </summary>
		private void F_KosztyOkr_Add_Shown(object sender, EventArgs e)
		{
			Slowniki();
			OpenData();
		}

		/// <summary>
		/// Delete clears the first-installment amount to NULL in the row and refreshes the display.
		/// tbRata3_KeyDown does the same for the last installment.
		/// </summary>
		private void tbRata1_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Delete)
			{
				drv["Rata1"] = DBNull.Value;
				bs.ResetCurrentItem();
			}
		}

		private void tbRata3_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Delete)
			{
				drv["Rata3"] = DBNull.Value;
				bs.ResetCurrentItem();
			}
		}

		private void tbKwota_Leave(object sender, EventArgs e)
		{
			KwotyRat();
		}

		private void tbiRat_Leave(object sender, EventArgs e)
		{
			KwotyRat();
		}

		/// <summary>
		/// Runs when Kwota or the installment count loses focus. Text that doesn't parse counts as
		/// 0, and nothing changes unless both values are non-zero.
		/// </summary>
		private void KwotyRat()
		{
			int iRat = 0;
			decimal kwota = 0;
			try
			{
				iRat = Convert.ToInt32(tbiRat.Text);
			}
			catch
			{ iRat = 0; }
			
			try
			{
				kwota = Convert.ToDecimal(tbKwota.Text);
			}
			catch
			{ kwota = 0; }

			// The amount is rounded to cents, then divided evenly into Rata2. Rata1 and Rata3 are
			// cleared, and any rounding remainder goes into Rata1.
			if (kwota != 0 && iRat != 0)
			{
				kwota = Math.Round(kwota, 2, MidpointRounding.AwayFromZero);
				drv["Kwota"] = kwota;
				tbKwota.Text = Convert.ToString(kwota);

				// For 100.00 over 3 installments, 33.333... rounds to 33.33. For 100.00 over 6,
				// 16.666... rounds up to 16.67.
				decimal rata = kwota / iRat;
				rata = Math.Round(rata, 2, MidpointRounding.AwayFromZero);

				drv["Rata2"] = rata;
				drv["Rata1"] = DBNull.Value;
				drv["Rata3"] = DBNull.Value;

				// The remainder is the amount minus the count times the rounded rate, and it can
				// be negative. For 100/3 it is 100 - 99.99 = 0.01, so Rata1 = 33.34. For 100/6 it
				// is 100 - 100.02 = -0.02, so Rata1 = 16.65.
				kwota = kwota - (iRat * rata);
				if (kwota != 0)
				{
					rata = rata + kwota;
					drv["Rata1"] = rata;
				}
				// The row was changed directly, so every bound control is refreshed from it,
				// including the cleared Rata1 and Rata3.
				bs.ResetBindings(false);
			}
		}
		
		/// <summary>
		/// Returns Kwota minus the installment total, and 0 means they agree. A positive first or
		/// last installment takes one slot out of the count, and the remaining slots are priced at
		/// Rata2.
		/// </summary>
		private decimal KontrolaSumy()
		{
			decimal rata1, rata3, kwota, suma;
			int iRat = 0;

			rata1 = tbRata1.TextAsDecimal();
			rata3 = tbRata3.TextAsDecimal();
			iRat = tbiRat.TextAsInt();
			if (rata1 > 0) iRat--;
			if (rata3 > 0) iRat--;

			// For 100.00, 3 installments and Rata1 = 33.34: the count drops to 2, so the sum is
			// 33.34 + 2 * 33.33 + 0 = 100.00 and the result is 0.
			suma = rata1 + iRat * tbRata2.TextAsDecimal() + rata3;

			kwota = tbKwota.TextAsDecimal();

			return kwota - suma;
		}
		#endregion
		
		/// <summary>
		/// The calculator's result is stored without checking how the dialog closed. Math.Round
		/// with two arguments rounds midpoints to even, unlike the AwayFromZero rounding in
		/// KwotyRat.
		/// </summary>
		private void btnCalcRata1_Click(object sender, EventArgs e)
		{
			using (F_Calculator f = new F_Calculator())
			{
				f.ShowDialog();
				drv["Rata1"] = Math.Round(f.CalcResult(), 2);
				bs.ResetCurrentItem();
			}
		}

		private void btnCalcRata3_Click(object sender, EventArgs e)
		{
			using (F_Calculator f = new F_Calculator())
			{
				f.ShowDialog();
				drv["Rata3"] = Math.Round(f.CalcResult(), 2);
				bs.ResetCurrentItem();
			}
		}

		/// <summary>
		/// Kwota must be positive. When an installment count is set, the installments must also add
		/// up exactly to Kwota, with the difference shown in the error text.
		/// </summary>
		private void tbKwota_Validating(object sender, CancelEventArgs e)
		{
			decimal kwota = tbKwota.TextAsDecimal();
			e.Cancel = kwota <= 0;
			if (e.Cancel)
				this.errorProv.SetError(tbKwota, "Kwota musi być dodatnia");
			else
			{

				if (tbiRat.TextAsInt() > 0)
				{
					decimal roznica = KontrolaSumy();
					e.Cancel = roznica != 0;
					if (e.Cancel)
						this.errorProv.SetError(tbKwota, "Niezgodna suma rat z kwotą, różnica wynosi " + roznica.ToString("N2"));
				}
			}
		}

		/// <summary>
		/// Runs only when Validating was not cancelled, so the error icon clears once the amount
		/// passes both checks.
		/// </summary>
		private void tbKwota_Validated(object sender, EventArgs e)
		{
			this.errorProv.SetError(tbKwota, string.Empty);
		}
	}
}
