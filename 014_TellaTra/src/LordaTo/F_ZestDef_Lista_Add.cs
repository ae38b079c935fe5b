/*
 * A Windows Forms dialog built entirely in code. On Load, OpenData fills the boxes from the
 * fktKwerendy row and keeps its password hash. The Save button runs SaveData, which checks the
 * entry and then runs an INSERT or an UPDATE. Either statement ends with a SELECT of the Lp, which
 * is stored in currID. DialogResult becomes OK only when SaveData returns true, so a caller should
 * read CurrID only after OK. Cancel and Esc close the dialog without writing anything.
 */
#nullable disable
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Data.SqlClient;
using lanroVio;

namespace LordaTo;

/// <summary>
/// Adds or edits one user-defined report (a row of fktKwerendy) of the current module and unit: its name, option,
/// password (kept as the hash RalroZaClass.ComputePwdHash gives; an empty box keeps the stored one), the SQL query
/// and its parameters (the XML list of ZestDefParams that F_ZestDef_GetParam reads).
/// </summary>
public class F_ZestDef_Lista_Add : Form
{
	private readonly long _id;
	private long currID = -1;
	/// <summary>
	/// This is the hash read by OpenData. SaveData writes it back unchanged when the password box
	/// is left empty, and it stays empty for a new report.
	/// </summary>
	private string storedPwd = string.Empty;

	private readonly TextBox tbNazwa = new() { Name = "tbNazwa", MaxLength = 50 };
	private readonly TextBox tbOpcja = new() { Name = "tbOpcja", MaxLength = 20 };
	private readonly TextBox tbPwd = new() { Name = "tbPwd", UseSystemPasswordChar = true };
	private readonly CheckBox chbNoPwd = new() { Name = "chbNoPwd", Text = "Usuń hasło", AutoSize = true };
	private readonly TextBox tbKwerenda = new() { Name = "tbKwerenda", Multiline = true, ScrollBars = ScrollBars.Both, WordWrap = false, AcceptsReturn = true, AcceptsTab = true, Font = new Font(FontFamily.GenericMonospace, 9F) };
	private readonly TextBox tbParametry = new() { Name = "tbParametry", Multiline = true, ScrollBars = ScrollBars.Both, WordWrap = false, AcceptsReturn = true, Font = new Font(FontFamily.GenericMonospace, 9F) };
	private readonly Button btnSave = new() { Name = "btnSave", Text = "Zapisz" };
	private readonly Button btnExit = new() { Name = "btnExit", Text = "Anuluj", DialogResult = DialogResult.Cancel };

	/// <param name="ID">Lp of the report to edit, -1 for a new one</param>
	public F_ZestDef_Lista_Add(long ID)
	{
		_id = ID;
		InitializeComponent();
	}

	/// <summary>Lp of the saved report; read by the list after OK.</summary>
	public long CurrID => currID;

