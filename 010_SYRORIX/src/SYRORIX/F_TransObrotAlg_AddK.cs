/*
 * Shows a modal dialog that copies transmission algorithm entries from a source warehouse and
 * invoice type or document code to a destination by running the fk_TransObrot_alg_k procedure.
 * When the form is shown, Slowniki fills the four combo boxes. For _Typ 3 or 13 the type combos
 * list invoice types with string values; otherwise they list numeric document codes filtered by
 * warehouse through KodDokS and KodDokD. SaveData reads each combo as either its selected value or
 * its typed text, with -1 or empty meaning none. It executes the procedure, stores the newest
 * matching ID in CurrID and closes with OK.
 */
using Microsoft.Data.SqlClient;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using lanroVio;
using gnCommonControls;

namespace SYRORIX;

public class F_TransObrotAlg_AddK : Form
{
	/// <summary>
	/// Stays 0 unless a save succeeds and the follow-up query returns a row.
	/// </summary>
	private int _IDPoz;

	/// <summary>
	/// Selects the mode: 3 or 13 means invoice types, anything else means document codes; the Leave
	/// handlers reload codes only for 4 or 14.
	/// </summary>
	private readonly byte _Typ;

	/// <summary>
	/// The constructor always overwrites this initial value.
	/// </summary>
	private readonly short _JK = Convert.ToInt16(CommonInfo.CurrentIDContext);

	/// <summary>
	/// -1 means no warehouse is preselected in either warehouse combo.
	/// </summary>
	private readonly int _NrMag = -1;

	private readonly int _KodDok = -1;

	/// <summary>
	/// Empty means no source invoice type is preselected.
	/// </summary>
	private readonly string _TypFakt = string.Empty;

	/// <summary>
	/// Source and destination combos get separate tables, because combos bound to one table in the
	/// same binding context share a current row and would change selection together.
	/// </summary>
	private DataTable dtMag;

	private DataTable dtTypF;

	private DataTable dtMag1;

	private DataTable dtTypF1;

	private IContainer components = null;

	private FlowLayoutPanel flpHeader;

	private Panel panKeys;

	private Button btnExit;

	private Button btnSave;

	private ErrorProvider errorProv;

	private ToolTip toolTip;

	private GroupBox groupBox2;

	private gnComboBoxCtrlEx cbMagS;

	private Label label10;

	private GroupBox groupBox1;

	private Label label2;

	private gnComboBoxCtrlEx cbTypS;

	private Label lTypF;

	private GroupBox groupBox3;

	private gnComboBoxCtrlEx cbTypD;

	private Label lTypF1;

	private gnComboBoxCtrlEx cbMagD;

	private Label label3;

	private gnTextBoxCtrl tbLp;

	/// <summary>
	/// Meaningful only after the dialog returned OK.
	/// </summary>
	public int CurrID => _IDPoz;

	public F_TransObrotAlg_AddK(short JK, int NrMag, int KodDok, string TypFakt, byte Typ)
	{
		InitializeComponent();
		_JK = JK;
		_NrMag = NrMag;
		_KodDok = KodDok;
		_TypFakt = TypFakt;
		_Typ = Typ;
	}

