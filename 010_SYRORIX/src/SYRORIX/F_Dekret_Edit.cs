/*
 * Runs a dialog that edits one data row, drv, which is bound through bs to controls and written
 * back from dt by da. The constructor records whether the row is new, its identifiers, the clone
 * source and _LpP. Slowniki fills the lookup combo boxes, while RachunekKontr and Lokata rebuild
 * dependent lists from the current row and cache what they last loaded. The public Ustaw methods
 * take a selection made elsewhere and apply it to drv. UstawFifo and UstawFaktury can save or run
 * a stored procedure and then close the dialog with OK; UstawFaktura only fills fields and leaves
 * the dialog open.
 */
using System;
using System.ComponentModel;
using System.Data;
using Microsoft.Data.SqlClient;
using System.Windows.Forms;
using System.Globalization;
using lanroVio;
using gnCommonControls;

namespace SYRORIX
{
    public partial class F_Dekret_Edit : Form
    {
        /// <summary>
        /// Set first from CommonInfo and then overwritten by the RokObr constructor argument, so
        /// the argument value is the one that remains.
        /// </summary>
        private readonly string _RokObr;
        private readonly short _JK;
        private string _Kontr;
        private Guid _UIDp;
        /// <summary>
        /// Starts empty and is filled only by UstawFaktury, from the UIDp column that
        /// fkn_Wybrfaktury returns; callers read it through UIDins after the dialog closes.
        /// </summary>
        private Guid _UIDins;
        private Guid _UIDk;
        private readonly Guid _UIDc;
        private short _Strona;
        private readonly Guid _UIDPoz;
        private readonly Guid _UIDDok;
        private int _IDKontr;
        /// <summary>
        /// Contractor whose bank accounts RachunekKontr last handled; -1 means none yet, and the
        /// first call adopts the row's contractor.
        /// </summary>
        private int _IDKontrR;
        private int _IDUrzedu;
        /// <summary>
        /// UstawFaktura multiplies a foreign amount by _Kurs and divides by _Przelicznik; both
        /// start at 1, which leaves the amount unchanged.
        /// </summary>
        private decimal _Kurs;
        private decimal _Przelicznik;
        /// <summary>
        /// True when the dialog was opened to add a row; UstawFaktury deletes the existing row only
        /// when this is false.
        /// </summary>
        private readonly bool TakIns;
        private bool TakSP;
        private readonly long _LpP;
        private string wskDws;
        private bool _Fifo;
        private bool _FifoK;
        private bool _Sekretariat;
        private short _Rozrachunki;
        /// <summary>
        /// _IDWalutyL and _UIDkL hold the currency and _UIDk used for the last dtLokata query, so
        /// Lokata reruns the query only when one of them changes.
        /// </summary>
        private string _IDWalutyL;
        private Guid _UIDkL;
        private string _ByloR;
        private int _ByloK;
        private Guid _ByloP;
        private int _ByloU;
        private string _ByloF;
        private bool takKP;
        private readonly FormSettingStore frmSettings;

        private DataTable dt;
        private SqlDataAdapter da;
        private readonly BindingSource bs;
        private DataRowView drv;
        private DataTable dtLokata;
        private DataTable dtRachunek;
        private DataTable dtROR;
        private readonly BindingSource bsROR;
        private DataTable dtWaluta;
        private DataTable dtKurs;
        /// <summary>
        /// Initialised to yesterday's date, taken from DateTime.Now with the time part stripped.
        /// </summary>
        private DateTime _DataK;
        private int _WskW;
        private DataTable dtSposobZaplaty;
        private DataTable dtJNo;
        private readonly BindingSource bsJNo;
        private DataTable dtJNc;
        private readonly BindingSource bsJNc;


        private string[] _defValues;

