/*
 * Adds or edits one row of the tslAsortyment table in a modal dialog. On Load it fills the fund
 * combo box, then builds a SqlDataAdapter that selects the row whose key equals the ID passed in.
 * It attaches parameterized insert and update commands, fills a DataTable and binds the controls
 * to it through a BindingSource. When the ID is -1 a new row is added and pre-filled from the
 * parent item; otherwise the fetched row is put into edit mode. Saving validates, stamps user and
 * time, commits the binding and writes the table back, closing with DialogResult.OK on success.
 */
using System;
using System.Windows.Forms;
using Microsoft.Data.SqlClient;

namespace TorsaTec
{
	public class F_Asortyment_Add : System.Windows.Forms.Form
	{
		/// <summary>
		/// The row being edited. OpenData sets it and SaveData and CurrAsortyment read it; it stays
		/// null if OpenData fails.
		/// </summary>
		private System.Data.DataRowView	drv;
		private System.Windows.Forms.Label lblAsortNadrz;
		private System.Windows.Forms.Label lblAsortNadrzInfo;
		private System.Windows.Forms.Label lblNazwa;
		private gnCommonControls.gnTextBoxCtrl tbNazwa;
		private System.Windows.Forms.CheckBox chbProwadzDateWaznosci;
		private System.Windows.Forms.CheckBox chbNadrzEANOpak;
        private gnCommonControls.gnTextBoxCtrl tbAktualizacja;
        private gnCommonControls.gnTextBoxCtrl tbUzytkownik;
		private System.Windows.Forms.Button		btnExit;
		private System.Windows.Forms.Button		btnSave;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		/// <summary>
		/// Receives the selected row, or only the schema when a new item is added. The adapter
		/// fills it and later writes it back.
		/// </summary>
		private readonly System.Data.DataTable dt = new System.Data.DataTable();
		/// <summary>
		/// _ID is the key of the row to edit, or -1 for a new item; _parentID is the parent's key,
		/// or -1 for a top-level item.
		/// </summary>
		readonly int
			_ID,
			_parentID;
		/// <summary>
		/// Sits between dt and the controls; AddNew, Current and EndEdit all go through it, so the
		/// controls and drv stay on the same row.
		/// </summary>
		private readonly System.Windows.Forms.BindingSource bs = new System.Windows.Forms.BindingSource();
		private System.Windows.Forms.Label label1;
		private gnCommonControls.gnComboBoxCtrl cbFunduszRozwoju;
		private System.Windows.Forms.Label lblFunduszRozwojuInfo;
		private System.Data.DataTable tslFunduszeRozwoju;
		/// <summary>
		/// Created in OpenData and used by SaveData, so saving depends on OpenData having run
		/// first.
		/// </summary>
		private SqlDataAdapter da;
		private System.Windows.Forms.GroupBox gbDomyslneMarze;
		private System.Windows.Forms.Label lblCennikHurt;
		private gnCommonControls.gnTextBoxCtrl tbMarzaHurt;
		private System.Windows.Forms.Label lblMarzaDetal;
		private gnCommonControls.gnTextBoxCtrl tbMarzaDetal;
		private System.Windows.Forms.Label lblInfoMarza;

		/// <summary>
		/// Only stores the keys; the data is loaded later by the Load handler. When parentIDPath is
		/// empty, the designer text "(brak)" stays in the label.
		/// </summary>
		public F_Asortyment_Add(int ID, int parentID, string parentIDPath)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			_ID = ID;
			_parentID = parentID;
			if (parentIDPath.Length > 0)
				lblAsortNadrzInfo.Text = parentIDPath;
		}

		public int CurrAsortyment
		{
			// For a new item the key comes from the row returned by the insert's trailing select,
			// which the adapter copies into the DataRow during Update. Read before saving, it
			// holds whatever the new row holds.
			get { return Convert.ToInt32(drv["Asortyment"]); }
		}

