/*
 * Adds or edits one row of fktBudzet_Plan for the unit JK and year RokObr passed to the
 * constructor: a new row when the UID is Guid.Empty, otherwise the row with that UID. When the
 * form is shown, Slowniki fills cbZadanie from fksBudzet_zad and then OpenData loads the row
 * through a SqlDataAdapter, attaches INSERT and UPDATE commands, and binds the text boxes,
 * cbZadanie and chSS to a BindingSource over the filled table. The DW and StronaP columns are not
 * bound: OpenData sets the paired check boxes from the row, and SaveData writes them back before
 * da.Update sends the row to the database. Validating handlers flag empty Dzial, Rozdzial,
 * Paragraf and Nazwa, and WyszukajKonto fills KontoP from a search dialog.
 */
#nullable disable
using System;
using System.Data;
using System.Windows.Forms;
using Microsoft.Data.SqlClient;
using gnCommonControls;
using lanroVio;

namespace SYRORIX
{
	public partial class F_Budzet_Plan_Add : System.Windows.Forms.Form
	{
		/// <summary>
		/// Row key. It is Guid.Empty for a new row until OpenData replaces it with the generated
		/// key, which CurrUID then reports.
		/// </summary>
		private System.Guid _UID;
		private short _JK;
		/// <summary>
		/// The initializer value is always overwritten by the constructor argument.
		/// </summary>
		private string? _RokObr = lanroVio.CommonInfo.CurrentStringContext2;
		/// <summary>
		/// Rows for cbZadanie, with a Napis column built by the query for display and Symbol as the
		/// value stored in Zadanie.
		/// </summary>
		private DataTable dtZadanie = new DataTable();
		/// <summary>
		/// View of the row being edited, taken from bs.Current in OpenData. SaveData and the Delete
		/// handler on cbZadanie write to it directly, so both depend on OpenData having completed.
		/// </summary>
		private DataRowView? drv;
		/// <summary>
		/// Table filled by the UID query; it holds the edited row and is what da.Update writes
		/// back.
		/// </summary>
		private DataTable dt = new DataTable();
		private BindingSource bs = new BindingSource();
		/// <summary>
		/// Kept as a field because SaveData reuses the same adapter, with the commands set up in
		/// OpenData, to save the row.
		/// </summary>
		private SqlDataAdapter? da;

		/// <summary>
		/// Only stores the arguments; no data is read until the Shown event.
		/// </summary>
		public F_Budzet_Plan_Add(short JK, string RokObr, System.Guid UIDp)
		{
			this.InitializeComponent();
			this._UID = UIDp;
			this._JK = JK;
			this._RokObr = RokObr;
		}

		/// <summary>
		/// After a new row is opened this returns the generated key, so a caller can locate the row
		/// that was saved.
		/// </summary>
		public System.Guid CurrUID
		{
			get
			{
				return this._UID;
			}
		}

		/// <summary>
		/// Commits the edited row to the database and closes the form with DialogResult.OK; on a
		/// SqlException the error is reported and the form stays open so the user can correct and
		/// retry.
		/// </summary>
		private void SaveData()
		{
			try
			{
				// The check boxes are unbound, so their state is copied into the row here: StronaP
				// becomes 1 when Wn is ticked and 0 for Ma.
				if (this.chWn.Checked)
					this.drv["StronaP"] = (object)(short)1;
				else
					this.drv["StronaP"] = (object)(short)0;
				// DW becomes 1 when wydatki is ticked and 0 when dochody is ticked.
				if (this.chWyd.Checked)
					this.drv["DW"] = (object)(short)1;
				else
					this.drv["DW"] = (object)(short)0;
				this.drv["Uzytkownik"] = (object)CommonInfo.LoginName;
				// Only the date part is stored on save, whereas a new row starts with the full
				// current time.
				this.drv["Aktualizacja"] = (object)System.DateTime.Now.Date;
				// Ends the pending edit (or the pending AddNew) so that the row's state is Added
				// or Modified; da.Update then issues the INSERT or UPDATE set up in OpenData.
				this.bs.EndEdit();
				((System.Data.Common.DbDataAdapter)this.da).Update(this.dt);
				// Lets the caller tell a save from Cancel, which btnExit and the Esc key return.
				this.DialogResult = System.Windows.Forms.DialogResult.OK;
				this.Close();
			}
			catch (SqlException ex)
			{
				CommonInfo.SQLErrorHandlerMsg(ex);
			}
		}