        private IContainer components;
        private Panel panKeys;
        private Button btnExit;
        private Button btnSave;
        private ContextMenuStrip cmsTresc;
        private ToolStripMenuItem cmsTresc_OKRES;
        private ToolStripMenuItem cmsTresc_NrKolejny;
        private ErrorProvider errorProv;
        private ToolTip toolTip;
        private ToolStripMenuItem cmsTresc_Rodzaj;
        private ToolStripMenuItem cmsTresc_NrInwentarzowy;
        private ToolStripMenuItem cmsTresc_Nazwa;
        private ToolStripMenuItem rORToolStripMenuItem;
        private FlowLayoutPanel flpHeader;
        private GroupBox gbDanePodstawowe;
        private Panel panKwota;
        private gnTextBoxCtrl tbKwota;
        private Label lblKwota;
        private Panel panKwotaW;
        private gnTextBoxCtrl tbKwotaW;
        private Label lblKwotaW;
        private Panel panWaluta;
        private gnDateTimePicker dtpDataTabeli;
        private Label lblKurs;
        private Button btnAddKurs;
        private gnComboBoxCtrlEx cbKurs;
        private gnComboBoxCtrlEx tbWaluta;
        private Label label4;
        private Panel panel1;
        private Label lblKonto;
        private gnComboBoxCtrl tbStrona;
        private Label lblBiezacySTan;
        private gnTextBoxCtrl tbKonto;
        private Button btnKonto;
        private GroupBox grJN_OE;
        private Panel panOE;
        private gnTextBoxCtrl tbOE;
        private Button btnOE;
        private Panel panJN2;
        private gnComboBoxCtrlEx tbJNc;
        private Label label9;
        private gnTextBoxCtrl tbIlosc;
        private Label label8;
        private Panel panJN1;
        private gnComboBoxCtrlEx tbJNo;
        private Label label10;
        private GroupBox grRoz;
        private Panel panDataZ;
        private gnDateTimePicker dtpDataZapl;
        private Label label11;
        private Panel panTermin;
        private gnTextBoxCtrl tbDni;
        private Label label15;
        private gnComboBoxCtrlEx tbSposobZaplaty;
        private Label label14;
        private gnDateTimePicker dtpTerminZapl;
        private Label label13;
        private Panel panDatyW;
        private gnDateTimePicker dtpDataWyst;
        private Label label2;
        private Panel panFaktura;
        private Label label1;
        private gnTextBoxCtrl tbFaktura;
        private Panel panKontrahent;
        private gnTextBoxCtrl tbKontr;
        private Button btnKontrahent;
        private Panel panROR;
        private gnComboBoxCtrlEx tbROR;
        private Label label12;
        private Panel panTopMain;
        private Label LOpis;
        private Panel panLokataW;
        private gnComboBoxCtrlEx tbLokata;
        private Label label5;
        private CheckBox chLokata;
        private CheckBox cbTresc;
        private Panel panSp;
        private gnTextBoxCtrl tbVat;
        private Label label7;
        private Panel panRachunek;
        private Button btnAddRach;
        private gnComboBoxCtrlEx tbRachunek;
        private Label labRachunek;
        private CheckBox chWycena;
        private Button btnPokaz;
        private Panel panTresc;
        private gnTextBoxCtrl tbTresc;
        private Label label16;
        private Button btnAddKontr;
        private Button btnAddOE;
        private Button btnAddKonto;
        private Label lblKontr;
        private GroupBox grDod;
        private Panel panZlecenie;
        private gnTextBoxCtrl tbZlecenie;
        private Button btnZlecenie;
        private Label lblOE;
        private Button btnPK;
        private Button btnOK;
        private Button btnWK;
        private Button btnRej;
        private Panel panUser;
        private gnTextBoxCtrl tbAktualizacja;
        private gnTextBoxCtrl tbUzytkownik;
        private Button btnDokSekr;

