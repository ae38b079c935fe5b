/*
 * Adds or edits one position of a posting schema stored in the fksAutomatySzcz table, for the
 * schema key passed in by the parent list form. Load fills the lookup combos (side, amount
 * algorithm, settlement ROR) first; Shown then reads the schema name, opens the row through a
 * SqlDataAdapter and binds every control to that row via one BindingSource, so edits land straight
 * in the DataRowView. KontoInfo reacts to the chosen account by enabling the OE panel and
 * filtering the ROR list. Saving validates the controls, writes the row back, refreshes the parent
 * list and either closes (edit) or opens a fresh blank row (add).
 */
using System;
using System.Data;
using Microsoft.Data.SqlClient;
using System.Windows.Forms;
using lanroVio;
using gnCommonControls;

namespace SYRORIX
{
	/// <summary>
	/// Formularz dodawania/edycji pozycji schematu księgowań
	/// </summary>
	public class F_SchematyKsSzcz_Add : System.Windows.Forms.Form
	{
		/// <summary>
		/// Schema key; every query and the INSERT statement restrict to or write this value, with
		/// single quotes doubled before it is placed in the SQL text.
		/// </summary>
		private readonly string _SK;
		/// <summary>
		/// ID of the edited row; -1 means a new position, which makes OpenData select no row and
		/// add a blank one.
		/// </summary>
		private int _IDPoz;
		private FormSettingStore frmSettings;
		private readonly F_SchematyKsSzcz frmSchematySzcz;

		/// <summary>
		/// Holds the schema header row read in Shown; its Nazwa fills the info label.
		/// </summary>
		private DataTable dokInfo;
		/// <summary>
		/// Single-row table filled by da and shown through bs; it is replaced on every OpenData
		/// call.
		/// </summary>
		private DataTable dt;
		private DataTable dtROR;
		private SqlDataAdapter da;
		/// <summary>
		/// The row being edited; null until OpenData succeeds and finds or adds a row, and most
		/// handlers assume it is set.
		/// </summary>
		private DataRowView drv;

		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.FlowLayoutPanel flpHeader;
		private System.Windows.Forms.Panel panKeys;
		private System.Windows.Forms.Button btnExit;
		private System.Windows.Forms.Button btnSave;
		private System.Windows.Forms.Panel panInfo;
		private System.Windows.Forms.Label lblInfo;
		private System.Windows.Forms.ContextMenuStrip cmsTresc;
		private System.Windows.Forms.ToolStripMenuItem cmsTresc_OKRES;
		private System.Windows.Forms.ToolStripMenuItem cmsTresc_NrKolejny;
		private System.Windows.Forms.ErrorProvider errorProv;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.ToolTip toolTip;
		private System.Windows.Forms.Panel panBottom;
		private gnCommonControls.gnTextBoxCtrl tbAktualizacja;
		private gnCommonControls.gnTextBoxCtrl tbUzytkownik;
		private System.Windows.Forms.GroupBox gbDanePodstawowe;
		private System.Windows.Forms.Label label1;
		private gnCommonControls.gnTextBoxCtrl tbTresc;
		private gnCommonControls.gnComboBoxCtrl tbStrona;
		private System.Windows.Forms.Label lblBiezacySTan;
		private gnCommonControls.gnTextBoxCtrl tbKonto;
		private System.Windows.Forms.Button btnIndeks;
		private gnCommonControls.gnTextBoxCtrl tbLP;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.Label label2;
		private gnCommonControls.gnComboBoxCtrlEx tbROR;
		private gnCommonControls.gnComboBoxCtrlEx tbAlg;
		private System.Windows.Forms.ToolStripMenuItem cmsTresc_Rodzaj;
		private System.Windows.Forms.ToolStripMenuItem cmsTresc_NrInwentarzowy;
		private System.Windows.Forms.ToolStripMenuItem cmsTresc_Nazwa;
		private lanroVio.DropDownButton btnMaskaFaktury;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.CheckBox chRozks;
		private System.Windows.Forms.CheckBox chZaznaczyc;
		private System.Windows.Forms.ToolStripMenuItem rORToolStripMenuItem;
		private System.Windows.Forms.Panel panOE;
		private System.Windows.Forms.Label lblOE;
		private System.Windows.Forms.Button btnAddOE;
		private gnCommonControls.gnTextBoxCtrl tbOE;
		private System.Windows.Forms.Button btnOE;

		/// <summary>
		/// Rozrachunki value of the account last handled by KontoInfo; the -1 start value marks
		/// that no account has been handled yet, so the first call keeps the row's existing ROR.
		/// </summary>
		private short _Rozrachunki = -1;

		/// <summary>
		/// Wraps dtROR so KontoInfo can filter the ROR combo by the account's Rozrachunki without
		/// reloading.
		/// </summary>
		private readonly BindingSource bsROR = new BindingSource();
		/// <summary>
		/// Binding source of the edited row; all control bindings point here, so swapping its
		/// DataSource in OpenData rebinds them to the new row.
		/// </summary>
		private readonly BindingSource bs = new BindingSource();

		#region Form constructor
		/// <summary>
		/// Tworzy instancje formularza dodawania/edycji pozycji schematu księgowań
		/// </summary>
		public F_SchematyKsSzcz_Add(F_SchematyKsSzcz fSchematySzcz, string SK, int IDPoz)
		{
			// Controls must exist before the fields that reference them are used; only the values
			// are stored here, data is loaded later by Load and Shown.
			InitializeComponent();
			_SK = SK;
			this._IDPoz = IDPoz;
			// Settings store keyed by the form's Name, which InitializeComponent has already set.
			frmSettings = new FormSettingStore(this.Name);
			this.frmSchematySzcz = fSchematySzcz;
		}
		#endregion

		/// <summary>
		/// ID of the edited row; valid only after OpenData has set drv and the row carries an ID,
		/// otherwise the cast throws.
		/// </summary>
		public int CurrID
		{
			get
			{
				return (int)drv["ID"];
			}
		}

		/// <summary>
		/// Next free position number for the schema: ISNULL(MAX(LP),0)+1, so LPs 1, 2, 5 give 6 and
		/// a schema with no positions gives 1.
		/// </summary>
		private int GetNewLP()
		{
			return Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL(string.Format(
				"SELECT TOP 1 ISNULL(MAX(LP),0)+1 FROM fksAutomatySzcz WHERE SK='{0}'",_SK.Replace("'", "''"))));
		}

