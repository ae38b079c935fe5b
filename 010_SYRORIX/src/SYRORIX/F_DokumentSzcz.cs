/*
 * Shows one record of fktDowodyKs, picked by the Guid passed to the constructor, on a form whose
 * dgMain grid uses the designer's dgcdet columns. The constructor only stores its three arguments
 * and prepares the grid: double buffering, no generated columns, and shared header alignment and
 * font. LoadData must be called next. It reads the record through an adapter that can also write
 * edits back, binds it through bs, and calls LoadDetailData and WnMa. It then leaves the bound row
 * in edit mode until the edit is ended or cancelled.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using gnCommonControls;
using lanroVio;
using Microsoft.Data.SqlClient;
using System.Data;

namespace SYRORIX
{
	public partial class F_DokumentSzcz : Form
	{
		/// <summary>
		/// Created in the constructor with the form's Name.
		/// </summary>
		FormSettingStore frmSettings;

		private short _JK;
		private Int32 _NrPaczki;
		private Guid _UIDp;
		private Guid _UIDd = Guid.Empty;
		private string _RokObr;
		private string _OkrSpr = "";
		private bool _Blokada;
		private bool _Odsw;
        private bool _KP;

        /// <summary>
        /// Has dt as its data source after a successful LoadData; its Current item is the single
        /// loaded record, captured in drv.
        /// </summary>
        private readonly BindingSource bs = new BindingSource();
        /// <summary>
        /// LoadData replaces this with a fresh table before querying, so any earlier row and its
        /// pending edits are dropped even if the query then fails.
        /// </summary>
        private DataTable dt = new DataTable();
        private DataTable dtSK = new DataTable();
        /// <summary>
        /// Readonly, so it keeps the NIEkp value given to the constructor for the life of the form.
        /// </summary>
        private readonly bool NieKP;
		private BindingSource bsDetail = new BindingSource();

		private DataTable dtDetail = new DataTable();
        private DataTable dtTyp;
        /// <summary>
        /// Rebuilt on every LoadData call; it keeps the UPDATE command that writes the edited row
        /// back to fktDowodyKs.
        /// </summary>
        private SqlDataAdapter da;
        private SqlDataAdapter daDetail;
        /// <summary>
        /// Row view of the loaded record; LoadData calls BeginEdit on it, so changes are held as
        /// proposed values until EndEdit or CancelEdit.
        /// </summary>
        private DataRowView drv;
        private string TypD = string.Empty;
		private DateTime _DataOd;
		private DateTime _DataDo;
		private DateTime _DataOdR;
		private DateTime _DataDoR;
		private Byte _NumDow;
		private Byte _AutRezNum;
		private Int32 _NrDz;

		private DataTable dtWnMa = new DataTable();
		private readonly BindingSource bsWnMa = new BindingSource();
		private SqlDataAdapter daWnMa;
		private bool TakBud;

		private System.ComponentModel.IContainer components;
		private Panel panTop;
		private Panel panKeys;
		private Button btnExitForm;
		private Button btnSaveHdrData;
		private ErrorProvider errorProv;
		private Panel panSzcz;
		private BindingNavigator bindingNavi;
		private ToolStripLabel bindingNavigatorCount;
		private ToolStripButton bindingNaviMoveFirst;
		private ToolStripSeparator sep1;
		private ToolStripButton bindingNaviMovePrevious;
		private ToolStripTextBox bindingNaviPosition;
		private ToolStripSeparator sep2;
		private ToolStripButton bindingNaviMoveNext;
		private ToolStripButton bindingNavigatorMoveLastItem;
		private ToolStripSeparator sep3;
		private ToolStripButton btnEdit;
		private ToolStripButton btnDelete;
		private ToolStripSeparator sep4;
		private ToolStripButton btnExportToCSV;
		private ToolStripSeparator toolStripSeparator1;
		private Panel panTopDetail;
		private Label lblSzczegoly;
		private Panel panel1;
		private gnTextBoxCtrl tbAktualizacja;
		private gnTextBoxCtrl tbUzytkownik;
		private ToolStripButton btnAdd;
		private ToolStripButton btnClone;
		private Button btnRezerwacja;
		private Label lblTyPrzenJPK;
		private gnComboBoxCtrl cbTyp;
		private gnDateTimePicker dtpDataKs;
		private Label label2;
		private gnDateTimePicker dtpDataDow;
		private Label label1;
		private gnDateTimePicker dtpDataOper;
		private Label lblSymbolWaluty;
		private gnTextBoxCtrl tbNrDow;
		private Label lblNazwa;
		private Label label6;
		private Label label5;
		private Label label4;
		private Label LPaczka;
		private Label LOkr;
		private Label LJedn;
		private CheckBox chTakP;
		private Label lblKonto;
		private DataGridView dgMain;
		private Panel panel2;
		private Label label8;
		private Label label7;
		private Label label3;
		private gnTextBoxCtrl SaldoB;
		private gnTextBoxCtrl SmaB;
		private gnTextBoxCtrl SwnB;
		private gnTextBoxCtrl SaldoP;
		private gnTextBoxCtrl SmaP;
		private gnTextBoxCtrl SwnP;
		private Label label9;
		private gnComboBoxCtrl cbSK;
		private ContextMenuStrip cmsOpcje;
		private ToolStripMenuItem cmsOpcje_K;
		private ToolStripMenuItem cmsOpcje_OE;
		private ToolStripButton btnOkresy;
		private ToolStripMenuItem cmsOpcje_StanyKonta;
		private ToolStripSeparator toolStripSeparator2;
		private ToolStripButton btnFilter;
		private ToolStripDropDownButton btnKP;
		private ToolStripMenuItem btnKPp;
		private ToolStripMenuItem btnKPd;
		private ToolStripMenuItem btnKPk;
		private Label lblKP;
		private ToolStripMenuItem cmOpcje_RS;
		private ToolStripMenuItem cmsOpcje_B;
		private DataGridViewTextBoxColumn dgcdetLpD;
		private DataGridViewTextBoxColumn dgcdetKonto;
		private DataGridViewTextBoxColumn dgcdetNazwaKonta;
		private DataGridViewTextBoxColumn dgcdetWn;
		private DataGridViewTextBoxColumn dgcdetMa;
		private DataGridViewTextBoxColumn dgcdetVatSP;
		private DataGridViewTextBoxColumn dgcdetK;
		private DataGridViewTextBoxColumn dgcdetB;
		private DataGridViewTextBoxColumn dgcdetOE;
		private DataGridViewTextBoxColumn dgcdetTresc;
		private DataGridViewTextBoxColumn dgcdetWnW;
		private DataGridViewTextBoxColumn dgcdetMaW;
		private DataGridViewTextBoxColumn dgcdetIDWaluty;
		private DataGridViewTextBoxColumn dgcdetKurs;
		private DataGridViewTextBoxColumn dgcdetNrTabeli;
		private DataGridViewTextBoxColumn dgcdetDzien;
		private DataGridViewTextBoxColumn dgcdetKontrahent;
		private DataGridViewTextBoxColumn dgcdetAdresKontrahenta;
		private DataGridViewTextBoxColumn dgcdetIDKontrahenta;
		private DataGridViewTextBoxColumn dgcdetNrEto;
		private DataGridViewTextBoxColumn dgcdetIDUrzedu;
		private DataGridViewTextBoxColumn dgcdetOE1;
		private DataGridViewTextBoxColumn dgcdetIlosc;
		private DataGridViewTextBoxColumn dgcdetJm;
		private DataGridViewTextBoxColumn dgcdetSymbol;
		private DataGridViewTextBoxColumn dgcdetCecha;
		private DataGridViewTextBoxColumn dgcdetRozrachunkiN;
		private DataGridViewTextBoxColumn dgcdetROR;
		private DataGridViewTextBoxColumn dgcdetFaktura;
		private DataGridViewTextBoxColumn dgcdetDataWystawienia;
		private DataGridViewTextBoxColumn dgcdetTerminZaplaty;
		private DataGridViewTextBoxColumn dgcdetSposobZaplaty;
		private DataGridViewTextBoxColumn dgcdetDataZaplaty;
		private DataGridViewTextBoxColumn dgcdetUzytkownik;
		private DataGridViewTextBoxColumn dgcdetWskKolor;
		private ToolStripButton btnWczytajEx;
		private ToolStripSeparator toolStripMenuItem1;
		private ToolStripMenuItem cmsOpcje_7;
		private ToolStripMenuItem cmsOpcje_8;
		private ToolStripMenuItem cmsOpcje_OE9;
		private ToolStripMenuItem cmsOpcje_RK;
		private ToolStripButton btnNaleznosci;
		private ToolStripSeparator toolStripMenuItem2;
		private ToolStripMenuItem cmsOpcje_HistZmianDekr;
		private ToolTip toolTip;
		private gnTextBoxCtrl tbKwotaOpGosp;
		private Label lblKwotaOpGosp;
		private gnTextBoxCtrl tbOpisOpGosp;
		private Label lblOpisOpGosp;

		/// <summary>
		/// Stores the document key and the two flags, then styles the grid headers; no data is read
		/// here, which is left to LoadData.
		/// </summary>
		public F_DokumentSzcz( Guid UID, bool Blokada, bool NIEkp )
		{
			InitializeComponent();
			frmSettings = new FormSettingStore(Name);

			_UIDd = UID;
			_Blokada = Blokada;
			NieKP = NIEkp;
			// Double buffering is switched on through the shared helper to cut flicker while the
			// grid repaints.
			CommonInfo.DataGridDoubleBuffered( dgMain, true );
			// With generation off, the grid shows only the designer's dgcdet columns, not one
			// column per field of the bound data.
			dgMain.AutoGenerateColumns = false;

			// These columns get centred headers; the group starting with dgcdetLpD below gets
			// right-aligned ones instead.
			dgcdetK.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
			dgcdetB.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
			dgcdetOE.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
			dgcdetDzien.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
			dgcdetDataWystawienia.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
			dgcdetTerminZaplaty.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
			dgcdetDataZaplaty.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
			dgcdetLpD.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
			dgcdetWn.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
			dgcdetMa.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
			dgcdetVatSP.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
			dgcdetWnW.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
			dgcdetMaW.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
			dgcdetKurs.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
			dgcdetIlosc.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;

			// One Font object is built from the grid's font family at size 10 and assigned to
			// every listed header, so all those headers share a single instance.
			dgcdetK.HeaderCell.Style.Font = new Font(dgMain.Font.Name, 10, FontStyle.Regular);
			dgcdetB.HeaderCell.Style.Font = dgcdetK.HeaderCell.Style.Font;
			dgcdetLpD.HeaderCell.Style.Font = dgcdetK.HeaderCell.Style.Font;
			dgcdetKonto.HeaderCell.Style.Font = dgcdetK.HeaderCell.Style.Font;
			dgcdetNazwaKonta.HeaderCell.Style.Font = dgcdetK.HeaderCell.Style.Font;
			dgcdetWn.HeaderCell.Style.Font = dgcdetK.HeaderCell.Style.Font;
			dgcdetMa.HeaderCell.Style.Font = dgcdetK.HeaderCell.Style.Font;
			dgcdetVatSP.HeaderCell.Style.Font = dgcdetK.HeaderCell.Style.Font;
			dgcdetWnW.HeaderCell.Style.Font = dgcdetK.HeaderCell.Style.Font;
			dgcdetMaW.HeaderCell.Style.Font = dgcdetK.HeaderCell.Style.Font;
			dgcdetOE.HeaderCell.Style.Font = dgcdetK.HeaderCell.Style.Font;
			dgcdetTresc.HeaderCell.Style.Font = dgcdetK.HeaderCell.Style.Font;
			dgcdetKontrahent.HeaderCell.Style.Font = dgcdetK.HeaderCell.Style.Font;
			dgcdetAdresKontrahenta.HeaderCell.Style.Font = dgcdetK.HeaderCell.Style.Font;
			dgcdetNrEto.HeaderCell.Style.Font = dgcdetK.HeaderCell.Style.Font;
			dgcdetIDKontrahenta.HeaderCell.Style.Font = dgcdetK.HeaderCell.Style.Font;
			dgcdetIDUrzedu.HeaderCell.Style.Font = dgcdetK.HeaderCell.Style.Font;
			dgcdetIDWaluty.HeaderCell.Style.Font = dgcdetK.HeaderCell.Style.Font;
			dgcdetDzien.HeaderCell.Style.Font = dgcdetK.HeaderCell.Style.Font;
			dgcdetKurs.HeaderCell.Style.Font = dgcdetK.HeaderCell.Style.Font;
			dgcdetNrTabeli.HeaderCell.Style.Font = dgcdetK.HeaderCell.Style.Font;
			dgcdetOE1.HeaderCell.Style.Font = dgcdetK.HeaderCell.Style.Font;
			dgcdetIlosc.HeaderCell.Style.Font = dgcdetK.HeaderCell.Style.Font;
			dgcdetJm.HeaderCell.Style.Font = dgcdetK.HeaderCell.Style.Font;
			dgcdetSymbol.HeaderCell.Style.Font = dgcdetK.HeaderCell.Style.Font;
			dgcdetCecha.HeaderCell.Style.Font = dgcdetK.HeaderCell.Style.Font;
			dgcdetRozrachunkiN.HeaderCell.Style.Font = dgcdetK.HeaderCell.Style.Font;
			dgcdetROR.HeaderCell.Style.Font = dgcdetK.HeaderCell.Style.Font;
			dgcdetUzytkownik.HeaderCell.Style.Font = dgcdetK.HeaderCell.Style.Font;
			dgcdetFaktura.HeaderCell.Style.Font = dgcdetK.HeaderCell.Style.Font;
			dgcdetSposobZaplaty.HeaderCell.Style.Font = dgcdetK.HeaderCell.Style.Font;
			dgcdetDataWystawienia.HeaderCell.Style.Font = dgcdetK.HeaderCell.Style.Font;
			dgcdetTerminZaplaty.HeaderCell.Style.Font = dgcdetK.HeaderCell.Style.Font;
			dgcdetDataZaplaty.HeaderCell.Style.Font = dgcdetK.HeaderCell.Style.Font;
		}

		/// <summary>
		/// Loads the record for _UIDd, not for UIDpoz; UIDpoz is only handed on to LoadDetailData.
		/// Binding and the follow-up calls run only if the query succeeded.
		/// </summary>
		public void LoadData(Guid UIDpoz)
		{
			// Stays false when the query throws, which keeps the binding steps below from running
			// on an empty table.
			var _ok = false;

			this.dt = new DataTable();
			try
			{
				// The key is passed as a typed UniqueIdentifier parameter rather than joined into
				// the SQL text.
				SqlCommand cmd = new SqlCommand("SELECT * FROM fktDowodyKs WHERE UID=@UID", CommonInfo.Conn);
				cmd.Parameters.Add(new SqlParameter("@UID", SqlDbType.UniqueIdentifier)).Value = _UIDd;
#region "SqlDataAdapter: da"
				this.da = new SqlDataAdapter(cmd);
				// AddWithKey makes Fill also read key and schema details, so dt gets the table's
				// primary key and column constraints along with the data.
				this.da.MissingSchemaAction = MissingSchemaAction.AddWithKey;
				// The update runs on the same connection as the SELECT. It writes back the type,
				// number, three dates, the amount and description, and Aktualizacja, matching the
				// row on UID.
				SqlCommand cmdUpdate = new SqlCommand("UPDATE fktDowodyKs SET Typ=@Typ,NrDow=@NrDow,\r\n                    DataOperacji=@DataOperacji,DataDow=@DataDow, DataKs=@DataKs,KwotaOpGosp=@KwotaOpGosp, OpisOpGosp=@OpisOpGosp,\r\n                   Aktualizacja=@Aktualizacja WHERE UID=@UID", this.da.SelectCommand.Connection);
				string param;
				param = "Typ";
				cmdUpdate.Parameters.Add(new SqlParameter("@" + param, SqlDbType.NVarChar));
				// Each parameter is named after its column and reads that column's Current
				// version. On Update, edited values are sent for each changed row.
				cmdUpdate.Parameters["@" + param].SourceVersion = DataRowVersion.Current;
				cmdUpdate.Parameters["@" + param].SourceColumn = param;
				param = "NrDow";
				cmdUpdate.Parameters.Add(new SqlParameter("@" + param, SqlDbType.NVarChar));
				cmdUpdate.Parameters["@" + param].SourceVersion = DataRowVersion.Current;
				cmdUpdate.Parameters["@" + param].SourceColumn = param;
				param = "DataOperacji";
				cmdUpdate.Parameters.Add(new SqlParameter("@" + param, SqlDbType.DateTime));
				cmdUpdate.Parameters["@" + param].SourceVersion = DataRowVersion.Current;
				cmdUpdate.Parameters["@" + param].SourceColumn = param;
				param = "DataDow";
				cmdUpdate.Parameters.Add(new SqlParameter("@" + param, SqlDbType.DateTime));
				cmdUpdate.Parameters["@" + param].SourceVersion = DataRowVersion.Current;
				cmdUpdate.Parameters["@" + param].SourceColumn = param;
                param = "DataKs";
                cmdUpdate.Parameters.Add(new SqlParameter("@" + param, SqlDbType.DateTime));
                cmdUpdate.Parameters["@" + param].SourceVersion = DataRowVersion.Current;
                cmdUpdate.Parameters["@" + param].SourceColumn = param;
                param = "KwotaOpGosp";
                cmdUpdate.Parameters.Add(new SqlParameter("@" + param, SqlDbType.Decimal));
                cmdUpdate.Parameters["@" + param].SourceVersion = DataRowVersion.Current;
                cmdUpdate.Parameters["@" + param].SourceColumn = param;
                param = "OpisOpGosp";
                cmdUpdate.Parameters.Add(new SqlParameter("@" + param, SqlDbType.NVarChar));
                cmdUpdate.Parameters["@" + param].SourceVersion = DataRowVersion.Current;
                cmdUpdate.Parameters["@" + param].SourceColumn = param;
                param = "Aktualizacja";
				cmdUpdate.Parameters.Add(new SqlParameter("@" + param, SqlDbType.DateTime));
				cmdUpdate.Parameters["@" + param].SourceVersion = DataRowVersion.Current;
				cmdUpdate.Parameters["@" + param].SourceColumn = param;
				param = "Uzytkownik";
				cmdUpdate.Parameters.Add(new SqlParameter("@" + param, SqlDbType.NVarChar));
				cmdUpdate.Parameters["@" + param].SourceVersion = DataRowVersion.Current;
				cmdUpdate.Parameters["@" + param].SourceColumn = param;
				// UID is read from the row itself, so the WHERE clause hits the same record that
				// was filled.
				param = "UID";
				cmdUpdate.Parameters.Add(new SqlParameter("@" + param, SqlDbType.UniqueIdentifier));
				cmdUpdate.Parameters["@" + param].SourceVersion = DataRowVersion.Current;
				cmdUpdate.Parameters["@" + param].SourceColumn = param;
				// Only an update command is assigned, so this adapter is set up for saving changes
				// to the loaded record, not for adding or deleting rows.
				this.da.UpdateCommand = cmdUpdate;
				// SqlDataAdapter.Fill opens the connection if it is closed and closes it again
				// afterwards.
				this.da.Fill(dt);
                _ok = true;
                #endregion
            }
			catch (Exception ex)
			{
				// Any failure while building the adapter or filling is only shown to the user; _ok
				// stays false, so dt remains the empty table created above.
				MessageBox.Show( ex.Message );
			}

            if (_ok)
            {
				bs.DataSource = dt;
				// Taken right after setting the data source, while bs points at the first, and
				// here only, row.
				drv = bs.Current as DataRowView;

				// Detail loading and WnMa come after the header row is bound, so both run with the
				// document already loaded.
				LoadDetailData(UIDpoz);
				WnMa();
				// Opens the edit only after the detail loading and WnMa have run.
				drv.BeginEdit();
				// Makes controls bound to bs re-read the current item, so they show the freshly
				// loaded values.
				bs.ResetCurrentItem();
			}
		}
	}
}