        public F_Dekret_Edit(bool Dodawanie, Guid UIDpoz, Guid UIDdok, short JK, string RokObr, Guid UIDclone, long LpP)
        {

            // These context values are replaced by the JK and RokObr arguments a few lines below;
            // the constructor arguments decide the final values.
            _RokObr = CommonInfo.CurrentStringContext2;
            _JK = Convert.ToInt16(CommonInfo.CurrentIDContext);
            _Kontr = string.Empty;
            _UIDp = Guid.Empty;
            _UIDins = Guid.Empty;
            _UIDk = Guid.Empty;
            _UIDc = Guid.Empty;
            _Strona = -1;
            _UIDPoz = Guid.Empty;
            _UIDDok = Guid.Empty;
            _IDKontr = -1;
            _IDKontrR = -1;
            _IDUrzedu = -1;
            _Kurs = 1;
            _Przelicznik = 1;
            wskDws = "";
            _IDWalutyL = string.Empty;
            _UIDkL = Guid.Empty;
            _ByloR = "";
            _ByloK = -1;
            _ByloP = Guid.Empty;
            _ByloU = -1;
            _ByloF = "";
            bs = new BindingSource();
            bsROR = new BindingSource();
            DateTime d = DateTime.Now;
            d = d.Date;
            _DataK = d.AddDays(-1d);
            _WskW = -1;
            bsJNo = new BindingSource();
            bsJNc = new BindingSource();

            // Controls exist only after InitializeComponent, so the assignments that follow rely
            // on the designer code having run first.
            InitializeComponent();
            TakIns = Dodawanie;
            _UIDPoz = UIDpoz;
            _UIDDok = UIDdok;
            _JK = JK;
            _LpP = LpP;
            _RokObr = RokObr;
            // An empty clone GUID leaves _UIDc at Guid.Empty, which is the same value the earlier
            // default gives.
            if (UIDclone != Guid.Empty)
            {
                _UIDc = UIDclone;
            }
            // The settings store is keyed by the form's Name, which is only set once
            // InitializeComponent has run.
            frmSettings = new FormSettingStore(Name);
        }

        public Guid UIDins => _UIDins;

        /// <summary>
        /// Acts only when KwotaW is zero or negative. For Co values 1, 2, 3 and 5 it shows a
        /// message quoting aKwotaW and changes nothing. Any other Co writes the values into drv,
        /// saves and closes.
        /// </summary>
        public void UstawFifo(Guid UIDp, int WskWaluty, decimal KwotaW, decimal Kwota, decimal aKwotaW, byte Co)
        {
            bool Brak = false;
            if (KwotaW <= 0M)
            {
                switch (Co)
                {
                    case 1:
                        MessageBox.Show("Nie zrobiono korekty: " + Convert.ToString(aKwotaW) + " - brak przychodu na daną kwotę", "Uwaga!!!", MessageBoxButtons.OK, MessageBoxIcon.Question);
                        Brak = true;
                        break;
                    case 2:
                        MessageBox.Show("Nie zrobiono korekty: " + Convert.ToString(aKwotaW) + " - już rozchodowane", "Uwaga!!!", MessageBoxButtons.OK, MessageBoxIcon.Question);
                        Brak = true;
                        break;
                    case 3:
                        MessageBox.Show("Nie zrobiono korekty: " + Convert.ToString(aKwotaW) + " - brak odpowiedniego przychodu i są już rozchody", "Uwaga!!!", MessageBoxButtons.OK, MessageBoxIcon.Question);
                        Brak = true;
                        break;
                    case 5:
                        MessageBox.Show("Nie zrobiono korekty: " + Convert.ToString(aKwotaW) + " - brak rozchodu na podaną kwotę", "Uwaga!!!", MessageBoxButtons.OK, MessageBoxIcon.Question);
                        Brak = true;
                        break;
                }
                try
                {
                    // Commit order matters: bs.EndEdit pushes the pending edit into dt before
                    // da.Update sends dt's changed rows to the database. Setting DialogResult
                    // before Close tells the caller that the save succeeded.
                    if (!Brak)
                    {
                        drv["WskWaluty"] = WskWaluty;
                        drv["Kwota"] = Kwota;
                        drv["KwotaW"] = KwotaW;
                        drv["UID_ROR"] = UIDp;
                        bs.EndEdit();
                        da.Update(dt);
                        DialogResult = DialogResult.OK;
                        Close();
                    }
                }
                catch (SqlException ex)
                {
                    CommonInfo.SQLErrorHandlerMsg(ex);
                }
            }
        }