		/// <summary>
		/// Builds the data sources of the three lookup combos; it runs from Load so they exist
		/// before Shown binds SelectedValue to the row.
		/// </summary>
		private void Slowniki()
		{
			// Slowniki
			DataTable dtSlowniki = new DataTable();
			// The side key column is typed bool, so the 1 and 0 stored below become true for Wn
			// and false for Ma.
			DataColumn Wart = new DataColumn("ID", typeof(bool));
			dtSlowniki.Columns.Add(Wart);
			DataColumn Nazwa = new DataColumn("Nazwa", typeof(string));
			dtSlowniki.Columns.Add(Nazwa);
			DataRow dr = dtSlowniki.NewRow();
			dr[Wart] = 1; dr[Nazwa] = "Wn";
			dtSlowniki.Rows.Add(dr);
			dr = dtSlowniki.NewRow();
			dr[Wart] = 0; dr[Nazwa] = "Ma";
			dtSlowniki.Rows.Add(dr);
			tbStrona.DisplayMember = "Nazwa";
			tbStrona.ValueMember = "ID";
			// DisplayMember and ValueMember are set before DataSource so the combo shows names
			// from the first binding on.
			tbStrona.DataSource = dtSlowniki;
			
			// Algorithm list; rows appear in the combo in the order they are added here, fixed
			// symbols first, then rate-based ones read from the database.
			DataTable dtAlg = new DataTable();
			DataColumn Symbol = new DataColumn("Symbol", typeof(string));
			dtAlg.Columns.Add(Symbol);
			DataColumn NazwaAlg = new DataColumn("Nazwa", typeof(string));
			dtAlg.Columns.Add(NazwaAlg);
			
			dr = dtAlg.NewRow();
			dr[Symbol] = "BRUTTO"; dr[NazwaAlg] = "BRUTTO - Brutto";
			dtAlg.Rows.Add(dr);
			dr = dtAlg.NewRow();
			dr[Symbol] = "NETTO"; dr[NazwaAlg] = "NETTO - Netto";
			dtAlg.Rows.Add(dr);
			dr = dtAlg.NewRow();
			dr[Symbol] = "NETTO20"; dr[NazwaAlg] = "NETTO20 - Netto * 20%";
			dtAlg.Rows.Add(dr);
			dr = dtAlg.NewRow();
			dr[Symbol] = "NETTO25"; dr[NazwaAlg] = "NETTO25 - Netto * 25% ";
			dtAlg.Rows.Add(dr);
			dr = dtAlg.NewRow();
			dr[Symbol] = "NETTO75"; dr[NazwaAlg] = "NETTO75 - Netto * 75%";
			dtAlg.Rows.Add(dr);
			dr = dtAlg.NewRow();
			dr[Symbol] = "NETTO80"; dr[NazwaAlg] = "NETTO80 - Netto * 80%";
			dtAlg.Rows.Add(dr);
			dr = dtAlg.NewRow();
			dr[Symbol] = "NETTO_VAT50_25"; dr[NazwaAlg] = "NETTO_VAT50_25 - (Netto + VAT50) * 25 %";
			dtAlg.Rows.Add(dr);
			dr = dtAlg.NewRow();
			dr[Symbol] = "NETTO_VAT50_75";dr[NazwaAlg] = "NETTO_VAT50_75 - (Netto + VAT50) * 75 %";
			dtAlg.Rows.Add(dr);
			dr = dtAlg.NewRow();
			dr[Symbol] = "NETTO_OP"; dr[NazwaAlg] = "NETTO_OP - Netto opodatkowane (NETTO-NETTO_ZW)";
			dtAlg.Rows.Add(dr);

			// One NETTO_ entry per VAT rate: when one of the first two characters is a space the
			// other one is kept, so ' 8' gives NETTO_8 and '5 ' gives NETTO_5, otherwise the code
			// is used whole, e.g. NETTO_23; the name gets ' %' except for the exempt code ZW in
			// any of its three casings.
			DataTable dtVatNetto = CommonInfo.OpenSQLDataTable("SELECT Symbol='NETTO_'+ CASE WHEN Substring(VAT,1,1)=' ' THEN Substring(VAT,2,1)\r\n" +
							   "\t\t    WHEN Substring(VAT,2,1)=' ' THEN Substring(VAT,1,1)\tELSE VAT END, \r\n" +
		"            Nazwa='Netto wg stawki VAT  '+ VAT+ CASE WHEN (VAT='ZW') OR (VAT='zw') OR (VAT='Zw') THEN '' ELSE ' %' END\r\n " +
		"\t        FROM tslVAT    ORDER BY VAT");
			// Each read row becomes a combo entry whose text is the symbol, ' - ' and the name; an
			// empty rate table just adds nothing.
			int i = dtVatNetto.Rows.Count;
			if (i > 0)
			{
				for (int x = 0; x < i; x++)
				{
					dr = dtAlg.NewRow();
					dr[Symbol] = (string)dtVatNetto.Rows[x]["Symbol"];
					dr[NazwaAlg] = (string)dtVatNetto.Rows[x]["Symbol"] + " - " + (string)dtVatNetto.Rows[x]["Nazwa"];
					dtAlg.Rows.Add(dr);
				}
			}

			dr = dtAlg.NewRow();
			dr[Symbol] = "VAT"; dr[NazwaAlg] = "VAT - VAT";
			dtAlg.Rows.Add(dr);
			dr = dtAlg.NewRow();
			dr[Symbol] = "VAT50"; dr[NazwaAlg] = "VAT50 - połowa VAT";
			dtAlg.Rows.Add(dr);
			dr = dtAlg.NewRow();
			dr[Symbol] = "VAT50_20"; dr[NazwaAlg] = "VAT50_20 - VAT50 * 20 %";
			dtAlg.Rows.Add(dr);
			dr = dtAlg.NewRow();
			dr[Symbol] = "VAT50_25"; dr[NazwaAlg] = "VAT50_25 - VAT50 * 25 %";
			dtAlg.Rows.Add(dr);
			dr = dtAlg.NewRow();
			dr[Symbol] = "VAT50_75";	dr[NazwaAlg] = "VAT50_75 - VAT50 * 75 %";
			dtAlg.Rows.Add(dr);
			dr = dtAlg.NewRow();
			dr[Symbol] = "VAT50_80"; dr[NazwaAlg] = "VAT50_80 - VAT50 * 80 %";
			dtAlg.Rows.Add(dr);
			dr = dtAlg.NewRow();
			dr[Symbol] = "VATWSKA"; dr[NazwaAlg] = "VATWSKA - VAT - wskaźnik A";
			dtAlg.Rows.Add(dr);
			dr = dtAlg.NewRow();
			dr[Symbol] = "VATWSKC"; dr[NazwaAlg] = "VATWSKC - VAT - wskaźnik C";
			dtAlg.Rows.Add(dr);
		
			// VAT_ entries use the trimmed rate and skip the exempt ZW codes, since an exempt rate
			// has no VAT amount.
			DataTable dtVATWyb = CommonInfo.OpenSQLDataTable("SELECT Symbol='VAT_'+ Ltrim(Rtrim(VAT)), Nazwa=' VAT  wg stawki '+ VAT+' %'\r\n             FROM tslVAT  WHERE VAT<>'ZW' AND VAT<>'zw' AND VAT<>'Zw'  ORDER BY VAT");
			i = dtVATWyb.Rows.Count;
			if (i > 0)
			{
				for (int x = 0; x < i; x++)
				{
					dr = dtAlg.NewRow();
					dr[Symbol] = (string)dtVATWyb.Rows[x]["Symbol"];
					dr[NazwaAlg] = (string)dtVATWyb.Rows[x]["Symbol"] + " - " + (string)dtVATWyb.Rows[x]["Nazwa"];
					dtAlg.Rows.Add(dr);
				}
			}

			// VAT_G_ entries come from distinct non-null VAT groups, one per group thanks to GROUP
			// BY.
			DataTable dtVatGrupy = CommonInfo.OpenSQLDataTable("SELECT Symbol='VAT_G_'+ Ltrim(Rtrim(GVat)),Nazwa=' VAT dla grupy '+ GVat\r\n             FROM fksGrupyVat WHERE GVat Is Not Null  GROUP BY GVat  ORDER BY GVat");
			i = dtVatGrupy.Rows.Count;
			if (i > 0)
			{
				for (int x = 0; x < i; x++)
				{
					dr = dtAlg.NewRow();
					dr[Symbol] = (string)dtVatGrupy.Rows[x]["Symbol"];
					dr[NazwaAlg] = (string)dtVatGrupy.Rows[x]["Symbol"] + " - " + (string)dtVatGrupy.Rows[x]["Nazwa"];
					dtAlg.Rows.Add(dr);
				}
			}

			tbAlg.DisplayMember = "Nazwa";
			tbAlg.ValueMember = "Symbol";
			tbAlg.DataSource = dtAlg;
			
			// Napis joins the ROR code and its name (empty when the name is null) for display;
			// sorting by Rozrachunki keeps entries of the same settlement type together.
			dtROR = CommonInfo.OpenSQLDataTable("select Napis=ROR+' - '+IsNull(Nazwa,''), * from fksWykazROR ORDER BY Rozrachunki,ROR");
			bsROR.DataSource = dtROR;
			
			tbROR.DisplayMember = "Napis";
			tbROR.ValueMember = "ROR";
			tbROR.DataSource = bsROR;			
			// Clearing the selection leaves the ROR empty until the binding or KontoInfo sets it.
			tbROR.SelectedItem = null;
		}