	/// <summary>
	/// Binds the warehouse combos and, by mode, the type or code combos, then applies the
	/// constructor's preselection.
	/// </summary>
	private void Slowniki()
	{
		dtMag = new DataTable();
		dtMag = CommonInfo.OpenSQLDataTable("SELECT Nr_Mag, Napis=convert(varchar(10),Nr_Mag)+' -' +Nazwa FROM tslMagazyn ORDER BY Nr_Mag");
		cbMagS.DisplayMember = "Napis";
		cbMagS.ValueMember = "Nr_Mag";
		cbMagS.DataSource = dtMag;
		cbMagS.SelectedItem = null;
		dtMag1 = new DataTable();
		dtMag1 = CommonInfo.OpenSQLDataTable("SELECT Nr_Mag, Napis=convert(varchar(10),Nr_Mag)+' -' +Nazwa FROM tslMagazyn ORDER BY Nr_Mag");
		cbMagD.DisplayMember = "Napis";
		cbMagD.ValueMember = "Nr_Mag";
		cbMagD.DataSource = dtMag1;
		cbMagD.SelectedItem = null;
		if (_NrMag != -1)
		{
			cbMagS.SelectedValue = _NrMag;
			cbMagD.SelectedValue = _NrMag;
			// If the number is not in the list, no item gets selected. The number is then put in
			// as text, and SaveData parses that text back.
			if (cbMagS.SelectedItem == null)
			{
				cbMagS.Text = _NrMag.ToString();
				cbMagD.Text = _NrMag.ToString();
			}
		}
		if (_Typ == 3 || _Typ == 13)
		{
			dtTypF = new DataTable();
			dtTypF = CommonInfo.OpenSQLDataTable("SELECT Typ,Napis=Typ+' - '+Nazwa FROM dbo.Fn_TypyDokSprz()");
			cbTypS.DisplayMember = "Napis";
			cbTypS.ValueMember = "Typ";
			cbTypS.DataSource = dtTypF;
			cbTypS.SelectedItem = null;
			dtTypF1 = new DataTable();
			dtTypF1 = CommonInfo.OpenSQLDataTable("SELECT Typ,Napis=Typ+' - '+Nazwa FROM dbo.Fn_TypyDokSprz()");
			cbTypD.DisplayMember = "Napis";
			cbTypD.ValueMember = "Typ";
			cbTypD.DataSource = dtTypF1;
			cbTypD.SelectedItem = null;
			// Only the source type is preselected; the destination type stays blank.
			if (_TypFakt != string.Empty)
			{
				cbTypS.SelectedValue = _TypFakt;
				if (cbTypS.SelectedItem == null)
				{
					cbTypS.Text = _TypFakt;
				}
			}
		}
		else
		{
			lTypF.Text = "Kod dokumentu";
			lTypF1.Text = "Kod dokumentu";
			// Must run after cbMagS is set, because KodDokS filters codes by the warehouse it
			// reads from that combo.
			KodDokS();
			if (_KodDok != -1)
			{
				cbTypS.SelectedValue = _KodDok;
				if (cbTypS.SelectedItem == null)
				{
					cbTypS.Text = _KodDok.ToString();
				}
			}
			// Loads destination codes for the warehouse preselected in cbMagD.
			KodDokD();
		}
	}

