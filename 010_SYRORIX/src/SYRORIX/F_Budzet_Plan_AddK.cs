/*
 * A dialog that adds or edits one fktBudzet_Konta row tied to a plan row in fktBudzet_Plan. The
 * constructor only stores its arguments, and the Shown event calls OpenData. OpenData fills the
 * header labels, builds an adapter with insert and update commands, loads or creates the row,
 * binds the text boxes and sets the check boxes from the row. SaveData writes the check box states
 * back into the same row, pushes it through the adapter and closes with OK. The Click and Leave
 * handlers on the check boxes keep each group acting like radio buttons.
 */
#pragma warning disable 1591

#region Using directives

using System;
using System.Data;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using lanroVio;
using gnCommonControls;
using Microsoft.Data.SqlClient;
#endregion

namespace SYRORIX
{
	public class F_Budzet_Plan_AddK : System.Windows.Forms.Form
	{
		/// <summary>
		/// The row being edited. It is assigned only in OpenData, and only after the fill succeeds,
		/// and SaveData writes into it.
		/// </summary>
		DataRowView drv;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Button btnExit;
		private System.Windows.Forms.Button btnSave;
		private gnTextBoxCtrl tbAktualizacja;
		private gnTextBoxCtrl tbUzytkownik;

		private readonly short _JK;
		private readonly string _RokObr = CommonInfo.CurrentStringContext2;
		private readonly System.Data.DataTable dt = new System.Data.DataTable();
		private readonly BindingSource bs = new BindingSource();
		/// <summary>
		/// Guid.Empty means a new row is wanted. When that happens, OpenData replaces it with the
		/// generated key, so CurrUID returns the saved row's UID afterwards.
		/// </summary>
		private Guid _UID;
		/// <summary>
		/// UID of the parent plan row. It is used to read the plan's labels and is written as
		/// UID_fktBudzet_Plan on new rows.
		/// </summary>
		private readonly Guid _UIDb;
		/// <summary>
		/// Built in OpenData with Select, Insert and Update commands only. SaveData's Update
		/// therefore handles added and modified rows.
		/// </summary>
		private SqlDataAdapter da;
		private System.Windows.Forms.Label Ld;
		private System.Windows.Forms.ErrorProvider errorProv;
		private System.Windows.Forms.Label LJedn;
		private gnTextBoxCtrl tbKontoP;
		private System.Windows.Forms.Button btnKontoWn;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.CheckBox chMa;
		private System.Windows.Forms.CheckBox chWn;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.CheckBox chMinus;
		private System.Windows.Forms.CheckBox chPlus;
		private System.Windows.Forms.Label LRok;
		private System.Windows.Forms.GroupBox groupBox3;
		private System.Windows.Forms.CheckBox chT4;
		private System.Windows.Forms.CheckBox chT3;
		private System.Windows.Forms.CheckBox chT2;
		private System.Windows.Forms.CheckBox chT1;

		/// <summary>
		/// Pass Guid.Empty as UIDp to create a new row, or an existing fktBudzet_Konta UID to edit
		/// that row.
		/// </summary>
		public F_Budzet_Plan_AddK(short JK, string RokObr, Guid UIDb, Guid UIDp)
		{
			InitializeComponent();
			this._UIDb = UIDb;
			this._UID=UIDp;
			this._JK = JK;
			this._RokObr = RokObr;

		}

		public Guid CurrUID
		{
			get{return _UID;}
		}

		/// <summary>
		/// Maps the check boxes onto the row's columns. If chT2 to chT4 are checked together, the
		/// first in order wins; for example, chT3 and chT4 together give Typ 3. With none of them
		/// checked, Typ is 1. On an SqlException the message is shown and the form stays open;
		/// other exception types are not caught here.
		/// </summary>
		private void SaveData()
		{
			try
			{
				if (chWn.Checked)
					drv["Strona"] = 1;
				else
					drv["Strona"] = 0;
				if (chPlus.Checked)
					drv["Znak"] = "+";
				else
					drv["Znak"] = "-";

				if (chT2.Checked)
					drv["Typ"] = 2;
				else if (chT3.Checked)
					drv["Typ"] = 3;
				else if (chT4.Checked)
					drv["Typ"] = 4;
				else
					drv["Typ"] = 1;
				drv["Uzytkownik"] = CommonInfo.LoginName;
				// Stores only the date part, while a new row is first given DateTime.Now with its
				// time at creation.
				drv["Aktualizacja"] = System.DateTime.Now.Date;
				// EndEdit commits the pending AddNew or BeginEdit. This gives the DataRow the
				// Added or Modified state that da.Update uses to choose InsertCommand or
				// UpdateCommand.
				bs.EndEdit();
				da.Update(dt);
				this.DialogResult = DialogResult.OK;
				this.Close();

			}
			catch (SqlException SQLexc)
			{
				CommonInfo.SQLErrorHandlerMsg(SQLexc);
			}
		}

