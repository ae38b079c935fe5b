/*
 * Adds or edits one kdsJednostki row, identified by the JK and symbol passed to the constructor;
 * an empty symbol means a new row. On load, OpenData builds an adapter with hand-written insert
 * and update commands, fills a DataTable and binds the text boxes through a BindingSource.
 * SaveData runs every Validating handler, stamps the user and time, and writes the row back
 * through that same adapter, closing with OK on success. The symbol check rejects codes already
 * used in the same JK, and FindNew proposes the next free code.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Microsoft.Data.SqlClient;
using System.Data;
using lanroVio;

namespace TellaTra;

public partial class F_Jedn_Add : Form
{
	/// <summary>
	/// Holds the single row being edited, or is empty until add mode appends one.
	/// </summary>
	private readonly DataTable dt = new DataTable();

	private readonly BindingSource bs = new BindingSource();

	/// <summary>
	/// Row behind the bindings; it is assigned only after OpenData loads successfully, and CurrSymb
	/// and SaveData read it.
	/// </summary>
	private DataRowView drv;

	/// <summary>
	/// JK value that every query and new row in this form is restricted to.
	/// </summary>
	private readonly short _JK;

	private readonly string _symbol;

	/// <summary>
	/// Created in OpenData and reused by SaveData, so Update runs the insert and update commands
	/// wired there.
	/// </summary>
	private SqlDataAdapter da;

	public F_Jedn_Add(short JK, string symbol)
	{
		InitializeComponent();
		_JK = JK;
		_symbol = symbol;
	}

	/// <summary>
	/// Reads the row's current Symbol, which may differ from the one passed in if the user renamed
	/// it.
	/// </summary>
	public string CurrSymb => Convert.ToString(drv["Symbol"]);

	private void SaveData()
	{
		// ValidateChildren fires the Validating handlers below; any cancel leads to the warning in
		// the else branch.
		if (ValidateChildren(ValidationConstraints.Enabled))
		{
			if (Validate())
			{
				try
				{
					// Stamped before EndEdit so the values land in the Current version that the
					// command parameters read.
					drv["Uzytkownik"] = CommonInfo.LoginName;
					drv["Aktualizacja"] = DateTime.Now;
					bs.EndEdit();
					// Update sends INSERT for a row added in add mode and UPDATE for a row edited
					// in place, then the dialog closes with OK.
					da.Update(dt);
					base.DialogResult = DialogResult.OK;
					Close();
				}
				catch (SqlException ex)
				{
					// On a database error the form stays open so the user can correct the data and
					// retry.
					CommonInfo.SQLErrorHandlerMsg(ex);
				}
			}
		}
		else
		{
			MessageBox.Show("Nie wszystkie pola zostały prawidłowo wypełnione", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
		}
	}

	private void OpenData()
	{
		bool dataLoaded = false;
		try
		{
			SqlCommand sqlCommand = new SqlCommand($"select JK, Symbol, Nazwa, Aktualizacja, Uzytkownik from kdsJednostki WHERE JK={_JK} AND Symbol=@SymbolWhere", CommonInfo.Conn);
			// In add mode the parameter is an empty string, so the fill matches only a row whose
			// symbol is empty.
			sqlCommand.Parameters.Add(new SqlParameter("@SymbolWhere", SqlDbType.VarChar)).Value = _symbol ?? string.Empty;
			da = new SqlDataAdapter(sqlCommand);
			// AddWithKey also loads column lengths, which later cap MaxLength on the symbol and
			// name boxes.
			da.MissingSchemaAction = MissingSchemaAction.AddWithKey;
			SqlCommand insertCommand = new SqlCommand("INSERT INTO kdsJednostki\r\n                                                        (JK, Symbol, Nazwa, Aktualizacja, Uzytkownik)\r\n                                                        VALUES\r\n                                                        (@JK, @Symbol, @Nazwa, @Aktualizacja, @Uzytkownik)", da.SelectCommand.Connection);
			// The WHERE clause uses the original symbol, so a row whose Symbol was changed on the
			// form is still found.
			SqlCommand updateCommand = new SqlCommand("UPDATE kdsJednostki SET\r\n                                                        Symbol=@Symbol, Nazwa=@Nazwa, Aktualizacja=@Aktualizacja, Uzytkownik=@Uzytkownik\r\n                                                        WHERE JK=@JK AND Symbol=@SymbolOryg", da.SelectCommand.Connection);
			// Each parameter maps by SourceColumn to a DataTable column, and the adapter fills its
			// value from the row at Update time.
			string parameterName = "JK";
			insertCommand.Parameters.Add(new SqlParameter("@" + parameterName, SqlDbType.SmallInt));
			insertCommand.Parameters["@" + parameterName].SourceVersion = DataRowVersion.Current;
			insertCommand.Parameters["@" + parameterName].SourceColumn = parameterName;
			parameterName = "Symbol";
			insertCommand.Parameters.Add(new SqlParameter("@" + parameterName, SqlDbType.VarChar));
			insertCommand.Parameters["@" + parameterName].SourceVersion = DataRowVersion.Current;
			insertCommand.Parameters["@" + parameterName].SourceColumn = parameterName;
			parameterName = "Nazwa";
			insertCommand.Parameters.Add(new SqlParameter("@" + parameterName, SqlDbType.VarChar));
			insertCommand.Parameters["@" + parameterName].SourceVersion = DataRowVersion.Current;
			insertCommand.Parameters["@" + parameterName].SourceColumn = parameterName;
			parameterName = "Aktualizacja";
			insertCommand.Parameters.Add(new SqlParameter("@" + parameterName, SqlDbType.DateTime));
			insertCommand.Parameters["@" + parameterName].SourceVersion = DataRowVersion.Current;
			insertCommand.Parameters["@" + parameterName].SourceColumn = parameterName;
			parameterName = "Uzytkownik";
			insertCommand.Parameters.Add(new SqlParameter("@" + parameterName, SqlDbType.NVarChar));
			insertCommand.Parameters["@" + parameterName].SourceVersion = DataRowVersion.Current;
			insertCommand.Parameters["@" + parameterName].SourceColumn = parameterName;
			parameterName = "JK";
			updateCommand.Parameters.Add(new SqlParameter("@" + parameterName, SqlDbType.SmallInt));
			updateCommand.Parameters["@" + parameterName].SourceVersion = DataRowVersion.Current;
			updateCommand.Parameters["@" + parameterName].SourceColumn = parameterName;
			parameterName = "SymbolOryg";
			updateCommand.Parameters.Add(new SqlParameter("@" + parameterName, SqlDbType.VarChar));
			// Original version supplies the symbol as loaded, before any edit.
			updateCommand.Parameters["@" + parameterName].SourceVersion = DataRowVersion.Original;
			updateCommand.Parameters["@" + parameterName].SourceColumn = "Symbol";
			parameterName = "Symbol";
			updateCommand.Parameters.Add(new SqlParameter("@" + parameterName, SqlDbType.VarChar));
			updateCommand.Parameters["@" + parameterName].SourceVersion = DataRowVersion.Current;
			updateCommand.Parameters["@" + parameterName].SourceColumn = parameterName;
			parameterName = "Nazwa";
			updateCommand.Parameters.Add(new SqlParameter("@" + parameterName, SqlDbType.VarChar));
			updateCommand.Parameters["@" + parameterName].SourceVersion = DataRowVersion.Current;
			updateCommand.Parameters["@" + parameterName].SourceColumn = parameterName;
			parameterName = "Aktualizacja";
			updateCommand.Parameters.Add(new SqlParameter("@" + parameterName, SqlDbType.DateTime));
			updateCommand.Parameters["@" + parameterName].SourceVersion = DataRowVersion.Current;
			updateCommand.Parameters["@" + parameterName].SourceColumn = parameterName;
			parameterName = "Uzytkownik";
			updateCommand.Parameters.Add(new SqlParameter("@" + parameterName, SqlDbType.NVarChar));
			updateCommand.Parameters["@" + parameterName].SourceVersion = DataRowVersion.Current;
			updateCommand.Parameters["@" + parameterName].SourceColumn = parameterName;
			da.InsertCommand = insertCommand;
			da.UpdateCommand = updateCommand;
			da.Fill(dt);
			dataLoaded = true;
		}
		catch (Exception ex)
		{
			MessageBox.Show(ex.Message);
		}
		// Bindings are set up only when the fill succeeded; otherwise the error was already shown
		// and the boxes stay unbound.
		if (dataLoaded)
		{
			bs.DataSource = dt;
			// OnPropertyChanged pushes each keystroke into the row rather than waiting for focus
			// to leave.
			tbSymbol.DataBindings.Add("Text", bs, "Symbol", formattingEnabled: true, DataSourceUpdateMode.OnPropertyChanged);
			tbSymbol.MaxLength = dt.Columns["Symbol"].MaxLength;
			tbNazwa.DataBindings.Add("Text", bs, "Nazwa", formattingEnabled: true, DataSourceUpdateMode.OnPropertyChanged);
			tbNazwa.MaxLength = dt.Columns["Nazwa"].MaxLength;
			tbUzytkownik.DataBindings.Add("Text", bs, "Uzytkownik");
			tbAktualizacja.DataBindings.Add("Text", bs, "Aktualizacja");
			if (_symbol.Length == 0)
			{
				// A new row gets JK, a generated symbol and stamps; ResetBindings makes the boxes
				// show these values.
				bs.AddNew();
				drv = bs.Current as DataRowView;
				drv["JK"] = _JK;
				drv["Symbol"] = FindNew();
				drv["Uzytkownik"] = CommonInfo.LoginName;
				drv["Aktualizacja"] = DateTime.Now;
				bs.ResetBindings(false);
			}
			else
			{
				drv = bs.Current as DataRowView;
				// Opens an edit on the existing row so that bs.EndEdit in SaveData commits it.
				drv.BeginEdit();
			}
		}
	}

	private string FindNew()
	{
		// Width is the longest symbol length in this JK, but never below 2.
		int symbolWidth = CommonInfo.ReturnSingleValueFromSQL<int>($"select MAX(LEN(Symbol)) FROM kdsJednostki WHERE JK={_JK}");
		if (symbolWidth < 2)
		{
			symbolWidth = 2;
		}
		string likePattern = new string('_', symbolWidth);
		// Each underscore matches exactly one character in LIKE, so only symbols of at least that
		// length are considered, and the last one in descending order is the base for the next
		// code. With symbols "01" and "07", symbolWidth is 2 and the base is "07".
		string lastSymbol = Convert.ToString(CommonInfo.ReturnSingleValueFromSQL($"SELECT TOP 1 Symbol FROM kdsJednostki WHERE JK={_JK} AND Symbol LIKE '{likePattern}%' ORDER BY Symbol DESC"));
		// Width is capped at 10 unless the base symbol itself is longer than 10.
		if (lastSymbol.Length > 10)
		{
			symbolWidth = lastSymbol.Length;
		}
		if (symbolWidth > 10)
		{
			symbolWidth = 10;
		}
		string newSymbol = CommonInfo.GenerateNewNumberInString(lastSymbol, symbolWidth);
		// If generation returns the base unchanged and the width is still below 10, a "0" is
		// appended and the width grows by one, for example from 2 to 3.
		if (newSymbol == lastSymbol && symbolWidth < 10)
		{
			symbolWidth++;
			newSymbol = CommonInfo.GenerateNewNumberInString(lastSymbol + "0", symbolWidth);
		}
		return newSymbol;
	}

	private void F_Jedn_Add_Load(object sender, EventArgs e)
	{
		OpenData();
	}

	/// <summary>
	/// KeyPreview is on, so the form sees keys before the focused control; keys missing from the
	/// accelerator table pass through unhandled.
	/// </summary>
	private void F_Jedn_Add_KeyDown(object sender, KeyEventArgs e)
	{
		e.Handled = false;
		AcceleratorKey key = new AcceleratorKey(e.KeyData);
		if (!Parametry.accelHash.ContainsKey(key))
		{
			return;
		}
		switch ((Accelerators)Parametry.accelHash[e.KeyData])
		{
		case Accelerators.Save:
			SaveData();
			break;
		case Accelerators.Exit:
			Close();
			break;
		}
		e.Handled = true;
	}

	private void btnSave_Click(object sender, EventArgs e)
	{
		SaveData();
	}

	private void btnExit_Click(object sender, EventArgs e)
	{
		Close();
	}

	private void btnFindNew_Click(object sender, EventArgs e)
	{
		// The assigned text flows into the row's Symbol through the binding.
		tbSymbol.Text = FindNew();
	}

	private void tbSymbol_Validating(object sender, CancelEventArgs e)
	{
		// An empty symbol fails at once; otherwise the database is asked for other rows in the
		// same JK with the same symbol.
		e.Cancel = tbSymbol.Text.Length == 0;
		if (e.Cancel)
		{
			errorProv.SetError(tbSymbol, "Symbol jednostki jest polem wymaganym");
		}
		else
		{
			// Excluding the original symbol lets an edited row keep its own code: editing "05" and
			// leaving "05" counts zero rows. Quotes are doubled to keep the literals intact.
			e.Cancel = Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL($"SELECT COUNT(*) FROM kdsJednostki where JK={_JK} AND (Symbol='{tbSymbol.Text.Replace("'", "''")}' AND Symbol<>'{_symbol?.Replace("'", "''")}')")) > 0;
			if (e.Cancel)
			{
				errorProv.SetError(tbSymbol, "Taki symbol już istnieje");
			}
		}
	}

	private void tbSymbol_Validated(object sender, EventArgs e)
	{
		// Clears the error icon once the symbol passes validation.
		errorProv.SetError(tbSymbol, string.Empty);
	}

	private void tbNazwa_Validating(object sender, CancelEventArgs e)
	{
		// The name is required; an empty box cancels validation and shows the error icon.
		e.Cancel = tbNazwa.Text.Length == 0;
		if (e.Cancel)
		{
			errorProv.SetError(tbNazwa, "Nazwa jednostki jest polem wymaganym");
		}
	}

	private void tbNazwa_Validated(object sender, EventArgs e)
	{
		errorProv.SetError(tbNazwa, string.Empty);
	}
}