		/// <summary>
		/// Prepares the adapter for the row selected by _IDPoz, fills dt and sets drv; on failure
		/// it shows the message and leaves bs and drv untouched.
		/// </summary>
		private void OpenData()
		{
			bool dataOK = false;
			try
			{
				dt = new DataTable();

				//Odczyt danych
				SqlCommand selectCommand = new SqlCommand(String.Format("select * from fksAutomatySzcz WHERE ID={0}", _IDPoz),CommonInfo.Conn);
				// AddWithKey brings the key and column lengths into dt; Shown reads MaxLength from
				// these columns to limit the text boxes.
				da = new SqlDataAdapter(selectCommand);
				da.MissingSchemaAction = MissingSchemaAction.AddWithKey;

				//Update
				SqlCommand insertCommand = new SqlCommand(String.Format(
				   @"insert into fksAutomatySzcz (SK,Lp,Konto,Strona,OE, Algorytm,Rozks,ROR,Tresc,Wsk,Aktualizacja,Uzytkownik)
                                  Values ('{0}',@Lp,@Konto,@Strona,@OE, @Algorytm,@Rozks,@ROR,@Tresc,@Wsk,@Aktualizacja, @Uzytkownik)", _SK.Replace("'", "''")),da.SelectCommand.Connection);
				// Every parameter below maps to the column of the same name and takes the row's
				// current value when da.Update runs.
				string pNazwa;

				SqlCommand updateCommand = new SqlCommand(
					@"Update fksAutomatySzcz SET Lp=@Lp, Konto=@Konto,Strona=@strona, OE=@OE, Algorytm=@Algorytm,Wsk=@Wsk,Tresc=@Tresc,Rozks=@Rozks,
                        ROR=@ROR,Aktualizacja=@Aktualizacja, Uzytkownik=@Uzytkownik WHERE ID=@ID",da.SelectCommand.Connection);

				pNazwa = "Lp";
				insertCommand.Parameters.Add(new SqlParameter("@" + pNazwa, SqlDbType.SmallInt, 0,pNazwa ));
				insertCommand.Parameters["@" + pNazwa].SourceVersion = DataRowVersion.Current;
				insertCommand.Parameters["@" + pNazwa].SourceColumn = pNazwa;

				pNazwa = "Konto";
				insertCommand.Parameters.Add(new SqlParameter("@" + pNazwa, SqlDbType.NVarChar, 0, pNazwa));
				insertCommand.Parameters["@" + pNazwa].SourceVersion = DataRowVersion.Current;
				insertCommand.Parameters["@" + pNazwa].SourceColumn = pNazwa;

				pNazwa = "Strona";
				insertCommand.Parameters.Add(new SqlParameter("@" + pNazwa, SqlDbType.NVarChar, 0, pNazwa));
				insertCommand.Parameters["@" + pNazwa].SourceVersion = DataRowVersion.Current;
				insertCommand.Parameters["@" + pNazwa].SourceColumn = pNazwa;

				pNazwa = "OE";
				insertCommand.Parameters.Add(new SqlParameter("@" + pNazwa, SqlDbType.NVarChar, 0, pNazwa));
				insertCommand.Parameters["@" + pNazwa].SourceVersion = DataRowVersion.Current;
				insertCommand.Parameters["@" + pNazwa].SourceColumn = pNazwa;

				pNazwa = "Algorytm";
				insertCommand.Parameters.Add(new SqlParameter("@" + pNazwa, SqlDbType.VarChar, 0, pNazwa));
				insertCommand.Parameters["@" + pNazwa].SourceVersion = DataRowVersion.Current;
				insertCommand.Parameters["@" + pNazwa].SourceColumn = pNazwa;

				pNazwa = "Wsk";
				insertCommand.Parameters.Add(new SqlParameter("@" + pNazwa, SqlDbType.Bit, 0, pNazwa));
				insertCommand.Parameters["@" + pNazwa].SourceVersion = DataRowVersion.Current;
				insertCommand.Parameters["@" + pNazwa].SourceColumn = pNazwa;

				pNazwa = "Tresc";
				insertCommand.Parameters.Add(new SqlParameter("@" + pNazwa, SqlDbType.NVarChar, 0, pNazwa));
				insertCommand.Parameters["@" + pNazwa].SourceVersion = DataRowVersion.Current;
				insertCommand.Parameters["@" + pNazwa].SourceColumn = pNazwa;

				pNazwa = "ROR";
				insertCommand.Parameters.Add(new SqlParameter("@" + pNazwa, SqlDbType.NVarChar, 0, pNazwa));
				insertCommand.Parameters["@" + pNazwa].SourceVersion = DataRowVersion.Current;
				insertCommand.Parameters["@" + pNazwa].SourceColumn = pNazwa;

				pNazwa = "Rozks";
				insertCommand.Parameters.Add(new SqlParameter("@" + pNazwa, SqlDbType.Bit, 0, pNazwa));
				insertCommand.Parameters["@" + pNazwa].SourceVersion = DataRowVersion.Current;
				insertCommand.Parameters["@" + pNazwa].SourceColumn = pNazwa;

				pNazwa = "Aktualizacja";
				insertCommand.Parameters.Add(new SqlParameter("@" + pNazwa, SqlDbType.DateTime, 0, pNazwa));
				insertCommand.Parameters["@" + pNazwa].SourceVersion = DataRowVersion.Current;
				insertCommand.Parameters["@" + pNazwa].SourceColumn = pNazwa;

				pNazwa = "Uzytkownik";
				insertCommand.Parameters.Add(new SqlParameter("@" + pNazwa, SqlDbType.NVarChar, 0, pNazwa));
				insertCommand.Parameters["@" + pNazwa].SourceVersion = DataRowVersion.Current;
				insertCommand.Parameters["@" + pNazwa].SourceColumn = pNazwa;

				// ID is only in the UPDATE command, as its WHERE key; the INSERT leaves it to the
				// database.
				pNazwa = "ID";
				updateCommand.Parameters.Add(new SqlParameter("@" + pNazwa, SqlDbType.Int, 0, pNazwa));
				updateCommand.Parameters["@" + pNazwa].SourceVersion = DataRowVersion.Current;
				updateCommand.Parameters["@" + pNazwa].SourceColumn = pNazwa;

				pNazwa = "Lp";
				updateCommand.Parameters.Add(new SqlParameter("@" + pNazwa, SqlDbType.SmallInt, 0, pNazwa));
				updateCommand.Parameters["@" + pNazwa].SourceVersion = DataRowVersion.Current;
				updateCommand.Parameters["@" + pNazwa].SourceColumn = pNazwa;

				pNazwa = "Konto";
				updateCommand.Parameters.Add(new SqlParameter("@" + pNazwa, SqlDbType.NVarChar, 0, pNazwa));
				updateCommand.Parameters["@" + pNazwa].SourceVersion = DataRowVersion.Current;
				updateCommand.Parameters["@" + pNazwa].SourceColumn = pNazwa;

				pNazwa = "Strona";
				updateCommand.Parameters.Add(new SqlParameter("@" + pNazwa, SqlDbType.NVarChar, 0, pNazwa));
				updateCommand.Parameters["@" + pNazwa].SourceVersion = DataRowVersion.Current;
				updateCommand.Parameters["@" + pNazwa].SourceColumn = pNazwa;

				pNazwa = "OE";
				updateCommand.Parameters.Add(new SqlParameter("@" + pNazwa, SqlDbType.NVarChar, 0, pNazwa));
				updateCommand.Parameters["@" + pNazwa].SourceVersion = DataRowVersion.Current;
				updateCommand.Parameters["@" + pNazwa].SourceColumn = pNazwa;

				pNazwa = "Algorytm";
				updateCommand.Parameters.Add(new SqlParameter("@" + pNazwa, SqlDbType.VarChar, 0, pNazwa));
				updateCommand.Parameters["@" + pNazwa].SourceVersion = DataRowVersion.Current;
				updateCommand.Parameters["@" + pNazwa].SourceColumn = pNazwa;
			
				pNazwa = "Wsk";
				updateCommand.Parameters.Add(new SqlParameter("@" + pNazwa, SqlDbType.Bit, 0, pNazwa));
				updateCommand.Parameters["@" + pNazwa].SourceVersion = DataRowVersion.Current;
				updateCommand.Parameters["@" + pNazwa].SourceColumn = pNazwa;

				pNazwa = "Tresc";
				updateCommand.Parameters.Add(new SqlParameter("@" + pNazwa, SqlDbType.NVarChar, 0, pNazwa));
				updateCommand.Parameters["@" + pNazwa].SourceVersion = DataRowVersion.Current;
				updateCommand.Parameters["@" + pNazwa].SourceColumn = pNazwa;

				pNazwa = "ROR";
				updateCommand.Parameters.Add(new SqlParameter("@" + pNazwa, SqlDbType.NVarChar, 0, pNazwa));
				updateCommand.Parameters["@" + pNazwa].SourceVersion = DataRowVersion.Current;
				updateCommand.Parameters["@" + pNazwa].SourceColumn = pNazwa;

				pNazwa = "Rozks";
				updateCommand.Parameters.Add(new SqlParameter("@" + pNazwa, SqlDbType.Bit, 0, pNazwa));
				updateCommand.Parameters["@" + pNazwa].SourceVersion = DataRowVersion.Current;
				updateCommand.Parameters["@" + pNazwa].SourceColumn = pNazwa;

				pNazwa = "Aktualizacja";
				updateCommand.Parameters.Add(new SqlParameter("@" + pNazwa, SqlDbType.DateTime, 0, pNazwa));
				updateCommand.Parameters["@" + pNazwa].SourceVersion = DataRowVersion.Current;
				updateCommand.Parameters["@" + pNazwa].SourceColumn = pNazwa;

				pNazwa = "Uzytkownik";
				updateCommand.Parameters.Add(new SqlParameter("@" + pNazwa, SqlDbType.NVarChar, 0, pNazwa));
				updateCommand.Parameters["@" + pNazwa].SourceVersion = DataRowVersion.Current;
				updateCommand.Parameters["@" + pNazwa].SourceColumn = pNazwa;

				da.InsertCommand = insertCommand;
				da.UpdateCommand = updateCommand;
				// With _IDPoz equal to -1 no row matches, so dt ends up empty but with its schema,
				// ready for AddNew.
				da.Fill(dt);
				dataOK = true;
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message);
			}
			#region  Wyswietl dane i ustaw pozostale wartosci do kontrolek na formatkach
			if (dataOK)
			{
				bs.DataSource = dt;
				// New position: a blank row gets the schema key, the next LP, Wn side, both flags
				// off and the current user and time.
				if (this._IDPoz == -1)
				{
					bs.AddNew();
					drv = bs.Current as DataRowView;
					drv["SK"] = this._SK;
					drv["Lp"] = this.GetNewLP();
					drv["Strona"] = 1;
					drv["Wsk"] = 0;
					drv["Rozks"] = 0;
					drv["Aktualizacja"] = System.DateTime.Now;
					drv["Uzytkownik"] = CommonInfo.LoginName;
					// Pushes the values set directly on drv out to the already bound controls,
					// which matters when OpenData runs again after a save.
					bs.ResetCurrentItem();
				}
				else
				{
					// If the requested ID was not found, Current is null and drv becomes null,
					// which makes Shown skip the bindings.
					drv = bs.Current as DataRowView;
					drv.BeginEdit();
				}
			}
			#endregion
		}


		/// <summary>
		/// Validates, writes the row and refreshes the parent; after an add the form stays open
		/// with a new blank row, after an edit it closes with OK.
		/// </summary>
		private void SaveData()
		{
			bool Nowy = (_IDPoz == -1);
			// Runs the Validating handlers of all enabled controls: LP must be non-zero, the
			// account and the algorithm non-empty.
			if (this.ValidateChildren(ValidationConstraints.Enabled))
			{
				if (base.Validate())
				{
					try
					{
						// Moving focus fires the Leave handler of the control being edited, so
						// KontoInfo or the OE lookup update the row before it is written.
						this.tbLP.Focus();
						// Dane wspolne
						drv["Uzytkownik"] = CommonInfo.LoginName;
						drv["Aktualizacja"] = DateTime.Now;

						// EndEdit commits the pending edit into dt; da.Update then issues the
						// INSERT for an added row or the UPDATE for a modified one.
						bs.EndEdit();
						da.Update(dt);
						// The parent reloads its list and gets the row's ID when it has one,
						// otherwise -1.
						this.frmSchematySzcz.LoadData(drv["ID"] != System.DBNull.Value ? Convert.ToInt32(this.drv["ID"]) : -1);
						if (Nowy)
						{
							this._IDPoz = -1;
							// Reopening with -1 adds another blank row with the next LP, so
							// positions can be entered one after another.
							this.OpenData();
							this.tbKonto.Focus();
						}
						else
						{
							this.DialogResult = DialogResult.OK;
							this.Close();
						}
					}
					catch (SqlException ex)
					{
						// Only SQL errors are caught here; the row stays committed in dt and the
						// form stays open.
						CommonInfo.SQLErrorHandlerMsg(ex);
					}
				}
			}
			else
			{
				MessageBox.Show("Nie wszystkie pola zostały prawidłowo wypełnione", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}
		}


		private void btnOE_Click(object sender, EventArgs e)
		{
			WyszukajOE(string.Empty);
		}

		/// <summary>
		/// On leaving the OE box, an exact match among current objects shows its name; an unknown
		/// code opens the search prefilled with what was typed, and an empty box clears the name.
		/// </summary>
		private void tbOE_Leave(object sender, EventArgs e)
		{
			if (this.tbOE.Text.Length > 0)
			{
				DataTable dt = CommonInfo.OpenSQLDataTable(String.Format(
					@"select OE,Nazwa FROM fksObiektyEwidencyjne
                    WHERE Aktualny=1 AND OE='{0}'", this.tbOE.Text.Trim().Replace("'", "''")));
				if (dt.Rows.Count == 0)
				{
					this.WyszukajOE(this.tbOE.Text.Trim());
				}
				else
				{
					this.lblOE.Text = (string)dt.Rows[0]["Nazwa"];
				}
			}
			else
			{
				this.lblOE.Text = "";
			}
		}

		private void btnAddOE_Click(object sender, EventArgs e)
		{
			this.AddOE();
		}

		private void btnSave_Click(object sender, EventArgs e)
		{
			this.SaveData();
		}

		private void btnExit_Click(object sender, EventArgs e)
		{
			this.Close();
		}

      	/// <summary>
      	/// Lookups must exist before Shown binds the combos, and Load comes first.
      	/// </summary>
      	private void F_SchematyKsSzcz_Add_Load(object sender, EventArgs e)
		{
			Slowniki();
		}
		
		/// <summary>
		/// KeyPreview is on, so the form sees keys before its controls; unknown keys keep Handled
		/// false and pass on.
		/// </summary>
		private void F_SchematyKsSzcz_Add_KeyDown(object sender, KeyEventArgs e)
		{
			e.Handled = false; // Dla dzialania KeyDown na formatce rodzicu
			lanroVio.AcceleratorKey acckey = new AcceleratorKey(e.KeyData);
			if (Parametry.accelHash.ContainsKey(acckey))
			{
				// Search and insert act on whichever of the account or OE box has focus; any
				// recognized accelerator is marked handled even when nothing was done for it.
				switch ((Accelerators)Parametry.accelHash[e.KeyData])
				{
					case Accelerators.Search:
						//Wywolanie wyszukiwania
						if (this.tbKonto.Focused)
						{
							this.WyszukajKonto();
						}else if (this.tbOE.Focused)
						{
							this.WyszukajOE(string.Empty);
						}
						break;
					case Accelerators.InsertDict:
						if (this.tbOE.Focused)
						{
							//Wywolanie dodawania obiektu ewidencyjnego
							this.AddOE();
						}
						break;
					case Accelerators.Exit:
						this.Close();
						break;
					case Accelerators.Save:
						this.SaveData();
						break;
				}
				e.Handled = true;
			}
		}
		/// <summary>
		/// Opens the account search over the chart of accounts for the current context and year;
		/// the &lt;DisplayFields&gt; and &lt;SearchFields&gt; markers stay in the query for
		/// F_SearchForm.
		/// </summary>
		private void WyszukajKonto()
		{
			F_SearchForm szukaj = new F_SearchForm();
			szukaj.SearchQuery = String.Format("SELECT <DisplayFields> FROM fktPlanKont WHERE (JK={0}) AND (RokObr='{1}') AND <SearchFields> ORDER BY Konto",
							(short)CommonInfo.CurrentIDContext, CommonInfo.CurrentStringContext2);
			szukaj.KeyField = "Konto";
			szukaj.KeyFieldVisble = true;
			szukaj.Fields4Filter = new string[] { "Konto", "Nazwa" };
			szukaj.Fields4FilterType = new string[] { "S", "S" };
			szukaj.FieldsNames = new string[] { "Konto", "Nazwa" };
			szukaj.DefaultField = "Konto";
			szukaj.ConnectionString = CommonInfo.ConnectionString;
			if (szukaj.ShowDialog() == System.Windows.Forms.DialogResult.OK)
			{
				var scd = szukaj.KeyValue;
				if (scd != null)
				{
					string szuk = (string)scd;
					// Only a non-empty key replaces the account; the text binding writes it to the
					// row at once, and KontoInfo follows on the box's Leave.
					if (szuk != string.Empty)
					{
						this.tbKonto.Text = szuk;
					}
				}
			}
			szukaj.Dispose();
		}
				

		/// <summary>
		/// Runs after Load, so the combos already have their sources; a missing schema header stops
		/// here before any data is opened or bound.
		/// </summary>
		private void F_SchematyKsSzcz_Add_Shown(object sender, EventArgs e)
		{
			dokInfo = CommonInfo.OpenSQLDataTable(string.Format(
			@"select Nazwa from fksAutomaty  WHERE SK='{0}'", _SK.Replace("'", "''")));

			if (dokInfo.Rows.Count == 0)
			{
				MessageBox.Show("Wystąpiły problemy z odczytem schematu");
				return;
			}
			this.lblInfo.Text = dokInfo.Rows[0]["Nazwa"] as string;
			this.OpenData();
			// No row means OpenData failed or the ID was not found; the controls then stay
			// unbound.
			if (this.drv == null)
			{
				return;
			}

			// OnPropertyChanged writes each keystroke to the row, so drv is current when Leave
			// handlers and KontoInfo read it; the true flag turns formatting on for the value.
			this.tbLP.DataBindings.Add("Text", this.bs, "LP", true, DataSourceUpdateMode.OnPropertyChanged); // Kontrolka, Property, Ojciec, sciezka, Meta (true), Zapisywanie Text
			this.tbLP.MaxLength = 4;
			this.tbKonto.DataBindings.Add("Text", this.bs, "Konto", true, DataSourceUpdateMode.OnPropertyChanged); // Kontrolka, Property, Ojciec, sciezka, Meta (true), Zapisywanie Text
			// Text limits follow the database column sizes loaded by AddWithKey, while LP gets a
			// fixed four digits.
			this.tbKonto.MaxLength = dt.Columns["Konto"].MaxLength;
			this.tbOE.DataBindings.Add("Text", this.bs, "OE", true, DataSourceUpdateMode.OnPropertyChanged); // Kontrolka, Property, Ojciec, sciezka, Meta (true), Zapisywanie Text
			this.tbOE.MaxLength = dt.Columns["OE"].MaxLength;
			this.tbStrona.DataBindings.Add("SelectedValue", this.bs, "Strona", true, DataSourceUpdateMode.OnPropertyChanged);
            this.tbAlg.DataBindings.Add("SelectedValue", this.bs, "Algorytm", true, DataSourceUpdateMode.OnPropertyChanged);
			this.tbTresc.DataBindings.Add("Text", this.bs, "Tresc", true, DataSourceUpdateMode.OnPropertyChanged); // Kontrolka, Property, Ojciec, sciezka, Meta (true), Zapisywanie Text
			this.tbTresc.MaxLength = dt.Columns["Tresc"].MaxLength;

			this.tbROR.DataBindings.Add("SelectedValue", this.bs, "ROR", true, DataSourceUpdateMode.OnPropertyChanged);
			// Check boxes and the footer fields use the default update mode, which writes on
			// validation.
			this.chZaznaczyc.DataBindings.Add("Checked", this.bs, "Wsk");
			this.chRozks.DataBindings.Add("Checked", this.bs, "Rozks");

			this.tbAktualizacja.DataBindings.Add("Text", this.bs, "Aktualizacja");
			this.tbUzytkownik.DataBindings.Add("Text", this.bs, "Uzytkownik");
			// Sets the OE panel and the ROR filter for the account already on the row.
			this.KontoInfo();
		}

		private void btnIndeks_Click(object sender, System.EventArgs e)
		{
			this.WyszukajKonto();
		}

		/// <summary>
		/// Appends the clicked menu item's text as a placeholder to the entry text, e.g. 'Zakup'
		/// plus '%Kontrahent' gives 'Zakup %Kontrahent'; an empty box takes the placeholder alone.
		/// </summary>
		private void cmsTresc_Item_Click(object sender, System.EventArgs e)
		{
			string str = ((ToolStripMenuItem)sender).Text;
			if (this.tbTresc.Text.Length == 0)
			{
				this.tbTresc.Text = str;
			}
			else
			{
				this.tbTresc.Text += " " + str;
			}
			// The text is also written to drv directly and the bound controls refreshed, so the
			// row holds the new text without waiting for the binding.
			this.drv["Tresc"] = this.tbTresc.Text;
			this.bs.ResetCurrentItem();
		}

		private void tbKonto_Leave(object sender, EventArgs e)
		{
			this.KontoInfo();
		}

		private void tbLP_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// TextAsInt returning 0 covers both an empty box and a typed zero; cancelling keeps
			// the error icon until a valid value is entered.
			e.Cancel = this.tbLP.TextAsInt() == 0;
			if (e.Cancel)
			{
				this.errorProv.SetError(this.tbLP, "Błędna wartość LP");
			}
		}

		private void tbLP_Validated(object sender, System.EventArgs e)
		{
			this.errorProv.SetError(this.tbLP,string.Empty);
		}

		private void tbKonto_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			e.Cancel = this.tbKonto.TextLength == 0;
			if (e.Cancel)
			{
				this.errorProv.SetError(this.tbKonto, "Konto musi być wybrane");
			}
		}

		private void tbKonto_Validated(object sender, EventArgs e)
		{
			this.errorProv.SetError(this.tbKonto,string.Empty);
		}

		private void tbAlg_Validated(object sender, EventArgs e)
		{
			this.errorProv.SetError(this.tbAlg, string.Empty);
		}

		private void tbAlg_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			e.Cancel = this.tbAlg.Text.Length == 0;
			if (e.Cancel)
			{
				this.errorProv.SetError(this.tbAlg, "Pole musi być wypełnione");
			}
		}

		/// <summary>
		/// Reads the account's Rozrachunki and ObiektEwid from the chart of accounts and adjusts
		/// the OE and ROR parts of the row to them; an empty or unknown account counts as
		/// Rozrachunki 0 and no OE.
		/// </summary>
		private void KontoInfo()
		{
			this.lblOE.Text = string.Empty;
			string Konto = this.tbKonto.Text;
			short CurrencyRozrachunki = 0;
			bool CurrencyOE = false;

			if (Konto.Length > 0)
			{
				DataTable kontoDt = CommonInfo.OpenSQLDataTable(String.Format(
				@"select  Rozrachunki, ObiektEwid FROM fktPlanKont 
                    WHERE (JK={0}) AND (RokObr='{1}') AND (Konto='{2}')", Convert.ToInt16(CommonInfo.CurrentIDContext), CommonInfo.CurrentStringContext2,Konto.Trim().Replace("'", "''")));
				// Odczyt z planu kont
				if (kontoDt.Rows.Count > 0)
				{
					// A value that cannot be converted, such as a null, leaves the default 0 or
					// false.
					try
					{
						CurrencyRozrachunki = Convert.ToInt16(kontoDt.Rows[0]["Rozrachunki"]);
					}
					catch
					{
					}
					try
					{
						CurrencyOE = Convert.ToBoolean(kontoDt.Rows[0]["ObiektEwid"]);
					}
					catch
					{
					}					
				}
			}

			this.panOE.Enabled = CurrencyOE;

			// An account without objects clears the OE on the row; ReadValue reloads the box from
			// its only binding, the Text binding added in Shown.
			if (!this.panOE.Enabled)
			{
				this.drv["OE"] = DBNull.Value;
				this.tbOE.DataBindings[0].ReadValue();
			}
			// Uwzgledenie rozrachunkow
			if (CurrencyRozrachunki != _Rozrachunki)
			{
				if (_Rozrachunki > -1)
				{
					this.drv["ROR"] = DBNull.Value;
				}
				_Rozrachunki = CurrencyRozrachunki;
				// The combo then lists only ROR entries of the account's settlement type.
				this.bsROR.Filter = String.Format("Rozrachunki={0}", CurrencyRozrachunki);

				// A ROR already on the row is looked up again and cleared when its own settlement
				// type differs from the account's.
				if (this.drv["ROR"] !=System.DBNull.Value)
				{
					DataTable DokDT = CommonInfo.OpenSQLDataTable(String.Format("SELECT Rozrachunki FROM fksWykazROR WHERE ROR='{0}'", ((string)this.drv["ROR"]).Replace("'", "''")));
					if (DokDT.Rows.Count > 0)
					{
						short roz = Convert.ToInt16(DokDT.Rows[0]["Rozrachunki"]);
						if (CurrencyRozrachunki != roz)
						{
							this.drv["ROR"] = DBNull.Value;
						}
					}
				}
				
				// An account with settlements that still has no ROR takes the combo's current
				// selection; if that fails the ROR stays empty.
				if (CurrencyRozrachunki > 0 && this.drv["ROR"] == DBNull.Value)
				{
					try
					{
						this.drv["ROR"] = this.tbROR.SelectedValue;
					}
					catch
					{
					}
				}
			}
		}

		/// <summary>
		/// Opens the search over current objects; does nothing while the OE panel is disabled, i.e.
		/// the account takes no objects.
		/// </summary>
		private void WyszukajOE(string PoczOE)
		{
			if (!this.panOE.Enabled)
			{
				return;
			}
			F_SearchForm szukaj = new F_SearchForm();

			szukaj.SearchQuery = "SELECT <DisplayFields> FROM fksObiektyEwidencyjne  WHERE Aktualny = 1 AND <SearchFields> ORDER BY OE";
			szukaj.KeyField = "OE";
			szukaj.KeyFieldVisble = true;
			szukaj.Fields4Filter = new string[] { "OE", "Nazwa" };
			szukaj.Fields4FilterType = new string[] { "S", "S" };
			szukaj.FieldsNames = new string[] { "OE", "Nazwa" };
			szukaj.DefaultField = "OE";
			szukaj.DefaultValues = new string[] { PoczOE, "" };
			// A non-empty start text searches at once for codes beginning with it, which is how
			// tbOE_Leave offers matches for a partial code.
			if (PoczOE != string.Empty)
			{
				szukaj.DefaultFieldOperand = F_SearchForm.Operands.StartsWith;
				szukaj.AutoSearch = true;
			}
			szukaj.ConnectionString = CommonInfo.ConnectionString;
			if (szukaj.ShowDialog() == System.Windows.Forms.DialogResult.OK)
			{
				var scd = szukaj.KeyValue;
				if (scd != null)
				{
					var szuk = (string)scd;
					// A chosen code fills the box and its name; an empty key only clears the name
					// label.
					if (szuk != string.Empty)
					{
						this.tbOE.Text = szuk;
						this.NazwaOE(szuk);
					}
					else
					{
						this.lblOE.Text = "";
					}
				}
			}
			szukaj.Dispose();
		}

		/// <summary>
		/// Finds objects whose code begins with S1 and takes the first in code order: '10' with
		/// codes '100' and '101' picks '100', which replaces the code on the row; no match shows
		/// '???'.
		/// </summary>
		private void NazwaOE(string S1)
		{
			DataTable GetNazwaDT = CommonInfo.OpenSQLDataTable(String.Format(
		   @"SELECT OE,Nazwa from fksObiektyEwidencyjne WHERE
                             (Substring(IsNull(OE,''),1,{0})='{1}') ORDER BY OE",
					S1.Length, S1.Replace("'", "''")));
			if (GetNazwaDT.Rows.Count > 0)
			{
				if (S1 != (string)GetNazwaDT.Rows[0]["OE"])
				{
					this.drv["OE"] = (string)GetNazwaDT.Rows[0]["OE"];
					this.bs.ResetCurrentItem();
				}
				this.lblOE.Text = (string)GetNazwaDT.Rows[0]["Nazwa"];
			}
			else
			{
				this.lblOE.Text = "???";
			}
		}

		/// <summary>
		/// Opens the new-object form; on OK its UID is used to read the code, which is then put on
		/// the row and its name shown.
		/// </summary>
		private void AddOE()
		{
			using (F_OE_Add OE = new F_OE_Add(Guid.Empty))
			{
				if (OE.ShowDialog() == DialogResult.OK)
				{
					Guid col = OE.CurrUID;
					// Guid.Empty means no object was created, so nothing changes.
					if (col != Guid.Empty)
					{
						DataTable GetNazwaDT = CommonInfo.OpenSQLDataTable(String.Format("SELECT OE FROM fksObiektyEwidencyjne WHERE UID='{0}'",col));
						if (GetNazwaDT.Rows.Count > 0)
						{
							object val = GetNazwaDT.Rows[0]["OE"];
							if (val != DBNull.Value)
							{
								this.drv["OE"] = (string)GetNazwaDT.Rows[0]["OE"];
								this.NazwaOE((string)GetNazwaDT.Rows[0]["OE"]);
								this.bs.ResetCurrentItem();
							}

						}
					}
				}
			}
		}
		#region Dispose
		/// <summary>
		/// Frees the designer components such as the error provider, tooltip and context menu.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		#endregion

		#region Windows Form Designer generated code
		//Nie modyfikować !!
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_SchematyKsSzcz_Add));
			this.flpHeader = new System.Windows.Forms.FlowLayoutPanel();
			this.gbDanePodstawowe = new System.Windows.Forms.GroupBox();
			this.label3 = new System.Windows.Forms.Label();
			this.chRozks = new System.Windows.Forms.CheckBox();
			this.chZaznaczyc = new System.Windows.Forms.CheckBox();
			this.cmsTresc = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.cmsTresc_OKRES = new System.Windows.Forms.ToolStripMenuItem();
			this.cmsTresc_NrKolejny = new System.Windows.Forms.ToolStripMenuItem();
			this.cmsTresc_Rodzaj = new System.Windows.Forms.ToolStripMenuItem();
			this.cmsTresc_NrInwentarzowy = new System.Windows.Forms.ToolStripMenuItem();
			this.cmsTresc_Nazwa = new System.Windows.Forms.ToolStripMenuItem();
			this.rORToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.label9 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.lblBiezacySTan = new System.Windows.Forms.Label();
			this.btnIndeks = new System.Windows.Forms.Button();
			this.label7 = new System.Windows.Forms.Label();
			this.panKeys = new System.Windows.Forms.Panel();
			this.btnExit = new System.Windows.Forms.Button();
			this.btnSave = new System.Windows.Forms.Button();
			this.panInfo = new System.Windows.Forms.Panel();
			this.lblInfo = new System.Windows.Forms.Label();
			this.errorProv = new System.Windows.Forms.ErrorProvider(this.components);
			this.toolTip = new System.Windows.Forms.ToolTip(this.components);
			this.panBottom = new System.Windows.Forms.Panel();
			this.panOE = new System.Windows.Forms.Panel();
			this.lblOE = new System.Windows.Forms.Label();
			this.btnAddOE = new System.Windows.Forms.Button();
			this.btnOE = new System.Windows.Forms.Button();
			this.tbOE = new gnCommonControls.gnTextBoxCtrl();
			this.btnMaskaFaktury = new lanroVio.DropDownButton();
			this.tbAlg = new gnCommonControls.gnComboBoxCtrlEx();
			this.tbROR = new gnCommonControls.gnComboBoxCtrlEx();
			this.tbTresc = new gnCommonControls.gnTextBoxCtrl();
			this.tbStrona = new gnCommonControls.gnComboBoxCtrl();
			this.tbKonto = new gnCommonControls.gnTextBoxCtrl();
			this.tbLP = new gnCommonControls.gnTextBoxCtrl();
			this.tbAktualizacja = new gnCommonControls.gnTextBoxCtrl();
			this.tbUzytkownik = new gnCommonControls.gnTextBoxCtrl();
			System.Windows.Forms.Label lblDataWprowadzenia = new System.Windows.Forms.Label();
			System.Windows.Forms.Label lblWprowadzil = new System.Windows.Forms.Label();
			this.flpHeader.SuspendLayout();
			this.gbDanePodstawowe.SuspendLayout();
			this.cmsTresc.SuspendLayout();
			this.panKeys.SuspendLayout();
			this.panInfo.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.errorProv)).BeginInit();
			this.panBottom.SuspendLayout();
			this.panOE.SuspendLayout();
			this.SuspendLayout();
			// 
			// lblDataWprowadzenia
			// 
			lblDataWprowadzenia.AutoSize = true;
			lblDataWprowadzenia.Location = new System.Drawing.Point(394, 4);
			lblDataWprowadzenia.Name = "lblDataWprowadzenia";
			lblDataWprowadzenia.Size = new System.Drawing.Size(41, 17);
			lblDataWprowadzenia.TabIndex = 2;
			lblDataWprowadzenia.Text = "Dnia:";
			// 
			// lblWprowadzil
			// 
			lblWprowadzil.AutoSize = true;
			lblWprowadzil.Location = new System.Drawing.Point(14, 7);
			lblWprowadzil.Name = "lblWprowadzil";
			lblWprowadzil.Size = new System.Drawing.Size(89, 17);
			lblWprowadzil.TabIndex = 0;
			lblWprowadzil.Text = "Aktualizował:";
			// 
			// flpHeader
			// 
			this.flpHeader.AutoScroll = true;
			this.flpHeader.Controls.Add(this.gbDanePodstawowe);
			this.flpHeader.Dock = System.Windows.Forms.DockStyle.Fill;
			this.flpHeader.Location = new System.Drawing.Point(0, 30);
			this.flpHeader.Margin = new System.Windows.Forms.Padding(0);
			this.flpHeader.Name = "flpHeader";
			this.flpHeader.Size = new System.Drawing.Size(839, 429);
			this.flpHeader.TabIndex = 1;
			// 
			// gbDanePodstawowe
			// 
			this.gbDanePodstawowe.Controls.Add(this.panOE);
			this.gbDanePodstawowe.Controls.Add(this.label3);
			this.gbDanePodstawowe.Controls.Add(this.chRozks);
			this.gbDanePodstawowe.Controls.Add(this.chZaznaczyc);
			this.gbDanePodstawowe.Controls.Add(this.btnMaskaFaktury);
			this.gbDanePodstawowe.Controls.Add(this.tbAlg);
			this.gbDanePodstawowe.Controls.Add(this.label9);
			this.gbDanePodstawowe.Controls.Add(this.tbROR);
			this.gbDanePodstawowe.Controls.Add(this.label2);
			this.gbDanePodstawowe.Controls.Add(this.label1);
			this.gbDanePodstawowe.Controls.Add(this.tbTresc);
			this.gbDanePodstawowe.Controls.Add(this.tbStrona);
			this.gbDanePodstawowe.Controls.Add(this.lblBiezacySTan);
			this.gbDanePodstawowe.Controls.Add(this.tbKonto);
			this.gbDanePodstawowe.Controls.Add(this.btnIndeks);
			this.gbDanePodstawowe.Controls.Add(this.tbLP);
			this.gbDanePodstawowe.Controls.Add(this.label7);
			this.gbDanePodstawowe.Location = new System.Drawing.Point(1, 0);
			this.gbDanePodstawowe.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
			this.gbDanePodstawowe.Name = "gbDanePodstawowe";
			this.gbDanePodstawowe.Size = new System.Drawing.Size(833, 351);
			this.gbDanePodstawowe.TabIndex = 0;
			this.gbDanePodstawowe.TabStop = false;
			this.gbDanePodstawowe.Text = "Pozycja schematu ksiegowań";
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(13, 272);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(98, 17);
			this.label3.TabIndex = 24;
			this.label3.Text = "Rozksięgować";
			this.label3.Visible = false;
			// 
			// chRozks
			// 
			this.chRozks.AutoSize = true;
			this.chRozks.Location = new System.Drawing.Point(150, 271);
			this.chRozks.Name = "chRozks";
			this.chRozks.Size = new System.Drawing.Size(274, 21);
			this.chRozks.TabIndex = 23;
			this.chRozks.Text = "         <- dotyczy tylko rozlicznia zakupu";
			this.chRozks.UseVisualStyleBackColor = true;
			this.chRozks.Visible = false;
			// 
			// chZaznaczyc
			// 
			this.chZaznaczyc.AutoSize = true;
			this.chZaznaczyc.Location = new System.Drawing.Point(150, 118);
			this.chZaznaczyc.Name = "chZaznaczyc";
			this.chZaznaczyc.Size = new System.Drawing.Size(134, 21);
			this.chZaznaczyc.TabIndex = 22;
			this.chZaznaczyc.Text = "Zaznaczyć konto";
			this.chZaznaczyc.UseVisualStyleBackColor = true;
			// 
			// cmsTresc
			// 
			this.cmsTresc.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.cmsTresc_OKRES,
			this.cmsTresc_NrKolejny,
			this.cmsTresc_Rodzaj,
			this.cmsTresc_NrInwentarzowy,
			this.cmsTresc_Nazwa,
			this.rORToolStripMenuItem});
			this.cmsTresc.Name = "cmsCeny";
			this.cmsTresc.Size = new System.Drawing.Size(163, 136);
			// 
			// cmsTresc_OKRES
			// 
			this.cmsTresc_OKRES.Name = "cmsTresc_OKRES";
			this.cmsTresc_OKRES.Size = new System.Drawing.Size(162, 22);
			this.cmsTresc_OKRES.Tag = "%OKRES";
			this.cmsTresc_OKRES.Text = "%NrFaktury";
			this.cmsTresc_OKRES.Click += new System.EventHandler(this.cmsTresc_Item_Click);
			// 
			// cmsTresc_NrKolejny
			// 
			this.cmsTresc_NrKolejny.Name = "cmsTresc_NrKolejny";
			this.cmsTresc_NrKolejny.Size = new System.Drawing.Size(162, 22);
			this.cmsTresc_NrKolejny.Text = "%Kontrahent";
			this.cmsTresc_NrKolejny.Click += new System.EventHandler(this.cmsTresc_Item_Click);
			// 
			// cmsTresc_Rodzaj
			// 
			this.cmsTresc_Rodzaj.Name = "cmsTresc_Rodzaj";
			this.cmsTresc_Rodzaj.Size = new System.Drawing.Size(162, 22);
			this.cmsTresc_Rodzaj.Text = "%NrKontrahenta";
			this.cmsTresc_Rodzaj.Click += new System.EventHandler(this.cmsTresc_Item_Click);
			// 
			// cmsTresc_NrInwentarzowy
			// 
			this.cmsTresc_NrInwentarzowy.Name = "cmsTresc_NrInwentarzowy";
			this.cmsTresc_NrInwentarzowy.Size = new System.Drawing.Size(162, 22);
			this.cmsTresc_NrInwentarzowy.Text = "%Pracownik";
			this.cmsTresc_NrInwentarzowy.Click += new System.EventHandler(this.cmsTresc_Item_Click);
			// 
			// cmsTresc_Nazwa
			// 
			this.cmsTresc_Nazwa.Name = "cmsTresc_Nazwa";
			this.cmsTresc_Nazwa.Size = new System.Drawing.Size(162, 22);
			this.cmsTresc_Nazwa.Text = "%Urzad";
			this.cmsTresc_Nazwa.Click += new System.EventHandler(this.cmsTresc_Item_Click);
			// 
			// rORToolStripMenuItem
			// 
			this.rORToolStripMenuItem.Name = "rORToolStripMenuItem";
			this.rORToolStripMenuItem.Size = new System.Drawing.Size(162, 22);
			this.rORToolStripMenuItem.Text = "%ROR";
			// 
			// label9
			// 
			this.label9.AutoSize = true;
			this.label9.Location = new System.Drawing.Point(14, 25);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(24, 17);
			this.label9.TabIndex = 0;
			this.label9.Text = "Lp";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(13, 206);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(132, 17);
			this.label2.TabIndex = 14;
			this.label2.Text = "Rozrachunki (ROR)";
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(13, 178);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(96, 17);
			this.label1.TabIndex = 11;
			this.label1.Text = "Treśc dekretu";
			// 
			// lblBiezacySTan
			// 
			this.lblBiezacySTan.AutoSize = true;
			this.lblBiezacySTan.Location = new System.Drawing.Point(11, 87);
			this.lblBiezacySTan.Name = "lblBiezacySTan";
			this.lblBiezacySTan.Size = new System.Drawing.Size(50, 17);
			this.lblBiezacySTan.TabIndex = 5;
			this.lblBiezacySTan.Text = "Strona";
			// 
			// btnIndeks
			// 
			this.btnIndeks.CausesValidation = false;
			this.btnIndeks.FlatAppearance.BorderSize = 0;
			this.btnIndeks.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnIndeks.Image = ((System.Drawing.Image)(resources.GetObject("btnIndeks.Image")));
			this.btnIndeks.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnIndeks.Location = new System.Drawing.Point(7, 48);
			this.btnIndeks.Name = "btnIndeks";
			this.btnIndeks.Size = new System.Drawing.Size(86, 29);
			this.btnIndeks.TabIndex = 2;
			this.btnIndeks.TabStop = false;
			this.btnIndeks.Text = "&Konto";
			this.btnIndeks.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnIndeks.UseVisualStyleBackColor = true;
			this.btnIndeks.Click += new System.EventHandler(this.btnIndeks_Click);
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Location = new System.Drawing.Point(13, 148);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(63, 17);
			this.label7.TabIndex = 7;
			this.label7.Text = "Algorytm";
			// 
			// panKeys
			// 
			this.panKeys.Controls.Add(this.btnExit);
			this.panKeys.Controls.Add(this.btnSave);
			this.panKeys.Dock = System.Windows.Forms.DockStyle.Right;
			this.panKeys.Location = new System.Drawing.Point(839, 30);
			this.panKeys.Name = "panKeys";
			this.panKeys.Size = new System.Drawing.Size(115, 459);
			this.panKeys.TabIndex = 2;
			// 
			// btnExit
			// 
			this.btnExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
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
			this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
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
			// panInfo
			// 
			this.panInfo.BackColor = System.Drawing.Color.LightCyan;
			this.panInfo.Controls.Add(this.lblInfo);
			this.panInfo.Dock = System.Windows.Forms.DockStyle.Top;
			this.panInfo.Location = new System.Drawing.Point(0, 0);
			this.panInfo.Name = "panInfo";
			this.panInfo.Size = new System.Drawing.Size(954, 30);
			this.panInfo.TabIndex = 0;
			// 
			// lblInfo
			// 
			this.lblInfo.AutoSize = true;
			this.lblInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.lblInfo.Location = new System.Drawing.Point(14, 7);
			this.lblInfo.Name = "lblInfo";
			this.lblInfo.Size = new System.Drawing.Size(31, 15);
			this.lblInfo.TabIndex = 0;
			this.lblInfo.Text = "Info";
			// 
			// errorProv
			// 
			this.errorProv.ContainerControl = this;
			// 
			// panBottom
			// 
			this.panBottom.BackColor = System.Drawing.SystemColors.Control;
			this.panBottom.Controls.Add(this.tbAktualizacja);
			this.panBottom.Controls.Add(lblDataWprowadzenia);
			this.panBottom.Controls.Add(this.tbUzytkownik);
			this.panBottom.Controls.Add(lblWprowadzil);
			this.panBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panBottom.Location = new System.Drawing.Point(0, 459);
			this.panBottom.Name = "panBottom";
			this.panBottom.Size = new System.Drawing.Size(839, 30);
			this.panBottom.TabIndex = 1;
			// 
			// panOE
			// 
			this.panOE.Controls.Add(this.lblOE);
			this.panOE.Controls.Add(this.btnAddOE);
			this.panOE.Controls.Add(this.tbOE);
			this.panOE.Controls.Add(this.btnOE);
			this.panOE.Location = new System.Drawing.Point(2, 232);
			this.panOE.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.panOE.Name = "panOE";
			this.panOE.Size = new System.Drawing.Size(830, 32);
			this.panOE.TabIndex = 25;
			// 
			// lblOE
			// 
			this.lblOE.AutoSize = true;
			this.lblOE.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.lblOE.ForeColor = System.Drawing.SystemColors.Highlight;
			this.lblOE.Location = new System.Drawing.Point(307, 9);
			this.lblOE.Name = "lblOE";
			this.lblOE.Size = new System.Drawing.Size(72, 17);
			this.lblOE.TabIndex = 3;
			this.lblOE.Text = "nazwa OE";
			// 
			// btnAddOE
			// 
			this.btnAddOE.CausesValidation = false;
			this.btnAddOE.FlatAppearance.BorderSize = 0;
			this.btnAddOE.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnAddOE.Image = ((System.Drawing.Image)(resources.GetObject("btnAddOE.Image")));
			this.btnAddOE.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnAddOE.Location = new System.Drawing.Point(118, 3);
			this.btnAddOE.Name = "btnAddOE";
			this.btnAddOE.Size = new System.Drawing.Size(24, 23);
			this.btnAddOE.TabIndex = 1;
			this.btnAddOE.TabStop = false;
			this.btnAddOE.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnAddOE.UseVisualStyleBackColor = true;
			this.btnAddOE.Click += new System.EventHandler(this.btnAddOE_Click);
			// 
			// btnOE
			// 
			this.btnOE.CausesValidation = false;
			this.btnOE.FlatAppearance.BorderSize = 0;
			this.btnOE.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnOE.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.btnOE.Image = ((System.Drawing.Image)(resources.GetObject("btnOE.Image")));
			this.btnOE.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnOE.Location = new System.Drawing.Point(8, 3);
			this.btnOE.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.btnOE.Name = "btnOE";
			this.btnOE.Size = new System.Drawing.Size(104, 23);
			this.btnOE.TabIndex = 0;
			this.btnOE.TabStop = false;
			this.btnOE.Text = "&OE";
			this.btnOE.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnOE.UseVisualStyleBackColor = true;
			this.btnOE.Click += new System.EventHandler(this.btnOE_Click);
			// 
			// tbOE
			// 
			this.tbOE.AutoSelectText = false;
			this.tbOE.FocusedBackColor = System.Drawing.Color.LemonChiffon;
			this.tbOE.FocusedForeColor = System.Drawing.Color.Black;
			this.tbOE.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.tbOE.Hint = null;
			this.tbOE.HintForeColor = System.Drawing.Color.Gray;
			this.errorProv.SetIconAlignment(this.tbOE, System.Windows.Forms.ErrorIconAlignment.MiddleLeft);
			this.tbOE.Location = new System.Drawing.Point(148, 3);
			this.tbOE.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.tbOE.Name = "tbOE";
			this.tbOE.Size = new System.Drawing.Size(145, 26);
			this.tbOE.TabIndex = 2;
			this.tbOE.Leave += new System.EventHandler(this.tbOE_Leave);
			// 
			// btnMaskaFaktury
			// 
			this.btnMaskaFaktury.Location = new System.Drawing.Point(766, 174);
			this.btnMaskaFaktury.Menu = this.cmsTresc;
			this.btnMaskaFaktury.Name = "btnMaskaFaktury";
			this.btnMaskaFaktury.Size = new System.Drawing.Size(54, 25);
			this.btnMaskaFaktury.TabIndex = 13;
			this.btnMaskaFaktury.Text = "<";
			this.btnMaskaFaktury.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnMaskaFaktury.UseVisualStyleBackColor = true;
			// 
			// tbAlg
			// 
			this.tbAlg.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.tbAlg.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.tbAlg.DisplayMemberColList = new string[0];
			this.tbAlg.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.tbAlg.FocusedBackColor = System.Drawing.Color.LemonChiffon;
			this.tbAlg.FocusedForeColor = System.Drawing.Color.Black;
			this.tbAlg.FormattingEnabled = true;
			this.tbAlg.Items.AddRange(new object[] {
			"BILANSOWO",
			"KOSZTOWO",
			"INACZEJ"});
			this.tbAlg.Location = new System.Drawing.Point(150, 145);
			this.tbAlg.Name = "tbAlg";
			this.tbAlg.Size = new System.Drawing.Size(468, 24);
			this.tbAlg.TabIndex = 8;
			this.tbAlg.Validating += new System.ComponentModel.CancelEventHandler(this.tbAlg_Validating);
			this.tbAlg.Validated += new System.EventHandler(this.tbAlg_Validated);
			// 
			// tbROR
			// 
			this.tbROR.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.tbROR.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.tbROR.DisplayMemberColList = new string[0];
			this.tbROR.FocusedBackColor = System.Drawing.Color.LemonChiffon;
			this.tbROR.FocusedForeColor = System.Drawing.Color.Black;
			this.tbROR.FormattingEnabled = true;
			this.tbROR.Items.AddRange(new object[] {
			"BILANSOWO",
			"KOSZTOWO",
			"INACZEJ"});
			this.tbROR.Location = new System.Drawing.Point(150, 203);
			this.tbROR.Name = "tbROR";
			this.tbROR.Size = new System.Drawing.Size(468, 24);
			this.tbROR.TabIndex = 15;
			// 
			// tbTresc
			// 
			this.tbTresc.AutoSelectText = false;
			this.tbTresc.FocusedBackColor = System.Drawing.Color.LemonChiffon;
			this.tbTresc.FocusedForeColor = System.Drawing.Color.Black;
			this.tbTresc.Hint = null;
			this.tbTresc.HintForeColor = System.Drawing.Color.Gray;
			this.errorProv.SetIconAlignment(this.tbTresc, System.Windows.Forms.ErrorIconAlignment.MiddleLeft);
			this.tbTresc.Location = new System.Drawing.Point(150, 174);
			this.tbTresc.Name = "tbTresc";
			this.tbTresc.Size = new System.Drawing.Size(610, 23);
			this.tbTresc.TabIndex = 12;
			// 
			// tbStrona
			// 
			this.tbStrona.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.tbStrona.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.tbStrona.FocusedBackColor = System.Drawing.Color.LemonChiffon;
			this.tbStrona.FocusedForeColor = System.Drawing.Color.Black;
			this.tbStrona.FormattingEnabled = true;
			this.tbStrona.Items.AddRange(new object[] {
			"Wn",
			"Ma"});
			this.tbStrona.Location = new System.Drawing.Point(150, 84);
			this.tbStrona.Name = "tbStrona";
			this.tbStrona.Size = new System.Drawing.Size(62, 24);
			this.tbStrona.TabIndex = 6;
			// 
			// tbKonto
			// 
			this.tbKonto.AutoSelectText = false;
			this.tbKonto.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.tbKonto.FocusedBackColor = System.Drawing.Color.LemonChiffon;
			this.tbKonto.FocusedForeColor = System.Drawing.Color.Black;
			this.tbKonto.Hint = null;
			this.tbKonto.HintForeColor = System.Drawing.Color.Gray;
			this.errorProv.SetIconAlignment(this.tbKonto, System.Windows.Forms.ErrorIconAlignment.MiddleLeft);
			this.tbKonto.Location = new System.Drawing.Point(150, 52);
			this.tbKonto.Name = "tbKonto";
			this.tbKonto.Size = new System.Drawing.Size(395, 23);
			this.tbKonto.TabIndex = 3;
			this.tbKonto.Leave += new System.EventHandler(this.tbKonto_Leave);
			this.tbKonto.Validating += new System.ComponentModel.CancelEventHandler(this.tbKonto_Validating);
			this.tbKonto.Validated += new System.EventHandler(this.tbKonto_Validated);
			// 
			// tbLP
			// 
			this.tbLP.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsOnly;
			this.tbLP.AllowNegativeSign = false;
			this.tbLP.AutoSelectText = false;
			this.tbLP.FocusedBackColor = System.Drawing.Color.LemonChiffon;
			this.tbLP.FocusedForeColor = System.Drawing.Color.Black;
			this.tbLP.Hint = null;
			this.tbLP.HintForeColor = System.Drawing.Color.Gray;
			this.tbLP.Location = new System.Drawing.Point(150, 21);
			this.tbLP.Name = "tbLP";
			this.tbLP.Size = new System.Drawing.Size(62, 23);
			this.tbLP.TabIndex = 1;
			this.tbLP.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbLP.Validating += new System.ComponentModel.CancelEventHandler(this.tbLP_Validating);
			this.tbLP.Validated += new System.EventHandler(this.tbLP_Validated);
			// 
			// tbAktualizacja
			// 
			this.tbAktualizacja.AutoSelectText = false;
			this.tbAktualizacja.BackColor = System.Drawing.SystemColors.Control;
			this.tbAktualizacja.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.tbAktualizacja.FocusedBackColor = System.Drawing.Color.LemonChiffon;
			this.tbAktualizacja.FocusedForeColor = System.Drawing.Color.Black;
			this.tbAktualizacja.Hint = null;
			this.tbAktualizacja.HintForeColor = System.Drawing.Color.Gray;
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
			this.tbUzytkownik.Hint = null;
			this.tbUzytkownik.HintForeColor = System.Drawing.Color.Gray;
			this.tbUzytkownik.Location = new System.Drawing.Point(106, 4);
			this.tbUzytkownik.Name = "tbUzytkownik";
			this.tbUzytkownik.ReadOnly = true;
			this.tbUzytkownik.Size = new System.Drawing.Size(276, 23);
			this.tbUzytkownik.TabIndex = 1;
			this.tbUzytkownik.TabStop = false;
			// 
			// F_SchematyKsSzcz_Add
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
			this.CancelButton = this.btnExit;
			this.ClientSize = new System.Drawing.Size(954, 489);
			this.Controls.Add(this.flpHeader);
			this.Controls.Add(this.panBottom);
			this.Controls.Add(this.panKeys);
			this.Controls.Add(this.panInfo);
			this.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.KeyPreview = true;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "F_SchematyKsSzcz_Add";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Schematy księgowań   dodawanie/edycja pozycji";
			this.Load += new System.EventHandler(this.F_SchematyKsSzcz_Add_Load);
			this.Shown += new System.EventHandler(this.F_SchematyKsSzcz_Add_Shown);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_SchematyKsSzcz_Add_KeyDown);
			this.flpHeader.ResumeLayout(false);
			this.gbDanePodstawowe.ResumeLayout(false);
			this.gbDanePodstawowe.PerformLayout();
			this.cmsTresc.ResumeLayout(false);
			this.panKeys.ResumeLayout(false);
			this.panInfo.ResumeLayout(false);
			this.panInfo.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.errorProv)).EndInit();
			this.panBottom.ResumeLayout(false);
			this.panBottom.PerformLayout();
			this.panOE.ResumeLayout(false);
			this.panOE.PerformLayout();
			this.ResumeLayout(false);
		}
		#endregion
	}
}