	/// <summary>
	/// Every field falls back to a sentinel (-1 or empty) that is later sent as Null. For example,
	/// source warehouse 5 with a blank destination warehouse gives magS=5 and magD=-1.
	/// </summary>
	private void SaveData()
	{
		int magS = -1;
		int kodS = -1;
		string typS = string.Empty;
		int magD = -1;
		int kodD = -1;
		string typD = string.Empty;
		int lp = 0;
		// Non-numeric or overflowing text yields 0.
		if (tbLp.Text.Length > 0)
		{
			try
			{
				lp = Convert.ToInt32(tbLp.Text);
			}
			catch
			{
				lp = 0;
			}
		}
		if (cbMagS.Text.Length > 0)
		{
			if (cbMagS.SelectedItem != null)
			{
				magS = Convert.ToInt32(cbMagS.SelectedValue);
			}
			else
			{
				try
				{
					magS = Convert.ToInt32(cbMagS.Text);
				}
				catch
				{
					magS = -1;
				}
			}
		}
		// A destination value is read only when its source value exists; otherwise the destination
		// text is cleared and stays unset.
		if (magS == -1)
		{
			cbMagD.Text = "";
		}
		else if (cbMagD.Text.Length > 0)
		{
			if (cbMagD.SelectedItem != null)
			{
				magD = Convert.ToInt32(cbMagD.SelectedValue);
			}
			else
			{
				try
				{
					magD = Convert.ToInt32(cbMagD.Text);
				}
				catch
				{
					magD = -1;
				}
			}
		}
		if (_Typ == 3 || _Typ == 13)
		{
			if (cbTypS.Text.Length > 0)
			{
				if (cbTypS.SelectedItem != null)
				{
					// In invoice mode the value column holds strings, so the cast expects a string
					// value.
					typS = (string)cbTypS.SelectedValue;
				}
				else
				{
					try
					{
						typS = cbTypS.Text;
					}
					catch
					{
						typS = string.Empty;
					}
				}
			}
			if (typS == string.Empty)
			{
				cbTypD.Text = "";
			}
			else if (cbTypD.Text.Length > 0)
			{
				if (cbTypD.SelectedItem != null)
				{
					typD = (string)cbTypD.SelectedValue;
				}
				else
				{
					try
					{
						typD = cbTypD.Text;
					}
					catch
					{
						typD = string.Empty;
					}
				}
			}
		}
		else
		{
			if (cbTypS.Text.Length > 0)
			{
				if (cbTypS.SelectedItem != null)
				{
					kodS = Convert.ToInt32(cbTypS.SelectedValue);
				}
				else
				{
					try
					{
						kodS = Convert.ToInt32(cbTypS.Text);
					}
					catch
					{
						kodS = -1;
					}
				}
			}
			if (kodS == -1)
			{
				cbTypD.Text = "";
			}
			else if (cbTypD.Text.Length > 0)
			{
				if (cbTypD.SelectedItem != null)
				{
					kodD = Convert.ToInt32(cbTypD.SelectedValue);
				}
				else
				{
					try
					{
						kodD = Convert.ToInt32(cbTypD.Text);
					}
					catch
					{
						kodD = -1;
					}
				}
			}
		}
		// At least one source field is required; the destination fields may all be Null.
		if (magS == -1 && kodS == -1 && typS == string.Empty)
		{
			MessageBox.Show("Nie wszystkie pola zostały prawidłowo wypełnione", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			return;
		}
		try
		{
			// Sentinels become Null and strings are quoted with doubled single quotes. For
			// example, _JK=1, source warehouse 2, destination warehouse 2, code 101, _Typ=4 and
			// lp=0 give "EXEC fk_TransObrot_alg_k 1,2,Null,Null,2,101,Null,4,0".
			CommonInfo.ExecuteNonQuerySQL($"EXEC fk_TransObrot_alg_k {_JK},{((magS == -1) ? "Null" : magS.ToString())},{((kodS == -1) ? "Null" : kodS.ToString())},{((!(typS == string.Empty)) ? ("'" + typS.Replace("'", "''") + "'") : "Null")},{((magD == -1) ? "Null" : magD.ToString())},{((kodD == -1) ? "Null" : kodD.ToString())},{((!(typD == string.Empty)) ? ("'" + typD.Replace("'", "''") + "'") : "Null")},{_Typ},{lp}");
			// Takes the highest ID for this context and type as the new entry.
			DataTable dtID = CommonInfo.OpenSQLDataTable($"SELECT Top 1 ID FROM fktTransObrot_alg WHERE (JK={_JK}) AND (Typ={_Typ}) ORDER BY ID Desc");
			if (dtID.Rows.Count > 0)
			{
				_IDPoz = Convert.ToInt32(dtID.Rows[0]["ID"]);
			}
			base.DialogResult = DialogResult.OK;
			Close();
		}
		catch (SqlException e)
		{
			CommonInfo.SQLErrorHandlerMsg(e);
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

	/// <summary>
	/// Fills the combos in the same way as the Shown handler.
	/// </summary>
	private void F_TransObrotAlg_AddK_Load(object sender, EventArgs e)
	{
		Slowniki();
	}

	/// <summary>
	/// KeyPreview lets the form see keys before its controls. Keys that are absent from the
	/// accelerator map are left unhandled; Search is marked handled but does nothing.
	/// </summary>
	private void F_TransObrotAlg_AddK_KeyDown(object sender, KeyEventArgs e)
	{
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
		case Accelerators.Save:
			SaveData();
			break;
		case Accelerators.Search:
			break;
		}
		e.Handled = true;
	}

	/// <summary>
	/// Sets the caption for the mode before filling the lists. Any error while focusing is
	/// swallowed.
	/// </summary>
	private void F_TransObrotAlg_AddK_Shown(object sender, EventArgs e)
	{
		if (_Typ == 3 || _Typ == 13)
		{
			Text = "Algorytmy transmisji - Faktury -  kopiowanie";
		}
		else
		{
			Text = "Algorytmy transmisji - Dokumenty magazynowe -  kopiowanie";
		}
		Slowniki();
		try
		{
			cbMagS.Focus();
		}
		catch
		{
		}
	}

	private void cbMag_Validated(object sender, EventArgs e)
	{
		errorProv.SetError(cbMagS, string.Empty);
	}

	private void cbMag_Validating(object sender, CancelEventArgs e)
	{
	}

	private void cbTypD_Validated(object sender, EventArgs e)
	{
		errorProv.SetError(cbTypD, string.Empty);
	}

	/// <summary>
	/// Blocks validation when the destination type is empty. Because btnExit has CausesValidation
	/// false, the dialog can still be closed.
	/// </summary>
	private void cbTypD_Validating(object sender, CancelEventArgs e)
	{
		e.Cancel = cbTypD.Text.Length == 0;
		if (e.Cancel)
		{
			errorProv.SetError(cbTypD, "Pole musi być wypełnione");
		}
	}

	/// <summary>
	/// Re-reads the source warehouse and current code, reloads codes for that warehouse and
	/// reselects the code if it is present. With no warehouse, only the field is replaced by an
	/// empty table; the combo keeps its previous source. Example: warehouse 3 and code 101 query
	/// Nr_Mag = 3 and reselect 101 if it exists there.
	/// </summary>
	private void KodDokS()
	{
		int mag = -1;
		int kod = -1;
		if (cbMagS.Text.Length > 0)
		{
			if (cbMagS.SelectedItem != null)
			{
				mag = Convert.ToInt32(cbMagS.SelectedValue);
			}
			else
			{
				try
				{
					mag = Convert.ToInt32(cbMagS.Text);
				}
				catch
				{
					mag = -1;
				}
			}
		}
		if (cbTypS.Text.Length > 0)
		{
			if (cbTypS.SelectedItem != null)
			{
				kod = Convert.ToInt32(cbTypS.SelectedValue);
			}
			else
			{
				try
				{
					kod = Convert.ToInt32(cbTypS.Text);
				}
				catch
				{
					kod = -1;
				}
			}
		}
		dtTypF = new DataTable();
		if (mag > -1)
		{
			dtTypF = CommonInfo.OpenSQLDataTable($"SELECT KodDok, Napis=Convert(varchar(3),KodDok)+' - '+Nazwa, Nr_Mag FROM tslKodyDok  WHERE Nr_Mag = {mag} ORDER BY KodDok");
			cbTypS.DisplayMember = "Napis";
			cbTypS.ValueMember = "KodDok";
			cbTypS.DataSource = dtTypF;
			cbTypS.SelectedItem = null;
			if (kod > -1)
			{
				cbTypS.SelectedValue = kod;
			}
			// An absent code leaves empty text, so the selection is cleared explicitly.
			if (cbTypS.Text.Length == 0)
			{
				cbTypS.SelectedItem = null;
			}
		}
	}

	/// <summary>
	/// Does the same as KodDokS for the destination warehouse and code combos.
	/// </summary>
	private void KodDokD()
	{
		int mag = -1;
		int kod = -1;
		if (cbMagD.Text.Length > 0)
		{
			if (cbMagD.SelectedItem != null)
			{
				mag = Convert.ToInt32(cbMagD.SelectedValue);
			}
			else
			{
				try
				{
					mag = Convert.ToInt32(cbMagD.Text);
				}
				catch
				{
					mag = -1;
				}
			}
		}
		if (cbTypD.Text.Length > 0)
		{
			if (cbTypD.SelectedItem != null)
			{
				kod = Convert.ToInt32(cbTypD.SelectedValue);
			}
			else
			{
				try
				{
					kod = Convert.ToInt32(cbTypD.Text);
				}
				catch
				{
					kod = -1;
				}
			}
		}
		dtTypF1 = new DataTable();
		if (mag > -1)
		{
			dtTypF1 = CommonInfo.OpenSQLDataTable($"SELECT KodDok, Napis=Convert(varchar(3),KodDok)+' - '+Nazwa, Nr_Mag FROM tslKodyDok  WHERE Nr_Mag = {mag} ORDER BY KodDok");
			cbTypD.DisplayMember = "Napis";
			cbTypD.ValueMember = "KodDok";
			cbTypD.DataSource = dtTypF1;
			cbTypD.SelectedItem = null;
			if (kod > -1)
			{
				cbTypD.SelectedValue = kod;
			}
			if (cbTypD.Text.Length == 0)
			{
				cbTypD.SelectedItem = null;
			}
		}
	}

	/// <summary>
	/// Reloads source codes after the warehouse is edited, but only in modes 4 and 14.
	/// </summary>
	private void cbMagS_Leave(object sender, EventArgs e)
	{
		if (_Typ == 4 || _Typ == 14)
		{
			KodDokS();
		}
	}

	/// <summary>
	/// Does the same as cbMagS_Leave for the destination combos.
	/// </summary>
	private void cbMagD_Leave(object sender, EventArgs e)
	{
		if (_Typ == 4 || _Typ == 14)
		{
			KodDokD();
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

	/// <summary>
	/// Designer layout. It wires Leave, Click, Shown and KeyDown; tbLp accepts digits only and
	/// starts at "0".
	/// </summary>
	private void InitializeComponent()
	{
		this.components = new System.ComponentModel.Container();
		System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SYRORIX.F_TransObrotAlg_AddK));
		this.flpHeader = new System.Windows.Forms.FlowLayoutPanel();
		this.groupBox2 = new System.Windows.Forms.GroupBox();
		this.cbTypS = new gnCommonControls.gnComboBoxCtrlEx();
		this.lTypF = new System.Windows.Forms.Label();
		this.cbMagS = new gnCommonControls.gnComboBoxCtrlEx();
		this.label10 = new System.Windows.Forms.Label();
		this.groupBox3 = new System.Windows.Forms.GroupBox();
		this.cbTypD = new gnCommonControls.gnComboBoxCtrlEx();
		this.lTypF1 = new System.Windows.Forms.Label();
		this.cbMagD = new gnCommonControls.gnComboBoxCtrlEx();
		this.label3 = new System.Windows.Forms.Label();
		this.groupBox1 = new System.Windows.Forms.GroupBox();
		this.tbLp = new gnCommonControls.gnTextBoxCtrl();
		this.label2 = new System.Windows.Forms.Label();
		this.panKeys = new System.Windows.Forms.Panel();
		this.btnExit = new System.Windows.Forms.Button();
		this.btnSave = new System.Windows.Forms.Button();
		this.errorProv = new System.Windows.Forms.ErrorProvider(this.components);
		this.toolTip = new System.Windows.Forms.ToolTip(this.components);
		this.flpHeader.SuspendLayout();
		this.groupBox2.SuspendLayout();
		this.groupBox3.SuspendLayout();
		this.groupBox1.SuspendLayout();
		this.panKeys.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)this.errorProv).BeginInit();
		base.SuspendLayout();
		this.flpHeader.AutoScroll = true;
		this.flpHeader.Controls.Add(this.groupBox2);
		this.flpHeader.Controls.Add(this.groupBox3);
		this.flpHeader.Controls.Add(this.groupBox1);
		this.flpHeader.Dock = System.Windows.Forms.DockStyle.Fill;
		this.flpHeader.Location = new System.Drawing.Point(0, 0);
		this.flpHeader.Margin = new System.Windows.Forms.Padding(0);
		this.flpHeader.Name = "flpHeader";
		this.flpHeader.Size = new System.Drawing.Size(795, 242);
		this.flpHeader.TabIndex = 1;
		this.groupBox2.Controls.Add(this.cbTypS);
		this.groupBox2.Controls.Add(this.lTypF);
		this.groupBox2.Controls.Add(this.cbMagS);
		this.groupBox2.Controls.Add(this.label10);
		this.groupBox2.Location = new System.Drawing.Point(1, 0);
		this.groupBox2.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
		this.groupBox2.Name = "groupBox2";
		this.groupBox2.Size = new System.Drawing.Size(764, 89);
		this.groupBox2.TabIndex = 0;
		this.groupBox2.TabStop = false;
		this.groupBox2.Text = "  Skąd ";
		this.cbTypS.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
		this.cbTypS.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
		this.cbTypS.DisplayMemberColList = new string[0];
		this.cbTypS.FocusedBackColor = System.Drawing.Color.LemonChiffon;
		this.cbTypS.FocusedForeColor = System.Drawing.Color.Black;
		this.cbTypS.FormattingEnabled = true;
		this.cbTypS.Location = new System.Drawing.Point(177, 52);
		this.cbTypS.Name = "cbTypS";
		this.cbTypS.Size = new System.Drawing.Size(545, 24);
		this.cbTypS.TabIndex = 3;
		this.lTypF.AutoSize = true;
		this.lTypF.Location = new System.Drawing.Point(60, 55);
		this.lTypF.Name = "lTypF";
		this.lTypF.Size = new System.Drawing.Size(79, 17);
		this.lTypF.TabIndex = 2;
		this.lTypF.Text = "Typ faktury";
		this.cbMagS.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
		this.cbMagS.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
		this.cbMagS.DisplayMemberColList = new string[0];
		this.cbMagS.FocusedBackColor = System.Drawing.Color.LemonChiffon;
		this.cbMagS.FocusedForeColor = System.Drawing.Color.Black;
		this.cbMagS.FormattingEnabled = true;
		this.cbMagS.Location = new System.Drawing.Point(177, 22);
		this.cbMagS.Name = "cbMagS";
		this.cbMagS.Size = new System.Drawing.Size(545, 24);
		this.cbMagS.TabIndex = 1;
		this.cbMagS.Leave += new System.EventHandler(cbMagS_Leave);
		this.label10.AutoSize = true;
		this.label10.Location = new System.Drawing.Point(60, 25);
		this.label10.Name = "label10";
		this.label10.Size = new System.Drawing.Size(65, 17);
		this.label10.TabIndex = 0;
		this.label10.Text = "Magazyn";
		this.groupBox3.Controls.Add(this.cbTypD);
		this.groupBox3.Controls.Add(this.lTypF1);
		this.groupBox3.Controls.Add(this.cbMagD);
		this.groupBox3.Controls.Add(this.label3);
		this.groupBox3.Location = new System.Drawing.Point(1, 89);
		this.groupBox3.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
		this.groupBox3.Name = "groupBox3";
		this.groupBox3.Size = new System.Drawing.Size(764, 89);
		this.groupBox3.TabIndex = 3;
		this.groupBox3.TabStop = false;
		this.groupBox3.Text = "  Dokąd ";
		this.cbTypD.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
		this.cbTypD.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
		this.cbTypD.DisplayMemberColList = new string[0];
		this.cbTypD.FocusedBackColor = System.Drawing.Color.LemonChiffon;
		this.cbTypD.FocusedForeColor = System.Drawing.Color.Black;
		this.cbTypD.FormattingEnabled = true;
		this.cbTypD.Location = new System.Drawing.Point(177, 52);
		this.cbTypD.Name = "cbTypD";
		this.cbTypD.Size = new System.Drawing.Size(545, 24);
		this.cbTypD.TabIndex = 3;
		this.lTypF1.AutoSize = true;
		this.lTypF1.Location = new System.Drawing.Point(60, 55);
		this.lTypF1.Name = "lTypF1";
		this.lTypF1.Size = new System.Drawing.Size(79, 17);
		this.lTypF1.TabIndex = 2;
		this.lTypF1.Text = "Typ faktury";
		this.cbMagD.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
		this.cbMagD.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
		this.cbMagD.DisplayMemberColList = new string[0];
		this.cbMagD.FocusedBackColor = System.Drawing.Color.LemonChiffon;
		this.cbMagD.FocusedForeColor = System.Drawing.Color.Black;
		this.cbMagD.FormattingEnabled = true;
		this.cbMagD.Location = new System.Drawing.Point(177, 22);
		this.cbMagD.Name = "cbMagD";
		this.cbMagD.Size = new System.Drawing.Size(545, 24);
		this.cbMagD.TabIndex = 1;
		this.cbMagD.Leave += new System.EventHandler(cbMagD_Leave);
		this.label3.AutoSize = true;
		this.label3.Location = new System.Drawing.Point(60, 25);
		this.label3.Name = "label3";
		this.label3.Size = new System.Drawing.Size(65, 17);
		this.label3.TabIndex = 0;
		this.label3.Text = "Magazyn";
		this.groupBox1.Controls.Add(this.tbLp);
		this.groupBox1.Controls.Add(this.label2);
		this.groupBox1.Location = new System.Drawing.Point(1, 178);
		this.groupBox1.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
		this.groupBox1.Name = "groupBox1";
		this.groupBox1.Size = new System.Drawing.Size(764, 51);
		this.groupBox1.TabIndex = 2;
		this.groupBox1.TabStop = false;
		this.tbLp.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsOnly;
		this.tbLp.AutoSelectText = false;
		this.tbLp.FocusedBackColor = System.Drawing.Color.LemonChiffon;
		this.tbLp.FocusedForeColor = System.Drawing.Color.Black;
		this.errorProv.SetIconAlignment(this.tbLp, System.Windows.Forms.ErrorIconAlignment.MiddleLeft);
		this.tbLp.Location = new System.Drawing.Point(345, 14);
		this.tbLp.MaxLength = 30;
		this.tbLp.Name = "tbLp";
		this.tbLp.Size = new System.Drawing.Size(48, 23);
		this.tbLp.TabIndex = 4;
		this.tbLp.Text = "0";
		this.label2.AutoSize = true;
		this.label2.Location = new System.Drawing.Point(16, 15);
		this.label2.Name = "label2";
		this.label2.Size = new System.Drawing.Size(292, 17);
		this.label2.TabIndex = 0;
		this.label2.Text = "Powiększać grupy algorytmów o podna liczbę";
		this.panKeys.Controls.Add(this.btnExit);
		this.panKeys.Controls.Add(this.btnSave);
		this.panKeys.Dock = System.Windows.Forms.DockStyle.Right;
		this.panKeys.Location = new System.Drawing.Point(795, 0);
		this.panKeys.Name = "panKeys";
		this.panKeys.Size = new System.Drawing.Size(115, 242);
		this.panKeys.TabIndex = 0;
		this.btnExit.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
		this.btnExit.CausesValidation = false;
		this.btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
		this.btnExit.Image = (System.Drawing.Image)resources.GetObject("btnExit.Image");
		this.btnExit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
		this.btnExit.Location = new System.Drawing.Point(10, 39);
		this.btnExit.Name = "btnExit";
		this.btnExit.Size = new System.Drawing.Size(91, 27);
		this.btnExit.TabIndex = 1;
		this.btnExit.Text = "Zakończ";
		this.btnExit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
		this.btnExit.UseVisualStyleBackColor = true;
		this.btnExit.Click += new System.EventHandler(btnExit_Click);
		this.btnSave.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
		this.btnSave.Image = (System.Drawing.Image)resources.GetObject("btnSave.Image");
		this.btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
		this.btnSave.Location = new System.Drawing.Point(10, 6);
		this.btnSave.Name = "btnSave";
		this.btnSave.Size = new System.Drawing.Size(91, 27);
		this.btnSave.TabIndex = 0;
		this.btnSave.Text = "Zapisz";
		this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
		this.btnSave.UseVisualStyleBackColor = true;
		this.btnSave.Click += new System.EventHandler(btnSave_Click);
		this.errorProv.ContainerControl = this;
		base.AutoScaleDimensions = new System.Drawing.SizeF(8f, 16f);
		base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		this.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
		base.CancelButton = this.btnExit;
		base.ClientSize = new System.Drawing.Size(910, 242);
		base.Controls.Add(this.flpHeader);
		base.Controls.Add(this.panKeys);
		this.Font = new System.Drawing.Font("Microsoft Sans Serif", 10f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
		base.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
		base.KeyPreview = true;
		base.MaximizeBox = false;
		base.MinimizeBox = false;
		base.Name = "F_TransObrotAlg_AddK";
		base.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
		this.Text = "Algorytmy transmisji -  dodawanie/edycja pozycji";
		base.Shown += new System.EventHandler(F_TransObrotAlg_AddK_Shown);
		base.KeyDown += new System.Windows.Forms.KeyEventHandler(F_TransObrotAlg_AddK_KeyDown);
		this.flpHeader.ResumeLayout(false);
		this.groupBox2.ResumeLayout(false);
		this.groupBox2.PerformLayout();
		this.groupBox3.ResumeLayout(false);
		this.groupBox3.PerformLayout();
		this.groupBox1.ResumeLayout(false);
		this.groupBox1.PerformLayout();
		this.panKeys.ResumeLayout(false);
		((System.ComponentModel.ISupportInitialize)this.errorProv).EndInit();
		base.ResumeLayout(false);
	}
}