		/// <summary>
		/// Must run before OpenData, because cbZadanie's SelectedValue binding to Zadanie only
		/// resolves once the list and ValueMember are in place.
		/// </summary>
		private void Slowniki()
		{
			this.dtZadanie = CommonInfo.OpenSQLDataTable("SELECT *, Napis=Symbol+' - '+Nazwa FROM fksBudzet_zad ORDER BY Symbol", false);
			this.cbZadanie.DisplayMember = "Napis";
			this.cbZadanie.ValueMember = "Symbol";
			this.cbZadanie.DataSource = (object)this.dtZadanie;
			// Starts with no task selected; the binding in OpenData then selects the stored one,
			// if any.
			this.cbZadanie.SelectedItem = (object)null;
		}

		/// <summary>
		/// Loads the unit name and year labels, then the row, then the bindings; for a new row it
		/// also creates the row with defaults, and at the end it sets the two check-box pairs from
		/// DW and StronaP.
		/// </summary>
		private void OpenData()
		{
			DataTable dataTable = CommonInfo.OpenSQLDataTable(string.Format("SELECT Nazwa FROM fksJednKalk  WHERE JK={0}", (object)this._JK), false);
			// If the unit is not found, LJedn keeps its designer text.
			if (dataTable.Rows.Count != 0)
				this.LJedn.Text = System.Convert.ToString((object)this._JK) + " - " + (dataTable.Rows[0]["Nazwa"] as string ?? string.Empty);
			this.LRok.Text = "rok obrotowy: " + this._RokObr;
			// A fresh key is generated even in edit mode but is only used when _UID is empty. For
			// a new key the SELECT returns no rows, yet still gives the table its schema.
			System.Guid guid = System.Guid.NewGuid();
			if (this._UID != System.Guid.Empty)
				guid = this._UID;
			// Set only after Fill succeeds; bindings and row setup are skipped when loading
			// failed.
			bool loaded = false;
			try
			{
				SqlCommand selectCommand = new SqlCommand(string.Format("select * from fktBudzet_Plan  WHERE UID='{0}'", (object)guid), CommonInfo.Conn);
				this.da = new SqlDataAdapter(selectCommand);
				((System.Data.Common.DataAdapter)this.da).MissingSchemaAction = MissingSchemaAction.AddWithKey;
				// The parameter list names the columns the INSERT writes; each parameter takes its
				// value from the column of the same name in the row's Current version.
				SqlCommand sqlCommand = new SqlCommand("INSERT INTO fktBudzet_Plan\r\n                        (UID,JK,RokObr,Dzial,Rozdzial,Paragraf,Nazwa,Kwota,DW,SP,Zadanie,KontoP,StronaP,Aktualizacja, Uzytkownik)\r\n                        VALUES\r\n                        (@UID,@JK,@RokObr,@Dzial,@Rozdzial,@Paragraf,@Nazwa,@Kwota,@DW,@SP,@Zadanie,@KontoP,@StronaP,@Aktualizacja, @Uzytkownik)", ((SqlDataAdapter) this.da).SelectCommand.Connection);
				// The UPDATE finds the row by UID and leaves JK and RokObr unchanged, so editing
				// cannot move a row to another unit or year.
				SqlCommand updateCommand = new SqlCommand("UPDATE fktBudzet_Plan\r\n                        SET Dzial=@Dzial,Rozdzial=@Rozdzial,Paragraf=@Paragraf,Nazwa=@Nazwa,Kwota=@Kwota,\r\n                            DW=@DW,SP=@SP,Zadanie=@Zadanie,KontoP=@KontoP,StronaP=@StronaP, \r\n                            Aktualizacja=@Aktualizacja, Uzytkownik=@Uzytkownik\r\n                        WHERE UID=@UID", ((SqlDataAdapter) this.da).SelectCommand.Connection);
				// str holds each column name so the parameter name ("@" + str) and its
				// SourceColumn stay the same; a typo here would leave a parameter unfilled.
				string str;
				((System.Data.Common.DbParameterCollection)sqlCommand.Parameters).Add((System.Data.Common.DbParameter)new SqlParameter("@" + (str = "UID"), SqlDbType.UniqueIdentifier));
				((System.Data.Common.DbParameter)sqlCommand.Parameters["@" + str]).SourceVersion = DataRowVersion.Current;
				((System.Data.Common.DbParameter)sqlCommand.Parameters["@" + str]).SourceColumn = str;
				((System.Data.Common.DbParameterCollection)sqlCommand.Parameters).Add((System.Data.Common.DbParameter)new SqlParameter("@" + (str = "JK"), SqlDbType.SmallInt));
				((System.Data.Common.DbParameter)sqlCommand.Parameters["@" + str]).SourceVersion = DataRowVersion.Current;
				((System.Data.Common.DbParameter)sqlCommand.Parameters["@" + str]).SourceColumn = str;
				((System.Data.Common.DbParameterCollection)sqlCommand.Parameters).Add((System.Data.Common.DbParameter)new SqlParameter("@" + (str = "RokObr"), SqlDbType.NVarChar));
				((System.Data.Common.DbParameter)sqlCommand.Parameters["@" + str]).SourceVersion = DataRowVersion.Current;
				((System.Data.Common.DbParameter)sqlCommand.Parameters["@" + str]).SourceColumn = str;
				((System.Data.Common.DbParameterCollection)sqlCommand.Parameters).Add((System.Data.Common.DbParameter)new SqlParameter("@" + (str = "Dzial"), SqlDbType.NVarChar));
				((System.Data.Common.DbParameter)sqlCommand.Parameters["@" + str]).SourceVersion = DataRowVersion.Current;
				((System.Data.Common.DbParameter)sqlCommand.Parameters["@" + str]).SourceColumn = str;
				((System.Data.Common.DbParameterCollection)sqlCommand.Parameters).Add((System.Data.Common.DbParameter)new SqlParameter("@" + (str = "Rozdzial"), SqlDbType.NVarChar));
				((System.Data.Common.DbParameter)sqlCommand.Parameters["@" + str]).SourceVersion = DataRowVersion.Current;
				((System.Data.Common.DbParameter)sqlCommand.Parameters["@" + str]).SourceColumn = str;
				((System.Data.Common.DbParameterCollection)sqlCommand.Parameters).Add((System.Data.Common.DbParameter)new SqlParameter("@" + (str = "Paragraf"), SqlDbType.NVarChar));
				((System.Data.Common.DbParameter)sqlCommand.Parameters["@" + str]).SourceVersion = DataRowVersion.Current;
				((System.Data.Common.DbParameter)sqlCommand.Parameters["@" + str]).SourceColumn = str;
				((System.Data.Common.DbParameterCollection)sqlCommand.Parameters).Add((System.Data.Common.DbParameter)new SqlParameter("@" + (str = "Nazwa"), SqlDbType.NVarChar));
				((System.Data.Common.DbParameter)sqlCommand.Parameters["@" + str]).SourceVersion = DataRowVersion.Current;
				((System.Data.Common.DbParameter)sqlCommand.Parameters["@" + str]).SourceColumn = str;
				((System.Data.Common.DbParameterCollection)sqlCommand.Parameters).Add((System.Data.Common.DbParameter)new SqlParameter("@" + (str = "Kwota"), SqlDbType.Decimal));
				((System.Data.Common.DbParameter)sqlCommand.Parameters["@" + str]).SourceVersion = DataRowVersion.Current;
				((System.Data.Common.DbParameter)sqlCommand.Parameters["@" + str]).SourceColumn = str;
				((System.Data.Common.DbParameterCollection)sqlCommand.Parameters).Add((System.Data.Common.DbParameter)new SqlParameter("@" + (str = "DW"), SqlDbType.Bit));
				((System.Data.Common.DbParameter)sqlCommand.Parameters["@" + str]).SourceVersion = DataRowVersion.Current;
				((System.Data.Common.DbParameter)sqlCommand.Parameters["@" + str]).SourceColumn = str;
				((System.Data.Common.DbParameterCollection)sqlCommand.Parameters).Add((System.Data.Common.DbParameter)new SqlParameter("@" + (str = "SP"), SqlDbType.Bit));
				((System.Data.Common.DbParameter)sqlCommand.Parameters["@" + str]).SourceVersion = DataRowVersion.Current;
				((System.Data.Common.DbParameter)sqlCommand.Parameters["@" + str]).SourceColumn = str;
				((System.Data.Common.DbParameterCollection)sqlCommand.Parameters).Add((System.Data.Common.DbParameter)new SqlParameter("@" + (str = "Zadanie"), SqlDbType.VarChar));
				((System.Data.Common.DbParameter)sqlCommand.Parameters["@" + str]).SourceVersion = DataRowVersion.Current;
				((System.Data.Common.DbParameter)sqlCommand.Parameters["@" + str]).SourceColumn = str;
				((System.Data.Common.DbParameterCollection)sqlCommand.Parameters).Add((System.Data.Common.DbParameter)new SqlParameter("@" + (str = "KontoP"), SqlDbType.NVarChar));
				((System.Data.Common.DbParameter)sqlCommand.Parameters["@" + str]).SourceVersion = DataRowVersion.Current;
				((System.Data.Common.DbParameter)sqlCommand.Parameters["@" + str]).SourceColumn = str;
				((System.Data.Common.DbParameterCollection)sqlCommand.Parameters).Add((System.Data.Common.DbParameter)new SqlParameter("@" + (str = "StronaP"), SqlDbType.SmallInt));
				((System.Data.Common.DbParameter)sqlCommand.Parameters["@" + str]).SourceVersion = DataRowVersion.Current;
				((System.Data.Common.DbParameter)sqlCommand.Parameters["@" + str]).SourceColumn = str;
				((System.Data.Common.DbParameterCollection)sqlCommand.Parameters).Add((System.Data.Common.DbParameter)new SqlParameter("@" + (str = "Aktualizacja"), SqlDbType.DateTime));
				((System.Data.Common.DbParameter)sqlCommand.Parameters["@" + str]).SourceVersion = DataRowVersion.Current;
				((System.Data.Common.DbParameter)sqlCommand.Parameters["@" + str]).SourceColumn = str;
				((System.Data.Common.DbParameterCollection)sqlCommand.Parameters).Add((System.Data.Common.DbParameter)new SqlParameter("@" + (str = "Uzytkownik"), SqlDbType.NVarChar));
				((System.Data.Common.DbParameter)sqlCommand.Parameters["@" + str]).SourceVersion = DataRowVersion.Current;
				((System.Data.Common.DbParameter)sqlCommand.Parameters["@" + str]).SourceColumn = str;
				((System.Data.Common.DbParameterCollection)updateCommand.Parameters).Add((System.Data.Common.DbParameter)new SqlParameter("@" + (str = "UID"), SqlDbType.UniqueIdentifier));
				((System.Data.Common.DbParameter)updateCommand.Parameters["@" + str]).SourceVersion = DataRowVersion.Current;
				((System.Data.Common.DbParameter)updateCommand.Parameters["@" + str]).SourceColumn = str;
				((System.Data.Common.DbParameterCollection)updateCommand.Parameters).Add((System.Data.Common.DbParameter)new SqlParameter("@" + (str = "Dzial"), SqlDbType.NVarChar));
				((System.Data.Common.DbParameter)updateCommand.Parameters["@" + str]).SourceVersion = DataRowVersion.Current;
				((System.Data.Common.DbParameter)updateCommand.Parameters["@" + str]).SourceColumn = str;
				((System.Data.Common.DbParameterCollection)updateCommand.Parameters).Add((System.Data.Common.DbParameter)new SqlParameter("@" + (str = "Rozdzial"), SqlDbType.NVarChar));
				((System.Data.Common.DbParameter)updateCommand.Parameters["@" + str]).SourceVersion = DataRowVersion.Current;
				((System.Data.Common.DbParameter)updateCommand.Parameters["@" + str]).SourceColumn = str;
				((System.Data.Common.DbParameterCollection)updateCommand.Parameters).Add((System.Data.Common.DbParameter)new SqlParameter("@" + (str = "Paragraf"), SqlDbType.NVarChar));
				((System.Data.Common.DbParameter)updateCommand.Parameters["@" + str]).SourceVersion = DataRowVersion.Current;
				((System.Data.Common.DbParameter)updateCommand.Parameters["@" + str]).SourceColumn = str;
				((System.Data.Common.DbParameterCollection)updateCommand.Parameters).Add((System.Data.Common.DbParameter)new SqlParameter("@" + (str = "Nazwa"), SqlDbType.NVarChar));
				((System.Data.Common.DbParameter)updateCommand.Parameters["@" + str]).SourceVersion = DataRowVersion.Current;
				((System.Data.Common.DbParameter)updateCommand.Parameters["@" + str]).SourceColumn = str;
				((System.Data.Common.DbParameterCollection)updateCommand.Parameters).Add((System.Data.Common.DbParameter)new SqlParameter("@" + (str = "Kwota"), SqlDbType.Decimal));
				((System.Data.Common.DbParameter)updateCommand.Parameters["@" + str]).SourceVersion = DataRowVersion.Current;
				((System.Data.Common.DbParameter)updateCommand.Parameters["@" + str]).SourceColumn = str;
				((System.Data.Common.DbParameterCollection)updateCommand.Parameters).Add((System.Data.Common.DbParameter)new SqlParameter("@" + (str = "DW"), SqlDbType.Bit));
				((System.Data.Common.DbParameter)updateCommand.Parameters["@" + str]).SourceVersion = DataRowVersion.Current;
				((System.Data.Common.DbParameter)updateCommand.Parameters["@" + str]).SourceColumn = str;
				((System.Data.Common.DbParameterCollection)updateCommand.Parameters).Add((System.Data.Common.DbParameter)new SqlParameter("@" + (str = "SP"), SqlDbType.Bit));
				((System.Data.Common.DbParameter)updateCommand.Parameters["@" + str]).SourceVersion = DataRowVersion.Current;
				((System.Data.Common.DbParameter)updateCommand.Parameters["@" + str]).SourceColumn = str;
				((System.Data.Common.DbParameterCollection)updateCommand.Parameters).Add((System.Data.Common.DbParameter)new SqlParameter("@" + (str = "Zadanie"), SqlDbType.VarChar));
				((System.Data.Common.DbParameter)updateCommand.Parameters["@" + str]).SourceVersion = DataRowVersion.Current;
				((System.Data.Common.DbParameter)updateCommand.Parameters["@" + str]).SourceColumn = str;
				((System.Data.Common.DbParameterCollection)updateCommand.Parameters).Add((System.Data.Common.DbParameter)new SqlParameter("@" + (str = "KontoP"), SqlDbType.NVarChar));
				((System.Data.Common.DbParameter)updateCommand.Parameters["@" + str]).SourceVersion = DataRowVersion.Current;
				((System.Data.Common.DbParameter)updateCommand.Parameters["@" + str]).SourceColumn = str;
				((System.Data.Common.DbParameterCollection)updateCommand.Parameters).Add((System.Data.Common.DbParameter)new SqlParameter("@" + (str = "StronaP"), SqlDbType.SmallInt));
				((System.Data.Common.DbParameter)updateCommand.Parameters["@" + str]).SourceVersion = DataRowVersion.Current;
				((System.Data.Common.DbParameter)updateCommand.Parameters["@" + str]).SourceColumn = str;
				((System.Data.Common.DbParameterCollection)updateCommand.Parameters).Add((System.Data.Common.DbParameter)new SqlParameter("@" + (str = "Aktualizacja"), SqlDbType.DateTime));
				((System.Data.Common.DbParameter)updateCommand.Parameters["@" + str]).SourceVersion = DataRowVersion.Current;
				((System.Data.Common.DbParameter)updateCommand.Parameters["@" + str]).SourceColumn = str;
				((System.Data.Common.DbParameterCollection)updateCommand.Parameters).Add((System.Data.Common.DbParameter)new SqlParameter("@" + (str = "Uzytkownik"), SqlDbType.NVarChar));
				((System.Data.Common.DbParameter)updateCommand.Parameters["@" + str]).SourceVersion = DataRowVersion.Current;
				((System.Data.Common.DbParameter)updateCommand.Parameters["@" + str]).SourceColumn = str;
				((System.Data.Common.DbDataAdapter)this.da).InsertCommand = sqlCommand;
				((System.Data.Common.DbDataAdapter)this.da).UpdateCommand = updateCommand;
				((System.Data.Common.DbDataAdapter)this.da).Fill(this.dt);
				loaded = true;
			}
			catch (System.Exception ex)
			{
				// Any load error is shown as a message box; the form stays open, but nothing is
				// bound.
				int num = (int)MessageBox.Show(ex.Message);
			}
			if (!loaded)
				return;
			// Bindings use OnPropertyChanged, so each keystroke updates the row at once rather
			// than waiting for the control to lose focus.
			this.bs.DataSource = (object)this.dt;
			((System.Windows.Forms.Control)this.tbDzial).DataBindings.Add("Text", (object)this.bs, "Dzial", true, DataSourceUpdateMode.OnPropertyChanged);
			((System.Windows.Forms.TextBoxBase)this.tbDzial).MaxLength = (int)this.dt.Columns["Dzial"].MaxLength;
			((System.Windows.Forms.Control)this.tbRozdzial).DataBindings.Add("Text", (object)this.bs, "Rozdzial", true, DataSourceUpdateMode.OnPropertyChanged);
			((System.Windows.Forms.TextBoxBase)this.tbRozdzial).MaxLength = (int)this.dt.Columns["Rozdzial"].MaxLength;
			((System.Windows.Forms.Control)this.tbParagraf).DataBindings.Add("Text", (object)this.bs, "Paragraf", true, DataSourceUpdateMode.OnPropertyChanged);
			((System.Windows.Forms.TextBoxBase)this.tbParagraf).MaxLength = (int)this.dt.Columns["Paragraf"].MaxLength;
			((System.Windows.Forms.Control)this.tbNazwa).DataBindings.Add("Text", (object)this.bs, "Nazwa", true, DataSourceUpdateMode.OnPropertyChanged);
			((System.Windows.Forms.TextBoxBase)this.tbNazwa).MaxLength = (int)this.dt.Columns["Nazwa"].MaxLength;
			((System.Windows.Forms.Control)this.cbZadanie).DataBindings.Add("SelectedValue", (object)this.bs, "Zadanie", true, DataSourceUpdateMode.OnPropertyChanged);
			((System.Windows.Forms.Control)this.tbKwota).DataBindings.Add("Text", (object)this.bs, "Kwota", true, DataSourceUpdateMode.OnPropertyChanged, (object)null, "N2");
			((System.Windows.Forms.Control)this.tbKontoP).DataBindings.Add("Text", (object)this.bs, "KontoP", true, DataSourceUpdateMode.OnPropertyChanged);
			((System.Windows.Forms.TextBoxBase)this.tbKontoP).MaxLength = (int)this.dt.Columns["KontoP"].MaxLength;
			((System.Windows.Forms.Control)this.chSS).DataBindings.Add("Checked", (object)this.bs, "SP", true, DataSourceUpdateMode.OnPropertyChanged, (object)null);
			((System.Windows.Forms.Control)this.tbUzytkownik).DataBindings.Add("Text", (object)this.bs, "Uzytkownik");
			((System.Windows.Forms.Control)this.tbAktualizacja).DataBindings.Add("Text", (object)this.bs, "Aktualizacja");
			// New row: AddNew appends a pending row that the defaults below fill; it stays pending
			// until bs.EndEdit in SaveData.
			if (this._UID == System.Guid.Empty)
			{
				this._UID = guid;
				this.bs.AddNew();
				this.drv = this.bs.Current as DataRowView;
				this.drv["UID"] = (object)guid;
				this.drv["JK"] = (object)this._JK;
				this.drv["RokObr"] = (object)this._RokObr;
				// DW and SP start at 0, so a new row opens with dochody ticked and chSS cleared.
				this.drv["DW"] = (object)(short)0;
				this.drv["SP"] = (object)(short)0;
				// StronaP 0 makes the Ma box ticked below.
				this.drv["StronaP"] = (object)(short)0;
				this.drv["Uzytkownik"] = (object)CommonInfo.LoginName;
				this.drv["Aktualizacja"] = (object)System.DateTime.Now;
				// The values were written to drv directly, not through the controls, so the bound
				// controls are told to read the current item again.
				this.bs.ResetCurrentItem();
			}
			else
			{
				this.drv = this.bs.Current as DataRowView;
				// Starts an edit on the existing row so the changes made through the bindings are
				// committed together by bs.EndEdit in SaveData.
				this.drv.BeginEdit();
				// A null StronaP would make the short cast below throw, so it is set to 0 first;
				// that row is then saved with Ma unless the user changes it.
				if (this.drv["StronaP"] == (object)System.DBNull.Value)
					this.drv["StronaP"] = (object)(short)0;
			}
			// A null or false DW ticks dochody, and true ticks wydatki. For example, a row with DW
			// = 1 opens with wydatki ticked.
			if (this.drv["DW"] == (object)System.DBNull.Value || !(bool)this.drv["DW"])
				this.chDoch.Checked = true;
			else
				this.chWyd.Checked = true;
			// Only the value 1 maps to Wn; 0 and every other value tick Ma.
			if ((short)this.drv["StronaP"] == (short)1)
				this.chWn.Checked = true;
			else
				this.chMa.Checked = true;
		}