	private void InitializeComponent()
	{
		TableLayoutPanel tl = new() { Dock = DockStyle.Fill, ColumnCount = 2, RowCount = 6 };
		tl.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 130));
		tl.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100));
		tl.RowStyles.Add(new RowStyle(SizeType.Absolute, 30));
		tl.RowStyles.Add(new RowStyle(SizeType.Absolute, 30));
		tl.RowStyles.Add(new RowStyle(SizeType.Absolute, 30));
		tl.RowStyles.Add(new RowStyle(SizeType.Percent, 60));
		tl.RowStyles.Add(new RowStyle(SizeType.Percent, 40));
		tl.RowStyles.Add(new RowStyle(SizeType.Absolute, 40));
		void Row(int r, string label, Control c)
		{
			tl.Controls.Add(new Label { Text = label, AutoSize = true, Anchor = AnchorStyles.Left }, 0, r);
			c.Dock = DockStyle.Fill;
			tl.Controls.Add(c, 1, r);
		}
		Row(0, "Nazwa:", tbNazwa);
		Row(1, "Opcja:", tbOpcja);
		FlowLayoutPanel pwd = new() { FlowDirection = FlowDirection.LeftToRight };
		tbPwd.Width = 200;
		pwd.Controls.Add(tbPwd);
		pwd.Controls.Add(chbNoPwd);
		Row(2, "Hasło:", pwd);
		Row(3, "Kwerenda (SQL):", tbKwerenda);
		Row(4, "Parametry (XML):", tbParametry);
		FlowLayoutPanel buttons = new() { FlowDirection = FlowDirection.RightToLeft };
		buttons.Controls.Add(btnExit);
		buttons.Controls.Add(btnSave);
		Row(5, string.Empty, buttons);
		btnSave.Click += (s, e) => { if (SaveData()) DialogResult = DialogResult.OK; };

		this.Controls.Add(tl);
		this.ClientSize = new Size(720, 560);
		this.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, 238);
		this.CancelButton = btnExit;
		this.Name = "F_ZestDef_Lista_Add";
		this.Text = _id == -1 ? "Nowe zestawienie" : "Edycja zestawienia";
		this.StartPosition = FormStartPosition.CenterParent;
		this.Load += (s, e) => OpenData();
	}

	private void OpenData()
	{
		// A new report opens with all boxes empty and storedPwd empty.
		if (_id == -1)
			return;
		using SqlCommand cmd = new("SELECT Nazwa, Opcja, Pwd, Kwerenda, Parametry FROM fktKwerendy WHERE Lp=@Lp", CommonInfo.Conn);
		cmd.Parameters.Add("@Lp", SqlDbType.BigInt).Value = _id;
		DataTable dt = new();
		using (SqlDataAdapter da = new(cmd))
			da.Fill(dt);
		// If no row has this Lp, the boxes stay empty.
		if (dt.Rows.Count == 0)
			return;
		DataRow r = dt.Rows[0];
		// The "as string" cast turns a DBNull column into null, and "?? string.Empty" then gives
		// the box an empty string.
		tbNazwa.Text = r["Nazwa"] as string ?? string.Empty;
		tbOpcja.Text = r["Opcja"] as string ?? string.Empty;
		storedPwd = r["Pwd"] as string ?? string.Empty;
		tbKwerenda.Text = r["Kwerenda"] as string ?? string.Empty;
		tbParametry.Text = r["Parametry"] as string ?? string.Empty;
	}

	/// <summary>
	/// Checks the entry (a name, a query, parameters that read as a ZestDefParams list, a name not used by
	/// another report of the module and unit) and writes it.
	/// </summary>
	private bool SaveData()
	{
		if (tbNazwa.Text.Trim() == string.Empty || tbKwerenda.Text.Trim() == string.Empty)
		{
			MessageBox.Show("Podaj nazwę i kwerendę zestawienia", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
			return false;
		}
		if (tbParametry.Text.Trim() != string.Empty)
		{
			try
			{
				using var reader = System.Xml.XmlReader.Create(new System.IO.StringReader(tbParametry.Text));
				// The list is read only to test it and the result is dropped. The text itself is
				// what gets stored.
				new XmlSerializer<System.Collections.Generic.List<F_LordaTo_Main.ZestDefParams>>().Deserialize(reader);
			}
			catch (Exception ex)
			{
				// XmlSerializer wraps a parse error in an outer exception, and the inner one
				// usually holds the line and position.
				MessageBox.Show("Błędne parametry: " + (ex.InnerException ?? ex).Message, "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return false;
			}
		}
		// This runs outside any try, so a context value that is not a number, or is outside the
		// short range, throws here.
		short jk = Convert.ToInt16(CommonInfo.CurrentIDContext);
		using (SqlCommand check = new("SELECT COUNT(*) FROM fktKwerendy WHERE NazwaMod=@NazwaMod AND JK=@JK AND Nazwa=@Nazwa AND Lp<>@Lp", CommonInfo.Conn))
		{
			check.Parameters.Add("@NazwaMod", SqlDbType.VarChar, 20).Value = CommonInfo.ModuleName;
			check.Parameters.Add("@JK", SqlDbType.SmallInt).Value = jk;
			check.Parameters.Add("@Nazwa", SqlDbType.VarChar, 50).Value = tbNazwa.Text.Trim();
			check.Parameters.Add("@Lp", SqlDbType.BigInt).Value = _id;
			if (Convert.ToInt32(check.ExecuteScalar()) > 0)
			{
				MessageBox.Show("Zestawienie o takiej nazwie już istnieje", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return false;
			}
		}

		// The checkbox wins over any typed text and gives an empty value, stored as NULL. An empty
		// box keeps storedPwd. Otherwise the typed text is hashed, so a password is never stored
		// as typed.
		string pwd = chbNoPwd.Checked ? string.Empty : tbPwd.Text == string.Empty ? storedPwd : RalroZa.RalroZaClass.ComputePwdHash(tbPwd.Text);
		// The INSERT returns SCOPE_IDENTITY as bigint and the UPDATE returns @Lp. Either way
		// ExecuteScalar yields the report's Lp.
		string sql = _id == -1
			? "INSERT INTO fktKwerendy (NazwaMod, JK, Nazwa, Opcja, Pwd, Kwerenda, Parametry, Aktualizacja, Uzytkownik) VALUES (@NazwaMod, @JK, @Nazwa, @Opcja, @Pwd, @Kwerenda, @Parametry, GETDATE(), @Uzytkownik); SELECT CAST(SCOPE_IDENTITY() AS BIGINT)"
			: "UPDATE fktKwerendy SET Nazwa=@Nazwa, Opcja=@Opcja, Pwd=@Pwd, Kwerenda=@Kwerenda, Parametry=@Parametry, Aktualizacja=GETDATE(), Uzytkownik=@Uzytkownik WHERE Lp=@Lp; SELECT @Lp";
		try
		{
			using SqlCommand cmd = new(sql, CommonInfo.Conn);
			cmd.Parameters.Add("@NazwaMod", SqlDbType.VarChar, 20).Value = CommonInfo.ModuleName;
			cmd.Parameters.Add("@JK", SqlDbType.SmallInt).Value = jk;
			cmd.Parameters.Add("@Nazwa", SqlDbType.VarChar, 50).Value = tbNazwa.Text.Trim();
			// Opcja is not trimmed. Only an exactly empty box becomes NULL.
			cmd.Parameters.Add("@Opcja", SqlDbType.VarChar, 20).Value = tbOpcja.Text == string.Empty ? DBNull.Value : tbOpcja.Text;
			cmd.Parameters.Add("@Pwd", SqlDbType.VarChar, 40).Value = pwd == string.Empty ? DBNull.Value : pwd;
			cmd.Parameters.Add("@Kwerenda", SqlDbType.VarChar, -1).Value = tbKwerenda.Text;
			// Blank text becomes NULL, the same case in which the XML check above was skipped. Any
			// other text is stored untrimmed.
			cmd.Parameters.Add("@Parametry", SqlDbType.VarChar, -1).Value = tbParametry.Text.Trim() == string.Empty ? DBNull.Value : tbParametry.Text;
			cmd.Parameters.Add("@Uzytkownik", SqlDbType.VarChar, 20).Value = CommonInfo.LoginName;
			// @Lp is added for both statements, and the INSERT text does not use it.
			cmd.Parameters.Add("@Lp", SqlDbType.BigInt).Value = _id;
			currID = Convert.ToInt64(cmd.ExecuteScalar());
			return true;
		}
		catch (SqlException ex)
		{
			// Only SqlException is caught here. Any other exception leaves SaveData without a
			// result.
			CommonInfo.SQLErrorHandlerMsg(ex);
			return false;
		}
	}
}