		private void SaveData()
		{
			// Runs Validating on every enabled child control; if any handler cancels, the user is
			// warned and nothing is written.
			if (!ValidateChildren(ValidationConstraints.Enabled))
			{
				System.Windows.Forms.MessageBox.Show("Nie wszystkie pola zostały prawidłowo wypełnione", "UWaga", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
				return;
			}

			// A second pass for the active control; if its validation is cancelled, the save stops
			// silently.
			if (!Validate())
				return;

			try
			{
				// Overwrites the values set in OpenData, so the saved stamp reflects the moment of
				// saving.
				drv["Uzytkownik"] = lanroVio.CommonInfo.LoginName;
				drv["Aktualizacja"] = DateTime.Now;
				// Commits the pending AddNew or BeginEdit into dt. A row from AddNew stays
				// detached until this call, so Update would not see it.
				bs.EndEdit();
				// Runs InsertCommand for an added row and UpdateCommand for a modified one; an
				// unchanged row sends nothing.
				da.Update(dt);
				DialogResult = System.Windows.Forms.DialogResult.OK;
				Close();
			}
			catch (Exception er)
			{
				// The dialog stays open with the user's edits, so saving can be retried.
				System.Windows.Forms.MessageBox.Show(er.Message, "Błąd");
			}
		}

		private void OpenData()
		{
			bool result = false;
			try
			{
				// The key is formatted into the text, so -1 for a new item goes in as the literal
				// -1; the code then adds its own row instead of using a fetched one.
				SqlCommand	selectCommand	= new SqlCommand(string.Format(@"select Asortyment, parentID, AsortNamePath, AsortRecPath, Typ, Nazwa, ProwadzDateWaznosci, NadrzEANOpak, IDFunduszuRozwoju, MarzaHurt, MarzaDetal, Aktualizacja, Uzytkownik from tslAsortyment WHERE Asortyment={0}", _ID), lanroVio.CommonInfo.Conn);
				da	= new SqlDataAdapter(selectCommand);

				// Brings the primary key and column limits into dt; the MaxLength used for tbNazwa
				// below depends on this, and would otherwise be -1.
				da.MissingSchemaAction	= System.Data.MissingSchemaAction.AddWithKey;

				// The trailing select re-reads the inserted row by SCOPE_IDENTITY, so the new
				// Asortyment key flows back into the DataRow.
				SqlCommand	insertCommand	= new SqlCommand(@"INSERT INTO tslAsortyment 
                                                    (parentID, AsortNamePath, AsortRecPath, Typ, Nazwa, ProwadzDateWaznosci, NadrzEANOpak, IDFunduszuRozwoju, MarzaHurt, MarzaDetal, Aktualizacja, Uzytkownik)
                                                        VALUES
                                                        (@parentID, @AsortNamePath, @AsortRecPath, @Typ, @Nazwa, @ProwadzDateWaznosci, @NadrzEANOpak, @IDFunduszuRozwoju, @MarzaHurt, @MarzaDetal, @Aktualizacja, @Uzytkownik);
                                                        select Asortyment, parentID, AsortNamePath, AsortRecPath, Typ, Nazwa, ProwadzDateWaznosci, NadrzEANOpak, Aktualizacja, Uzytkownik from tslAsortyment WHERE Asortyment=SCOPE_IDENTITY()", da.SelectCommand.Connection);
				SqlCommand	updateCommand	= new SqlCommand(@"UPDATE tslAsortyment SET
                                                        ParentID=@ParentID, AsortNamePath=@AsortNamePath, AsortRecPath=@AsortRecPath, Typ=@Typ, Nazwa=@Nazwa, ProwadzDateWaznosci=@ProwadzDateWaznosci, NadrzEANOpak=@NadrzEANOpak, 
                                                        IDFunduszuRozwoju=@IDFunduszuRozwoju, MarzaHurt=@MarzaHurt, MarzaDetal=@MarzaDetal, Aktualizacja=@Aktualizacja, Uzytkownik=@Uzytkownik
                                                        WHERE Asortyment=@Asortyment", da.SelectCommand.Connection);

				// Each block below adds a parameter named "@" plus a column name, mapped to that
				// column and reading its Current version, which holds the edited values.
				string	Source;

				Source					= "Asortyment";
				insertCommand.Parameters.Add(new SqlParameter("@" + Source, System.Data.SqlDbType.Int));
				insertCommand.Parameters["@" + Source].SourceVersion	= System.Data.DataRowVersion.Current;
				insertCommand.Parameters["@" + Source].SourceColumn		= Source;

				Source					= "ParentID";
				insertCommand.Parameters.Add(new SqlParameter("@" + Source, System.Data.SqlDbType.Int));
				insertCommand.Parameters["@" + Source].SourceVersion	= System.Data.DataRowVersion.Current;
				insertCommand.Parameters["@" + Source].SourceColumn		= Source;

				Source					= "Nazwa";
				insertCommand.Parameters.Add(new SqlParameter("@" + Source, System.Data.SqlDbType.NVarChar));
				insertCommand.Parameters["@" + Source].SourceVersion	= System.Data.DataRowVersion.Current;
				insertCommand.Parameters["@" + Source].SourceColumn		= Source;

				Source					= "AsortNamePath";
				insertCommand.Parameters.Add(new SqlParameter("@" + Source, System.Data.SqlDbType.NVarChar));
				insertCommand.Parameters["@" + Source].SourceVersion	= System.Data.DataRowVersion.Current;
				insertCommand.Parameters["@" + Source].SourceColumn		= Source;

				Source					= "AsortRecPath";
				insertCommand.Parameters.Add(new SqlParameter("@" + Source, System.Data.SqlDbType.NVarChar));
				insertCommand.Parameters["@" + Source].SourceVersion	= System.Data.DataRowVersion.Current;
				insertCommand.Parameters["@" + Source].SourceColumn		= Source;

				Source					= "Typ";
				insertCommand.Parameters.Add(new SqlParameter("@" + Source, System.Data.SqlDbType.NVarChar));
				insertCommand.Parameters["@" + Source].SourceVersion	= System.Data.DataRowVersion.Current;
				insertCommand.Parameters["@" + Source].SourceColumn		= Source;

				Source					= "ProwadzDateWaznosci";
				insertCommand.Parameters.Add(new SqlParameter("@" + Source, System.Data.SqlDbType.Bit));
				insertCommand.Parameters["@" + Source].SourceVersion	= System.Data.DataRowVersion.Current;
				insertCommand.Parameters["@" + Source].SourceColumn		= Source;

				Source					= "NadrzEANOpak";
				insertCommand.Parameters.Add(new SqlParameter("@" + Source, System.Data.SqlDbType.Bit));
				insertCommand.Parameters["@" + Source].SourceVersion	= System.Data.DataRowVersion.Current;
				insertCommand.Parameters["@" + Source].SourceColumn		= Source;

				// The fund key is sent as TinyInt, so it must fit 0–255.
				Source					= "IDFunduszuRozwoju";
				insertCommand.Parameters.Add(new SqlParameter("@" + Source, System.Data.SqlDbType.TinyInt));
				insertCommand.Parameters["@" + Source].SourceVersion	= System.Data.DataRowVersion.Current;
				insertCommand.Parameters["@" + Source].SourceColumn		= Source;

				// Both margins go as Decimal; the text boxes bound below supply them as parsed
				// "0.00" numbers.
				Source					= "MarzaDetal";
				insertCommand.Parameters.Add(new SqlParameter("@" + Source, System.Data.SqlDbType.Decimal));
				insertCommand.Parameters["@" + Source].SourceVersion	= System.Data.DataRowVersion.Current;
				insertCommand.Parameters["@" + Source].SourceColumn		= Source;

				Source					= "MarzaHurt";
				insertCommand.Parameters.Add(new SqlParameter("@" + Source, System.Data.SqlDbType.Decimal));
				insertCommand.Parameters["@" + Source].SourceVersion	= System.Data.DataRowVersion.Current;
				insertCommand.Parameters["@" + Source].SourceColumn		= Source;

				Source					= "Aktualizacja";
				insertCommand.Parameters.Add(new SqlParameter("@" + Source, System.Data.SqlDbType.DateTime));
				insertCommand.Parameters["@" + Source].SourceVersion	= System.Data.DataRowVersion.Current;
				insertCommand.Parameters["@" + Source].SourceColumn		= Source;

				Source					= "Uzytkownik";
				insertCommand.Parameters.Add(new SqlParameter("@" + Source, System.Data.SqlDbType.NVarChar));
				insertCommand.Parameters["@" + Source].SourceVersion	= System.Data.DataRowVersion.Current;
				insertCommand.Parameters["@" + Source].SourceColumn		= Source;

				//updateCommand
				Source					= "Asortyment";
				// The update list mirrors the insert list; here @Asortyment feeds the WHERE clause
				// and picks the row to change.
				updateCommand.Parameters.Add(new SqlParameter("@" + Source, System.Data.SqlDbType.Int));
				updateCommand.Parameters["@" + Source].SourceVersion	= System.Data.DataRowVersion.Current;
				updateCommand.Parameters["@" + Source].SourceColumn		= Source;

				Source					= "ParentID";
				updateCommand.Parameters.Add(new SqlParameter("@" + Source, System.Data.SqlDbType.Int));
				updateCommand.Parameters["@" + Source].SourceVersion	= System.Data.DataRowVersion.Current;
				updateCommand.Parameters["@" + Source].SourceColumn		= Source;

				Source					= "Nazwa";
				updateCommand.Parameters.Add(new SqlParameter("@" + Source, System.Data.SqlDbType.NVarChar));
				updateCommand.Parameters["@" + Source].SourceVersion	= System.Data.DataRowVersion.Current;
				updateCommand.Parameters["@" + Source].SourceColumn		= Source;

				Source					= "AsortNamePath";
				updateCommand.Parameters.Add(new SqlParameter("@" + Source, System.Data.SqlDbType.NVarChar));
				updateCommand.Parameters["@" + Source].SourceVersion	= System.Data.DataRowVersion.Current;
				updateCommand.Parameters["@" + Source].SourceColumn		= Source;

				Source					= "AsortRecPath";
				updateCommand.Parameters.Add(new SqlParameter("@" + Source, System.Data.SqlDbType.NVarChar));
				updateCommand.Parameters["@" + Source].SourceVersion	= System.Data.DataRowVersion.Current;
				updateCommand.Parameters["@" + Source].SourceColumn		= Source;

				Source					= "Typ";
				updateCommand.Parameters.Add(new SqlParameter("@" + Source, System.Data.SqlDbType.NVarChar));
				updateCommand.Parameters["@" + Source].SourceVersion	= System.Data.DataRowVersion.Current;
				updateCommand.Parameters["@" + Source].SourceColumn		= Source;

				Source					= "ProwadzDateWaznosci";
				updateCommand.Parameters.Add(new SqlParameter("@" + Source, System.Data.SqlDbType.Bit));
				updateCommand.Parameters["@" + Source].SourceVersion	= System.Data.DataRowVersion.Current;
				updateCommand.Parameters["@" + Source].SourceColumn		= Source;

				Source					= "NadrzEANOpak";
				updateCommand.Parameters.Add(new SqlParameter("@" + Source, System.Data.SqlDbType.Bit));
				updateCommand.Parameters["@" + Source].SourceVersion	= System.Data.DataRowVersion.Current;
				updateCommand.Parameters["@" + Source].SourceColumn		= Source;

				Source					= "IDFunduszuRozwoju";
				updateCommand.Parameters.Add(new SqlParameter("@" + Source, System.Data.SqlDbType.TinyInt));
				updateCommand.Parameters["@" + Source].SourceVersion	= System.Data.DataRowVersion.Current;
				updateCommand.Parameters["@" + Source].SourceColumn		= Source;

				Source					= "MarzaDetal";
				updateCommand.Parameters.Add(new SqlParameter("@" + Source, System.Data.SqlDbType.Decimal));
				updateCommand.Parameters["@" + Source].SourceVersion	= System.Data.DataRowVersion.Current;
				updateCommand.Parameters["@" + Source].SourceColumn		= Source;

				Source					= "MarzaHurt";
				updateCommand.Parameters.Add(new SqlParameter("@" + Source, System.Data.SqlDbType.Decimal));
				updateCommand.Parameters["@" + Source].SourceVersion	= System.Data.DataRowVersion.Current;
				updateCommand.Parameters["@" + Source].SourceColumn		= Source;

				Source					= "Aktualizacja";
				updateCommand.Parameters.Add(new SqlParameter("@" + Source, System.Data.SqlDbType.DateTime));
				updateCommand.Parameters["@" + Source].SourceVersion	= System.Data.DataRowVersion.Current;
				updateCommand.Parameters["@" + Source].SourceColumn		= Source;

				Source					= "Uzytkownik";
				updateCommand.Parameters.Add(new SqlParameter("@" + Source, System.Data.SqlDbType.NVarChar));
				updateCommand.Parameters["@" + Source].SourceVersion	= System.Data.DataRowVersion.Current;
				updateCommand.Parameters["@" + Source].SourceColumn		= Source;

				// Fill uses only the select command; these two are used later by Update in
				// SaveData.
				da.InsertCommand	= insertCommand;
				da.UpdateCommand	= updateCommand;

				da.Fill(dt);
				result = true;
			}
			catch (Exception e)
			{
				// result stays false, so no binding or row is set up and the controls remain
				// empty.
				System.Windows.Forms.MessageBox.Show(e.Message);
			}
			if (result)
			{
				bs.DataSource		= dt;

				// OnPropertyChanged writes each change into the row at once, so validation and
				// EndEdit see the current text.
				tbNazwa.DataBindings.Add("Text", bs, "Nazwa", true, DataSourceUpdateMode.OnPropertyChanged);
				tbNazwa.MaxLength = dt.Columns["Nazwa"].MaxLength;
				chbProwadzDateWaznosci.DataBindings.Add("Checked", bs, "ProwadzDateWaznosci", true, DataSourceUpdateMode.OnPropertyChanged);
				chbNadrzEANOpak.DataBindings.Add("Checked", bs, "NadrzEANOpak", true, DataSourceUpdateMode.OnPropertyChanged);
				// SelectedValue carries the fund ID taken from ValueMember, set in
				// OtworzFunduszeRozwoju.
				cbFunduszRozwoju.DataBindings.Add("SelectedValue", bs, "IDFunduszuRozwoju", true, DataSourceUpdateMode.OnPropertyChanged, null);
				// A DBNull margin shows as empty text, and empty text parses back to DBNull; a
				// value of 12.5 displays as "12.50".
				tbMarzaHurt.DataBindings.Add("Text", bs, "MarzaHurt", true, DataSourceUpdateMode.OnPropertyChanged, string.Empty, "0.00");
				// Five characters fit values such as "99.99" or "100.0".
				tbMarzaHurt.MaxLength = 5;
				tbMarzaDetal.DataBindings.Add("Text", bs, "MarzaDetal", true, DataSourceUpdateMode.OnPropertyChanged, string.Empty, "0.00");
				tbMarzaDetal.MaxLength = 5;

				// Display-only audit fields, bound without formatting; the boxes are read-only.
				tbUzytkownik.DataBindings.Add("Text", bs, "Uzytkownik");
				tbAktualizacja.DataBindings.Add("Text", bs, "Aktualizacja");

				string	parentPath	= string.Empty;
				string	parentName	= string.Empty;
				if (_parentID != -1)
				{
					// This local dt shadows the field; it only holds the parent lookup and does
					// not touch the bound table.
					System.Data.DataTable	dt	= lanroVio.CommonInfo.OpenSQLDataTable(string.Format(@"select * from [dbo].[Fn_Asortyment]() WHERE Asortyment={0}", _parentID), false);
					if (dt.Rows.Count > 0)
					{
						// The path is the parent's path plus the parent key as eight hex digits
						// and a backslash. For parent path "00000003\" and parent key 26 this
						// gives "00000003\0000001A\"; for an empty parent path it gives
						// "0000001A\".
						parentPath	= dt.Rows[0]["AsortRecPath"] as string ?? string.Empty;
						if (_parentID != -1)
							parentPath	+= string.Format(@"{0:X8}\", _parentID);
						// The parent's name becomes the new row's AsortNamePath.
						parentName	= dt.Rows[0]["AsortName"] as string ?? string.Empty;
					}
				}

				if (_ID == -1)
				{
					// AddNew adds the row through bs, so the controls bind to it; the defaults are
					// then written through drv.
					bs.AddNew();
					drv = bs.Current as System.Data.DataRowView;
					drv["AsortNamePath"]			= parentName;
					drv["AsortRecPath"]				= parentPath;
					drv["Typ"]						= (_parentID == -1) ? "GŁÓWNY" : "PODRZĘDNY";
					// For a top-level item ParentID is left unset, so the row carries DBNull
					// there.
					if (_parentID != -1)
						drv["ParentID"]				= _parentID;
					drv["ProwadzDateWaznosci"]		= false;
					drv["NadrzEANOpak"]				= false;
					drv["Uzytkownik"]				= lanroVio.CommonInfo.LoginName;
					drv["Aktualizacja"]				= DateTime.Now;

					// The name can be typed only for a new item; for an existing one it is locked
					// below.
					tbNazwa.Enabled					= true;
					// Values written directly to drv do not reach the bound controls on their own;
					// this refreshes them.
					bs.ResetCurrentItem();
				}
				else
				{
					drv								= bs.Current as System.Data.DataRowView;
					tbNazwa.Enabled					= false;
					// Opens an edit on the existing row so that EndEdit in SaveData commits the
					// changes and marks the row modified.
					drv.BeginEdit();
				}
			}
		}
		/// <summary>
		/// Load calls this before OpenData, so the combo already has its list and ValueMember when
		/// the SelectedValue binding is added.
		/// </summary>
		private void OtworzFunduszeRozwoju()
		{
			tslFunduszeRozwoju							= new System.Data.DataTable();
			tslFunduszeRozwoju							= lanroVio.CommonInfo.OpenSQLDataTable(@"SELECT ID, NazwaFunduszu FROM tslFunduszeRozwoju ORDER BY NazwaFunduszu");
			this.cbFunduszRozwoju.DisplayMember			= "NazwaFunduszu";
			this.cbFunduszRozwoju.ValueMember			= "ID";
			this.cbFunduszRozwoju.DataSource			= tslFunduszeRozwoju;
		}

		private void F_Asortyment_Add_Load(object sender, System.EventArgs e)
		{
			OtworzFunduszeRozwoju();
			OpenData();
		}

		private void F_Asortyment_Add_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// With KeyPreview on, the form sees keys before the focused control; only keys found
			// in accelHash are marked handled.
			e.Handled = false;

			lanroVio.AcceleratorKey		scKey	= new lanroVio.AcceleratorKey(e.KeyData);

			if (lanroVio.Parametry.accelHash.ContainsKey(scKey))
			{
				// Only Exit and Save act; any other mapped accelerator is still marked handled but
				// does nothing.
				switch ((lanroVio.Accelerators)lanroVio.Parametry.accelHash[e.KeyData])
				{
					case lanroVio.Accelerators.Exit:
						Close();
						break;
					case lanroVio.Accelerators.Save:
						SaveData();
						break;
				}
				e.Handled = true;
			}
		}

		private void btnSave_Click(object sender, System.EventArgs e)
		{
			SaveData();
		}

		/// <summary>
		/// btnExit has CausesValidation off, so leaving an invalid field does not block closing.
		/// </summary>
		private void btnExit_Click(object sender, System.EventArgs e)
		{
			Close();
		}

		private void cbFunduszRozwoju_Leave(object sender, EventArgs e)
		{
			// The only binding on the combo is the SelectedValue binding added in OpenData;
			// writing it on Leave pushes the chosen fund into the row.
			cbFunduszRozwoju.DataBindings[0].WriteValue();
		}

		protected override void Dispose( bool disposing )
		{
			// Designer-created components are released only on explicit disposal, not on
			// finalization.
			if( disposing )
			{
				if(components != null)
					components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_Asortyment_Add));
            this.lblAsortNadrz = new System.Windows.Forms.Label();
            this.lblAsortNadrzInfo = new System.Windows.Forms.Label();
            this.lblNazwa = new System.Windows.Forms.Label();
            this.chbProwadzDateWaznosci = new System.Windows.Forms.CheckBox();
            this.chbNadrzEANOpak = new System.Windows.Forms.CheckBox();
            this.btnExit = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.lblFunduszRozwojuInfo = new System.Windows.Forms.Label();
            this.cbFunduszRozwoju = new gnCommonControls.gnComboBoxCtrl();
            this.tbAktualizacja = new gnCommonControls.gnTextBoxCtrl();
            this.tbUzytkownik = new gnCommonControls.gnTextBoxCtrl();
            this.tbNazwa = new gnCommonControls.gnTextBoxCtrl();
            this.gbDomyslneMarze = new System.Windows.Forms.GroupBox();
            this.lblMarzaDetal = new System.Windows.Forms.Label();
            this.tbMarzaDetal = new gnCommonControls.gnTextBoxCtrl();
            this.lblCennikHurt = new System.Windows.Forms.Label();
            this.tbMarzaHurt = new gnCommonControls.gnTextBoxCtrl();
            this.lblInfoMarza = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label2 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label3 = new System.Windows.Forms.Label();
            this.gbDomyslneMarze.SuspendLayout();
            this.SuspendLayout();
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(400, 291);
            label2.Name = "lblDataWprowadzenia";
            label2.Size = new System.Drawing.Size(36, 15);
            label2.TabIndex = 12;
            label2.Text = "Dnia:";
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new System.Drawing.Point(68, 291);
            label3.Name = "lblWprowadzil";
            label3.Size = new System.Drawing.Size(78, 15);
            label3.TabIndex = 10;
            label3.Text = "Aktualizował:";
            // 
            // lblAsortNadrz
            // 
            this.lblAsortNadrz.AutoSize = true;
            this.lblAsortNadrz.Location = new System.Drawing.Point(12, 20);
            this.lblAsortNadrz.Name = "lblAsortNadrz";
            this.lblAsortNadrz.Size = new System.Drawing.Size(130, 15);
            this.lblAsortNadrz.TabIndex = 0;
            this.lblAsortNadrz.Text = "Asortyment nadrzędny:";
            // 
            // lblAsortNadrzInfo
            // 
            this.lblAsortNadrzInfo.AutoEllipsis = true;
            this.lblAsortNadrzInfo.Location = new System.Drawing.Point(148, 20);
            this.lblAsortNadrzInfo.Name = "lblAsortNadrzInfo";
            this.lblAsortNadrzInfo.Size = new System.Drawing.Size(568, 21);
            this.lblAsortNadrzInfo.TabIndex = 1;
            this.lblAsortNadrzInfo.Text = "(brak)";
            // 
            // lblNazwa
            // 
            this.lblNazwa.AutoSize = true;
            this.lblNazwa.Location = new System.Drawing.Point(12, 57);
            this.lblNazwa.Name = "lblNazwa";
            this.lblNazwa.Size = new System.Drawing.Size(118, 15);
            this.lblNazwa.TabIndex = 2;
            this.lblNazwa.Text = "Nazwa asortymentu:";
            // 
            // chbProwadzDateWaznosci
            // 
            this.chbProwadzDateWaznosci.AutoSize = true;
            this.chbProwadzDateWaznosci.Location = new System.Drawing.Point(151, 81);
            this.chbProwadzDateWaznosci.Name = "chbProwadzDateWaznosci";
            this.chbProwadzDateWaznosci.Size = new System.Drawing.Size(154, 19);
            this.chbProwadzDateWaznosci.TabIndex = 4;
            this.chbProwadzDateWaznosci.Text = "prowadź datę ważności";
            this.chbProwadzDateWaznosci.UseVisualStyleBackColor = true;
            // 
            // chbNadrzEANOpak
            // 
            this.chbNadrzEANOpak.AutoSize = true;
            this.chbNadrzEANOpak.Location = new System.Drawing.Point(151, 106);
            this.chbNadrzEANOpak.Name = "chbNadrzEANOpak";
            this.chbNadrzEANOpak.Size = new System.Drawing.Size(180, 19);
            this.chbNadrzEANOpak.TabIndex = 5;
            this.chbNadrzEANOpak.Text = "nadrzędny EAN opakowania";
            this.chbNadrzEANOpak.UseVisualStyleBackColor = true;
            // 
            // btnExit
            // 
            this.btnExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExit.CausesValidation = false;
            this.btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnExit.Image = ((System.Drawing.Image)(resources.GetObject("btnExit.Image")));
            this.btnExit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnExit.Location = new System.Drawing.Point(622, 83);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(94, 25);
            this.btnExit.TabIndex = 15;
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
            this.btnSave.Location = new System.Drawing.Point(622, 52);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(94, 25);
            this.btnSave.TabIndex = 14;
            this.btnSave.Text = "Zapisz";
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 129);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(103, 15);
            this.label1.TabIndex = 6;
            this.label1.Text = "Fundusz rozwoju:";
            // 
            // lblFunduszRozwojuInfo
            // 
            this.lblFunduszRozwojuInfo.AutoSize = true;
            this.lblFunduszRozwojuInfo.Location = new System.Drawing.Point(432, 129);
            this.lblFunduszRozwojuInfo.Name = "lblFunduszRozwojuInfo";
            this.lblFunduszRozwojuInfo.Size = new System.Drawing.Size(210, 15);
            this.lblFunduszRozwojuInfo.TabIndex = 8;
            this.lblFunduszRozwojuInfo.Text = "(dotyczy: np. naliczeń na fakturze RR)";
            // 
            // cbFunduszRozwoju
            // 
            this.cbFunduszRozwoju.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.cbFunduszRozwoju.FocusedForeColor = System.Drawing.Color.Black;
            this.cbFunduszRozwoju.FormattingEnabled = true;
            this.cbFunduszRozwoju.Location = new System.Drawing.Point(151, 126);
            this.cbFunduszRozwoju.Name = "cbFunduszRozwoju";
            this.cbFunduszRozwoju.Size = new System.Drawing.Size(275, 23);
            this.cbFunduszRozwoju.TabIndex = 7;
            this.cbFunduszRozwoju.Leave += new System.EventHandler(this.cbFunduszRozwoju_Leave);
            // 
            // tbAktualizacja
            // 
            this.tbAktualizacja.AutoSelectText = false;
            this.tbAktualizacja.BackColor = System.Drawing.SystemColors.Control;
            this.tbAktualizacja.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbAktualizacja.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbAktualizacja.FocusedForeColor = System.Drawing.Color.Black;
            this.tbAktualizacja.Location = new System.Drawing.Point(442, 288);
            this.tbAktualizacja.Name = "tbAktualizacja";
            this.tbAktualizacja.ReadOnly = true;
            this.tbAktualizacja.Size = new System.Drawing.Size(200, 21);
            this.tbAktualizacja.TabIndex = 13;
            this.tbAktualizacja.TabStop = false;
            // 
            // tbUzytkownik
            // 
            this.tbUzytkownik.AutoSelectText = false;
            this.tbUzytkownik.BackColor = System.Drawing.SystemColors.Control;
            this.tbUzytkownik.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbUzytkownik.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbUzytkownik.FocusedForeColor = System.Drawing.Color.Black;
            this.tbUzytkownik.Location = new System.Drawing.Point(148, 288);
            this.tbUzytkownik.Name = "tbUzytkownik";
            this.tbUzytkownik.ReadOnly = true;
            this.tbUzytkownik.Size = new System.Drawing.Size(242, 21);
            this.tbUzytkownik.TabIndex = 11;
            this.tbUzytkownik.TabStop = false;
            // 
            // tbNazwa
            // 
            this.tbNazwa.AutoSelectText = false;
            this.tbNazwa.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbNazwa.FocusedForeColor = System.Drawing.Color.Black;
            this.tbNazwa.Location = new System.Drawing.Point(151, 54);
            this.tbNazwa.Name = "tbNazwa";
            this.tbNazwa.Size = new System.Drawing.Size(275, 21);
            this.tbNazwa.TabIndex = 3;
            // 
            // gbDomyslneMarze
            // 
            this.gbDomyslneMarze.Controls.Add(this.lblInfoMarza);
            this.gbDomyslneMarze.Controls.Add(this.lblCennikHurt);
            this.gbDomyslneMarze.Controls.Add(this.tbMarzaHurt);
            this.gbDomyslneMarze.Controls.Add(this.lblMarzaDetal);
            this.gbDomyslneMarze.Controls.Add(this.tbMarzaDetal);
            this.gbDomyslneMarze.Location = new System.Drawing.Point(15, 171);
            this.gbDomyslneMarze.Name = "gbDomyslneMarze";
            this.gbDomyslneMarze.Size = new System.Drawing.Size(627, 100);
            this.gbDomyslneMarze.TabIndex = 9;
            this.gbDomyslneMarze.TabStop = false;
            this.gbDomyslneMarze.Text = "Domyślna marża/narzut";
            // 
            // lblMarzaDetal
            // 
            this.lblMarzaDetal.AutoSize = true;
            this.lblMarzaDetal.Location = new System.Drawing.Point(6, 23);
            this.lblMarzaDetal.Name = "lblMarzaDetal";
            this.lblMarzaDetal.Size = new System.Drawing.Size(97, 15);
            this.lblMarzaDetal.TabIndex = 0;
            this.lblMarzaDetal.Text = "Cennik centralny";
            // 
            // tbMarzaDetal
            // 
            this.tbMarzaDetal.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsWithDot;
            this.tbMarzaDetal.AutoSelectText = false;
            this.tbMarzaDetal.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbMarzaDetal.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbMarzaDetal.FocusedForeColor = System.Drawing.Color.Black;
            this.tbMarzaDetal.Location = new System.Drawing.Point(136, 20);
            this.tbMarzaDetal.Name = "tbMarzaDetal";
            this.tbMarzaDetal.Size = new System.Drawing.Size(103, 21);
            this.tbMarzaDetal.TabIndex = 1;
            this.tbMarzaDetal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblCennikHurt
            // 
            this.lblCennikHurt.AutoSize = true;
            this.lblCennikHurt.Location = new System.Drawing.Point(254, 23);
            this.lblCennikHurt.Name = "lblCennikHurt";
            this.lblCennikHurt.Size = new System.Drawing.Size(117, 15);
            this.lblCennikHurt.TabIndex = 2;
            this.lblCennikHurt.Text = "Cennik segmentowy";
            // 
            // tbMarzaHurt
            // 
            this.tbMarzaHurt.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsWithDot;
            this.tbMarzaHurt.AutoSelectText = false;
            this.tbMarzaHurt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbMarzaHurt.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbMarzaHurt.FocusedForeColor = System.Drawing.Color.Black;
            this.tbMarzaHurt.Location = new System.Drawing.Point(388, 20);
            this.tbMarzaHurt.Name = "tbMarzaHurt";
            this.tbMarzaHurt.Size = new System.Drawing.Size(103, 21);
            this.tbMarzaHurt.TabIndex = 3;
            this.tbMarzaHurt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblInfoMarza
            // 
            this.lblInfoMarza.AutoSize = true;
            this.lblInfoMarza.Location = new System.Drawing.Point(133, 58);
            this.lblInfoMarza.Name = "lblInfoMarza";
            this.lblInfoMarza.Size = new System.Drawing.Size(262, 15);
            this.lblInfoMarza.TabIndex = 4;
            this.lblInfoMarza.Text = "* gdy 0 - marża/narzut nie będą podpowiadane";
            // 
            // F_Asortyment_Add
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.CancelButton = this.btnExit;
            this.ClientSize = new System.Drawing.Size(738, 321);
            this.Controls.Add(this.gbDomyslneMarze);
            this.Controls.Add(this.lblFunduszRozwojuInfo);
            this.Controls.Add(this.cbFunduszRozwoju);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.tbAktualizacja);
            this.Controls.Add(label2);
            this.Controls.Add(this.tbUzytkownik);
            this.Controls.Add(label3);
            this.Controls.Add(this.chbNadrzEANOpak);
            this.Controls.Add(this.chbProwadzDateWaznosci);
            this.Controls.Add(this.tbNazwa);
            this.Controls.Add(this.lblNazwa);
            this.Controls.Add(this.lblAsortNadrzInfo);
            this.Controls.Add(this.lblAsortNadrz);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "F_Asortyment_Add";
            this.Text = "Asortyment dodawanie / edycja";
            this.Load += new System.EventHandler(this.F_Asortyment_Add_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_Asortyment_Add_KeyDown);
            this.gbDomyslneMarze.ResumeLayout(false);
            this.gbDomyslneMarze.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion
	}
}
