/*
 * Imports accounting postings for invoices from an XML file in the P88XML_DEK format, or from a
 * file produced by a plugin, into the ledger tables. SaveData validates the form and picks or
 * clears the target fktPaczki row. It then fills FakDekrety through ZapiszXML, either directly or
 * after the plugin dialog, and calls Transmisja. Transmisja numbers documents through NumDow and,
 * for each invoice, writes the contractor, register, intra-community and posting rows. Lines it
 * cannot post are collected in dtBledy, which SaveData then shows as a report. The Shown and
 * FormClosed handlers load and store the user's choices through FormSettingStore, with "-1"
 * meaning no stored value.
 */
using System;
using System.Data;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Xml;
using System.IO;
using System.Xml.Serialization;
using System.Globalization;
using System.Reflection;

using gnCommonControls;
using lanroVio;
using FRPrintingForm;
using TorsaTec;

namespace SYRORIX{
	/// <summary>
	/// Dialog form that drives one import run; all working state lives in instance fields shared
	/// between SaveData, Transmisja and NumDow.
	/// </summary>
	public class F_TransDekrety : System.Windows.Forms.Form {

		#region Deklaracja

		private System.ComponentModel.IContainer components;
		private FormSettingStore frmSettings;

		private System.Windows.Forms.FlowLayoutPanel flpHeader;
		private System.Windows.Forms.Panel panKeys;
		private System.Windows.Forms.Button btnExit;
		private System.Windows.Forms.ErrorProvider errorProv;
		private System.Windows.Forms.ToolTip toolTip;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Panel panRej;
		private gnComboBoxCtrlEx cbPaczki;
		private System.Windows.Forms.Label label1;
		/// <summary>
		/// Set in the Shown handler when the rights check returns true or either period row has
		/// DataBlokady; SaveData then returns without doing anything.
		/// </summary>
		private bool _Blokada;
		private System.Windows.Forms.Panel panInfo;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.CheckBox x54;
		/// <summary>
		/// These three default to the current CommonInfo context; being readonly, only the
		/// constructor can replace them.
		/// </summary>
		private readonly string _OkrSpr = CommonInfo.CurrentStringContext;
		private readonly string _RokObr = CommonInfo.CurrentStringContext2;
		private readonly short _JK = Convert.ToInt16(CommonInfo.CurrentIDContext);

		/// <summary>
		/// Filled from fksOkresySpraw.DataOd in the Shown handler; NumDow takes its month for the
		/// document prefix, so an unmatched period leaves MinValue and the prefix starts with "01".
		/// </summary>
		private DateTime _DataOdO = DateTime.MinValue;
		private DateTime _DataDoO = DateTime.MinValue;
		
		private System.Windows.Forms.CheckBox xPPf;
		private System.Windows.Forms.CheckBox xPP;
		private gnDateTimePicker dtpDataDow;
		private System.Windows.Forms.Label label13;
		private gnDateTimePicker dtpDataKs;
		private System.Windows.Forms.Label label12;
		private gnComboBoxCtrlEx cbTypD;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.Button btnSave;
		private gnTextBoxCtrl tbPlik;
		private System.Windows.Forms.Button btnPlik;
		/// <summary>
		/// Rows describing postings that were skipped or saved incomplete; Transmisja replaces it
		/// each run and SaveData opens the report when it has rows.
		/// </summary>
		private DataTable dtBledy = new DataTable();
		private gnComboBoxCtrl cbSposob;
		private System.Windows.Forms.Panel panUwagi;
		private System.Windows.Forms.Label lblUwagi;
		private System.Data.DataTable dtSposob;
		private System.Data.DataTable dtWtyczka;
		private gnComboBoxCtrl cbWtyczka;
		private System.Windows.Forms.Label lWtyczka;
		private System.Data.DataTable dtPaczki;
		/// <summary>
		/// Working fktPaczki UID: cleared by SaveData, then set to the chosen row or to a new row
		/// created in Transmisja.
		/// </summary>
		private System.Guid UIDp = System.Guid.Empty;
		/// <summary>
		/// Keeps the UID passed to the constructor, so that after a run SaveData can tell whether
		/// the open F_Paczki and F_Dokumenty forms refer to the same row.
		/// </summary>
		private readonly System.Guid _UIDp = System.Guid.Empty;
		private System.Windows.Forms.Label lblNazwaPaczki;
		private gnTextBoxCtrl tbNazwaPaczki;
		/// <summary>
		/// -1 means no contractor; Transmisja resets it for every invoice so one invoice never
		/// inherits another's contractor.
		/// </summary>
		private int IDKontrahenta = -1;
		private System.Data.DataTable dtWaluta;
		private gnComboBoxCtrlEx cbWaluta;
		private System.Windows.Forms.Label label3;
		private System.Data.DataTable dtTypD;
		/// <summary>
		/// NrDow holds the last document number written and NrDow1 the first; an empty NrDow after
		/// Transmisja means nothing was written.
		/// </summary>
		private string NrDow = string.Empty;
		private string NrDow1 = string.Empty;
		/// <summary>
		/// Prefix built by NumDow; an empty value after NumDow tells Transmisja to stop.
		/// </summary>
		private string Nr_Dow = string.Empty;
		private string TypDow = string.Empty;
		private short NrPaczki = -1;
		/// <summary>
		/// Running counter appended to Nr_Dow; NumDow sets its start and Transmisja increments it
		/// before each document.
		/// </summary>
		private int Lp_Dow;
		/// <summary>
		/// Cleared when the user declines the contractor history dialog, so later invoices in the
		/// same run skip that dialog; SaveData sets it back to true.
		/// </summary>
		private Boolean takHistoria = true;
		/// <summary>
		/// Deserialized file content, written by ZapiszXML and read by Transmisja.
		/// </summary>
		private P88XMLFakDekrety FakDekrety = new P88XMLFakDekrety();
		#endregion

		/// <summary>
		/// An empty UIDpaczki leaves UIDp empty, so the user chooses a package or a new one is
		/// created; a JK of -1 keeps the context-derived JK, OkrSpr and RokObr.
		/// </summary>
		public F_TransDekrety(System.Guid UIDpaczki, short JK, string OkrSpr, string RokObr){
			InitializeComponent();
			frmSettings = new FormSettingStore(this.Name);
			
			if (UIDpaczki != System.Guid.Empty){
				this.UIDp = UIDpaczki;
				this._UIDp=UIDpaczki;
			}
			
			if (JK != -1){
				this._JK=JK;
				this._RokObr = RokObr;
				this._OkrSpr = OkrSpr;
			}

		}
		