		private static void Slowniki()
		{
		}
		/// <summary>
		/// Runs once from the Shown event. Header labels are filled first, and then the adapter and
		/// bindings are set up. Bindings and drv are set only when the fill throws nothing.
		/// </summary>
		private void OpenData()
		{
			// Jednostka
			DataTable dtDane = CommonInfo.OpenSQLDataTable(String.Format("SELECT Nazwa FROM fksJednKalk  WHERE JK={0}", _JK), false, null);
			if((dtDane.Rows.Count>0))
			{
				LJedn.Text=Convert.ToString(_JK)+" - "+(string)dtDane.Rows[0]["Nazwa"];
			}

// Rok Budżetowy...			
			LRok.Text="rok obrotowy: "+_RokObr;
// Działy....			
			Ld.Text = "";
			dtDane = new DataTable();
			dtDane = CommonInfo.OpenSQLDataTable(string.Format(
				"select * from fktBudzet_Plan  WHERE UID='{0}'",_UIDb
				), false, null);
			if(dtDane.Rows.Count>0)
			{
				// When the plan row's DW flag is true, only the captions of the four type boxes
				// change; the stored Typ values 1 to 4 stay the same.
				if((bool)dtDane.Rows[0]["DW"])
					{
					chT1.Text="Wydatki";
					chT2.Text="Zaangażowanie";
					chT3.Text="Zobowiązania";
					chT4.Text="Zobowiązania wymagalne";
				}
				// Builds the label from whichever of Dzial, Rozdzial and Paragraf are not null,
				// for example "dział: X    rozdział: Y".
				if(dtDane.Rows[0]["Dzial"]!= DBNull.Value)
					Ld.Text="dział: "+(string)dtDane.Rows[0]["Dzial"];
				if(dtDane.Rows[0]["Rozdzial"]!= DBNull.Value)
					Ld.Text+="    rozdział: "+(string)dtDane.Rows[0]["Rozdzial"];
				if(dtDane.Rows[0]["Paragraf"]!= DBNull.Value)
					Ld.Text+="    paragraf: "+(string)dtDane.Rows[0]["Paragraf"];
			}
			// A fresh key is made up front. For a new row, the select below then matches nothing
			// and fills dt with the schema only, and the key is reused for the inserted row.
			Guid PlanUID = Guid.NewGuid();
			if (_UID != Guid.Empty)
			{
				PlanUID = _UID;
			}
			bool fillAdapters=false;
			try
			{	
				//--------------------- Pobiera rekord aktualny lub tworzony nowy -----------------------------
				SqlCommand cmd;
				cmd = new SqlCommand(String.Format("select * from fktBudzet_Konta  WHERE UID='{0}'",PlanUID), CommonInfo.Conn);
				da = new SqlDataAdapter(cmd);
				da.MissingSchemaAction = MissingSchemaAction.AddWithKey;
				// INSERT
				SqlCommand cmdInsert = new SqlCommand(
					@"INSERT INTO fktBudzet_Konta
                        (UID,UID_fktBudzet_Plan,Konto,Strona,Znak,Typ,Aktualizacja, Uzytkownik)
                        VALUES
                        (@UID,@UID_fktBudzet_Plan,@Konto,@Strona,@Znak,@Typ,@Aktualizacja, @Uzytkownik)", da.SelectCommand.Connection);
				// Each parameter reads its value from the dt column of the same name, in its
				// Current version, when the adapter sends a row.
				string sparam="UID";
				cmdInsert.Parameters.Add(new SqlParameter("@"+sparam, System.Data.SqlDbType.UniqueIdentifier));
				cmdInsert.Parameters["@"+sparam].SourceVersion = System.Data.DataRowVersion.Current;
				cmdInsert.Parameters["@"+sparam].SourceColumn = sparam;
				
				sparam="UID_fktBudzet_Plan";
				cmdInsert.Parameters.Add(new SqlParameter("@"+sparam, System.Data.SqlDbType.UniqueIdentifier));
				cmdInsert.Parameters["@"+sparam].SourceVersion = System.Data.DataRowVersion.Current;
				cmdInsert.Parameters["@"+sparam].SourceColumn = sparam;

				sparam="Konto";
				cmdInsert.Parameters.Add(new SqlParameter("@"+sparam, System.Data.SqlDbType.NVarChar));
				cmdInsert.Parameters["@"+sparam].SourceVersion = System.Data.DataRowVersion.Current;
				cmdInsert.Parameters["@"+sparam].SourceColumn = sparam;
				
				sparam="Strona";
				cmdInsert.Parameters.Add(new SqlParameter("@"+sparam, System.Data.SqlDbType.SmallInt));
				cmdInsert.Parameters["@"+sparam].SourceVersion = System.Data.DataRowVersion.Current;
				cmdInsert.Parameters["@"+sparam].SourceColumn = sparam;
				
				sparam="Znak";
				cmdInsert.Parameters.Add(new SqlParameter("@"+sparam, System.Data.SqlDbType.NVarChar));
				cmdInsert.Parameters["@"+sparam].SourceVersion = System.Data.DataRowVersion.Current;
				cmdInsert.Parameters["@"+sparam].SourceColumn = sparam;

				sparam="Typ";
				cmdInsert.Parameters.Add(new SqlParameter("@"+sparam, System.Data.SqlDbType.TinyInt));
				cmdInsert.Parameters["@"+sparam].SourceVersion = System.Data.DataRowVersion.Current;
				cmdInsert.Parameters["@"+sparam].SourceColumn = sparam;

				sparam="Aktualizacja";
				cmdInsert.Parameters.Add(new SqlParameter("@"+sparam, System.Data.SqlDbType.DateTime));
				cmdInsert.Parameters["@"+sparam].SourceVersion = System.Data.DataRowVersion.Current;
				cmdInsert.Parameters["@"+sparam].SourceColumn = sparam;

				sparam="Uzytkownik";
				cmdInsert.Parameters.Add(new SqlParameter("@"+sparam, System.Data.SqlDbType.NVarChar));
				cmdInsert.Parameters["@"+sparam].SourceVersion = System.Data.DataRowVersion.Current;
				cmdInsert.Parameters["@"+sparam].SourceColumn = sparam;
				

				// The WHERE clause matches on the Current UID. This form never changes UID after
				// creation, so the current value is the stored key.
				SqlCommand cmdUpdate = new SqlCommand(
					@"UPDATE fktBudzet_Konta
                        SET Konto=@Konto,Strona=@Strona,Znak=@Znak,Typ=@Typ, 
                            Aktualizacja=@Aktualizacja, Uzytkownik=@Uzytkownik
                        WHERE UID=@UID", da.SelectCommand.Connection);

				sparam="UID";
				cmdUpdate.Parameters.Add(new SqlParameter("@"+sparam, System.Data.SqlDbType.UniqueIdentifier));
				cmdUpdate.Parameters["@"+sparam].SourceVersion = System.Data.DataRowVersion.Current;
				cmdUpdate.Parameters["@"+sparam].SourceColumn = sparam;

				sparam="Konto";
				cmdUpdate.Parameters.Add(new SqlParameter("@"+sparam, System.Data.SqlDbType.NVarChar));
				cmdUpdate.Parameters["@"+sparam].SourceVersion = System.Data.DataRowVersion.Current;
				cmdUpdate.Parameters["@"+sparam].SourceColumn = sparam;
				
				sparam="Strona";
				cmdUpdate.Parameters.Add(new SqlParameter("@"+sparam, System.Data.SqlDbType.SmallInt));
				cmdUpdate.Parameters["@"+sparam].SourceVersion = System.Data.DataRowVersion.Current;
				cmdUpdate.Parameters["@"+sparam].SourceColumn = sparam;
				
				sparam="Znak";
				cmdUpdate.Parameters.Add(new SqlParameter("@"+sparam, System.Data.SqlDbType.NVarChar));
				cmdUpdate.Parameters["@"+sparam].SourceVersion = System.Data.DataRowVersion.Current;
				cmdUpdate.Parameters["@"+sparam].SourceColumn = sparam;

				sparam="Typ";
				cmdUpdate.Parameters.Add(new SqlParameter("@"+sparam, System.Data.SqlDbType.TinyInt));
				cmdUpdate.Parameters["@"+sparam].SourceVersion = System.Data.DataRowVersion.Current;
				cmdUpdate.Parameters["@"+sparam].SourceColumn = sparam;

				sparam="Aktualizacja";
				cmdUpdate.Parameters.Add(new SqlParameter("@"+sparam, System.Data.SqlDbType.DateTime));
				cmdUpdate.Parameters["@"+sparam].SourceVersion = System.Data.DataRowVersion.Current;
				cmdUpdate.Parameters["@"+sparam].SourceColumn = sparam;

				sparam="Uzytkownik";
				cmdUpdate.Parameters.Add(new SqlParameter("@"+sparam, System.Data.SqlDbType.NVarChar));
				cmdUpdate.Parameters["@"+sparam].SourceVersion = System.Data.DataRowVersion.Current;
				cmdUpdate.Parameters["@"+sparam].SourceColumn = sparam;
				
				da.InsertCommand=cmdInsert;
				da.UpdateCommand=cmdUpdate;
				da.Fill(dt);
				// Set only when the adapter setup and Fill did not throw. Otherwise the error
				// message was shown and the form stays unbound.
				fillAdapters=true;

			}
			catch(Exception ee)
			{
				System.Windows.Forms.MessageBox.Show(ee.Message);
			}

			if(fillAdapters)
			{
				//------------------------  Obsługa danych w kontrolkach ---------------
				bs.DataSource=dt;
				// OnPropertyChanged pushes each keystroke into the row, not just the final value
				// when the box loses focus.
				tbKontoP.DataBindings.Add("Text", bs, "Konto", true, DataSourceUpdateMode.OnPropertyChanged);
				tbKontoP.MaxLength= dt.Columns["Konto"].MaxLength;
				tbUzytkownik.DataBindings.Add("Text", bs, "Uzytkownik");
				tbAktualizacja.DataBindings.Add("Text", bs, "Aktualizacja");
				// New row path: AddNew appends a DataRowView, which is filled with the key, the
				// parent UID and defaults (Typ 1, sign "+", Strona 0, which shows as Ma).
				// ResetCurrentItem then refreshes the bound text boxes.
				if(_UID == Guid.Empty)
				{
					_UID = PlanUID;
					bs.AddNew();
					drv = bs.Current as DataRowView;
					drv["UID"]= PlanUID;
					drv["UID_fktBudzet_Plan"]= _UIDb;
					drv["Typ"]=1;
					drv["Znak"]="+";
					drv["Strona"]=0;
					drv["Uzytkownik"]= CommonInfo.LoginName;
					drv["Aktualizacja"]= System.DateTime.Now;
					this.bs.ResetCurrentItem();
				}
				else
				{
					// Edit path: the selected row is the current item. BeginEdit opens the edit
					// that SaveData's EndEdit later commits.
					drv = bs.Current as System.Data.DataRowView;
					drv.BeginEdit();
				}
				// These unboxing casts expect non-null Znak text, Strona read as short (smallint)
				// and Typ read as byte (tinyint). A DBNull or another stored type would throw
				// here.
				if((string)drv["Znak"]=="-")
					chMinus.Checked=true;
				else
					chPlus.Checked=true;
				if((short)drv["Strona"]==1)
					chWn.Checked=true;
				else
					chMa.Checked=true;
				if((byte)drv["Typ"]==2)
					chT2.Checked=true;
				else if((byte)drv["Typ"]==3)
					chT3.Checked=true;
				else if((byte)drv["Typ"]==4)
					chT4.Checked=true;
				else
					chT1.Checked=true;
			}

		}
		/// <summary>
		/// KeyPreview is on, so the form sees keys before its controls. Any key found in
		/// Parametry.accelHash is marked handled, and Exit and Save are the only actions mapped.
		/// </summary>
		private void F_Budzet_Plan_AddK_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			e.Handled = false;
			AcceleratorKey ak= new AcceleratorKey(e.KeyData);
			if (Parametry.accelHash.ContainsKey(ak))
			{
				switch((Accelerators)Parametry.accelHash[e.KeyData])
				{
					case Accelerators.Exit:
						this.Close();
						break;
					case Accelerators.Save:
						SaveData();
						break;
				}
				e.Handled=true;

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

		/// <summary>
		/// An empty account cancels validation and shows the error icon. AutoValidate
		/// EnableAllowFocusChange still lets focus move, and btnExit skips validation, so closing
		/// is never blocked.
		/// </summary>
		private void tbKontoP_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			e.Cancel=tbKontoP.Text.Length==0;
			if(e.Cancel)
				errorProv.SetError(tbKontoP, "Pole wymagane");
		}

		private void tbKontoP_Validated(object sender, System.EventArgs e)
		{
			errorProv.SetError(tbKontoP, String.Empty);
		}

		/// <summary>
		/// Opens the account picker over fktPlanKont for this JK and year, doubling any quotes in
		/// the year string. A non-empty chosen Konto goes into tbKontoP, and the binding copies it
		/// into the row.
		/// </summary>
		private void WyszukajKonto()
		{
			F_SearchForm frm = new F_SearchForm();
			frm.SearchQuery  =string.Format(
				"SELECT <DisplayFields> FROM fktPlanKont WHERE  (JK={0}) AND (RokObr='{1}') AND <SearchFields> ORDER BY Konto"
				,_JK, (_RokObr ?? string.Empty).Replace("'", "''"));
			frm.KeyField     ="Konto";
			frm.KeyFieldVisble=true;
			frm.Fields4Filter=new string[] {"Konto","Nazwa"};
			frm.Fields4FilterType=new string[] {"S","S"};
			frm.FieldsNames  =new string[] {"Konto","Nazwa"};
			frm.AddOnFields  =new string[] {"Wprow"};
			frm.AddOnFieldsNames  =new string[] {"Wprow"};
			frm.DefaultField ="Konto";
			frm.ConnectionString=CommonInfo.ConnectionString;		
			if(frm.ShowDialog()==DialogResult.OK)
			{
				if(frm.KeyValue!=null)
				{
					string fKey=(string)frm.KeyValue;
					if(fKey!=string.Empty)
					{					
						tbKontoP.Text=fKey;
					}
				}
			}
		}

		private void btnKontoP_Click(object sender, System.EventArgs e)
		{
			WyszukajKonto();
		}

		private void F_Budzet_Plan_AddK_Shown(object sender, System.EventArgs e)
		{
			OpenData();
		}

		/// <summary>
		/// Also wired to Leave. It forces chMinus to the opposite state, so exactly one sign stays
		/// checked: unchecking "+" checks "-".
		/// </summary>
		private void chPlus_Click(object sender, System.EventArgs e)
		{
			if(chPlus.Checked)
				chMinus.Checked=false;
			else
				chMinus.Checked=true;
		}

		private void chMinus_Click(object sender, System.EventArgs e)
		{
			if(chMinus.Checked)
				chPlus.Checked=false;
			else
				chPlus.Checked=true;
		}

		/// <summary>
		/// Same pairing for the Wn/Ma side. SaveData stores 1 when Wn is checked and 0 otherwise.
		/// </summary>
		private void chWn_Click(object sender, System.EventArgs e)
		{
			if(chWn.Checked)
				chMa.Checked=false;
			else
				chMa.Checked=true;
		}

		private void chMa_Click(object sender, System.EventArgs e)
		{
			if(chMa.Checked)
				chWn.Checked=false;
			else
				chWn.Checked=true;
		}

		/// <summary>
		/// Clears the other three type boxes only when this one becomes checked. Unchecking leaves
		/// none checked, and SaveData then stores Typ 1.
		/// </summary>
		private void chT1_Click(object sender, System.EventArgs e)
		{
			if(chT1.Checked)
			{
				chT2.Checked=false;
				chT3.Checked=false;
				chT4.Checked=false;
			}
		}

		private void chT2_Click(object sender, System.EventArgs e)
		{
			if(chT2.Checked)
			{
				chT1.Checked=false;
				chT3.Checked=false;
				chT4.Checked=false;
			}
		}

		private void chT3_Click(object sender, System.EventArgs e)
		{
			if(chT3.Checked)
			{
				chT1.Checked=false;
				chT2.Checked=false;
				chT4.Checked=false;
			}
		}

		private void chT4_Click(object sender, System.EventArgs e)
		{
			if(chT4.Checked)
			{
				chT1.Checked=false;
				chT2.Checked=false;
				chT3.Checked=false;
			}
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Releases the designer container, which holds the ErrorProvider among others.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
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
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_Budzet_Plan_AddK));
			this.Ld = new System.Windows.Forms.Label();
			this.errorProv = new System.Windows.Forms.ErrorProvider(this.components);
			this.tbKontoP = new gnCommonControls.gnTextBoxCtrl();
			this.btnExit = new System.Windows.Forms.Button();
			this.btnSave = new System.Windows.Forms.Button();
			this.LJedn = new System.Windows.Forms.Label();
			this.btnKontoWn = new System.Windows.Forms.Button();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.chMinus = new System.Windows.Forms.CheckBox();
			this.chPlus = new System.Windows.Forms.CheckBox();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.chMa = new System.Windows.Forms.CheckBox();
			this.chWn = new System.Windows.Forms.CheckBox();
			this.LRok = new System.Windows.Forms.Label();
			this.tbAktualizacja = new gnCommonControls.gnTextBoxCtrl();
			this.tbUzytkownik = new gnCommonControls.gnTextBoxCtrl();
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.chT4 = new System.Windows.Forms.CheckBox();
			this.chT3 = new System.Windows.Forms.CheckBox();
			this.chT2 = new System.Windows.Forms.CheckBox();
			this.chT1 = new System.Windows.Forms.CheckBox();
			System.Windows.Forms.Label lblDataWprowadzenia;
			System.Windows.Forms.Label lblWprowadzil;
			lblDataWprowadzenia = new System.Windows.Forms.Label();
			lblWprowadzil = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.errorProv)).BeginInit();
			this.groupBox2.SuspendLayout();
			this.groupBox1.SuspendLayout();
			this.groupBox3.SuspendLayout();
			this.SuspendLayout();
			// 
			// lblDataWprowadzenia
			// 
			lblDataWprowadzenia.AutoSize = true;
			lblDataWprowadzenia.Location = new System.Drawing.Point(397, 364);
			lblDataWprowadzenia.Name = "lblDataWprowadzenia";
			lblDataWprowadzenia.Size = new System.Drawing.Size(36, 15);
			lblDataWprowadzenia.TabIndex = 12;
			lblDataWprowadzenia.Text = "Dnia:";
			// 
			// lblWprowadzil
			// 
			lblWprowadzil.AutoSize = true;
			lblWprowadzil.Location = new System.Drawing.Point(65, 364);
			lblWprowadzil.Name = "lblWprowadzil";
			lblWprowadzil.Size = new System.Drawing.Size(78, 15);
			lblWprowadzil.TabIndex = 10;
			lblWprowadzil.Text = "Aktualizował:";
			// 
			// Ld
			// 
			this.Ld.AutoSize = true;
			this.Ld.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.Ld.Location = new System.Drawing.Point(14, 107);
			this.Ld.Name = "Ld";
			this.Ld.Size = new System.Drawing.Size(39, 17);
			this.Ld.TabIndex = 2;
			this.Ld.Text = "Dział";
			// 
			// errorProv
			// 
			this.errorProv.ContainerControl = this;
			// 
			// tbKontoP
			// 
			this.tbKontoP.AutoSelectText = false;
			this.tbKontoP.BackColor = System.Drawing.SystemColors.Window;
			this.tbKontoP.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.tbKontoP.FocusedBackColor = System.Drawing.Color.LemonChiffon;
			this.tbKontoP.FocusedForeColor = System.Drawing.Color.Black;
			this.tbKontoP.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.errorProv.SetIconAlignment(this.tbKontoP, System.Windows.Forms.ErrorIconAlignment.MiddleLeft);
			this.tbKontoP.Location = new System.Drawing.Point(145, 160);
			this.tbKontoP.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.tbKontoP.Name = "tbKontoP";
			this.tbKontoP.Size = new System.Drawing.Size(395, 26);
			this.tbKontoP.TabIndex = 6;
			this.tbKontoP.Validating += new System.ComponentModel.CancelEventHandler(this.tbKontoP_Validating);
			this.tbKontoP.Validated += new System.EventHandler(this.tbKontoP_Validated);
			// 
			// btnExit
			// 
			this.btnExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnExit.CausesValidation = false;
			this.btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnExit.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.btnExit.Image = ((System.Drawing.Image)(resources.GetObject("btnExit.Image")));
			this.btnExit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnExit.Location = new System.Drawing.Point(694, 44);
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
			this.btnSave.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.btnSave.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.Image")));
			this.btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnSave.Location = new System.Drawing.Point(694, 13);
			this.btnSave.Name = "btnSave";
			this.btnSave.Size = new System.Drawing.Size(94, 25);
			this.btnSave.TabIndex = 14;
			this.btnSave.Text = "Zapisz";
			this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnSave.UseVisualStyleBackColor = true;
			this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
			// 
			// LJedn
			// 
			this.LJedn.AutoSize = true;
			this.LJedn.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.LJedn.Location = new System.Drawing.Point(12, 23);
			this.LJedn.Name = "LJedn";
			this.LJedn.Size = new System.Drawing.Size(35, 15);
			this.LJedn.TabIndex = 0;
			this.LJedn.Text = "jedn";
			// 
			// btnKontoWn
			// 
			this.btnKontoWn.CausesValidation = false;
			this.btnKontoWn.FlatAppearance.BorderSize = 0;
			this.btnKontoWn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnKontoWn.Image = ((System.Drawing.Image)(resources.GetObject("btnKontoWn.Image")));
			this.btnKontoWn.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnKontoWn.Location = new System.Drawing.Point(5, 159);
			this.btnKontoWn.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.btnKontoWn.Name = "btnKontoWn";
			this.btnKontoWn.Size = new System.Drawing.Size(118, 28);
			this.btnKontoWn.TabIndex = 5;
			this.btnKontoWn.TabStop = false;
			this.btnKontoWn.Text = "&Konto ";
			this.btnKontoWn.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnKontoWn.UseVisualStyleBackColor = true;
			this.btnKontoWn.Click += new System.EventHandler(this.btnKontoP_Click);
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.chMinus);
			this.groupBox2.Controls.Add(this.chPlus);
			this.groupBox2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.groupBox2.Location = new System.Drawing.Point(117, 212);
			this.groupBox2.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.groupBox2.Size = new System.Drawing.Size(95, 86);
			this.groupBox2.TabIndex = 8;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "  Znak ";
			// 
			// chMinus
			// 
			this.chMinus.AutoSize = true;
			this.chMinus.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.chMinus.Location = new System.Drawing.Point(48, 48);
			this.chMinus.Name = "chMinus";
			this.chMinus.Size = new System.Drawing.Size(34, 24);
			this.chMinus.TabIndex = 1;
			this.chMinus.Text = "-";
			this.chMinus.UseVisualStyleBackColor = true;
			this.chMinus.Click += new System.EventHandler(this.chMinus_Click);
			this.chMinus.Leave += new System.EventHandler(this.chMinus_Click);
			// 
			// chPlus
			// 
			this.chPlus.AutoSize = true;
			this.chPlus.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.chPlus.Location = new System.Drawing.Point(48, 18);
			this.chPlus.Name = "chPlus";
			this.chPlus.Size = new System.Drawing.Size(38, 24);
			this.chPlus.TabIndex = 0;
			this.chPlus.Text = "+";
			this.chPlus.UseVisualStyleBackColor = true;
			this.chPlus.Click += new System.EventHandler(this.chPlus_Click);
			this.chPlus.Leave += new System.EventHandler(this.chPlus_Click);
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.chMa);
			this.groupBox1.Controls.Add(this.chWn);
			this.groupBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.groupBox1.Location = new System.Drawing.Point(559, 147);
			this.groupBox1.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.groupBox1.Size = new System.Drawing.Size(159, 40);
			this.groupBox1.TabIndex = 7;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = " Strona ";
			// 
			// chMa
			// 
			this.chMa.AutoSize = true;
			this.chMa.Location = new System.Drawing.Point(95, 18);
			this.chMa.Name = "chMa";
			this.chMa.Size = new System.Drawing.Size(44, 19);
			this.chMa.TabIndex = 1;
			this.chMa.Text = "Ma";
			this.chMa.UseVisualStyleBackColor = true;
			this.chMa.Click += new System.EventHandler(this.chMa_Click);
			this.chMa.Leave += new System.EventHandler(this.chMa_Click);
			// 
			// chWn
			// 
			this.chWn.AutoSize = true;
			this.chWn.Location = new System.Drawing.Point(43, 18);
			this.chWn.Name = "chWn";
			this.chWn.Size = new System.Drawing.Size(44, 19);
			this.chWn.TabIndex = 0;
			this.chWn.Text = "Wn";
			this.chWn.UseVisualStyleBackColor = true;
			this.chWn.Click += new System.EventHandler(this.chWn_Click);
			this.chWn.Leave += new System.EventHandler(this.chWn_Click);
			// 
			// LRok
			// 
			this.LRok.AutoSize = true;
			this.LRok.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.LRok.Location = new System.Drawing.Point(14, 48);
			this.LRok.Name = "LRok";
			this.LRok.Size = new System.Drawing.Size(35, 15);
			this.LRok.TabIndex = 1;
			this.LRok.Text = "jedn";
			// 
			// tbAktualizacja
			// 
			this.tbAktualizacja.AutoSelectText = false;
			this.tbAktualizacja.BackColor = System.Drawing.SystemColors.Control;
			this.tbAktualizacja.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.tbAktualizacja.FocusedBackColor = System.Drawing.Color.LemonChiffon;
			this.tbAktualizacja.FocusedForeColor = System.Drawing.Color.Black;
			this.tbAktualizacja.Location = new System.Drawing.Point(439, 361);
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
			this.tbUzytkownik.Location = new System.Drawing.Point(145, 361);
			this.tbUzytkownik.Name = "tbUzytkownik";
			this.tbUzytkownik.ReadOnly = true;
			this.tbUzytkownik.Size = new System.Drawing.Size(242, 21);
			this.tbUzytkownik.TabIndex = 11;
			this.tbUzytkownik.TabStop = false;
			// 
			// groupBox3
			// 
			this.groupBox3.Controls.Add(this.chT4);
			this.groupBox3.Controls.Add(this.chT3);
			this.groupBox3.Controls.Add(this.chT2);
			this.groupBox3.Controls.Add(this.chT1);
			this.groupBox3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.groupBox3.Location = new System.Drawing.Point(260, 201);
			this.groupBox3.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.groupBox3.Size = new System.Drawing.Size(280, 127);
			this.groupBox3.TabIndex = 0;
			this.groupBox3.TabStop = false;
			this.groupBox3.Text = " Typ ";
			// 
			// chT4
			// 
			this.chT4.AutoSize = true;
			this.chT4.Location = new System.Drawing.Point(43, 93);
			this.chT4.Name = "chT4";
			this.chT4.Size = new System.Drawing.Size(87, 19);
			this.chT4.TabIndex = 3;
			this.chT4.Text = "Należności";
			this.chT4.UseVisualStyleBackColor = true;
			this.chT4.Click += new System.EventHandler(this.chT4_Click);
			this.chT4.Leave += new System.EventHandler(this.chT4_Click);
			// 
			// chT3
			// 
			this.chT3.AutoSize = true;
			this.chT3.Location = new System.Drawing.Point(43, 68);
			this.chT3.Name = "chT3";
			this.chT3.Size = new System.Drawing.Size(141, 19);
			this.chT3.TabIndex = 2;
			this.chT3.Text = "Dochody przekazane";
			this.chT3.UseVisualStyleBackColor = true;
			this.chT3.Click += new System.EventHandler(this.chT3_Click);
			this.chT3.Leave += new System.EventHandler(this.chT3_Click);
			// 
			// chT2
			// 
			this.chT2.AutoSize = true;
			this.chT2.Location = new System.Drawing.Point(43, 43);
			this.chT2.Name = "chT2";
			this.chT2.Size = new System.Drawing.Size(134, 19);
			this.chT2.TabIndex = 1;
			this.chT2.Text = "Dochody otrzymane";
			this.chT2.UseVisualStyleBackColor = true;
			this.chT2.Click += new System.EventHandler(this.chT2_Click);
			this.chT2.Leave += new System.EventHandler(this.chT2_Click);
			// 
			// chT1
			// 
			this.chT1.AutoSize = true;
			this.chT1.Location = new System.Drawing.Point(43, 18);
			this.chT1.Name = "chT1";
			this.chT1.Size = new System.Drawing.Size(132, 19);
			this.chT1.TabIndex = 0;
			this.chT1.Text = "Dochody wykonane";
			this.chT1.UseVisualStyleBackColor = true;
			this.chT1.Click += new System.EventHandler(this.chT1_Click);
			this.chT1.Leave += new System.EventHandler(this.chT1_Click);
			// 
			// F_Budzet_Plan_AddK
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
			this.CancelButton = this.btnExit;
			this.ClientSize = new System.Drawing.Size(815, 394);
			this.Controls.Add(this.groupBox3);
			this.Controls.Add(this.LRok);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.groupBox2);
			this.Controls.Add(this.tbKontoP);
			this.Controls.Add(this.btnKontoWn);
			this.Controls.Add(this.LJedn);
			this.Controls.Add(this.btnExit);
			this.Controls.Add(this.btnSave);
			this.Controls.Add(this.tbAktualizacja);
			this.Controls.Add(lblDataWprowadzenia);
			this.Controls.Add(this.tbUzytkownik);
			this.Controls.Add(lblWprowadzil);
			this.Controls.Add(this.Ld);
			this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.KeyPreview = true;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "F_Budzet_Plan_AddK";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Budżet - plan roczny    dodawanie / edycja pozycji";
			this.Shown += new System.EventHandler(this.F_Budzet_Plan_AddK_Shown);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_Budzet_Plan_AddK_KeyDown);
			((System.ComponentModel.ISupportInitialize)(this.errorProv)).EndInit();
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.groupBox3.ResumeLayout(false);
			this.groupBox3.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
