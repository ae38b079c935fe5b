/*
 * Adds or edits one row of fktTransObrot_alg for the JK and Typ given to the constructor. On Shown
 * it loads lookup lists into the combos, reads the row by ID into a DataTable through a
 * SqlDataAdapter with hand-built insert and update commands, and binds the combos and footer text
 * boxes to that row through the shared BindingSource. An _IDPoz of -1 creates a new row with
 * defaults; any other value edits the loaded row. Leave handlers write typed values straight into
 * drv when _tXML allows free text, and SaveData validates, pushes the row through the adapter and
 * exposes the new ID via CurrID.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Data.SqlClient;

namespace SYRORIX
{
	public class F_TransObrotAlg_AddD : Form
	{
		/// <summary>
		/// ID of the edited row; -1 means a new row, and after a successful insert it is replaced
		/// by the highest ID for this JK and Typ.
		/// </summary>
		int _IDPoz;
		/// <summary>
		/// The initializer value is overwritten by the constructor argument; this key goes into the
		/// insert command and into new rows.
		/// </summary>
		readonly short _JK = Convert.ToInt16(lanroVio.CommonInfo.CurrentIDContext);
		/// <summary>
		/// 1 uses the TypFakt column and the invoice-type list; any other value uses the
		/// document-code label, title and KodDok binding, and 2 also reloads codes whenever the
		/// warehouse changes.
		/// </summary>
		readonly byte _Typ;
		/// <summary>
		/// When false, the warehouse and type combos copy cbTypD's DropDownList style, so only list
		/// entries can be picked; when true they stay editable and the Leave handlers accept typed
		/// values.
		/// </summary>
		readonly bool _tXML;

		#region Dekleracje
		DataTable dtMag;
		DataTable dtTypF;
		DataTable dtTypD;
		DataTable dt;
		SqlDataAdapter da;
		/// <summary>
		/// Warehouse number currently chosen, -1 when none; KodDok filters the document-code query
		/// by it.
		/// </summary>
		int _NrMag = -1;
		/// <summary>
		/// Holds the single row loaded in OpenData; every binding in Shown points at it.
		/// </summary>
		readonly BindingSource bs = new BindingSource();
		/// <summary>
		/// Set in OpenData and used by the save and Leave handlers, so they rely on OpenData having
		/// filled it.
		/// </summary>
		DataRowView drv;
		private IContainer components;
		private FlowLayoutPanel flpHeader;
		private Panel panKeys;
		private Button btnExit;
		private Button btnSave;
		private ErrorProvider errorProv;
		private ToolTip toolTip;
		private Panel panBottom;
		private gnCommonControls.gnTextBoxCtrl tbAktualizacja;
		private gnCommonControls.gnTextBoxCtrl tbUzytkownik;
		private GroupBox groupBox2;
		private gnCommonControls.gnComboBoxCtrlEx cbMag;
		private Label label10;
		private GroupBox groupBox1;
		private gnCommonControls.gnComboBoxCtrlEx cbTypD;
		private Label label2;
		private gnCommonControls.gnComboBoxCtrlEx cbTypF;
		private Label lTypF;
		#endregion

		public F_TransObrotAlg_AddD(short JK, int IDPoz, byte Typ, bool tXML)
		{
			//
			// Required for Win Forms Designer support
			//
			InitializeComponent();
			
			_JK = JK;
			_IDPoz = IDPoz;
			_Typ = Typ;
			_tXML=tXML;
		}
		/// <summary>
		/// After OK on a new row, returns the ID read back in SaveData.
		/// </summary>
		public int CurrID
		{
			get{return _IDPoz;}
		}
		
		/// <summary>
		/// Fills the lookup combos and clears their selection so nothing is preselected before the
		/// bindings are added. When Typ is 1, cbTypF gets the invoice types; otherwise only the
		/// label changes and KodDok fills the list once a warehouse is known.
		/// </summary>
		private void Slowniki()
		{
			dtMag = new DataTable();
			dtMag = lanroVio.CommonInfo.OpenSQLDataTable("SELECT Nr_Mag, Nazwa=convert(varchar(10),Nr_Mag)+' -' +Nazwa FROM tslMagazyn ORDER BY Nr_Mag",false,null);
			cbMag.DisplayMember = "Nazwa";
			cbMag.ValueMember = "Nr_Mag";
			cbMag.DataSource = dtMag;
			cbMag.SelectedItem = null;
			
			if(_Typ == 1)
			{
				dtTypF = new DataTable();
				dtTypF = lanroVio.CommonInfo.OpenSQLDataTable("SELECT Typ,Napis=Typ+' - '+Nazwa FROM dbo.Fn_TypyDokSprz()", false, null);
				cbTypF.DisplayMember = "Napis";
				cbTypF.ValueMember = "Typ";
				cbTypF.DataSource = dtTypF;
				cbTypF.SelectedItem = null;
			}
			else
			{
				lTypF.Text = "Kod dokokumentu";
			}
			
			dtTypD = new DataTable();
			dtTypD = lanroVio.CommonInfo.OpenSQLDataTable("SELECT Typ,Napis=Typ+' - '+Nazwa FROM fksTypyDow ORDER By Typ", false, null);
			cbTypD.DisplayMember = "Napis";
			cbTypD.ValueMember = "Typ";
			cbTypD.DataSource = dtTypD;
			cbTypD.SelectedItem = null;
		}
		
		/// <summary>
		/// Reloads cbTypF with the codes of warehouse _NrMag and tries to reselect the row's code.
		/// Example: KodDok 12 in warehouse 3 is selected if listed; if not listed and _tXML is set,
		/// "12" is typed in; if the text stays empty, KodDok is cleared to DBNull. With _NrMag -1
		/// the combo keeps its previous list.
		/// </summary>
		private void KodDok()
		{
			Int16 _KodDok = -1;
				
			// The stored code is read first because the combo's selection is reset further down.
			if(drv["KodDok"] != DBNull.Value)
				_KodDok = (Int16)drv["KodDok"];
			
			dtTypF = new DataTable();
			
			if(_NrMag > -1)
			{
				dtTypF = lanroVio.CommonInfo.OpenSQLDataTable(String.Format("SELECT KodDok, Napis=Convert(varchar(3),KodDok)+' - '+Nazwa, Nr_Mag FROM tslKodyDok "+
				                                                                " WHERE Nr_Mag = {0} ORDER BY KodDok", _NrMag), false, null);
				cbTypF.DisplayMember = "Napis";
				cbTypF.ValueMember = "KodDok";
				cbTypF.DataSource = dtTypF;
				cbTypF.SelectedItem = null;
				
				if(_KodDok > -1)
					cbTypF.SelectedValue = _KodDok;
					
				if(_tXML && _KodDok > -1 && cbTypF.Text.Length == 0)
					cbTypF.Text = _KodDok.ToString();
					
				if(cbTypF.Text.Length == 0)
				{
					cbTypF.SelectedItem = null;
					drv["KodDok"] = DBNull.Value;
				}
				
				// Refreshes the bound controls after drv was written directly.
				bs.ResetCurrentItem();
			}
		}
		
		/// <summary>
		/// Builds the adapter around a select by ID. The insert embeds JK and Typ as literals and
		/// maps every other parameter to a same-named column of the current row version; the update
		/// writes only the warehouse, type, code, FK type and audit columns, keyed on ID.
		/// </summary>
		private void OpenData()
		{
			// Stays false if building or filling throws; the error is shown, bs is not bound and
			// drv stays null.
			bool fill = false;
			
			try
			{
				dt = new DataTable();
				SqlCommand cmd = new SqlCommand(String.Format("select * from fktTransObrot_alg "+
				                                              "WHERE ID={0}",_IDPoz), lanroVio.CommonInfo.Conn);
				
				da = new SqlDataAdapter(cmd);
				
				// With _IDPoz -1 the select returns no rows, but Fill still loads the column
				// schema, so AddNew below has columns to set defaults on.
				da.MissingSchemaAction = MissingSchemaAction.AddWithKey;
				SqlCommand in_cmd = new SqlCommand(String.Format("insert into fktTransObrot_alg (JK,Typ,NrMag,Lp,Lp1,"+
				                                                 "						Konto,Strona,Algorytm,TypFakt,KodDok,TypDowFK,Aktualizacja,Uzytkownik)"+
				                                                 "						Values ({0},{1},@NrMag,@Lp,@Lp1,"+
				                                                 "						@Konto,@Strona,@Algorytm,@TypFakt,@KodDok,@TypDowFK,@Aktualizacja,@Uzytkownik)",_JK,_Typ),
				                                   da.SelectCommand.Connection);
				
				SqlCommand up_cmd = new SqlCommand("Update fktTransObrot_alg SET NrMag=@NrMag,TypFakt=@TypFakt,KodDok=@KodDok,"+
				                                   "						TypDowFK=@TypDowFK,Aktualizacja=@Aktualizacja, Uzytkownik=@Uzytkownik WHERE ID=@ID", 
				                                   da.SelectCommand.Connection);
				
				// insert
				string par = "NrMag";
				in_cmd.Parameters.Add(new SqlParameter("@"+par, SqlDbType.SmallInt));
				in_cmd.Parameters["@"+par].SourceVersion = DataRowVersion.Current; in_cmd.Parameters["@"+par].SourceColumn = par; 
				
				par = "Lp";
				in_cmd.Parameters.Add(new SqlParameter("@"+par, SqlDbType.Int));
				in_cmd.Parameters["@"+par].SourceVersion = DataRowVersion.Current; in_cmd.Parameters["@"+par].SourceColumn = par; 

				par = "Lp1";
				in_cmd.Parameters.Add(new SqlParameter("@"+par, SqlDbType.Int));
				in_cmd.Parameters["@"+par].SourceVersion = DataRowVersion.Current; in_cmd.Parameters["@"+par].SourceColumn = par; 

				par = "Konto";
				in_cmd.Parameters.Add(new SqlParameter("@"+par, SqlDbType.NVarChar));
				in_cmd.Parameters["@"+par].SourceVersion = DataRowVersion.Current; in_cmd.Parameters["@"+par].SourceColumn = par;
				
				par = "Strona";
				in_cmd.Parameters.Add(new SqlParameter("@"+par, SqlDbType.Bit));
				in_cmd.Parameters["@"+par].SourceVersion = DataRowVersion.Current; in_cmd.Parameters["@"+par].SourceColumn = par; 
				
				par = "Algorytm";
				in_cmd.Parameters.Add(new SqlParameter("@"+par, SqlDbType.NVarChar));
				in_cmd.Parameters["@"+par].SourceVersion = DataRowVersion.Current; in_cmd.Parameters["@"+par].SourceColumn = par;

				par = "TypFakt";
				in_cmd.Parameters.Add(new SqlParameter("@"+par, SqlDbType.VarChar));
				in_cmd.Parameters["@"+par].SourceVersion = DataRowVersion.Current; in_cmd.Parameters["@"+par].SourceColumn = par;
				
				par = "KodDok";
				in_cmd.Parameters.Add(new SqlParameter("@"+par, SqlDbType.SmallInt));
				in_cmd.Parameters["@"+par].SourceVersion = DataRowVersion.Current; in_cmd.Parameters["@"+par].SourceColumn = par;
				
				par = "TypDowFK";
				in_cmd.Parameters.Add(new SqlParameter("@"+par, SqlDbType.NVarChar));
				in_cmd.Parameters["@"+par].SourceVersion = DataRowVersion.Current; in_cmd.Parameters["@"+par].SourceColumn = par;
				
				par = "Aktualizacja";
				in_cmd.Parameters.Add(new SqlParameter("@"+par, SqlDbType.DateTime));
				in_cmd.Parameters["@"+par].SourceVersion = DataRowVersion.Current; in_cmd.Parameters["@"+par].SourceColumn = par;

				par = "Uzytkownik";
				in_cmd.Parameters.Add(new SqlParameter("@"+par, SqlDbType.NVarChar));
				in_cmd.Parameters["@"+par].SourceVersion = DataRowVersion.Current; in_cmd.Parameters["@"+par].SourceColumn = par;

				// update
				par = "ID";
				up_cmd.Parameters.Add(new SqlParameter("@"+par, SqlDbType.Int));
				up_cmd.Parameters["@"+par].SourceVersion = DataRowVersion.Current; up_cmd.Parameters["@"+par].SourceColumn = par; 
				
				par = "NrMag";
				up_cmd.Parameters.Add(new SqlParameter("@"+par, SqlDbType.SmallInt));
				up_cmd.Parameters["@"+par].SourceVersion = DataRowVersion.Current; up_cmd.Parameters["@"+par].SourceColumn = par; 

				par = "TypFakt";
				up_cmd.Parameters.Add(new SqlParameter("@"+par, SqlDbType.VarChar));
				up_cmd.Parameters["@"+par].SourceVersion = DataRowVersion.Current; up_cmd.Parameters["@"+par].SourceColumn = par; 
				
				par = "KodDok";
				up_cmd.Parameters.Add(new SqlParameter("@"+par, SqlDbType.SmallInt));
				up_cmd.Parameters["@"+par].SourceVersion = DataRowVersion.Current; up_cmd.Parameters["@"+par].SourceColumn = par;
				
				par = "TypDowFK";
				up_cmd.Parameters.Add(new SqlParameter("@"+par, SqlDbType.NVarChar));
				up_cmd.Parameters["@"+par].SourceVersion = DataRowVersion.Current; up_cmd.Parameters["@"+par].SourceColumn = par;
				
				par = "Aktualizacja";
				up_cmd.Parameters.Add(new SqlParameter("@"+par, SqlDbType.DateTime));
				up_cmd.Parameters["@"+par].SourceVersion = DataRowVersion.Current; up_cmd.Parameters["@"+par].SourceColumn = par; 
				
				par = "Uzytkownik";
				up_cmd.Parameters.Add(new SqlParameter("@"+par, SqlDbType.NVarChar));
				up_cmd.Parameters["@"+par].SourceVersion = DataRowVersion.Current; up_cmd.Parameters["@"+par].SourceColumn = par;

				da.InsertCommand = in_cmd;
				da.UpdateCommand = up_cmd;
				
				da.Fill(dt);
				
				fill = true;
			}
			catch(Exception ex)
			{
				MessageBox.Show(ex.Message);
			}
			
			if(fill)
			{
				bs.DataSource = dt;
				
				if(_IDPoz == -1)
				{
					// A new row starts with Strona true, Lp and Lp1 1, Konto and Algorytm "1", and
					// audit fields of now and the current login.
					bs.AddNew();
					drv = bs.Current as DataRowView;
					drv["JK"] = _JK;
					drv["Typ"] = _Typ;
					drv["TypOkrSpr"] = 0;
					drv["Strona"] = true;
					drv["Lp"] = 1;
					drv["Lp1"] = 1;
					drv["Konto"] = "1";
					drv["Algorytm"] = "1";
					drv["RozOst"] = false;
					drv["Aktualizacja"] = DateTime.Now;
					drv["Uzytkownik"] = lanroVio.CommonInfo.LoginName;
					
					bs.ResetCurrentItem();
				}
				else
				{
					drv = bs.Current as DataRowView;
					_NrMag =  Convert.ToInt32(drv["NrMag"]);
					
					// Edits stay pending until bs.EndEdit in SaveData.
					drv.BeginEdit();
					
					// Shows the raw warehouse number as text so that a number without a list entry
					// is still visible; the bindings added in Shown come after this.
					if(_NrMag > -1 && cbMag.Text.Length == 0 && _tXML)
						cbMag.Text = _NrMag.ToString();
					
					if(_Typ == 2)
					{
						KodDok();
					}
					
					// With editable combos, tries to select the stored invoice type and falls back
					// to plain text. Example: "FVX", which is not in the list, leaves SelectedItem
					// null, so Text becomes "FVX".
					if(_Typ == 1 && _tXML && drv["TypFakt"]!=DBNull.Value)
					{
						if(cbTypF.Text.Length == 0)
							cbTypF.Text = drv["TypFakt"].ToString();
						else
						{
							cbTypF.SelectedValue = drv["TypFakt"].ToString();
							
							if(cbTypF.SelectedItem == null)
								cbTypF.Text = drv["TypFakt"].ToString();
						}
					}
				}
			}
		}
		
		/// <summary>
		/// ValidateChildren runs the Validating handlers, which require a warehouse and an FK type;
		/// on failure a warning is shown and nothing is saved. On success the audit fields are
		/// stamped, the edit is committed and the adapter runs the insert or update. An
		/// SqlException goes to the shared handler and the dialog stays open.
		/// </summary>
		private void SaveData()
		{
			if(this.ValidateChildren(ValidationConstraints.Enabled))
			{
				if(this.Validate())
				{				
					try
					{	
						drv["Uzytkownik"] = lanroVio.CommonInfo.LoginName;
						drv["Aktualizacja"] = DateTime.Now;	

						bs.EndEdit();
						// A row added by AddNew uses InsertCommand; a modified loaded row uses
						// UpdateCommand.
						da.Update(dt);
						
						if(_IDPoz == -1)
						{
							// The insert returns no ID, so the newest ID for this JK and Typ is
							// read back.
							DataTable tmpdt = lanroVio.CommonInfo.OpenSQLDataTable(String.Format("SELECT Top 1 ID FROM fktTransObrot_alg WHERE "+
							                                                                         "(JK={0}) AND (Typ={1}) ORDER BY ID Desc",_JK,_Typ), false, null);

							if(tmpdt.Rows.Count > 0)
								_IDPoz = Convert.ToInt32(tmpdt.Rows[0]["ID"]);
						}
						
						DialogResult = DialogResult.OK;
						Close();
					}
					catch(SqlException exc)
					{
						lanroVio.CommonInfo.SQLErrorHandlerMsg(exc);
					}
				}
			}
			else
				MessageBox.Show("Nie wszystkie pola zostały prawidłowo wypełnione","Uwaga",MessageBoxButtons.OK,MessageBoxIcon.Warning);
		}
		
		void BtnSaveClick(object sender, EventArgs e)
		{
			SaveData();
		}
		
		void BtnExitClick(object sender, EventArgs e)
		{
			Close();			
		}
		
		void F_TransObrotAlg_AddD_Load(object sender, EventArgs e)
		{
			Slowniki();
		}
		
		/// <summary>
		/// KeyPreview lets the form see keys before its controls. A mapped Exit closes and Save
		/// saves; Search does nothing but is still marked handled, as is every mapped key.
		/// </summary>
		void F_TransObrotAlg_AddD_KeyDown(object sender, KeyEventArgs e)
		{
			e.Handled = false;
			
			lanroVio.AcceleratorKey accKey = new lanroVio.AcceleratorKey(e.KeyData);
			
			if(lanroVio.Parametry.accelHash.ContainsKey(accKey))
			{
				switch(((lanroVio.Accelerators)lanroVio.Parametry.accelHash[e.KeyData]))
				{
					case lanroVio.Accelerators.Exit:
						Close();
						break;
					case lanroVio.Accelerators.Save:
						SaveData();
						break;
					case lanroVio.Accelerators.Search:
						break;
				}
				
				e.Handled = true;
			}			
		}
		
		/// <summary>
		/// The order matters: lists are filled, then the row is opened, then bindings are added, so
		/// each binding pushes the row value into an already filled combo. OnPropertyChanged writes
		/// a selection to the row as soon as it changes.
		/// </summary>
		void F_TransObrotAlg_AddD_Shown(object sender, EventArgs e)
		{
			if(_Typ == 1)
				Text = "Algorytmy transmisji - Dowody księgowe - faktury -  dodawanie/edycja pozycji";
			else
				Text = "Algorytmy transmisji - Dowody księgowe - dokumenty magazynowe -  dodawanie/edycja pozycji";
			
			if(!_tXML)
			{
				// cbTypD is DropDownList, so the other two combos stop accepting free text.
				cbMag.DropDownStyle = cbTypD.DropDownStyle;
				cbTypF.DropDownStyle = cbTypD.DropDownStyle;
			}
			
			Slowniki();
			OpenData();
			
			cbMag.DataBindings.Add("SelectedValue", bs, "NrMag",true,DataSourceUpdateMode.OnPropertyChanged);
			
			if(_Typ == 1)
				cbTypF.DataBindings.Add("SelectedValue", bs, "TypFakt",true,DataSourceUpdateMode.OnPropertyChanged);
			else
				cbTypF.DataBindings.Add("SelectedValue", bs, "KodDok",true,DataSourceUpdateMode.OnPropertyChanged);
				
			cbTypD.DataBindings.Add("SelectedValue", bs, "TypDowFK",true,DataSourceUpdateMode.OnPropertyChanged);

			tbUzytkownik.DataBindings.Add("Text", bs, "Uzytkownik");
			tbAktualizacja.DataBindings.Add("Text", bs, "Aktualizacja");

			try
			{
				// Any exception from Focus is ignored.
				cbMag.Focus();
			}
			catch{}
		}
		
		void CbMagValidated(object sender, EventArgs e)
		{
			errorProv.SetError(cbMag, string.Empty);
		}
		
		/// <summary>
		/// A non-empty text, typed or selected, passes. Cancel flags the combo, and the form's
		/// AutoValidate setting still lets focus move away, so SaveData's ValidateChildren is where
		/// the failure blocks saving.
		/// </summary>
		void CbMagValidating(object sender, CancelEventArgs e)
		{
			e.Cancel = (cbMag.Text.Length == 0);

			if(e.Cancel)
			{
				errorProv.SetError(cbMag, "Pole musi być wypełnione");	
				return;
			}
		}
		
		void CbTypDValidated(object sender, EventArgs e)
		{
			errorProv.SetError(cbTypD, string.Empty);
		}
		
		void CbTypDValidating(object sender, CancelEventArgs e)
		{
			e.Cancel = (cbTypD.Text.Length == 0);

			if(e.Cancel)
			{
				errorProv.SetError(cbTypD, "Pole musi być wypełnione");	
				return;
			}
		}
		
		/// <summary>
		/// Empty text clears the bound column. Otherwise, and only with _tXML, text that matches no
		/// list entry's display text is written directly into the row.
		/// </summary>
		void CbTypFLeave(object sender, EventArgs e)
		{
			Int16 KodDok=-1;
			
			if(cbTypF.Text.Length == 0)
			{
				if(_Typ == 1)
					drv["TypFakt"] = null;
				else
					drv["KodDok"] = DBNull.Value;

				bs.ResetCurrentItem();
			}
			else
			{
				if(_tXML)
				{
					if(cbTypF.SelectedItem == null || cbTypF.Text != dtTypF.Rows[cbTypF.SelectedIndex]["Napis"].ToString())
					{
						if(_Typ == 1)
						{
							string Typ = cbTypF.Text;
							
							// Keeps the first three characters. Example: "FVZ - Faktura" becomes
							// "FVZ", both in the row and in the combo.
							if(Typ.Length > 3)
							{
								Typ = Typ.Substring(0,3);
								cbTypF.Text = Typ;
							}
									
							drv["TypFakt"] = Typ;
						}
						else if(_Typ == 2)
						{
							// A non-number or a value outside Int16, such as "abc" or "40000",
							// becomes -1 and so DBNull.
							try
							{
								KodDok = Convert.ToInt16(cbTypF.Text);
							}
							catch
							{
								KodDok = -1;
							}
							
							if(KodDok == -1)
								drv["KodDok"] = DBNull.Value;
							else
								drv["KodDok"] = KodDok;
						}
						bs.ResetCurrentItem();
					}
				}				
			}
		}

		
		/// <summary>
		/// Empty text changes nothing. A listed item supplies its value directly. Typed text is
		/// parsed only with _tXML; without it, an unmatched entry clears NrMag. For Typ 2, the
		/// document codes are then reloaded for the new warehouse.
		/// </summary>
		void CbMagLeave(object sender, EventArgs e)
		{
			if(cbMag.Text.Length > 0)
			{
				if(cbMag.SelectedItem != null)
					_NrMag = Convert.ToInt32(cbMag.SelectedValue);
				else
				{
					if(_tXML)
					{
						try
						{
							// Clamps negatives, so "-5" becomes -1 and counts as no warehouse. A
							// valid number is written back normalised, for example "007" becomes
							// "7".
							_NrMag = Math.Max(Convert.ToInt32(cbMag.Text), -1);
						}
						catch
						{
							_NrMag = -1;	
						}
						
						if(_NrMag > -1)
						{
							drv["NrMag"] = _NrMag;
							bs.ResetCurrentItem();
							cbMag.Text = _NrMag.ToString();
						}
					}
					else
						_NrMag = -1;
						
					if(_NrMag == -1)
					{	
						drv["NrMag"] = DBNull.Value;
						bs.ResetCurrentItem();
					}
				}
				if(_Typ == 2)
				{
					KodDok();
				}
			}
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// components owns errorProv and toolTip, so disposing it releases them.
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
		/// Lays out the controls and attaches the handlers. btnExit has CausesValidation false, so
		/// closing does not trigger the required-field checks, and CancelButton maps Escape to it.
		/// AutoValidate EnableAllowFocusChange lets focus leave a field that failed validation.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new Container();
			ComponentResourceManager resources = new ComponentResourceManager(typeof(F_TransObrotAlg_AddD));
			this.flpHeader = new FlowLayoutPanel();
			this.groupBox2 = new GroupBox();
			this.cbMag = new gnCommonControls.gnComboBoxCtrlEx();
			this.label10 = new Label();
			this.groupBox1 = new GroupBox();
			this.cbTypD = new gnCommonControls.gnComboBoxCtrlEx();
			this.label2 = new Label();
			this.panKeys = new Panel();
			this.btnExit = new Button();
			this.btnSave = new Button();
			this.errorProv = new ErrorProvider(this.components);
			this.toolTip = new ToolTip(this.components);
			this.panBottom = new Panel();
			this.tbAktualizacja = new gnCommonControls.gnTextBoxCtrl();
			Label label19;
			Label lblWprowadzil;
			this.tbUzytkownik = new gnCommonControls.gnTextBoxCtrl();
			this.cbTypF = new gnCommonControls.gnComboBoxCtrlEx();
			this.lTypF = new Label();
			label19 = new Label();
			lblWprowadzil = new Label();
			this.flpHeader.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.groupBox1.SuspendLayout();
			this.panKeys.SuspendLayout();
			((ISupportInitialize)(this.errorProv)).BeginInit();
			this.panBottom.SuspendLayout();
			this.SuspendLayout();
			// 
			// label19
			// 
			label19.AutoSize = true;
			label19.Location = new Point(394, 4);
			label19.Name = "lblDataWprowadzenia";
			label19.Size = new Size(41, 17);
			label19.TabIndex = 2;
			label19.Text = "Dnia:";
			// 
			// lblWprowadzil
			// 
			lblWprowadzil.AutoSize = true;
			lblWprowadzil.Location = new Point(14, 7);
			lblWprowadzil.Name = "lblWprowadzil";
			lblWprowadzil.Size = new Size(89, 17);
			lblWprowadzil.TabIndex = 0;
			lblWprowadzil.Text = "Aktualizował:";
			// 
			// flpHeader
			// 
			this.flpHeader.AutoScroll = true;
			this.flpHeader.Controls.Add(this.groupBox2);
			this.flpHeader.Controls.Add(this.groupBox1);
			this.flpHeader.Dock = DockStyle.Fill;
			this.flpHeader.Location = new Point(0, 0);
			this.flpHeader.Margin = new Padding(0);
			this.flpHeader.Name = "flpHeader";
			this.flpHeader.Size = new Size(795, 212);
			this.flpHeader.TabIndex = 1;
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.cbTypF);
			this.groupBox2.Controls.Add(this.lTypF);
			this.groupBox2.Controls.Add(this.cbMag);
			this.groupBox2.Controls.Add(this.label10);
			this.groupBox2.Location = new Point(1, 0);
			this.groupBox2.Margin = new Padding(1, 0, 1, 0);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new Size(764, 89);
			this.groupBox2.TabIndex = 0;
			this.groupBox2.TabStop = false;
			// 
			// cbMag
			// 
			this.cbMag.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
			this.cbMag.AutoCompleteSource = AutoCompleteSource.ListItems;
			this.cbMag.DisplayMemberColList = new string[0];
			this.cbMag.FocusedBackColor = Color.LemonChiffon;
			this.cbMag.FocusedForeColor = Color.Black;
			this.cbMag.FormattingEnabled = true;
			this.cbMag.Location = new Point(177, 22);
			this.cbMag.Name = "cbMag";
			this.cbMag.Size = new Size(545, 24);
			this.cbMag.TabIndex = 1;
			this.cbMag.Leave += new EventHandler(this.CbMagLeave);
			this.cbMag.Validating += new CancelEventHandler(this.CbMagValidating);
			this.cbMag.Validated += new EventHandler(this.CbMagValidated);
			// 
			// label10
			// 
			this.label10.AutoSize = true;
			this.label10.Location = new Point(16, 25);
			this.label10.Name = "label10";
			this.label10.Size = new Size(65, 17);
			this.label10.TabIndex = 0;
			this.label10.Text = "Magazyn";
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.cbTypD);
			this.groupBox1.Controls.Add(this.label2);
			this.groupBox1.Location = new Point(1, 89);
			this.groupBox1.Margin = new Padding(1, 0, 1, 0);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new Size(764, 51);
			this.groupBox1.TabIndex = 2;
			this.groupBox1.TabStop = false;
			// 
			// cbTypD
			// 
			this.cbTypD.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
			this.cbTypD.AutoCompleteSource = AutoCompleteSource.ListItems;
			this.cbTypD.DisplayMemberColList = new string[0];
			this.cbTypD.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cbTypD.FocusedBackColor = Color.LemonChiffon;
			this.cbTypD.FocusedForeColor = Color.Black;
			this.cbTypD.FormattingEnabled = true;
			this.cbTypD.Location = new Point(177, 12);
			this.cbTypD.Name = "cbTypD";
			this.cbTypD.Size = new Size(545, 24);
			this.cbTypD.TabIndex = 1;
			this.cbTypD.Validating += new CancelEventHandler(this.CbTypDValidating);
			this.cbTypD.Validated += new EventHandler(this.CbTypDValidated);
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new Point(16, 15);
			this.label2.Name = "label2";
			this.label2.Size = new Size(155, 17);
			this.label2.TabIndex = 0;
			this.label2.Text = "Typ dowodu księgwego";
			// 
			// panKeys
			// 
			this.panKeys.Controls.Add(this.btnExit);
			this.panKeys.Controls.Add(this.btnSave);
			this.panKeys.Dock = DockStyle.Right;
			this.panKeys.Location = new Point(795, 0);
			this.panKeys.Name = "panKeys";
			this.panKeys.Size = new Size(115, 242);
			this.panKeys.TabIndex = 0;
			// 
			// btnExit
			// 
			this.btnExit.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.btnExit.CausesValidation = false;
			this.btnExit.DialogResult = DialogResult.Cancel;
			this.btnExit.Image = (Image)resources.GetObject("btnExit.Image");
			this.btnExit.ImageAlign = ContentAlignment.MiddleLeft;
			this.btnExit.Location = new Point(10, 39);
			this.btnExit.Name = "btnExit";
			this.btnExit.Size = new Size(91, 27);
			this.btnExit.TabIndex = 1;
			this.btnExit.Text = "Zakończ";
			this.btnExit.TextAlign = ContentAlignment.MiddleRight;
			this.btnExit.UseVisualStyleBackColor = true;
			this.btnExit.Click += new EventHandler(this.BtnExitClick);
			// 
			// btnSave
			// 
			this.btnSave.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.btnSave.Image = (Image)resources.GetObject("btnSave.Image");
			this.btnSave.ImageAlign = ContentAlignment.MiddleLeft;
			this.btnSave.Location = new Point(10, 6);
			this.btnSave.Name = "btnSave";
			this.btnSave.Size = new Size(91, 27);
			this.btnSave.TabIndex = 0;
			this.btnSave.Text = "Zapisz";
			this.btnSave.TextAlign = ContentAlignment.MiddleRight;
			this.btnSave.UseVisualStyleBackColor = true;
			this.btnSave.Click += new EventHandler(this.BtnSaveClick);
			// 
			// errorProv
			// 
			this.errorProv.ContainerControl = this;
			// 
			// panBottom
			// 
			this.panBottom.BackColor = SystemColors.Control;
			this.panBottom.Controls.Add(this.tbAktualizacja);
			this.panBottom.Controls.Add(label19);
			this.panBottom.Controls.Add(this.tbUzytkownik);
			this.panBottom.Controls.Add(lblWprowadzil);
			this.panBottom.Dock = DockStyle.Bottom;
			this.panBottom.Location = new Point(0, 212);
			this.panBottom.Name = "panBottom";
			this.panBottom.Size = new Size(795, 30);
			this.panBottom.TabIndex = 1;
			// 
			// tbAktualizacja
			// 
			this.tbAktualizacja.AutoSelectText = false;
			this.tbAktualizacja.BackColor = SystemColors.Control;
			this.tbAktualizacja.CharacterCasing = CharacterCasing.Upper;
			this.tbAktualizacja.FocusedBackColor = Color.LemonChiffon;
			this.tbAktualizacja.FocusedForeColor = Color.Black;
			this.tbAktualizacja.Location = new Point(442, 4);
			this.tbAktualizacja.Name = "tbAktualizacja";
			this.tbAktualizacja.ReadOnly = true;
			this.tbAktualizacja.Size = new Size(228, 23);
			this.tbAktualizacja.TabIndex = 3;
			this.tbAktualizacja.TabStop = false;
			// 
			// tbUzytkownik
			// 
			this.tbUzytkownik.AutoSelectText = false;
			this.tbUzytkownik.BackColor = SystemColors.Control;
			this.tbUzytkownik.CharacterCasing = CharacterCasing.Upper;
			this.tbUzytkownik.FocusedBackColor = Color.LemonChiffon;
			this.tbUzytkownik.FocusedForeColor = Color.Black;
			this.tbUzytkownik.Location = new Point(106, 4);
			this.tbUzytkownik.Name = "tbUzytkownik";
			this.tbUzytkownik.ReadOnly = true;
			this.tbUzytkownik.Size = new Size(276, 23);
			this.tbUzytkownik.TabIndex = 1;
			this.tbUzytkownik.TabStop = false;
			// 
			// cbTypF
			// 
			this.cbTypF.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
			this.cbTypF.AutoCompleteSource = AutoCompleteSource.ListItems;
			this.cbTypF.DisplayMemberColList = new string[0];
			this.cbTypF.FocusedBackColor = Color.LemonChiffon;
			this.cbTypF.FocusedForeColor = Color.Black;
			this.cbTypF.FormattingEnabled = true;
			this.cbTypF.Location = new Point(177, 52);
			this.cbTypF.Name = "cbTypF";
			this.cbTypF.Size = new Size(545, 24);
			this.cbTypF.TabIndex = 3;
			this.cbTypF.Leave += new EventHandler(this.CbTypFLeave);
			// 
			// lTypF
			// 
			this.lTypF.AutoSize = true;
			this.lTypF.Location = new Point(16, 55);
			this.lTypF.Name = "lTypF";
			this.lTypF.Size = new Size(79, 17);
			this.lTypF.TabIndex = 2;
			this.lTypF.Text = "Typ faktury";
			// 
			// F_TransObrotAlg_AddD
			// 
			this.AutoScaleDimensions = new SizeF(8F, 16F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.AutoValidate = AutoValidate.EnableAllowFocusChange;
			this.CancelButton = this.btnExit;
			this.ClientSize = new Size(910, 242);
			this.Controls.Add(this.flpHeader);
			this.Controls.Add(this.panBottom);
			this.Controls.Add(this.panKeys);
			this.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(238)));
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.KeyPreview = true;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "F_TransObrotAlg_AddD";
			this.StartPosition = FormStartPosition.CenterParent;
			this.Text = "Algorytmy transmisji -  dodawanie/edycja pozycji";
			this.Shown += new EventHandler(this.F_TransObrotAlg_AddD_Shown);
			this.KeyDown += new KeyEventHandler(this.F_TransObrotAlg_AddD_KeyDown);
			this.flpHeader.ResumeLayout(false);
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.panKeys.ResumeLayout(false);
			((ISupportInitialize)(this.errorProv)).EndInit();
			this.panBottom.ResumeLayout(false);
			this.panBottom.PerformLayout();
			this.ResumeLayout(false);
		}
		
	}
}