		/// <summary>
		/// KeyPreview is on, so this handler sees keys before the focused control. A key found in
		/// the shared accelerator table is marked as handled, whichever action it maps to.
		/// </summary>
		private void F_Budzet_Plan_Add_KeyDown(object sender, KeyEventArgs e)
		{
			e.Handled = false;
			AcceleratorKey key = new AcceleratorKey(e.KeyData);
			if (lanroVio.Parametry.accelHash.ContainsKey((object)key))
			{
				switch ((lanroVio.Accelerators)lanroVio.Parametry.accelHash[(object)e.KeyData])
				{
					case lanroVio.Accelerators.Exit:
						this.Close();
						break;
					case lanroVio.Accelerators.Save:
						// Saves the row the same way as the Zapisz button, including closing the
						// form on success.
						this.SaveData();
						break;
				}
				e.Handled = true;
			}
		}

		private void btnSave_Click(object sender, System.EventArgs e)
		{
			this.SaveData();
		}

		private void btnExit_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		private void tbDzial_Validated(object sender, System.EventArgs e)
		{
			this.errorProv.SetError((System.Windows.Forms.Control)this.tbDzial, string.Empty);
		}

		/// <summary>
		/// An empty Dzial cancels validation and shows the "Pole wymagane" icon. Because
		/// AutoValidate is EnableAllowFocusChange, focus can still leave the field; the icon stays
		/// until the field validates.
		/// </summary>
		private void tbDzial_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// Only an empty string fails; text made only of spaces passes.
			e.Cancel = ((System.Windows.Forms.Control)this.tbDzial).Text.Length == 0;
			if (!e.Cancel)
				return;
			this.errorProv.SetError((System.Windows.Forms.Control)this.tbDzial, "Pole wymagane");
		}

