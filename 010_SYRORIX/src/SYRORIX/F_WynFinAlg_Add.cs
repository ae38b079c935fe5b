/*
 * Adds or edits one row of table fktPodA for a given JK and RokObr, holding Lp, Nazwa, the Typ and
 * TypPK flags, and an Algorytm expression. The constructor stores the context values. Load fills
 * the header labels, then Shown calls OpenData. OpenData builds an adapter with hand-written
 * insert and update commands, fills a DataTable, binds the text boxes through a BindingSource, and
 * either appends a new row with defaults or begins editing the loaded one. Two pairs of check
 * boxes stand in for the flag columns, and SaveData writes them back into the row before the
 * adapter pushes it to the database.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Microsoft.Data.SqlClient;

namespace SYRORIX
{
	public class F_WynFinAlg_Add : System.Windows.Forms.Form
	{
		/// <summary>
		/// dt, da and drv are set by OpenData and used again by SaveData; drv is assigned only
		/// after the fill succeeds.
		/// </summary>
		DataTable dt;
		SqlDataAdapter da;
		DataRowView drv;
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Panel pan1;
		private System.Windows.Forms.Button btnExit;
		private System.Windows.Forms.Button btnSave;
		private System.Windows.Forms.ErrorProvider errorProv;
		private System.Windows.Forms.ToolTip toolTip;
		private System.Windows.Forms.Panel panBottom;
		private gnCommonControls.gnTextBoxCtrl tbAktualizacja;
		private gnCommonControls.gnTextBoxCtrl tbUzytkownik;
		private System.Windows.Forms.ContextMenuStrip cmsTresc;
		private System.Windows.Forms.ToolStripMenuItem cmsTresc_1;
		private System.Windows.Forms.ToolStripMenuItem cmsTresc_2;
		private System.Windows.Forms.ToolStripMenuItem cmsTresc_5;
		private System.Windows.Forms.ToolStripMenuItem cmsTresc_12;
		private System.Windows.Forms.ToolStripMenuItem cmsTresc_13;
		private System.Windows.Forms.ToolStripMenuItem cmsTresc_14;
		private System.Windows.Forms.ToolStripMenuItem cmsTresc_15;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label LJedn;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.CheckBox chTp2;
		private System.Windows.Forms.CheckBox chTp1;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.CheckBox chTk1;
		private System.Windows.Forms.CheckBox chTk0;
		private System.Windows.Forms.Label label3;
		private gnCommonControls.gnTextBoxCtrl tbNazwa;
		private gnCommonControls.gnTextBoxCtrl tbLp;
		private System.Windows.Forms.Label lblSymbolWaluty;
		private lanroVio.DropDownButton btnTrescS;
		private gnCommonControls.gnTextBoxCtrl tbAlgorytm;
		private System.Windows.Forms.Label label1;
		/// <summary>
		/// These initializers read the current context, but the constructor overwrites all three
		/// read-only fields.
		/// </summary>
		private readonly string _RokObr = lanroVio.CommonInfo.CurrentStringContext2;
		private readonly Int16 _JK = System.Convert.ToInt16(lanroVio.CommonInfo.CurrentIDContext);
		/// <summary>
		/// -1 marks "new row": OpenData then adds a row instead of editing the fetched one.
		/// </summary>
		private readonly int _IDPoz = -1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label Lrok;
		private System.Windows.Forms.ToolStripSeparator cmsTresc_4;
		/// <summary>
		/// Every text box binds to this source, and the menu handler refreshes it after changing
		/// the algorithm text.
		/// </summary>
		private readonly System.Windows.Forms.BindingSource bs = new System.Windows.Forms.BindingSource();

		/// <summary>
		/// IDPoz of -1 opens the form for adding; any other value loads the fktPodA row with that
		/// ID for editing.
		/// </summary>
		public F_WynFinAlg_Add(Int16 JK, string RokObr, int IDPoz)
		{
			InitializeComponent();
			_JK = JK;
			_RokObr = RokObr;
			_IDPoz = IDPoz;
		}

		static void Slowniki()
		{
		}

		private void OpenData()
		{
			bool ok = false;
			try
			{
				dt = new DataTable();
				string selecttxt = $"select * from fktPodA WHERE ID={_IDPoz}";
				SqlCommand SelectCommand = new SqlCommand(selecttxt, lanroVio.CommonInfo.Conn);
				da = new SqlDataAdapter(SelectCommand);
				// AddWithKey also loads key and column-length schema, which OpenData later reads
				// into the MaxLength of Nazwa and Algorytm.
				da.MissingSchemaAction = MissingSchemaAction.AddWithKey;

				string insertCmdText = @"insert into fktPodA
                        (JK,RokObr,Lp,Typ,TypPK,Nazwa,Algorytm,Aktualizacja, Uzytkownik)
                        Values (@JK,@RokObr,@Lp,@Typ,@TypPK,@Nazwa,@Algorytm,@Aktualizacja, @Uzytkownik)";

				// The insert and update commands reuse the select command's connection, so all
				// adapter traffic goes through lanroVio.CommonInfo.Conn.
				SqlCommand InsertCommand = new SqlCommand(insertCmdText, da.SelectCommand.Connection);

				string updateCmdText = @"Update fktPodA SET 
                        Lp=@Lp,Typ=@Typ,TypPK=@TypPK,Nazwa=@Nazwa,Algorytm=@Algorytm,
                        Aktualizacja=@Aktualizacja, Uzytkownik=@Uzytkownik WHERE ID=@ID";
				SqlCommand UpdateCommand = new SqlCommand(updateCmdText, da.SelectCommand.Connection);

				// Each parameter is mapped to the DataTable column of the same name and reads its
				// Current version, so da.Update sends the edited values. The insert has no ID, and
				// the update never sets JK or RokObr, so an edit cannot move a row to another unit
				// or year.
				string param = "JK";
				InsertCommand.Parameters.Add(new SqlParameter("@" + param, System.Data.SqlDbType.SmallInt));
				InsertCommand.Parameters["@" + param].SourceVersion = System.Data.DataRowVersion.Current;
				InsertCommand.Parameters["@" + param].SourceColumn = param;

				param = "RokObr";
				InsertCommand.Parameters.Add(new SqlParameter("@" + param, System.Data.SqlDbType.NVarChar));
				InsertCommand.Parameters["@" + param].SourceVersion = System.Data.DataRowVersion.Current;
				InsertCommand.Parameters["@" + param].SourceColumn = param;

				param = "Lp";
				InsertCommand.Parameters.Add(new SqlParameter("@" + param, System.Data.SqlDbType.SmallInt));
				InsertCommand.Parameters["@" + param].SourceVersion = System.Data.DataRowVersion.Current;
				InsertCommand.Parameters["@" + param].SourceColumn = param;

				param = "Typ";
				InsertCommand.Parameters.Add(new SqlParameter("@" + param, System.Data.SqlDbType.TinyInt));
				InsertCommand.Parameters["@" + param].SourceVersion = System.Data.DataRowVersion.Current;
				InsertCommand.Parameters["@" + param].SourceColumn = param;

				param = "TypPK";
				InsertCommand.Parameters.Add(new SqlParameter("@" + param, System.Data.SqlDbType.TinyInt));
				InsertCommand.Parameters["@" + param].SourceVersion = System.Data.DataRowVersion.Current;
				InsertCommand.Parameters["@" + param].SourceColumn = param;

				param = "Nazwa";
				InsertCommand.Parameters.Add(new SqlParameter("@" + param, System.Data.SqlDbType.VarChar));
				InsertCommand.Parameters["@" + param].SourceVersion = System.Data.DataRowVersion.Current;
				InsertCommand.Parameters["@" + param].SourceColumn = param;

				param = "Algorytm";
				InsertCommand.Parameters.Add(new SqlParameter("@" + param, System.Data.SqlDbType.VarChar));
				InsertCommand.Parameters["@" + param].SourceVersion = System.Data.DataRowVersion.Current;
				InsertCommand.Parameters["@" + param].SourceColumn = param;

				param = "Aktualizacja";
				InsertCommand.Parameters.Add(new SqlParameter("@" + param, System.Data.SqlDbType.DateTime));
				InsertCommand.Parameters["@" + param].SourceVersion = System.Data.DataRowVersion.Current;
				InsertCommand.Parameters["@" + param].SourceColumn = param;

				param = "Uzytkownik";
				InsertCommand.Parameters.Add(new SqlParameter("@" + param, System.Data.SqlDbType.NVarChar));
				InsertCommand.Parameters["@" + param].SourceVersion = System.Data.DataRowVersion.Current;
				InsertCommand.Parameters["@" + param].SourceColumn = param;

				param = "ID";
				UpdateCommand.Parameters.Add(new SqlParameter("@" + param, System.Data.SqlDbType.Int));
				UpdateCommand.Parameters["@" + param].SourceVersion = System.Data.DataRowVersion.Current;
				UpdateCommand.Parameters["@" + param].SourceColumn = param;

				param = "Lp";
				UpdateCommand.Parameters.Add(new SqlParameter("@" + param, System.Data.SqlDbType.SmallInt));
				UpdateCommand.Parameters["@" + param].SourceVersion = System.Data.DataRowVersion.Current;
				UpdateCommand.Parameters["@" + param].SourceColumn = param;

				param = "Typ";
				UpdateCommand.Parameters.Add(new SqlParameter("@" + param, System.Data.SqlDbType.TinyInt));
				UpdateCommand.Parameters["@" + param].SourceVersion = System.Data.DataRowVersion.Current;
				UpdateCommand.Parameters["@" + param].SourceColumn = param;

				param = "TypPK";
				UpdateCommand.Parameters.Add(new SqlParameter("@" + param, System.Data.SqlDbType.TinyInt));
				UpdateCommand.Parameters["@" + param].SourceVersion = System.Data.DataRowVersion.Current;
				UpdateCommand.Parameters["@" + param].SourceColumn = param;

				param = "Nazwa";
				UpdateCommand.Parameters.Add(new SqlParameter("@" + param, System.Data.SqlDbType.VarChar));
				UpdateCommand.Parameters["@" + param].SourceVersion = System.Data.DataRowVersion.Current;
				UpdateCommand.Parameters["@" + param].SourceColumn = param;

				param = "Algorytm";
				UpdateCommand.Parameters.Add(new SqlParameter("@" + param, System.Data.SqlDbType.VarChar));
				UpdateCommand.Parameters["@" + param].SourceVersion = System.Data.DataRowVersion.Current;
				UpdateCommand.Parameters["@" + param].SourceColumn = param;

				param = "Aktualizacja";
				UpdateCommand.Parameters.Add(new SqlParameter("@" + param, System.Data.SqlDbType.DateTime));
				UpdateCommand.Parameters["@" + param].SourceVersion = System.Data.DataRowVersion.Current;
				UpdateCommand.Parameters["@" + param].SourceColumn = param;

				param = "Uzytkownik";
				UpdateCommand.Parameters.Add(new SqlParameter("@" + param, System.Data.SqlDbType.NVarChar));
				UpdateCommand.Parameters["@" + param].SourceVersion = System.Data.DataRowVersion.Current;
				UpdateCommand.Parameters["@" + param].SourceColumn = param;

				da.InsertCommand = InsertCommand;
				da.UpdateCommand = UpdateCommand;

				// If the fill or command setup throws, the message is shown and ok stays false, so
				// nothing is bound and drv stays unset.
				da.Fill(dt);
				ok = true;
			}
			catch (Exception e)
			{
				MessageBox.Show(e.Message);
			}

			if (ok)
			{
				bs.DataSource = dt;
				// OnPropertyChanged writes each keystroke into the row; Lp is displayed with the
				// N0 format.
				tbLp.DataBindings.Add("Text", bs, "Lp", true, DataSourceUpdateMode.OnPropertyChanged, null, "N0");
				tbNazwa.DataBindings.Add("Text", bs, "Nazwa", true, DataSourceUpdateMode.OnPropertyChanged);
				tbNazwa.MaxLength = dt.Columns["Nazwa"].MaxLength;
				tbAlgorytm.DataBindings.Add("Text", bs, "Algorytm", true, DataSourceUpdateMode.OnPropertyChanged);
				tbAlgorytm.MaxLength = dt.Columns["Algorytm"].MaxLength;
				// The update date and user boxes are read-only and use default binding, so they
				// only display the row values.
				tbAktualizacja.DataBindings.Add("Text", bs, "Aktualizacja");
				tbUzytkownik.DataBindings.Add("Text", bs, "Uzytkownik");

				if (_IDPoz == -1)
				{
					// A new row gets JK, RokObr, Typ 1, TypPK 0, the current time and the login
					// name. ResetCurrentItem then pushes these defaults into the bound controls.
					bs.AddNew();
					drv = bs.Current as DataRowView;
					drv["JK"] = _JK;
					drv["RokObr"] = _RokObr;
					drv["Typ"] = 1;
					drv["TypPK"] = 0;
					drv["Aktualizacja"] = DateTime.Now;
					drv["Uzytkownik"] = lanroVio.CommonInfo.LoginName;
					bs.ResetCurrentItem();
				}
				else
				{
					drv = bs.Current as DataRowView;
					// An existing row is put into edit mode, and SaveData's EndEdit later commits
					// it.
					drv.BeginEdit();
				}
				// The byte casts rely on Typ and TypPK coming back as byte columns. Typ 2 checks
				// chTp2 and any other value checks chTp1; TypPK 1 checks chTk1 and any other value
				// checks chTk0.
				if ((byte)drv["Typ"] == 2)
				{
					chTp2.Checked = true;
				}
				else
				{
					chTp1.Checked = true;
				}

				if ((byte)drv["TypPK"] == 1)
				{
					chTk1.Checked = true;
				}
				else
				{
					chTk0.Checked = true;
				}
			}
		}

		private void SaveData()
		{
			// ValidateChildren runs the Validating handlers, which reject an empty Nazwa or Lp.
			// Only that failure shows the warning; if Validate() returns false, SaveData just
			// returns.
			if (ValidateChildren(ValidationConstraints.Enabled))
			{
				if (Validate())
				{
					try
					{
						// The check boxes are not bound, so their state is copied into the row
						// here. For example, chTk1 and chTp2 checked give TypPK 1 and Typ 2.
						if (chTk1.Checked) drv["TypPK"] = 1; else drv["TypPK"] = 0;
						if (chTp2.Checked) drv["Typ"] = 2; else drv["Typ"] = 1;
						// Every save stamps the current login and time, even when nothing else
						// changed.
						drv["Uzytkownik"] = lanroVio.CommonInfo.LoginName;
						drv["Aktualizacja"] = DateTime.Now;
						bs.EndEdit();
						// The adapter chooses the insert or update command from the row state. On
						// success the dialog returns OK and closes. A SqlException goes to the
						// shared handler and the form stays open with the edits kept.
						da.Update(dt);
						DialogResult = DialogResult.OK;
						Close();
					}
					catch (Microsoft.Data.SqlClient.SqlException err)
					{
						lanroVio.CommonInfo.SQLErrorHandlerMsg(err);
					}
				}
			}
			else
			{
				MessageBox.Show("Nie wszystkie pola zostały prawidłowo wypełnione", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}
		}

		private void btnSave_Click(object sender, System.EventArgs e)
		{
			SaveData();
		}

		private void btnExit_Click(object sender, System.EventArgs e)
		{
			Close();
		}

		/// <summary>
		/// KeyPreview lets the form see keys before its controls. A key combination found in the
		/// accelerator table is marked handled: Exit closes the form, Save runs SaveData, and any
		/// other action does nothing.
		/// </summary>
		private void F_WynFinAlg_Add_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			e.Handled = false;
			lanroVio.AcceleratorKey accelKey = new lanroVio.AcceleratorKey(e.KeyData);

			if (lanroVio.Parametry.accelHash.ContainsKey(accelKey))
			{
				lanroVio.Accelerators acceler = (lanroVio.Accelerators)lanroVio.Parametry.accelHash[e.KeyData];
				switch (acceler)
				{
					case lanroVio.Accelerators.Exit:
						Close();
						break;
					case lanroVio.Accelerators.Save:
						SaveData();
						break;
					case lanroVio.Accelerators.Search:
						break;
					default:
						break;
				}
				e.Handled = true;
			}
		}

		/// <summary>
		/// Shows the unit number and year, and appends " - " plus the unit name when fksJednKalk
		/// has a row for JK.
		/// </summary>
		private void F_WynFinAlg_Add_Load_1(object sender, System.EventArgs e)
		{
			LJedn.Text = _JK.ToString();
			Lrok.Text = _RokObr;
			DataTable dtlist = lanroVio.CommonInfo.OpenSQLDataTable($"SELECT Nazwa FROM fksJednKalk WHERE JK={_JK}", false);
			if (dtlist.Rows.Count != 0)
			{
				LJedn.Text += " - " + (string)dtlist.Rows[0]["Nazwa"];
			}
		}

		/// <summary>
		/// Data is opened only on Shown, so binding happens after Load has filled the header
		/// labels.
		/// </summary>
		private void F_WynFinAlg_Add_Shown(object sender, System.EventArgs e)
		{
			OpenData();
		}

		private void tbNazwa_Validated(object sender, System.EventArgs e)
		{
			errorProv.SetError(tbNazwa, string.Empty);
		}

		private void tbNazwa_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// An empty box cancels validation and shows the error icon. The form's
			// EnableAllowFocusChange setting still lets focus move on. The Validated handler
			// clears the icon once the box is filled.
			e.Cancel = (tbNazwa.TextLength == 0);
			if (e.Cancel)
			{
				errorProv.SetError(tbNazwa, "Pole musi być wypełnione");
				return;
			}
		}

		private void tbLp_Validated(object sender, System.EventArgs e)
		{
			errorProv.SetError(tbLp, string.Empty);
		}

		private void tbLp_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			e.Cancel = (tbLp.TextLength == 0);
			if (e.Cancel)
			{
				errorProv.SetError(tbLp, "Pole musi być wypełnione");
				return;
			}
		}

		/// <summary>
		/// All menu items share this handler, and each item's Tag is the text inserted. For
		/// example, with Tag "SaldoWn()" an empty box becomes "SaldoWn()", and a box holding "A"
		/// becomes "A SaldoWn()". ResetCurrentItem then refreshes the bindings.
		/// </summary>
		private void cmsTresc_1_Click(object sender, EventArgs e)
		{
			string trescText = (string)((ToolStripMenuItem)sender).Tag;
			if (tbAlgorytm.Text.Length == 0)
			{
				tbAlgorytm.Text = trescText;
			}
			else
			{
				tbAlgorytm.Text += " " + trescText;
			}

			bs.ResetCurrentItem();
		}

		/// <summary>
		/// The chTk pair acts like radio buttons: clicking a box that was checked unchecks it, so
		/// the handler checks its partner. The handler also runs on Leave, so after it finishes
		/// exactly one box of the pair stays checked. The chTp handlers below follow the same rule.
		/// </summary>
		private void chTk0_Click(object sender, EventArgs e)
		{
			if (chTk0.Checked)
			{
				chTk1.Checked = false;
			}
			else
			{
				chTk1.Checked = true;
			}
		}

		private void chTk1_Click(object sender, EventArgs e)
		{
			if (chTk1.Checked)
			{
				chTk0.Checked = false;
			}
			else
			{
				chTk0.Checked = true;
			}
		}

		private void chTp1_Click(object sender, EventArgs e)
		{
			if (chTp1.Checked)
			{
				chTp2.Checked = false;
			}
			else
			{
				chTp2.Checked = true;
			}
		}

		private void chTp2_Click(object sender, EventArgs e)
		{
			if (chTp2.Checked)
			{
				chTp1.Checked = false;
			}
			else
			{
				chTp1.Checked = true;
			}
		}

		/// <summary>
		/// Disposing the components container releases the menu, error provider and tool tip
		/// created on it.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Lays out the controls and wires the events. Each menu item's Tag holds the text it
		/// inserts, the Exit button skips validation and acts as the cancel button, and the check
		/// boxes run their click handlers on both Click and Leave.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_WynFinAlg_Add));
			this.cmsTresc = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.cmsTresc_12 = new System.Windows.Forms.ToolStripMenuItem();
			this.cmsTresc_13 = new System.Windows.Forms.ToolStripMenuItem();
			this.cmsTresc_14 = new System.Windows.Forms.ToolStripMenuItem();
			this.cmsTresc_15 = new System.Windows.Forms.ToolStripMenuItem();
			this.cmsTresc_1 = new System.Windows.Forms.ToolStripMenuItem();
			this.cmsTresc_2 = new System.Windows.Forms.ToolStripMenuItem();
			this.cmsTresc_4 = new System.Windows.Forms.ToolStripSeparator();
			this.cmsTresc_5 = new System.Windows.Forms.ToolStripMenuItem();
			this.pan1 = new System.Windows.Forms.Panel();
			this.btnExit = new System.Windows.Forms.Button();
			this.btnSave = new System.Windows.Forms.Button();
			this.errorProv = new System.Windows.Forms.ErrorProvider(this.components);
			this.tbAlgorytm = new gnCommonControls.gnTextBoxCtrl();
			this.toolTip = new System.Windows.Forms.ToolTip(this.components);
			this.panBottom = new System.Windows.Forms.Panel();
			this.tbAktualizacja = new gnCommonControls.gnTextBoxCtrl();
			this.tbUzytkownik = new gnCommonControls.gnTextBoxCtrl();
			this.label4 = new System.Windows.Forms.Label();
			this.LJedn = new System.Windows.Forms.Label();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.chTp2 = new System.Windows.Forms.CheckBox();
			this.chTp1 = new System.Windows.Forms.CheckBox();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.chTk1 = new System.Windows.Forms.CheckBox();
			this.chTk0 = new System.Windows.Forms.CheckBox();
			this.label3 = new System.Windows.Forms.Label();
			this.tbNazwa = new gnCommonControls.gnTextBoxCtrl();
			this.tbLp = new gnCommonControls.gnTextBoxCtrl();
			this.lblSymbolWaluty = new System.Windows.Forms.Label();
			this.btnTrescS = new lanroVio.DropDownButton();
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.Lrok = new System.Windows.Forms.Label();
			this.cmsTresc.SuspendLayout();
			this.pan1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.errorProv)).BeginInit();
			this.panBottom.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.groupBox1.SuspendLayout();
			this.SuspendLayout();
			// 
			// label5
			// 
			System.Windows.Forms.Label label5 = new System.Windows.Forms.Label();
			label5.AutoSize = true;
			label5.Location = new System.Drawing.Point(394, 4);
			label5.Name = "lblDataWprowadzenia";
			label5.Size = new System.Drawing.Size(41, 17);
			label5.TabIndex = 2;
			label5.Text = "Dnia:";
			// 
			// label6
			// 
			System.Windows.Forms.Label label6 = new System.Windows.Forms.Label();
			label6.AutoSize = true;
			label6.Location = new System.Drawing.Point(14, 7);
			label6.Name = "lblWprowadzil";
			label6.Size = new System.Drawing.Size(89, 17);
			label6.TabIndex = 0;
			label6.Text = "Aktualizował:";
			// 
			// cmsTresc
			// 
			this.cmsTresc.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmsTresc_12,
            this.cmsTresc_13,
            this.cmsTresc_14,
            this.cmsTresc_15,
			this.cmsTresc_1,
			this.cmsTresc_2,
			this.cmsTresc_4,
            this.cmsTresc_5});
			this.cmsTresc.Name = "cmsCeny";
			this.cmsTresc.Size = new System.Drawing.Size(318, 164);
			// 
			// cmsTresc_12
			// 
			this.cmsTresc_12.Name = "cmsTresc_12";
			this.cmsTresc_12.Size = new System.Drawing.Size(317, 22);
			this.cmsTresc_12.Tag = "WnO()";
			this.cmsTresc_12.Text = "WnO(Maska konta) - Wn okresu";
			this.cmsTresc_12.Click += new System.EventHandler(this.cmsTresc_1_Click);
			// 
			// cmsTresc_13
			// 
			this.cmsTresc_13.Name = "cmsTresc_13";
			this.cmsTresc_13.Size = new System.Drawing.Size(317, 22);
			this.cmsTresc_13.Tag = "MaO()";
			this.cmsTresc_13.Text = "MaO(Maska konta - Ma okresu";
			this.cmsTresc_13.Click += new System.EventHandler(this.cmsTresc_1_Click);
			// 
			// cmsTresc_14
			// 
			this.cmsTresc_14.Name = "cmsTresc_14";
			this.cmsTresc_14.Size = new System.Drawing.Size(317, 22);
			this.cmsTresc_14.Tag = "Wn()";
			this.cmsTresc_14.Text = "Wn(Maska konta) - Wn narastająco";
			this.cmsTresc_14.Click += new System.EventHandler(this.cmsTresc_1_Click);
			// 
			// cmsTresc_15
			// 
			this.cmsTresc_15.Name = "cmsTresc_15";
			this.cmsTresc_15.Size = new System.Drawing.Size(317, 22);
			this.cmsTresc_15.Tag = "Ma()";
			this.cmsTresc_15.Text = "Ma(Maska konta - Ma narastająco";
			this.cmsTresc_15.Click += new System.EventHandler(this.cmsTresc_1_Click);

			// 
			// cmsTresc_1
			// 
			this.cmsTresc_1.Name = "cmsTresc_1";
			this.cmsTresc_1.Size = new System.Drawing.Size(317, 22);
			this.cmsTresc_1.Tag = "SaldoWn()";
			this.cmsTresc_1.Text = "SaldoWn(Maska konta) -saldo Wn narastająco";
			this.cmsTresc_1.Click += new System.EventHandler(this.cmsTresc_1_Click);

			// 
			// cmsTresc_2
			// 
			this.cmsTresc_2.Name = "cmsTresc_2";
			this.cmsTresc_2.Size = new System.Drawing.Size(317, 22);
			this.cmsTresc_2.Tag = "SaldoMa()";
			this.cmsTresc_2.Text = "SaldoMa(Maska konta) - saldo Ma narastająco";
			this.cmsTresc_2.Click += new System.EventHandler(this.cmsTresc_1_Click);

			// 
			// cmsTresc_4
			// 
			this.cmsTresc_4.Name = "cmsTresc_4";
			this.cmsTresc_4.Size = new System.Drawing.Size(314, 6);
			this.cmsTresc_4.Tag = "%Rkd";
			this.cmsTresc_4.Click += new System.EventHandler(this.cmsTresc_1_Click);

			// 
			// cmsTresc_5
			// 
			this.cmsTresc_5.Name = "cmsTresc_5";
			this.cmsTresc_5.Size = new System.Drawing.Size(317, 22);
			this.cmsTresc_5.Tag = "%Mpo";
			this.cmsTresc_5.Text = "Można wpisać znaki:  + - * / ( ) ";
			this.cmsTresc_5.Click += new System.EventHandler(this.cmsTresc_1_Click);

			// 
			// pan1
			// 
			this.pan1.Controls.Add(this.btnExit);
			this.pan1.Controls.Add(this.btnSave);
			this.pan1.Dock = System.Windows.Forms.DockStyle.Right;
			this.pan1.Location = new System.Drawing.Point(795, 0);
			this.pan1.Name = "pan1";
			this.pan1.Size = new System.Drawing.Size(115, 432);
			this.pan1.TabIndex = 1;
			// 
			// btnExit
			// 
			this.btnExit.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
			this.btnExit.CausesValidation = false;
			this.btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnExit.Image = ((System.Drawing.Image)(resources.GetObject("btnExit.Image")));
			this.btnExit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnExit.Location = new System.Drawing.Point(10, 39);
			this.btnExit.Name = "btnExit";
			this.btnExit.Size = new System.Drawing.Size(91, 27);
			this.btnExit.TabIndex = 1;
			this.btnExit.Text = "Zakończ";
			this.btnExit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnExit.UseVisualStyleBackColor = true;
			this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
			// 
			// btnSave
			// 
			this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
			this.btnSave.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.Image")));
			this.btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnSave.Location = new System.Drawing.Point(10, 6);
			this.btnSave.Name = "btnSave";
			this.btnSave.Size = new System.Drawing.Size(91, 27);
			this.btnSave.TabIndex = 0;
			this.btnSave.Text = "Zapisz";
			this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnSave.UseVisualStyleBackColor = true;
			this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
			// 
			// errorProv
			// 
			this.errorProv.ContainerControl = this;
			// 
			// tbAlgorytm
			// 
			this.tbAlgorytm.AutoSelectText = false;
			this.tbAlgorytm.FocusedBackColor = System.Drawing.Color.LemonChiffon;
			this.tbAlgorytm.FocusedForeColor = System.Drawing.Color.Black;
			this.tbAlgorytm.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.errorProv.SetIconAlignment(this.tbAlgorytm, System.Windows.Forms.ErrorIconAlignment.MiddleLeft);
			this.tbAlgorytm.Location = new System.Drawing.Point(27, 306);
			this.tbAlgorytm.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.tbAlgorytm.Name = "tbAlgorytm";
			this.tbAlgorytm.Size = new System.Drawing.Size(675, 26);
			this.tbAlgorytm.TabIndex = 14;
			// 
			// panBottom
			// 
			this.panBottom.BackColor = System.Drawing.SystemColors.Control;
			this.panBottom.Controls.Add(this.tbAktualizacja);
			this.panBottom.Controls.Add(label5);
			this.panBottom.Controls.Add(this.tbUzytkownik);
			this.panBottom.Controls.Add(label6);
			this.panBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panBottom.Location = new System.Drawing.Point(0, 402);
			this.panBottom.Name = "panBottom";
			this.panBottom.Size = new System.Drawing.Size(795, 30);
			this.panBottom.TabIndex = 0;
			// 
			// tbAktualizacja
			// 
			this.tbAktualizacja.AutoSelectText = false;
			this.tbAktualizacja.BackColor = System.Drawing.SystemColors.Control;
			this.tbAktualizacja.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.tbAktualizacja.FocusedBackColor = System.Drawing.Color.LemonChiffon;
			this.tbAktualizacja.FocusedForeColor = System.Drawing.Color.Black;
			this.tbAktualizacja.Location = new System.Drawing.Point(442, 4);
			this.tbAktualizacja.Name = "tbAktualizacja";
			this.tbAktualizacja.ReadOnly = true;
			this.tbAktualizacja.Size = new System.Drawing.Size(228, 23);
			this.tbAktualizacja.TabIndex = 3;
			this.tbAktualizacja.TabStop = false;
			// 
			// tbUzytkownik
			// 
			this.tbUzytkownik.AutoSelectText = false;
			this.tbUzytkownik.BackColor = System.Drawing.SystemColors.Control;
			this.tbUzytkownik.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.tbUzytkownik.FocusedBackColor = System.Drawing.Color.LemonChiffon;
			this.tbUzytkownik.FocusedForeColor = System.Drawing.Color.Black;
			this.tbUzytkownik.Location = new System.Drawing.Point(106, 4);
			this.tbUzytkownik.Name = "tbUzytkownik";
			this.tbUzytkownik.ReadOnly = true;
			this.tbUzytkownik.Size = new System.Drawing.Size(276, 23);
			this.tbUzytkownik.TabIndex = 1;
			this.tbUzytkownik.TabStop = false;
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.label4.Location = new System.Drawing.Point(14, 13);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(53, 13);
			this.label4.TabIndex = 2;
			this.label4.Text = "jednostka";
			// 
			// LJedn
			// 
			this.LJedn.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right));
			this.LJedn.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.LJedn.Location = new System.Drawing.Point(86, 11);
			this.LJedn.Name = "LJedn";
			this.LJedn.Size = new System.Drawing.Size(590, 17);
			this.LJedn.TabIndex = 3;
			this.LJedn.Text = "jedn";
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.chTp2);
			this.groupBox2.Controls.Add(this.chTp1);
			this.groupBox2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.groupBox2.Location = new System.Drawing.Point(17, 81);
			this.groupBox2.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.groupBox2.Size = new System.Drawing.Size(383, 49);
			this.groupBox2.TabIndex = 4;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = " Typ pozycji ";
			// 
			// chTp2
			// 
			this.chTp2.AutoSize = true;
			this.chTp2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.chTp2.Location = new System.Drawing.Point(165, 18);
			this.chTp2.Name = "chTp2";
			this.chTp2.Size = new System.Drawing.Size(187, 24);
			this.chTp2.TabIndex = 1;
			this.chTp2.Text = "korygujące rok bieżący";
			this.chTp2.UseVisualStyleBackColor = true;
			this.chTp2.Click += new System.EventHandler(this.chTp2_Click);
			this.chTp2.Leave += new System.EventHandler(this.chTp2_Click);
			// 
			// chTp1
			// 
			this.chTp1.AutoSize = true;
			this.chTp1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.chTp1.Location = new System.Drawing.Point(48, 18);
			this.chTp1.Name = "chTp1";
			this.chTp1.Size = new System.Drawing.Size(98, 24);
			this.chTp1.TabIndex = 0;
			this.chTp1.Text = "bilansowe";
			this.chTp1.UseVisualStyleBackColor = true;
			this.chTp1.Click += new System.EventHandler(this.chTp1_Click);
			this.chTp1.Leave += new System.EventHandler(this.chTp1_Click);
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.chTk1);
			this.groupBox1.Controls.Add(this.chTk0);
			this.groupBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.groupBox1.Location = new System.Drawing.Point(17, 196);
			this.groupBox1.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.groupBox1.Size = new System.Drawing.Size(244, 49);
			this.groupBox1.TabIndex = 12;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = " Typ kwoty";
			// 
			// chTk1
			// 
			this.chTk1.AutoSize = true;
			this.chTk1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.chTk1.Location = new System.Drawing.Point(121, 18);
			this.chTk1.Name = "chTk1";
			this.chTk1.Size = new System.Drawing.Size(99, 24);
			this.chTk1.TabIndex = 1;
			this.chTk1.Text = "przychody";
			this.chTk1.UseVisualStyleBackColor = true;
			this.chTk1.Click += new System.EventHandler(this.chTk1_Click);
			this.chTk1.Leave += new System.EventHandler(this.chTk1_Click);
			// 
			// chTk0
			// 
			this.chTk0.AutoSize = true;
			this.chTk0.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.chTk0.Location = new System.Drawing.Point(32, 18);
			this.chTk0.Name = "chTk0";
			this.chTk0.Size = new System.Drawing.Size(73, 24);
			this.chTk0.TabIndex = 0;
			this.chTk0.Text = "koszty";
			this.chTk0.UseVisualStyleBackColor = true;
			this.chTk0.Click += new System.EventHandler(this.chTk0_Click);
			this.chTk0.Leave += new System.EventHandler(this.chTk0_Click);
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.label3.Location = new System.Drawing.Point(126, 152);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(50, 17);
			this.label3.TabIndex = 10;
			this.label3.Text = "Nazwa";
			// 
			// tbNazwa
			// 
			this.tbNazwa.AllowNegativeSign = false;
			this.tbNazwa.AutoSelectText = false;
			this.tbNazwa.FocusedBackColor = System.Drawing.Color.LemonChiffon;
			this.tbNazwa.FocusedForeColor = System.Drawing.Color.Black;
			this.tbNazwa.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.tbNazwa.Location = new System.Drawing.Point(182, 146);
			this.tbNazwa.Name = "tbNazwa";
			this.tbNazwa.Size = new System.Drawing.Size(556, 26);
			this.tbNazwa.TabIndex = 11;
			this.tbNazwa.Validating += new System.ComponentModel.CancelEventHandler(this.tbNazwa_Validating);
			this.tbNazwa.Validated += new System.EventHandler(this.tbNazwa_Validated);
			// 
			// tbLp
			// 
			this.tbLp.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsOnly;
			this.tbLp.AllowNegativeSign = false;
			this.tbLp.AutoSelectText = false;
			this.tbLp.FocusedBackColor = System.Drawing.Color.LemonChiffon;
			this.tbLp.FocusedForeColor = System.Drawing.Color.Black;
			this.tbLp.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.tbLp.Location = new System.Drawing.Point(45, 146);
			this.tbLp.Name = "tbLp";
			this.tbLp.Size = new System.Drawing.Size(65, 26);
			this.tbLp.TabIndex = 9;
			this.tbLp.Validating += new System.ComponentModel.CancelEventHandler(this.tbLp_Validating);
			this.tbLp.Validated += new System.EventHandler(this.tbLp_Validated);
			// 
			// lblSymbolWaluty
			// 
			this.lblSymbolWaluty.AutoSize = true;
			this.lblSymbolWaluty.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.lblSymbolWaluty.Location = new System.Drawing.Point(14, 152);
			this.lblSymbolWaluty.Name = "lblSymbolWaluty";
			this.lblSymbolWaluty.Size = new System.Drawing.Size(24, 17);
			this.lblSymbolWaluty.TabIndex = 8;
			this.lblSymbolWaluty.Text = "Lp";
			// 
			// btnTrescS
			// 
			this.btnTrescS.Location = new System.Drawing.Point(708, 309);
			this.btnTrescS.Menu = this.cmsTresc;
			this.btnTrescS.Name = "btnTrescS";
			this.btnTrescS.Size = new System.Drawing.Size(47, 23);
			this.btnTrescS.TabIndex = 15;
			this.btnTrescS.Text = "<";
			this.btnTrescS.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnTrescS.UseVisualStyleBackColor = true;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.label1.Location = new System.Drawing.Point(24, 285);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(63, 17);
			this.label1.TabIndex = 13;
			this.label1.Text = "Algorytm";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.label2.Location = new System.Drawing.Point(14, 39);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(68, 13);
			this.label2.TabIndex = 16;
			this.label2.Text = "rok obrotowy";
			// 
			// Lrok
			// 
			this.Lrok.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right));
			this.Lrok.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.Lrok.Location = new System.Drawing.Point(86, 37);
			this.Lrok.Name = "Lrok";
			this.Lrok.Size = new System.Drawing.Size(590, 17);
			this.Lrok.TabIndex = 17;
			this.Lrok.Text = "rok";
			// 
			// F_WynFinAlg_Add
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
			this.CancelButton = this.btnExit;
			this.ClientSize = new System.Drawing.Size(910, 432);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.Lrok);
			this.Controls.Add(this.btnTrescS);
			this.Controls.Add(this.tbAlgorytm);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.tbNazwa);
			this.Controls.Add(this.tbLp);
			this.Controls.Add(this.lblSymbolWaluty);
			this.Controls.Add(this.groupBox2);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.LJedn);
			this.Controls.Add(this.panBottom);
			this.Controls.Add(this.pan1);
			this.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.KeyPreview = true;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "F_WynFinAlg_Add";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Algorytmy liczenia wyniku finansoweo jednostki    dodawanie / edycja pozycji";
			this.Load += new System.EventHandler(this.F_WynFinAlg_Add_Load_1);
			this.Shown += new System.EventHandler(this.F_WynFinAlg_Add_Shown);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_WynFinAlg_Add_KeyDown);
			this.cmsTresc.ResumeLayout(false);
			this.pan1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.errorProv)).EndInit();
			this.panBottom.ResumeLayout(false);
			this.panBottom.PerformLayout();
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
	}
}