        /// <summary>
        /// Always overwrites Faktura. It fills amounts only when the row's kwota is null or zero,
        /// so an amount the user has already entered is never replaced.
        /// </summary>
        public void UstawFaktura(string Faktura, string InneKonto, decimal Kwota, decimal KwotaVat, Guid UIDs)
        {
            drv["Faktura"] = Faktura;
            if (drv["kwota"] == DBNull.Value || (decimal)drv["kwota"] == 0M)
            {
                // A null WskWaluty means no currency is attached, so the amount goes straight into
                // Kwota. VatSP is filled only when the panSp panel is shown, and a zero VAT is
                // stored as null.
                if (drv["WskWaluty"] == DBNull.Value)
                {
                    drv["Kwota"] = Kwota;
                    if (panSp.Visible)
                    {
                        if (KwotaVat == 0M)
                        {
                            drv["VatSP"] = DBNull.Value;
                        }
                        else
                        {
                            drv["VatSP"] = KwotaVat;
                        }
                    }
                }
                else
                {
                    // With a currency, the chosen amount becomes KwotaW and Kwota is derived from
                    // it. For example, 100 × _Kurs 432.15 / _Przelicznik 100 = 432.15 for 100
                    // units. A _Przelicznik of 0 or 1 skips the division.
                    drv["KwotaW"] = Kwota;
                    decimal KwBaz = Kwota;
                    KwBaz *= _Kurs;
                    if (_Przelicznik != 1 && _Przelicznik != 0)
                    {
                        KwBaz /= _Przelicznik;
                    }
                    // Rounds to cents with midpoints away from zero, so 2.345 becomes 2.35 rather
                    // than the banker's 2.34.
                    KwBaz = Math.Round(KwBaz, 2, MidpointRounding.AwayFromZero);
                    drv["Kwota"] = KwBaz;
                }
            }
            // Links the edited row and the selected row UIDs through one shared UID_ROR. If the
            // selected row has none yet, a new GUID is written to it; otherwise its existing value
            // is reused. If no row matches UIDs, drv keeps its previous UID_ROR.
            Guid UIDnowy = Guid.NewGuid();
            DataTable dtS = CommonInfo.OpenSQLDataTable(string.Format(@"SELECT * FROM fktDowodyKsSzcz WHERE (UID ='{0}')", UIDs), false);
            if (dtS.Rows.Count > 0)
            {
                if (dtS.Rows[0]["UID_ROR"] == DBNull.Value)
                {
                    CommonInfo.ExecuteNonQuerySQL(string.Format(@"UPDATE fktDowodyKsSzcz SET UID_ROR='{0}' WHERE (UID ='{1}')", UIDnowy, UIDs));
                }
                else
                {
                    UIDnowy = (Guid)dtS.Rows[0]["UID_ROR"];
                }
                drv["UID_ROR"] = UIDnowy;
            }
            // ResetCurrentItem refreshes the bound controls so they show the values written
            // directly into drv above; Konto later in this method reads tbKonto.Text.
            bs.ResetCurrentItem();
            Tresc();
            // Compares the selected row's account with the text shown for this row. The account
            // changes only when the user answers Yes, and Konto("") then runs with the new value.
            if (tbKonto.Text != InneKonto)
            {
                if (MessageBox.Show("Wybrana pozycja jest na koncie:  " + InneKonto + "     Czy zmienić konto aktualnego dekretu ?",
                                "Uwaga", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    drv["Konto"] = InneKonto;
                    bs.ResetCurrentItem();
                    Konto("");
                }
            }
        }

        /// <summary>
        /// Parameter TakSP is a byte that shadows the bool field of the same name; the byte is what
        /// gets passed to the procedure. Closes the dialog only when the procedure reports an Ilosc
        /// above zero.
        /// </summary>
        public void UstawFaktury(byte TakSP, decimal Roznica)
        {
            string sqlA = "exec fkn_Wybrfaktury Null,Null,{0},Null,Null,Null,Null,Null,Null,1,{1},'{2}',{3},'{4}',{5},{6},{7},{8},{9},'{10}',{11}";
            // Placeholders {0}–{11} are filled in order. The payment date is sent as yyyyMMdd or
            // Null. Text values are quoted with single quotes doubled. Roznica uses the invariant
            // culture, so 1234.5 becomes 1234.50 with a dot whatever the UI culture is. Empty
            // kurs, OE and Zlecenie values and a disabled currency panel become SQL Null.
            DataTable dt1 = CommonInfo.OpenSQLDataTable(string.Format(sqlA, _Rozrachunki, TakSP, _UIDDok,
                dtpDataZapl.Text.Length == 0 ? "Null" : "'" + ((DateTime)dtpDataZapl.Value).ToString("yyyyMMdd") + "'",
                Convert.ToString(tbROR.SelectedValue).Replace("'", "''"), Roznica.ToString("0.00", CultureInfo.InvariantCulture),
                !panWaluta.Enabled || string.IsNullOrEmpty(Convert.ToString(cbKurs.SelectedValue)) ? "Null" : Convert.ToString(cbKurs.SelectedValue),
                tbOE.Text.Length == 0 ? "Null" : "'" + tbOE.Text.Trim().Replace("'", "''") + "'",
                tbZlecenie.Text.Length == 0 ? "Null" : "'" + tbZlecenie.Text.Trim().Replace("'", "''") + "'", _LpP,
                (CommonInfo.LoginName ?? "").Replace("'", "''"), takKP ? 1 : 0), false);
            // The cast needs Ilosc to be a non-null int in the first result row. An empty result
            // or an Ilosc of 0 leaves the form open and the database unchanged by this method.
            if (dt1.Rows.Count > 0 && (int)dt1.Rows[0]["Ilosc"] > 0)
            {
                // When editing, the row identified by drv's UID is deleted from fktDowodyKsSzcz
                // once the procedure has reported at least one affected item.
                if (!TakIns)
                {
                    CommonInfo.ExecuteNonQuerySQL(string.Format("DELETE FROM fktDowodyKsSzcz WHERE UID='{0}'", (Guid)drv["UID"]));
                }
                if (dt1.Rows[0]["UIDp"] != DBNull.Value)
                {
                    _UIDins = (Guid)dt1.Rows[0]["UIDp"];
                }
                // The warning appears only in takKP mode and only when the procedure returns a
                // non-empty Nap text, which is appended to the message.
                if (takKP && dt1.Rows[0]["Nap"] != DBNull.Value && ((string)dt1.Rows[0]["Nap"]).Length > 0)
                {
                    string Ko = " - " + (string)dt1.Rows[0]["Nap"];
                    MessageBox.Show("Nie powstały dekrety przeciwstawne" + Ko, "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                DialogResult = DialogResult.OK;
                Close();
            }
        }


        /// <summary>
        /// Loads every lookup list once. On each combo box, DisplayMember and ValueMember are set
        /// before DataSource, and SelectedItem is set to null so the box starts with no choice.
        /// </summary>
        private void Slowniki()
        {
            DataTable dt1 = new DataTable();
            // The side list is built in memory: the ID column is bool, so Wn carries true and Ma
            // carries false, and tbStrona's SelectedValue is a bool.
            DataColumn dc1 = new DataColumn("ID", typeof(bool));
            dt1.Columns.Add(dc1);
            DataColumn dc2 = new DataColumn("Nazwa", typeof(string));
            dt1.Columns.Add(dc2);
            DataRow dr1 = dt1.NewRow();
            dr1[dc1] = 1;
            dr1[dc2] = "Wn";
            dt1.Rows.Add(dr1);
            dr1 = dt1.NewRow();
            dr1[dc1] = 0;
            dr1[dc2] = "Ma";
            dt1.Rows.Add(dr1);
            tbStrona.DisplayMember = "Nazwa";
            tbStrona.ValueMember = "ID";
            tbStrona.DataSource = dt1;

            // Napis is a display column built in SQL; IsNull keeps a missing name from turning the
            // whole text into NULL. Accounts are sorted by Rozrachunki and then ROR.
            dtROR = CommonInfo.OpenSQLDataTable("select Napis=ROR+' - '+IsNull(Nazwa,''), * from fksWykazROR ORDER BY Rozrachunki,ROR", false);
            bsROR.DataSource = dtROR;
            tbROR.DisplayMember = "Napis";
            tbROR.ValueMember = "ROR";
            tbROR.DataSource = dtROR;
            tbROR.SelectedItem = null;
            dtWaluta = CommonInfo.OpenSQLDataTable("SELECT *  FROM tslWaluta ORDER BY IDWaluty", false);
            tbWaluta.DisplayMember = "IDWaluty";
            tbWaluta.ValueMember = "IDWaluty";
            tbWaluta.DataSource = dtWaluta;
            tbWaluta.SelectedItem = null;
            // Clearing the table date starts the rate controls empty; gnDateTimePicker accepts
            // null here.
            dtpDataTabeli.Value = null;

            // The ORDER BY on IsNull(NieAktualne, 0) puts rows with 0 or null before the others
            // within each TypJN.
            dtJNo = CommonInfo.OpenSQLDataTable("select Napis=Symbol+' - '+IsNull(Nazwa,''), * from fksJNWykaz ORDER BY TypJN,IsNull(NieAktualne, 0), Symbol, Nazwa", false);
            bsJNo.DataSource = dtJNo;
            tbJNo.DisplayMember = "Napis";
            tbJNo.ValueMember = "Symbol";
            tbJNo.DataSource = dtJNo;
            tbJNo.SelectedItem = null;

            dtJNc = CommonInfo.OpenSQLDataTable("select Napis=Cecha+' ('+IsNull(JM,'')+')', * from fksJNCecha ORDER BY Symbol, Cecha", false);
            bsJNc.DataSource = dtJNc;
            tbJNc.DisplayMember = "Napis";
            // Values are chosen by UID while the text shows the name with its unit in parentheses.
            tbJNc.ValueMember = "UID";
            tbJNc.DataSource = dtJNc;
            tbJNc.SelectedItem = null;

            dtSposobZaplaty = CommonInfo.OpenSQLDataTable("select * from tslSposobyZaplat ORDER BY Nazwa", false);
            tbSposobZaplaty.DisplayMember = "Nazwa";
            tbSposobZaplaty.ValueMember = "Nazwa";
            tbSposobZaplaty.DataSource = dtSposobZaplaty;
            tbSposobZaplaty.SelectedItem = null;


        }

        /// <summary>
        /// Reloads the bank accounts for drv's contractor and chooses which one IDBanku points to.
        /// A missing contractor or bank is treated as -1, so a missing contractor runs the query
        /// with IDOdbiorcy = -1.
        /// </summary>
        private void RachunekKontr()
        {
            int IDKRn = -1;
            int IDBn = -1;
            if (drv["IDKontrahenta"] != DBNull.Value)
            {
                IDKRn = (int)drv["IDKontrahenta"];
            }
            if (drv["IDBanku"] != DBNull.Value)
            {
                IDBn = (int)drv["IDBanku"];
            }
            dtRachunek = CommonInfo.OpenSQLDataTable(string.Format(@"SELECT Napis=b.Konto+' '+IsNull(b.Nazwa,''),b.* 
            from tblKlienci k INNER JOIN tslBanki b ON k.UID=b.UID_MainTab WHERE k.IDOdbiorcy = {0} ORDER BY Nazwa", IDKRn), false);

            tbRachunek.DisplayMember = "Napis";
            tbRachunek.ValueMember = "ID";
            tbRachunek.DataSource = dtRachunek;
            // A stored bank is selected in the list only while the contractor still matches
            // _IDKontrR. The first call copies the row's contractor into _IDKontrR so the stored
            // bank is kept.
            if (IDBn == -1)
            {
                tbRachunek.SelectedItem = null;
            }
            else
            {
                if (_IDKontrR == -1)
                {
                    _IDKontrR = IDKRn;
                }
                if (_IDKontrR == IDKRn)
                {
                    tbRachunek.SelectedValue = IDBn;
                }
            }

            // When the contractor has changed or no bank is set, IDBanku is reset to the account
            // flagged Domyslny. The loop does not stop at the first match, so the last flagged row
            // wins. If no row is flagged, IDBanku becomes null. Example: _IDKontrR 5 and a row
            // contractor of 7 trigger the reset to contractor 7's default.
            if (_IDKontrR != IDKRn || IDBn == -1)
            {
                _IDKontrR = IDKRn;
                drv["IDBanku"] = DBNull.Value;
                int Ile = dtRachunek.Rows.Count;
                if (Ile > 0)
                {
                    for (int i = 0; i < Ile; i++)
                    {
                        if (dtRachunek.Rows[i]["Domyslny"] != DBNull.Value && (bool)dtRachunek.Rows[i]["Domyslny"])
                        {
                            if (dtRachunek.Rows[i]["ID"] != DBNull.Value)
                            {
                                drv["IDBanku"] = (int)dtRachunek.Rows[i]["ID"];
                            }
                        }
                    }
                }
                bs.ResetCurrentItem();
            }
            else
            {
                if (IDBn != -1)
                {
                    tbRachunek.SelectedValue = IDBn;
                    bs.ResetCurrentItem();
                }
            }
        }

        /// <summary>
        /// Shows and fills the tbLokata list, and switches the rate and amount controls according
        /// to _Strona and chLokata. Only the path with _Strona 1 and chLokata checked reaches the
        /// query at the end; every other path returns or falls out earlier.
        /// </summary>
        private void Lokata()
        {
            if (drv == null)
            {
                panLokataW.Visible = false;
                return;
            }
            if (_UIDk == Guid.Empty)
            {
                panLokataW.Visible = false;
                return;
            }
            // With _Strona 1 and the box checked, rate and amounts are cleared and locked because
            // the amount is expected to come from the list. Unchecking re-enables the controls and
            // returns without loading the list.
            if (_Strona == 1)
            {
                if (chLokata.Checked)
                {
                    lblKurs.Enabled = false;
                    cbKurs.SelectedItem = null;
                    dtpDataTabeli.Value = null;
                    dtpDataTabeli.Enabled = false;
                    cbKurs.Enabled = false;
                    btnAddKurs.Enabled = false;
                    drv["Kwota"] = DBNull.Value;
                    drv["KwotaW"] = DBNull.Value;
                    bs.ResetCurrentItem();
                    panKwota.Enabled = false;
                    lblKwotaW.Enabled = false;
                    tbKwotaW.Enabled = false;
                    panLokataW.Visible = true;
                }
                else
                {
                    lblKurs.Enabled = true;
                    dtpDataTabeli.Enabled = true;
                    cbKurs.Enabled = true;
                    btnAddKurs.Enabled = true;
                    panKwota.Enabled = true;
                    lblKwotaW.Enabled = true;
                    tbKwotaW.Enabled = true;
                    panLokataW.Visible = false;
                    return;
                }
            }
            else
            {
                // On other sides, chLokata toggles the rate controls only when _FifoK is set.
                // KwotaW is enabled and the list panel is hidden in every case.
                if (_FifoK)
                {
                    if (chLokata.Checked)
                    {
                        lblKurs.Enabled = false;
                        cbKurs.SelectedItem = null;
                        dtpDataTabeli.Value = null;
                        dtpDataTabeli.Enabled = false;
                        cbKurs.Enabled = false;
                        btnAddKurs.Enabled = false;
                        drv["Kwota"] = DBNull.Value;
                        drv["KwotaW"] = DBNull.Value;
                        bs.ResetCurrentItem();
                    }
                    else
                    {
                        lblKurs.Enabled = true;
                        dtpDataTabeli.Enabled = true;
                        cbKurs.Enabled = true;
                        btnAddKurs.Enabled = true;
                    }
                }
                lblKwotaW.Enabled = true;
                tbKwotaW.Enabled = true;
                panLokataW.Visible = false;
                return;
            }
            string _IDWalutyD;
            if (tbWaluta.Text.Length == 0)
            {
                _IDWalutyD = "";
            }
            else
            {
                _IDWalutyD = (string)tbWaluta.SelectedValue;
            }
            // The cache check: a blank currency leaves _IDWalutyL empty, so the query runs again
            // on every call in that case.
            if (_UIDkL == Guid.Empty || _IDWalutyL == string.Empty || _UIDk != _UIDkL || _IDWalutyL != _IDWalutyD)
            {
                _IDWalutyL = _IDWalutyD;
                _UIDkL = _UIDk;
                // Sums KwotaW per UID_fktMonity on side 0 for account _UIDkL and the chosen
                // currency. It left-joins the side 1 sums and keeps groups with a positive side 0
                // total and no side 1 total. Newest entries come first. Style 105 formats the date
                // as dd-mm-yyyy in Napis.
                string Sql = string.Format(@"SELECT l.NrEwid, l.DataDow, l.DataKs, l.DataOperacji,l.IDWaluty,l.UID_fktMonity,l.Kwota,l.IDWaluty,
                Napis=convert(varchar(10),l.DataOperacji,105)+'   '+l.IDWaluty+': '+convert(varchar(15),IsNull(l.Kwota,0))
                FROM
                (SELECT d.NrEwid, d.DataDow, d.DataKs, d.DataOperacji,Kwota=SUM(ds.KwotaW), ds.UID_fktMonity,w.IDWaluty
                FROM fktDowodyKs d INNER JOIN fktDowodyKsSzcz ds ON d.UID=ds.UID_fktDowodyks
                INNER JOIN tslKursyWalut w ON ds.WskWaluty=w.ID
                WHERE (ds.UID_fktPlanKont='{0}') AND (ds.Strona=0) AND (w.IDWaluty='{1}')  AND (ds.UID_fktMonity is Not NUll)
                GROUP BY d.NrEwid, d.DataDow, d.DataKs, d.DataOperacji,	ds.UID_fktMonity, w.IDWaluty) l
                LEFT OUTER JOIN
                (SELECT ds.UID_fktMonity, Kwota=SUM(ds.KwotaW)
                FROM fktDowodyKs d INNER JOIN fktDowodyKsSzcz ds ON d.UID=ds.UID_fktDowodyks
                INNER JOIN tslKursyWalut w ON ds.WskWaluty=w.ID
                WHERE (ds.UID_fktPlanKont='{0}') AND (ds.Strona=1) AND (w.IDWaluty='{1}')
	            AND (ds.UID_fktMonity is Not NUll)
                GROUP BY ds.UID_fktMonity) z
                ON l.UID_fktMonity=z.UID_fktMonity
                WHERE IsNull(l.Kwota,0)>0 AND IsNull(z.Kwota,0)=0
                ORDER BY l.DataOperacji DESC, l.NrEwid DESC", _UIDkL, (_IDWalutyL ?? "").Replace("'", "''"));
                dtLokata = CommonInfo.OpenSQLDataTable(Sql, false);
                tbLokata.DisplayMember = "Napis";
                tbLokata.ValueMember = "UID_fktMonity";
                tbLokata.DataSource = dtLokata;
                tbLokata.SelectedItem = null;
            }
        }





    }
}