		private void tbRozdzial_Validated(object sender, System.EventArgs e)
		{
			this.errorProv.SetError((System.Windows.Forms.Control)this.tbRozdzial, string.Empty);
		}

		/// <summary>
		/// Same rule as Dzial: empty text cancels validation and shows the error icon.
		/// </summary>
		private void tbRozdzial_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			e.Cancel = ((System.Windows.Forms.Control)this.tbRozdzial).Text.Length == 0;
			if (!e.Cancel)
				return;
			this.errorProv.SetError((System.Windows.Forms.Control)this.tbRozdzial, "Pole wymagane");
		}

		private void tbParagraf_Validated(object sender, System.EventArgs e)
		{
			this.errorProv.SetError((System.Windows.Forms.Control)this.tbParagraf, string.Empty);
		}

		/// <summary>
		/// Same rule as Dzial: empty text cancels validation and shows the error icon.
		/// </summary>
		private void tbParagraf_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			e.Cancel = ((System.Windows.Forms.Control)this.tbParagraf).Text.Length == 0;
			if (!e.Cancel)
				return;
			this.errorProv.SetError((System.Windows.Forms.Control)this.tbParagraf, "Pole wymagane");
		}

		private void tbNazwa_Validated(object sender, System.EventArgs e)
		{
			this.errorProv.SetError((System.Windows.Forms.Control)this.tbNazwa, string.Empty);
		}

		/// <summary>
		/// Same rule as Dzial: empty text cancels validation and shows the error icon.
		/// </summary>
		private void tbNazwa_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			e.Cancel = ((System.Windows.Forms.Control)this.tbNazwa).Text.Length == 0;
			if (!e.Cancel)
				return;
			this.errorProv.SetError((System.Windows.Forms.Control)this.tbNazwa, "Pole wymagane");
		}

		/// <summary>
		/// Opens the search dialog over the chart of accounts for this unit and year and, when the
		/// user confirms a non-empty account, writes it to tbKontoP.
		/// </summary>
		private void WyszukajKonto()
		{
			F_SearchForm fSearchForm = new F_SearchForm();
			// The <DisplayFields> and <SearchFields> markers are left in the query text for the
			// search form to use. Single quotes in the year are doubled because the year is placed
			// inside a quoted SQL literal.
			fSearchForm.SearchQuery = string.Format("SELECT <DisplayFields> FROM fktPlanKont WHERE  (JK={0}) AND (RokObr='{1}') AND <SearchFields> ORDER BY Konto", (object)this._JK, (object)this._RokObr?.Replace("'", "''"));
			fSearchForm.KeyField = "Konto";
			fSearchForm.KeyFieldVisble = true;
			fSearchForm.Fields4Filter = new string[2]
			{
				"Konto",
				"Nazwa"
			};
			fSearchForm.Fields4FilterType = new string[2]
			{
				"S",
				"S"
			};
			fSearchForm.FieldsNames = new string[2]
			{
				"Konto",
				"Nazwa"
			};
			// Wprow is passed as an extra field together with the Konto and Nazwa columns.
			fSearchForm.AddOnFields = new string[1]{ "Wprow" };
			fSearchForm.AddOnFieldsNames = new string[1]{ "Wprow" };
			fSearchForm.DefaultField = "Konto";
			fSearchForm.ConnectionString = CommonInfo.ConnectionString;
			// Cancelling, or confirming with no key, leaves the current account unchanged.
			if (fSearchForm.ShowDialog() != System.Windows.Forms.DialogResult.OK || fSearchForm.KeyValue == null || (string)fSearchForm.KeyValue == string.Empty)
				return;
			// Setting Text goes through the KontoP binding, so the chosen account reaches the row.
			this.tbKontoP.Text = (string)fSearchForm.KeyValue;
		}

		private void btnKontoP_Click(object sender, System.EventArgs e)
		{
			this.WyszukajKonto();
		}

		/// <summary>
		/// The dictionary and data are loaded here rather than in the constructor, so a load error
		/// appears over the form that is already visible.
		/// </summary>
		private void F_Budzet_Plan_Add_Shown(object sender, System.EventArgs e)
		{
			this.Slowniki();
			this.OpenData();
		}

		/// <summary>
		/// cbZadanie is a DropDownList and cannot be cleared by typing, so Delete clears the task
		/// instead. The value is set to DBNull in the row, the bound controls are refreshed, and
		/// the selection is cleared.
		/// </summary>
		private void cbZadanie_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode != Keys.Delete)
				return;
			this.drv["Zadanie"] = (object)System.DBNull.Value;
			this.bs.ResetCurrentItem();
			this.cbZadanie.SelectedItem = (object)null;
		}

		/// <summary>
		/// Makes the two Typ boxes behave as a pair: after a click, or when focus leaves chWyd,
		/// chDoch is the opposite of chWyd. For example, clicking a ticked wydatki clears it and
		/// ticks dochody.
		/// </summary>
		private void chWyd_Click(object sender, System.EventArgs e)
		{
			if (this.chWyd.Checked)
				this.chDoch.Checked = false;
			else
				this.chDoch.Checked = true;
		}

		/// <summary>
		/// Mirror of chWyd_Click: chWyd is set to the opposite of chDoch.
		/// </summary>
		private void chDoch_Click(object sender, System.EventArgs e)
		{
			if (this.chDoch.Checked)
				this.chWyd.Checked = false;
			else
				this.chWyd.Checked = true;
		}

		/// <summary>
		/// Makes the two Strona boxes behave as a pair: after a click, or when focus leaves chWn,
		/// chMa is the opposite of chWn. SaveData reads only chWn.
		/// </summary>
		private void chWn_Click(object sender, System.EventArgs e)
		{
			if (this.chWn.Checked)
				this.chMa.Checked = false;
			else
				this.chMa.Checked = true;
		}

		/// <summary>
		/// Mirror of chWn_Click: chWn is set to the opposite of chMa.
		/// </summary>
		private void chMa_Click(object sender, System.EventArgs e)
		{
			if (this.chMa.Checked)
				this.chWn.Checked = false;
			else
				this.chWn.Checked = true;
		}
	}
}