		/// <summary>
		/// Runs validation, package selection, file loading, transmission and result reporting in
		/// that order; every failed check shows a message and returns before anything is written.
		/// </summary>
		private void SaveData()
		{
			// A true result from the rights check ends the save silently, the same test that locks
			// the button in the Shown handler.
			if (CommonInfo.LoginHasAppsRights("T", true, false)) return;

			if (_Blokada) return;

			takHistoria = true;

			if(cbSposob.Text.Length == 0){
				MessageBox.Show("Podaj sposób przenoszenia z pliku ???", "Uwaga", MessageBoxButtons.OK,MessageBoxIcon.Warning);
				cbSposob.Focus();
				return;
			}
			// Index 0 is the direct file row and index 1 the plugin row, following the order in
			// which Sposob fills dtSposob.
			if (cbSposob.SelectedIndex==0 && tbPlik.Text.Length == 0){
				MessageBox.Show("Podaj plik do wczytania ???", "Uwaga", MessageBoxButtons.OK,MessageBoxIcon.Warning);
				tbPlik.Focus();
				return;
			}
			if (cbSposob.SelectedIndex==1 && cbWtyczka.Text.Length == 0){
				MessageBox.Show("Wybierz wtyczkę ???", "Uwaga", MessageBoxButtons.OK,MessageBoxIcon.Warning);
				cbWtyczka.Focus();
				return;
			}
			if (cbTypD.Text.Length == 0){
				MessageBox.Show("Podaj typ dowodów ???", "Uwaga", MessageBoxButtons.OK,MessageBoxIcon.Warning);
				cbTypD.Focus();
				return;
			}
			// Cleared first so that, with the package combo empty, Transmisja creates a new
			// fktPaczki row instead of reusing an earlier one.
			this.UIDp = Guid.Empty;
			NrPaczki = -1;
			if (cbPaczki.Text.Length > 0){
				// Only rows with a null DataZatw are accepted, so a package approved since the
				// list was loaded is refused here.
				DataTable dt = CommonInfo.OpenSQLDataTable(String.Format("SELECT * FROM fktPaczki WHERE (DataZatw Is Null) AND (UID='{0}')", cbPaczki.SelectedValue));
				if (dt.Rows.Count == 0){
					MessageBox.Show("Nie ma takiej paczki lub jest już zatwierdzona ???", "Uwaga", MessageBoxButtons.OK,MessageBoxIcon.Warning);
					return;
				}else{
					this.UIDp=(Guid)dt.Rows[0]["UID"];
					NrPaczki=Convert.ToInt16(dt.Rows[0]["NrPaczki"]);
				}
			}

			if (cbSposob.SelectedIndex > -1){
				// DoEvents lets the label repaint before the long, blocking work on the UI thread
				// starts.
				lblUwagi.Text="Prosze czekać - trwa transmisja";
				Application.DoEvents();

				if (cbSposob.SelectedIndex==0){
					if (!ZapiszXML()) return;
				}else{

					#region Plugin

					if (dtWtyczka.Rows[cbWtyczka.SelectedIndex]["PlugInName"] != DBNull.Value){

						string plik = string.Empty;
						// Any failure reading the plugin name leaves plik empty, and the
						// File.Exists check below then rejects it.
						try{ //wstawione - jest wyjątek
							plik=((DataRowView)cbWtyczka.SelectedItem)["PlugInName"] as string;
							if (plik == null) plik = string.Empty;
						}catch{}

						
						string fplik = CommonInfo.GetPluginPath( plik, null, false);

						if (!File.Exists(fplik)){
							MessageBox.Show("Nie znaleziono wtyczki lub problem z dostępem", "Uwaga");
							return;
						}

						try{
							Assembly theAssembly = CommonInfo.LoadLibrary(fplik);
							// The plugin type is found by a fixed full name and built with five
							// arguments in this order, so its constructor must take exactly these;
							// a mismatch throws and is reported by the catch below.
							Type theType = theAssembly.GetType("SYRORIX_Plugins.F_ImportDokDek");
							if (theType != null){
								Form frm = (Form)Activator.CreateInstance(theType,
									new object [5]{CommonInfo.GetPluginPath( plik, null, true), CommonInfo.LoginName, _JK, _RokObr, CommonInfo.ConnectionString});
								
								// On OK the plugin's GetPathToXMLDek method is called through
								// reflection, and its path is put into tbPlik so ZapiszXML reads
								// it like a file the user picked.
								if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK){
									MethodInfo theMethod = theType.GetMethod("GetPathToXMLDek");
									if (theMethod == null)
										throw new Exception("Brak metody zwracania plików XML w bibliotece.");

									this.tbPlik.Text = theMethod.Invoke(frm, null) as string;
									if (tbPlik.TextLength > 0){
										if (!ZapiszXML()) return;
									}else{
										MessageBox.Show("Wystąpił problem z generacją pliku XML Dekretów", "Uwaga");
										return;
									}
								}

							}else{
								MessageBox.Show("Wtyczka nie zawiera metody do transmisji dokumentów");
								return;
							}
						}catch(Exception ex){
							MessageBox.Show("Błąd: " +ex.Message);
							return;
						}
						
					}

					#endregion
				}
				// Cleared so the test after Transmisja reflects only this run.
				NrDow="";
				NrDow1="";
				Transmisja();
				if (NrDow.Length>0){
					// Equal numbers mean exactly one document was created; otherwise the message
					// shows the range from NrDow1 to NrDow.
					if (NrDow==NrDow1){
						MessageBox.Show("Dow.ksiegowy: " + NrDow + "  w paczce: " + NrPaczki.ToString(), "Uwaga", MessageBoxButtons.OK,MessageBoxIcon.Information);
					}else{
						MessageBox.Show("Dow.ksiegowe od: " + NrDow1 + "  do: " + NrDow + "  w paczce: " + NrPaczki.ToString(), "Uwaga", MessageBoxButtons.OK,MessageBoxIcon.Information);
					}
					// An open F_Paczki is marked for refresh and moved to this package when it was
					// opened without one or for a different one.
					F_Paczki frm1 = CommonInfo.FindFormOpen<F_Paczki>();
					if (frm1 != null){
						frm1.Odsw=true;
						if (_UIDp==System.Guid.Empty || _UIDp!=UIDp) frm1.UIDp=UIDp;
					}
					// An open F_Dokumenty is pointed at the first new document only when this form
					// was opened for the same package that received the documents.
					F_Dokumenty frm = CommonInfo.FindFormOpen<F_Dokumenty>();
					if (frm != null){
						frm.Odsw=true;
						if (_UIDp!=System.Guid.Empty && _UIDp==UIDp){
							DataTable dt =new DataTable();
							dt=CommonInfo.OpenSQLDataTable(String.Format("SELECT UID FROM fktDowodyks WHERE (UID_fktPaczki='{0}') AND (NrDow='{1}')", UIDp, NrDow1));
							if (dt.Rows.Count>0) frm.UIDd=(Guid)dt.Rows[0]["UID"];
						}
					}
				}else{
					// With nothing written, a package created in this run (combo empty) is deleted
					// again when it has no fktDowodyKs rows, which also covers the early return
					// when NumDow is declined.
					if (UIDp!=System.Guid.Empty && cbPaczki.Text.Length==0){
						DataTable dt =new DataTable();
						dt=CommonInfo.OpenSQLDataTable(String.Format("SELECT UID FROM fktDowodyks WHERE (UID_fktPaczki='{0}') ", UIDp));
						if (dt.Rows.Count==0) CommonInfo.ExecuteNonQuerySQL(String.Format("DELETE FROM fktPaczki WHERE UID='{0}'", UIDp));
					}
					MessageBox.Show("Nie powstał  dow.ksiegowy ???", "Uwaga", MessageBoxButtons.OK,MessageBoxIcon.Information);
				}
				if (dtBledy.Rows.Count>0){
					// Any already open report is closed first, so one F_PrintFR window holds the
					// errors of the latest run.
					F_PrintFR frm = CommonInfo.FindFormOpen<F_PrintFR>();
					if (frm !=null) frm.Close();
					frm = new F_PrintFR(F_PrintFR.zest.fk_TranDekr);
					((Form)frm).Text +="    Transmisja dekretów - tabulogram błędów ";
					frm.ReportFriendlyName="Transmisja dekretów - tabulogram błędów";
					frm.MdiParent=this.MdiParent;
					frm.DaneSzczegolowe=dtBledy;
					frm.CurrJK=_JK;
					((Form)frm).Show();
				}
			}
		}
		/// <summary>
		/// Returns false when the file cannot be opened or parsed or its KodSystemowy is not
		/// P88XML_DEK; a version other than 1-2 only shows a message and still returns true.
		/// </summary>
		private bool ZapiszXML()
		{
			try{
				// A fresh instance is made first, so a failed read never leaves content from an
				// earlier file in FakDekrety.
				FakDekrety= new P88XMLFakDekrety();
				XmlSerializer serializer = new XmlSerializer<P88XMLFakDekrety>();
				using (FileStream stream = new FileStream(this.tbPlik.Text, FileMode.Open, FileAccess.Read))
				using (XmlReader reader = XmlReader.Create(stream)){
					FakDekrety=(P88XMLFakDekrety)serializer.Deserialize(reader);
				}
				if(FakDekrety._kodFormularza.KodSystemowy!="P88XML_DEK"){
					MessageBox.Show("Błedny typ formularza wczytania dekretów");
					return false;
				}
				if(FakDekrety._kodFormularza.Wersja!="1-2"){
					MessageBox.Show("Błedna wersja formularza wczytania dekretów, wymagana: 1-2");
					this.btnSave.Enabled = true;
				}
			}catch(Exception ex){
				MessageBox.Show("Bład w pliku XML: " + ex.Message);
				return false;
			}
			return true;
		}
		/// <summary>
		/// Writes one fktDowodyKs row per invoice in FakDekrety, together with its contractor,
		/// register, VAT, WW and posting rows, and then runs the optional follow-up procedures. Any
		/// row it has to skip or save incomplete is added to dtBledy.
		/// </summary>
		private void Transmisja()
		{
			#region Toplogram

			// Rebuilt on each run so errors from a previous run do not carry over; the nine
			// columns are what every error row below fills.
			dtBledy = new DataTable();
			DataColumn dc = new DataColumn("Typ", typeof(string));
			dtBledy.Columns.Add(dc);
			dc = new DataColumn("NrFakt", typeof(string));
			dtBledy.Columns.Add(dc);
			dc = new DataColumn("DataWy", typeof(DateTime));
			dtBledy.Columns.Add(dc);
			dc = new DataColumn("DataS", typeof(DateTime));
			dtBledy.Columns.Add(dc);
			dc = new DataColumn("Platn", typeof(string));
			dtBledy.Columns.Add(dc);
			dc = new DataColumn("Konto", typeof(string));
			dtBledy.Columns.Add(dc);
			dc = new DataColumn("Strona", typeof(string));
			dtBledy.Columns.Add(dc);
			dc = new DataColumn("Kwota", typeof(decimal));
			dtBledy.Columns.Add(dc);
			dc = new DataColumn("Uwagi", typeof(string));
			dtBledy.Columns.Add(dc);

			#endregion

			string cm="";
			string m="";
			DataTable dt = new DataTable();
			DataTable dt1 = new DataTable();
			DataRow dr1;

			Guid UID=Guid.Empty;
			Guid UID_fm=Guid.Empty;
			Guid UIDn=Guid.Empty;
			Guid UIDd=Guid.Empty;
			int ilosc=0;
			
			#region zmienne

			string bs = string.Empty;
			// Akronim placeholder; it stays "-" when the file gives no Akronim, and is reset in
			// the loop.
			string by = "-";
			string co = string.Empty;
			string cx = string.Empty;
			string cy = string.Empty;
			string da = string.Empty;
			string dd = string.Empty;
			string dn = string.Empty;
			string dr = string.Empty;

			DateTime DataWyst =DateTime.MinValue;
			DateTime DataSpr = DateTime.MinValue;
			DateTime TerminZap = DateTime.MinValue;
			DateTime DataDow = DateTime.MinValue;

			string SposobZapl = "przelew";

			string NrKSeF = string.Empty;
			string NrFakt = string.Empty;
			string Typ = "FaVat";
			
			decimal WFaktP = 0;
			decimal WFaktPW = 0;
			
			string Waluta = string.Empty;
			string NrTabeli = string.Empty;
			DateTime DataTabeli = DateTime.MinValue;
			decimal KursW = 0;

			decimal PkwiuWWM = 1;
			int WskWaluty = -1;
			string GVat = string.Empty;

			#endregion

			// An empty file ends the run before any package is created and closes the form.
			if (FakDekrety.Faktury.Count < 1)
			{
				MessageBox.Show("Brak danych do wczytania");
				this.Close();
				return;
			}

			#region UID pacznki

			// With no package chosen, a new fktPaczki row is inserted; its Opis is the name box,
			// or "Transmisja z pliku: " plus the file name when the box is empty.
			if (UIDp==System.Guid.Empty){ //gdy paczki nie bylo wczesniej

				string a= "Transmisja z pliku";
				if (this.tbNazwaPaczki.Text.Length == 0){
					if (tbPlik.Visible && tbPlik.Text.Length > 0) a += ": " + Path.GetFileName(tbPlik.Text);
				}else{
					a=this.tbNazwaPaczki.Text;
				}

				this.UIDp =Guid.NewGuid();
				m = "INSERT INTO fktPaczki (UID, JK,OkrSpr,DataOtwarcia,Opis,Uzytkownik)\r\n                        " +
				"Values('{0}',{1},'{2}',dbo.Fn_DateWithoutTime(getdate()),'{3}','{4}')";
				cm = string.Format(m, new object[]{UIDp, _JK, _OkrSpr, SqlTxt(a) , CommonInfo.LoginName});
				try{
					CommonInfo.ExecuteNonQuerySQL(cm);}
				catch{
					MessageBox.Show("Błąd przy powstawaniu paczki ???", "Uwaga", MessageBoxButtons.OK,MessageBoxIcon.Warning);
					return;
				}

				// The INSERT does not set NrPaczki, so the stored row is read back to learn the
				// number shown to the user and used by NumDow.
				cm = String.Format("SELECT * FROM fktPaczki WHERE UID='{0}'",UIDp);
				dt = CommonInfo.OpenSQLDataTable(cm);
				if (dt.Rows.Count==0){
					MessageBox.Show("Błąd przy powstawaniu paczki ???", "Uwaga", MessageBoxButtons.OK,MessageBoxIcon.Warning);
					return;
				}else{
					NrPaczki=Convert.ToInt16(dt.Rows[0]["NrPaczki"]);
				}
			}
			#endregion

			lblUwagi.Text="Paczka: "+NrPaczki.ToString();
			Application.DoEvents();

			#region Numer - odbieram ostatni numer w paczce

			// Asks NumDow for numbering covering every invoice in the file; an empty Nr_Dow means
			// the user refused to continue after a numbering error.
			NumDow(FakDekrety.Faktury.Count);
			if (Nr_Dow.Length==0) return;
			#endregion

			#region faktury
			
			// Each pass resets all per-invoice values, then handles the contractor, currency rate,
			// register, WW transaction, document header and posting lines in that order.
			for (int k = 0; k < FakDekrety.Faktury.Count; k++){
				
				IDKontrahenta =-1;
				int IDKRozlicz=-1;

				bs = "";
				by = "-";
				co = "";
				cx = "";
				cy = "";
				da = "";
				dd = "";
				dn = "";
				dr = "";

				// An invoice without DataWystawienia is treated as issued today.
				DataWyst = DateTime.Now.Date;
				DataSpr = DateTime.MinValue;
				DataDow = DateTime.MinValue;

				SposobZapl = "przelew";

				NrKSeF = string.Empty; //jest w rejestrze
				NrFakt = string.Empty;
				Typ    = "FaVat";
				
				WFaktP = 0;
				WFaktPW = 0;
				
				Waluta = string.Empty;
				NrTabeli = string.Empty;
				DataTabeli = DateTime.MinValue;
				KursW=0;
				PkwiuWWM=1;
				WskWaluty = -1;
				GVat = string.Empty;

				#region Odbieram dane firmy

				// A Platnik ID of -1 in the file means none is passed to fkn_KontrH; non-null text
				// fields replace the empty defaults.
				if(FakDekrety.Faktury[k].Platnik.ID != -1) IDKRozlicz=FakDekrety.Faktury[k].Platnik.ID;
				if(FakDekrety.Faktury[k].Platnik.IDUKlienta != null) bs = FakDekrety.Faktury[k].Platnik.IDUKlienta;
				if(FakDekrety.Faktury[k].Platnik.Nazwa != null) co = FakDekrety.Faktury[k].Platnik.Nazwa;
				if(FakDekrety.Faktury[k].Platnik.Akronim != null) by = FakDekrety.Faktury[k].Platnik.Akronim;
				if(FakDekrety.Faktury[k].Platnik.Miasto != null) cx = FakDekrety.Faktury[k].Platnik.Miasto;
				if(FakDekrety.Faktury[k].Platnik.KodPocztowy != null) cy = FakDekrety.Faktury[k].Platnik.KodPocztowy;
				if(FakDekrety.Faktury[k].Platnik.Ulica != null) da = FakDekrety.Faktury[k].Platnik.Ulica;
				if(FakDekrety.Faktury[k].Platnik.Kraj != null) dd = FakDekrety.Faktury[k].Platnik.Kraj;
				if(FakDekrety.Faktury[k].Platnik.NIP != null) dn = FakDekrety.Faktury[k].Platnik.NIP;
				if(FakDekrety.Faktury[k].Platnik.PESEL != null) dr = FakDekrety.Faktury[k].Platnik.PESEL;

				if(FakDekrety.Faktury[k].DataWystawienia!=null) DataWyst = FakDekrety.Faktury[k].DataWystawienia.Value;

				#endregion

				#region Dodawanie kontrahenta

				// Contractor handling runs only when the file gives a Nazwa; otherwise
				// IDKontrahenta stays -1.
				if (co.Length > 0){

					string StatusKlienta="";
					string TypKlienta="";
			
					// The first status and client type in alphabetical order are passed to
					// fkn_KontrH as defaults.
					cm="select Symbol from tslStatusKlienta order by Symbol";
					dt = new DataTable();
					dt = CommonInfo.OpenSQLDataTable(cm);
					if(dt.Rows.Count>0){
						StatusKlienta = (string)dt.Rows[0]["Symbol"];
					}
				
					cm="select Typ_Klienta from tslTypyKlientow order by Typ_Klienta";
					dt = new DataTable();
					dt = CommonInfo.OpenSQLDataTable(cm);
					if(dt.Rows.Count>0){
						TypKlienta = (string)dt.Rows[0]["Typ_Klienta"];
					}

					m="EXEC fkn_KontrH {0},'{1}','{2}','{3}',Null,'{4}','{5}','{6}','{7}','{8}','{9}','{10}','{11}',Null,Null,Null,Null,Null,Null,Null,Null,{12},1";
					cm = String.Format(m, new object[]{ IDKRozlicz, SqlTxt(bs),SqlTxt(dn),SqlTxt(dr),
						   SqlTxt(by), SqlTxt(co), SqlTxt(cx), SqlTxt(da), SqlTxt(dd), SqlTxt(cy), SqlTxt(StatusKlienta), SqlTxt(TypKlienta), 
						   DataWyst==DateTime.MinValue? "Null":"'"+DataWyst.ToString("yyyyMMdd")+"'"});

					dt1 = CommonInfo.OpenSQLDataTable(cm);

					bool zm=false;
					dt1 = new DataTable();
					dt1 = CommonInfo.OpenSQLDataTable(cm);
					// A single result row gives the contractor ID and its Zmiany flag; any other
					// row count, including none, lets the user choose in F_KontrWyb.
					if (dt1.Rows.Count==1){
						IDKontrahenta = Convert.ToInt32(dt1.Rows[0]["IDOdbiorcy"]);
						zm=(bool)dt1.Rows[0]["Zmiany"];
					}else{
						using(var frmKW = new F_KontrWyb(dt1, false)){
							frmKW.ShowDialog();
							IDKontrahenta = frmKW.CurrKontr;
							zm=frmKW.CurrZm;
						}
					}
					
					// When the procedure reports changed data and the user has not declined
					// earlier, the history dialog runs and its answer decides whether later
					// invoices see it.
					if (zm && takHistoria){
						//Kartoteki kontrahenta
						using (var frmKH = new F_RejestrKontrHistoria(IDKontrahenta, DataWyst, co, da, cy, cx, dn)){
							frmKH.ShowDialog();
							takHistoria = frmKH.TakHistoria;
						}
					}
				}
				#endregion

				#region dodanie faktury

				// Reset so fktDowodyKs gets null links when this invoice has no register or WW
				// row.
				UID_fm=Guid.Empty;
				UID=Guid.Empty;
				UIDn=Guid.Empty;
				UIDd=Guid.Empty;

				if(FakDekrety.Faktury[k].NrDokumentu != null) NrFakt = FakDekrety.Faktury[k].NrDokumentu;
				if(FakDekrety.Faktury[k].NrKSeF != null) NrKSeF = FakDekrety.Faktury[k].NrKSeF;
				if(FakDekrety.Faktury[k].Typ != null) Typ =  FakDekrety.Faktury[k].Typ;

				if(FakDekrety.Faktury[k].DataWystawienia!=null) DataWyst = FakDekrety.Faktury[k].DataWystawienia.Value;
				// A missing or MinValue DataDostawy makes DataSpr equal DataWyst; TerminZaplaty
				// below falls back the same way.
				if(FakDekrety.Faktury[k].DataDostawy!=null && FakDekrety.Faktury[k].DataDostawy != DateTime.MinValue){
					DataSpr = FakDekrety.Faktury[k].DataDostawy.Value;
				}else{
					DataSpr = DataWyst;
				}
		
				if(FakDekrety.Faktury[k].TerminZaplaty!=null && FakDekrety.Faktury[k].TerminZaplaty != DateTime.MinValue){
					TerminZap=FakDekrety.Faktury[k].TerminZaplaty.Value;
				}else{
					TerminZap=DataWyst;
				}
				if(FakDekrety.Faktury[k].SposobZaplaty!=null) SposobZapl=FakDekrety.Faktury[k].SposobZaplaty;

				// Zero values in the file leave the defaults: 0 for amounts and rate, 1 for
				// Przelicznik.
				if(FakDekrety.Faktury[k].WartoscFaktury!=0) WFaktP=FakDekrety.Faktury[k].WartoscFaktury;
				if(FakDekrety.Faktury[k].WartoscFakturyWal!=0) WFaktPW=FakDekrety.Faktury[k].WartoscFakturyWal;

				if(FakDekrety.Faktury[k].Waluta!=null) Waluta = FakDekrety.Faktury[k].Waluta;
				if(FakDekrety.Faktury[k].NrTabeli!=null) NrTabeli = FakDekrety.Faktury[k].NrTabeli;
				if(FakDekrety.Faktury[k].DataTabeli!=null) DataTabeli = FakDekrety.Faktury[k].DataTabeli.Value;
				if(FakDekrety.Faktury[k].Kurs!=0) KursW = FakDekrety.Faktury[k].Kurs;
				if(FakDekrety.Faktury[k].Przelicznik!=0) PkwiuWWM = FakDekrety.Faktury[k].Przelicznik;

				lblUwagi.Text="Paczka: "+NrPaczki.ToString()+"  "+NrFakt;
				if (NrFakt.Length>0) lblUwagi.Text += "  z dnia "+DataWyst.ToString("dd-MM-yyyy");
				
				// k is zero-based, so the first invoice of 5 shows "(0/5)".
				lblUwagi.Text += " ("+k.ToString()+"/"+ FakDekrety.Faktury.Count.ToString()+")";
				Application.DoEvents();

				#region Kurs waluty

				// A rate is resolved only when currency, rate, table number and table date are all
				// present; otherwise WskWaluty stays -1 and the register's currency columns become
				// Null.
				if (Waluta.Length>0 && KursW > 0 && NrTabeli.Length>0 && DataTabeli != DateTime.MinValue){
					cm = String.Format(
						"SELECT ID,Kurs,Przelicznik FROM tslKursyWalut WHERE (IDWaluty='{0}') AND (Dzien='{1:yyyyMMdd}') AND \r\n                    (NrTabeli='{2}')"
						,SqlTxt(Waluta), DataTabeli, SqlTxt(NrTabeli));

					// Looks for a row with the same currency, day and table; if none, one is
					// inserted and read back to get its ID.
					dt1 = CommonInfo.OpenSQLDataTable(cm);
					if (dt1.Rows.Count==0){
						m="INSERT INTO tslKursyWalut (IDWaluty,Dzien,Kurs,NrTabeli,Rok,Uzytkownik)\r\n                                 Values ('{0}','{1:yyyyMMdd}',{2},'{3}',{4},'{5}')";
						// Invariant culture with "0.0000" gives a dot separator the SQL text can
						// take, for example 4.35 becomes 4.3500.
						cm = String.Format(m, new object[]{SqlTxt(Waluta), DataTabeli, KursW.ToString("0.0000", CultureInfo.InvariantCulture), SqlTxt(NrTabeli) , DataTabeli.Year,CommonInfo.LoginName});
						CommonInfo.ExecuteNonQuerySQL(cm);
						cm = String.Format(
							"SELECT ID,Kurs FROM tslKursyWalut WHERE (IDWaluty='{0}') AND (Dzien='{1:yyyyMMdd}') AND \r\n                                (NrTabeli='{2}')"
							,SqlTxt(Waluta), DataTabeli, SqlTxt(NrTabeli));
						dt1 = CommonInfo.OpenSQLDataTable(cm);
					}else{
						// If the stored row has another rate or multiplier, a separate row under
						// table "_" plus NrTabeli holding the file's values is used, and inserted
						// when missing; for table A1 with 4.3000 stored and 4.3500 in the file,
						// the row looked for is _A1 at 4.3500.
						if ((decimal)dt1.Rows[0]["Kurs"]!=KursW || (decimal)dt1.Rows[0]["Przelicznik"]!=PkwiuWWM){
							dt1 = new DataTable();
							cm = String.Format(
								"SELECT ID,Kurs FROM tslKursyWalut WHERE (IDWaluty='{0}') AND (Dzien='{1:yyyyMMdd}') AND \r\n                            (NrTabeli='{2}') AND (Kurs={3}) AND (Przelicznik={4})"
								,SqlTxt(Waluta), DataTabeli, SqlTxt("_"+NrTabeli), KursW.ToString("0.0000", CultureInfo.InvariantCulture),PkwiuWWM.ToString("0.0000", CultureInfo.InvariantCulture));
							dt1 = CommonInfo.OpenSQLDataTable(cm);
							if (dt1.Rows.Count==0){
								m="INSERT INTO tslKursyWalut (IDWaluty,Dzien,Kurs,NrTabeli,Rok,Uzytkownik)\r\n                                 Values ('{0}','{1:yyyyMMdd}',{2},'{3}',{4},'{5}')";
								cm = String.Format(m, new object[]{SqlTxt(Waluta), DataTabeli, KursW.ToString("0.0000", CultureInfo.InvariantCulture), SqlTxt("_"+NrTabeli) , DataTabeli.Year,CommonInfo.LoginName});
								CommonInfo.ExecuteNonQuerySQL(cm);
								cm = String.Format(
									"SELECT ID,Kurs FROM tslKursyWalut WHERE (IDWaluty='{0}') AND (Dzien='{1:yyyyMMdd}') AND \r\n                                (NrTabeli='{2}')"
									,SqlTxt(Waluta), DataTabeli, SqlTxt("_"+ NrTabeli));
								dt1 = CommonInfo.OpenSQLDataTable(cm);
							}
						}
					}
					// WskWaluty takes the ID of whichever row was found or inserted.
					if (dt1.Rows.Count>0){
						WskWaluty = Convert.ToInt32(dt1.Rows[0]["ID"]);
					}
				}

				#endregion

				#region Rejestr zakupu/sprzedaży

				// Register rows are written only for NrRej above zero; an unknown register adds an
				// error row and skips the register, yet the document below is still created.
				if (FakDekrety.Faktury[k].NrRej>0){

					int NrRej = FakDekrety.Faktury[k].NrRej;
					// The query sets Sprz to 1 for register group types 2, 3, 5 and 8.
					cm = String.Format(
						"SELECT w.NRej,g.Typ, Sprz=CASE WHEN (g.Typ =2)  OR (g.Typ=3) OR (g.Typ=5) OR (g.Typ=8) THEN 1 ELSE 0 END\r\n                             FROM fksWykazRej w INNER JOIN fksGrupyRej g ON w.GRej=g.GRej\r\n                             WHERE w.NRej={0}", NrRej);

					dt1 = CommonInfo.OpenSQLDataTable(cm);
					if (dt1.Rows.Count == 0){
						dr1 = dtBledy.NewRow();
						dr1["Typ"] = Typ;
						dr1["NrFakt"] = NrFakt;
						if (DataWyst != DateTime.MinValue) dr1["DataWy"] = DataWyst;
						if (DataSpr != DateTime.MinValue) dr1["DataS"] = DataSpr;
						dr1["Platn"] = bs;
						dr1["Uwagi"] = "brak rejestru nr " + NrRej.ToString();
						dtBledy.Rows.Add(dr1);
					}else{
						// For Sprz 0 the first fksGrupyVat entry of that group type supplies GVat;
						// for Sprz 1 GVat stays empty and fktRejestrSzcz gets Null.
						if (!Convert.ToBoolean(dt1.Rows[0]["Sprz"])){
							cm = String.Format("SELECT TOP 1 GVat FROM fksGrupyVat WHERE Typ={0} ORDER BY GVat ", Convert.ToInt16(dt1.Rows[0]["Typ"]));
							dt1 = CommonInfo.OpenSQLDataTable(cm);
							if (dt1.Rows.Count>0) GVat = (string)dt1.Rows[0]["GVat"];
						}

						string OkresVat = "";
						if (FakDekrety.Faktury[k].OkresVat != null) OkresVat = FakDekrety.Faktury[k].OkresVat;
						// Without an OkresVat in the file, the period containing DataSpr is used,
						// except for invoices of type FaKor, which keep an empty value.
						if (OkresVat.Length==0 && Typ != "FaKor"){
							cm = String.Format("SELECT Symbol FROM fksOkresySpraw WHERE '{0:yyyyMMdd}' BETWEEN DataOd AND DataDo", DataSpr);
							dt1 = CommonInfo.OpenSQLDataTable(cm);
							if (dt1.Rows.Count>0) OkresVat = (string)dt1.Rows[0]["Symbol"];
						}

						string OkresSql = ClipboardHelper.ToNullIfEmpty(OkresVat);
						// OkresSql becomes the literal Null when ToNullIfEmpty returns null,
						// otherwise the value wrapped by ToSingleQuoted.
						OkresSql = OkresSql == null ? "Null" : ClipboardHelper.ToSingleQuoted(OkresSql);

						P88XMLKorekta Korekta = FakDekrety.Faktury[k].FakturaKorygowana;
						// Correction fields are Null unless FakturaKorygowana and the particular
						// field are present.
						string NrKor = Korekta != null && Korekta.NrDokumKor != null ? ClipboardHelper.ToSingleQuoted(Korekta.NrDokumKor) : "Null";
						string DataWyKor = Korekta != null && Korekta.DataWystawieniaKor.HasValue ? ClipboardHelper.ToSingleQuoted(Korekta.DataWystawieniaKor.Value.ToString("yyyyMMdd")) : "Null";
						string DataDosKor = Korekta != null && Korekta.DataDostawyKor.HasValue ? ClipboardHelper.ToSingleQuoted(Korekta.DataDostawyKor.Value.ToString("yyyyMMdd")) : "Null";

						UID_fm = Guid.NewGuid();
						// OznKSeF is 2 when NrKSeF is empty and 0 otherwise; KwotaW, IDWaluty and
						// WskWaluty are filled only when a rate row was resolved.
						m = "INSERT INTO fktRejestr (UID,JK,NRej,Faktura,NrKSeF,OznKSeF,Typ,IDKontrahenta,DataWystawienia,DataSprzedazy,\r\n                        TerminZaplaty,VatOkrSpr,Kwota,FakturaK,DataWystawieniaK,DataSprzedazyK,SposobZaplaty,KwotaW,IDWaluty,WskWaluty,WskTriger,Uzytkownik)\r\n                        Values ('{0}',{1},{2},'{3}','{4}', {5},'{6}',{7},'{8:yyyyMMdd}','{9:yyyMMdd}',{10},{11},{12},{13},{14},{15},'{16}',{17},{18},{19},1,'{20}')";
						cm = String.Format(m, new object[]{UID_fm, _JK, NrRej, SqlTxt(NrFakt), SqlTxt(NrKSeF), NrKSeF == string.Empty ? 2 : 0, SqlTxt(Typ), IDKontrahenta, DataWyst, DataSpr,
							TerminZap==DateTime.MinValue ? "Null" : ClipboardHelper.ToSingleQuoted(TerminZap.ToString("yyyyMMdd")),
							OkresSql,
							WFaktP.ToString("0.00", CultureInfo.InvariantCulture),
							NrKor, DataWyKor, DataDosKor,
							SqlTxt(SposobZapl),
							WskWaluty != -1 ? WFaktPW.ToString("0.00", CultureInfo.InvariantCulture) : "Null",
							WskWaluty != -1 ? ClipboardHelper.ToSingleQuoted(Waluta) : "Null",
							WskWaluty != -1 ? WskWaluty.ToString() : "Null",
							CommonInfo.LoginName});
						CommonInfo.ExecuteNonQuerySQL(cm);

						#region Atrybuty JPK

						// Each JPK flag equal to 1 is applied as its own UPDATE after the insert;
						// if both FP and WEW are 1, WEW runs second and TypJPK ends as 2.
						var jpk = FakDekrety.Faktury[k].JPKAttrib;
						if (jpk != null){
							if (jpk.JPKTypDok != null){
								if (jpk.JPKTypDok.FP == 1) CommonInfo.ExecuteNonQuerySQL(String.Format("UPDATE fktRejestr  SET TypJPK=3 WHERE UID ='{0}'", UID_fm));
								if (jpk.JPKTypDok.WEW == 1) CommonInfo.ExecuteNonQuerySQL(String.Format("UPDATE fktRejestr  SET TypJPK=2 WHERE UID='{0}'", UID_fm));
							}
							if (jpk.GTU != null){
								if (jpk.GTU.GTU_01 == 1) CommonInfo.ExecuteNonQuerySQL(String.Format("UPDATE fktRejestr  SET GTU_01=1 WHERE UID='{0}'", UID_fm));
								if (jpk.GTU.GTU_02 == 1) CommonInfo.ExecuteNonQuerySQL(String.Format("UPDATE fktRejestr  SET GTU_02=1 WHERE UID='{0}'", UID_fm));
								if (jpk.GTU.GTU_03 == 1) CommonInfo.ExecuteNonQuerySQL(String.Format("UPDATE fktRejestr  SET GTU_03=1 WHERE UID='{0}'", UID_fm));
								if (jpk.GTU.GTU_04 == 1) CommonInfo.ExecuteNonQuerySQL(String.Format("UPDATE fktRejestr  SET GTU_04=1 WHERE UID='{0}'", UID_fm));
								if (jpk.GTU.GTU_05 == 1) CommonInfo.ExecuteNonQuerySQL(String.Format("UPDATE fktRejestr  SET GTU_05=1 WHERE UID='{0}'", UID_fm));
								if (jpk.GTU.GTU_06 == 1) CommonInfo.ExecuteNonQuerySQL(String.Format("UPDATE fktRejestr  SET GTU_06=1 WHERE UID='{0}'", UID_fm));
								if (jpk.GTU.GTU_07 == 1) CommonInfo.ExecuteNonQuerySQL(String.Format("UPDATE fktRejestr  SET GTU_07=1 WHERE UID='{0}'", UID_fm));
								if (jpk.GTU.GTU_08 == 1) CommonInfo.ExecuteNonQuerySQL(String.Format("UPDATE fktRejestr  SET GTU_08=1 WHERE UID='{0}'", UID_fm));
								if (jpk.GTU.GTU_09 == 1) CommonInfo.ExecuteNonQuerySQL(String.Format("UPDATE fktRejestr  SET GTU_09=1 WHERE UID='{0}'", UID_fm));
								if (jpk.GTU.GTU_10 == 1) CommonInfo.ExecuteNonQuerySQL(String.Format("UPDATE fktRejestr  SET GTU_10=1 WHERE UID='{0}'", UID_fm));
								if (jpk.GTU.GTU_11 == 1) CommonInfo.ExecuteNonQuerySQL(String.Format("UPDATE fktRejestr  SET GTU_11=1 WHERE UID='{0}'", UID_fm));
								if (jpk.GTU.GTU_12 == 1) CommonInfo.ExecuteNonQuerySQL(String.Format("UPDATE fktRejestr  SET GTU_12=1 WHERE UID='{0}'", UID_fm));
								if (jpk.GTU.GTU_13 == 1) CommonInfo.ExecuteNonQuerySQL(String.Format("UPDATE fktRejestr  SET GTU_13=1 WHERE UID='{0}'", UID_fm));
							}
							if (jpk.JPKProc != null){
								// MPP is set only when the flag is 1 and the file's WartoscFaktury
								// is above 15000.
								if (jpk.JPKProc.MPP == 1 && FakDekrety.Faktury[k].WartoscFaktury > 15000) CommonInfo.ExecuteNonQuerySQL(String.Format("UPDATE fktRejestr  SET MPP=1 WHERE UID='{0}'", UID_fm));
								if (jpk.JPKProc.SW == 1) CommonInfo.ExecuteNonQuerySQL(String.Format("UPDATE fktRejestr  SET SW=1 WHERE UID='{0}'", UID_fm));
								if (jpk.JPKProc.EE == 1) CommonInfo.ExecuteNonQuerySQL(String.Format("UPDATE fktRejestr  SET EE=1 WHERE UID='{0}'", UID_fm));
								if (jpk.JPKProc.TP == 1) CommonInfo.ExecuteNonQuerySQL(String.Format("UPDATE fktRejestr  SET TP=1 WHERE UID='{0}'", UID_fm));
								if (jpk.JPKProc.B_SPV == 1) CommonInfo.ExecuteNonQuerySQL(String.Format("UPDATE fktRejestr  SET B_SPV=1 WHERE UID='{0}'", UID_fm));
								if (jpk.JPKProc.B_SPV_DOSTAWA == 1) CommonInfo.ExecuteNonQuerySQL(String.Format("UPDATE fktRejestr  SET B_SPV_DOSTAWA=1 WHERE UID='{0}'", UID_fm));
								if (jpk.JPKProc.B_MPV_PROWIZJA == 1) CommonInfo.ExecuteNonQuerySQL(String.Format("UPDATE fktRejestr  SET B_MPV_PROWIZJA=1 WHERE UID='{0}'", UID_fm));
								if (jpk.JPKProc.TT_D == 1) CommonInfo.ExecuteNonQuerySQL(String.Format("UPDATE fktRejestr  SET TT_D=1 WHERE UID='{0}'", UID_fm));
								if (jpk.JPKProc.TT_WNT == 1) CommonInfo.ExecuteNonQuerySQL(String.Format("UPDATE fktRejestr  SET TT_WNT=1 WHERE UID='{0}'", UID_fm));
								if (jpk.JPKProc.I_42 == 1) CommonInfo.ExecuteNonQuerySQL(String.Format("UPDATE fktRejestr  SET I42=1 WHERE UID='{0}'", UID_fm));
								if (jpk.JPKProc.I_63 == 1) CommonInfo.ExecuteNonQuerySQL(String.Format("UPDATE fktRejestr  SET I63=1 WHERE UID='{0}'", UID_fm));
								if (jpk.JPKProc.MR_T == 1) CommonInfo.ExecuteNonQuerySQL(String.Format("UPDATE fktRejestr  SET MR_T=1 WHERE UID='{0}'", UID_fm));
								if (jpk.JPKProc.MR_UZ == 1) CommonInfo.ExecuteNonQuerySQL(String.Format("UPDATE fktRejestr  SET MR_UZ=1 WHERE UID='{0}'", UID_fm));
							}
						}

						#endregion

						#region Podliczenia VAT

						// One fktRejestrSzcz row per PodliczeniaVAT entry, all sharing the GVat
						// found for the register group.
						if (FakDekrety.Faktury[k].PodliczeniaVAT != null){
							ilosc = FakDekrety.Faktury[k].PodliczeniaVAT.Count;
							if (ilosc > 0){
								for (int j = 0; j < ilosc; j++){
									m = "INSERT INTO fktRejestrSzcz (UID_fktRejestr,VAT,Kwota,KwotaVAT,GVat,Uzytkownik) \r\n                                        Values('{0}','{1}',{2},{3},{4},'{5}')";
									cm = String.Format(m, new object[]{UID_fm,
										SqlTxt(Convert.ToString(FakDekrety.Faktury[k].PodliczeniaVAT[j].StawkaVAT)),
										FakDekrety.Faktury[k].PodliczeniaVAT[j].Netto.ToString("0.00", CultureInfo.InvariantCulture),
										FakDekrety.Faktury[k].PodliczeniaVAT[j].Vat.ToString("0.00", CultureInfo.InvariantCulture),
										GVat.Length == 0 ? "Null" : "'" + GVat + "'",
										CommonInfo.LoginName});
									CommonInfo.ExecuteNonQuerySQL(cm);
								}
							}
						}

						#endregion
					}
				}

				#endregion

				#region Transakcja WW

				// A WW row is written only when the file gives TransakcjaWW with
				// KodWarunkowDostawy; it does not depend on the register step.
				if (FakDekrety.Faktury[k].TransakcjaWW != null && FakDekrety.Faktury[k].TransakcjaWW.KodWarunkowDostawy != null){
					var ww = FakDekrety.Faktury[k].TransakcjaWW;
					string OkrSprWW = "";
					if (ww.MM != null && ww.RR != null){
						// The period lookup builds the text '20' + RR + MM + '01', so RR and MM
						// must each render as two digits to form a yyyyMMdd value.
						cm = String.Format("SELECT Symbol From fksOkresySpraw WHERE '20{0}{1}01' BETWEEN DataOd And DataDo", SqlTxt(Convert.ToString(ww.RR)), SqlTxt(Convert.ToString(ww.MM)));
						dt1 = CommonInfo.OpenSQLDataTable(cm);
						if (dt1.Rows.Count>0) OkrSprWW = (string)dt1.Rows[0]["Symbol"];
					}

					// UID is kept so the fktDowodyKs row below links to this fktWW row.
					UID = Guid.NewGuid();
					m = "INSERT INTO fktWW (UID,JK,WP,Typ,TT,OkrSpr,MM,RR,Faktura,DataWystawienia,KodWarunkowDostaw,KodTransakcjiWew,KodRodzajuTransportu,IDKontrahenta,IDKraju,Uzytkownik)\r\n                                Values('{0}',{1},{2},{3},{4},'{5}',{6},{7},'{8}',{9},'{10}',{11},{12},{13},'{14}','{15}')";
					cm = String.Format(m, new object[]{UID, _JK,
						ww.WP ?? (byte)0,
						ww.Typ ?? (byte)0,
						ww.TT ?? (byte)0,
						SqlTxt(OkrSprWW),
						ww.MM == null ? "null" : "'" + SqlTxt(Convert.ToString(ww.MM)) + "'",
						ww.RR == null ? "null" : "'" + SqlTxt(Convert.ToString(ww.RR)) + "'",
						SqlTxt(NrFakt),
						DataWyst == DateTime.MinValue ? "null" : "'" + DataWyst.ToString("yyyyMMdd") + "'",
						SqlTxt(Convert.ToString(ww.KodWarunkowDostawy)),
						ww.KodTransakcjiWewn == null ? "null" : "'" + SqlTxt(Convert.ToString(ww.KodTransakcjiWewn)) + "'",
						ww.KodRodzajuTransportu == null ? "null" : "'" + SqlTxt(Convert.ToString(ww.KodRodzajuTransportu)) + "'",
						IDKontrahenta,
						SqlTxt(dd),
						CommonInfo.LoginName});
					CommonInfo.ExecuteNonQuerySQL(cm);

					if (ww.TransakcjeWWszcz != null){
						ilosc = ww.TransakcjeWWszcz.Count;
						if (ilosc > 0){
							for (int j = 0; j < ilosc; j++){
								var poz = ww.TransakcjeWWszcz[j];
								// Zero quantities and values and missing texts are written as null
								// rather than as 0 or an empty string.
								m = "INSERT INTO fktWWszcz (UID_fktWW,KodPCN,Opis,IDKrajuPochTowaru,JM,IloscKg,IloscJm,WartoscF,WartoscS,Uzytkownik) \r\n                                        Values('{0}',{1},{2},{3},{4},{5},{6},{7},{8},'{9}')";
								cm = String.Format(m, new object[]{UID,
									poz.KodPCN == null ? "null" : "'" + SqlTxt(Convert.ToString(poz.KodPCN)) + "'",
									poz.Opis == null ? "null" : "'" + SqlTxt(Convert.ToString(poz.Opis)) + "'",
									poz.IDKrajuPochTowaru == null ? "null" : "'" + SqlTxt(Convert.ToString(poz.IDKrajuPochTowaru)) + "'",
									poz.JM == null ? "null" : "'" + SqlTxt(Convert.ToString(poz.JM)) + "'",
									poz.IloscKg == 0 ? "null" : poz.IloscKg.ToString("0.0000", CultureInfo.InvariantCulture),
									poz.IloscJm == 0 ? "null" : poz.IloscJm.ToString("0.0000", CultureInfo.InvariantCulture),
									poz.WartoscF == 0 ? "null" : poz.WartoscF.ToString("0.00", CultureInfo.InvariantCulture),
									poz.WartoscS == 0 ? "null" : poz.WartoscS.ToString("0.00", CultureInfo.InvariantCulture),
									CommonInfo.LoginName});
								CommonInfo.ExecuteNonQuerySQL(cm);
							}
						}
					}
				}

				#endregion

				#endregion

				// Incremented before use, so with Nr_Dow "X-7-" and a starting Lp_Dow of 3 the
				// first document is X-7-4.
				Lp_Dow++;
				NrDow = Nr_Dow + Lp_Dow.ToString().Trim();
				if (NrDow1.Length == 0) NrDow1 = NrDow;

				UIDn = Guid.NewGuid();
				// One document is written for every invoice, even when its register or posting
				// lines failed; DataOperacji falls back to the document date picker when the
				// invoice has no issue date.
				m = "INSERT INTO fktDowodyKs (UID,UID_fktPaczki,Typ,NrDow,DataOperacji,DataDow,DataKs,UID_fktRejestr,UID_fktWW,Uzytkownik)\r\n                    VALUES ('{0}','{1}','{2}','{3}','{4:yyyyMMdd}','{5:yyyyMMdd}','{6:yyyyMMdd}',{7},{8},'{9}')";
				cm = String.Format(m, new object[]{UIDn, UIDp, TypDow, NrDow,
					DataWyst == DateTime.MinValue ? (DateTime)dtpDataDow.Value : DataWyst,
					(DateTime)dtpDataDow.Value,
					(DateTime)dtpDataKs.Value,
					UID_fm == Guid.Empty ? "null" : "'" + UID_fm.ToString() + "'",
					UID == Guid.Empty ? "null" : "'" + UID.ToString() + "'",
					CommonInfo.LoginName});
				CommonInfo.ExecuteNonQuerySQL(cm);
				
				#region Pozycje danych dowodu

				if (FakDekrety.Faktury[k].PozycjeDekretu != null){

					ilosc = FakDekrety.Faktury[k].PozycjeDekretu.Count;
					if (ilosc > 0){
						for (int i = 0; i < ilosc; i++){

							// Lines without Konto are skipped without an error row.
							if (FakDekrety.Faktury[k].PozycjeDekretu[i].Konto == null) continue;

							string Konto = FakDekrety.Faktury[k].PozycjeDekretu[i].Konto.Trim();
							byte Strona = 0;
							string Opis = "";
							decimal KwotaZ = 0;
							decimal KwotaW = 0;
							int Kraj = WskWaluty;
							dt1 = new DataTable();
							// The account must exist in fktPlanKont for this JK and RokObr;
							// missing accounts and accounts with Wprow false are reported and not
							// posted.
							cm = String.Format("SELECT * FROM fktPlanKont WHERE (Konto='{0}') AND (JK={1}) AND (RokObr='{2}')",SqlTxt(Konto), _JK, _RokObr);
							dt1 = CommonInfo.OpenSQLDataTable(cm);
							if (dt1.Rows.Count==0){
								dr1 = dtBledy.NewRow();
								dr1["Typ"] = Typ;
								dr1["NrFakt"] = NrFakt;
								if (DataWyst != DateTime.MinValue) dr1["DataWy"] = DataWyst;
								if (DataSpr != DateTime.MinValue) dr1["DataS"] = DataSpr;
								dr1["Platn"] = bs;
								dr1["Konto"] = Konto;
								dr1["Kwota"] = FakDekrety.Faktury[k].PozycjeDekretu[i].Kwota;
								dr1["Strona"] = FakDekrety.Faktury[k].PozycjeDekretu[i].Strona;
								dr1["Uwagi"] = "brak konta - nie zapisane";
								dtBledy.Rows.Add(dr1);
							}else{
								if (!(bool)dt1.Rows[0]["Wprow"]){
									dr1 = dtBledy.NewRow();
									dr1["Typ"] = Typ;
									dr1["NrFakt"] = NrFakt;
									if (DataWyst != DateTime.MinValue) dr1["DataWy"] = DataWyst;
									if (DataSpr != DateTime.MinValue) dr1["DataS"] = DataSpr;
									dr1["Platn"] = bs;
									dr1["Konto"] = Konto;
									dr1["Kwota"] = FakDekrety.Faktury[k].PozycjeDekretu[i].Kwota;
									dr1["Strona"] = FakDekrety.Faktury[k].PozycjeDekretu[i].Strona;
									dr1["Uwagi"] = "konto syntetyczne - nie zapisane";
									dtBledy.Rows.Add(dr1);
								}else{
									UIDd=(Guid)dt1.Rows[0]["UID"];
									byte Rozrachunki = Convert.ToByte(dt1.Rows[0]["Rozrachunki"]);

									// Only the exact text "Wn" gives Strona 1; any other value,
									// including null, gives 0.
									if (FakDekrety.Faktury[k].PozycjeDekretu[i].Strona=="Wn") Strona=1;
									if (FakDekrety.Faktury[k].PozycjeDekretu[i].TrescDekretu !=null) Opis =FakDekrety.Faktury[k].PozycjeDekretu[i].TrescDekretu;
									// Without TrescDekretu the text is built from the invoice and
									// contractor, e.g. invoice F/1, contractor 12 named Abc gives
									// "F/1; K:12-Abc", then cut to 100 characters.
									if (Opis.Length==0){
										if (NrFakt.Length>0) Opis=NrFakt;
										if (IDKontrahenta>-1){
											Opis += "; K:"+ IDKontrahenta.ToString()+"-";
											if (FakDekrety.Faktury[k].Platnik.Nazwa != null) Opis += FakDekrety.Faktury[k].Platnik.Nazwa;
										}
									}
									if (Opis.Length>100) Opis=Opis.Substring(0,100);
									if(FakDekrety.Faktury[k].PozycjeDekretu[i].Kwota!=0) KwotaZ=FakDekrety.Faktury[k].PozycjeDekretu[i].Kwota;
									// A currency amount is kept only for accounts whose Waluta
									// flag is set.
									if((bool)dt1.Rows[0]["Waluta"] && FakDekrety.Faktury[k].PozycjeDekretu[i].KwotaW!=0) KwotaW=FakDekrety.Faktury[k].PozycjeDekretu[i].KwotaW;
									// For a settlement account with currency but no currency
									// amount and no resolved rate, the zloty amount is copied as
									// KwotaW and the rate row chosen in cbWaluta is used.
									if(cbWaluta.Text.Length>0 && (bool)dt1.Rows[0]["Waluta"] && Rozrachunki > 0 && KwotaW == 0 && WskWaluty ==-1){
										KwotaW=KwotaZ;
										Kraj=Convert.ToInt32(cbWaluta.SelectedValue);
									}

									// Column list and value template are built side by side:
									// placeholders 0 to 7 are always present, Faktura and ROR add
									// 8 and 9, IDKontrahenta adds 10, and date columns add 11 to
									// 14.
									cm =("INSERT INTO fktDowodyKsSzcz (UID_fktDowodyKs,UID_fktPlanKont,Strona,Kwota,KwotaW,WskWaluty,Tresc,Uzytkownik,WskTriger");
									m = "Values ('{0}','{1}',{2},{3},{4},{5},'{6}','{7}',1";
									string m1="";
									if(Rozrachunki > 0){
										dt= new DataTable();
										// The ROR with the highest Domyslne value for this
										// Rozrachunki is used, or an empty text when there is
										// none.
										dt=CommonInfo.OpenSQLDataTable(String.Format("select ROR from fksWykazROR where Rozrachunki={0} order by Domyslne DESC", Rozrachunki));
										if (dt.Rows.Count>0) m1=(string)dt.Rows[0]["ROR"];
										cm += ",Faktura,ROR";
										m += ",'{8}','{9}'";
										// For Rozrachunki 2, Strona 1 adds issue, sale, due date
										// and payment method; for 3, Strona 0 adds issue, receipt,
										// due date and payment method; the opposite sides add only
										// DataZaplaty.
										if(Rozrachunki==2 || Rozrachunki==3 || Rozrachunki==4 || Rozrachunki==6 || Rozrachunki==8){
											cm += ",IDKontrahenta";
											m += ",{10}";
											if(Rozrachunki==2){
												if (Strona==1){
													cm +=",DataWystawienia,DataSprzedazy,TerminZaplaty,SposobZaplaty";
													m +=",'{11:yyyyMMdd}','{12:yyyyMMdd}','{13:yyyyMMdd}','{14}'";
												}else{
													cm +=",DataZaplaty";
													m +=",'{11:yyyyMMdd}'";
												}
											}
											if (Rozrachunki==3){
												if (Strona==0){
													cm +=",DataWystawienia,DataWplywu,TerminZaplaty,SposobZaplaty";
													m +=",'{11:yyyyMMdd}','{12:yyyyMMdd}','{13:yyyyMMdd}','{14}'";
												}else{
													cm +=",DataZaplaty";
													m +=",'{11:yyyyMMdd}'";
												}
											}
										}
									}
									cm=cm+") "+m+")";

									// Error rows here mark lines saved without a party: a missing
									// contractor for the contractor kinds, and always for
									// Rozrachunki 1, 5 and 7; the line is still inserted.
									if(Rozrachunki>0){
										if(Rozrachunki==2 || Rozrachunki==3 || Rozrachunki==4 || Rozrachunki==6 || Rozrachunki==8){
											if (IDKontrahenta==-1){
												dr1 = dtBledy.NewRow();
												dr1["Typ"] = Typ;
												dr1["NrFakt"] = NrFakt;
												if (DataWyst != DateTime.MinValue) dr1["DataWy"] = DataWyst;
												if (DataSpr != DateTime.MinValue) dr1["DataS"] = DataSpr;
												dr1["Platn"] = bs;
												dr1["Konto"] = Konto;
												dr1["Kwota"] = FakDekrety.Faktury[k].PozycjeDekretu[i].Kwota;
												dr1["Strona"] = FakDekrety.Faktury[k].PozycjeDekretu[i].Strona;
												dr1["Uwagi"] = "brak Kontrahenta - zapisane bez";
												dtBledy.Rows.Add(dr1);
											}
										}else if(Rozrachunki==1 || Rozrachunki==5){
											dr1 = dtBledy.NewRow();
											dr1["Typ"] = Typ;
											dr1["NrFakt"] = NrFakt;
											if (DataWyst != DateTime.MinValue) dr1["DataWy"] = DataWyst;
											if (DataSpr != DateTime.MinValue) dr1["DataS"] = DataSpr;
											dr1["Platn"] = bs;
											dr1["Konto"] = Konto;
											dr1["Kwota"] = FakDekrety.Faktury[k].PozycjeDekretu[i].Kwota;
											dr1["Strona"] = FakDekrety.Faktury[k].PozycjeDekretu[i].Strona;
											dr1["Uwagi"] = "brak pracownika - zapisane bez";
											dtBledy.Rows.Add(dr1);
										}else if(Rozrachunki==7){
											dr1 = dtBledy.NewRow();
											dr1["Typ"] = Typ;
											dr1["NrFakt"] = NrFakt;
											if (DataWyst != DateTime.MinValue) dr1["DataWy"] = DataWyst;
											if (DataSpr != DateTime.MinValue) dr1["DataS"] = DataSpr;
											dr1["Platn"] = bs;
											dr1["Konto"] = Konto;
											dr1["Kwota"] = FakDekrety.Faktury[k].PozycjeDekretu[i].Kwota;
											dr1["Strona"] = FakDekrety.Faktury[k].PozycjeDekretu[i].Strona;
											dr1["Uwagi"] = "brak urzędu - zapisane bez";
											dtBledy.Rows.Add(dr1);
										}
										// Each branch passes exactly the arguments its template
										// uses; a template referring to a placeholder with no
										// argument would make String.Format throw. For the
										// DataZaplaty case, argument 11 is DataSpr.
										if ((Rozrachunki==2 && Strona==1) || (Rozrachunki==3 && Strona==0)){
											m =cm;
											cm = String.Format(m,UIDn,UIDd, Strona,
												KwotaZ.ToString("0.00", CultureInfo.InvariantCulture),
												(bool)dt1.Rows[0]["Waluta"] && KwotaW!=0 ? KwotaW.ToString("0.00", CultureInfo.InvariantCulture): "Null", 
												(bool)dt1.Rows[0]["Waluta"] && Kraj!=-1 ? Kraj.ToString() : "Null",
												SqlTxt(Opis),
												CommonInfo.LoginName,
												SqlTxt(NrFakt), m1,IDKontrahenta,DataWyst,DataSpr, TerminZap, SqlTxt(SposobZapl));
										}else if ((Rozrachunki==2 && Strona==0) || (Rozrachunki==3 && Strona==1)){
											m =cm;
											cm = String.Format(m,UIDn,UIDd, Strona,
												KwotaZ.ToString("0.00", CultureInfo.InvariantCulture),
												(bool)dt1.Rows[0]["Waluta"] && KwotaW!=0 ? KwotaW.ToString("0.00", CultureInfo.InvariantCulture): "Null", 
												(bool)dt1.Rows[0]["Waluta"] && Kraj!=-1 ? Kraj.ToString() : "Null",
												SqlTxt(Opis),
												CommonInfo.LoginName,
												SqlTxt(NrFakt), m1,IDKontrahenta,DataSpr);
										}else if (Rozrachunki==4 || Rozrachunki==6 || Rozrachunki==8){
											m =cm;
											cm = String.Format(m,UIDn,UIDd, Strona,
												KwotaZ.ToString("0.00", CultureInfo.InvariantCulture),
												(bool)dt1.Rows[0]["Waluta"] && KwotaW!=0 ? KwotaW.ToString("0.00", CultureInfo.InvariantCulture): "Null", 
												(bool)dt1.Rows[0]["Waluta"] && Kraj!=-1 ? Kraj.ToString() : "Null",
												SqlTxt(Opis),
												CommonInfo.LoginName,
												SqlTxt(NrFakt), m1,IDKontrahenta);
										}else{
											m =cm;
											cm = String.Format(m,UIDn,UIDd, Strona,
												KwotaZ.ToString("0.00", CultureInfo.InvariantCulture),
												(bool)dt1.Rows[0]["Waluta"] && KwotaW!=0 ? KwotaW.ToString("0.00", CultureInfo.InvariantCulture): "Null", 
												(bool)dt1.Rows[0]["Waluta"] && Kraj!=-1 ? Kraj.ToString() : "Null",
												SqlTxt(Opis),
												CommonInfo.LoginName,
												SqlTxt(NrFakt), m1);
										}
									}else{
										m =cm;
										cm = String.Format(m,UIDn,UIDd, Strona,
											KwotaZ.ToString("0.00", CultureInfo.InvariantCulture),
											(bool)dt1.Rows[0]["Waluta"] && KwotaW!=0 ? KwotaW.ToString("0.00", CultureInfo.InvariantCulture): "Null", 
											(bool)dt1.Rows[0]["Waluta"] && Kraj!=-1 ? Kraj.ToString() : "Null",
											SqlTxt(Opis),
											CommonInfo.LoginName);
									}
									// The finished INSERT for the posting line runs once,
									// whichever branch built it.
									CommonInfo.ExecuteNonQuerySQL(cm);
								}
							}
						}
					}
				}

				#endregion
				
				lblUwagi.Text="";
				Application.DoEvents();
			}
			#endregion

			// The follow-up procedures run only when at least one document was written in this
			// run.
			if (NrDow.Length>0){
				if (xPP.Checked){
					lblUwagi.Text="Paczka: "+NrPaczki.ToString()+"  - łącze należnosci i zobowiązania";
					Application.DoEvents();
					// xPPf chooses between fk_NalZob_PPf and fk_NalZob_PP; both take only the
					// package UID.
					if(xPPf.Checked) {
						cm = "EXEC fk_NalZob_PPf '{0}'";
					}else{
						cm = "EXEC fk_NalZob_PP '{0}'";
					}
					CommonInfo.ExecuteNonQuerySQL(String.Format(cm, UIDp));
				}

				#region przenoszę z 5 do 4
				// Sets l45 on the package before fk_P45 runs for it with the current JK, RokObr
				// and login.
				if (x54.Checked){
					lblUwagi.Text="Paczka: "+NrPaczki.ToString()+"  - przenosze 5 -> 4";
					Application.DoEvents();
					cm = "UPDATE fktPaczki SET l45= 1 WHERE UID='{0}'";
					CommonInfo.ExecuteNonQuerySQL(String.Format(cm, UIDp));
					cm = "EXEC fk_P45 '{0}',{1},'{2}',0,'{3}'";
					CommonInfo.ExecuteNonQuerySQL(String.Format(cm, new object[]{UIDp, _JK, _RokObr, CommonInfo.LoginName}));
				}
				#endregion
				// The final label tells whether any error rows were collected.
				if (dtBledy.Rows.Count==0){
					lblUwagi.Text="Koniec - wszystkie pozycje zapisane";
					Application.DoEvents();
				}else{
					lblUwagi.Text="Koniec - nie wszystkie pozycje zapisane";
					Application.DoEvents();
				}
			}else{
				lblUwagi.Text="Koniec - żadna pozycja nie została zapisana";
				Application.DoEvents();
			}
		}
		/// <summary>
		/// Doubles single quotes so text can sit inside a '...' SQL literal, e.g. a'b becomes a''b;
		/// null stays null and String.Format renders it as empty.
		/// </summary>
		private static string SqlTxt(string tekst)
		{
			return tekst == null ? null : tekst.Replace("'", "''");
		}
		/// <summary>
		/// Sets TypDow, Nr_Dow and the starting Lp_Dow for a run of ilosc documents, using the
		/// numbering mode held in fksJednKalk.NumDow.
		/// </summary>
		private void NumDow(int ilosc)
		{
			byte NumDows =0;
			string cm;
			TypDow = (string)cbTypD.SelectedValue;
			Lp_Dow =0;

			DataTable dt=CommonInfo.OpenSQLDataTable(String.Format("SELECT NumDow=IsNull(NumDow,0) FROM fksJednKalk  WHERE JK={0}", _JK));
			if (dt.Rows.Count!=0)  NumDows = Convert.ToByte(dt.Rows[0]["NumDow"]);
			// In mode 1 the prefix is month, type and dash, and fksNumeracjaDow is moved ahead by
			// the whole count at once: a last Numer of 10 and 3 invoices stores 13 and the
			// documents become 11 to 13.
			if(NumDows==1){
				Nr_Dow = _DataOdO.ToString("MM") + "-" + TypDow.Trim()+"-";
				cm="EXEC fk_NumDowTyp2 {0},'{1}','{2}',{3}";
				dt=CommonInfo.OpenSQLDataTable(String.Format(cm, new object[]{_JK,_OkrSpr,TypDow,ilosc}));
				// When the procedure flags Bl, the user may continue from NrN; answering No clears
				// Nr_Dow so Transmisja stops.
				if ((int)dt.Rows[0]["Bl"]==1){
					if (MessageBox.Show("Błąd w numeracji - ostatni numer dowodu  " 
						+ TypDow +":"+Convert.ToString(dt.Rows[0]["NrN"])  +"     Czy kontynuować ?", "Uwaga", MessageBoxButtons.YesNo,MessageBoxIcon.Question) == DialogResult.Yes){
						Lp_Dow=Convert.ToInt32(dt.Rows[0]["NrN"]);
					}else{
						this.btnSave.Enabled=true;
						Nr_Dow=string.Empty;
						return;
					}
				}else{
					if (dt.Rows[0]["Numer"] != DBNull.Value) Lp_Dow=Convert.ToInt32(dt.Rows[0]["Numer"]);
				}
				
				int knr = Lp_Dow + ilosc;
				
				cm="UPDATE fksNumeracjaDow SET Numer={0} WHERE (JK={1}) AND  (OkrSpr='{2}') AND (Typ='{3}')";
				CommonInfo.ExecuteNonQuerySQL(
					String.Format(cm,new object[]{knr,_JK, _OkrSpr, TypDow}));
			}else{
				// In the other mode the prefix is type and package number; an existing package
				// continues after the highest fk_KolejnyWNrDow of its documents, while a new one
				// starts from 0.
				Nr_Dow=TypDow.Trim()+"-" + NrPaczki.ToString().Trim() + "-";
				if (cbPaczki.Text.Length>0){
					dt=CommonInfo.OpenSQLDataTable(String.Format(
						"SELECT TOP 1 KNrDow=dbo.fk_KolejnyWNrDow(NrDow) FROM fktDowodyKs WHERE UID_fktPaczki = '{0}' ORDER BY dbo.fk_KolejnyWNrDow(NrDow) DESC",UIDp));
					if (dt.Rows.Count!=0){
						Lp_Dow=Convert.ToInt32(dt.Rows[0]["KNrDow"]);
					}
				}
			}
		}
		#region Zdarzenia
		private void btnSave_Click(object sender, System.EventArgs e){
			SaveData();
		}
		private void btnExit_Click(object sender, System.EventArgs e){
			this.Close();
		}
		private void F_TransDekrety_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e){

			// Handled becomes true for every registered accelerator, but only Exit and Save
			// trigger an action.
			e.Handled=false;
			lanroVio.AcceleratorKey ak =	new AcceleratorKey(e.KeyData);
			if (Parametry.accelHash.ContainsKey(ak)) {
				Accelerators action = (Accelerators)Parametry.accelHash[e.KeyData];
				switch (action) {
					case lanroVio.Accelerators.Exit: this.Close();break;
					case lanroVio.Accelerators.Save: this.SaveData();break;
				}
				e.Handled = true;
			}
		}
		/// <summary>
		/// Restores settings, sets the lock state, limits the posting date to the period and fills
		/// the combo boxes; it runs once, when the form is first shown.
		/// </summary>
		private void F_TransDekrety_Shown(object sender, System.EventArgs e){
			
			frmSettings.ApplySettings(this);

			#region Init

			frmSettings = new FormSettingStore(this.Name);
			
			xPP.Checked = frmSettings.GetSettingValue("xPP","0")=="1" ? true : false; 
			xPPf.Checked = frmSettings.GetSettingValue("xPPf","0")=="1" ? true : false;

			#region Blokada
			
			// Locks saving when the rights check is true; a DataBlokady in the fksOkresySpraw or
			// tblOkresySpraw row locks it too.
			if (CommonInfo.LoginHasAppsRights("T", true, false)){
				this._Blokada = true;
				btnSave.Enabled = false;
			}
			
			DataTable tbl = CommonInfo.OpenSQLDataTable(String.Format("SELECT DataOd,DataDo,DataBlokady FROM fksOkresySpraw  WHERE Symbol='{0}'",_OkrSpr));
			// Both dates start at today; the posting date is then clamped into DataOd to DataDo
			// and its picker limited to that range.
			dtpDataKs.Value=DateTime.Now;
			dtpDataDow.Value=DateTime.Now;
			if (tbl.Rows.Count>0){
				if (tbl.Rows[0]["DataOd"] != DBNull.Value){
					_DataOdO=(DateTime)tbl.Rows[0]["DataOd"];
					if ((DateTime)dtpDataKs.Value<_DataOdO) dtpDataKs.Value=_DataOdO;
					dtpDataKs.MinDate=_DataOdO;
				}
				if (tbl.Rows[0]["DataDo"] != DBNull.Value){
					_DataDoO=(DateTime)tbl.Rows[0]["DataDo"];
					if ((DateTime)dtpDataKs.Value>_DataDoO) dtpDataKs.Value=_DataDoO;
					dtpDataKs.MaxDate=_DataDoO;
				}
				if (tbl.Rows[0]["DataBlokady"] != DBNull.Value){
					this._Blokada = true;
					btnSave.Enabled = false;
				}
			}

			if (!_Blokada){
				// The tblOkresySpraw row for RokObr is checked only when nothing has locked the
				// form yet.
				tbl = CommonInfo.OpenSQLDataTable(String.Format("SELECT DataBlokady FROM tblOkresySpraw  WHERE Symbol='{0}'",_RokObr));
				if (tbl.Rows.Count>0){
					if (tbl.Rows[0]["DataBlokady"] != DBNull.Value){
						this._Blokada = true;
						btnSave.Enabled = false;
					}
				}
			}
			#endregion
			
			tbl = CommonInfo.OpenSQLDataTable(String.Format("SELECT K45 FROM fksJednKalk  WHERE JK={0}",_JK));
			// K45 set on the fksJednKalk row pre-ticks x54.
			if(tbl.Rows.Count!=0 && tbl.Rows[0]["K45"] != DBNull.Value && (bool)tbl.Rows[0]["K45"]) this.x54.Checked=true;

			dtPaczki =new DataTable();
			// Only packages not yet approved for this JK and OkrSpr are listed, newest first.
			dtPaczki = CommonInfo.OpenSQLDataTable(String.Format(
				"SELECT NrPaczki, UID, Napis=convert(varchar(10),Nrpaczki)+' - '+IsNull(Opis,'')\r\n" +
				"                    FROM fktPaczki WHERE (DataZatw Is Null) AND (JK={0}) AND (OkrSpr='{1}') \r\n" +
				"                    ORDER BY NrPaczki DESC",_JK, _OkrSpr));
			cbPaczki.DisplayMember = "Napis";
			cbPaczki.ValueMember = "UID";
			cbPaczki.DataSource = dtPaczki;

			cbPaczki.SelectedItem =null;
			// A package passed to the constructor is preselected and the combo disabled; if it is
			// not in the list, UIDp is cleared and the user chooses.
			if (UIDp!=Guid.Empty){
				cbPaczki.SelectedValue = UIDp;
				if (cbPaczki.SelectedItem == null){
					UIDp=Guid.Empty;
				}else{
					cbPaczki.Enabled =false; // Ok
				}
			}else{
				cbPaczki.SelectedItem =null;
			}

			// The default name makes Transmisja use this text as Opis unless the user clears it.
			tbNazwaPaczki.Text="Transmisja z pliku";
			NazwaPaczki();

			dtTypD = new DataTable();
			dtTypD = CommonInfo.OpenSQLDataTable("SELECT Typ,Nazwa=Typ+' - '+Nazwa FROM fksTypyDow ORDER By Typ");
			cbTypD.DisplayMember = "Nazwa";
			cbTypD.ValueMember = "Typ";
			cbTypD.DataSource = dtTypD;
			cbTypD.SelectedItem =null;

			string SettingValue = frmSettings.GetSettingValue("TypD","-1");
			if (SettingValue != "-1"){
				try{cbTypD.SelectedValue=SettingValue;}catch{}
			}

			dtWaluta = new DataTable();
			// Only rate rows with Kurs 1 and Przelicznik 1 (nulls counted as such) are offered for
			// the fallback currency.
			dtWaluta = CommonInfo.OpenSQLDataTable("SELECT ID, Napis=IsNull(IDWaluty,'')+'  tab: '+NrTabeli +'  z dnia: '+convert(varchar(10),Dzien,105)\r\n" +
				"            FROM tslKursyWalut  WHERE (IsNull(Kurs,0))=1 AND (IsNull(Przelicznik,1)=1)  \r\n" +
				"            ORDER BY IDWaluty, Dzien DESC,NrTabeli DESC");
			cbWaluta.DisplayMember = "Napis";
			cbWaluta.ValueMember = "ID";
			cbWaluta.DataSource = dtWaluta;
			cbWaluta.SelectedItem =null;

			SettingValue = frmSettings.GetSettingValue("WskW","-1");
			if (SettingValue != "-1"){
				try{cbWaluta.SelectedValue=Convert.ToInt32(SettingValue);}catch{}
			}

			Sposob();

			// A stored file path is restored only in file mode, when tbPlik is visible.
			if (this.tbPlik.Visible){
				SettingValue = frmSettings.GetSettingValue("Plik","-1");
				if (SettingValue != "-1"){
					this.tbPlik.Text =SettingValue;
				}
				try{tbPlik.Focus();}catch{}
			}else{
				try{cbWtyczka.Focus();}catch{}
			}

			#endregion

		}
		/// <summary>
		/// Builds the two-row method table with IDs 0 and 1 in that order, so SelectedIndex equals
		/// the ID that SaveData tests; it then toggles the file and plugin controls and loads the
		/// plugin list.
		/// </summary>
		private void Sposob()
		{
			dtSposob = new DataTable();
			DataColumn dc = new DataColumn("ID", typeof(int));
			dtSposob.Columns.Add(dc);
			dc = new DataColumn("Nazwa", typeof(string));
			dtSposob.Columns.Add(dc);
			DataRow dr = dtSposob.NewRow();
			dr["ID"]=0;
			dr["Nazwa"]="P88_XML";
			dtSposob.Rows.Add(dr);
			dr = dtSposob.NewRow();
			dr["ID"]=1;
			dr["Nazwa"]="Zewnętrzna wtyczka";
			dtSposob.Rows.Add(dr);
			this.cbSposob.DisplayMember = "Nazwa";
			this.cbSposob.ValueMember = "ID";
			this.cbSposob.DataSource = dtSposob;
			// Defaults to the file method, then applies a stored choice; an invalid stored value
			// is ignored by the empty catch.
			this.cbSposob.SelectedValue=0;

			string SettingValue = frmSettings.GetSettingValue("Sposob","-1");
			if (SettingValue != "-1"){
				try{cbSposob.SelectedValue=Convert.ToInt32(SettingValue);}catch{}
			}
			if (cbSposob.SelectedIndex > 0){
				btnPlik.Visible=false;
				tbPlik.Visible=false;
				lWtyczka.Visible=true;
				cbWtyczka.Visible=true;
			}else{
				btnPlik.Visible=true;
				tbPlik.Visible=true;
				lWtyczka.Visible=false;
				cbWtyczka.Visible=false;
			}

			// Lists only plugins registered for SYRORIX under PlugIn_TransmisjeDekFK.
			dtWtyczka = CommonInfo.OpenSQLDataTable("select * from toolSysPlugIns WHERE (NazwaMod='SYRORIX') AND (PlugInReg='PlugIn_TransmisjeDekFK') ORDER BY PlugInDescr");
			cbWtyczka.DisplayMember = "PlugInDescr";
			cbWtyczka.ValueMember = "ID";
			cbWtyczka.DataSource = dtWtyczka;
			cbWtyczka.SelectedItem =null;

			SettingValue = frmSettings.GetSettingValue("Wtyczka","-1");
			if (SettingValue != "-1"){
				try{cbWtyczka.SelectedValue=Convert.ToInt32(SettingValue);}catch{}
			}
		}
		private void F_TransDekrety_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
		{
			// Empty choices are stored as "-1", the value the Shown handler and Sposob treat as
			// nothing stored.
			frmSettings.SaveSettings(this);
			
			frmSettings.SetSettingValue("xPP", xPP.Checked ? "1" : "0");
			frmSettings.SetSettingValue("xPPf", xPPf.Checked ? "1" : "0");
			
			if (cbTypD.Text.Length==0){
				frmSettings.SetSettingValue("TypD","-1");
			}else{
				frmSettings.SetSettingValue("TypD",(string)cbTypD.SelectedValue);
			}

			if (cbWaluta.Text.Length==0){
				frmSettings.SetSettingValue("WskW","-1");
			}else{
				frmSettings.SetSettingValue("WskW",Convert.ToInt32(cbWaluta.SelectedValue).ToString());
			}

			if (cbSposob.Text.Length==0){
				frmSettings.SetSettingValue("Sposob","-1");
			}else{
				frmSettings.SetSettingValue("Sposob",Convert.ToString(cbSposob.SelectedValue));
			}

			// Plugin and file are stored only when their controls are visible and filled, so a
			// stored value survives a session that used the other method.
			if (cbWtyczka.Visible && cbWtyczka.Text.Length >0){
				frmSettings.SetSettingValue("Wtyczka",Convert.ToString(cbWtyczka.SelectedValue));
			}

			if (this.tbPlik.Visible && tbPlik.Text.Length > 0){
				frmSettings.SetSettingValue("Plik",tbPlik.Text);
			}
			
		}
		/// <summary>
		/// Shows the file controls for index 0 and the plugin controls for any later index, the
		/// same rule Sposob applies at load.
		/// </summary>
		private void cbSposob_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if (cbSposob.SelectedIndex > 0){
				btnPlik.Visible=false;
				tbPlik.Visible=false;
				lWtyczka.Visible=true;
				cbWtyczka.Visible=true;
			}else{
				btnPlik.Visible=true;
				tbPlik.Visible=true;
				lWtyczka.Visible=false;
				cbWtyczka.Visible=false;
			}
		}
		private void btnPlik_Click(object sender, System.EventArgs e)
		{
			string path="";
			// The dialog opens in the folder of the current path, or in the executable's folder
			// when there is none.
			if (tbPlik.Text.Length>0){
				path = Path.GetDirectoryName(tbPlik.Text);
			}
			if (path.Length==0) path=Path.GetDirectoryName(Application.ExecutablePath);
			var ofd = new OpenFileDialog();
			ofd.Filter = "Pliki XML|*.xml|Wszystkie|*.*";
			ofd.InitialDirectory =path;
			if (ofd.ShowDialog() == DialogResult.OK){
				this.tbPlik.Text = ofd.FileName;
			}
		}
		/// <summary>
		/// While the package combo is enabled, the list is reloaded on each activation so packages
		/// created or approved elsewhere appear, and the previous selection is restored by UID.
		/// </summary>
		private void F_TransDekrety_Activated(object sender, System.EventArgs e)
		{
			if (this.cbPaczki.Enabled){
				Guid UIDpaczki=System.Guid.Empty;
				if (this.cbPaczki.Text.Length>0){
					UIDpaczki = (Guid)this.cbPaczki.SelectedValue;
				}
				dtPaczki =new DataTable();
				dtPaczki = CommonInfo.OpenSQLDataTable(String.Format(
					"SELECT NrPaczki, UID, Napis=convert(varchar(10),Nrpaczki)+' - '+IsNull(Opis,'')\r\n" +
					"                    FROM fktPaczki WHERE (DataZatw Is Null) AND (JK={0}) AND (OkrSpr='{1}') \r\n" +
					"                    ORDER BY NrPaczki DESC",_JK, _OkrSpr));
				cbPaczki.DisplayMember = "Napis";
				cbPaczki.ValueMember = "UID";
				cbPaczki.DataSource = dtPaczki;
				cbPaczki.SelectedItem =null;

				if (UIDpaczki!=System.Guid.Empty){
					this.cbPaczki.SelectedValue=UIDpaczki;
				}
			}
		}
		/// <summary>
		/// The name box is shown only with no package chosen, because Transmisja reads it only when
		/// it creates a new package.
		/// </summary>
		private void NazwaPaczki()
		{
			if (this.cbPaczki.Text.Length==0){
				this.lblNazwaPaczki.Visible=true;
				this.tbNazwaPaczki.Visible=true;
			}else{
				this.lblNazwaPaczki.Visible=false;
				this.tbNazwaPaczki.Visible=false;
			}
		}
		private void cbPaczki_Leave(object sender, System.EventArgs e)
		{
			NazwaPaczki();
		}
		private void cbPaczki_SelectionChangeCommitted(object sender, System.EventArgs e)
		{
			NazwaPaczki();
		}
		#endregion

		#region Kod generowany przez projektanta formularzy
		protected override void Dispose( bool disposing ){
			if (disposing && components != null){
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Designer layout; it also wires the form's Shown, Activated, FormClosed and KeyDown
		/// handlers and the combo, button and click events used above.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_TransDekrety));
			this.flpHeader = new System.Windows.Forms.FlowLayoutPanel();
			this.panInfo = new System.Windows.Forms.Panel();
			this.cbWtyczka = new gnCommonControls.gnComboBoxCtrl();
			this.lWtyczka = new System.Windows.Forms.Label();
			this.cbSposob = new gnCommonControls.gnComboBoxCtrl();
			this.btnPlik = new System.Windows.Forms.Button();
			this.tbPlik = new gnCommonControls.gnTextBoxCtrl();
			this.label2 = new System.Windows.Forms.Label();
			this.panel1 = new System.Windows.Forms.Panel();
			this.lblNazwaPaczki = new System.Windows.Forms.Label();
			this.tbNazwaPaczki = new gnCommonControls.gnTextBoxCtrl();
			this.cbPaczki = new gnCommonControls.gnComboBoxCtrlEx();
			this.label1 = new System.Windows.Forms.Label();
			this.panRej = new System.Windows.Forms.Panel();
			this.cbWaluta = new gnCommonControls.gnComboBoxCtrlEx();
			this.label3 = new System.Windows.Forms.Label();
			this.x54 = new System.Windows.Forms.CheckBox();
			this.xPPf = new System.Windows.Forms.CheckBox();
			this.xPP = new System.Windows.Forms.CheckBox();
			this.dtpDataDow = new gnCommonControls.gnDateTimePicker();
			this.label13 = new System.Windows.Forms.Label();
			this.dtpDataKs = new gnCommonControls.gnDateTimePicker();
			this.label12 = new System.Windows.Forms.Label();
			this.cbTypD = new gnCommonControls.gnComboBoxCtrlEx();
			this.label11 = new System.Windows.Forms.Label();
			this.panKeys = new System.Windows.Forms.Panel();
			this.btnSave = new System.Windows.Forms.Button();
			this.btnExit = new System.Windows.Forms.Button();
			this.errorProv = new System.Windows.Forms.ErrorProvider(this.components);
			this.toolTip = new System.Windows.Forms.ToolTip(this.components);
			this.panUwagi = new System.Windows.Forms.Panel();
			this.lblUwagi = new System.Windows.Forms.Label();
			this.flpHeader.SuspendLayout();
			this.panInfo.SuspendLayout();
			this.panel1.SuspendLayout();
			this.panRej.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dtpDataDow)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dtpDataKs)).BeginInit();
			this.panKeys.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.errorProv)).BeginInit();
			this.panUwagi.SuspendLayout();
			this.SuspendLayout();
			// 
			// flpHeader
			// 
			this.flpHeader.AutoScroll = true;
			this.flpHeader.Controls.Add(this.panInfo);
			this.flpHeader.Controls.Add(this.panel1);
			this.flpHeader.Controls.Add(this.panRej);
			this.flpHeader.Dock = System.Windows.Forms.DockStyle.Top;
			this.flpHeader.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
			this.flpHeader.Location = new System.Drawing.Point(0, 0);
			this.flpHeader.Margin = new System.Windows.Forms.Padding(0);
			this.flpHeader.Name = "flpHeader";
			this.flpHeader.Size = new System.Drawing.Size(772, 439);
			this.flpHeader.TabIndex = 0;
			// 
			// panInfo
			// 
			this.panInfo.BackColor = System.Drawing.Color.FloralWhite;
			this.panInfo.Controls.Add(this.cbWtyczka);
			this.panInfo.Controls.Add(this.lWtyczka);
			this.panInfo.Controls.Add(this.cbSposob);
			this.panInfo.Controls.Add(this.btnPlik);
			this.panInfo.Controls.Add(this.tbPlik);
			this.panInfo.Controls.Add(this.label2);
			this.panInfo.Dock = System.Windows.Forms.DockStyle.Top;
			this.panInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.panInfo.Location = new System.Drawing.Point(3, 3);
			this.panInfo.Name = "panInfo";
			this.panInfo.Size = new System.Drawing.Size(760, 104);
			this.panInfo.TabIndex = 0;
			// 
			// cbWtyczka
			// 
			this.cbWtyczka.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.cbWtyczka.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cbWtyczka.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cbWtyczka.FocusedBackColor = System.Drawing.Color.LemonChiffon;
			this.cbWtyczka.FocusedForeColor = System.Drawing.Color.Black;
			this.cbWtyczka.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.cbWtyczka.FormattingEnabled = true;
			this.cbWtyczka.Location = new System.Drawing.Point(257, 40);
			this.cbWtyczka.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.cbWtyczka.Name = "cbWtyczka";
			this.cbWtyczka.Size = new System.Drawing.Size(454, 28);
			this.cbWtyczka.TabIndex = 5;
			this.cbWtyczka.Visible = false;
			// 
			// lWtyczka
			// 
			this.lWtyczka.AutoSize = true;
			this.lWtyczka.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.lWtyczka.Location = new System.Drawing.Point(182, 46);
			this.lWtyczka.Name = "lWtyczka";
			this.lWtyczka.Size = new System.Drawing.Size(61, 17);
			this.lWtyczka.TabIndex = 4;
			this.lWtyczka.Text = "Wtyczka";
			this.lWtyczka.Visible = false;
			// 
			// cbSposob
			// 
			this.cbSposob.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.cbSposob.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cbSposob.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cbSposob.FocusedBackColor = System.Drawing.Color.LemonChiffon;
			this.cbSposob.FocusedForeColor = System.Drawing.Color.Black;
			this.cbSposob.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.cbSposob.FormattingEnabled = true;
			this.cbSposob.Location = new System.Drawing.Point(257, 4);
			this.cbSposob.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.cbSposob.Name = "cbSposob";
			this.cbSposob.Size = new System.Drawing.Size(454, 28);
			this.cbSposob.TabIndex = 1;
			this.cbSposob.SelectedIndexChanged += new System.EventHandler(this.cbSposob_SelectedIndexChanged);
			// 
			// btnPlik
			// 
			this.btnPlik.CausesValidation = false;
			this.btnPlik.FlatAppearance.BorderSize = 0;
			this.btnPlik.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnPlik.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.btnPlik.Image = ((System.Drawing.Image)(resources.GetObject("btnPlik.Image")));
			this.btnPlik.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnPlik.Location = new System.Drawing.Point(9, 60);
			this.btnPlik.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.btnPlik.Name = "btnPlik";
			this.btnPlik.Size = new System.Drawing.Size(148, 29);
			this.btnPlik.TabIndex = 2;
			this.btnPlik.TabStop = false;
			this.btnPlik.Text = "&Plik do wczytania";
			this.btnPlik.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnPlik.UseVisualStyleBackColor = true;
			this.btnPlik.Click += new System.EventHandler(this.btnPlik_Click);
			// 
			// tbPlik
			// 
			this.tbPlik.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.tbPlik.AutoSelectText = false;
			this.tbPlik.FocusedBackColor = System.Drawing.Color.LemonChiffon;
			this.tbPlik.FocusedForeColor = System.Drawing.Color.Black;
			this.tbPlik.Hint = null;
			this.tbPlik.HintForeColor = System.Drawing.Color.Gray;
			this.tbPlik.Location = new System.Drawing.Point(185, 66);
			this.tbPlik.Name = "tbPlik";
			this.tbPlik.Size = new System.Drawing.Size(526, 23);
			this.tbPlik.TabIndex = 3;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.label2.Location = new System.Drawing.Point(9, 10);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(239, 17);
			this.label2.TabIndex = 0;
			this.label2.Text = "Sposób przenoszenia danych z pliku";
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.lblNazwaPaczki);
			this.panel1.Controls.Add(this.tbNazwaPaczki);
			this.panel1.Controls.Add(this.cbPaczki);
			this.panel1.Controls.Add(this.label1);
			this.panel1.Location = new System.Drawing.Point(3, 113);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(760, 125);
			this.panel1.TabIndex = 1;
			// 
			// lblNazwaPaczki
			// 
			this.lblNazwaPaczki.AutoSize = true;
			this.lblNazwaPaczki.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.lblNazwaPaczki.Location = new System.Drawing.Point(143, 75);
			this.lblNazwaPaczki.Name = "lblNazwaPaczki";
			this.lblNazwaPaczki.Size = new System.Drawing.Size(138, 17);
			this.lblNazwaPaczki.TabIndex = 3;
			this.lblNazwaPaczki.Text = " Nazwa nowej paczki";
			// 
			// tbNazwaPaczki
			// 
			this.tbNazwaPaczki.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.tbNazwaPaczki.AutoSelectText = false;
			this.tbNazwaPaczki.FocusedBackColor = System.Drawing.Color.LemonChiffon;
			this.tbNazwaPaczki.FocusedForeColor = System.Drawing.Color.Black;
			this.tbNazwaPaczki.Hint = null;
			this.tbNazwaPaczki.HintForeColor = System.Drawing.Color.Gray;
			this.tbNazwaPaczki.Location = new System.Drawing.Point(290, 69);
			this.tbNazwaPaczki.MaxLength = 60;
			this.tbNazwaPaczki.Name = "tbNazwaPaczki";
			this.tbNazwaPaczki.Size = new System.Drawing.Size(421, 23);
			this.tbNazwaPaczki.TabIndex = 4;
			// 
			// cbPaczki
			// 
			this.cbPaczki.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.cbPaczki.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cbPaczki.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cbPaczki.DisplayMemberColList = new string[0];
			this.cbPaczki.FocusedBackColor = System.Drawing.Color.LemonChiffon;
			this.cbPaczki.FocusedForeColor = System.Drawing.Color.Black;
			this.cbPaczki.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.cbPaczki.FormattingEnabled = true;
			this.cbPaczki.Location = new System.Drawing.Point(290, 35);
			this.cbPaczki.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.cbPaczki.Name = "cbPaczki";
			this.cbPaczki.Size = new System.Drawing.Size(421, 27);
			this.cbPaczki.TabIndex = 1;
			this.cbPaczki.SelectionChangeCommitted += new System.EventHandler(this.cbPaczki_SelectionChangeCommitted);
			this.cbPaczki.Leave += new System.EventHandler(this.cbPaczki_Leave);
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.label1.Location = new System.Drawing.Point(3, 41);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(284, 17);
			this.label1.TabIndex = 0;
			this.label1.Text = " Do istniejącej paczki (puste - nowa paczka)";
			// 
			// panRej
			// 
			this.panRej.Controls.Add(this.cbWaluta);
			this.panRej.Controls.Add(this.label3);
			this.panRej.Controls.Add(this.x54);
			this.panRej.Controls.Add(this.xPPf);
			this.panRej.Controls.Add(this.xPP);
			this.panRej.Controls.Add(this.dtpDataDow);
			this.panRej.Controls.Add(this.label13);
			this.panRej.Controls.Add(this.dtpDataKs);
			this.panRej.Controls.Add(this.label12);
			this.panRej.Controls.Add(this.cbTypD);
			this.panRej.Controls.Add(this.label11);
			this.panRej.Dock = System.Windows.Forms.DockStyle.Top;
			this.panRej.Location = new System.Drawing.Point(3, 245);
			this.panRej.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.panRej.Name = "panRej";
			this.panRej.Size = new System.Drawing.Size(760, 190);
			this.panRej.TabIndex = 2;
			// 
			// cbWaluta
			// 
			this.cbWaluta.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.cbWaluta.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cbWaluta.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cbWaluta.DisplayMemberColList = new string[0];
			this.cbWaluta.FocusedBackColor = System.Drawing.Color.LemonChiffon;
			this.cbWaluta.FocusedForeColor = System.Drawing.Color.Black;
			this.cbWaluta.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.cbWaluta.FormattingEnabled = true;
			this.cbWaluta.Location = new System.Drawing.Point(126, 145);
			this.cbWaluta.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.cbWaluta.Name = "cbWaluta";
			this.cbWaluta.Size = new System.Drawing.Size(437, 27);
			this.cbWaluta.TabIndex = 10;
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.label3.Location = new System.Drawing.Point(70, 124);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(570, 17);
			this.label3.TabIndex = 9;
			this.label3.Text = " Wskaźnik waluty dla pozycji bez waluty (tylko w zł)  na kontach walutowych rozra" +
    "chunków";
			// 
			// x54
			// 
			this.x54.AutoSize = true;
			this.x54.Location = new System.Drawing.Point(401, 92);
			this.x54.Name = "x54";
			this.x54.Size = new System.Drawing.Size(134, 21);
			this.x54.TabIndex = 8;
			this.x54.Text = " Przenieść 5 -> 4";
			this.x54.UseVisualStyleBackColor = true;
			// 
			// xPPf
			// 
			this.xPPf.AutoSize = true;
			this.xPPf.Location = new System.Drawing.Point(401, 60);
			this.xPPf.Name = "xPPf";
			this.xPPf.Size = new System.Drawing.Size(277, 21);
			this.xPPf.TabIndex = 7;
			this.xPPf.Text = " Nie łączyć korekt z fakturą korygowaną";
			this.xPPf.UseVisualStyleBackColor = true;
			// 
			// xPP
			// 
			this.xPP.AutoSize = true;
			this.xPP.Location = new System.Drawing.Point(401, 38);
			this.xPP.Name = "xPP";
			this.xPP.Size = new System.Drawing.Size(194, 21);
			this.xPP.TabIndex = 6;
			this.xPP.Text = " Połączyć w należnościach";
			this.xPP.UseVisualStyleBackColor = true;
			// 
			// dtpDataDow
			// 
			this.dtpDataDow.AllowNull = false;
			this.dtpDataDow.CustomFormat = "dd-MM-yyyy";
			this.dtpDataDow.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.dtpDataDow.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dtpDataDow.Location = new System.Drawing.Point(151, 68);
			this.dtpDataDow.Name = "dtpDataDow";
			this.dtpDataDow.ShowWeekNumbers = false;
			this.dtpDataDow.Size = new System.Drawing.Size(130, 26);
			this.dtpDataDow.TabIndex = 5;
			this.dtpDataDow.Value = new System.DateTime(2023, 10, 16, 0, 0, 0, 0);
			// 
			// label13
			// 
			this.label13.AutoSize = true;
			this.label13.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.label13.Location = new System.Drawing.Point(3, 76);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(100, 17);
			this.label13.TabIndex = 4;
			this.label13.Text = "Data dowodów";
			// 
			// dtpDataKs
			// 
			this.dtpDataKs.AllowNull = false;
			this.dtpDataKs.CustomFormat = "dd-MM-yyyy";
			this.dtpDataKs.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.dtpDataKs.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dtpDataKs.Location = new System.Drawing.Point(151, 38);
			this.dtpDataKs.Name = "dtpDataKs";
			this.dtpDataKs.ShowWeekNumbers = false;
			this.dtpDataKs.Size = new System.Drawing.Size(130, 26);
			this.dtpDataKs.TabIndex = 3;
			this.dtpDataKs.Value = new System.DateTime(2023, 10, 16, 0, 0, 0, 0);
			// 
			// label12
			// 
			this.label12.AutoSize = true;
			this.label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.label12.Location = new System.Drawing.Point(3, 46);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(135, 17);
			this.label12.TabIndex = 2;
			this.label12.Text = "Księgować pod datą";
			// 
			// cbTypD
			// 
			this.cbTypD.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.cbTypD.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cbTypD.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cbTypD.DisplayMemberColList = new string[0];
			this.cbTypD.FocusedBackColor = System.Drawing.Color.LemonChiffon;
			this.cbTypD.FocusedForeColor = System.Drawing.Color.Black;
			this.cbTypD.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.cbTypD.FormattingEnabled = true;
			this.cbTypD.Location = new System.Drawing.Point(103, 4);
			this.cbTypD.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.cbTypD.Name = "cbTypD";
			this.cbTypD.Size = new System.Drawing.Size(608, 27);
			this.cbTypD.TabIndex = 1;
			// 
			// label11
			// 
			this.label11.AutoSize = true;
			this.label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.label11.Location = new System.Drawing.Point(3, 10);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(94, 17);
			this.label11.TabIndex = 0;
			this.label11.Text = "Typ dowodów";
			// 
			// panKeys
			// 
			this.panKeys.Controls.Add(this.btnSave);
			this.panKeys.Controls.Add(this.btnExit);
			this.panKeys.Dock = System.Windows.Forms.DockStyle.Right;
			this.panKeys.Location = new System.Drawing.Point(772, 0);
			this.panKeys.Name = "panKeys";
			this.panKeys.Size = new System.Drawing.Size(126, 468);
			this.panKeys.TabIndex = 3;
			// 
			// btnSave
			// 
			this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnSave.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.Image")));
			this.btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnSave.Location = new System.Drawing.Point(14, 24);
			this.btnSave.Name = "btnSave";
			this.btnSave.Size = new System.Drawing.Size(100, 30);
			this.btnSave.TabIndex = 3;
			this.btnSave.Text = "Wykonaj";
			this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnSave.UseVisualStyleBackColor = true;
			this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
			// 
			// btnExit
			// 
			this.btnExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnExit.CausesValidation = false;
			this.btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnExit.Image = ((System.Drawing.Image)(resources.GetObject("btnExit.Image")));
			this.btnExit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnExit.Location = new System.Drawing.Point(14, 60);
			this.btnExit.Name = "btnExit";
			this.btnExit.Size = new System.Drawing.Size(100, 30);
			this.btnExit.TabIndex = 0;
			this.btnExit.Text = "Rezygnuje";
			this.btnExit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnExit.UseVisualStyleBackColor = true;
			this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
			// 
			// errorProv
			// 
			this.errorProv.ContainerControl = this;
			// 
			// panUwagi
			// 
			this.panUwagi.Controls.Add(this.lblUwagi);
			this.panUwagi.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panUwagi.Location = new System.Drawing.Point(0, 442);
			this.panUwagi.Name = "panUwagi";
			this.panUwagi.Size = new System.Drawing.Size(772, 26);
			this.panUwagi.TabIndex = 2;
			// 
			// lblUwagi
			// 
			this.lblUwagi.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lblUwagi.Location = new System.Drawing.Point(0, 0);
			this.lblUwagi.Name = "lblUwagi";
			this.lblUwagi.Size = new System.Drawing.Size(772, 26);
			this.lblUwagi.TabIndex = 0;
			// 
			// F_TransDekrety
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
			this.CancelButton = this.btnExit;
			this.ClientSize = new System.Drawing.Size(898, 468);
			this.Controls.Add(this.panUwagi);
			this.Controls.Add(this.flpHeader);
			this.Controls.Add(this.panKeys);
			this.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.KeyPreview = true;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.MinimumSize = new System.Drawing.Size(914, 480);
			this.Name = "F_TransDekrety";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Transmisja dekretów do faktur z pliku";
			this.Activated += new System.EventHandler(this.F_TransDekrety_Activated);
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.F_TransDekrety_FormClosed);
			this.Shown += new System.EventHandler(this.F_TransDekrety_Shown);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_TransDekrety_KeyDown);
			this.flpHeader.ResumeLayout(false);
			this.panInfo.ResumeLayout(false);
			this.panInfo.PerformLayout();
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			this.panRej.ResumeLayout(false);
			this.panRej.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.dtpDataDow)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dtpDataKs)).EndInit();
			this.panKeys.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.errorProv)).EndInit();
			this.panUwagi.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

	}
}
